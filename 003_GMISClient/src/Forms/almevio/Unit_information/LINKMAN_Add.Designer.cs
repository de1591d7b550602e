namespace GMIS_Client.Forms.almevio.Unit_information
{
    partial class LINKMAN_Add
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

        private void InitializeComponent()
        {
            this.panelEx2 = new DevComponents.DotNetBar.PanelEx();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.labelX51 = new DevComponents.DotNetBar.LabelX();
            this.look_unit = new DevExpress.XtraEditors.LookUpEdit();
            this.groupPanel1 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.txtRemark = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.comboBox_ZYCD = new DevExpress.XtraEditors.LookUpEdit();
            this.labelX28 = new DevComponents.DotNetBar.LabelX();
            this.textBoxX_msn = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX2 = new DevComponents.DotNetBar.LabelX();
            this.textBox_QQ_NUM = new DevExpress.XtraEditors.CalcEdit();
            this.textBoxX_Email = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX15 = new DevComponents.DotNetBar.LabelX();
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.labelX16 = new DevComponents.DotNetBar.LabelX();
            this.textBox_phone = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.textBox_name = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX17 = new DevComponents.DotNetBar.LabelX();
            this.radioButton_boy = new System.Windows.Forms.RadioButton();
            this.dateTime_BIRTHDAY = new DevExpress.XtraEditors.DateEdit();
            this.radioButton_girl = new System.Windows.Forms.RadioButton();
            this.labelX18 = new DevComponents.DotNetBar.LabelX();
            this.labelX20 = new DevComponents.DotNetBar.LabelX();
            this.comboBox_JOB_TITLE = new DevExpress.XtraEditors.LookUpEdit();
            this.labelX19 = new DevComponents.DotNetBar.LabelX();
            this.panelEx1 = new DevComponents.DotNetBar.PanelEx();
            this.buttonX2 = new DevComponents.DotNetBar.ButtonX();
            this.buttonX1 = new DevComponents.DotNetBar.ButtonX();
            this.panelEx3 = new DevComponents.DotNetBar.PanelEx();
            this.lookUpEdit1 = new DevComponents.DotNetBar.LabelX();
            this.textBox_NUMBER = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.panelEx2.SuspendLayout();
            this.groupBox4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.look_unit.Properties)).BeginInit();
            this.groupPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.comboBox_ZYCD.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox_QQ_NUM.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateTime_BIRTHDAY.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateTime_BIRTHDAY.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBox_JOB_TITLE.Properties)).BeginInit();
            this.panelEx1.SuspendLayout();
            this.panelEx3.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelEx2
            // 
            this.panelEx2.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx2.ColorScheme.ItemDesignTimeBorder = System.Drawing.Color.Black;
            this.panelEx2.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.panelEx2.Controls.Add(this.groupBox4);
            this.panelEx2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelEx2.Location = new System.Drawing.Point(0, 36);
            this.panelEx2.Name = "panelEx2";
            this.panelEx2.Size = new System.Drawing.Size(607, 217);
            this.panelEx2.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx2.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx2.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelEx2.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx2.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx2.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx2.Style.GradientAngle = 90;
            this.panelEx2.TabIndex = 364;
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.labelX51);
            this.groupBox4.Controls.Add(this.look_unit);
            this.groupBox4.Controls.Add(this.groupPanel1);
            this.groupBox4.Controls.Add(this.comboBox_ZYCD);
            this.groupBox4.Controls.Add(this.labelX28);
            this.groupBox4.Controls.Add(this.textBoxX_msn);
            this.groupBox4.Controls.Add(this.labelX2);
            this.groupBox4.Controls.Add(this.textBox_QQ_NUM);
            this.groupBox4.Controls.Add(this.textBoxX_Email);
            this.groupBox4.Controls.Add(this.labelX15);
            this.groupBox4.Controls.Add(this.labelX1);
            this.groupBox4.Controls.Add(this.labelX16);
            this.groupBox4.Controls.Add(this.textBox_NUMBER);
            this.groupBox4.Controls.Add(this.textBox_phone);
            this.groupBox4.Controls.Add(this.textBox_name);
            this.groupBox4.Controls.Add(this.labelX17);
            this.groupBox4.Controls.Add(this.radioButton_boy);
            this.groupBox4.Controls.Add(this.dateTime_BIRTHDAY);
            this.groupBox4.Controls.Add(this.radioButton_girl);
            this.groupBox4.Controls.Add(this.labelX18);
            this.groupBox4.Controls.Add(this.labelX20);
            this.groupBox4.Controls.Add(this.comboBox_JOB_TITLE);
            this.groupBox4.Controls.Add(this.labelX19);
            this.groupBox4.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBox4.Location = new System.Drawing.Point(0, 0);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(607, 213);
            this.groupBox4.TabIndex = 439;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "联系人信息";
            // 
            // labelX51
            // 
            this.labelX51.BackColor = System.Drawing.Color.Transparent;
            this.labelX51.ForeColor = System.Drawing.Color.Red;
            this.labelX51.Location = new System.Drawing.Point(202, 21);
            this.labelX51.Name = "labelX51";
            this.labelX51.Size = new System.Drawing.Size(57, 21);
            this.labelX51.TabIndex = 510;
            this.labelX51.Text = "所在单位";
            // 
            // look_unit
            // 
            this.look_unit.Location = new System.Drawing.Point(265, 21);
            this.look_unit.Name = "look_unit";
            this.look_unit.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.look_unit.Properties.Appearance.Options.UseBackColor = true;
            this.look_unit.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(247, 245, 241);
            this.look_unit.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.look_unit.Properties.AppearanceDropDown.BackColor = System.Drawing.Color.FromArgb(247, 245, 241);
            this.look_unit.Properties.AppearanceDropDown.Options.UseBackColor = true;
            this.look_unit.Properties.AppearanceDropDownHeader.BackColor = System.Drawing.Color.FromArgb(247, 245, 241);
            this.look_unit.Properties.AppearanceDropDownHeader.Options.UseBackColor = true;
            this.look_unit.Properties.AppearanceFocused.BackColor = System.Drawing.Color.FromArgb(247, 245, 241);
            this.look_unit.Properties.AppearanceFocused.Options.UseBackColor = true;
            this.look_unit.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.FromArgb(247, 245, 241);
            this.look_unit.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.look_unit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.look_unit.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("COMPANY_ID", "单位ID", 20, DevExpress.Utils.FormatType.None, "", false, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("COMPANY_NAME", "单位名称", 20, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("COMPANY_PHONE", "联系电话", 20, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None)});
            this.look_unit.Properties.NullText = "";
            this.look_unit.Properties.PopupFormMinSize = new System.Drawing.Size(200, 0);
            this.look_unit.Properties.ShowFooter = false;
            this.look_unit.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.look_unit.Size = new System.Drawing.Size(113, 21);
            this.look_unit.TabIndex = 2;
            // 
            // groupPanel1
            // 
            this.groupPanel1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.groupPanel1.CanvasColor = System.Drawing.SystemColors.Control;
            this.groupPanel1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.groupPanel1.Controls.Add(this.txtRemark);
            this.groupPanel1.Location = new System.Drawing.Point(6, 133);
            this.groupPanel1.Name = "groupPanel1";
            this.groupPanel1.Size = new System.Drawing.Size(585, 73);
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
            this.groupPanel1.TabIndex = 447;
            this.groupPanel1.Text = "备注";
            // 
            // txtRemark
            // 
            this.txtRemark.Border.Class = "TextBoxBorder";
            this.txtRemark.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtRemark.Location = new System.Drawing.Point(0, 0);
            this.txtRemark.Multiline = true;
            this.txtRemark.Name = "txtRemark";
            this.txtRemark.Size = new System.Drawing.Size(579, 49);
            this.txtRemark.TabIndex = 13;
            this.txtRemark.WatermarkText = "在此输入备注内容……";
            // 
            // comboBox_ZYCD
            // 
            this.comboBox_ZYCD.Location = new System.Drawing.Point(479, 106);
            this.comboBox_ZYCD.Name = "comboBox_ZYCD";
            this.comboBox_ZYCD.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.comboBox_ZYCD.Properties.Appearance.Options.UseBackColor = true;
            this.comboBox_ZYCD.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(247, 245, 241);
            this.comboBox_ZYCD.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.comboBox_ZYCD.Properties.AppearanceDropDown.BackColor = System.Drawing.Color.FromArgb(247, 245, 241);
            this.comboBox_ZYCD.Properties.AppearanceDropDown.Options.UseBackColor = true;
            this.comboBox_ZYCD.Properties.AppearanceDropDownHeader.BackColor = System.Drawing.Color.FromArgb(247, 245, 241);
            this.comboBox_ZYCD.Properties.AppearanceDropDownHeader.Options.UseBackColor = true;
            this.comboBox_ZYCD.Properties.AppearanceFocused.BackColor = System.Drawing.Color.FromArgb(247, 245, 241);
            this.comboBox_ZYCD.Properties.AppearanceFocused.Options.UseBackColor = true;
            this.comboBox_ZYCD.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.FromArgb(247, 245, 241);
            this.comboBox_ZYCD.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.comboBox_ZYCD.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboBox_ZYCD.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("STR_ID", "重要程度ID", 20, DevExpress.Utils.FormatType.None, "", false, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("STR_NAME", " ", 20, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None)});
            this.comboBox_ZYCD.Properties.DisplayMember = "STR_NAME";
            this.comboBox_ZYCD.Properties.NullText = "";
            this.comboBox_ZYCD.Properties.PopupFormMinSize = new System.Drawing.Size(20, 0);
            this.comboBox_ZYCD.Properties.ShowFooter = false;
            this.comboBox_ZYCD.Properties.ValueMember = "STR_VALUE";
            this.comboBox_ZYCD.Size = new System.Drawing.Size(113, 21);
            this.comboBox_ZYCD.TabIndex = 12;
            // 
            // labelX28
            // 
            this.labelX28.BackColor = System.Drawing.Color.Transparent;
            this.labelX28.Location = new System.Drawing.Point(417, 107);
            this.labelX28.Name = "labelX28";
            this.labelX28.Size = new System.Drawing.Size(59, 23);
            this.labelX28.TabIndex = 445;
            this.labelX28.Text = "重要程度";
            // 
            // textBoxX_msn
            // 
            this.textBoxX_msn.Border.Class = "TextBoxBorder";
            this.textBoxX_msn.Location = new System.Drawing.Point(478, 79);
            this.textBoxX_msn.Name = "textBoxX_msn";
            this.textBoxX_msn.Size = new System.Drawing.Size(113, 21);
            this.textBoxX_msn.TabIndex = 10;
            // 
            // labelX2
            // 
            this.labelX2.BackColor = System.Drawing.Color.Transparent;
            this.labelX2.Location = new System.Drawing.Point(417, 78);
            this.labelX2.Name = "labelX2";
            this.labelX2.Size = new System.Drawing.Size(59, 23);
            this.labelX2.TabIndex = 443;
            this.labelX2.Text = "M S N";
            // 
            // textBox_QQ_NUM
            // 
            this.textBox_QQ_NUM.Location = new System.Drawing.Point(264, 78);
            this.textBox_QQ_NUM.Name = "textBox_QQ_NUM";
            this.textBox_QQ_NUM.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.textBox_QQ_NUM.Size = new System.Drawing.Size(113, 21);
            this.textBox_QQ_NUM.TabIndex = 9;
            // 
            // textBoxX_Email
            // 
            this.textBoxX_Email.Border.Class = "TextBoxBorder";
            this.textBoxX_Email.Location = new System.Drawing.Point(66, 105);
            this.textBoxX_Email.Name = "textBoxX_Email";
            this.textBoxX_Email.Size = new System.Drawing.Size(311, 21);
            this.textBoxX_Email.TabIndex = 11;
            // 
            // labelX15
            // 
            this.labelX15.BackColor = System.Drawing.Color.Transparent;
            this.labelX15.Location = new System.Drawing.Point(206, 78);
            this.labelX15.Name = "labelX15";
            this.labelX15.Size = new System.Drawing.Size(55, 23);
            this.labelX15.TabIndex = 440;
            this.labelX15.Text = "QQ  号";
            // 
            // labelX1
            // 
            this.labelX1.BackColor = System.Drawing.Color.Transparent;
            this.labelX1.Location = new System.Drawing.Point(5, 104);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new System.Drawing.Size(59, 23);
            this.labelX1.TabIndex = 439;
            this.labelX1.Text = "电子邮箱";
            // 
            // labelX16
            // 
            this.labelX16.BackColor = System.Drawing.Color.Transparent;
            this.labelX16.ForeColor = System.Drawing.Color.Red;
            this.labelX16.Location = new System.Drawing.Point(6, 20);
            this.labelX16.Name = "labelX16";
            this.labelX16.Size = new System.Drawing.Size(59, 23);
            this.labelX16.TabIndex = 365;
            this.labelX16.Text = "姓　名";
            // 
            // textBox_phone
            // 
            this.textBox_phone.Border.Class = "TextBoxBorder";
            this.textBox_phone.Location = new System.Drawing.Point(66, 49);
            this.textBox_phone.Name = "textBox_phone";
            this.textBox_phone.Size = new System.Drawing.Size(113, 21);
            this.textBox_phone.TabIndex = 5;
            // 
            // textBox_name
            // 
            this.textBox_name.Border.Class = "TextBoxBorder";
            this.textBox_name.Location = new System.Drawing.Point(67, 21);
            this.textBox_name.Name = "textBox_name";
            this.textBox_name.Size = new System.Drawing.Size(113, 21);
            this.textBox_name.TabIndex = 1;
            // 
            // labelX17
            // 
            this.labelX17.BackColor = System.Drawing.Color.Transparent;
            this.labelX17.ForeColor = System.Drawing.Color.Red;
            this.labelX17.Location = new System.Drawing.Point(5, 49);
            this.labelX17.Name = "labelX17";
            this.labelX17.Size = new System.Drawing.Size(59, 23);
            this.labelX17.TabIndex = 437;
            this.labelX17.Text = "联系电话";
            // 
            // radioButton_boy
            // 
            this.radioButton_boy.AutoSize = true;
            this.radioButton_boy.Checked = true;
            this.radioButton_boy.ForeColor = System.Drawing.SystemColors.ControlText;
            this.radioButton_boy.Location = new System.Drawing.Point(441, 20);
            this.radioButton_boy.Name = "radioButton_boy";
            this.radioButton_boy.Size = new System.Drawing.Size(35, 16);
            this.radioButton_boy.TabIndex = 3;
            this.radioButton_boy.TabStop = true;
            this.radioButton_boy.Text = "男";
            this.radioButton_boy.UseVisualStyleBackColor = true;
            // 
            // dateTime_BIRTHDAY
            // 
            this.dateTime_BIRTHDAY.EditValue = null;
            this.dateTime_BIRTHDAY.Location = new System.Drawing.Point(65, 75);
            this.dateTime_BIRTHDAY.Name = "dateTime_BIRTHDAY";
            this.dateTime_BIRTHDAY.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateTime_BIRTHDAY.Properties.DisplayFormat.FormatString = "yyyy-MM-dd";
            this.dateTime_BIRTHDAY.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dateTime_BIRTHDAY.Properties.EditFormat.FormatString = "yyyy-MM-dd";
            this.dateTime_BIRTHDAY.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dateTime_BIRTHDAY.Properties.Mask.EditMask = "yyyy-MM-dd";
            this.dateTime_BIRTHDAY.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dateTime_BIRTHDAY.Size = new System.Drawing.Size(113, 21);
            this.dateTime_BIRTHDAY.TabIndex = 8;
            // 
            // radioButton_girl
            // 
            this.radioButton_girl.AutoSize = true;
            this.radioButton_girl.ForeColor = System.Drawing.SystemColors.ControlText;
            this.radioButton_girl.Location = new System.Drawing.Point(537, 20);
            this.radioButton_girl.Name = "radioButton_girl";
            this.radioButton_girl.Size = new System.Drawing.Size(35, 16);
            this.radioButton_girl.TabIndex = 4;
            this.radioButton_girl.Text = "女";
            this.radioButton_girl.UseVisualStyleBackColor = true;
            // 
            // labelX18
            // 
            this.labelX18.BackColor = System.Drawing.Color.Transparent;
            this.labelX18.Location = new System.Drawing.Point(7, 76);
            this.labelX18.Name = "labelX18";
            this.labelX18.Size = new System.Drawing.Size(61, 23);
            this.labelX18.TabIndex = 435;
            this.labelX18.Text = "出生日期";
            // 
            // labelX20
            // 
            this.labelX20.BackColor = System.Drawing.Color.Transparent;
            this.labelX20.Location = new System.Drawing.Point(417, 47);
            this.labelX20.Name = "labelX20";
            this.labelX20.Size = new System.Drawing.Size(59, 23);
            this.labelX20.TabIndex = 431;
            this.labelX20.Text = "职　　位";
            // 
            // comboBox_JOB_TITLE
            // 
            this.comboBox_JOB_TITLE.Location = new System.Drawing.Point(478, 48);
            this.comboBox_JOB_TITLE.Name = "comboBox_JOB_TITLE";
            this.comboBox_JOB_TITLE.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.comboBox_JOB_TITLE.Properties.Appearance.Options.UseBackColor = true;
            this.comboBox_JOB_TITLE.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(247, 245, 241);
            this.comboBox_JOB_TITLE.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.comboBox_JOB_TITLE.Properties.AppearanceDropDown.BackColor = System.Drawing.Color.FromArgb(247, 245, 241);
            this.comboBox_JOB_TITLE.Properties.AppearanceDropDown.Options.UseBackColor = true;
            this.comboBox_JOB_TITLE.Properties.AppearanceDropDownHeader.BackColor = System.Drawing.Color.FromArgb(247, 245, 241);
            this.comboBox_JOB_TITLE.Properties.AppearanceDropDownHeader.Options.UseBackColor = true;
            this.comboBox_JOB_TITLE.Properties.AppearanceFocused.BackColor = System.Drawing.Color.FromArgb(247, 245, 241);
            this.comboBox_JOB_TITLE.Properties.AppearanceFocused.Options.UseBackColor = true;
            this.comboBox_JOB_TITLE.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.FromArgb(247, 245, 241);
            this.comboBox_JOB_TITLE.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.comboBox_JOB_TITLE.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboBox_JOB_TITLE.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("LINKMAN_JOB_TITLE", "职务ID", 20, DevExpress.Utils.FormatType.None, "", false, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("LINKMAN_JOB_TITLE", " ", 20, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None)});
            this.comboBox_JOB_TITLE.Properties.DisplayMember = "LINKMAN_JOB_TITLE";
            this.comboBox_JOB_TITLE.Properties.NullText = "";
            this.comboBox_JOB_TITLE.Properties.PopupFormMinSize = new System.Drawing.Size(20, 0);
            this.comboBox_JOB_TITLE.Properties.ShowFooter = false;
            this.comboBox_JOB_TITLE.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.comboBox_JOB_TITLE.Properties.ValueMember = "LINKMAN_JOB_TITLE";
            this.comboBox_JOB_TITLE.Size = new System.Drawing.Size(113, 21);
            this.comboBox_JOB_TITLE.TabIndex = 7;
            this.comboBox_JOB_TITLE.ProcessNewValue += new DevExpress.XtraEditors.Controls.ProcessNewValueEventHandler(this.comboBox_JOB_TITLE_ProcessNewValue);
            // 
            // labelX19
            // 
            this.labelX19.BackColor = System.Drawing.Color.Transparent;
            this.labelX19.Location = new System.Drawing.Point(202, 49);
            this.labelX19.Name = "labelX19";
            this.labelX19.Size = new System.Drawing.Size(60, 23);
            this.labelX19.TabIndex = 433;
            this.labelX19.Text = "身 份 证";
            // 
            // panelEx1
            // 
            this.panelEx1.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.panelEx1.Controls.Add(this.buttonX2);
            this.panelEx1.Controls.Add(this.buttonX1);
            this.panelEx1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelEx1.Location = new System.Drawing.Point(0, 253);
            this.panelEx1.Name = "panelEx1";
            this.panelEx1.Size = new System.Drawing.Size(607, 43);
            this.panelEx1.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx1.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx1.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelEx1.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx1.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx1.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx1.Style.GradientAngle = 90;
            this.panelEx1.TabIndex = 365;
            // 
            // buttonX2
            // 
            this.buttonX2.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonX2.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonX2.Image = global::GMIS_Client.Properties.Resources.chexiao;
            this.buttonX2.Location = new System.Drawing.Point(320, 10);
            this.buttonX2.Name = "buttonX2";
            this.buttonX2.Size = new System.Drawing.Size(75, 23);
            this.buttonX2.TabIndex = 98;
            this.buttonX2.Text = "取消(&C)";
            this.buttonX2.Click += new System.EventHandler(this.buttonX2_Click);
            // 
            // buttonX1
            // 
            this.buttonX1.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonX1.Image = global::GMIS_Client.Properties.Resources.Save;
            this.buttonX1.Location = new System.Drawing.Point(212, 10);
            this.buttonX1.Name = "buttonX1";
            this.buttonX1.Size = new System.Drawing.Size(75, 23);
            this.buttonX1.TabIndex = 14;
            this.buttonX1.Text = "保存(&O)";
            this.buttonX1.Click += new System.EventHandler(this.buttonX1_Click);
            // 
            // panelEx3
            // 
            this.panelEx3.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx3.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.panelEx3.Controls.Add(this.lookUpEdit1);
            this.panelEx3.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelEx3.Location = new System.Drawing.Point(0, 0);
            this.panelEx3.Name = "panelEx3";
            this.panelEx3.Size = new System.Drawing.Size(607, 36);
            this.panelEx3.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx3.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx3.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelEx3.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx3.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx3.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx3.Style.GradientAngle = 90;
            this.panelEx3.TabIndex = 512;
            // 
            // lookUpEdit1
            // 
            this.lookUpEdit1.BackColor = System.Drawing.Color.Transparent;
            this.lookUpEdit1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lookUpEdit1.Font = new System.Drawing.Font("黑体", 21.75F, System.Drawing.FontStyle.Bold);
            this.lookUpEdit1.ForeColor = System.Drawing.Color.Blue;
            this.lookUpEdit1.Location = new System.Drawing.Point(0, 0);
            this.lookUpEdit1.Name = "lookUpEdit1";
            this.lookUpEdit1.Size = new System.Drawing.Size(607, 36);
            this.lookUpEdit1.TabIndex = 73;
            this.lookUpEdit1.Text = "新增联系人";
            this.lookUpEdit1.TextAlignment = System.Drawing.StringAlignment.Center;
            // 
            // textBox_NUMBER
            // 
            this.textBox_NUMBER.Border.Class = "TextBoxBorder";
            this.textBox_NUMBER.Location = new System.Drawing.Point(264, 51);
            this.textBox_NUMBER.Name = "textBox_NUMBER";
            this.textBox_NUMBER.Size = new System.Drawing.Size(113, 21);
            this.textBox_NUMBER.TabIndex = 6;
            // 
            // LINKMAN_Add
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.buttonX2;
            this.ClientSize = new System.Drawing.Size(607, 290);
            this.Controls.Add(this.panelEx1);
            this.Controls.Add(this.panelEx2);
            this.Controls.Add(this.panelEx3);
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(615, 324);
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(615, 324);
            this.Name = "LINKMAN_Add";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "联系人新增";
            this.Load += new System.EventHandler(this.LINKMAN_Add_Load);
            this.panelEx2.ResumeLayout(false);
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.look_unit.Properties)).EndInit();
            this.groupPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.comboBox_ZYCD.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox_QQ_NUM.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateTime_BIRTHDAY.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateTime_BIRTHDAY.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBox_JOB_TITLE.Properties)).EndInit();
            this.panelEx1.ResumeLayout(false);
            this.panelEx3.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private DevComponents.DotNetBar.PanelEx panelEx2;
        private DevComponents.DotNetBar.Controls.TextBoxX textBox_name;
        private DevComponents.DotNetBar.LabelX labelX16;
        private DevComponents.DotNetBar.PanelEx panelEx1;
        private DevComponents.DotNetBar.ButtonX buttonX2;
        private DevComponents.DotNetBar.ButtonX buttonX1;
        private System.Windows.Forms.RadioButton radioButton_girl;
        private System.Windows.Forms.RadioButton radioButton_boy;
        private DevExpress.XtraEditors.LookUpEdit comboBox_JOB_TITLE;
        private DevComponents.DotNetBar.LabelX labelX20;
        private DevComponents.DotNetBar.LabelX labelX19;
        private DevExpress.XtraEditors.DateEdit dateTime_BIRTHDAY;
        private DevComponents.DotNetBar.LabelX labelX18;
        private DevComponents.DotNetBar.Controls.TextBoxX textBox_phone;
        private DevComponents.DotNetBar.LabelX labelX17;
        private System.Windows.Forms.GroupBox groupBox4;
        private DevExpress.XtraEditors.CalcEdit textBox_QQ_NUM;
        private DevComponents.DotNetBar.Controls.TextBoxX textBoxX_Email;
        private DevComponents.DotNetBar.LabelX labelX15;
        private DevComponents.DotNetBar.LabelX labelX1;
        private DevComponents.DotNetBar.Controls.TextBoxX textBoxX_msn;
        private DevComponents.DotNetBar.LabelX labelX2;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel1;
        private DevComponents.DotNetBar.Controls.TextBoxX txtRemark;
        private DevExpress.XtraEditors.LookUpEdit comboBox_ZYCD;
        private DevComponents.DotNetBar.LabelX labelX28;
        private DevComponents.DotNetBar.LabelX labelX51;
        private DevExpress.XtraEditors.LookUpEdit look_unit;
        private DevComponents.DotNetBar.PanelEx panelEx3;
        private DevComponents.DotNetBar.LabelX lookUpEdit1;
        private DevComponents.DotNetBar.Controls.TextBoxX textBox_NUMBER;
    }
}
