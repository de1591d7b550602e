namespace GMIS_Client.Forms.HC
{
    partial class frmRescueReady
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
            this.lue_RESCUER = new DevExpress.XtraEditors.LookUpEdit();
            this.tb_VEHICLEPLATENUMBER = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX15 = new DevComponents.DotNetBar.LabelX();
            this.labelX2 = new DevComponents.DotNetBar.LabelX();
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.tb_MemberCode = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX11 = new DevComponents.DotNetBar.LabelX();
            this.tb_HELPERTELPHONE = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.tb_HELPER = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX6 = new DevComponents.DotNetBar.LabelX();
            this.labelX5 = new DevComponents.DotNetBar.LabelX();
            this.tb_HELPADDRESS = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX7 = new DevComponents.DotNetBar.LabelX();
            this.labelX3 = new DevComponents.DotNetBar.LabelX();
            this.tb_RESCUEVEHICLEPLATENUMBER = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.de_RESCUEOUTTIME = new DevExpress.XtraEditors.DateEdit();
            this.labelX4 = new DevComponents.DotNetBar.LabelX();
            this.tb_READYDESCRIPTION = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX9 = new DevComponents.DotNetBar.LabelX();
            this.tb_MEMO = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX18 = new DevComponents.DotNetBar.LabelX();
            this.panelEx1 = new DevComponents.DotNetBar.PanelEx();
            this.lb_Title = new DevComponents.DotNetBar.LabelX();
            this.ck_Modify = new System.Windows.Forms.CheckBox();
            this.lue_RescueBillNum = new DevExpress.XtraEditors.LookUpEdit();
            this.toolBar = new System.Windows.Forms.ToolStrip();
            this.tsb_Save = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.tsb_Cancel = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.tsb_Print = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.tsb_Repair = new System.Windows.Forms.ToolStripButton();
            this.tsb_Close = new System.Windows.Forms.ToolStripButton();
            ((System.ComponentModel.ISupportInitialize)(this.lue_RESCUER.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.de_RESCUEOUTTIME.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.de_RESCUEOUTTIME.Properties)).BeginInit();
            this.panelEx1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lue_RescueBillNum.Properties)).BeginInit();
            this.toolBar.SuspendLayout();
            this.SuspendLayout();
            // 
            // lue_RESCUER
            // 
            this.lue_RESCUER.Location = new System.Drawing.Point(417, 177);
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
            this.lue_RESCUER.TabIndex = 8;
            // 
            // tb_VEHICLEPLATENUMBER
            // 
            this.tb_VEHICLEPLATENUMBER.Border.Class = "TextBoxBorder";
            this.tb_VEHICLEPLATENUMBER.Font = new System.Drawing.Font("宋体", 10F);
            this.tb_VEHICLEPLATENUMBER.Location = new System.Drawing.Point(82, 143);
            this.tb_VEHICLEPLATENUMBER.Name = "tb_VEHICLEPLATENUMBER";
            this.tb_VEHICLEPLATENUMBER.ReadOnly = true;
            this.tb_VEHICLEPLATENUMBER.Size = new System.Drawing.Size(196, 21);
            this.tb_VEHICLEPLATENUMBER.TabIndex = 1;
            // 
            // labelX15
            // 
            this.labelX15.AutoSize = true;
            this.labelX15.BackColor = System.Drawing.Color.Transparent;
            this.labelX15.Location = new System.Drawing.Point(344, 183);
            this.labelX15.Name = "labelX15";
            this.labelX15.Size = new System.Drawing.Size(74, 16);
            this.labelX15.TabIndex = 501;
            this.labelX15.Text = "救援人员：";
            // 
            // labelX2
            // 
            this.labelX2.AutoSize = true;
            this.labelX2.BackColor = System.Drawing.Color.Transparent;
            this.labelX2.Location = new System.Drawing.Point(12, 148);
            this.labelX2.Name = "labelX2";
            this.labelX2.Size = new System.Drawing.Size(61, 16);
            this.labelX2.TabIndex = 500;
            this.labelX2.Text = "车牌号：";
            // 
            // labelX1
            // 
            this.labelX1.AutoSize = true;
            this.labelX1.BackColor = System.Drawing.Color.Transparent;
            this.labelX1.Location = new System.Drawing.Point(12, 114);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new System.Drawing.Size(74, 16);
            this.labelX1.TabIndex = 500;
            this.labelX1.Text = "救援单号：";
            // 
            // tb_MemberCode
            // 
            this.tb_MemberCode.Border.Class = "TextBoxBorder";
            this.tb_MemberCode.Font = new System.Drawing.Font("宋体", 10F);
            this.tb_MemberCode.Location = new System.Drawing.Point(417, 109);
            this.tb_MemberCode.Name = "tb_MemberCode";
            this.tb_MemberCode.ReadOnly = true;
            this.tb_MemberCode.Size = new System.Drawing.Size(196, 21);
            this.tb_MemberCode.TabIndex = 6;
            // 
            // labelX11
            // 
            this.labelX11.AutoSize = true;
            this.labelX11.BackColor = System.Drawing.Color.Transparent;
            this.labelX11.Location = new System.Drawing.Point(344, 114);
            this.labelX11.Name = "labelX11";
            this.labelX11.Size = new System.Drawing.Size(74, 16);
            this.labelX11.TabIndex = 506;
            this.labelX11.Text = "会员卡号：";
            // 
            // tb_HELPERTELPHONE
            // 
            this.tb_HELPERTELPHONE.Border.Class = "TextBoxBorder";
            this.tb_HELPERTELPHONE.Font = new System.Drawing.Font("宋体", 10F);
            this.tb_HELPERTELPHONE.Location = new System.Drawing.Point(82, 215);
            this.tb_HELPERTELPHONE.Name = "tb_HELPERTELPHONE";
            this.tb_HELPERTELPHONE.ReadOnly = true;
            this.tb_HELPERTELPHONE.Size = new System.Drawing.Size(196, 21);
            this.tb_HELPERTELPHONE.TabIndex = 3;
            // 
            // tb_HELPER
            // 
            this.tb_HELPER.Border.Class = "TextBoxBorder";
            this.tb_HELPER.Font = new System.Drawing.Font("宋体", 10F);
            this.tb_HELPER.Location = new System.Drawing.Point(82, 178);
            this.tb_HELPER.Name = "tb_HELPER";
            this.tb_HELPER.ReadOnly = true;
            this.tb_HELPER.Size = new System.Drawing.Size(196, 21);
            this.tb_HELPER.TabIndex = 2;
            // 
            // labelX6
            // 
            this.labelX6.AutoSize = true;
            this.labelX6.BackColor = System.Drawing.Color.Transparent;
            this.labelX6.Location = new System.Drawing.Point(12, 220);
            this.labelX6.Name = "labelX6";
            this.labelX6.Size = new System.Drawing.Size(74, 16);
            this.labelX6.TabIndex = 510;
            this.labelX6.Text = "联系电话：";
            // 
            // labelX5
            // 
            this.labelX5.AutoSize = true;
            this.labelX5.BackColor = System.Drawing.Color.Transparent;
            this.labelX5.Location = new System.Drawing.Point(12, 183);
            this.labelX5.Name = "labelX5";
            this.labelX5.Size = new System.Drawing.Size(61, 16);
            this.labelX5.TabIndex = 509;
            this.labelX5.Text = "求助者：";
            // 
            // tb_HELPADDRESS
            // 
            this.tb_HELPADDRESS.Border.Class = "TextBoxBorder";
            this.tb_HELPADDRESS.Font = new System.Drawing.Font("宋体", 10F);
            this.tb_HELPADDRESS.Location = new System.Drawing.Point(82, 251);
            this.tb_HELPADDRESS.Name = "tb_HELPADDRESS";
            this.tb_HELPADDRESS.ReadOnly = true;
            this.tb_HELPADDRESS.Size = new System.Drawing.Size(196, 21);
            this.tb_HELPADDRESS.TabIndex = 4;
            // 
            // labelX7
            // 
            this.labelX7.AutoSize = true;
            this.labelX7.BackColor = System.Drawing.Color.Transparent;
            this.labelX7.Location = new System.Drawing.Point(12, 256);
            this.labelX7.Name = "labelX7";
            this.labelX7.Size = new System.Drawing.Size(74, 16);
            this.labelX7.TabIndex = 512;
            this.labelX7.Text = "求助地点：";
            // 
            // labelX3
            // 
            this.labelX3.AutoSize = true;
            this.labelX3.BackColor = System.Drawing.Color.Transparent;
            this.labelX3.Location = new System.Drawing.Point(344, 148);
            this.labelX3.Name = "labelX3";
            this.labelX3.Size = new System.Drawing.Size(74, 16);
            this.labelX3.TabIndex = 500;
            this.labelX3.Text = "救援车号：";
            // 
            // tb_RESCUEVEHICLEPLATENUMBER
            // 
            this.tb_RESCUEVEHICLEPLATENUMBER.Border.Class = "TextBoxBorder";
            this.tb_RESCUEVEHICLEPLATENUMBER.Font = new System.Drawing.Font("宋体", 10F);
            this.tb_RESCUEVEHICLEPLATENUMBER.Location = new System.Drawing.Point(417, 143);
            this.tb_RESCUEVEHICLEPLATENUMBER.MaxLength = 16;
            this.tb_RESCUEVEHICLEPLATENUMBER.Name = "tb_RESCUEVEHICLEPLATENUMBER";
            this.tb_RESCUEVEHICLEPLATENUMBER.Size = new System.Drawing.Size(196, 21);
            this.tb_RESCUEVEHICLEPLATENUMBER.TabIndex = 7;
            // 
            // de_RESCUEOUTTIME
            // 
            this.de_RESCUEOUTTIME.EditValue = null;
            this.de_RESCUEOUTTIME.Location = new System.Drawing.Point(417, 213);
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
            this.de_RESCUEOUTTIME.TabIndex = 9;
            // 
            // labelX4
            // 
            this.labelX4.AutoSize = true;
            this.labelX4.BackColor = System.Drawing.Color.Transparent;
            this.labelX4.Location = new System.Drawing.Point(344, 220);
            this.labelX4.Name = "labelX4";
            this.labelX4.Size = new System.Drawing.Size(74, 16);
            this.labelX4.TabIndex = 514;
            this.labelX4.Text = "出车时间：";
            // 
            // tb_READYDESCRIPTION
            // 
            this.tb_READYDESCRIPTION.Border.Class = "TextBoxBorder";
            this.tb_READYDESCRIPTION.Font = new System.Drawing.Font("宋体", 10F);
            this.tb_READYDESCRIPTION.Location = new System.Drawing.Point(82, 287);
            this.tb_READYDESCRIPTION.MaxLength = 4000;
            this.tb_READYDESCRIPTION.Multiline = true;
            this.tb_READYDESCRIPTION.Name = "tb_READYDESCRIPTION";
            this.tb_READYDESCRIPTION.Size = new System.Drawing.Size(531, 67);
            this.tb_READYDESCRIPTION.TabIndex = 10;
            // 
            // labelX9
            // 
            this.labelX9.AutoSize = true;
            this.labelX9.BackColor = System.Drawing.Color.Transparent;
            this.labelX9.Location = new System.Drawing.Point(12, 287);
            this.labelX9.Name = "labelX9";
            this.labelX9.Size = new System.Drawing.Size(74, 16);
            this.labelX9.TabIndex = 516;
            this.labelX9.Text = "材料准备：";
            // 
            // tb_MEMO
            // 
            this.tb_MEMO.Border.Class = "TextBoxBorder";
            this.tb_MEMO.Font = new System.Drawing.Font("宋体", 10F);
            this.tb_MEMO.Location = new System.Drawing.Point(82, 368);
            this.tb_MEMO.MaxLength = 4000;
            this.tb_MEMO.Multiline = true;
            this.tb_MEMO.Name = "tb_MEMO";
            this.tb_MEMO.Size = new System.Drawing.Size(531, 71);
            this.tb_MEMO.TabIndex = 5;
            // 
            // labelX18
            // 
            this.labelX18.AutoSize = true;
            this.labelX18.BackColor = System.Drawing.Color.Transparent;
            this.labelX18.Location = new System.Drawing.Point(12, 368);
            this.labelX18.Name = "labelX18";
            this.labelX18.Size = new System.Drawing.Size(47, 16);
            this.labelX18.TabIndex = 518;
            this.labelX18.Text = "备注：";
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
            this.panelEx1.Size = new System.Drawing.Size(634, 39);
            this.panelEx1.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx1.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx1.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelEx1.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx1.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx1.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx1.Style.GradientAngle = 90;
            this.panelEx1.TabIndex = 519;
            // 
            // lb_Title
            // 
            this.lb_Title.BackColor = System.Drawing.Color.Transparent;
            this.lb_Title.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lb_Title.Font = new System.Drawing.Font("黑体", 24F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lb_Title.ForeColor = System.Drawing.Color.Blue;
            this.lb_Title.Location = new System.Drawing.Point(0, 0);
            this.lb_Title.Name = "lb_Title";
            this.lb_Title.SingleLineColor = System.Drawing.Color.Transparent;
            this.lb_Title.Size = new System.Drawing.Size(634, 39);
            this.lb_Title.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2003;
            this.lb_Title.TabIndex = 298;
            this.lb_Title.Text = "救援出车";
            this.lb_Title.TextAlignment = System.Drawing.StringAlignment.Center;
            // 
            // ck_Modify
            // 
            this.ck_Modify.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ck_Modify.AutoSize = true;
            this.ck_Modify.Location = new System.Drawing.Point(565, 12);
            this.ck_Modify.Name = "ck_Modify";
            this.ck_Modify.Size = new System.Drawing.Size(69, 18);
            this.ck_Modify.TabIndex = 307;
            this.ck_Modify.Text = "修改(&M)";
            this.ck_Modify.UseVisualStyleBackColor = true;
            // 
            // lue_RescueBillNum
            // 
            this.lue_RescueBillNum.Location = new System.Drawing.Point(82, 106);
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
            this.tsb_Repair,
            this.tsb_Close});
            this.toolBar.Location = new System.Drawing.Point(0, 0);
            this.toolBar.Name = "toolBar";
            this.toolBar.Size = new System.Drawing.Size(634, 39);
            this.toolBar.TabIndex = 520;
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
            this.tsb_Cancel.Text = "取消出车";
            this.tsb_Cancel.ToolTipText = "取消出车";
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(6, 39);
            // 
            // tsb_Print
            // 
            this.tsb_Print.Image = global::GMIS_Client.Properties.Resources.打印;
            this.tsb_Print.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsb_Print.Name = "tsb_Print";
            this.tsb_Print.Size = new System.Drawing.Size(90, 36);
            this.tsb_Print.Text = "打印(&P)";
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(6, 39);
            // 
            // tsb_Repair
            // 
            this.tsb_Repair.Image = global::GMIS_Client.Properties.Resources.Drafts;
            this.tsb_Repair.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsb_Repair.Name = "tsb_Repair";
            this.tsb_Repair.Size = new System.Drawing.Size(72, 36);
            this.tsb_Repair.Text = "报修";
            this.tsb_Repair.Visible = false;
            // 
            // tsb_Close
            // 
            this.tsb_Close.Image = global::GMIS_Client.Properties.Resources.close;
            this.tsb_Close.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsb_Close.Name = "tsb_Close";
            this.tsb_Close.Size = new System.Drawing.Size(72, 36);
            this.tsb_Close.Text = "关闭";
            // 
            // frmRescueReady
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(634, 468);
            this.Controls.Add(this.ck_Modify);
            this.Controls.Add(this.lue_RescueBillNum);
            this.Controls.Add(this.panelEx1);
            this.Controls.Add(this.tb_MEMO);
            this.Controls.Add(this.labelX18);
            this.Controls.Add(this.tb_READYDESCRIPTION);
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
            this.Controls.Add(this.toolBar);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.LookAndFeel.SkinName = "Blue";
            this.LookAndFeel.UseDefaultLookAndFeel = false;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmRescueReady";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "救援出车";
            this.Load += new System.EventHandler(this.frmRescueReady_Load);
            ((System.ComponentModel.ISupportInitialize)(this.lue_RESCUER.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.de_RESCUEOUTTIME.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.de_RESCUEOUTTIME.Properties)).EndInit();
            this.panelEx1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.lue_RescueBillNum.Properties)).EndInit();
            this.toolBar.ResumeLayout(false);
            this.toolBar.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private DevExpress.XtraEditors.LookUpEdit lue_RESCUER;
        private DevComponents.DotNetBar.Controls.TextBoxX tb_VEHICLEPLATENUMBER;
        private DevComponents.DotNetBar.LabelX labelX15;
        private DevComponents.DotNetBar.LabelX labelX2;
        private DevComponents.DotNetBar.LabelX labelX1;
        private DevComponents.DotNetBar.Controls.TextBoxX tb_MemberCode;
        private DevComponents.DotNetBar.LabelX labelX11;
        private DevComponents.DotNetBar.Controls.TextBoxX tb_HELPERTELPHONE;
        private DevComponents.DotNetBar.Controls.TextBoxX tb_HELPER;
        private DevComponents.DotNetBar.LabelX labelX6;
        private DevComponents.DotNetBar.LabelX labelX5;
        private DevComponents.DotNetBar.Controls.TextBoxX tb_HELPADDRESS;
        private DevComponents.DotNetBar.LabelX labelX7;
        private DevComponents.DotNetBar.LabelX labelX3;
        private DevComponents.DotNetBar.Controls.TextBoxX tb_RESCUEVEHICLEPLATENUMBER;
        private DevExpress.XtraEditors.DateEdit de_RESCUEOUTTIME;
        private DevComponents.DotNetBar.LabelX labelX4;
        private DevComponents.DotNetBar.Controls.TextBoxX tb_READYDESCRIPTION;
        private DevComponents.DotNetBar.LabelX labelX9;
        private DevComponents.DotNetBar.Controls.TextBoxX tb_MEMO;
        private DevComponents.DotNetBar.LabelX labelX18;
        private DevComponents.DotNetBar.PanelEx panelEx1;
        private DevComponents.DotNetBar.LabelX lb_Title;
        public System.Windows.Forms.CheckBox ck_Modify;
        private DevExpress.XtraEditors.LookUpEdit lue_RescueBillNum;
        private System.Windows.Forms.ToolStrip toolBar;
        private System.Windows.Forms.ToolStripButton tsb_Save;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripButton tsb_Cancel;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ToolStripButton tsb_Close;
        private System.Windows.Forms.ToolStripButton tsb_Repair;
        private System.Windows.Forms.ToolStripButton tsb_Print;
    }
}
