namespace GMIS_Client.Forms.HC
{
    partial class frmRescueCompleted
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.panelEx1 = new DevComponents.DotNetBar.PanelEx();
            this.lb_Title = new DevComponents.DotNetBar.LabelX();
            this.ck_Modify = new System.Windows.Forms.CheckBox();
            this.lue_RescueBillNum = new DevExpress.XtraEditors.LookUpEdit();
            this.tb_MEMO = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX18 = new DevComponents.DotNetBar.LabelX();
            this.labelX9 = new DevComponents.DotNetBar.LabelX();
            this.de_RESCUEOUTTIME = new DevExpress.XtraEditors.DateEdit();
            this.labelX4 = new DevComponents.DotNetBar.LabelX();
            this.tb_HELPADDRESS = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX7 = new DevComponents.DotNetBar.LabelX();
            this.tb_HELPERTELPHONE = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.tb_HELPER = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX6 = new DevComponents.DotNetBar.LabelX();
            this.labelX5 = new DevComponents.DotNetBar.LabelX();
            this.tb_MemberCode = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX11 = new DevComponents.DotNetBar.LabelX();
            this.lue_RESCUER = new DevExpress.XtraEditors.LookUpEdit();
            this.tb_RESCUEVEHICLEPLATENUMBER = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.tb_VEHICLEPLATENUMBER = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX15 = new DevComponents.DotNetBar.LabelX();
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.labelX3 = new DevComponents.DotNetBar.LabelX();
            this.labelX2 = new DevComponents.DotNetBar.LabelX();
            this.labelX8 = new DevComponents.DotNetBar.LabelX();
            this.labelX10 = new DevComponents.DotNetBar.LabelX();
            this.labelX12 = new DevComponents.DotNetBar.LabelX();
            this.labelX13 = new DevComponents.DotNetBar.LabelX();
            this.labelX14 = new DevComponents.DotNetBar.LabelX();
            this.labelX16 = new DevComponents.DotNetBar.LabelX();
            this.labelX17 = new DevComponents.DotNetBar.LabelX();
            this.labelX19 = new DevComponents.DotNetBar.LabelX();
            this.tb_REPAIRITEM = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.tb_REPAIRACCESSORY = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX20 = new DevComponents.DotNetBar.LabelX();
            this.labelX21 = new DevComponents.DotNetBar.LabelX();
            this.labelX22 = new DevComponents.DotNetBar.LabelX();
            this.labelX23 = new DevComponents.DotNetBar.LabelX();
            this.labelX24 = new DevComponents.DotNetBar.LabelX();
            this.labelX25 = new DevComponents.DotNetBar.LabelX();
            this.tb_SUGGESTION = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.de_ARRIVETIME = new DevExpress.XtraEditors.DateEdit();
            this.de_BACKTIME = new DevExpress.XtraEditors.DateEdit();
            this.se_GOBACKMILES = new DevExpress.XtraEditors.SpinEdit();
            this.se_MANHOURFEE = new DevExpress.XtraEditors.SpinEdit();
            this.se_ACCESSORYFEE = new DevExpress.XtraEditors.SpinEdit();
            this.se_RESCUEOUTFEE = new DevExpress.XtraEditors.SpinEdit();
            this.se_OTHERFEE = new DevExpress.XtraEditors.SpinEdit();
            this.se_TOTALFEE = new DevExpress.XtraEditors.SpinEdit();
            this.cb_ISTOWTRUCK = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.comboItem2 = new DevComponents.Editors.ComboItem();
            this.comboItem3 = new DevComponents.Editors.ComboItem();
            this.se_REPAIRMILES = new DevExpress.XtraEditors.SpinEdit();
            this.de_RESCUECOMPLETEDTIME = new DevExpress.XtraEditors.DateEdit();
            this.cb_OIL = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.comboItem1 = new DevComponents.Editors.ComboItem();
            this.comboItem4 = new DevComponents.Editors.ComboItem();
            this.comboItem5 = new DevComponents.Editors.ComboItem();
            this.comboItem6 = new DevComponents.Editors.ComboItem();
            this.comboItem7 = new DevComponents.Editors.ComboItem();
            this.toolBar = new System.Windows.Forms.ToolStrip();
            this.tsb_Save = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.tsb_Cancel = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.tsb_Close = new System.Windows.Forms.ToolStripButton();
            this.tsb_Print = new System.Windows.Forms.ToolStripButton();
            this.panelEx1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lue_RescueBillNum.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.de_RESCUEOUTTIME.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.de_RESCUEOUTTIME.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lue_RESCUER.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.de_ARRIVETIME.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.de_ARRIVETIME.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.de_BACKTIME.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.de_BACKTIME.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.se_GOBACKMILES.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.se_MANHOURFEE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.se_ACCESSORYFEE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.se_RESCUEOUTFEE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.se_OTHERFEE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.se_TOTALFEE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.se_REPAIRMILES.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.de_RESCUECOMPLETEDTIME.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.de_RESCUECOMPLETEDTIME.Properties)).BeginInit();
            this.toolBar.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelEx1
            // 
            this.panelEx1.CanvasColor = System.Drawing.Color.Transparent;
            this.panelEx1.ColorScheme.ItemDesignTimeBorder = System.Drawing.Color.Black;
            this.panelEx1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.panelEx1.Controls.Add(this.lb_Title);
            this.panelEx1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelEx1.Location = new System.Drawing.Point(0, 39);
            this.panelEx1.Name = "panelEx1";
            this.panelEx1.Size = new System.Drawing.Size(928, 39);
            this.panelEx1.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx1.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx1.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelEx1.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx1.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx1.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx1.Style.GradientAngle = 90;
            this.panelEx1.TabIndex = 521;
            // 
            // lb_Title
            // 
            this.lb_Title.BackColor = System.Drawing.Color.Transparent;
            this.lb_Title.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lb_Title.Font = new System.Drawing.Font("黑体", 21.75F, System.Drawing.FontStyle.Bold);
            this.lb_Title.ForeColor = System.Drawing.Color.Blue;
            this.lb_Title.Location = new System.Drawing.Point(0, 0);
            this.lb_Title.Name = "lb_Title";
            this.lb_Title.SingleLineColor = System.Drawing.Color.Transparent;
            this.lb_Title.Size = new System.Drawing.Size(928, 39);
            this.lb_Title.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2003;
            this.lb_Title.TabIndex = 298;
            this.lb_Title.Text = "救援完成";
            this.lb_Title.TextAlignment = System.Drawing.StringAlignment.Center;
            // 
            // ck_Modify
            // 
            this.ck_Modify.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ck_Modify.AutoSize = true;
            this.ck_Modify.Location = new System.Drawing.Point(847, 12);
            this.ck_Modify.Name = "ck_Modify";
            this.ck_Modify.Size = new System.Drawing.Size(69, 18);
            this.ck_Modify.TabIndex = 307;
            this.ck_Modify.Text = "修改(&M)";
            this.ck_Modify.UseVisualStyleBackColor = true;
            // 
            // lue_RescueBillNum
            // 
            this.lue_RescueBillNum.Location = new System.Drawing.Point(82, 103);
            this.lue_RescueBillNum.Name = "lue_RescueBillNum";
            this.lue_RescueBillNum.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.lue_RescueBillNum.Properties.Appearance.Font = new System.Drawing.Font("宋体", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lue_RescueBillNum.Properties.Appearance.Options.UseBackColor = true;
            this.lue_RescueBillNum.Properties.Appearance.Options.UseFont = true;
            this.lue_RescueBillNum.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(245)))), ((int)(((byte)(241)))));
            this.lue_RescueBillNum.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.lue_RescueBillNum.Properties.AppearanceDropDown.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(245)))), ((int)(((byte)(241)))));
            this.lue_RescueBillNum.Properties.AppearanceDropDown.Options.UseBackColor = true;
            this.lue_RescueBillNum.Properties.AppearanceDropDownHeader.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(245)))), ((int)(((byte)(241)))));
            this.lue_RescueBillNum.Properties.AppearanceDropDownHeader.Options.UseBackColor = true;
            this.lue_RescueBillNum.Properties.AppearanceFocused.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(245)))), ((int)(((byte)(241)))));
            this.lue_RescueBillNum.Properties.AppearanceFocused.Options.UseBackColor = true;
            this.lue_RescueBillNum.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(245)))), ((int)(((byte)(241)))));
            this.lue_RescueBillNum.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.lue_RescueBillNum.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lue_RescueBillNum.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("RESCUEBILLNUM", "救援单号", 20, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("RESCUESTATE_NAME", "状态", 20, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("RESCUESTATE", "救援状态", 20, DevExpress.Utils.FormatType.None, "", false, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("RESCUEGUID", "RESCUEGUID", 20, DevExpress.Utils.FormatType.None, "", false, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("RESCUEREADYGUID", "RESCUEREADYGUID", 20, DevExpress.Utils.FormatType.None, "", false, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None)});
            this.lue_RescueBillNum.Properties.DisplayMember = "RESCUEBILLNUM";
            this.lue_RescueBillNum.Properties.NullText = " ";
            this.lue_RescueBillNum.Properties.PopupFormMinSize = new System.Drawing.Size(15, 0);
            this.lue_RescueBillNum.Properties.PopupWidth = 100;
            this.lue_RescueBillNum.Properties.ShowFooter = false;
            this.lue_RescueBillNum.Properties.ShowHeader = false;
            this.lue_RescueBillNum.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.lue_RescueBillNum.Properties.ValueMember = "RESCUEGUID";
            this.lue_RescueBillNum.Size = new System.Drawing.Size(196, 22);
            this.lue_RescueBillNum.TabIndex = 0;
            // 
            // tb_MEMO
            // 
            this.tb_MEMO.Border.Class = "TextBoxBorder";
            this.tb_MEMO.Font = new System.Drawing.Font("宋体", 10F);
            this.tb_MEMO.Location = new System.Drawing.Point(696, 375);
            this.tb_MEMO.MaxLength = 4000;
            this.tb_MEMO.Multiline = true;
            this.tb_MEMO.Name = "tb_MEMO";
            this.tb_MEMO.Size = new System.Drawing.Size(210, 66);
            this.tb_MEMO.TabIndex = 24;
            // 
            // labelX18
            // 
            this.labelX18.AutoSize = true;
            this.labelX18.BackColor = System.Drawing.Color.Transparent;
            this.labelX18.Location = new System.Drawing.Point(623, 375);
            this.labelX18.Name = "labelX18";
            this.labelX18.Size = new System.Drawing.Size(47, 16);
            this.labelX18.TabIndex = 562;
            this.labelX18.Text = "备注：";
            // 
            // labelX9
            // 
            this.labelX9.AutoSize = true;
            this.labelX9.BackColor = System.Drawing.Color.Transparent;
            this.labelX9.Location = new System.Drawing.Point(311, 231);
            this.labelX9.Name = "labelX9";
            this.labelX9.Size = new System.Drawing.Size(74, 16);
            this.labelX9.TabIndex = 561;
            this.labelX9.Text = "到达时间：";
            // 
            // de_RESCUEOUTTIME
            // 
            this.de_RESCUEOUTTIME.EditValue = null;
            this.de_RESCUEOUTTIME.Enabled = false;
            this.de_RESCUEOUTTIME.Location = new System.Drawing.Point(397, 195);
            this.de_RESCUEOUTTIME.Name = "de_RESCUEOUTTIME";
            this.de_RESCUEOUTTIME.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.de_RESCUEOUTTIME.Properties.DisplayFormat.FormatString = "yyyy-MM-dd HH:mm:ss";
            this.de_RESCUEOUTTIME.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.de_RESCUEOUTTIME.Properties.EditFormat.FormatString = "yyyy-MM-dd HH:mm:ss";
            this.de_RESCUEOUTTIME.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.de_RESCUEOUTTIME.Properties.Mask.EditMask = "yyyy-MM-dd HH:mm:ss";
            this.de_RESCUEOUTTIME.Properties.NullText = "请选择";
            this.de_RESCUEOUTTIME.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.de_RESCUEOUTTIME.Size = new System.Drawing.Size(196, 21);
            this.de_RESCUEOUTTIME.TabIndex = 13;
            // 
            // labelX4
            // 
            this.labelX4.AutoSize = true;
            this.labelX4.BackColor = System.Drawing.Color.Transparent;
            this.labelX4.Location = new System.Drawing.Point(311, 200);
            this.labelX4.Name = "labelX4";
            this.labelX4.Size = new System.Drawing.Size(74, 16);
            this.labelX4.TabIndex = 560;
            this.labelX4.Text = "出车时间：";
            // 
            // tb_HELPADDRESS
            // 
            this.tb_HELPADDRESS.Border.Class = "TextBoxBorder";
            this.tb_HELPADDRESS.Font = new System.Drawing.Font("宋体", 10F);
            this.tb_HELPADDRESS.Location = new System.Drawing.Point(82, 226);
            this.tb_HELPADDRESS.Name = "tb_HELPADDRESS";
            this.tb_HELPADDRESS.ReadOnly = true;
            this.tb_HELPADDRESS.Size = new System.Drawing.Size(196, 21);
            this.tb_HELPADDRESS.TabIndex = 4;
            // 
            // labelX7
            // 
            this.labelX7.AutoSize = true;
            this.labelX7.BackColor = System.Drawing.Color.Transparent;
            this.labelX7.Location = new System.Drawing.Point(12, 231);
            this.labelX7.Name = "labelX7";
            this.labelX7.Size = new System.Drawing.Size(74, 16);
            this.labelX7.TabIndex = 559;
            this.labelX7.Text = "求助地点：";
            // 
            // tb_HELPERTELPHONE
            // 
            this.tb_HELPERTELPHONE.Border.Class = "TextBoxBorder";
            this.tb_HELPERTELPHONE.Font = new System.Drawing.Font("宋体", 10F);
            this.tb_HELPERTELPHONE.Location = new System.Drawing.Point(82, 195);
            this.tb_HELPERTELPHONE.Name = "tb_HELPERTELPHONE";
            this.tb_HELPERTELPHONE.ReadOnly = true;
            this.tb_HELPERTELPHONE.Size = new System.Drawing.Size(196, 21);
            this.tb_HELPERTELPHONE.TabIndex = 3;
            // 
            // tb_HELPER
            // 
            this.tb_HELPER.Border.Class = "TextBoxBorder";
            this.tb_HELPER.Font = new System.Drawing.Font("宋体", 10F);
            this.tb_HELPER.Location = new System.Drawing.Point(82, 164);
            this.tb_HELPER.Name = "tb_HELPER";
            this.tb_HELPER.ReadOnly = true;
            this.tb_HELPER.Size = new System.Drawing.Size(196, 21);
            this.tb_HELPER.TabIndex = 2;
            // 
            // labelX6
            // 
            this.labelX6.AutoSize = true;
            this.labelX6.BackColor = System.Drawing.Color.Transparent;
            this.labelX6.Location = new System.Drawing.Point(12, 200);
            this.labelX6.Name = "labelX6";
            this.labelX6.Size = new System.Drawing.Size(74, 16);
            this.labelX6.TabIndex = 558;
            this.labelX6.Text = "联系电话：";
            // 
            // labelX5
            // 
            this.labelX5.AutoSize = true;
            this.labelX5.BackColor = System.Drawing.Color.Transparent;
            this.labelX5.Location = new System.Drawing.Point(12, 169);
            this.labelX5.Name = "labelX5";
            this.labelX5.Size = new System.Drawing.Size(61, 16);
            this.labelX5.TabIndex = 557;
            this.labelX5.Text = "求助者：";
            // 
            // tb_MemberCode
            // 
            this.tb_MemberCode.Border.Class = "TextBoxBorder";
            this.tb_MemberCode.Font = new System.Drawing.Font("宋体", 10F);
            this.tb_MemberCode.Location = new System.Drawing.Point(397, 102);
            this.tb_MemberCode.Name = "tb_MemberCode";
            this.tb_MemberCode.ReadOnly = true;
            this.tb_MemberCode.Size = new System.Drawing.Size(196, 21);
            this.tb_MemberCode.TabIndex = 10;
            // 
            // labelX11
            // 
            this.labelX11.AutoSize = true;
            this.labelX11.BackColor = System.Drawing.Color.Transparent;
            this.labelX11.Location = new System.Drawing.Point(311, 107);
            this.labelX11.Name = "labelX11";
            this.labelX11.Size = new System.Drawing.Size(74, 16);
            this.labelX11.TabIndex = 556;
            this.labelX11.Text = "会员卡号：";
            // 
            // lue_RESCUER
            // 
            this.lue_RESCUER.Enabled = false;
            this.lue_RESCUER.Location = new System.Drawing.Point(397, 162);
            this.lue_RESCUER.Name = "lue_RESCUER";
            this.lue_RESCUER.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lue_RESCUER.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("USER_NAME", "姓名", 20, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near, DevExpress.Data.ColumnSortOrder.None),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("USER_NUMBER", "编号", 20, DevExpress.Utils.FormatType.None, "", false, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("USER_PHONE_NUMBER", "联系电话", 74, DevExpress.Utils.FormatType.None, "", false, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None)});
            this.lue_RESCUER.Properties.DisplayMember = "USER_NAME";
            this.lue_RESCUER.Properties.MultiColumnsLookup = "USER_NAME,USER_PY_NAME";
            this.lue_RESCUER.Properties.NullText = "请选择";
            this.lue_RESCUER.Properties.PopupWidth = 100;
            this.lue_RESCUER.Properties.ShowFooter = false;
            this.lue_RESCUER.Properties.ShowHeader = false;
            this.lue_RESCUER.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.lue_RESCUER.Properties.ValueMember = "USER_ID";
            this.lue_RESCUER.Size = new System.Drawing.Size(196, 21);
            this.lue_RESCUER.TabIndex = 12;
            // 
            // tb_RESCUEVEHICLEPLATENUMBER
            // 
            this.tb_RESCUEVEHICLEPLATENUMBER.Border.Class = "TextBoxBorder";
            this.tb_RESCUEVEHICLEPLATENUMBER.Font = new System.Drawing.Font("宋体", 10F);
            this.tb_RESCUEVEHICLEPLATENUMBER.Location = new System.Drawing.Point(397, 133);
            this.tb_RESCUEVEHICLEPLATENUMBER.Name = "tb_RESCUEVEHICLEPLATENUMBER";
            this.tb_RESCUEVEHICLEPLATENUMBER.ReadOnly = true;
            this.tb_RESCUEVEHICLEPLATENUMBER.Size = new System.Drawing.Size(196, 21);
            this.tb_RESCUEVEHICLEPLATENUMBER.TabIndex = 11;
            // 
            // tb_VEHICLEPLATENUMBER
            // 
            this.tb_VEHICLEPLATENUMBER.Border.Class = "TextBoxBorder";
            this.tb_VEHICLEPLATENUMBER.Font = new System.Drawing.Font("宋体", 10F);
            this.tb_VEHICLEPLATENUMBER.Location = new System.Drawing.Point(82, 133);
            this.tb_VEHICLEPLATENUMBER.Name = "tb_VEHICLEPLATENUMBER";
            this.tb_VEHICLEPLATENUMBER.ReadOnly = true;
            this.tb_VEHICLEPLATENUMBER.Size = new System.Drawing.Size(196, 21);
            this.tb_VEHICLEPLATENUMBER.TabIndex = 1;
            // 
            // labelX15
            // 
            this.labelX15.AutoSize = true;
            this.labelX15.BackColor = System.Drawing.Color.Transparent;
            this.labelX15.Location = new System.Drawing.Point(311, 169);
            this.labelX15.Name = "labelX15";
            this.labelX15.Size = new System.Drawing.Size(74, 16);
            this.labelX15.TabIndex = 555;
            this.labelX15.Text = "救援人员：";
            // 
            // labelX1
            // 
            this.labelX1.AutoSize = true;
            this.labelX1.BackColor = System.Drawing.Color.Transparent;
            this.labelX1.Location = new System.Drawing.Point(12, 107);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new System.Drawing.Size(74, 16);
            this.labelX1.TabIndex = 553;
            this.labelX1.Text = "救援单号：";
            // 
            // labelX3
            // 
            this.labelX3.AutoSize = true;
            this.labelX3.BackColor = System.Drawing.Color.Transparent;
            this.labelX3.Location = new System.Drawing.Point(311, 138);
            this.labelX3.Name = "labelX3";
            this.labelX3.Size = new System.Drawing.Size(74, 16);
            this.labelX3.TabIndex = 552;
            this.labelX3.Text = "救援车号：";
            // 
            // labelX2
            // 
            this.labelX2.AutoSize = true;
            this.labelX2.BackColor = System.Drawing.Color.Transparent;
            this.labelX2.Location = new System.Drawing.Point(12, 138);
            this.labelX2.Name = "labelX2";
            this.labelX2.Size = new System.Drawing.Size(61, 16);
            this.labelX2.TabIndex = 554;
            this.labelX2.Text = "车牌号：";
            // 
            // labelX8
            // 
            this.labelX8.AutoSize = true;
            this.labelX8.BackColor = System.Drawing.Color.Transparent;
            this.labelX8.Location = new System.Drawing.Point(311, 262);
            this.labelX8.Name = "labelX8";
            this.labelX8.Size = new System.Drawing.Size(74, 16);
            this.labelX8.TabIndex = 561;
            this.labelX8.Text = "回厂时间：";
            // 
            // labelX10
            // 
            this.labelX10.AutoSize = true;
            this.labelX10.BackColor = System.Drawing.Color.Transparent;
            this.labelX10.Location = new System.Drawing.Point(311, 293);
            this.labelX10.Name = "labelX10";
            this.labelX10.Size = new System.Drawing.Size(74, 16);
            this.labelX10.TabIndex = 561;
            this.labelX10.Text = "往返里程：";
            // 
            // labelX12
            // 
            this.labelX12.AutoSize = true;
            this.labelX12.BackColor = System.Drawing.Color.Transparent;
            this.labelX12.Location = new System.Drawing.Point(311, 324);
            this.labelX12.Name = "labelX12";
            this.labelX12.Size = new System.Drawing.Size(74, 16);
            this.labelX12.TabIndex = 561;
            this.labelX12.Text = "拖车保障：";
            // 
            // labelX13
            // 
            this.labelX13.AutoSize = true;
            this.labelX13.BackColor = System.Drawing.Color.Transparent;
            this.labelX13.Location = new System.Drawing.Point(311, 355);
            this.labelX13.Name = "labelX13";
            this.labelX13.Size = new System.Drawing.Size(47, 16);
            this.labelX13.TabIndex = 561;
            this.labelX13.Text = "油量：";
            // 
            // labelX14
            // 
            this.labelX14.AutoSize = true;
            this.labelX14.BackColor = System.Drawing.Color.Transparent;
            this.labelX14.Location = new System.Drawing.Point(311, 391);
            this.labelX14.Name = "labelX14";
            this.labelX14.Size = new System.Drawing.Size(74, 16);
            this.labelX14.TabIndex = 561;
            this.labelX14.Text = "维修里程：";
            // 
            // labelX16
            // 
            this.labelX16.AutoSize = true;
            this.labelX16.BackColor = System.Drawing.Color.Transparent;
            this.labelX16.Location = new System.Drawing.Point(311, 425);
            this.labelX16.Name = "labelX16";
            this.labelX16.Size = new System.Drawing.Size(74, 16);
            this.labelX16.TabIndex = 561;
            this.labelX16.Text = "完成时间：";
            // 
            // labelX17
            // 
            this.labelX17.AutoSize = true;
            this.labelX17.BackColor = System.Drawing.Color.Transparent;
            this.labelX17.Location = new System.Drawing.Point(623, 106);
            this.labelX17.Name = "labelX17";
            this.labelX17.Size = new System.Drawing.Size(74, 16);
            this.labelX17.TabIndex = 561;
            this.labelX17.Text = "维修项目：";
            // 
            // labelX19
            // 
            this.labelX19.AutoSize = true;
            this.labelX19.BackColor = System.Drawing.Color.Transparent;
            this.labelX19.Location = new System.Drawing.Point(623, 200);
            this.labelX19.Name = "labelX19";
            this.labelX19.Size = new System.Drawing.Size(74, 16);
            this.labelX19.TabIndex = 561;
            this.labelX19.Text = "维修材料：";
            // 
            // tb_REPAIRITEM
            // 
            this.tb_REPAIRITEM.Border.Class = "TextBoxBorder";
            this.tb_REPAIRITEM.Font = new System.Drawing.Font("宋体", 10F);
            this.tb_REPAIRITEM.Location = new System.Drawing.Point(696, 106);
            this.tb_REPAIRITEM.MaxLength = 4000;
            this.tb_REPAIRITEM.Multiline = true;
            this.tb_REPAIRITEM.Name = "tb_REPAIRITEM";
            this.tb_REPAIRITEM.Size = new System.Drawing.Size(210, 79);
            this.tb_REPAIRITEM.TabIndex = 21;
            // 
            // tb_REPAIRACCESSORY
            // 
            this.tb_REPAIRACCESSORY.Border.Class = "TextBoxBorder";
            this.tb_REPAIRACCESSORY.Font = new System.Drawing.Font("宋体", 10F);
            this.tb_REPAIRACCESSORY.Location = new System.Drawing.Point(696, 200);
            this.tb_REPAIRACCESSORY.MaxLength = 4000;
            this.tb_REPAIRACCESSORY.Multiline = true;
            this.tb_REPAIRACCESSORY.Name = "tb_REPAIRACCESSORY";
            this.tb_REPAIRACCESSORY.Size = new System.Drawing.Size(210, 73);
            this.tb_REPAIRACCESSORY.TabIndex = 22;
            // 
            // labelX20
            // 
            this.labelX20.AutoSize = true;
            this.labelX20.BackColor = System.Drawing.Color.Transparent;
            this.labelX20.Location = new System.Drawing.Point(12, 262);
            this.labelX20.Name = "labelX20";
            this.labelX20.Size = new System.Drawing.Size(61, 16);
            this.labelX20.TabIndex = 561;
            this.labelX20.Text = "工时费：";
            // 
            // labelX21
            // 
            this.labelX21.AutoSize = true;
            this.labelX21.BackColor = System.Drawing.Color.Transparent;
            this.labelX21.Location = new System.Drawing.Point(12, 293);
            this.labelX21.Name = "labelX21";
            this.labelX21.Size = new System.Drawing.Size(61, 16);
            this.labelX21.TabIndex = 561;
            this.labelX21.Text = "材料费：";
            // 
            // labelX22
            // 
            this.labelX22.AutoSize = true;
            this.labelX22.BackColor = System.Drawing.Color.Transparent;
            this.labelX22.Location = new System.Drawing.Point(12, 324);
            this.labelX22.Name = "labelX22";
            this.labelX22.Size = new System.Drawing.Size(61, 16);
            this.labelX22.TabIndex = 561;
            this.labelX22.Text = "出车费：";
            // 
            // labelX23
            // 
            this.labelX23.AutoSize = true;
            this.labelX23.BackColor = System.Drawing.Color.Transparent;
            this.labelX23.Location = new System.Drawing.Point(12, 355);
            this.labelX23.Name = "labelX23";
            this.labelX23.Size = new System.Drawing.Size(61, 16);
            this.labelX23.TabIndex = 561;
            this.labelX23.Text = "其他费：";
            // 
            // labelX24
            // 
            this.labelX24.AutoSize = true;
            this.labelX24.BackColor = System.Drawing.Color.Transparent;
            this.labelX24.Location = new System.Drawing.Point(12, 386);
            this.labelX24.Name = "labelX24";
            this.labelX24.Size = new System.Drawing.Size(74, 16);
            this.labelX24.TabIndex = 561;
            this.labelX24.Text = "费用合计：";
            // 
            // labelX25
            // 
            this.labelX25.AutoSize = true;
            this.labelX25.BackColor = System.Drawing.Color.Transparent;
            this.labelX25.Location = new System.Drawing.Point(623, 293);
            this.labelX25.Name = "labelX25";
            this.labelX25.Size = new System.Drawing.Size(74, 16);
            this.labelX25.TabIndex = 562;
            this.labelX25.Text = "客户意见：";
            // 
            // tb_SUGGESTION
            // 
            this.tb_SUGGESTION.Border.Class = "TextBoxBorder";
            this.tb_SUGGESTION.Font = new System.Drawing.Font("宋体", 10F);
            this.tb_SUGGESTION.Location = new System.Drawing.Point(696, 291);
            this.tb_SUGGESTION.MaxLength = 4000;
            this.tb_SUGGESTION.Multiline = true;
            this.tb_SUGGESTION.Name = "tb_SUGGESTION";
            this.tb_SUGGESTION.Size = new System.Drawing.Size(210, 66);
            this.tb_SUGGESTION.TabIndex = 23;
            // 
            // de_ARRIVETIME
            // 
            this.de_ARRIVETIME.EditValue = null;
            this.de_ARRIVETIME.Location = new System.Drawing.Point(397, 226);
            this.de_ARRIVETIME.Name = "de_ARRIVETIME";
            this.de_ARRIVETIME.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.de_ARRIVETIME.Properties.DisplayFormat.FormatString = "yyyy-MM-dd HH:mm:ss";
            this.de_ARRIVETIME.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.de_ARRIVETIME.Properties.EditFormat.FormatString = "yyyy-MM-dd HH:mm:ss";
            this.de_ARRIVETIME.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.de_ARRIVETIME.Properties.Mask.EditMask = "yyyy-MM-dd HH:mm:ss";
            this.de_ARRIVETIME.Properties.NullText = "请选择";
            this.de_ARRIVETIME.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.de_ARRIVETIME.Size = new System.Drawing.Size(196, 21);
            this.de_ARRIVETIME.TabIndex = 14;
            // 
            // de_BACKTIME
            // 
            this.de_BACKTIME.EditValue = null;
            this.de_BACKTIME.Location = new System.Drawing.Point(397, 257);
            this.de_BACKTIME.Name = "de_BACKTIME";
            this.de_BACKTIME.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.de_BACKTIME.Properties.DisplayFormat.FormatString = "yyyy-MM-dd HH:mm:ss";
            this.de_BACKTIME.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.de_BACKTIME.Properties.EditFormat.FormatString = "yyyy-MM-dd HH:mm:ss";
            this.de_BACKTIME.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.de_BACKTIME.Properties.Mask.EditMask = "yyyy-MM-dd HH:mm:ss";
            this.de_BACKTIME.Properties.NullText = "请选择";
            this.de_BACKTIME.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.de_BACKTIME.Size = new System.Drawing.Size(196, 21);
            this.de_BACKTIME.TabIndex = 15;
            // 
            // se_GOBACKMILES
            // 
            this.se_GOBACKMILES.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.se_GOBACKMILES.Location = new System.Drawing.Point(397, 288);
            this.se_GOBACKMILES.Name = "se_GOBACKMILES";
            this.se_GOBACKMILES.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.se_GOBACKMILES.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.se_GOBACKMILES.Size = new System.Drawing.Size(196, 21);
            this.se_GOBACKMILES.TabIndex = 16;
            // 
            // se_MANHOURFEE
            // 
            this.se_MANHOURFEE.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.se_MANHOURFEE.Location = new System.Drawing.Point(82, 257);
            this.se_MANHOURFEE.Name = "se_MANHOURFEE";
            this.se_MANHOURFEE.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.se_MANHOURFEE.Properties.DisplayFormat.FormatString = "c2";
            this.se_MANHOURFEE.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.se_MANHOURFEE.Size = new System.Drawing.Size(196, 21);
            this.se_MANHOURFEE.TabIndex = 5;
            // 
            // se_ACCESSORYFEE
            // 
            this.se_ACCESSORYFEE.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.se_ACCESSORYFEE.Location = new System.Drawing.Point(82, 288);
            this.se_ACCESSORYFEE.Name = "se_ACCESSORYFEE";
            this.se_ACCESSORYFEE.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.se_ACCESSORYFEE.Properties.DisplayFormat.FormatString = "c2";
            this.se_ACCESSORYFEE.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.se_ACCESSORYFEE.Size = new System.Drawing.Size(196, 21);
            this.se_ACCESSORYFEE.TabIndex = 6;
            // 
            // se_RESCUEOUTFEE
            // 
            this.se_RESCUEOUTFEE.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.se_RESCUEOUTFEE.Location = new System.Drawing.Point(82, 319);
            this.se_RESCUEOUTFEE.Name = "se_RESCUEOUTFEE";
            this.se_RESCUEOUTFEE.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.se_RESCUEOUTFEE.Properties.DisplayFormat.FormatString = "c2";
            this.se_RESCUEOUTFEE.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.se_RESCUEOUTFEE.Size = new System.Drawing.Size(196, 21);
            this.se_RESCUEOUTFEE.TabIndex = 7;
            // 
            // se_OTHERFEE
            // 
            this.se_OTHERFEE.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.se_OTHERFEE.Location = new System.Drawing.Point(82, 350);
            this.se_OTHERFEE.Name = "se_OTHERFEE";
            this.se_OTHERFEE.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.se_OTHERFEE.Properties.DisplayFormat.FormatString = "c2";
            this.se_OTHERFEE.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.se_OTHERFEE.Size = new System.Drawing.Size(196, 21);
            this.se_OTHERFEE.TabIndex = 8;
            // 
            // se_TOTALFEE
            // 
            this.se_TOTALFEE.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.se_TOTALFEE.Enabled = false;
            this.se_TOTALFEE.Location = new System.Drawing.Point(82, 381);
            this.se_TOTALFEE.Name = "se_TOTALFEE";
            this.se_TOTALFEE.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.se_TOTALFEE.Properties.DisplayFormat.FormatString = "c2";
            this.se_TOTALFEE.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.se_TOTALFEE.Size = new System.Drawing.Size(196, 21);
            this.se_TOTALFEE.TabIndex = 9;
            // 
            // cb_ISTOWTRUCK
            // 
            this.cb_ISTOWTRUCK.DisplayMember = "Text";
            this.cb_ISTOWTRUCK.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cb_ISTOWTRUCK.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_ISTOWTRUCK.FormattingEnabled = true;
            this.cb_ISTOWTRUCK.ItemHeight = 14;
            this.cb_ISTOWTRUCK.Items.AddRange(new object[] {
            this.comboItem2,
            this.comboItem3});
            this.cb_ISTOWTRUCK.Location = new System.Drawing.Point(397, 320);
            this.cb_ISTOWTRUCK.Name = "cb_ISTOWTRUCK";
            this.cb_ISTOWTRUCK.Size = new System.Drawing.Size(196, 20);
            this.cb_ISTOWTRUCK.TabIndex = 17;
            // 
            // comboItem2
            // 
            this.comboItem2.Text = "有";
            // 
            // comboItem3
            // 
            this.comboItem3.Text = "无";
            // 
            // se_REPAIRMILES
            // 
            this.se_REPAIRMILES.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.se_REPAIRMILES.Location = new System.Drawing.Point(397, 386);
            this.se_REPAIRMILES.Name = "se_REPAIRMILES";
            this.se_REPAIRMILES.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.se_REPAIRMILES.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.se_REPAIRMILES.Size = new System.Drawing.Size(196, 21);
            this.se_REPAIRMILES.TabIndex = 19;
            // 
            // de_RESCUECOMPLETEDTIME
            // 
            this.de_RESCUECOMPLETEDTIME.EditValue = null;
            this.de_RESCUECOMPLETEDTIME.Location = new System.Drawing.Point(397, 420);
            this.de_RESCUECOMPLETEDTIME.Name = "de_RESCUECOMPLETEDTIME";
            this.de_RESCUECOMPLETEDTIME.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.de_RESCUECOMPLETEDTIME.Properties.DisplayFormat.FormatString = "yyyy-MM-dd HH:mm:ss";
            this.de_RESCUECOMPLETEDTIME.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.de_RESCUECOMPLETEDTIME.Properties.EditFormat.FormatString = "yyyy-MM-dd HH:mm:ss";
            this.de_RESCUECOMPLETEDTIME.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.de_RESCUECOMPLETEDTIME.Properties.Mask.EditMask = "yyyy-MM-dd HH:mm:ss";
            this.de_RESCUECOMPLETEDTIME.Properties.NullText = "请选择";
            this.de_RESCUECOMPLETEDTIME.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.de_RESCUECOMPLETEDTIME.Size = new System.Drawing.Size(196, 21);
            this.de_RESCUECOMPLETEDTIME.TabIndex = 20;
            // 
            // cb_OIL
            // 
            this.cb_OIL.DisplayMember = "Text";
            this.cb_OIL.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cb_OIL.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_OIL.FormattingEnabled = true;
            this.cb_OIL.ItemHeight = 14;
            this.cb_OIL.Items.AddRange(new object[] {
            this.comboItem1,
            this.comboItem4,
            this.comboItem5,
            this.comboItem6,
            this.comboItem7});
            this.cb_OIL.Location = new System.Drawing.Point(397, 351);
            this.cb_OIL.Name = "cb_OIL";
            this.cb_OIL.Size = new System.Drawing.Size(196, 20);
            this.cb_OIL.TabIndex = 18;
            // 
            // comboItem1
            // 
            this.comboItem1.Text = "空";
            // 
            // comboItem4
            // 
            this.comboItem4.Text = "1/4";
            // 
            // comboItem5
            // 
            this.comboItem5.Text = "1/2";
            // 
            // comboItem6
            // 
            this.comboItem6.Text = "3/4";
            // 
            // comboItem7
            // 
            this.comboItem7.Text = "满格";
            // 
            // toolBar
            // 
            this.toolBar.BackColor = System.Drawing.Color.Transparent;
            this.toolBar.Font = new System.Drawing.Font("Tahoma", 10F);
            this.toolBar.ImageScalingSize = new System.Drawing.Size(32, 32);
            this.toolBar.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsb_Save,
            this.toolStripSeparator2,
            this.tsb_Cancel,
            this.toolStripSeparator3,
            this.tsb_Print,
            this.toolStripSeparator4,
            this.tsb_Close});
            this.toolBar.Location = new System.Drawing.Point(0, 0);
            this.toolBar.Name = "toolBar";
            this.toolBar.Size = new System.Drawing.Size(928, 39);
            this.toolBar.TabIndex = 563;
            this.toolBar.Text = "工具栏";
            // 
            // tsb_Save
            // 
            this.tsb_Save.Image = global::GMIS_Client.Properties.Resources.保存32;
            this.tsb_Save.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsb_Save.Name = "tsb_Save";
            this.tsb_Save.Size = new System.Drawing.Size(72, 36);
            this.tsb_Save.Text = "保存";
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 39);
            // 
            // tsb_Cancel
            // 
            this.tsb_Cancel.Image = global::GMIS_Client.Properties.Resources.取消;
            this.tsb_Cancel.ImageTransparentColor = System.Drawing.Color.White;
            this.tsb_Cancel.Name = "tsb_Cancel";
            this.tsb_Cancel.Size = new System.Drawing.Size(100, 36);
            this.tsb_Cancel.Text = "取消完成";
            this.tsb_Cancel.ToolTipText = "取消完成";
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
            // tsb_Close
            // 
            this.tsb_Close.Image = global::GMIS_Client.Properties.Resources.close;
            this.tsb_Close.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsb_Close.Name = "tsb_Close";
            this.tsb_Close.Size = new System.Drawing.Size(72, 36);
            this.tsb_Close.Text = "关闭";
            // 
            // tsb_Print
            // 
            this.tsb_Print.Image = global::GMIS_Client.Properties.Resources.打印;
            this.tsb_Print.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsb_Print.Name = "tsb_Print";
            this.tsb_Print.Size = new System.Drawing.Size(90, 36);
            this.tsb_Print.Text = "打印(&P)";
            // 
            // frmRescueCompleted
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(928, 492);
            this.Controls.Add(this.ck_Modify);
            this.Controls.Add(this.cb_OIL);
            this.Controls.Add(this.cb_ISTOWTRUCK);
            this.Controls.Add(this.de_ARRIVETIME);
            this.Controls.Add(this.de_BACKTIME);
            this.Controls.Add(this.de_RESCUECOMPLETEDTIME);
            this.Controls.Add(this.se_TOTALFEE);
            this.Controls.Add(this.se_OTHERFEE);
            this.Controls.Add(this.se_RESCUEOUTFEE);
            this.Controls.Add(this.se_ACCESSORYFEE);
            this.Controls.Add(this.se_MANHOURFEE);
            this.Controls.Add(this.se_REPAIRMILES);
            this.Controls.Add(this.se_GOBACKMILES);
            this.Controls.Add(this.lue_RescueBillNum);
            this.Controls.Add(this.tb_REPAIRACCESSORY);
            this.Controls.Add(this.tb_REPAIRITEM);
            this.Controls.Add(this.tb_SUGGESTION);
            this.Controls.Add(this.labelX25);
            this.Controls.Add(this.tb_MEMO);
            this.Controls.Add(this.labelX18);
            this.Controls.Add(this.labelX24);
            this.Controls.Add(this.labelX23);
            this.Controls.Add(this.labelX22);
            this.Controls.Add(this.labelX21);
            this.Controls.Add(this.labelX20);
            this.Controls.Add(this.labelX19);
            this.Controls.Add(this.labelX17);
            this.Controls.Add(this.labelX16);
            this.Controls.Add(this.labelX14);
            this.Controls.Add(this.labelX13);
            this.Controls.Add(this.labelX12);
            this.Controls.Add(this.labelX10);
            this.Controls.Add(this.labelX8);
            this.Controls.Add(this.labelX9);
            this.Controls.Add(this.de_RESCUEOUTTIME);
            this.Controls.Add(this.labelX4);
            this.Controls.Add(this.tb_HELPADDRESS);
            this.Controls.Add(this.labelX7);
            this.Controls.Add(this.tb_HELPERTELPHONE);
            this.Controls.Add(this.tb_HELPER);
            this.Controls.Add(this.labelX6);
            this.Controls.Add(this.labelX5);
            this.Controls.Add(this.tb_MemberCode);
            this.Controls.Add(this.labelX11);
            this.Controls.Add(this.lue_RESCUER);
            this.Controls.Add(this.tb_RESCUEVEHICLEPLATENUMBER);
            this.Controls.Add(this.tb_VEHICLEPLATENUMBER);
            this.Controls.Add(this.labelX15);
            this.Controls.Add(this.labelX1);
            this.Controls.Add(this.labelX3);
            this.Controls.Add(this.labelX2);
            this.Controls.Add(this.panelEx1);
            this.Controls.Add(this.toolBar);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.LookAndFeel.SkinName = "Blue";
            this.LookAndFeel.UseDefaultLookAndFeel = false;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmRescueCompleted";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "救援完成";
            this.Load += new System.EventHandler(this.frmRescueCompletedcs_Load);
            this.panelEx1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.lue_RescueBillNum.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.de_RESCUEOUTTIME.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.de_RESCUEOUTTIME.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lue_RESCUER.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.de_ARRIVETIME.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.de_ARRIVETIME.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.de_BACKTIME.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.de_BACKTIME.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.se_GOBACKMILES.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.se_MANHOURFEE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.se_ACCESSORYFEE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.se_RESCUEOUTFEE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.se_OTHERFEE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.se_TOTALFEE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.se_REPAIRMILES.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.de_RESCUECOMPLETEDTIME.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.de_RESCUECOMPLETEDTIME.Properties)).EndInit();
            this.toolBar.ResumeLayout(false);
            this.toolBar.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevComponents.DotNetBar.PanelEx panelEx1;
        public System.Windows.Forms.CheckBox ck_Modify;
        private DevComponents.DotNetBar.LabelX lb_Title;
        private DevExpress.XtraEditors.LookUpEdit lue_RescueBillNum;
        private DevComponents.DotNetBar.Controls.TextBoxX tb_MEMO;
        private DevComponents.DotNetBar.LabelX labelX18;
        private DevComponents.DotNetBar.LabelX labelX9;
        private DevExpress.XtraEditors.DateEdit de_RESCUEOUTTIME;
        private DevComponents.DotNetBar.LabelX labelX4;
        private DevComponents.DotNetBar.Controls.TextBoxX tb_HELPADDRESS;
        private DevComponents.DotNetBar.LabelX labelX7;
        private DevComponents.DotNetBar.Controls.TextBoxX tb_HELPERTELPHONE;
        private DevComponents.DotNetBar.Controls.TextBoxX tb_HELPER;
        private DevComponents.DotNetBar.LabelX labelX6;
        private DevComponents.DotNetBar.LabelX labelX5;
        private DevComponents.DotNetBar.Controls.TextBoxX tb_MemberCode;
        private DevComponents.DotNetBar.LabelX labelX11;
        private DevExpress.XtraEditors.LookUpEdit lue_RESCUER;
        private DevComponents.DotNetBar.Controls.TextBoxX tb_RESCUEVEHICLEPLATENUMBER;
        private DevComponents.DotNetBar.Controls.TextBoxX tb_VEHICLEPLATENUMBER;
        private DevComponents.DotNetBar.LabelX labelX15;
        private DevComponents.DotNetBar.LabelX labelX1;
        private DevComponents.DotNetBar.LabelX labelX3;
        private DevComponents.DotNetBar.LabelX labelX2;
        private DevComponents.DotNetBar.LabelX labelX8;
        private DevComponents.DotNetBar.LabelX labelX10;
        private DevComponents.DotNetBar.LabelX labelX12;
        private DevComponents.DotNetBar.LabelX labelX13;
        private DevComponents.DotNetBar.LabelX labelX14;
        private DevComponents.DotNetBar.LabelX labelX16;
        private DevComponents.DotNetBar.LabelX labelX17;
        private DevComponents.DotNetBar.LabelX labelX19;
        private DevComponents.DotNetBar.Controls.TextBoxX tb_REPAIRITEM;
        private DevComponents.DotNetBar.Controls.TextBoxX tb_REPAIRACCESSORY;
        private DevComponents.DotNetBar.LabelX labelX20;
        private DevComponents.DotNetBar.LabelX labelX21;
        private DevComponents.DotNetBar.LabelX labelX22;
        private DevComponents.DotNetBar.LabelX labelX23;
        private DevComponents.DotNetBar.LabelX labelX24;
        private DevComponents.DotNetBar.LabelX labelX25;
        private DevComponents.DotNetBar.Controls.TextBoxX tb_SUGGESTION;
        private DevExpress.XtraEditors.DateEdit de_ARRIVETIME;
        private DevExpress.XtraEditors.DateEdit de_BACKTIME;
        private DevExpress.XtraEditors.SpinEdit se_GOBACKMILES;
        private DevExpress.XtraEditors.SpinEdit se_MANHOURFEE;
        private DevExpress.XtraEditors.SpinEdit se_ACCESSORYFEE;
        private DevExpress.XtraEditors.SpinEdit se_RESCUEOUTFEE;
        private DevExpress.XtraEditors.SpinEdit se_OTHERFEE;
        private DevExpress.XtraEditors.SpinEdit se_TOTALFEE;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cb_ISTOWTRUCK;
        private DevComponents.Editors.ComboItem comboItem2;
        private DevComponents.Editors.ComboItem comboItem3;
        private DevExpress.XtraEditors.SpinEdit se_REPAIRMILES;
        private DevExpress.XtraEditors.DateEdit de_RESCUECOMPLETEDTIME;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cb_OIL;
        private DevComponents.Editors.ComboItem comboItem1;
        private DevComponents.Editors.ComboItem comboItem4;
        private DevComponents.Editors.ComboItem comboItem5;
        private DevComponents.Editors.ComboItem comboItem6;
        private DevComponents.Editors.ComboItem comboItem7;
        private System.Windows.Forms.ToolStrip toolBar;
        private System.Windows.Forms.ToolStripButton tsb_Save;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripButton tsb_Cancel;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ToolStripButton tsb_Close;
        private System.Windows.Forms.ToolStripButton tsb_Print;
    }
}
