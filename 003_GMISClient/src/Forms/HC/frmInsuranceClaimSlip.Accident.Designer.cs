namespace GMIS_Client.Forms.Hc
{
    partial class frmInsuranceClaimSlip
    {
        private void InitializeComponentPart4()
{
        
        this.lue_InsurancedMan.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("LINKMAN_NAME", " ", 20, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None)});
        this.lue_InsurancedMan.Properties.DisplayMember = "LINKMAN_NAME";
        this.lue_InsurancedMan.Properties.MultiColumnsLookup = "LINKMAN_NAME,LINKMAN_PY_NAME";
        this.lue_InsurancedMan.Properties.NullText = " ";
        this.lue_InsurancedMan.Properties.PopupFormMinSize = new System.Drawing.Size(15, 0);
        this.lue_InsurancedMan.Properties.PopupWidth = 100;
        this.lue_InsurancedMan.Properties.ShowFooter = false;
        this.lue_InsurancedMan.Properties.ShowHeader = false;
        this.lue_InsurancedMan.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
        this.lue_InsurancedMan.Properties.ValueMember = "LINKMAN_ID";
        this.lue_InsurancedMan.Size = new System.Drawing.Size(138, 22);
        this.lue_InsurancedMan.TabIndex = 25;
        this.lue_InsurancedMan.ProcessNewValue += new DevExpress.XtraEditors.Controls.ProcessNewValueEventHandler(this.lue_VehicleNumberPlate_ProcessNewValue);
        // 
        // de_ReportDate
        // 
        this.de_ReportDate.EditValue = null;
        this.de_ReportDate.Location = new System.Drawing.Point(79, 45);
        this.de_ReportDate.Name = "de_ReportDate";
        this.de_ReportDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        this.de_ReportDate.Properties.DisplayFormat.FormatString = "yyyy-MM-dd HH:mm";
        this.de_ReportDate.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
        this.de_ReportDate.Properties.EditFormat.FormatString = "yyyy-MM-dd HH:mm";
        this.de_ReportDate.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
        this.de_ReportDate.Properties.Mask.EditMask = "yyyy-MM-dd HH:mm";
        this.de_ReportDate.Properties.NullText = "起始日期";
        this.de_ReportDate.Properties.ValidateOnEnterKey = true;
        this.de_ReportDate.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
        this.de_ReportDate.Size = new System.Drawing.Size(137, 21);
        this.de_ReportDate.TabIndex = 16;
        // 
        // de_CheckDamageDate
        // 
        this.de_CheckDamageDate.EditValue = null;
        this.de_CheckDamageDate.Location = new System.Drawing.Point(79, 72);
        this.de_CheckDamageDate.Name = "de_CheckDamageDate";
        this.de_CheckDamageDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        this.de_CheckDamageDate.Properties.DisplayFormat.FormatString = "yyyy-MM-dd HH:mm";
        this.de_CheckDamageDate.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
        this.de_CheckDamageDate.Properties.EditFormat.FormatString = "yyyy-MM-dd HH:mm";
        this.de_CheckDamageDate.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
        this.de_CheckDamageDate.Properties.Mask.EditMask = "yyyy-MM-dd HH:mm";
        this.de_CheckDamageDate.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
        this.de_CheckDamageDate.Size = new System.Drawing.Size(137, 21);
        this.de_CheckDamageDate.TabIndex = 20;
        // 
        // labelX41
        // 
        this.labelX41.BackColor = System.Drawing.Color.Transparent;
        this.labelX41.ForeColor = System.Drawing.Color.Red;
        this.labelX41.Location = new System.Drawing.Point(224, 21);
        this.labelX41.Name = "labelX41";
        this.labelX41.Size = new System.Drawing.Size(62, 17);
        this.labelX41.TabIndex = 32;
        this.labelX41.Text = "驾驶证号";
        // 
        // tb_DrivingNumber
        // 
        // 
        // 
        // 
        this.tb_DrivingNumber.Border.Class = "TextBoxBorder";
        this.tb_DrivingNumber.Location = new System.Drawing.Point(288, 16);
        this.tb_DrivingNumber.Name = "tb_DrivingNumber";
        this.tb_DrivingNumber.Size = new System.Drawing.Size(137, 23);
        this.tb_DrivingNumber.TabIndex = 14;
        this.tb_DrivingNumber.Text = "123456789987654321";
        // 
        // tb_ReportNumber
        // 
        // 
        // 
        // 
        this.tb_ReportNumber.Border.Class = "TextBoxBorder";
        this.tb_ReportNumber.Location = new System.Drawing.Point(288, 44);
        this.tb_ReportNumber.Name = "tb_ReportNumber";
        this.tb_ReportNumber.Size = new System.Drawing.Size(138, 23);
        this.tb_ReportNumber.TabIndex = 17;
        // 
        // tb_IDCard
        // 
        // 
        // 
        // 
        this.tb_IDCard.Border.Class = "TextBoxBorder";
        this.tb_IDCard.Location = new System.Drawing.Point(502, 15);
        this.tb_IDCard.Name = "tb_IDCard";
        this.tb_IDCard.Size = new System.Drawing.Size(352, 23);
        this.tb_IDCard.TabIndex = 15;
        // 
        // labelX54
        // 
        this.labelX54.BackColor = System.Drawing.Color.Transparent;
        this.labelX54.Font = new System.Drawing.Font("宋体", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
        this.labelX54.ForeColor = System.Drawing.SystemColors.ControlText;
        this.labelX54.Location = new System.Drawing.Point(225, 44);
        this.labelX54.Name = "labelX54";
        this.labelX54.Size = new System.Drawing.Size(101, 23);
        this.labelX54.TabIndex = 492;
        this.labelX54.Text = "报 案 号";
        //
        // labelX9
        //
        this.labelX9.BackColor = System.Drawing.Color.Transparent;
        this.labelX9.Font = new System.Drawing.Font("宋体", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
        this.labelX9.ForeColor = System.Drawing.SystemColors.ControlText;
        this.labelX9.Location = new System.Drawing.Point(434, 16);
        this.labelX9.Name = "labelX9";
        this.labelX9.Size = new System.Drawing.Size(101, 23);
        this.labelX9.TabIndex = 492;
        this.labelX9.Text = "证件号";
        // 
        // lue_InsuranceNumber
        // 
        this.lue_InsuranceNumber.EditValue = "请选择单号";
        this.lue_InsuranceNumber.Location = new System.Drawing.Point(502, 95);
        this.lue_InsuranceNumber.Name = "lue_InsuranceNumber";
        this.lue_InsuranceNumber.Properties.Appearance.Font = new System.Drawing.Font("宋体", 12F);
        this.lue_InsuranceNumber.Properties.Appearance.Options.UseFont = true;
        this.lue_InsuranceNumber.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "编辑", -1, true, true, false, DevExpress.Utils.HorzAlignment.Center, null)});
        this.lue_InsuranceNumber.Properties.DisplayMember = "IS_InsuranceNumber";
        this.lue_InsuranceNumber.Properties.NullText = "";
        this.lue_InsuranceNumber.Properties.PopupFormMinSize = new System.Drawing.Size(540, 300);
        this.lue_InsuranceNumber.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
        this.lue_InsuranceNumber.Properties.ValueMember = "IS_InsuranceNumber";
        this.lue_InsuranceNumber.Properties.View = this.gridView9;
        this.lue_InsuranceNumber.Size = new System.Drawing.Size(352, 25);
        this.lue_InsuranceNumber.TabIndex = 26;
        this.lue_InsuranceNumber.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lue_InsuranceNumber_ButtonClick);
        this.lue_InsuranceNumber.ProcessNewValue += new DevExpress.XtraEditors.Controls.ProcessNewValueEventHandler(this.lue_InsuranceCompany_ProcessNewValue);
        // 
        // gridView9
        // 
        this.gridView9.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.IS_RegistNumber,
            this.IS_InsuranceNumber,
            this.gridColumn28,
            this.gridColumn29,
            this.gridColumn30});
        this.gridView9.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
        this.gridView9.Name = "gridView9";
        this.gridView9.OptionsFilter.AllowMRUFilterList = false;
        this.gridView9.OptionsSelection.EnableAppearanceFocusedCell = false;
        this.gridView9.OptionsView.ShowGroupPanel = false;
        // 
        // IS_RegistNumber
        // 
        this.IS_RegistNumber.Caption = "单号";
        this.IS_RegistNumber.FieldName = "IS_RegistNumber";
        this.IS_RegistNumber.Name = "IS_RegistNumber";
        this.IS_RegistNumber.OptionsFilter.AllowFilter = false;
        this.IS_RegistNumber.Width = 184;
        // 
        // IS_InsuranceNumber
        // 
        this.IS_InsuranceNumber.Caption = "保险单号";
        this.IS_InsuranceNumber.FieldName = "IS_InsuranceNumber";
        this.IS_InsuranceNumber.Name = "IS_InsuranceNumber";
        this.IS_InsuranceNumber.Visible = true;
        this.IS_InsuranceNumber.VisibleIndex = 0;
        // 
        // gridColumn28
        // 
        this.gridColumn28.Caption = "保险公司";
        this.gridColumn28.FieldName = "IS_InsuranceCompany";
        this.gridColumn28.Name = "gridColumn28";
        this.gridColumn28.Visible = true;
        this.gridColumn28.VisibleIndex = 1;
        // 
        // gridColumn29
        // 
        this.gridColumn29.Caption = "车牌";
        this.gridColumn29.FieldName = "IS_PlateNumber";
        this.gridColumn29.Name = "gridColumn29";
        this.gridColumn29.Visible = true;
        this.gridColumn29.VisibleIndex = 2;
        // 
        // gridColumn30
        // 
        this.gridColumn30.Caption = "车主";
        this.gridColumn30.FieldName = "IS_CarOwner";
        this.gridColumn30.Name = "gridColumn30";
        this.gridColumn30.Visible = true;
        this.gridColumn30.VisibleIndex = 3;
        // 
        // groupPanel2
        //
        this.groupPanel2.AutoSize = true;
        this.groupPanel2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
        // 
        // 
        // 
        this.groupPanel2.CanvasColor = System.Drawing.SystemColors.Control;
        this.groupPanel2.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
        this.groupPanel2.Controls.Add(this.tb_Remark);
        this.groupPanel2.Location = new System.Drawing.Point(860, 13);
        this.groupPanel2.Name = "groupPanel2";
        this.groupPanel2.Size = new System.Drawing.Size(130, 108);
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
        this.groupPanel2.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
        this.groupPanel2.TabIndex = 24;
        this.groupPanel2.Text = "备注";
        // 
        // tb_Remark
        //
        this.tb_Remark.Dock = System.Windows.Forms.DockStyle.Fill;
        // 
        // 
        // 
        this.tb_Remark.Border.Class = "TextBoxBorder";
        this.tb_Remark.Location = new System.Drawing.Point(0, 0);
        this.tb_Remark.Multiline = true;
        this.tb_Remark.Name = "tb_Remark";
        this.tb_Remark.Size = new System.Drawing.Size(124, 83);
        this.tb_Remark.TabIndex = 27;
        // 
        // lue_InsuranceCompany
        //
        this.lue_InsuranceCompany.EditValue = "";
        this.lue_InsuranceCompany.Location = new System.Drawing.Point(79, 99);
        this.lue_InsuranceCompany.Name = "lue_InsuranceCompany";
        this.lue_InsuranceCompany.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton("fff", DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        this.lue_InsuranceCompany.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
        this.lue_InsuranceCompany.Properties.NullText = "";
        this.lue_InsuranceCompany.Properties.PopupFormMinSize = new System.Drawing.Size(200, 0);
        this.lue_InsuranceCompany.Properties.ShowFooter = false;
        this.lue_InsuranceCompany.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
        this.lue_InsuranceCompany.Properties.View = gridView8;
        this.lue_InsuranceCompany.Size = new System.Drawing.Size(137, 21);
        this.lue_InsuranceCompany.TabIndex = 24;
        this.lue_InsuranceCompany.ProcessNewValue += new DevExpress.XtraEditors.Controls.ProcessNewValueEventHandler(this.lue_InsuranceCompany_ProcessNewValue);
        // 
        // gridView8
        // 
        this.gridView8.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn24});
        this.gridView8.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
        this.gridView8.Name = "gridView8";
        this.gridView8.OptionsSelection.EnableAppearanceFocusedCell = false;
        this.gridView8.OptionsView.ShowGroupPanel = false;
        // 
        // gridColumn24
        // 
        this.gridColumn24.Caption = "公司名称";
        this.gridColumn24.FieldName = "COMPANY_NAME";
        this.gridColumn24.Name = "gridColumn24";
        this.gridColumn24.Visible = true;
        this.gridColumn24.VisibleIndex = 0;
        // 
        // labelX10
        // 
        this.labelX10.BackColor = System.Drawing.Color.Transparent;
        this.labelX10.Font = new System.Drawing.Font("宋体", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
        this.labelX10.ForeColor = System.Drawing.Color.Red;
        this.labelX10.Location = new System.Drawing.Point(223, 74);
        this.labelX10.Name = "labelX10";
        this.labelX10.Size = new System.Drawing.Size(64, 17);
        this.labelX10.TabIndex = 297;
        this.labelX10.Text = "出险日期";
        //
        // de_OccurDangerDate
        //
        this.de_OccurDangerDate.EditValue = null;
        this.de_OccurDangerDate.Location = new System.Drawing.Point(288, 71);
        this.de_OccurDangerDate.Name = "de_OccurDangerDate";
        this.de_OccurDangerDate.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
        this.de_OccurDangerDate.Properties.Appearance.Options.UseForeColor = true;
        this.de_OccurDangerDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        this.de_OccurDangerDate.Properties.DisplayFormat.FormatString = "yyyy-MM-dd HH:mm";
        this.de_OccurDangerDate.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
        this.de_OccurDangerDate.Properties.EditFormat.FormatString = "yyyy-MM-dd HH:mm";
        this.de_OccurDangerDate.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
        this.de_OccurDangerDate.Properties.Mask.EditMask = "yyyy-MM-dd HH:mm";
        this.de_OccurDangerDate.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
        this.de_OccurDangerDate.Size = new System.Drawing.Size(138, 21);
        this.de_OccurDangerDate.TabIndex = 21;
        // 
        // labelX15
        // 
        this.labelX15.BackColor = System.Drawing.Color.Transparent;
        this.labelX15.ForeColor = System.Drawing.Color.Red;
        this.labelX15.Location = new System.Drawing.Point(9, 22);
        this.labelX15.Name = "labelX15";
        this.labelX15.Size = new System.Drawing.Size(62, 17);
        this.labelX15.TabIndex = 32;
        this.labelX15.Text = "驾 驶 员";
        // 
        // labelX11
        // 
        this.labelX11.BackColor = System.Drawing.Color.Transparent;
        this.labelX11.ForeColor = System.Drawing.SystemColors.ControlText;
        this.labelX11.Location = new System.Drawing.Point(434, 74);
        this.labelX11.Name = "labelX11";
        this.labelX11.Size = new System.Drawing.Size(62, 17);
        this.labelX11.TabIndex = 32;
        this.labelX11.Text = "出险地点";
        // 
        // labelX4
        // 
        this.labelX4.BackColor = System.Drawing.Color.Transparent;
        this.labelX4.ForeColor = System.Drawing.Color.Red;
        this.labelX4.Location = new System.Drawing.Point(434, 101);
        this.labelX4.Name = "labelX4";
        this.labelX4.Size = new System.Drawing.Size(62, 17);
        this.labelX4.TabIndex = 16;
        this.labelX4.Text = "保险单号";
        // 
        // radioButton2
        // 
        this.radioButton2.AutoSize = true;
        this.radioButton2.BackColor = System.Drawing.Color.Transparent;
        this.radioButton2.Location = new System.Drawing.Point(787, 71);
        this.radioButton2.Name = "radioButton2";
        this.radioButton2.Size = new System.Drawing.Size(39, 18);
        this.radioButton2.TabIndex = 23;
        this.radioButton2.Text = "否";
        this.radioButton2.UseVisualStyleBackColor = false;
        // 
        // radioButton1
        // 
        this.radioButton1.AutoSize = true;
        this.radioButton1.BackColor = System.Drawing.Color.Transparent;
        this.radioButton1.Checked = true;
        this.radioButton1.Location = new System.Drawing.Point(742, 71);
        this.radioButton1.Name = "radioButton1";
        this.radioButton1.Size = new System.Drawing.Size(39, 18);
        this.radioButton1.TabIndex = 23;
        this.radioButton1.TabStop = true;
        this.radioButton1.Text = "是";
        this.radioButton1.UseVisualStyleBackColor = false;
        // 
        // labelX3
        // 
        this.labelX3.BackColor = System.Drawing.Color.Transparent;
        this.labelX3.ForeColor = System.Drawing.Color.Red;
        this.labelX3.Location = new System.Drawing.Point(9, 46);
        this.labelX3.Name = "labelX3";
        this.labelX3.Size = new System.Drawing.Size(62, 17);
        this.labelX3.TabIndex = 15;
        this.labelX3.Text = "报案时间";
        // 
        // lue_ReportMan
        // 
        this.lue_ReportMan.Location = new System.Drawing.Point(502, 42);
        this.lue_ReportMan.Name = "lue_ReportMan";
        this.lue_ReportMan.Properties.Appearance.BackColor = System.Drawing.Color.White;
        this.lue_ReportMan.Properties.Appearance.Font = new System.Drawing.Font("宋体", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
        this.lue_ReportMan.Properties.Appearance.Options.UseBackColor = true;
        this.lue_ReportMan.Properties.Appearance.Options.UseFont = true;
        this.lue_ReportMan.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(245)))), ((int)(((byte)(241)))));
        this.lue_ReportMan.Properties.AppearanceDisabled.Options.UseBackColor = true;
        this.lue_ReportMan.Properties.AppearanceDropDown.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(245)))), ((int)(((byte)(241)))));
        this.lue_ReportMan.Properties.AppearanceDropDown.Options.UseBackColor = true;
        this.lue_ReportMan.Properties.AppearanceDropDownHeader.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(245)))), ((int)(((byte)(241)))));
        this.lue_ReportMan.Properties.AppearanceDropDownHeader.Options.UseBackColor = true;
        this.lue_ReportMan.Properties.AppearanceFocused.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(245)))), ((int)(((byte)(241)))));
        this.lue_ReportMan.Properties.AppearanceFocused.Options.UseBackColor = true;
        this.lue_ReportMan.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(245)))), ((int)(((byte)(241)))));
        this.lue_ReportMan.Properties.AppearanceReadOnly.Options.UseBackColor = true;
        this.lue_ReportMan.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        this.lue_ReportMan.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
                                new DevExpress.XtraEditors.Controls.LookUpColumnInfo("LINKMAN_NAME", " ", 20, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None)});
        this.lue_ReportMan.Properties.DisplayMember = "LINKMAN_NAME";
        this.lue_ReportMan.Properties.MultiColumnsLookup = "LINKMAN_NAME,LINKMAN_PY_NAME";
        this.lue_ReportMan.Properties.NullText = " ";
        this.lue_ReportMan.Properties.PopupFormMinSize = new System.Drawing.Size(15, 0);
        this.lue_ReportMan.Properties.PopupWidth = 100;
        this.lue_ReportMan.Properties.ShowFooter = false;
        this.lue_ReportMan.Properties.ShowHeader = false;
        this.lue_ReportMan.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
        this.lue_ReportMan.Properties.ValueMember = "LINKMAN_ID";
        this.lue_ReportMan.Size = new System.Drawing.Size(137, 22);
        this.lue_ReportMan.TabIndex = 18;
        this.lue_ReportMan.ProcessNewValue += new DevExpress.XtraEditors.Controls.ProcessNewValueEventHandler(this.lue_VehicleNumberPlate_ProcessNewValue);
        // 
        // labelX12
        // 
        this.labelX12.BackColor = System.Drawing.Color.Transparent;
        this.labelX12.ForeColor = System.Drawing.Color.Red;
        this.labelX12.Location = new System.Drawing.Point(648, 73);
        this.labelX12.Name = "labelX12";
        this.labelX12.Size = new System.Drawing.Size(89, 17);
        this.labelX12.TabIndex = 34;
        this.labelX12.Text = "是否第一现场";
        // 
        // labelX5
        // 
        this.labelX5.BackColor = System.Drawing.Color.Transparent;
        this.labelX5.ForeColor = System.Drawing.SystemColors.ControlText;
        this.labelX5.Location = new System.Drawing.Point(434, 47);
        this.labelX5.Name = "labelX5";
        this.labelX5.Size = new System.Drawing.Size(62, 17);
        this.labelX5.TabIndex = 22;
        this.labelX5.Text = "报 案 人";
        // 
        // tb_Driver
        // 
        // 
        // 
        // 
        this.tb_Driver.Border.Class = "TextBoxBorder";
        this.tb_Driver.Location = new System.Drawing.Point(80, 16);
        this.tb_Driver.Name = "tb_Driver";
        this.tb_Driver.Size = new System.Drawing.Size(137, 23);
        this.tb_Driver.TabIndex = 13;
        // 
        // labelX1
        // 
        this.labelX1.BackColor = System.Drawing.Color.Transparent;
        this.labelX1.ForeColor = System.Drawing.Color.Red;
        this.labelX1.Location = new System.Drawing.Point(223, 102);
        this.labelX1.Name = "labelX1";
        this.labelX1.Size = new System.Drawing.Size(62, 17);
        this.labelX1.TabIndex = 27;
        this.labelX1.Text = "被保险人";
        //
        // labelX7
        //
        this.labelX7.BackColor = System.Drawing.Color.Transparent;
        this.labelX7.Font = new System.Drawing.Font("宋体", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
        this.labelX7.ForeColor = System.Drawing.Color.Red;
        this.labelX7.Location = new System.Drawing.Point(9, 100);
        this.labelX7.Name = "labelX7";
        this.labelX7.Size = new System.Drawing.Size(109, 23);
        this.labelX7.TabIndex = 490;
        this.labelX7.Text = "承保公司";
        // 
        // labelX21
        // 
        this.labelX21.BackColor = System.Drawing.Color.Transparent;
        this.labelX21.Font = new System.Drawing.Font("宋体", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
        this.labelX21.ForeColor = System.Drawing.SystemColors.ControlText;
        this.labelX21.Location = new System.Drawing.Point(9, 70);
        this.labelX21.Name = "labelX21";
        this.labelX21.Size = new System.Drawing.Size(67, 23);
        this.labelX21.TabIndex = 492;
        this.labelX21.Text = "定损日期";
        //
        // labelX20
        //
        this.labelX20.BackColor = System.Drawing.Color.Transparent;
        this.labelX20.Font = new System.Drawing.Font("宋体", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
        this.labelX20.ForeColor = System.Drawing.SystemColors.ControlText;
        this.labelX20.Location = new System.Drawing.Point(649, 41);
        this.labelX20.Name = "labelX20";
        this.labelX20.Size = new System.Drawing.Size(67, 23);
        this.labelX20.TabIndex = 492;
        this.labelX20.Text = "定 损 员";
        // 
        // groupBox3
        // 
        this.groupBox3.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
        this.groupBox3.Controls.Add(this.tb_CarOwnerPhone);
        this.groupBox3.Controls.Add(this.lue_ShengChanShang);
        this.groupBox3.Controls.Add(this.labelX50);
        this.groupBox3.Controls.Add(this.lue_UserUnit);
        this.groupBox3.Controls.Add(this.labelX51);
        this.groupBox3.Controls.Add(this.tb_VIN);
        this.groupBox3.Controls.Add(this.labelX45);
        this.groupBox3.Controls.Add(this.dateTime_BUY_DATE);
        this.groupBox3.Controls.Add(this.labelX44);
        this.groupBox3.Controls.Add(this.lue_VehicleMode);
        this.groupBox3.Controls.Add(this.gp_AuditRemark);
        this.groupBox3.Controls.Add(this.tb_chair);
        this.groupBox3.Controls.Add(this.tb_ENGINENUM);
        this.groupBox3.Controls.Add(this.labelX46);
        this.groupBox3.Controls.Add(this.labelX42);
        this.groupBox3.Controls.Add(this.labelX43);
        this.groupBox3.Controls.Add(this.lue_RepairID);
        this.groupBox3.Controls.Add(this.lblBuyPlanBill);
        this.groupBox3.Controls.Add(this.txtBillNo);
        this.groupBox3.Controls.Add(this.lblVehiclePlate);
        this.groupBox3.Controls.Add(this.labelX8);
        this.groupBox3.Controls.Add(this.lue_VehicleNumberPlate);
        this.groupBox3.Controls.Add(this.lue_CarOwner);
        this.groupBox3.Controls.Add(this.labelX16);
        this.groupBox3.Controls.Add(this.labelX18);
        this.groupBox3.Location = new System.Drawing.Point(6, 14);
        this.groupBox3.Name = "groupBox3";
        this.groupBox3.Size = new System.Drawing.Size(996, 92);
        this.groupBox3.TabIndex = 493;
        this.groupBox3.TabStop = false;
        this.groupBox3.Text = "车辆信息";
        // 
        // tb_CarOwnerPhone
        // 
        // 
        // 
        // 
        this.tb_CarOwnerPhone.Border.Class = "TextBoxBorder";
        this.tb_CarOwnerPhone.Font = new System.Drawing.Font("宋体", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
        this.tb_CarOwnerPhone.Location = new System.Drawing.Point(79, 37);
        this.tb_CarOwnerPhone.Name = "tb_CarOwnerPhone";
        this.tb_CarOwnerPhone.Size = new System.Drawing.Size(137, 23);
        this.tb_CarOwnerPhone.TabIndex = 5;
        //
        // lue_ShengChanShang
        //
        this.lue_ShengChanShang.Location = new System.Drawing.Point(502, 35);
        this.lue_ShengChanShang.Name = "lue_ShengChanShang";
        this.lue_ShengChanShang.Properties.Appearance.BackColor = System.Drawing.Color.White;
        this.lue_ShengChanShang.Properties.Appearance.Font = new System.Drawing.Font("宋体", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
        this.lue_ShengChanShang.Properties.Appearance.Options.UseBackColor = true;
        this.lue_ShengChanShang.Properties.Appearance.Options.UseFont = true;
        this.lue_ShengChanShang.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(245)))), ((int)(((byte)(241)))));
        this.lue_ShengChanShang.Properties.AppearanceDisabled.Options.UseBackColor = true;
        this.lue_ShengChanShang.Properties.AppearanceDropDown.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(245)))), ((int)(((byte)(241)))));
        this.lue_ShengChanShang.Properties.AppearanceDropDown.Options.UseBackColor = true;
        this.lue_ShengChanShang.Properties.AppearanceDropDownHeader.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(245)))), ((int)(((byte)(241)))));
        this.lue_ShengChanShang.Properties.AppearanceDropDownHeader.Options.UseBackColor = true;
        this.lue_ShengChanShang.Properties.AppearanceFocused.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(245)))), ((int)(((byte)(241)))));
        this.lue_ShengChanShang.Properties.AppearanceFocused.Options.UseBackColor = true;
        this.lue_ShengChanShang.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(245)))), ((int)(((byte)(241)))));
        this.lue_ShengChanShang.Properties.AppearanceReadOnly.Options.UseBackColor = true;
        this.lue_ShengChanShang.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        this.lue_ShengChanShang.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("COMPANY_ID", "单位ID", 20, DevExpress.Utils.FormatType.None, "", false, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("COMPANY_NAME", "单位名称", 20, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("COMPANY_PHONE", "联系电话", 20, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None)});
        this.lue_ShengChanShang.Properties.NullText = "";
        this.lue_ShengChanShang.Properties.PopupFormMinSize = new System.Drawing.Size(200, 0);
        this.lue_ShengChanShang.Properties.ShowFooter = false;
        this.lue_ShengChanShang.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
        this.lue_ShengChanShang.Size = new System.Drawing.Size(137, 22);
        this.lue_ShengChanShang.TabIndex = 7;
        this.lue_ShengChanShang.ProcessNewValue += new DevExpress.XtraEditors.Controls.ProcessNewValueEventHandler(this.lue_VehicleNumberPlate_ProcessNewValue);
        // 
        // labelX50
        // 
        this.labelX50.BackColor = System.Drawing.Color.Transparent;
        this.labelX50.Font = new System.Drawing.Font("宋体", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
        this.labelX50.ForeColor = System.Drawing.SystemColors.ControlText;
        this.labelX50.Location = new System.Drawing.Point(434, 39);
        this.labelX50.Name = "labelX50";
        this.labelX50.Size = new System.Drawing.Size(69, 23);
        this.labelX50.TabIndex = 506;
        this.labelX50.Text = "生 产 商";
        //
        // lue_UserUnit
        //
        this.lue_UserUnit.EditValue = "";
        this.lue_UserUnit.Location = new System.Drawing.Point(718, 36);
        this.lue_UserUnit.Name = "lue_UserUnit";
        this.lue_UserUnit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        this.lue_UserUnit.Properties.MultiColumnsLookup = "COMPANY_NAME,COMPANY_PY_NAME,LINKMAN_PHONE";
        this.lue_UserUnit.Properties.NullText = "";
        this.lue_UserUnit.Properties.PopupFormMinSize = new System.Drawing.Size(200, 0);
        this.lue_UserUnit.Properties.ShowFooter = false;
        this.lue_UserUnit.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
        this.lue_UserUnit.Properties.View = this.gridView_unint;
        this.lue_UserUnit.Size = new System.Drawing.Size(137, 21);
        this.lue_UserUnit.TabIndex = 8;
        this.lue_UserUnit.ProcessNewValue += new DevExpress.XtraEditors.Controls.ProcessNewValueEventHandler(this.lue_InsuranceCompany_ProcessNewValue);
        //
        // gridView_unint
        //
        this.gridView_unint.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn68,
            this.gridColumn69,
            this.gridColumn70});
        this.gridView_unint.DetailHeight = 200;
        this.gridView_unint.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
        this.gridView_unint.GroupRowHeight = 10;
        this.gridView_unint.Name = "gridView_unint";
        this.gridView_unint.OptionsSelection.EnableAppearanceFocusedCell = false;
        this.gridView_unint.OptionsView.ShowGroupPanel = false;
        // 
        // gridColumn68
        // 
        this.gridColumn68.Caption = "单位id";
        this.gridColumn68.FieldName = "COMPANY_ID";
        this.gridColumn68.Name = "gridColumn68";
        // 
        // gridColumn69
        // 
        this.gridColumn69.Caption = "公司名称";
        this.gridColumn69.FieldName = "COMPANY_NAME";
        this.gridColumn69.Name = "gridColumn69";
        this.gridColumn69.Visible = true;
        this.gridColumn69.VisibleIndex = 0;
        // 
        // gridColumn70
        // 
        this.gridColumn70.Caption = "联系电话";
        this.gridColumn70.FieldName = "LINKMAN_PHONE";
        this.gridColumn70.Name = "gridColumn70";
        this.gridColumn70.Visible = true;
        this.gridColumn70.VisibleIndex = 1;
        // 
        // labelX51
        // 
        this.labelX51.BackColor = System.Drawing.Color.Transparent;
        this.labelX51.Font = new System.Drawing.Font("宋体", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
        this.labelX51.ForeColor = System.Drawing.SystemColors.ControlText;
        this.labelX51.Location = new System.Drawing.Point(647, 40);
        this.labelX51.Name = "labelX51";
        this.labelX51.Size = new System.Drawing.Size(69, 23);
        this.labelX51.TabIndex = 504;
        this.labelX51.Text = "所在单位";
        // 
        // tb_VIN
        // 
        // 
        // 
        // 
        this.tb_VIN.Border.Class = "TextBoxBorder";
        this.tb_VIN.Font = new System.Drawing.Font("宋体", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
        this.tb_VIN.Location = new System.Drawing.Point(502, 62);
        this.tb_VIN.Name = "tb_VIN";
        this.tb_VIN.Size = new System.Drawing.Size(137, 23);
        this.tb_VIN.TabIndex = 11;
        // 
        // labelX45
        // 
        this.labelX45.AutoSize = true;
        this.labelX45.BackColor = System.Drawing.Color.Transparent;
        this.labelX45.Font = new System.Drawing.Font("宋体", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
        this.labelX45.ForeColor = System.Drawing.Color.Red;
        this.labelX45.Location = new System.Drawing.Point(437, 68);
        this.labelX45.Name = "labelX45";
        this.labelX45.Size = new System.Drawing.Size(55, 17);
        this.labelX45.TabIndex = 502;
        this.labelX45.Text = "V I N号";
        // 
        // dateTime_BUY_DATE
        // 
        this.dateTime_BUY_DATE.EditValue = null;
        this.dateTime_BUY_DATE.Location = new System.Drawing.Point(80, 65);
        this.dateTime_BUY_DATE.Name = "dateTime_BUY_DATE";
        this.dateTime_BUY_DATE.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
        this.dateTime_BUY_DATE.Properties.Appearance.Font = new System.Drawing.Font("宋体", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
        this.dateTime_BUY_DATE.Properties.Appearance.Options.UseFont = true;
        this.dateTime_BUY_DATE.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        this.dateTime_BUY_DATE.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
        this.dateTime_BUY_DATE.Size = new System.Drawing.Size(137, 22);
        this.dateTime_BUY_DATE.TabIndex = 9;
        // 
        // labelX44
        // 
        this.labelX44.BackColor = System.Drawing.Color.Transparent;
        this.labelX44.Font = new System.Drawing.Font("宋体", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
        this.labelX44.ForeColor = System.Drawing.Color.Red;
        this.labelX44.Location = new System.Drawing.Point(9, 66);
        this.labelX44.Name = "labelX44";
        this.labelX44.Size = new System.Drawing.Size(70, 23);
        this.labelX44.TabIndex = 500;
        this.labelX44.Text = "初登日期";
        // 
        // lue_VehicleMode
        // 
        this.lue_VehicleMode.EditValue = "";
        this.lue_VehicleMode.Location = new System.Drawing.Point(288, 37);
        this.lue_VehicleMode.Name = "lue_VehicleMode";
        this.lue_VehicleMode.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        this.lue_VehicleMode.Properties.MultiColumnsLookup = "VEHICLE_MODEL_NAME,VEHICLE_MODEL_PY_NAME";
        this.lue_VehicleMode.Properties.NullText = "";
        this.lue_VehicleMode.Properties.PopupFormMinSize = new System.Drawing.Size(200, 0);
        this.lue_VehicleMode.Properties.ShowFooter = false;
        this.lue_VehicleMode.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
        this.lue_VehicleMode.Properties.View = this.gridLookUpEdit_CheXing;
        this.lue_VehicleMode.Size = new System.Drawing.Size(138, 21);
        this.lue_VehicleMode.TabIndex = 6;
        this.lue_VehicleMode.ProcessNewValue += new DevExpress.XtraEditors.Controls.ProcessNewValueEventHandler(this.lue_InsuranceCompany_ProcessNewValue);
        //
        // gridLookUpEdit_CheXing
        //
        this.gridLookUpEdit_CheXing.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn61,
            this.gridColumn62,
            this.gridColumn63,
            this.gridColumn64});
        this.gridLookUpEdit_CheXing.DetailHeight = 200;
        this.gridLookUpEdit_CheXing.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
        this.gridLookUpEdit_CheXing.GroupRowHeight = 10;
        this.gridLookUpEdit_CheXing.Name = "gridLookUpEdit_CheXing";
        this.gridLookUpEdit_CheXing.OptionsSelection.EnableAppearanceFocusedCell = false;
        this.gridLookUpEdit_CheXing.OptionsView.ShowGroupPanel = false;
        // 
        // gridColumn61
        // 
        this.gridColumn61.Caption = "车型";
        this.gridColumn61.FieldName = "VEHICLE_MODEL_NAME";
        this.gridColumn61.Name = "gridColumn61";
        this.gridColumn61.Visible = true;
        this.gridColumn61.VisibleIndex = 0;
        // 
        // gridColumn62
        // 
        this.gridColumn62.Caption = "车型等级";
        this.gridColumn62.FieldName = "VEHICLE_GRADE";
        this.gridColumn62.Name = "gridColumn62";
        // 
        // gridColumn63
        // 
        this.gridColumn63.Caption = "车型等级";
        this.gridColumn63.FieldName = "VEHICLE_GRADE1";
        this.gridColumn63.Name = "gridColumn63";
        this.gridColumn63.Visible = true;
        this.gridColumn63.VisibleIndex = 1;
        // 
        // gridColumn64
        // 
        this.gridColumn64.Caption = "车型id";
        this.gridColumn64.FieldName = "VEHICLE_MODEL_ID";
        this.gridColumn64.Name = "gridColumn64";
        // 
        // gp_AuditRemark
        //
        this.gp_AuditRemark.AutoSize = true;
        this.gp_AuditRemark.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
        // 
        // 
        // 
        this.gp_AuditRemark.CanvasColor = System.Drawing.SystemColors.Control;
        this.gp_AuditRemark.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
        this.gp_AuditRemark.Controls.Add(this.tb_AuditRemark);
        this.gp_AuditRemark.Location = new System.Drawing.Point(860, 13);
        this.gp_AuditRemark.Name = "gp_AuditRemark";
        this.gp_AuditRemark.Size = new System.Drawing.Size(130, 75);
        // 
        // 
        // 
        this.gp_AuditRemark.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
        this.gp_AuditRemark.Style.BackColorGradientAngle = 90;
        this.gp_AuditRemark.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
        this.gp_AuditRemark.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
        this.gp_AuditRemark.Style.BorderBottomWidth = 1;
        this.gp_AuditRemark.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
        this.gp_AuditRemark.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
        this.gp_AuditRemark.Style.BorderLeftWidth = 1;
        this.gp_AuditRemark.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
        this.gp_AuditRemark.Style.BorderRightWidth = 1;
        this.gp_AuditRemark.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
        this.gp_AuditRemark.Style.BorderTopWidth = 1;
        this.gp_AuditRemark.Style.CornerDiameter = 4;
        this.gp_AuditRemark.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
        this.gp_AuditRemark.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
        this.gp_AuditRemark.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
        this.gp_AuditRemark.TabIndex = 24;
        this.gp_AuditRemark.Text = "审核意见";
        // 
        // tb_AuditRemark 
        //
        this.tb_AuditRemark.Dock = System.Windows.Forms.DockStyle.Fill;
        // 
        // 
        // 
        this.tb_AuditRemark.Border.Class = "TextBoxBorder";
        this.tb_AuditRemark.Location = new System.Drawing.Point(0, 0);
        this.tb_AuditRemark.Multiline = true;
        this.tb_AuditRemark.Name = "tb_AuditRemark";
        this.tb_AuditRemark.Size = new System.Drawing.Size(124, 50);
        this.tb_AuditRemark.TabIndex = 27;
        // 
        // tb_chair
        // 
        // 
        // 
        // 
        this.tb_chair.Border.Class = "TextBoxBorder";
        this.tb_chair.Font = new System.Drawing.Font("宋体", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
        this.tb_chair.Location = new System.Drawing.Point(717, 63);
        this.tb_chair.Name = "tb_chair";
        this.tb_chair.Size = new System.Drawing.Size(137, 23);
        this.tb_chair.TabIndex = 12;
        // 
        // tb_ENGINENUM
        // 
        // 
        // 
        // 
        this.tb_ENGINENUM.Border.Class = "TextBoxBorder";
        this.tb_ENGINENUM.Font = new System.Drawing.Font("宋体", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
        this.tb_ENGINENUM.Location = new System.Drawing.Point(288, 62);
        this.tb_ENGINENUM.Name = "tb_ENGINENUM";
        }
    }
}
