using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;

namespace GMIS_Client.Forms.almevio.Unit_information
{
    partial class Unit_Add
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为true；否则为false。</param>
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
            this.panelEx2 = new DevComponents.DotNetBar.PanelEx();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.calcEdit_ZQ = new DevExpress.XtraEditors.SpinEdit();
            this.calcEdit_QK = new DevExpress.XtraEditors.CalcEdit();
            this.calcEdit_CL = new DevExpress.XtraEditors.SpinEdit();
            this.calcEdit_GL = new DevExpress.XtraEditors.SpinEdit();
            this.textBox_GS = new DevExpress.XtraEditors.SpinEdit();
            this.checkedListBox_WXLB = new System.Windows.Forms.CheckedListBox();
            this.lookUpEdit_JSTJ = new DevExpress.XtraEditors.LookUpEdit();
            this.groupPanel1 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.txtRemark = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX14 = new DevComponents.DotNetBar.LabelX();
            this.labelX13 = new DevComponents.DotNetBar.LabelX();
            this.dateTime_shangci = new DevExpress.XtraEditors.DateEdit();
            this.labelX12 = new DevComponents.DotNetBar.LabelX();
            this.labelX11 = new DevComponents.DotNetBar.LabelX();
            this.labelX10 = new DevComponents.DotNetBar.LabelX();
            this.labelX9 = new DevComponents.DotNetBar.LabelX();
            this.labelX8 = new DevComponents.DotNetBar.LabelX();
            this.checkBoxX_WT = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.checkBoxX_SFCOM = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.textBoxX_tax = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX7 = new DevComponents.DotNetBar.LabelX();
            this.textBoxX_bankNumber = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX6 = new DevComponents.DotNetBar.LabelX();
            this.textBoxX_bankName = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX5 = new DevComponents.DotNetBar.LabelX();
            this.textBoxX_fax = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX4 = new DevComponents.DotNetBar.LabelX();
            this.textBoxX_phone = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX3 = new DevComponents.DotNetBar.LabelX();
            this.textBoxX_Post = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX2 = new DevComponents.DotNetBar.LabelX();
            this.textBoxX_Adress = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.textBox_UNintName = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX16 = new DevComponents.DotNetBar.LabelX();
            this.comboBox_DiQu = new DevExpress.XtraEditors.LookUpEdit();
            this.labelX20 = new DevComponents.DotNetBar.LabelX();
            this.panelEx1 = new DevComponents.DotNetBar.PanelEx();
            this.buttonX2 = new DevComponents.DotNetBar.ButtonX();
            this.buttonX1 = new DevComponents.DotNetBar.ButtonX();
            this.panelEx3 = new DevComponents.DotNetBar.PanelEx();
            this.lookUpEdit1 = new DevComponents.DotNetBar.LabelX();
            this.panelEx2.SuspendLayout();
            this.groupBox4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.calcEdit_ZQ.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcEdit_QK.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcEdit_CL.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcEdit_GL.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox_GS.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEdit_JSTJ.Properties)).BeginInit();
            this.groupPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dateTime_shangci.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateTime_shangci.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBox_DiQu.Properties)).BeginInit();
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
            this.panelEx2.Size = new System.Drawing.Size(603, 276);
            // 
            // panelStyle1
            // 
            this.panelEx2.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx2.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx2.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelEx2.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx2.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx2.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx2.Style.GradientAngle = 90;
            this.panelEx2.TabIndex = 363;
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.calcEdit_ZQ);
            this.groupBox4.Controls.Add(this.calcEdit_QK);
            this.groupBox4.Controls.Add(this.calcEdit_CL);
            this.groupBox4.Controls.Add(this.calcEdit_GL);
            this.groupBox4.Controls.Add(this.textBox_GS);
            this.groupBox4.Controls.Add(this.checkedListBox_WXLB);
            this.groupBox4.Controls.Add(this.lookUpEdit_JSTJ);
            this.groupBox4.Controls.Add(this.groupPanel1);
            this.groupBox4.Controls.Add(this.labelX14);
            this.groupBox4.Controls.Add(this.labelX13);
            this.groupBox4.Controls.Add(this.dateTime_shangci);
            this.groupBox4.Controls.Add(this.labelX12);
            this.groupBox4.Controls.Add(this.labelX11);
            this.groupBox4.Controls.Add(this.labelX10);
            this.groupBox4.Controls.Add(this.labelX9);
            this.groupBox4.Controls.Add(this.labelX8);
            this.groupBox4.Controls.Add(this.checkBoxX_WT);
            this.groupBox4.Controls.Add(this.checkBoxX_SFCOM);
            this.groupBox4.Controls.Add(this.textBoxX_tax);
            this.groupBox4.Controls.Add(this.labelX7);
            this.groupBox4.Controls.Add(this.textBoxX_bankNumber);
            this.groupBox4.Controls.Add(this.labelX6);
            this.groupBox4.Controls.Add(this.textBoxX_bankName);
            this.groupBox4.Controls.Add(this.labelX5);
            this.groupBox4.Controls.Add(this.textBoxX_fax);
            this.groupBox4.Controls.Add(this.labelX4);
            this.groupBox4.Controls.Add(this.textBoxX_phone);
            this.groupBox4.Controls.Add(this.labelX3);
            this.groupBox4.Controls.Add(this.textBoxX_Post);
            this.groupBox4.Controls.Add(this.labelX2);
            this.groupBox4.Controls.Add(this.textBoxX_Adress);
            this.groupBox4.Controls.Add(this.labelX1);
            this.groupBox4.Controls.Add(this.textBox_UNintName);
            this.groupBox4.Controls.Add(this.labelX16);
            this.groupBox4.Controls.Add(this.comboBox_DiQu);
            this.groupBox4.Controls.Add(this.labelX20);
            this.groupBox4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox4.Location = new System.Drawing.Point(0, 0);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(603, 276);
            this.groupBox4.TabIndex = 429;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "单位信息";
            // 
            // calcEdit_ZQ
            // 
            this.calcEdit_ZQ.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.calcEdit_ZQ.Location = new System.Drawing.Point(482, 44);
            this.calcEdit_ZQ.Name = "calcEdit_ZQ";
            this.calcEdit_ZQ.Properties.Appearance.Font = new System.Drawing.Font("宋体", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.calcEdit_ZQ.Properties.Appearance.Options.UseFont = true;
            this.calcEdit_ZQ.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.calcEdit_ZQ.Size = new System.Drawing.Size(113, 22);
            this.calcEdit_ZQ.TabIndex = 6;
            // 
            // calcEdit_QK
            // 
            this.calcEdit_QK.Enabled = false;
            this.calcEdit_QK.Location = new System.Drawing.Point(67, 72);
            this.calcEdit_QK.Name = "calcEdit_QK";
            this.calcEdit_QK.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Down)});
            this.calcEdit_QK.Properties.DisplayFormat.FormatString = "c2";
            this.calcEdit_QK.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.calcEdit_QK.Size = new System.Drawing.Size(112, 21);
            this.calcEdit_QK.TabIndex = 7;
            // 
            // calcEdit_CL
            // 
            this.calcEdit_CL.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.calcEdit_CL.Location = new System.Drawing.Point(482, 102);
            this.calcEdit_CL.Name = "calcEdit_CL";
            this.calcEdit_CL.Properties.DisplayFormat.FormatString = "p";
            this.calcEdit_CL.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.calcEdit_CL.Properties.EditFormat.FormatString = "p";
            this.calcEdit_CL.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.calcEdit_CL.Properties.Mask.EditMask = "00.00%";
            this.calcEdit_CL.Size = new System.Drawing.Size(113, 21);
            this.calcEdit_CL.TabIndex = 12;
            // 
            // calcEdit_GL
            // 
            this.calcEdit_GL.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.calcEdit_GL.Location = new System.Drawing.Point(482, 132);
            this.calcEdit_GL.Name = "calcEdit_GL";
            this.calcEdit_GL.Properties.DisplayFormat.FormatString = "p";
            this.calcEdit_GL.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.calcEdit_GL.Properties.EditFormat.FormatString = "p";
            this.calcEdit_GL.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.calcEdit_GL.Properties.Mask.EditMask = "00.00%";
            this.calcEdit_GL.Size = new System.Drawing.Size(113, 21);
            this.calcEdit_GL.TabIndex = 15;
            // 
            // textBox_GS
            // 
            this.textBox_GS.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.textBox_GS.Location = new System.Drawing.Point(482, 74);
            this.textBox_GS.Name = "textBox_GS";
            this.textBox_GS.Properties.DisplayFormat.FormatString = "p";
            this.textBox_GS.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textBox_GS.Properties.EditFormat.FormatString = "p";
            this.textBox_GS.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textBox_GS.Properties.Mask.EditMask = "00.00%";
            this.textBox_GS.Size = new System.Drawing.Size(113, 21);
            this.textBox_GS.TabIndex = 9;
            // 
            // checkedListBox_WXLB
            // 
            this.checkedListBox_WXLB.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.checkedListBox_WXLB.CheckOnClick = true;
            this.checkedListBox_WXLB.FormattingEnabled = true;
            this.checkedListBox_WXLB.Location = new System.Drawing.Point(421, 164);
            this.checkedListBox_WXLB.Name = "checkedListBox_WXLB";
            this.checkedListBox_WXLB.Size = new System.Drawing.Size(174, 100);
            this.checkedListBox_WXLB.TabIndex = 19;
            // 
            // lookUpEdit_JSTJ
            // 
            this.lookUpEdit_JSTJ.Location = new System.Drawing.Point(67, 44);
            this.lookUpEdit_JSTJ.Name = "lookUpEdit_JSTJ";
            this.lookUpEdit_JSTJ.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.lookUpEdit_JSTJ.Properties.Appearance.Options.UseBackColor = true;
            this.lookUpEdit_JSTJ.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(245)))), ((int)(((byte)(241)))));
            this.lookUpEdit_JSTJ.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.lookUpEdit_JSTJ.Properties.AppearanceDropDown.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(245)))), ((int)(((byte)(241)))));
            this.lookUpEdit_JSTJ.Properties.AppearanceDropDown.Options.UseBackColor = true;
            this.lookUpEdit_JSTJ.Properties.AppearanceDropDownHeader.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(245)))), ((int)(((byte)(241)))));
            this.lookUpEdit_JSTJ.Properties.AppearanceDropDownHeader.Options.UseBackColor = true;
            this.lookUpEdit_JSTJ.Properties.AppearanceFocused.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(245)))), ((int)(((byte)(241)))));
            this.lookUpEdit_JSTJ.Properties.AppearanceFocused.Options.UseBackColor = true;
            this.lookUpEdit_JSTJ.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(245)))), ((int)(((byte)(241)))));
            this.lookUpEdit_JSTJ.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.lookUpEdit_JSTJ.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Down)});
            this.lookUpEdit_JSTJ.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("STR_NAME", " ", 20, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("STR_VALUE", " ", 20, DevExpress.Utils.FormatType.None, "", false, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None)});
            this.lookUpEdit_JSTJ.Properties.DisplayMember = "STR_NAME";
            this.lookUpEdit_JSTJ.Properties.NullText = "";
            this.lookUpEdit_JSTJ.Properties.PopupFormMinSize = new System.Drawing.Size(20, 0);
            this.lookUpEdit_JSTJ.Properties.ShowFooter = false;
            this.lookUpEdit_JSTJ.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.lookUpEdit_JSTJ.Properties.ValueMember = "STR_VALUE";
            this.lookUpEdit_JSTJ.Size = new System.Drawing.Size(113, 21);
            this.lookUpEdit_JSTJ.TabIndex = 4;
            this.lookUpEdit_JSTJ.EditValueChanged += new System.EventHandler(this.lookUpEdit_JSTJ_EditValueChanged);
            // 
            // groupPanel1
            // 
            this.groupPanel1.CanvasColor = System.Drawing.SystemColors.Control;
            this.groupPanel1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.groupPanel1.Controls.Add(this.txtRemark);
            this.groupPanel1.Location = new System.Drawing.Point(12, 190);
            this.groupPanel1.Name = "groupPanel1";
            this.groupPanel1.Size = new System.Drawing.Size(371, 73);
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
            this.txtRemark.Size = new System.Drawing.Size(365, 49);
            this.txtRemark.TabIndex = 20;
            this.txtRemark.WatermarkText = "在此输入备注内容……";
            // 
            // labelX14
            // 
            this.labelX14.BackColor = System.Drawing.Color.Transparent;
            this.labelX14.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelX14.Location = new System.Drawing.Point(12, 74);
            this.labelX14.Name = "labelX14";
            this.labelX14.Size = new System.Drawing.Size(59, 23);
            this.labelX14.TabIndex = 461;
            this.labelX14.Text = "欠款上限";
            // 
            // labelX13
            // 
            this.labelX13.BackColor = System.Drawing.Color.Transparent;
            this.labelX13.Location = new System.Drawing.Point(424, 45);
            this.labelX13.Name = "labelX13";
            this.labelX13.Size = new System.Drawing.Size(59, 23);
            this.labelX13.TabIndex = 459;
            this.labelX13.Text = "计算周期";
            // 
            // dateTime_shangci
            // 
            this.dateTime_shangci.EditValue = null;
            this.dateTime_shangci.Enabled = false;
            this.dateTime_shangci.Location = new System.Drawing.Point(270, 43);
            this.dateTime_shangci.Name = "dateTime_shangci";
            this.dateTime_shangci.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Down)});
            this.dateTime_shangci.Properties.DisplayFormat.FormatString = "yyyy-MM-dd";
            this.dateTime_shangci.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dateTime_shangci.Properties.EditFormat.FormatString = "yyyy-MM-dd";
            this.dateTime_shangci.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dateTime_shangci.Properties.Mask.EditMask = "yyyy-MM-dd";
            this.dateTime_shangci.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dateTime_shangci.Size = new System.Drawing.Size(113, 21);
            this.dateTime_shangci.TabIndex = 5;
            // 
            // labelX12
            // 
            this.labelX12.BackColor = System.Drawing.Color.Transparent;
            this.labelX12.Location = new System.Drawing.Point(192, 47);
            this.labelX12.Name = "labelX12";
            this.labelX12.Size = new System.Drawing.Size(82, 22);
            this.labelX12.TabIndex = 456;
            this.labelX12.Text = "上次结算时间";
            // 
            // labelX11
            // 
            this.labelX11.BackColor = System.Drawing.Color.Transparent;
            this.labelX11.ForeColor = System.Drawing.Color.Red;
            this.labelX11.Location = new System.Drawing.Point(12, 48);
            this.labelX11.Name = "labelX11";
            this.labelX11.Size = new System.Drawing.Size(59, 18);
            this.labelX11.TabIndex = 454;
            this.labelX11.Text = "结算条件";
            // 
            // labelX10
            // 
            this.labelX10.BackColor = System.Drawing.Color.Transparent;
            this.labelX10.Location = new System.Drawing.Point(402, 134);
            this.labelX10.Name = "labelX10";
            this.labelX10.Size = new System.Drawing.Size(81, 23);
            this.labelX10.TabIndex = 453;
            this.labelX10.Text = "管理费优惠率";
            // 
            // labelX9
            // 
            this.labelX9.BackColor = System.Drawing.Color.Transparent;
            this.labelX9.Location = new System.Drawing.Point(417, 104);
            this.labelX9.Name = "labelX9";
            this.labelX9.Size = new System.Drawing.Size(66, 23);
            this.labelX9.TabIndex = 451;
            this.labelX9.Text = "材料优惠率";
            // 
            // labelX8
            // 
            this.labelX8.BackColor = System.Drawing.Color.Transparent;
            this.labelX8.Location = new System.Drawing.Point(417, 76);
            this.labelX8.Name = "labelX8";
            this.labelX8.Size = new System.Drawing.Size(66, 22);
            this.labelX8.TabIndex = 449;
            this.labelX8.Text = "工时优惠率";
            // 
            // checkBoxX_WT
            // 
            this.checkBoxX_WT.Location = new System.Drawing.Point(31, 163);
            this.checkBoxX_WT.Name = "checkBoxX_WT";
            this.checkBoxX_WT.Size = new System.Drawing.Size(10, 23);
            this.checkBoxX_WT.TabIndex = 17;
            this.checkBoxX_WT.Text = "出示委托单";
            this.checkBoxX_WT.Visible = false;
            // 
            // checkBoxX_SFCOM
            // 
            this.checkBoxX_SFCOM.Location = new System.Drawing.Point(12, 163);
            this.checkBoxX_SFCOM.Name = "checkBoxX_SFCOM";
            this.checkBoxX_SFCOM.Size = new System.Drawing.Size(10, 23);
            this.checkBoxX_SFCOM.TabIndex = 16;
            this.checkBoxX_SFCOM.Text = "合同单位";
            this.checkBoxX_SFCOM.Visible = false;
            this.checkBoxX_SFCOM.CheckedChanged += new System.EventHandler(this.checkBoxX_SFCOM_CheckedChanged);
            // 
            // textBoxX_tax
            // 
            // 
            // 
            // 
            this.textBoxX_tax.Border.Class = "TextBoxBorder";
            this.textBoxX_tax.Location = new System.Drawing.Point(270, 133);
            this.textBoxX_tax.Name = "textBoxX_tax";
            this.textBoxX_tax.Size = new System.Drawing.Size(113, 21);
            this.textBoxX_tax.TabIndex = 14;
            // 
            // labelX7
            // 
            this.labelX7.BackColor = System.Drawing.Color.Transparent;
            this.labelX7.Location = new System.Drawing.Point(211, 134);
            this.labelX7.Name = "labelX7";
            this.labelX7.Size = new System.Drawing.Size(59, 20);
            this.labelX7.TabIndex = 444;
            this.labelX7.Text = "税　　号";
            // 
            // textBoxX_bankNumber
            // 
            // 
            // 
            // 
            this.textBoxX_bankNumber.Border.Class = "TextBoxBorder";
            this.textBoxX_bankNumber.Location = new System.Drawing.Point(67, 132);
            this.textBoxX_bankNumber.Name = "textBoxX_bankNumber";
            this.textBoxX_bankNumber.Size = new System.Drawing.Size(113, 21);
            this.textBoxX_bankNumber.TabIndex = 13;
            // 
            // labelX6
            // 
            this.labelX6.BackColor = System.Drawing.Color.Transparent;
            this.labelX6.Location = new System.Drawing.Point(12, 134);
            this.labelX6.Name = "labelX6";
            this.labelX6.Size = new System.Drawing.Size(59, 21);
            this.labelX6.TabIndex = 442;
            this.labelX6.Text = "银行账号";
            // 
            // textBoxX_bankName
            // 
            // 
            // 
            // 
            this.textBoxX_bankName.Border.Class = "TextBoxBorder";
            this.textBoxX_bankName.Location = new System.Drawing.Point(270, 103);
            this.textBoxX_bankName.Name = "textBoxX_bankName";
            this.textBoxX_bankName.Size = new System.Drawing.Size(113, 21);
            this.textBoxX_bankName.TabIndex = 11;
            // 
            // labelX5
            // 
            this.labelX5.BackColor = System.Drawing.Color.Transparent;
            this.labelX5.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelX5.Location = new System.Drawing.Point(211, 106);
            this.labelX5.Name = "labelX5";
            this.labelX5.Size = new System.Drawing.Size(59, 21);
            this.labelX5.TabIndex = 440;
            this.labelX5.Text = "开户银行";
            // 
            // textBoxX_fax
            // 
            // 
            // 
            // 
            this.textBoxX_fax.Border.Class = "TextBoxBorder";
            this.textBoxX_fax.Location = new System.Drawing.Point(67, 102);
            this.textBoxX_fax.Name = "textBoxX_fax";
            this.textBoxX_fax.Size = new System.Drawing.Size(113, 21);
            this.textBoxX_fax.TabIndex = 10;
            // 
            // labelX4
            // 
            this.labelX4.BackColor = System.Drawing.Color.Transparent;
            this.labelX4.Location = new System.Drawing.Point(12, 103);
            this.labelX4.Name = "labelX4";
            this.labelX4.Size = new System.Drawing.Size(59, 21);
            this.labelX4.TabIndex = 438;
            this.labelX4.Text = "传　　真";
            // 
            // textBoxX_phone
            // 
            // 
            // 
            // 
            this.textBoxX_phone.Border.Class = "TextBoxBorder";
            this.textBoxX_phone.Location = new System.Drawing.Point(269, 74);
            this.textBoxX_phone.Name = "textBoxX_phone";
            this.textBoxX_phone.Size = new System.Drawing.Size(113, 21);
            this.textBoxX_phone.TabIndex = 8;
            // 
            // labelX3
            // 
            this.labelX3.BackColor = System.Drawing.Color.Transparent;
            this.labelX3.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelX3.Location = new System.Drawing.Point(211, 75);
            this.labelX3.Name = "labelX3";
            this.labelX3.Size = new System.Drawing.Size(59, 22);
            this.labelX3.TabIndex = 436;
            this.labelX3.Text = "单位电话";
            // 
            // textBoxX_Post
            // 
            // 
            // 
            // 
            this.textBoxX_Post.Border.Class = "TextBoxBorder";
            this.textBoxX_Post.Location = new System.Drawing.Point(67, 165);
            this.textBoxX_Post.Name = "textBoxX_Post";
            this.textBoxX_Post.Size = new System.Drawing.Size(313, 21);
            this.textBoxX_Post.TabIndex = 18;
            // 
            // labelX2
            // 
            this.labelX2.BackColor = System.Drawing.Color.Transparent;
            this.labelX2.Location = new System.Drawing.Point(12, 165);
            this.labelX2.Name = "labelX2";
            this.labelX2.Size = new System.Drawing.Size(47, 23);
            this.labelX2.TabIndex = 434;
            this.labelX2.Text = "邮　编";
            // 
            // textBoxX_Adress
            // 
            // 
            // 
            // 
            this.textBoxX_Adress.Border.Class = "TextBoxBorder";
            this.textBoxX_Adress.Location = new System.Drawing.Point(482, 13);
            this.textBoxX_Adress.Name = "textBoxX_Adress";
            this.textBoxX_Adress.Size = new System.Drawing.Size(113, 21);
            this.textBoxX_Adress.TabIndex = 3;
            // 
            // labelX1
            // 
            this.labelX1.BackColor = System.Drawing.Color.Transparent;
            this.labelX1.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelX1.Location = new System.Drawing.Point(424, 12);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new System.Drawing.Size(59, 21);
            this.labelX1.TabIndex = 432;
            this.labelX1.Text = "单位地址";
            // 
            // textBox_UNintName
            // 
            // 
            // 
            // 
            this.textBox_UNintName.Border.Class = "TextBoxBorder";
            this.textBox_UNintName.Location = new System.Drawing.Point(67, 13);
            this.textBox_UNintName.Name = "textBox_UNintName";
            this.textBox_UNintName.Size = new System.Drawing.Size(140, 21);
            this.textBox_UNintName.TabIndex = 1;
            // 
            // labelX16
            // 
            this.labelX16.BackColor = System.Drawing.Color.Transparent;
            this.labelX16.ForeColor = System.Drawing.Color.Red;
            this.labelX16.Location = new System.Drawing.Point(12, 12);
            this.labelX16.Name = "labelX16";
            this.labelX16.Size = new System.Drawing.Size(59, 22);
            this.labelX16.TabIndex = 430;
            this.labelX16.Text = "单位名称";
            // 
            // comboBox_DiQu
            // 
            this.comboBox_DiQu.Location = new System.Drawing.Point(270, 13);
            this.comboBox_DiQu.Name = "comboBox_DiQu";
            this.comboBox_DiQu.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.comboBox_DiQu.Properties.Appearance.Options.UseBackColor = true;
            this.comboBox_DiQu.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(245)))), ((int)(((byte)(241)))));
            this.comboBox_DiQu.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.comboBox_DiQu.Properties.AppearanceDropDown.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(245)))), ((int)(((byte)(241)))));
            this.comboBox_DiQu.Properties.AppearanceDropDown.Options.UseBackColor = true;
            this.comboBox_DiQu.Properties.AppearanceDropDownHeader.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(245)))), ((int)(((byte)(241)))));
            this.comboBox_DiQu.Properties.AppearanceDropDownHeader.Options.UseBackColor = true;
            this.comboBox_DiQu.Properties.AppearanceFocused.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(245)))), ((int)(((byte)(241)))));
            this.comboBox_DiQu.Properties.AppearanceFocused.Options.UseBackColor = true;
            this.comboBox_DiQu.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(245)))), ((int)(((byte)(241)))));
            this.comboBox_DiQu.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.comboBox_DiQu.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Down)});
            this.comboBox_DiQu.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("REGION", " ", 20)});
            this.comboBox_DiQu.Properties.DisplayMember = "REGION";
            this.comboBox_DiQu.Properties.NullText = "";
            this.comboBox_DiQu.Properties.PopupFormMinSize = new System.Drawing.Size(20, 0);
            this.comboBox_DiQu.Properties.ShowFooter = false;
            this.comboBox_DiQu.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.comboBox_DiQu.Properties.ValueMember = "REGION";
            this.comboBox_DiQu.Size = new System.Drawing.Size(113, 21);
            this.comboBox_DiQu.TabIndex = 2;
            this.comboBox_DiQu.ProcessNewValue += new DevExpress.XtraEditors.Controls.ProcessNewValueEventHandler(this.comboBox_JOB_TITLE_ProcessNewValue);
            // 
            // labelX20
            // 
            this.labelX20.BackColor = System.Drawing.Color.Transparent;
            this.labelX20.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelX20.Location = new System.Drawing.Point(213, 12);
            this.labelX20.Name = "labelX20";
            this.labelX20.Size = new System.Drawing.Size(59, 22);
            this.labelX20.TabIndex = 428;
            this.labelX20.Text = "地　　区";
            // 
            // panelEx1
            // 
            this.panelEx1.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.panelEx1.Controls.Add(this.buttonX2);
            this.panelEx1.Controls.Add(this.buttonX1);
            this.panelEx1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelEx1.Location = new System.Drawing.Point(0, 312);
            this.panelEx1.Name = "panelEx1";
            this.panelEx1.Size = new System.Drawing.Size(603, 43);
            // 
            // panelStyle1
            // 
            this.panelEx1.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx1.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx1.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelEx1.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx1.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx1.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx1.Style.GradientAngle = 90;
            this.panelEx1.TabIndex = 364;
            // 
            // buttonX2
            // 
            this.buttonX2.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonX2.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonX2.Image = global::GMIS_Client.Properties.Resources.chexiao;
            this.buttonX2.Location = new System.Drawing.Point(319, 10);
            this.buttonX2.Name = "buttonX2";
            this.buttonX2.Size = new System.Drawing.Size(75, 23);
            this.buttonX2.TabIndex = 22;
            this.buttonX2.Text = "取　消";
            this.buttonX2.Click += new System.EventHandler(this.buttonX2_Click);
            // 
            // buttonX1
            // 
            this.buttonX1.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonX1.Image = global::GMIS_Client.Properties.Resources.Save;
            this.buttonX1.Location = new System.Drawing.Point(211, 10);
            this.buttonX1.Name = "buttonX1";
            this.buttonX1.Size = new System.Drawing.Size(75, 23);
            this.buttonX1.TabIndex = 21;
            this.buttonX1.Text = "保  存";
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
            this.panelEx3.Size = new System.Drawing.Size(603, 36);
            // 
            // panelStyle1
            // 
            this.panelEx3.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx3.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx3.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelEx3.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx3.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx3.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx3.Style.GradientAngle = 90;
            this.panelEx3.TabIndex = 513;
            // 
            // lookUpEdit1
            // 
            this.lookUpEdit1.BackColor = System.Drawing.Color.Transparent;
            this.lookUpEdit1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lookUpEdit1.Font = new System.Drawing.Font("黑体", 21.75F, System.Drawing.FontStyle.Bold);
            this.lookUpEdit1.ForeColor = System.Drawing.Color.Blue;
            this.lookUpEdit1.Location = new System.Drawing.Point(0, 0);
            this.lookUpEdit1.Name = "lookUpEdit1";
            this.lookUpEdit1.Size = new System.Drawing.Size(603, 36);
            this.lookUpEdit1.TabIndex = 73;
            this.lookUpEdit1.Text = "单位信息新增";
            this.lookUpEdit1.TextAlignment = System.Drawing.StringAlignment.Center;
            // 
            // Unit_Add
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.buttonX2;
            this.ClientSize = new System.Drawing.Size(603, 357);
            this.Controls.Add(this.panelEx1);
            this.Controls.Add(this.panelEx2);
            this.Controls.Add(this.panelEx3);
            this.Location = new System.Drawing.Point(611, 347);
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(611, 384);
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(611, 384);
            this.Name = "Unit_Add";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "单位信息新增";
            this.Load += new System.EventHandler(this.Unit_Add_Load);
            this.panelEx2.ResumeLayout(false);
            this.groupBox4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.calcEdit_ZQ.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcEdit_QK.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcEdit_CL.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcEdit_GL.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox_GS.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEdit_JSTJ.Properties)).EndInit();
            this.groupPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dateTime_shangci.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateTime_shangci.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBox_DiQu.Properties)).EndInit();
            this.panelEx1.ResumeLayout(false);
            this.panelEx3.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox groupBox4;
        private LabelX labelX14;
        private DevExpress.XtraEditors.CalcEdit calcEdit_QK;
        private LabelX labelX13;
        private DevExpress.XtraEditors.DateEdit dateTime_shangci;
        private LabelX labelX12;
        private LabelX labelX11;
        private LabelX labelX10;
        private LabelX labelX9;
        private LabelX labelX8;
        private CheckBoxX checkBoxX_WT;
        private CheckBoxX checkBoxX_SFCOM;
        private TextBoxX textBoxX_tax;
        private LabelX labelX7;
        private TextBoxX textBoxX_bankNumber;
        private LabelX labelX6;
        private TextBoxX textBoxX_bankName;
        private LabelX labelX5;
        private TextBoxX textBoxX_fax;
        private LabelX labelX4;
        private TextBoxX textBoxX_phone;
        private LabelX labelX3;
        private TextBoxX textBoxX_Post;
        private LabelX labelX2;
        private TextBoxX textBoxX_Adress;
        private LabelX labelX1;
        private TextBoxX textBox_UNintName;
        private LabelX labelX16;
        private DevExpress.XtraEditors.LookUpEdit comboBox_DiQu;
        private LabelX labelX20;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel1;
        private TextBoxX txtRemark;
        private DevComponents.DotNetBar.PanelEx panelEx2;
        private DevComponents.DotNetBar.PanelEx panelEx1;
        private DevComponents.DotNetBar.ButtonX buttonX2;
        private DevComponents.DotNetBar.ButtonX buttonX1;
        private DevExpress.XtraEditors.LookUpEdit lookUpEdit_JSTJ;
        private System.Windows.Forms.CheckedListBox checkedListBox_WXLB;
        private DevExpress.XtraEditors.SpinEdit calcEdit_CL;
        private DevExpress.XtraEditors.SpinEdit calcEdit_GL;
        private DevExpress.XtraEditors.SpinEdit textBox_GS;
        private DevComponents.DotNetBar.PanelEx panelEx3;
        private DevComponents.DotNetBar.LabelX lookUpEdit1;
        private DevExpress.XtraEditors.SpinEdit calcEdit_ZQ;
    }
}
