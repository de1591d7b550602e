namespace GMIS_Client.Forms.ixnedor
{
    partial class frmSingleStockInOutReceiveAndPay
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
            this.lueBillList = new DevExpress.XtraEditors.GridLookUpEdit();
            this.bsBillList = new System.Windows.Forms.BindingSource(this.components);
            this.gvInnerDetail = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcOperator = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcCompany = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn25 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcLinkMan = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcLinkmanPhone = new DevExpress.XtraGrid.Columns.GridColumn();
            this.lblBillTitle = new DevComponents.DotNetBar.LabelX();
            this.groupPanel1 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.gcPayBill = new DevExpress.XtraGrid.GridControl();
            this.bsMoneyDetail = new System.Windows.Forms.BindingSource(this.components);
            this.gvPayBill = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn8 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn6 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn7 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.cmdShowMoneyDetail = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.gridView2 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.panPay = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.dtPRDate = new DevExpress.XtraEditors.DateEdit();
            this.labelX11 = new DevComponents.DotNetBar.LabelX();
            this.lblTotalMoney = new DevComponents.DotNetBar.LabelX();
            this.lueMembers = new DevExpress.XtraEditors.LookUpEdit();
            this.bsMemberList = new System.Windows.Forms.BindingSource(this.components);
            this.lookUpEdit1 = new DevExpress.XtraEditors.LookUpEdit();
            this.bsBillTypeList = new System.Windows.Forms.BindingSource(this.components);
            this.txtRemark = new DevExpress.XtraEditors.MemoEdit();
            this.cbPayStyleList = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelX8 = new DevComponents.DotNetBar.LabelX();
            this.txtIgnoreMoney = new DevExpress.XtraEditors.CalcEdit();
            this.txtRPMoney = new DevExpress.XtraEditors.CalcEdit();
            this.lblUnReceivedMoney = new DevComponents.DotNetBar.LabelX();
            this.labelX9 = new DevComponents.DotNetBar.LabelX();
            this.labelX7 = new DevComponents.DotNetBar.LabelX();
            this.labelX3 = new DevComponents.DotNetBar.LabelX();
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.lblReceivableMoney = new DevComponents.DotNetBar.LabelX();
            this.labelX10 = new DevComponents.DotNetBar.LabelX();
            this.gmisPanel1 = new GMIS_Client.Classes.GMISPanel();
            this.txtMoreTaxMoney = new DevExpress.XtraEditors.CalcEdit();
            this.txtMoreTax = new DevExpress.XtraEditors.CalcEdit();
            this.txtTaxBillNumber = new DevExpress.XtraEditors.TextEdit();
            this.labelX6 = new DevComponents.DotNetBar.LabelX();
            this.labelX4 = new DevComponents.DotNetBar.LabelX();
            this.labelX5 = new DevComponents.DotNetBar.LabelX();
            this.cmdOK = new DevComponents.DotNetBar.ButtonX();
            this.cmdCancel = new DevComponents.DotNetBar.ButtonX();
            this.lblSettlementTime = new DevComponents.DotNetBar.LabelX();
            this.lblTitle = new DevComponents.DotNetBar.LabelX();
            this.chkShowReturnBill = new System.Windows.Forms.CheckBox();
            this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPage1 = new DevExpress.XtraTab.XtraTabPage();
            this.xtraTabPage2 = new DevExpress.XtraTab.XtraTabPage();
            this.gcRpDetail = new DevExpress.XtraGrid.GridControl();
            this.bsRPDetail = new System.Windows.Forms.BindingSource(this.components);
            this.gvRpDetail = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn16 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn17 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn18 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn19 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn20 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn21 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn22 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn26 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.cmdDelRpDetail = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.gridView4 = new DevExpress.XtraGrid.Views.Grid.GridView();
            ((System.ComponentModel.ISupportInitialize)(this.lueBillList.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsBillList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvInnerDetail)).BeginInit();
            this.groupPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcPayBill)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsMoneyDetail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvPayBill)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmdShowMoneyDetail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).BeginInit();
            this.panPay.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtPRDate.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtPRDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueMembers.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsMemberList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsBillTypeList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRemark.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbPayStyleList.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtIgnoreMoney.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRPMoney.Properties)).BeginInit();
            this.gmisPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtMoreTaxMoney.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMoreTax.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTaxBillNumber.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
            this.xtraTabControl1.SuspendLayout();
            this.xtraTabPage1.SuspendLayout();
            this.xtraTabPage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcRpDetail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsRPDetail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvRpDetail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmdDelRpDetail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView4)).BeginInit();
            this.SuspendLayout();
            // 
            // lueBillList
            // 
            this.lueBillList.Location = new System.Drawing.Point(89, 52);
            this.lueBillList.Name = "lueBillList";
            this.lueBillList.Properties.Appearance.Font = new System.Drawing.Font("宋体", 12F);
            this.lueBillList.Properties.Appearance.Options.UseFont = true;
            this.lueBillList.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lueBillList.Properties.DataSource = this.bsBillList;
            this.lueBillList.Properties.DisplayMember = "REPAIR_NUMBER_WITH_VEHICLE_NUMBER";
            this.lueBillList.Properties.MultiColumnsLookup = "COMPANY_NAME,COMPANY_PY_NAME,NUMBER";
            this.lueBillList.Properties.NullText = "选择配件采购单";
            this.lueBillList.Properties.PopupFormMinSize = new System.Drawing.Size(300, 0);
            this.lueBillList.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.lueBillList.Properties.ValueMember = "REPAIR_ID";
            this.lueBillList.Properties.View = this.gvInnerDetail;
            this.lueBillList.Size = new System.Drawing.Size(242, 25);
            this.lueBillList.TabIndex = 63;
            this.lueBillList.EditValueChanged += new System.EventHandler(this.lueBillList_EditValueChanged);
            // 
            // bsBillList
            // 
            this.bsBillList.Filter = "";
            // 
            // gvInnerDetail
            // 
            this.gvInnerDetail.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn1,
            this.gcOperator,
            this.gcCompany,
            this.gridColumn25,
            this.gcLinkMan,
            this.gcLinkmanPhone});
            this.gvInnerDetail.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gvInnerDetail.Name = "gvInnerDetail";
            this.gvInnerDetail.OptionsFilter.AllowMRUFilterList = false;
            this.gvInnerDetail.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvInnerDetail.OptionsView.ShowGroupPanel = false;
            // 
            // gridColumn1
            // 
            this.gridColumn1.Caption = "单号";
            this.gridColumn1.FieldName = "REPAIR_NUMBER";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.OptionsFilter.AllowFilter = false;
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 0;
            this.gridColumn1.Width = 160;
            // 
            // gcOperator
            // 
            this.gcOperator.Caption = "操作员";
            this.gcOperator.FieldName = "OPERATOR_NAME";
            this.gcOperator.Name = "gcOperator";
            this.gcOperator.OptionsFilter.AllowFilter = false;
            this.gcOperator.Width = 100;
            // 
            // gcCompany
            // 
            this.gcCompany.Caption = "配件供应商";
            this.gcCompany.FieldName = "COMPANY_NAME";
            this.gcCompany.Name = "gcCompany";
            this.gcCompany.OptionsFilter.AllowFilter = false;
            this.gcCompany.Visible = true;
            this.gcCompany.VisibleIndex = 1;
            this.gcCompany.Width = 176;
            // 
            // gridColumn25
            // 
            this.gridColumn25.Caption = "操作时间";
            this.gridColumn25.DisplayFormat.FormatString = "yyyy-MM-dd HH:mm";
            this.gridColumn25.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.gridColumn25.Name = "gridColumn25";
            this.gridColumn25.OptionsColumn.AllowEdit = false;
            this.gridColumn25.OptionsColumn.ReadOnly = true;
            this.gridColumn25.Width = 110;
            // 
            // gcLinkMan
            // 
            this.gcLinkMan.Caption = "采购员";
            this.gcLinkMan.FieldName = "LINKMAN_NAME";
            this.gcLinkMan.Name = "gcLinkMan";
            this.gcLinkMan.OptionsFilter.AllowFilter = false;
            this.gcLinkMan.Width = 98;
            // 
            // gcLinkmanPhone
            // 
            this.gcLinkmanPhone.Caption = "备注";
            this.gcLinkmanPhone.FieldName = "PHONE_NUMBER";
            this.gcLinkmanPhone.Name = "gcLinkmanPhone";
            this.gcLinkmanPhone.OptionsFilter.AllowFilter = false;
            this.gcLinkmanPhone.Width = 313;
            // 
            // lblBillTitle
            // 
            this.lblBillTitle.AutoSize = true;
            this.lblBillTitle.BackColor = System.Drawing.Color.Transparent;
            this.lblBillTitle.ForeColor = System.Drawing.Color.Red;
            this.lblBillTitle.Location = new System.Drawing.Point(4, 56);
            this.lblBillTitle.Name = "lblBillTitle";
            this.lblBillTitle.Size = new System.Drawing.Size(76, 17);
            this.lblBillTitle.TabIndex = 64;
            this.lblBillTitle.Text = "配件采购单";
            this.lblBillTitle.TextAlignment = System.Drawing.StringAlignment.Center;
            // 
            // groupPanel1
            // 
            this.groupPanel1.CanvasColor = System.Drawing.SystemColors.Control;
            this.groupPanel1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.groupPanel1.Controls.Add(this.gcPayBill);
            this.groupPanel1.Location = new System.Drawing.Point(0, 0);
            this.groupPanel1.Name = "groupPanel1";
            this.groupPanel1.Size = new System.Drawing.Size(759, 209);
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
            this.groupPanel1.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.groupPanel1.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.groupPanel1.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.groupPanel1.TabIndex = 65;
            this.groupPanel1.Text = "账单";
            // 
            // gcPayBill
            // 
            this.gcPayBill.DataSource = this.bsMoneyDetail;
            this.gcPayBill.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcPayBill.EmbeddedNavigator.Name = "";
            this.gcPayBill.Location = new System.Drawing.Point(0, 0);
            this.gcPayBill.MainView = this.gvPayBill;
            this.gcPayBill.Name = "gcPayBill";
            this.gcPayBill.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.cmdShowMoneyDetail});
            this.gcPayBill.Size = new System.Drawing.Size(753, 184);
            this.gcPayBill.TabIndex = 0;
            this.gcPayBill.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvPayBill,
            this.gridView2});
            // 
            // bsMoneyDetail
            // 
            this.bsMoneyDetail.Filter = "";
            // 
            // gvPayBill
            // 
            this.gvPayBill.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn2,
            this.gridColumn3,
            this.gridColumn4,
            this.gridColumn5,
            this.gridColumn8,
            this.gridColumn6,
            this.gridColumn7});
            this.gvPayBill.GridControl = this.gcPayBill;
            this.gvPayBill.Name = "gvPayBill";
            this.gvPayBill.OptionsView.ShowGroupPanel = false;
            this.gvPayBill.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gvPayBill_FocusedRowChanged);
            // 
            // gridColumn2
            // 
            this.gridColumn2.Caption = "配件供应商";
            this.gridColumn2.FieldName = "COMPANY_NAME";
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.OptionsColumn.AllowEdit = false;
            this.gridColumn2.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn2.OptionsColumn.ReadOnly = true;
            this.gridColumn2.OptionsFilter.AllowFilter = false;
            this.gridColumn2.Visible = true;
            this.gridColumn2.VisibleIndex = 0;
            this.gridColumn2.Width = 135;
            // 
            // gridColumn3
            // 
            this.gridColumn3.Caption = "应收款金额";
            this.gridColumn3.DisplayFormat.FormatString = "c2";
            this.gridColumn3.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn3.FieldName = "RECEIVABLE_MONEY";
            this.gridColumn3.Name = "gridColumn3";
            this.gridColumn3.OptionsColumn.AllowEdit = false;
            this.gridColumn3.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn3.OptionsColumn.ReadOnly = true;
            this.gridColumn3.OptionsFilter.AllowFilter = false;
            this.gridColumn3.Visible = true;
            this.gridColumn3.VisibleIndex = 1;
            this.gridColumn3.Width = 83;
            // 
            // gridColumn4
            // 
            this.gridColumn4.Caption = "已收款金额";
            this.gridColumn4.DisplayFormat.FormatString = "c2";
            this.gridColumn4.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn4.FieldName = "RECEIVED_MONEY";
            this.gridColumn4.Name = "gridColumn4";
            this.gridColumn4.OptionsColumn.AllowEdit = false;
            this.gridColumn4.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn4.OptionsColumn.ReadOnly = true;
            this.gridColumn4.OptionsFilter.AllowFilter = false;
            this.gridColumn4.Visible = true;
            this.gridColumn4.VisibleIndex = 2;
            this.gridColumn4.Width = 86;
            // 
            // gridColumn5
            // 
            this.gridColumn5.Caption = "少收金额";
            this.gridColumn5.DisplayFormat.FormatString = "c2";
            this.gridColumn5.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn5.FieldName = "OMIT_MONEY";
            this.gridColumn5.Name = "gridColumn5";
            this.gridColumn5.OptionsColumn.AllowEdit = false;
            this.gridColumn5.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn5.OptionsColumn.ReadOnly = true;
            this.gridColumn5.OptionsFilter.AllowFilter = false;
            this.gridColumn5.Visible = true;
            this.gridColumn5.VisibleIndex = 3;
            this.gridColumn5.Width = 91;
            // 
            // gridColumn8
            // 
            this.gridColumn8.Caption = "未收款金额";
            this.gridColumn8.DisplayFormat.FormatString = "c2";
            this.gridColumn8.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn8.FieldName = "RESIDUAL_MONEY";
            this.gridColumn8.Name = "gridColumn8";
            this.gridColumn8.OptionsColumn.AllowEdit = false;
            this.gridColumn8.OptionsColumn.ReadOnly = true;
            this.gridColumn8.OptionsFilter.AllowFilter = false;
            this.gridColumn8.Visible = true;
            this.gridColumn8.VisibleIndex = 4;
            this.gridColumn8.Width = 93;
            // 
            // gridColumn6
            // 
            this.gridColumn6.Caption = "备注说明";
            this.gridColumn6.FieldName = "REMARK";
            this.gridColumn6.Name = "gridColumn6";
            this.gridColumn6.OptionsColumn.AllowEdit = false;
            this.gridColumn6.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn6.OptionsColumn.ReadOnly = true;
            this.gridColumn6.OptionsFilter.AllowFilter = false;
            this.gridColumn6.Visible = true;
            this.gridColumn6.VisibleIndex = 5;
            this.gridColumn6.Width = 177;
            // 
            // gridColumn7
            // 
            this.gridColumn7.ColumnEdit = this.cmdShowMoneyDetail;
            this.gridColumn7.Name = "gridColumn7";
            this.gridColumn7.OptionsFilter.AllowFilter = false;
            this.gridColumn7.Visible = true;
            this.gridColumn7.VisibleIndex = 6;
            this.gridColumn7.Width = 67;
            // 
            // cmdShowMoneyDetail
            // 
            this.cmdShowMoneyDetail.AutoHeight = false;
            this.cmdShowMoneyDetail.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "费用明细", -1, true, true, false, DevExpress.Utils.HorzAlignment.Center, ((System.Drawing.Image)(null)))});
            this.cmdShowMoneyDetail.Name = "cmdShowMoneyDetail";
            this.cmdShowMoneyDetail.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.cmdShowMoneyDetail.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.cmdShowMoneyDetail_ButtonClick);
            // 
            // gridView2
            // 
            this.gridView2.GridControl = this.gcPayBill;
            this.gridView2.Name = "gridView2";
            // 
            // panPay
            // 
            this.panPay.CanvasColor = System.Drawing.SystemColors.Control;
            this.panPay.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.panPay.Controls.Add(this.dtPRDate);
            this.panPay.Controls.Add(this.labelX11);
            this.panPay.Controls.Add(this.lblTotalMoney);
            this.panPay.Controls.Add(this.lueMembers);
            this.panPay.Controls.Add(this.lookUpEdit1);
            this.panPay.Controls.Add(this.txtRemark);
            this.panPay.Controls.Add(this.cbPayStyleList);
            this.panPay.Controls.Add(this.labelX8);
            this.panPay.Controls.Add(this.txtIgnoreMoney);
            this.panPay.Controls.Add(this.txtRPMoney);
            this.panPay.Controls.Add(this.lblUnReceivedMoney);
            this.panPay.Controls.Add(this.labelX9);
            this.panPay.Controls.Add(this.labelX7);
            this.panPay.Controls.Add(this.labelX3);
            this.panPay.Controls.Add(this.labelX1);
            this.panPay.Controls.Add(this.lblReceivableMoney);
            this.panPay.Controls.Add(this.labelX10);
            this.panPay.Controls.Add(this.gmisPanel1);
            this.panPay.Location = new System.Drawing.Point(3, 215);
            this.panPay.Name = "panPay";
            this.panPay.Size = new System.Drawing.Size(759, 181);
            this.panPay.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panPay.Style.BackColorGradientAngle = 90;
            this.panPay.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panPay.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.panPay.Style.BorderBottomWidth = 1;
            this.panPay.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panPay.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.panPay.Style.BorderLeftWidth = 1;
            this.panPay.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.panPay.Style.BorderRightWidth = 1;
            this.panPay.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.panPay.Style.BorderTopWidth = 1;
            this.panPay.Style.CornerDiameter = 4;
            this.panPay.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.panPay.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.panPay.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.panPay.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.panPay.TabIndex = 66;
            this.panPay.Text = "付款明细";
            // 
            // dtPRDate
            // 
            this.dtPRDate.EditValue = null;
            this.dtPRDate.Location = new System.Drawing.Point(622, 3);
            this.dtPRDate.Name = "dtPRDate";
            this.dtPRDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtPRDate.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dtPRDate.Size = new System.Drawing.Size(121, 21);
            this.dtPRDate.TabIndex = 25;
            // 
            // labelX11
            // 
            this.labelX11.AutoSize = true;
            this.labelX11.BackColor = System.Drawing.Color.Transparent;
            this.labelX11.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelX11.Location = new System.Drawing.Point(557, 5);
            this.labelX11.Name = "labelX11";
            this.labelX11.Size = new System.Drawing.Size(69, 17);
            this.labelX11.TabIndex = 26;
            this.labelX11.Text = "收款日期:";
            // 
            // lblTotalMoney
            // 
            this.lblTotalMoney.BackColor = System.Drawing.Color.Transparent;
            this.lblTotalMoney.Font = new System.Drawing.Font("宋体", 15.75F, System.Drawing.FontStyle.Bold);
            this.lblTotalMoney.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.lblTotalMoney.Location = new System.Drawing.Point(345, 120);
            this.lblTotalMoney.Name = "lblTotalMoney";
            this.lblTotalMoney.Size = new System.Drawing.Size(324, 39);
            this.lblTotalMoney.TabIndex = 21;
            this.lblTotalMoney.Text = "本次实收金额:￥0.00";
            this.lblTotalMoney.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // lueMembers
            // 
            this.lueMembers.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lueMembers.Location = new System.Drawing.Point(252, 94);
            this.lueMembers.Name = "lueMembers";
            this.lueMembers.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((object)("0")), DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, DevExpress.Utils.HorzAlignment.Center, global::GMIS_Client.Properties.Resources.查询16, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), "查看会员信息", "2")});
            this.lueMembers.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("RMEMBER_NO", "会员编码", 20, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("COMPANY_NAME", "单位名称", 20, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("VEHICLE_NUMBER_PLATE", "车牌号", 20, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("LINKMAN_NAME", "联系人", 20, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("LINKMAN_PHONE", "联系电话", 20, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("RMEMBER_PRESTORE_MONEY", "预存维修费", 20, DevExpress.Utils.FormatType.Numeric, "c2", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None)});
            this.lueMembers.Properties.DataSource = this.bsMemberList;
            this.lueMembers.Properties.DisplayMember = "RMEMBER_NO";
            this.lueMembers.Properties.NullText = "";
            this.lueMembers.Properties.PopupWidth = 400;
            this.lueMembers.Properties.ValueMember = "RMEMBER_ID";
            this.lueMembers.Size = new System.Drawing.Size(299, 22);
            this.lueMembers.TabIndex = 4;
            this.lueMembers.Visible = false;
            this.lueMembers.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lueMembers_ButtonClick);
            // 
            // bsMemberList
            // 
            this.bsMemberList.Filter = "";
            // 
            // lookUpEdit1
            // 
            this.lookUpEdit1.EditValue = "0";
            this.lookUpEdit1.Location = new System.Drawing.Point(444, 33);
            this.lookUpEdit1.Name = "lookUpEdit1";
            this.lookUpEdit1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookUpEdit1.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("STR_NAME", "", 35, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None)});
            this.lookUpEdit1.Properties.DataSource = this.bsBillTypeList;
            this.lookUpEdit1.Properties.DisplayMember = "STR_NAME";
            this.lookUpEdit1.Properties.NullText = "请选择票据类别";
            this.lookUpEdit1.Properties.ShowFooter = false;
            this.lookUpEdit1.Properties.ShowHeader = false;
            this.lookUpEdit1.Properties.ValueMember = "STR_VALUE";
            this.lookUpEdit1.Size = new System.Drawing.Size(107, 21);
            this.lookUpEdit1.TabIndex = 5;
            this.lookUpEdit1.EditValueChanged += new System.EventHandler(this.lookUpEdit1_EditValueChanged);
            // 
            // bsBillTypeList
            // 
            this.bsBillTypeList.Filter = "";
            // 
            // txtRemark
            // 
            this.txtRemark.Location = new System.Drawing.Point(578, 33);
            this.txtRemark.Name = "txtRemark";
            this.txtRemark.Size = new System.Drawing.Size(172, 83);
            this.txtRemark.TabIndex = 9;
            // 
            // cbPayStyleList
            // 
            this.cbPayStyleList.Cursor = System.Windows.Forms.Cursors.Default;
            this.cbPayStyleList.EditValue = "现金";
            this.cbPayStyleList.Location = new System.Drawing.Point(90, 94);
            this.cbPayStyleList.Name = "cbPayStyleList";
            this.cbPayStyleList.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbPayStyleList.Properties.Items.AddRange(new object[] {
            "现金",
            "支票",
            "会员刷卡",
            "挂账",
            "公司转帐"});
            this.cbPayStyleList.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbPayStyleList.Size = new System.Drawing.Size(98, 21);
            this.cbPayStyleList.TabIndex = 3;
            this.cbPayStyleList.SelectedIndexChanged += new System.EventHandler(this.cbPayStyleList_SelectedIndexChanged);
            this.cbPayStyleList.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(this.cbPayStyleList_EditValueChanging);
            // 
            // labelX8
            // 
            this.labelX8.BackColor = System.Drawing.Color.Transparent;
            this.labelX8.Location = new System.Drawing.Point(557, 44);
            this.labelX8.Name = "labelX8";
            this.labelX8.Size = new System.Drawing.Size(15, 69);
            this.labelX8.TabIndex = 7;
            this.labelX8.Text = "备注";
            this.labelX8.WordWrap = true;
            // 
            // txtIgnoreMoney
            // 
            this.txtIgnoreMoney.Location = new System.Drawing.Point(252, 33);
            this.txtIgnoreMoney.Name = "txtIgnoreMoney";
            this.txtIgnoreMoney.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtIgnoreMoney.Properties.DisplayFormat.FormatString = "c2";
            this.txtIgnoreMoney.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtIgnoreMoney.Properties.EditFormat.FormatString = "f2";
            this.txtIgnoreMoney.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtIgnoreMoney.Size = new System.Drawing.Size(105, 21);
            this.txtIgnoreMoney.TabIndex = 2;
            this.txtIgnoreMoney.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(this.Validating_EditValueChanging);
            // 
            // txtRPMoney
            // 
            this.txtRPMoney.Location = new System.Drawing.Point(90, 33);
            this.txtRPMoney.Name = "txtRPMoney";
            this.txtRPMoney.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtRPMoney.Properties.DisplayFormat.FormatString = "c2";
            this.txtRPMoney.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtRPMoney.Properties.EditFormat.FormatString = "f2";
            this.txtRPMoney.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtRPMoney.Size = new System.Drawing.Size(98, 21);
            this.txtRPMoney.TabIndex = 1;
            this.txtRPMoney.EditValueChanged += new System.EventHandler(this.Calc_TotalMoney);
            this.txtRPMoney.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(this.Validating_EditValueChanging);
            // 
            // lblUnReceivedMoney
            // 
            this.lblUnReceivedMoney.BackColor = System.Drawing.Color.Transparent;
            this.lblUnReceivedMoney.Font = new System.Drawing.Font("宋体", 15.75F, System.Drawing.FontStyle.Bold);
            this.lblUnReceivedMoney.ForeColor = System.Drawing.Color.Red;
            this.lblUnReceivedMoney.Location = new System.Drawing.Point(4, 120);
            this.lblUnReceivedMoney.Name = "lblUnReceivedMoney";
            this.lblUnReceivedMoney.Size = new System.Drawing.Size(273, 39);
            this.lblUnReceivedMoney.TabIndex = 9;
            this.lblUnReceivedMoney.Text = "总的未收金额:￥0.00";
            this.lblUnReceivedMoney.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // labelX9
            // 
            this.labelX9.AutoSize = true;
            this.labelX9.BackColor = System.Drawing.Color.Transparent;
            this.labelX9.Location = new System.Drawing.Point(4, 97);
            this.labelX9.Name = "labelX9";
            this.labelX9.Size = new System.Drawing.Size(89, 17);
            this.labelX9.TabIndex = 8;
            this.labelX9.Text = "支 付 方 式:";
            // 
            // labelX7
            // 
            this.labelX7.AutoSize = true;
            this.labelX7.BackColor = System.Drawing.Color.Transparent;
            this.labelX7.Location = new System.Drawing.Point(185, 36);
            this.labelX7.Name = "labelX7";
            this.labelX7.Size = new System.Drawing.Size(69, 17);
            this.labelX7.TabIndex = 6;
            this.labelX7.Text = "优惠金额:";
            this.labelX7.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // labelX3
            // 
            this.labelX3.AutoSize = true;
            this.labelX3.BackColor = System.Drawing.Color.Transparent;
            this.labelX3.Location = new System.Drawing.Point(359, 36);
            this.labelX3.Name = "labelX3";
            this.labelX3.Size = new System.Drawing.Size(89, 17);
            this.labelX3.TabIndex = 2;
            this.labelX3.Text = "票 据 类 别:";
            this.labelX3.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // labelX1
            // 
            this.labelX1.AutoSize = true;
            this.labelX1.BackColor = System.Drawing.Color.Transparent;
            this.labelX1.Location = new System.Drawing.Point(4, 36);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new System.Drawing.Size(96, 17);
            this.labelX1.TabIndex = 1;
            this.labelX1.Text = "本次收款金额:";
            // 
            // lblReceivableMoney
            // 
            this.lblReceivableMoney.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.lblReceivableMoney.Font = new System.Drawing.Font("宋体", 10F, System.Drawing.FontStyle.Bold);
            this.lblReceivableMoney.Location = new System.Drawing.Point(3, -1);
            this.lblReceivableMoney.Name = "lblReceivableMoney";
            this.lblReceivableMoney.Size = new System.Drawing.Size(548, 23);
            this.lblReceivableMoney.TabIndex = 0;
            this.lblReceivableMoney.Text = "应收款金额:￥0.0   已收款金额:￥0.0   少收金额:￥0.0";
            // 
            // labelX10
            // 
            this.labelX10.AutoSize = true;
            this.labelX10.BackColor = System.Drawing.Color.Transparent;
            this.labelX10.Location = new System.Drawing.Point(185, 97);
            this.labelX10.Name = "labelX10";
            this.labelX10.Size = new System.Drawing.Size(69, 17);
            this.labelX10.TabIndex = 20;
            this.labelX10.Text = "会员卡号:";
            this.labelX10.TextAlignment = System.Drawing.StringAlignment.Far;
            this.labelX10.Visible = false;
            // 
            // gmisPanel1
            // 
            this.gmisPanel1.BackColor = System.Drawing.Color.Transparent;
            this.gmisPanel1.Controls.Add(this.txtMoreTaxMoney);
            this.gmisPanel1.Controls.Add(this.txtMoreTax);
            this.gmisPanel1.Controls.Add(this.txtTaxBillNumber);
            this.gmisPanel1.Controls.Add(this.labelX6);
            this.gmisPanel1.Controls.Add(this.labelX4);
            this.gmisPanel1.Controls.Add(this.labelX5);
            this.gmisPanel1.Location = new System.Drawing.Point(1, 63);
            this.gmisPanel1.Name = "gmisPanel1";
            this.gmisPanel1.Size = new System.Drawing.Size(550, 26);
            this.gmisPanel1.TabIndex = 22;
            this.gmisPanel1.Visible = false;
            // 
            // txtMoreTaxMoney
            // 
            this.txtMoreTaxMoney.Location = new System.Drawing.Point(443, 2);
            this.txtMoreTaxMoney.Name = "txtMoreTaxMoney";
            this.txtMoreTaxMoney.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtMoreTaxMoney.Properties.DisplayFormat.FormatString = "c2";
            this.txtMoreTaxMoney.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtMoreTaxMoney.Properties.EditFormat.FormatString = "f2";
            this.txtMoreTaxMoney.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtMoreTaxMoney.Size = new System.Drawing.Size(107, 21);
            this.txtMoreTaxMoney.TabIndex = 8;
            this.txtMoreTaxMoney.EditValueChanged += new System.EventHandler(this.Calc_TotalMoney);
            // 
            // txtMoreTax
            // 
            this.txtMoreTax.Location = new System.Drawing.Point(89, 2);
            this.txtMoreTax.Name = "txtMoreTax";
            this.txtMoreTax.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtMoreTax.Properties.DisplayFormat.FormatString = "c2";
            this.txtMoreTax.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtMoreTax.Properties.EditFormat.FormatString = "f2";
            this.txtMoreTax.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtMoreTax.Size = new System.Drawing.Size(98, 21);
            this.txtMoreTax.TabIndex = 6;
            this.txtMoreTax.EditValueChanged += new System.EventHandler(this.txtMoreTax_EditValueChanged);
            // 
            // txtTaxBillNumber
            // 
            this.txtTaxBillNumber.Location = new System.Drawing.Point(251, 2);
            this.txtTaxBillNumber.Name = "txtTaxBillNumber";
            this.txtTaxBillNumber.Size = new System.Drawing.Size(105, 21);
            this.txtTaxBillNumber.TabIndex = 7;
            // 
            // labelX6
            // 
            this.labelX6.AutoSize = true;
            this.labelX6.BackColor = System.Drawing.Color.Transparent;
            this.labelX6.Location = new System.Drawing.Point(184, 5);
            this.labelX6.Name = "labelX6";
            this.labelX6.Size = new System.Drawing.Size(69, 17);
            this.labelX6.TabIndex = 5;
            this.labelX6.Text = "发 票 号:";
            this.labelX6.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // labelX4
            // 
            this.labelX4.AutoSize = true;
            this.labelX4.BackColor = System.Drawing.Color.Transparent;
            this.labelX4.Location = new System.Drawing.Point(351, 5);
            this.labelX4.Name = "labelX4";
            this.labelX4.Size = new System.Drawing.Size(96, 17);
            this.labelX4.TabIndex = 3;
            this.labelX4.Text = "多开发票税费:";
            this.labelX4.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // labelX5
            // 
            this.labelX5.AutoSize = true;
            this.labelX5.BackColor = System.Drawing.Color.Transparent;
            this.labelX5.Location = new System.Drawing.Point(3, 5);
            this.labelX5.Name = "labelX5";
            this.labelX5.Size = new System.Drawing.Size(96, 17);
            this.labelX5.TabIndex = 4;
            this.labelX5.Text = "多开发票金额:";
            // 
            // cmdOK
            // 
            this.cmdOK.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.cmdOK.Location = new System.Drawing.Point(209, 515);
            this.cmdOK.Name = "cmdOK";
            this.cmdOK.Size = new System.Drawing.Size(79, 27);
            this.cmdOK.TabIndex = 67;
            this.cmdOK.Text = "确定(&O)";
            this.cmdOK.Click += new System.EventHandler(this.cmdOK_Click);
            // 
            // cmdCancel
            // 
            this.cmdCancel.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.cmdCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cmdCancel.Location = new System.Drawing.Point(480, 515);
            this.cmdCancel.Name = "cmdCancel";
            this.cmdCancel.Size = new System.Drawing.Size(79, 27);
            this.cmdCancel.TabIndex = 68;
            this.cmdCancel.Text = "取消(&C)";
            // 
            // lblSettlementTime
            // 
            this.lblSettlementTime.BackColor = System.Drawing.Color.Black;
            this.lblSettlementTime.ForeColor = System.Drawing.Color.Yellow;
            this.lblSettlementTime.Location = new System.Drawing.Point(337, 53);
            this.lblSettlementTime.Name = "lblSettlementTime";
            this.lblSettlementTime.Size = new System.Drawing.Size(426, 23);
            this.lblSettlementTime.TabIndex = 69;
            this.lblSettlementTime.Text = "请选择对应的采购/退烧货单号，再继续操作...";
            // 
            // lblTitle
            // 
            this.lblTitle.BackColor = System.Drawing.Color.Transparent;
            this.lblTitle.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblTitle.Font = new System.Drawing.Font("黑体", 21.75F, System.Drawing.FontStyle.Bold);
            this.lblTitle.ForeColor = System.Drawing.Color.Blue;
            this.lblTitle.Location = new System.Drawing.Point(0, 0);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new System.Drawing.Size(775, 42);
            this.lblTitle.TabIndex = 71;
            this.lblTitle.Text = "配件采购收付款";
            this.lblTitle.TextAlignment = System.Drawing.StringAlignment.Center;
            // 
            // chkShowReturnBill
            // 
            this.chkShowReturnBill.AutoSize = true;
            this.chkShowReturnBill.Location = new System.Drawing.Point(637, 12);
            this.chkShowReturnBill.Name = "chkShowReturnBill";
            this.chkShowReturnBill.Size = new System.Drawing.Size(138, 18);
            this.chkShowReturnBill.TabIndex = 73;
            this.chkShowReturnBill.Text = "配件采购退货收款";
            this.chkShowReturnBill.UseVisualStyleBackColor = true;
            this.chkShowReturnBill.CheckedChanged += new System.EventHandler(this.chkShowReturnBill_CheckedChanged);
            // 
            // xtraTabControl1
            // 
            this.xtraTabControl1.Location = new System.Drawing.Point(3, 79);
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.SelectedTabPage = this.xtraTabPage1;
            this.xtraTabControl1.Size = new System.Drawing.Size(770, 427);
            this.xtraTabControl1.TabIndex = 74;
            this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPage1,
            this.xtraTabPage2});
            this.xtraTabControl1.Text = "xtraTabControl1";
            // 
            // xtraTabPage1
            // 
            this.xtraTabPage1.Controls.Add(this.groupPanel1);
            this.xtraTabPage1.Controls.Add(this.panPay);
            this.xtraTabPage1.Name = "xtraTabPage1";
            this.xtraTabPage1.Size = new System.Drawing.Size(761, 396);
            this.xtraTabPage1.Text = "xtraTabPage1";
            // 
            // xtraTabPage2
            // 
            this.xtraTabPage2.Controls.Add(this.gcRpDetail);
            this.xtraTabPage2.Name = "xtraTabPage2";
            this.xtraTabPage2.Size = new System.Drawing.Size(761, 396);
            this.xtraTabPage2.Text = "xtraTabPage2";
            // 
            // gcRpDetail
            // 
            this.gcRpDetail.DataSource = this.bsRPDetail;
            this.gcRpDetail.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcRpDetail.EmbeddedNavigator.Name = "";
            this.gcRpDetail.Location = new System.Drawing.Point(0, 0);
            this.gcRpDetail.MainView = this.gvRpDetail;
            this.gcRpDetail.Name = "gcRpDetail";
            this.gcRpDetail.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.cmdDelRpDetail});
            this.gcRpDetail.Size = new System.Drawing.Size(761, 396);
            this.gcRpDetail.TabIndex = 3;
            this.gcRpDetail.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvRpDetail,
            this.gridView4});
            // 
            // bsRPDetail
            // 
            this.bsRPDetail.Filter = "";
            // 
            // gvRpDetail
            // 
            this.gvRpDetail.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn16,
            this.gridColumn17,
            this.gridColumn18,
            this.gridColumn19,
            this.gridColumn20,
            this.gridColumn21,
            this.gridColumn22,
            this.gridColumn26});
            this.gvRpDetail.CustomizationFormBounds = new System.Drawing.Rectangle(1062, 517, 208, 189);
            this.gvRpDetail.GridControl = this.gcRpDetail;
            this.gvRpDetail.Name = "gvRpDetail";
            this.gvRpDetail.OptionsView.ShowGroupPanel = false;
            // 
            // gridColumn16
            // 
            this.gridColumn16.Caption = "操作员";
            this.gridColumn16.FieldName = "USER_NAME";
            this.gridColumn16.Name = "gridColumn16";
            this.gridColumn16.OptionsColumn.AllowEdit = false;
            this.gridColumn16.OptionsColumn.ReadOnly = true;
            this.gridColumn16.OptionsFilter.AllowFilter = false;
            this.gridColumn16.Visible = true;
            this.gridColumn16.VisibleIndex = 0;
            this.gridColumn16.Width = 71;
            // 
            // gridColumn17
            // 
            this.gridColumn17.Caption = "时间";
            this.gridColumn17.DisplayFormat.FormatString = "d";
            this.gridColumn17.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.gridColumn17.FieldName = "PR_TIME";
            this.gridColumn17.Name = "gridColumn17";
            this.gridColumn17.OptionsColumn.AllowEdit = false;
            this.gridColumn17.OptionsColumn.ReadOnly = true;
            this.gridColumn17.OptionsFilter.AllowFilter = false;
            this.gridColumn17.Visible = true;
            this.gridColumn17.VisibleIndex = 1;
            this.gridColumn17.Width = 102;
            // 
            // gridColumn18
            // 
            this.gridColumn18.Caption = "支付方式";
            this.gridColumn18.FieldName = "PAY_STYLE_NAME";
            this.gridColumn18.Name = "gridColumn18";
            this.gridColumn18.OptionsColumn.AllowEdit = false;
            this.gridColumn18.OptionsColumn.ReadOnly = true;
            this.gridColumn18.OptionsFilter.AllowFilter = false;
            this.gridColumn18.Visible = true;
            this.gridColumn18.VisibleIndex = 2;
            this.gridColumn18.Width = 66;
            // 
            // gridColumn19
            // 
            this.gridColumn19.Caption = "收支类别";
            this.gridColumn19.FieldName = "PORR_NAME";
            this.gridColumn19.Name = "gridColumn19";
            this.gridColumn19.OptionsColumn.AllowEdit = false;
            this.gridColumn19.OptionsColumn.ReadOnly = true;
            this.gridColumn19.OptionsFilter.AllowFilter = false;
            this.gridColumn19.Visible = true;
            this.gridColumn19.VisibleIndex = 5;
            this.gridColumn19.Width = 57;
            // 
            // gridColumn20
            // 
            this.gridColumn20.Caption = "单位名称";
            this.gridColumn20.FieldName = "COMPANY_NAME";
            this.gridColumn20.Name = "gridColumn20";
            this.gridColumn20.OptionsColumn.AllowEdit = false;
            this.gridColumn20.OptionsColumn.ReadOnly = true;
            this.gridColumn20.OptionsFilter.AllowFilter = false;
            this.gridColumn20.Visible = true;
            this.gridColumn20.VisibleIndex = 3;
            this.gridColumn20.Width = 123;
            // 
            // gridColumn21
            // 
            this.gridColumn21.Caption = "账目来源";
            this.gridColumn21.FieldName = "DETAIL";
            this.gridColumn21.Name = "gridColumn21";
            this.gridColumn21.OptionsColumn.AllowEdit = false;
            this.gridColumn21.OptionsColumn.ReadOnly = true;
            this.gridColumn21.OptionsFilter.AllowFilter = false;
            this.gridColumn21.Visible = true;
            this.gridColumn21.VisibleIndex = 4;
            this.gridColumn21.Width = 307;
            // 
            // gridColumn22
            // 
            this.gridColumn22.Caption = "金额";
            this.gridColumn22.DisplayFormat.FormatString = "c";
            this.gridColumn22.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn22.FieldName = "PORR_MONEY";
            this.gridColumn22.Name = "gridColumn22";
            this.gridColumn22.OptionsColumn.AllowEdit = false;
            this.gridColumn22.OptionsColumn.ReadOnly = true;
            this.gridColumn22.OptionsFilter.AllowFilter = false;
            this.gridColumn22.Visible = true;
            this.gridColumn22.VisibleIndex = 6;
            // 
            // gridColumn26
            // 
            this.gridColumn26.ColumnEdit = this.cmdDelRpDetail;
            this.gridColumn26.FieldName = "SELECTED";
            this.gridColumn26.Name = "gridColumn26";
            this.gridColumn26.OptionsFilter.AllowFilter = false;
            this.gridColumn26.Visible = true;
            this.gridColumn26.VisibleIndex = 7;
            this.gridColumn26.Width = 54;
            // 
            // cmdDelRpDetail
            // 
            this.cmdDelRpDetail.AutoHeight = false;
            this.cmdDelRpDetail.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, global::GMIS_Client.Properties.Resources.Delete, ((DevExpress.Utils.SuperToolTip)(null)))});
            this.cmdDelRpDetail.Name = "cmdDelRpDetail";
            this.cmdDelRpDetail.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.cmdDelRpDetail.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.cmdDelRpDetail_ButtonClick);
            // 
            // gridView4
            // 
            this.gridView4.GridControl = this.gcRpDetail;
            this.gridView4.Name = "gridView4";
            // 
            // frmSingleStockInOutReceiveAndPay
            // 
            this.Appearance.Font = new System.Drawing.Font("宋体", 10F);
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.cmdCancel;
            this.ClientSize = new System.Drawing.Size(775, 550);
            this.Controls.Add(this.xtraTabControl1);
            this.Controls.Add(this.chkShowReturnBill);
            this.Controls.Add(this.cmdCancel);
            this.Controls.Add(this.cmdOK);
            this.Controls.Add(this.lueBillList);
            this.Controls.Add(this.lblSettlementTime);
            this.Controls.Add(this.lblTitle);
            this.Controls.Add(this.lblBillTitle);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.LookAndFeel.SkinName = "Blue";
            this.LookAndFeel.UseDefaultLookAndFeel = false;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmSingleStockInOutReceiveAndPay";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "配件采购收付款";
            this.Load += new System.EventHandler(this.frmSingleStockInOutReceiveAndPay_Load);
            this.TextChanged += new System.EventHandler(this.frmSingleStockInOutReceiveAndPay_TextChanged);
            ((System.ComponentModel.ISupportInitialize)(this.lueBillList.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsBillList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvInnerDetail)).EndInit();
            this.groupPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gcPayBill)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsMoneyDetail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvPayBill)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmdShowMoneyDetail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).EndInit();
            this.panPay.ResumeLayout(false);
            this.panPay.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtPRDate.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtPRDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueMembers.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsMemberList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsBillTypeList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRemark.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbPayStyleList.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtIgnoreMoney.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRPMoney.Properties)).EndInit();
            this.gmisPanel1.ResumeLayout(false);
            this.gmisPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtMoreTaxMoney.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMoreTax.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTaxBillNumber.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
            this.xtraTabControl1.ResumeLayout(false);
            this.xtraTabPage1.ResumeLayout(false);
            this.xtraTabPage2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gcRpDetail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsRPDetail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvRpDetail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmdDelRpDetail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView4)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraEditors.GridLookUpEdit lueBillList;
        private DevExpress.XtraGrid.Views.Grid.GridView gvInnerDetail;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn gcOperator;
        private DevExpress.XtraGrid.Columns.GridColumn gcCompany;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn25;
        private DevExpress.XtraGrid.Columns.GridColumn gcLinkMan;
        private DevExpress.XtraGrid.Columns.GridColumn gcLinkmanPhone;
        private DevComponents.DotNetBar.LabelX lblBillTitle;
        private System.Windows.Forms.BindingSource bsBillList;
        private System.Data.DataTable m_dtBillList;
        private System.Data.DataTable m_dtMoneyDetail;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel1;
        private DevExpress.XtraGrid.GridControl gcPayBill;
        private DevExpress.XtraGrid.Views.Grid.GridView gvPayBill;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView2;
        private DevComponents.DotNetBar.Controls.GroupPanel panPay;
        private DevComponents.DotNetBar.ButtonX cmdOK;
        private DevComponents.DotNetBar.ButtonX cmdCancel;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn5;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn6;
        private DevComponents.DotNetBar.LabelX lblSettlementTime;
        private DevComponents.DotNetBar.LabelX lblReceivableMoney;
        private DevComponents.DotNetBar.LabelX labelX3;
        private DevComponents.DotNetBar.LabelX labelX1;
        private DevComponents.DotNetBar.LabelX labelX8;
        private DevComponents.DotNetBar.LabelX labelX7;
        private DevComponents.DotNetBar.LabelX labelX6;
        private DevComponents.DotNetBar.LabelX labelX5;
        private DevComponents.DotNetBar.LabelX labelX4;
        private DevComponents.DotNetBar.LabelX lblUnReceivedMoney;
        private DevComponents.DotNetBar.LabelX labelX9;
        private DevExpress.XtraEditors.CalcEdit txtRPMoney;
        private DevExpress.XtraEditors.CalcEdit txtIgnoreMoney;
        private DevExpress.XtraEditors.TextEdit txtTaxBillNumber;
        private DevExpress.XtraEditors.CalcEdit txtMoreTax;
        private DevExpress.XtraEditors.CalcEdit txtMoreTaxMoney;
        private DevExpress.XtraEditors.MemoEdit txtRemark;
        private DevExpress.XtraEditors.ComboBoxEdit cbPayStyleList;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn7;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit cmdShowMoneyDetail;
        private System.Windows.Forms.BindingSource bsMoneyDetail;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn8;
        private DevExpress.XtraEditors.LookUpEdit lookUpEdit1;
        private System.Windows.Forms.BindingSource bsBillTypeList;
        private DevComponents.DotNetBar.LabelX labelX10;
        private DevExpress.XtraEditors.LookUpEdit lueMembers;
        private DevComponents.DotNetBar.LabelX lblTotalMoney;
        private System.Windows.Forms.BindingSource bsMemberList;
        private GMIS_Client.Classes.GMISPanel gmisPanel1;
        private DevComponents.DotNetBar.LabelX lblTitle;
        private System.Windows.Forms.CheckBox chkShowReturnBill;
        private DevExpress.XtraEditors.DateEdit dtPRDate;
        private DevComponents.DotNetBar.LabelX labelX11;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage2;
        private DevExpress.XtraGrid.GridControl gcRpDetail;
        private DevExpress.XtraGrid.Views.Grid.GridView gvRpDetail;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn16;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn17;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn18;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn19;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn20;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn21;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn22;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn26;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit cmdDelRpDetail;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView4;
        private System.Windows.Forms.BindingSource bsRPDetail;
    }
}
