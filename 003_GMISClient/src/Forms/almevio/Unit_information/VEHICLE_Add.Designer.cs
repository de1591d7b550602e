// InitializeComponent of VEHICLE_Add, moved here unchanged from VEHICLE_Add.OldVersion.cs (the older version of the
// class, kept out of the build): the only designer code the class has; it wires handlers of .Load/.Save/.Inputs.
using System;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;

namespace GMIS_Client.Forms.almevio.Unit_information
{
    public partial class VEHICLE_Add : Office2007Form
    {
        #region 窗体设计器生成的代码
        private void InitializeComponent()
        {
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.tb_VEHICLE_ENGINE_MODEL = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.textBox_VIN = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.lookUpEdit2 = new DevExpress.XtraEditors.LookUpEdit();
            this.labelX27 = new DevComponents.DotNetBar.LabelX();
            this.look_unit = new DevExpress.XtraEditors.GridLookUpEdit();
            this.gridView_unint = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn68 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn69 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn70 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.tb_VEHICLE_GEARBOX = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.textBox_ENGINE_NUM = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX14 = new DevComponents.DotNetBar.LabelX();
            this.textBoxX1 = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.groupPanel1 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.txtRemark = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.textBox_NAME = new DevExpress.XtraEditors.LookUpEdit();
            this.labelX51 = new DevComponents.DotNetBar.LabelX();
            this.labelX46 = new DevComponents.DotNetBar.LabelX();
            this.labelX12 = new DevComponents.DotNetBar.LabelX();
            this.look_chexing = new DevExpress.XtraEditors.LookUpEdit();
            this.calcEdit_CL = new DevExpress.XtraEditors.CalcEdit();
            this.comboBox_CXD = new DevExpress.XtraEditors.LookUpEdit();
            this.dateTime_BUY_DATE = new DevExpress.XtraEditors.DateEdit();
            this.labelX13 = new DevComponents.DotNetBar.LabelX();
            this.labelX11 = new DevComponents.DotNetBar.LabelX();
            this.labelX18 = new DevComponents.DotNetBar.LabelX();
            this.labelX8 = new DevComponents.DotNetBar.LabelX();
            this.dateTime_ANNUAL_VERYFICATION = new DevExpress.XtraEditors.DateEdit();
            this.labelX23 = new DevComponents.DotNetBar.LabelX();
            this.dateTime_INSURANCE_DUE = new DevExpress.XtraEditors.DateEdit();
            this.labelX9 = new DevComponents.DotNetBar.LabelX();
            this.labelX7 = new DevComponents.DotNetBar.LabelX();
            this.datetime_OUT_FACTORY = new DevExpress.XtraEditors.DateEdit();
            this.dateTime_MAINTAIN_DATE = new DevExpress.XtraEditors.DateEdit();
            this.labelX10 = new DevComponents.DotNetBar.LabelX();
            this.labelX43 = new DevComponents.DotNetBar.LabelX();
            this.dateTime_REPAIR_DUE = new DevExpress.XtraEditors.DateEdit();
            this.look_leibie = new DevExpress.XtraEditors.LookUpEdit();
            this.labelX21 = new DevComponents.DotNetBar.LabelX();
            this.labelX3 = new DevComponents.DotNetBar.LabelX();
            this.labelX48 = new DevComponents.DotNetBar.LabelX();
            this.labelX49 = new DevComponents.DotNetBar.LabelX();
            this.labelX22 = new DevComponents.DotNetBar.LabelX();
            this.labelX50 = new DevComponents.DotNetBar.LabelX();
            this.textBox_CarNo = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.look_baoxian = new DevExpress.XtraEditors.LookUpEdit();
            this.labelX16 = new DevComponents.DotNetBar.LabelX();
            this.look_shengchanshang = new DevExpress.XtraEditors.LookUpEdit();
            this.labelX5 = new DevComponents.DotNetBar.LabelX();
            this.textBox_colour = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX19 = new DevComponents.DotNetBar.LabelX();
            this.labelX17 = new DevComponents.DotNetBar.LabelX();
            this.textBoxX_stop = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX15 = new DevComponents.DotNetBar.LabelX();
            this.textBoxX_area = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX6 = new DevComponents.DotNetBar.LabelX();
            this.textBoxX_xingzhi = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX4 = new DevComponents.DotNetBar.LabelX();
            this.spinEdit_peoper_count = new DevExpress.XtraEditors.SpinEdit();
            this.labelX2 = new DevComponents.DotNetBar.LabelX();
            this.labelX20 = new DevComponents.DotNetBar.LabelX();
            this.textBoxX_MILES = new DevExpress.XtraEditors.SpinEdit();
            this.labelX34 = new DevComponents.DotNetBar.LabelX();
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.panelEx1 = new DevComponents.DotNetBar.PanelEx();
            this.buttonX2 = new DevComponents.DotNetBar.ButtonX();
            this.buttonX1 = new DevComponents.DotNetBar.ButtonX();
            this.expandablePanel1 = new DevComponents.DotNetBar.ExpandablePanel();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.groupPanel2 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.textBoxX_anquanpeizhi = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.comboBox_JOB_TITLE = new DevExpress.XtraEditors.LookUpEdit();
            this.calcEdit_weight = new DevExpress.XtraEditors.CalcEdit();
            this.calcEdit_pailiang = new DevExpress.XtraEditors.CalcEdit();
            this.panelEx3 = new DevComponents.DotNetBar.PanelEx();
            this.lookUpEdit1 = new DevComponents.DotNetBar.LabelX();
            this.expandablePanel2 = new DevComponents.DotNetBar.ExpandablePanel();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.simpleButton6 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton5 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton4 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton3 = new DevExpress.XtraEditors.SimpleButton();
            this.pictureBox3 = new System.Windows.Forms.PictureBox();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.simpleButton2 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton1 = new DevExpress.XtraEditors.SimpleButton();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.groupBox4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEdit2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.look_unit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView_unint)).BeginInit();
            this.groupPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textBox_NAME.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.look_chexing.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcEdit_CL.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBox_CXD.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateTime_BUY_DATE.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateTime_BUY_DATE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateTime_ANNUAL_VERYFICATION.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateTime_ANNUAL_VERYFICATION.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateTime_INSURANCE_DUE.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateTime_INSURANCE_DUE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.datetime_OUT_FACTORY.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.datetime_OUT_FACTORY.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateTime_MAINTAIN_DATE.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateTime_MAINTAIN_DATE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateTime_REPAIR_DUE.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateTime_REPAIR_DUE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.look_leibie.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.look_baoxian.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.look_shengchanshang.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit_peoper_count.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxX_MILES.Properties)).BeginInit();
            this.panelEx1.SuspendLayout();
            this.expandablePanel1.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.comboBox_JOB_TITLE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcEdit_weight.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcEdit_pailiang.Properties)).BeginInit();
            this.panelEx3.SuspendLayout();
            this.expandablePanel2.SuspendLayout();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.tb_VEHICLE_ENGINE_MODEL);
            this.groupBox4.Controls.Add(this.textBox_VIN);
            this.groupBox4.Controls.Add(this.lookUpEdit2);
            this.groupBox4.Controls.Add(this.labelX27);
            this.groupBox4.Controls.Add(this.look_unit);
            this.groupBox4.Controls.Add(this.tb_VEHICLE_GEARBOX);
            this.groupBox4.Controls.Add(this.textBox_ENGINE_NUM);
            this.groupBox4.Controls.Add(this.labelX14);
            this.groupBox4.Controls.Add(this.textBoxX1);
            this.groupBox4.Controls.Add(this.groupPanel1);
            this.groupBox4.Controls.Add(this.textBox_NAME);
            this.groupBox4.Controls.Add(this.labelX51);
            this.groupBox4.Controls.Add(this.labelX46);
            this.groupBox4.Controls.Add(this.labelX12);
            this.groupBox4.Controls.Add(this.look_chexing);
            this.groupBox4.Controls.Add(this.calcEdit_CL);
            this.groupBox4.Controls.Add(this.comboBox_CXD);
            this.groupBox4.Controls.Add(this.dateTime_BUY_DATE);
            this.groupBox4.Controls.Add(this.labelX13);
            this.groupBox4.Controls.Add(this.labelX11);
            this.groupBox4.Controls.Add(this.labelX18);
            this.groupBox4.Controls.Add(this.labelX8);
            this.groupBox4.Controls.Add(this.dateTime_ANNUAL_VERYFICATION);
            this.groupBox4.Controls.Add(this.labelX23);
            this.groupBox4.Controls.Add(this.dateTime_INSURANCE_DUE);
            this.groupBox4.Controls.Add(this.labelX9);
            this.groupBox4.Controls.Add(this.labelX7);
            this.groupBox4.Controls.Add(this.datetime_OUT_FACTORY);
            this.groupBox4.Controls.Add(this.dateTime_MAINTAIN_DATE);
            this.groupBox4.Controls.Add(this.labelX10);
            this.groupBox4.Controls.Add(this.labelX43);
            this.groupBox4.Controls.Add(this.dateTime_REPAIR_DUE);
            this.groupBox4.Controls.Add(this.look_leibie);
            this.groupBox4.Controls.Add(this.labelX21);
            this.groupBox4.Controls.Add(this.labelX3);
            this.groupBox4.Controls.Add(this.labelX48);
            this.groupBox4.Controls.Add(this.labelX49);
            this.groupBox4.Controls.Add(this.labelX22);
            this.groupBox4.Controls.Add(this.labelX50);
            this.groupBox4.Controls.Add(this.textBox_CarNo);
            this.groupBox4.Controls.Add(this.look_baoxian);
            this.groupBox4.Controls.Add(this.labelX16);
            this.groupBox4.Controls.Add(this.look_shengchanshang);
            this.groupBox4.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBox4.Location = new System.Drawing.Point(0, 36);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(596, 290);
            this.groupBox4.TabIndex = 430;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "车辆信息";
            // 
            // tb_VEHICLE_ENGINE_MODEL
            // 
            this.tb_VEHICLE_ENGINE_MODEL.Border.Class = "TextBoxBorder";
            this.tb_VEHICLE_ENGINE_MODEL.Location = new System.Drawing.Point(268, 185);
            this.tb_VEHICLE_ENGINE_MODEL.Name = "tb_VEHICLE_ENGINE_MODEL";
            this.tb_VEHICLE_ENGINE_MODEL.Size = new System.Drawing.Size(113, 21);
            this.tb_VEHICLE_ENGINE_MODEL.TabIndex = 19;
            // 
            // textBox_VIN
            // 
            this.textBox_VIN.Border.Class = "TextBoxBorder";
            this.textBox_VIN.Location = new System.Drawing.Point(269, 71);
            this.textBox_VIN.Name = "textBox_VIN";
            this.textBox_VIN.Size = new System.Drawing.Size(113, 21);
            this.textBox_VIN.TabIndex = 8;
            // 
            // lookUpEdit2
            // 
            this.lookUpEdit2.Location = new System.Drawing.Point(477, 69);
            this.lookUpEdit2.Name = "lookUpEdit2";
            this.lookUpEdit2.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.lookUpEdit2.Properties.Appearance.Font = new System.Drawing.Font("宋体", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lookUpEdit2.Properties.Appearance.Options.UseBackColor = true;
            this.lookUpEdit2.Properties.Appearance.Options.UseFont = true;
            this.lookUpEdit2.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(247, 245, 241);
            this.lookUpEdit2.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.lookUpEdit2.Properties.AppearanceDropDown.BackColor = System.Drawing.Color.FromArgb(247, 245, 241);
            this.lookUpEdit2.Properties.AppearanceDropDown.Options.UseBackColor = true;
            this.lookUpEdit2.Properties.AppearanceDropDownHeader.BackColor = System.Drawing.Color.FromArgb(247, 245, 241);
            this.lookUpEdit2.Properties.AppearanceDropDownHeader.Options.UseBackColor = true;
            this.lookUpEdit2.Properties.AppearanceFocused.BackColor = System.Drawing.Color.FromArgb(247, 245, 241);
            this.lookUpEdit2.Properties.AppearanceFocused.Options.UseBackColor = true;
            this.lookUpEdit2.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.FromArgb(247, 245, 241);
            this.lookUpEdit2.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.lookUpEdit2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookUpEdit2.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("TRADEMARK_ID", "类别ID", 20, DevExpress.Utils.FormatType.None, "", false, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("TRADEMARK_NAME", " ", 20, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None)});
            this.lookUpEdit2.Properties.NullText = " ";
            this.lookUpEdit2.Properties.PopupFormMinSize = new System.Drawing.Size(15, 0);
            this.lookUpEdit2.Properties.PopupWidth = 100;
            this.lookUpEdit2.Properties.ShowFooter = false;
            this.lookUpEdit2.Properties.ShowHeader = false;
            this.lookUpEdit2.Size = new System.Drawing.Size(113, 22);
            this.lookUpEdit2.TabIndex = 9;
            // 
            // labelX27
            // 
            this.labelX27.BackColor = System.Drawing.Color.Transparent;
            this.labelX27.Font = new System.Drawing.Font("宋体", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelX27.ForeColor = System.Drawing.Color.Red;
            this.labelX27.Location = new System.Drawing.Point(414, 69);
            this.labelX27.Name = "labelX27";
            this.labelX27.Size = new System.Drawing.Size(71, 23);
            this.labelX27.TabIndex = 991;
            this.labelX27.Text = "车辆品牌";
            // 
            // look_unit
            // 
            this.look_unit.EditValue = "";
            this.look_unit.Location = new System.Drawing.Point(477, 13);
            this.look_unit.Name = "look_unit";
            this.look_unit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.look_unit.Properties.MultiColumnsLookup = "COMPANY_NAME,COMPANY_PY_NAME";
            this.look_unit.Properties.NullText = "";
            this.look_unit.Properties.PopupFormMinSize = new System.Drawing.Size(200, 0);
            this.look_unit.Properties.ShowFooter = false;
            this.look_unit.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.look_unit.Properties.View = this.gridView_unint;
            this.look_unit.Size = new System.Drawing.Size(113, 21);
            this.look_unit.TabIndex = 3;
            this.look_unit.EditValueChanged += new System.EventHandler(this.look_unit_EditValueChanged_1);
            this.look_unit.ProcessNewValue += new DevExpress.XtraEditors.Controls.ProcessNewValueEventHandler(this.look_unit_ProcessNewValue);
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
            this.gridView_unint.OptionsView.ShowColumnHeaders = false;
            this.gridView_unint.OptionsView.ShowGroupPanel = false;
            // 
            // gridColumn68
            // 
            this.gridColumn68.Caption = "单位id";
            this.gridColumn68.FieldName = "COMPANY_ID";
            this.gridColumn68.Name = "gridColumn68";
            this.gridColumn68.Visible = true;
            this.gridColumn68.VisibleIndex = 1;
            // 
            // gridColumn69
            // 
            this.gridColumn69.Caption = "公司名字";
            this.gridColumn69.FieldName = "COMPANY_NAME";
            this.gridColumn69.Name = "gridColumn69";
            this.gridColumn69.Visible = true;
            this.gridColumn69.VisibleIndex = 0;
            // 
            // gridColumn70
            // 
            this.gridColumn70.Caption = "联系电话";
            this.gridColumn70.FieldName = "COMPANY_PHONE";
            this.gridColumn70.Name = "gridColumn70";
            // 
            // tb_VEHICLE_GEARBOX
            // 
            this.tb_VEHICLE_GEARBOX.Border.Class = "TextBoxBorder";
            this.tb_VEHICLE_GEARBOX.Location = new System.Drawing.Point(477, 185);
            this.tb_VEHICLE_GEARBOX.Name = "tb_VEHICLE_GEARBOX";
            this.tb_VEHICLE_GEARBOX.Size = new System.Drawing.Size(110, 21);
            this.tb_VEHICLE_GEARBOX.TabIndex = 20;
            // 
            // textBox_ENGINE_NUM
            // 
            this.textBox_ENGINE_NUM.Border.Class = "TextBoxBorder";
            this.textBox_ENGINE_NUM.Location = new System.Drawing.Point(67, 67);
            this.textBox_ENGINE_NUM.Name = "textBox_ENGINE_NUM";
            this.textBox_ENGINE_NUM.Size = new System.Drawing.Size(113, 21);
            this.textBox_ENGINE_NUM.TabIndex = 7;
            // 
            // labelX14
            // 
            this.labelX14.BackColor = System.Drawing.Color.Transparent;
            this.labelX14.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelX14.Location = new System.Drawing.Point(208, 43);
            this.labelX14.Name = "labelX14";
            this.labelX14.Size = new System.Drawing.Size(56, 21);
            this.labelX14.TabIndex = 515;
            this.labelX14.Text = "联系电话";
            // 
            // textBoxX1
            // 
            this.textBoxX1.Border.Class = "TextBoxBorder";
            this.textBoxX1.Location = new System.Drawing.Point(269, 42);
            this.textBoxX1.Name = "textBoxX1";
            this.textBoxX1.Size = new System.Drawing.Size(113, 21);
            this.textBoxX1.TabIndex = 5;
            // 
            // groupPanel1
            // 
            this.groupPanel1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.groupPanel1.CanvasColor = System.Drawing.SystemColors.Control;
            this.groupPanel1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.groupPanel1.Controls.Add(this.txtRemark);
            this.groupPanel1.Location = new System.Drawing.Point(5, 208);
            this.groupPanel1.Name = "groupPanel1";
            this.groupPanel1.Size = new System.Drawing.Size(582, 73);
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
            this.groupPanel1.TabIndex = 551;
            this.groupPanel1.Text = "备注";
            // 
            // txtRemark
            // 
            this.txtRemark.Border.Class = "TextBoxBorder";
            this.txtRemark.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtRemark.Location = new System.Drawing.Point(0, 0);
            this.txtRemark.Multiline = true;
            this.txtRemark.Name = "txtRemark";
            this.txtRemark.Size = new System.Drawing.Size(576, 49);
            this.txtRemark.TabIndex = 21;
            this.txtRemark.WatermarkText = "在此输入备注内容……";
            // 
            // textBox_NAME
            // 
            this.textBox_NAME.Location = new System.Drawing.Point(68, 40);
            this.textBox_NAME.Name = "textBox_NAME";
            this.textBox_NAME.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.textBox_NAME.Properties.Appearance.Options.UseBackColor = true;
            this.textBox_NAME.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(247, 245, 241);
            this.textBox_NAME.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.textBox_NAME.Properties.AppearanceDropDown.BackColor = System.Drawing.Color.FromArgb(247, 245, 241);
            this.textBox_NAME.Properties.AppearanceDropDown.Options.UseBackColor = true;
            this.textBox_NAME.Properties.AppearanceDropDownHeader.BackColor = System.Drawing.Color.FromArgb(247, 245, 241);
            this.textBox_NAME.Properties.AppearanceDropDownHeader.Options.UseBackColor = true;
            this.textBox_NAME.Properties.AppearanceFocused.BackColor = System.Drawing.Color.FromArgb(247, 245, 241);
            this.textBox_NAME.Properties.AppearanceFocused.Options.UseBackColor = true;
            this.textBox_NAME.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.FromArgb(247, 245, 241);
            this.textBox_NAME.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.textBox_NAME.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.textBox_NAME.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("LINKMAN_ID", "", 20, DevExpress.Utils.FormatType.None, "", false, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("LINKMAN_NAME", " ", 20, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None)});
            this.textBox_NAME.Properties.DisplayMember = "LINKMAN_NAME";
            this.textBox_NAME.Properties.NullText = "";
            this.textBox_NAME.Properties.PopupFormMinSize = new System.Drawing.Size(60, 0);
            this.textBox_NAME.Properties.PopupWidth = 100;
            this.textBox_NAME.Properties.ShowFooter = false;
            this.textBox_NAME.Properties.ShowHeader = false;
            this.textBox_NAME.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.textBox_NAME.Properties.ValueMember = "LINKMAN_ID";
            this.textBox_NAME.Size = new System.Drawing.Size(113, 21);
            this.textBox_NAME.TabIndex = 4;
            this.textBox_NAME.EditValueChanged += new System.EventHandler(this.textBox_NAME_EditValueChanged);
            this.textBox_NAME.ProcessNewValue += new DevExpress.XtraEditors.Controls.ProcessNewValueEventHandler(this.textBox_NAME_ProcessNewValue);
            // 
            // labelX51
            // 
            this.labelX51.BackColor = System.Drawing.Color.Transparent;
            this.labelX51.ForeColor = System.Drawing.Color.Red;
            this.labelX51.Location = new System.Drawing.Point(414, 14);
            this.labelX51.Name = "labelX51";
            this.labelX51.Size = new System.Drawing.Size(57, 21);
            this.labelX51.TabIndex = 508;
            this.labelX51.Text = "所在单位";
            // 
            // labelX46
            // 
            this.labelX46.BackColor = System.Drawing.Color.Transparent;
            this.labelX46.ForeColor = System.Drawing.Color.Red;
            this.labelX46.Location = new System.Drawing.Point(208, 14);
            this.labelX46.Name = "labelX46";
            this.labelX46.Size = new System.Drawing.Size(61, 23);
            this.labelX46.TabIndex = 497;
            this.labelX46.Text = "车\u3000  型";
            // 
            // labelX12
            // 
            this.labelX12.BackColor = System.Drawing.Color.Transparent;
            this.labelX12.Location = new System.Drawing.Point(6, 125);
            this.labelX12.Name = "labelX12";
            this.labelX12.Size = new System.Drawing.Size(54, 23);
            this.labelX12.TabIndex = 519;
            this.labelX12.Text = "购车日期";
            // 
            // look_chexing
            // 
            this.look_chexing.Location = new System.Drawing.Point(269, 13);
            this.look_chexing.Name = "look_chexing";
            this.look_chexing.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.look_chexing.Properties.Appearance.Options.UseBackColor = true;
            this.look_chexing.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(247, 245, 241);
            this.look_chexing.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.look_chexing.Properties.AppearanceDropDown.BackColor = System.Drawing.Color.FromArgb(247, 245, 241);
            this.look_chexing.Properties.AppearanceDropDown.Options.UseBackColor = true;
            this.look_chexing.Properties.AppearanceDropDownHeader.BackColor = System.Drawing.Color.FromArgb(247, 245, 241);
            this.look_chexing.Properties.AppearanceDropDownHeader.Options.UseBackColor = true;
            this.look_chexing.Properties.AppearanceFocused.BackColor = System.Drawing.Color.FromArgb(247, 245, 241);
            this.look_chexing.Properties.AppearanceFocused.Options.UseBackColor = true;
            this.look_chexing.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.FromArgb(247, 245, 241);
            this.look_chexing.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.look_chexing.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.look_chexing.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("VEHICLE_MODEL_ID", "车型ID", 20, DevExpress.Utils.FormatType.None, "", false, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("VEHICLE_MODEL_NAME", " ", 20, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None)});
            this.look_chexing.Properties.NullText = "";
            this.look_chexing.Properties.PopupFormMinSize = new System.Drawing.Size(45, 0);
            this.look_chexing.Properties.PopupWidth = 100;
            this.look_chexing.Properties.ShowFooter = false;
            this.look_chexing.Properties.ShowHeader = false;
            this.look_chexing.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.look_chexing.Size = new System.Drawing.Size(113, 21);
            this.look_chexing.TabIndex = 2;
            this.look_chexing.ProcessNewValue += new DevExpress.XtraEditors.Controls.ProcessNewValueEventHandler(this.look_chexing_ProcessNewValue);
            // 
            // calcEdit_CL
            // 
            this.calcEdit_CL.Location = new System.Drawing.Point(476, 154);
            this.calcEdit_CL.Name = "calcEdit_CL";
            this.calcEdit_CL.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.calcEdit_CL.Properties.DisplayFormat.FormatString = "c2";
            this.calcEdit_CL.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.calcEdit_CL.Properties.EditFormat.FormatString = "c2";
            this.calcEdit_CL.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.calcEdit_CL.Properties.NullText = "0";
            this.calcEdit_CL.Size = new System.Drawing.Size(113, 21);
            this.calcEdit_CL.TabIndex = 18;
            // 
            // comboBox_CXD
            // 
            this.comboBox_CXD.Location = new System.Drawing.Point(67, 97);
            this.comboBox_CXD.Name = "comboBox_CXD";
            this.comboBox_CXD.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.comboBox_CXD.Properties.Appearance.Options.UseBackColor = true;
            this.comboBox_CXD.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(247, 245, 241);
            this.comboBox_CXD.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.comboBox_CXD.Properties.AppearanceDropDown.BackColor = System.Drawing.Color.FromArgb(247, 245, 241);
            this.comboBox_CXD.Properties.AppearanceDropDown.Options.UseBackColor = true;
            this.comboBox_CXD.Properties.AppearanceDropDownHeader.BackColor = System.Drawing.Color.FromArgb(247, 245, 241);
            this.comboBox_CXD.Properties.AppearanceDropDownHeader.Options.UseBackColor = true;
            this.comboBox_CXD.Properties.AppearanceFocused.BackColor = System.Drawing.Color.FromArgb(247, 245, 241);
            this.comboBox_CXD.Properties.AppearanceFocused.Options.UseBackColor = true;
            this.comboBox_CXD.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.FromArgb(247, 245, 241);
            this.comboBox_CXD.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.comboBox_CXD.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboBox_CXD.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("STR_ID", "诚信度ID", 20, DevExpress.Utils.FormatType.None, "", false, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("STR_NAME", " ", 20, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None)});
            this.comboBox_CXD.Properties.DisplayMember = "STR_NAME";
            this.comboBox_CXD.Properties.NullText = "0";
            this.comboBox_CXD.Properties.PopupFormMinSize = new System.Drawing.Size(20, 0);
            this.comboBox_CXD.Properties.PopupWidth = 100;
            this.comboBox_CXD.Properties.ShowFooter = false;
            this.comboBox_CXD.Properties.ShowHeader = false;
            this.comboBox_CXD.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.comboBox_CXD.Properties.ValueMember = "STR_NAME";
            this.comboBox_CXD.Size = new System.Drawing.Size(113, 21);
            this.comboBox_CXD.TabIndex = 10;
            // 
            // dateTime_BUY_DATE
            // 
            this.dateTime_BUY_DATE.EditValue = null;
            this.dateTime_BUY_DATE.Location = new System.Drawing.Point(67, 125);
            this.dateTime_BUY_DATE.Name = "dateTime_BUY_DATE";
            this.dateTime_BUY_DATE.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateTime_BUY_DATE.Properties.DisplayFormat.FormatString = "yyyy-MM-dd";
            this.dateTime_BUY_DATE.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dateTime_BUY_DATE.Properties.EditFormat.FormatString = "yyyy-MM-dd";
            this.dateTime_BUY_DATE.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dateTime_BUY_DATE.Properties.Mask.EditMask = "yyyy-MM-dd";
            this.dateTime_BUY_DATE.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dateTime_BUY_DATE.Size = new System.Drawing.Size(113, 21);
            this.dateTime_BUY_DATE.TabIndex = 13;
            // 
            // labelX13
            // 
            this.labelX13.BackColor = System.Drawing.Color.Transparent;
            this.labelX13.Location = new System.Drawing.Point(8, 98);
            this.labelX13.Name = "labelX13";
            this.labelX13.Size = new System.Drawing.Size(60, 23);
            this.labelX13.TabIndex = 517;
            this.labelX13.Text = "诚 信 度";
            // 
            // labelX11
            // 
            this.labelX11.BackColor = System.Drawing.Color.Transparent;
            this.labelX11.Location = new System.Drawing.Point(204, 125);
            this.labelX11.Name = "labelX11";
            this.labelX11.Size = new System.Drawing.Size(56, 23);
            this.labelX11.TabIndex = 521;
            this.labelX11.Text = "保险到期";
            // 
            // labelX18
            // 
            this.labelX18.BackColor = System.Drawing.Color.Transparent;
            this.labelX18.Location = new System.Drawing.Point(416, 155);
            this.labelX18.Name = "labelX18";
            this.labelX18.Size = new System.Drawing.Size(59, 23);
            this.labelX18.TabIndex = 547;
            this.labelX18.Text = "购 置 价";
            // 
            // labelX8
            // 
            this.labelX8.BackColor = System.Drawing.Color.Transparent;
            this.labelX8.Location = new System.Drawing.Point(206, 72);
            this.labelX8.Name = "labelX8";
            this.labelX8.Size = new System.Drawing.Size(71, 21);
            this.labelX8.TabIndex = 511;
            this.labelX8.Text = "VIN底盘号";
            // 
            // dateTime_ANNUAL_VERYFICATION
            // 
            this.dateTime_ANNUAL_VERYFICATION.EditValue = null;
            this.dateTime_ANNUAL_VERYFICATION.Location = new System.Drawing.Point(269, 155);
            this.dateTime_ANNUAL_VERYFICATION.Name = "dateTime_ANNUAL_VERYFICATION";
            this.dateTime_ANNUAL_VERYFICATION.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateTime_ANNUAL_VERYFICATION.Properties.DisplayFormat.FormatString = "yyyy-MM-dd";
            this.dateTime_ANNUAL_VERYFICATION.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dateTime_ANNUAL_VERYFICATION.Properties.EditFormat.FormatString = "yyyy-MM-dd";
            this.dateTime_ANNUAL_VERYFICATION.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dateTime_ANNUAL_VERYFICATION.Properties.Mask.EditMask = "yyyy-MM-dd";
            this.dateTime_ANNUAL_VERYFICATION.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dateTime_ANNUAL_VERYFICATION.Size = new System.Drawing.Size(113, 21);
            this.dateTime_ANNUAL_VERYFICATION.TabIndex = 17;
            // 
            // labelX23
            // 
            this.labelX23.BackColor = System.Drawing.Color.Transparent;
            this.labelX23.Location = new System.Drawing.Point(416, 185);
            this.labelX23.Name = "labelX23";
            this.labelX23.Size = new System.Drawing.Size(58, 23);
            this.labelX23.TabIndex = 509;
            this.labelX23.Text = "变速箱号";
            // 
            // dateTime_INSURANCE_DUE
            // 
            this.dateTime_INSURANCE_DUE.EditValue = null;
            this.dateTime_INSURANCE_DUE.Location = new System.Drawing.Point(268, 125);
            this.dateTime_INSURANCE_DUE.Name = "dateTime_INSURANCE_DUE";
            this.dateTime_INSURANCE_DUE.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateTime_INSURANCE_DUE.Properties.DisplayFormat.FormatString = "yyyy-MM-dd";
            this.dateTime_INSURANCE_DUE.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dateTime_INSURANCE_DUE.Properties.EditFormat.FormatString = "yyyy-MM-dd";
            this.dateTime_INSURANCE_DUE.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dateTime_INSURANCE_DUE.Properties.Mask.EditMask = "yyyy-MM-dd";
            this.dateTime_INSURANCE_DUE.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dateTime_INSURANCE_DUE.Size = new System.Drawing.Size(113, 21);
            this.dateTime_INSURANCE_DUE.TabIndex = 14;
            // 
            // labelX9
            // 
            this.labelX9.BackColor = System.Drawing.Color.Transparent;
            this.labelX9.Location = new System.Drawing.Point(204, 185);
            this.labelX9.Name = "labelX9";
            this.labelX9.Size = new System.Drawing.Size(78, 23);
            this.labelX9.TabIndex = 509;
            this.labelX9.Text = "发动机型号";
            // 
            // labelX7
            // 
            this.labelX7.BackColor = System.Drawing.Color.Transparent;
            this.labelX7.Location = new System.Drawing.Point(8, 68);
            this.labelX7.Name = "labelX7";
            this.labelX7.Size = new System.Drawing.Size(58, 23);
            this.labelX7.TabIndex = 509;
            this.labelX7.Text = "发动机号";
            // 
            // datetime_OUT_FACTORY
            // 
            this.datetime_OUT_FACTORY.EditValue = null;
            this.datetime_OUT_FACTORY.Location = new System.Drawing.Point(67, 182);
            this.datetime_OUT_FACTORY.Name = "datetime_OUT_FACTORY";
            this.datetime_OUT_FACTORY.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.datetime_OUT_FACTORY.Properties.DisplayFormat.FormatString = "yyyy-MM-dd";
            this.datetime_OUT_FACTORY.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.datetime_OUT_FACTORY.Properties.EditFormat.FormatString = "yyyy-MM-dd";
            this.datetime_OUT_FACTORY.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.datetime_OUT_FACTORY.Properties.Mask.EditMask = "yyyy-MM-dd";
            this.datetime_OUT_FACTORY.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.datetime_OUT_FACTORY.Size = new System.Drawing.Size(113, 21);
            this.datetime_OUT_FACTORY.TabIndex = 18;
            // 
            // dateTime_MAINTAIN_DATE
            // 
            this.dateTime_MAINTAIN_DATE.EditValue = null;
            this.dateTime_MAINTAIN_DATE.Location = new System.Drawing.Point(66, 153);
            this.dateTime_MAINTAIN_DATE.Name = "dateTime_MAINTAIN_DATE";
            this.dateTime_MAINTAIN_DATE.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateTime_MAINTAIN_DATE.Properties.DisplayFormat.FormatString = "yyyy-MM-dd";
            this.dateTime_MAINTAIN_DATE.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dateTime_MAINTAIN_DATE.Properties.EditFormat.FormatString = "yyyy-MM-dd";
            this.dateTime_MAINTAIN_DATE.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dateTime_MAINTAIN_DATE.Properties.Mask.EditMask = "yyyy-MM-dd";
            this.dateTime_MAINTAIN_DATE.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dateTime_MAINTAIN_DATE.Size = new System.Drawing.Size(113, 21);
            this.dateTime_MAINTAIN_DATE.TabIndex = 16;
            // 
            // labelX10
            // 
            this.labelX10.BackColor = System.Drawing.Color.Transparent;
            this.labelX10.Location = new System.Drawing.Point(414, 125);
            this.labelX10.Name = "labelX10";
            this.labelX10.Size = new System.Drawing.Size(60, 23);
            this.labelX10.TabIndex = 523;
            this.labelX10.Text = "大修到期";
            // 
            // labelX43
            // 
            this.labelX43.BackColor = System.Drawing.Color.Transparent;
            this.labelX43.Location = new System.Drawing.Point(204, 153);
            this.labelX43.Name = "labelX43";
            this.labelX43.Size = new System.Drawing.Size(56, 23);
            this.labelX43.TabIndex = 526;
            this.labelX43.Text = "年审时间";
            // 
            // dateTime_REPAIR_DUE
            // 
            this.dateTime_REPAIR_DUE.EditValue = null;
            this.dateTime_REPAIR_DUE.Location = new System.Drawing.Point(476, 125);
            this.dateTime_REPAIR_DUE.Name = "dateTime_REPAIR_DUE";
            this.dateTime_REPAIR_DUE.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateTime_REPAIR_DUE.Properties.DisplayFormat.FormatString = "yyyy-MM-dd";
            this.dateTime_REPAIR_DUE.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dateTime_REPAIR_DUE.Properties.EditFormat.FormatString = "yyyy-MM-dd";
            this.dateTime_REPAIR_DUE.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dateTime_REPAIR_DUE.Properties.Mask.EditMask = "yyyy-MM-dd";
            this.dateTime_REPAIR_DUE.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dateTime_REPAIR_DUE.Size = new System.Drawing.Size(113, 21);
            this.dateTime_REPAIR_DUE.TabIndex = 15;
            // 
            // look_leibie
            // 
            this.look_leibie.Location = new System.Drawing.Point(477, 40);
            this.look_leibie.Name = "look_leibie";
            this.look_leibie.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.look_leibie.Properties.Appearance.Options.UseBackColor = true;
            this.look_leibie.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(247, 245, 241);
            this.look_leibie.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.look_leibie.Properties.AppearanceDropDown.BackColor = System.Drawing.Color.FromArgb(247, 245, 241);
            this.look_leibie.Properties.AppearanceDropDown.Options.UseBackColor = true;
            this.look_leibie.Properties.AppearanceDropDownHeader.BackColor = System.Drawing.Color.FromArgb(247, 245, 241);
            this.look_leibie.Properties.AppearanceDropDownHeader.Options.UseBackColor = true;
            this.look_leibie.Properties.AppearanceFocused.BackColor = System.Drawing.Color.FromArgb(247, 245, 241);
            this.look_leibie.Properties.AppearanceFocused.Options.UseBackColor = true;
            this.look_leibie.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.FromArgb(247, 245, 241);
            this.look_leibie.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.look_leibie.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.look_leibie.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("VEHICLE_TYPE_ID", "类别ID", 20, DevExpress.Utils.FormatType.None, "", false, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("VEHICLE_TYPE_NAME", " ", 20, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None)});
            this.look_leibie.Properties.DisplayMember = "VEHICLE_TYPE_NAME";
            this.look_leibie.Properties.NullText = " ";
            this.look_leibie.Properties.PopupFormMinSize = new System.Drawing.Size(60, 0);
            this.look_leibie.Properties.PopupWidth = 100;
            this.look_leibie.Properties.ShowFooter = false;
            this.look_leibie.Properties.ShowHeader = false;
            this.look_leibie.Properties.ValueMember = "VEHICLE_TYPE_ID";
            this.look_leibie.Size = new System.Drawing.Size(113, 21);
            this.look_leibie.TabIndex = 6;
            // 
            // labelX21
            // 
            this.labelX21.BackColor = System.Drawing.Color.Transparent;
            this.labelX21.Location = new System.Drawing.Point(5, 185);
            this.labelX21.Name = "labelX21";
            this.labelX21.Size = new System.Drawing.Size(55, 23);
            this.labelX21.TabIndex = 525;
            this.labelX21.Text = "出厂日期";
            // 
            // labelX3
            // 
            this.labelX3.BackColor = System.Drawing.Color.Transparent;
            this.labelX3.Location = new System.Drawing.Point(5, 153);
            this.labelX3.Name = "labelX3";
            this.labelX3.Size = new System.Drawing.Size(55, 23);
            this.labelX3.TabIndex = 525;
            this.labelX3.Text = "保养时间";
            // 
            // labelX48
            // 
            this.labelX48.BackColor = System.Drawing.Color.Transparent;
            this.labelX48.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelX48.Location = new System.Drawing.Point(414, 41);
            this.labelX48.Name = "labelX48";
            this.labelX48.Size = new System.Drawing.Size(56, 23);
            this.labelX48.TabIndex = 502;
            this.labelX48.Text = "车辆类别";
            // 
            // labelX49
            // 
            this.labelX49.BackColor = System.Drawing.Color.Transparent;
            this.labelX49.ForeColor = System.Drawing.Color.Red;
            this.labelX49.Location = new System.Drawing.Point(204, 98);
            this.labelX49.Name = "labelX49";
            this.labelX49.Size = new System.Drawing.Size(60, 23);
            this.labelX49.TabIndex = 504;
            this.labelX49.Text = "保险公司";
            // 
            // labelX22
            // 
            this.labelX22.BackColor = System.Drawing.Color.Transparent;
            this.labelX22.ForeColor = System.Drawing.Color.Red;
            this.labelX22.Location = new System.Drawing.Point(8, 41);
            this.labelX22.Name = "labelX22";
            this.labelX22.Size = new System.Drawing.Size(61, 21);
            this.labelX22.TabIndex = 500;
            this.labelX22.Text = "驾 驶 员";
            // 
            // labelX50
            // 
            this.labelX50.BackColor = System.Drawing.Color.Transparent;
            this.labelX50.ForeColor = System.Drawing.Color.Red;
            this.labelX50.Location = new System.Drawing.Point(416, 95);
            this.labelX50.Name = "labelX50";
            this.labelX50.Size = new System.Drawing.Size(55, 23);
            this.labelX50.TabIndex = 506;
            this.labelX50.Text = "生 产 商";
            // 
            // textBox_CarNo
            // 
            this.textBox_CarNo.Border.Class = "TextBoxBorder";
            this.textBox_CarNo.Location = new System.Drawing.Point(69, 13);
            this.textBox_CarNo.Name = "textBox_CarNo";
            this.textBox_CarNo.Size = new System.Drawing.Size(113, 21);
            this.textBox_CarNo.TabIndex = 1;
            this.textBox_CarNo.Leave += new System.EventHandler(this.textBox_EMAIL_Leave);
            // 
            // look_baoxian
            // 
            this.look_baoxian.Location = new System.Drawing.Point(269, 98);
            this.look_baoxian.Name = "look_baoxian";
            this.look_baoxian.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.look_baoxian.Properties.Appearance.Options.UseBackColor = true;
            this.look_baoxian.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(247, 245, 241);
            this.look_baoxian.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.look_baoxian.Properties.AppearanceDropDown.BackColor = System.Drawing.Color.FromArgb(247, 245, 241);
            this.look_baoxian.Properties.AppearanceDropDown.Options.UseBackColor = true;
            this.look_baoxian.Properties.AppearanceDropDownHeader.BackColor = System.Drawing.Color.FromArgb(247, 245, 241);
            this.look_baoxian.Properties.AppearanceDropDownHeader.Options.UseBackColor = true;
            this.look_baoxian.Properties.AppearanceFocused.BackColor = System.Drawing.Color.FromArgb(247, 245, 241);
            this.look_baoxian.Properties.AppearanceFocused.Options.UseBackColor = true;
            this.look_baoxian.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.FromArgb(247, 245, 241);
            this.look_baoxian.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.look_baoxian.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.look_baoxian.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("COMPANY_ID", "单位ID", 20, DevExpress.Utils.FormatType.None, "", false, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("COMPANY_NAME", "单位名称", 20, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("COMPANY_PHONE", "联系电话", 20, DevExpress.Utils.FormatType.None, "", false, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None)});
            this.look_baoxian.Properties.NullText = "";
            this.look_baoxian.Properties.PopupFormMinSize = new System.Drawing.Size(200, 0);
            this.look_baoxian.Properties.PopupWidth = 100;
            this.look_baoxian.Properties.ShowFooter = false;
            this.look_baoxian.Properties.ShowHeader = false;
            this.look_baoxian.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.look_baoxian.Size = new System.Drawing.Size(113, 21);
            this.look_baoxian.TabIndex = 11;
            this.look_baoxian.ProcessNewValue += new DevExpress.XtraEditors.Controls.ProcessNewValueEventHandler(this.look_baoxian_ProcessNewValue);
            // 
            // labelX16
            // 
            this.labelX16.BackColor = System.Drawing.Color.Transparent;
            this.labelX16.ForeColor = System.Drawing.Color.Red;
            this.labelX16.Location = new System.Drawing.Point(9, 14);
            this.labelX16.Name = "labelX16";
            this.labelX16.Size = new System.Drawing.Size(59, 21);
            this.labelX16.TabIndex = 465;
            this.labelX16.Text = "车 牌 号";
            // 
            // look_shengchanshang
            // 
            this.look_shengchanshang.Location = new System.Drawing.Point(477, 95);
            this.look_shengchanshang.Name = "look_shengchanshang";
            this.look_shengchanshang.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.look_shengchanshang.Properties.Appearance.Options.UseBackColor = true;
            this.look_shengchanshang.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(247, 245, 241);
            this.look_shengchanshang.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.look_shengchanshang.Properties.AppearanceDropDown.BackColor = System.Drawing.Color.FromArgb(247, 245, 241);
            this.look_shengchanshang.Properties.AppearanceDropDown.Options.UseBackColor = true;
            this.look_shengchanshang.Properties.AppearanceDropDownHeader.BackColor = System.Drawing.Color.FromArgb(247, 245, 241);
            this.look_shengchanshang.Properties.AppearanceDropDownHeader.Options.UseBackColor = true;
            this.look_shengchanshang.Properties.AppearanceFocused.BackColor = System.Drawing.Color.FromArgb(247, 245, 241);
            this.look_shengchanshang.Properties.AppearanceFocused.Options.UseBackColor = true;
            this.look_shengchanshang.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.FromArgb(247, 245, 241);
            this.look_shengchanshang.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.look_shengchanshang.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.look_shengchanshang.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("COMPANY_ID", "单位ID", 20, DevExpress.Utils.FormatType.None, "", false, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("COMPANY_NAME", "单位名称", 20, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("COMPANY_PHONE", "联系电话", 20, DevExpress.Utils.FormatType.None, "", false, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None)});
            this.look_shengchanshang.Properties.NullText = "";
            this.look_shengchanshang.Properties.PopupFormMinSize = new System.Drawing.Size(200, 0);
            this.look_shengchanshang.Properties.PopupWidth = 100;
            this.look_shengchanshang.Properties.ShowFooter = false;
            this.look_shengchanshang.Properties.ShowHeader = false;
            this.look_shengchanshang.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.look_shengchanshang.Size = new System.Drawing.Size(113, 21);
            this.look_shengchanshang.TabIndex = 12;
            this.look_shengchanshang.ProcessNewValue += new DevExpress.XtraEditors.Controls.ProcessNewValueEventHandler(this.look_shengchanshang_ProcessNewValue);
            // 
            // labelX5
            // 
            this.labelX5.BackColor = System.Drawing.Color.Transparent;
            this.labelX5.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelX5.Location = new System.Drawing.Point(416, 74);
            this.labelX5.Name = "labelX5";
            this.labelX5.Size = new System.Drawing.Size(60, 23);
            this.labelX5.TabIndex = 515;
            this.labelX5.Text = "车身颜色";
            // 
            // textBox_colour
            // 
            this.textBox_colour.Border.Class = "TextBoxBorder";
            this.textBox_colour.Location = new System.Drawing.Point(477, 74);
            this.textBox_colour.Name = "textBox_colour";
            this.textBox_colour.Size = new System.Drawing.Size(113, 21);
            this.textBox_colour.TabIndex = 10;
            // 
            // labelX19
            // 
            this.labelX19.BackColor = System.Drawing.Color.Transparent;
            this.labelX19.Location = new System.Drawing.Point(565, 18);
            this.labelX19.Name = "labelX19";
            this.labelX19.Size = new System.Drawing.Size(27, 22);
            this.labelX19.TabIndex = 549;
            this.labelX19.Text = "吨";
            // 
            // labelX17
            // 
            this.labelX17.BackColor = System.Drawing.Color.Transparent;
            this.labelX17.Location = new System.Drawing.Point(202, 76);
            this.labelX17.Name = "labelX17";
            this.labelX17.Size = new System.Drawing.Size(58, 23);
            this.labelX17.TabIndex = 545;
            this.labelX17.Text = "停 放 点";
            // 
            // textBoxX_stop
            // 
            this.textBoxX_stop.Border.Class = "TextBoxBorder";
            this.textBoxX_stop.Location = new System.Drawing.Point(264, 74);
            this.textBoxX_stop.Name = "textBoxX_stop";
            this.textBoxX_stop.Size = new System.Drawing.Size(113, 21);
            this.textBoxX_stop.TabIndex = 546;
            // 
            // labelX15
            // 
            this.labelX15.BackColor = System.Drawing.Color.Transparent;
            this.labelX15.Location = new System.Drawing.Point(6, 76);
            this.labelX15.Name = "labelX15";
            this.labelX15.Size = new System.Drawing.Size(58, 23);
            this.labelX15.TabIndex = 543;
            this.labelX15.Text = "行驶区域";
            // 
            // textBoxX_area
            // 
            this.textBoxX_area.Border.Class = "TextBoxBorder";
            this.textBoxX_area.Location = new System.Drawing.Point(66, 76);
            this.textBoxX_area.Name = "textBoxX_area";
            this.textBoxX_area.Size = new System.Drawing.Size(113, 21);
            this.textBoxX_area.TabIndex = 544;
            // 
            // labelX6
            // 
            this.labelX6.BackColor = System.Drawing.Color.Transparent;
            this.labelX6.Location = new System.Drawing.Point(414, 50);
            this.labelX6.Name = "labelX6";
            this.labelX6.Size = new System.Drawing.Size(58, 19);
            this.labelX6.TabIndex = 539;
            this.labelX6.Text = "使用性质";
            // 
            // textBoxX_xingzhi
            // 
            this.textBoxX_xingzhi.Border.Class = "TextBoxBorder";
            this.textBoxX_xingzhi.Location = new System.Drawing.Point(477, 46);
            this.textBoxX_xingzhi.Name = "textBoxX_xingzhi";
            this.textBoxX_xingzhi.Size = new System.Drawing.Size(113, 21);
            this.textBoxX_xingzhi.TabIndex = 540;
            // 
            // labelX4
            // 
            this.labelX4.BackColor = System.Drawing.Color.Transparent;
            this.labelX4.Location = new System.Drawing.Point(204, 49);
            this.labelX4.Name = "labelX4";
            this.labelX4.Size = new System.Drawing.Size(59, 19);
            this.labelX4.TabIndex = 537;
            this.labelX4.Text = "排\u3000\u3000量";
            // 
            // spinEdit_peoper_count
            // 
            this.spinEdit_peoper_count.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinEdit_peoper_count.Location = new System.Drawing.Point(68, 47);
            this.spinEdit_peoper_count.Name = "spinEdit_peoper_count";
            this.spinEdit_peoper_count.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinEdit_peoper_count.Size = new System.Drawing.Size(113, 21);
            this.spinEdit_peoper_count.TabIndex = 536;
            // 
            // labelX2
            // 
            this.labelX2.BackColor = System.Drawing.Color.Transparent;
            this.labelX2.Location = new System.Drawing.Point(-2, 49);
            this.labelX2.Name = "labelX2";
            this.labelX2.Size = new System.Drawing.Size(71, 19);
            this.labelX2.TabIndex = 535;
            this.labelX2.Text = "核定载客数";
            // 
            // labelX20
            // 
            this.labelX20.BackColor = System.Drawing.Color.Transparent;
            this.labelX20.Location = new System.Drawing.Point(416, 20);
            this.labelX20.Name = "labelX20";
            this.labelX20.Size = new System.Drawing.Size(59, 23);
            this.labelX20.TabIndex = 533;
            this.labelX20.Text = "载 重 量";
            // 
            // textBoxX_MILES
            // 
            this.textBoxX_MILES.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.textBoxX_MILES.Location = new System.Drawing.Point(266, 21);
            this.textBoxX_MILES.Name = "textBoxX_MILES";
            this.textBoxX_MILES.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.textBoxX_MILES.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.None;
            this.textBoxX_MILES.Size = new System.Drawing.Size(113, 21);
            this.textBoxX_MILES.TabIndex = 532;
            // 
            // labelX34
            // 
            this.labelX34.BackColor = System.Drawing.Color.Transparent;
            this.labelX34.Location = new System.Drawing.Point(205, 20);
            this.labelX34.Name = "labelX34";
            this.labelX34.Size = new System.Drawing.Size(61, 23);
            this.labelX34.TabIndex = 531;
            this.labelX34.Text = "载 客 数";
            // 
            // labelX1
            // 
            this.labelX1.BackColor = System.Drawing.Color.Transparent;
            this.labelX1.Location = new System.Drawing.Point(9, 20);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new System.Drawing.Size(61, 21);
            this.labelX1.TabIndex = 530;
            this.labelX1.Text = "车辆种类";
            // 
            // panelEx1
            // 
            this.panelEx1.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx1.ColorScheme.ItemDesignTimeBorder = System.Drawing.Color.Black;
            this.panelEx1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.panelEx1.Controls.Add(this.buttonX2);
            this.panelEx1.Controls.Add(this.buttonX1);
            this.panelEx1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelEx1.Location = new System.Drawing.Point(0, 378);
            this.panelEx1.Name = "panelEx1";
            this.panelEx1.Size = new System.Drawing.Size(596, 43);
            this.panelEx1.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx1.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx1.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelEx1.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx1.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx1.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx1.Style.GradientAngle = 90;
            this.panelEx1.TabIndex = 431;
            // 
            // buttonX2
            // 
            this.buttonX2.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonX2.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonX2.Image = global::GMIS_Client.Properties.Resources.chexiao;
            this.buttonX2.Location = new System.Drawing.Point(319, 10);
            this.buttonX2.Name = "buttonX2";
            this.buttonX2.Size = new System.Drawing.Size(75, 23);
            this.buttonX2.TabIndex = 1;
            this.buttonX2.Text = "取\u3000消";
            this.buttonX2.Click += new System.EventHandler(this.buttonX2_Click);
            // 
            // buttonX1
            // 
            this.buttonX1.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonX1.Image = global::GMIS_Client.Properties.Resources.Save;
            this.buttonX1.Location = new System.Drawing.Point(211, 10);
            this.buttonX1.Name = "buttonX1";
            this.buttonX1.Size = new System.Drawing.Size(75, 23);
            this.buttonX1.TabIndex = 20;
            this.buttonX1.Text = "保\u3000存";
            this.buttonX1.Click += new System.EventHandler(this.buttonX1_Click);
            // 
            // expandablePanel1
            // 
            this.expandablePanel1.CanvasColor = System.Drawing.SystemColors.Control;
            this.expandablePanel1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.expandablePanel1.Controls.Add(this.groupBox3);
            this.expandablePanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.expandablePanel1.Expanded = false;
            this.expandablePanel1.ExpandedBounds = new System.Drawing.Rectangle(0, 317, 596, 205);
            this.expandablePanel1.ExpandOnTitleClick = true;
            this.expandablePanel1.Location = new System.Drawing.Point(0, 352);
            this.expandablePanel1.Name = "expandablePanel1";
            this.expandablePanel1.Size = new System.Drawing.Size(596, 26);
            this.expandablePanel1.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.expandablePanel1.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.expandablePanel1.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.expandablePanel1.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.expandablePanel1.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.expandablePanel1.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.expandablePanel1.Style.GradientAngle = 90;
            this.expandablePanel1.TabIndex = 432;
            this.expandablePanel1.TitleStyle.Alignment = System.Drawing.StringAlignment.Center;
            this.expandablePanel1.TitleStyle.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.expandablePanel1.TitleStyle.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.expandablePanel1.TitleStyle.Border = DevComponents.DotNetBar.eBorderType.RaisedInner;
            this.expandablePanel1.TitleStyle.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.expandablePanel1.TitleStyle.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.expandablePanel1.TitleStyle.GradientAngle = 90;
            this.expandablePanel1.TitleText = "购买保险所需信息";
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.groupPanel2);
            this.groupBox3.Controls.Add(this.comboBox_JOB_TITLE);
            this.groupBox3.Controls.Add(this.calcEdit_weight);
            this.groupBox3.Controls.Add(this.calcEdit_pailiang);
            this.groupBox3.Controls.Add(this.labelX34);
            this.groupBox3.Controls.Add(this.labelX19);
            this.groupBox3.Controls.Add(this.textBoxX_MILES);
            this.groupBox3.Controls.Add(this.labelX1);
            this.groupBox3.Controls.Add(this.labelX20);
            this.groupBox3.Controls.Add(this.labelX2);
            this.groupBox3.Controls.Add(this.spinEdit_peoper_count);
            this.groupBox3.Controls.Add(this.labelX17);
            this.groupBox3.Controls.Add(this.labelX4);
            this.groupBox3.Controls.Add(this.labelX5);
            this.groupBox3.Controls.Add(this.textBox_colour);
            this.groupBox3.Controls.Add(this.textBoxX_stop);
            this.groupBox3.Controls.Add(this.labelX15);
            this.groupBox3.Controls.Add(this.textBoxX_xingzhi);
            this.groupBox3.Controls.Add(this.textBoxX_area);
            this.groupBox3.Controls.Add(this.labelX6);
            this.groupBox3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox3.Location = new System.Drawing.Point(0, 26);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(596, 0);
            this.groupBox3.TabIndex = 357;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "车辆明细信息";
            // 
            // groupPanel2
            // 
            this.groupPanel2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.groupPanel2.CanvasColor = System.Drawing.SystemColors.Control;
            this.groupPanel2.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.groupPanel2.Controls.Add(this.textBoxX_anquanpeizhi);
            this.groupPanel2.Location = new System.Drawing.Point(7, 21);
            this.groupPanel2.Name = "groupPanel2";
            this.groupPanel2.Size = new System.Drawing.Size(582, 73);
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
            this.groupPanel2.TabIndex = 554;
            this.groupPanel2.Text = "安全配置";
            // 
            // textBoxX_anquanpeizhi
            // 
            this.textBoxX_anquanpeizhi.Border.Class = "TextBoxBorder";
            this.textBoxX_anquanpeizhi.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBoxX_anquanpeizhi.Location = new System.Drawing.Point(0, 0);
            this.textBoxX_anquanpeizhi.Multiline = true;
            this.textBoxX_anquanpeizhi.Name = "textBoxX_anquanpeizhi";
            this.textBoxX_anquanpeizhi.Size = new System.Drawing.Size(576, 49);
            this.textBoxX_anquanpeizhi.TabIndex = 7;
            this.textBoxX_anquanpeizhi.WatermarkText = "在此输入安全配置内容……";
            // 
            // comboBox_JOB_TITLE
            // 
            this.comboBox_JOB_TITLE.Location = new System.Drawing.Point(67, 19);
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
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("VEHICLE_TYPE", " ", 20, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None)});
            this.comboBox_JOB_TITLE.Properties.NullText = "";
            this.comboBox_JOB_TITLE.Properties.PopupFormMinSize = new System.Drawing.Size(20, 0);
            this.comboBox_JOB_TITLE.Properties.ShowFooter = false;
            this.comboBox_JOB_TITLE.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.comboBox_JOB_TITLE.Size = new System.Drawing.Size(113, 21);
            this.comboBox_JOB_TITLE.TabIndex = 553;
            this.comboBox_JOB_TITLE.ProcessNewValue += new DevExpress.XtraEditors.Controls.ProcessNewValueEventHandler(this.comboBox_JOB_TITLE_ProcessNewValue);
            // 
            // calcEdit_weight
            // 
            this.calcEdit_weight.Location = new System.Drawing.Point(477, 20);
            this.calcEdit_weight.Name = "calcEdit_weight";
            this.calcEdit_weight.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.calcEdit_weight.Properties.NullText = "0";
            this.calcEdit_weight.Size = new System.Drawing.Size(82, 21);
            this.calcEdit_weight.TabIndex = 552;
            // 
            // calcEdit_pailiang
            // 
            this.calcEdit_pailiang.Location = new System.Drawing.Point(265, 47);
            this.calcEdit_pailiang.Name = "calcEdit_pailiang";
            this.calcEdit_pailiang.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.calcEdit_pailiang.Properties.NullText = "0";
            this.calcEdit_pailiang.Size = new System.Drawing.Size(113, 21);
            this.calcEdit_pailiang.TabIndex = 551;
            // 
            // panelEx3
            // 
            this.panelEx3.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx3.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.panelEx3.Controls.Add(this.lookUpEdit1);
            this.panelEx3.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelEx3.Location = new System.Drawing.Point(0, 0);
            this.panelEx3.Name = "panelEx3";
            this.panelEx3.Size = new System.Drawing.Size(596, 36);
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
            this.lookUpEdit1.Size = new System.Drawing.Size(596, 36);
            this.lookUpEdit1.TabIndex = 73;
            this.lookUpEdit1.Text = "车辆信息新增";
            this.lookUpEdit1.TextAlignment = System.Drawing.StringAlignment.Center;
            // 
            // expandablePanel2
            // 
            this.expandablePanel2.CanvasColor = System.Drawing.SystemColors.Control;
            this.expandablePanel2.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.expandablePanel2.Controls.Add(this.groupBox1);
            this.expandablePanel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.expandablePanel2.Expanded = false;
            this.expandablePanel2.ExpandedBounds = new System.Drawing.Rectangle(0, 291, 596, 264);
            this.expandablePanel2.ExpandOnTitleClick = true;
            this.expandablePanel2.Location = new System.Drawing.Point(0, 326);
            this.expandablePanel2.Name = "expandablePanel2";
            this.expandablePanel2.Size = new System.Drawing.Size(596, 26);
            this.expandablePanel2.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.expandablePanel2.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.expandablePanel2.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.expandablePanel2.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.expandablePanel2.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.expandablePanel2.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.expandablePanel2.Style.GradientAngle = 90;
            this.expandablePanel2.TabIndex = 515;
            this.expandablePanel2.TitleStyle.Alignment = System.Drawing.StringAlignment.Center;
            this.expandablePanel2.TitleStyle.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.expandablePanel2.TitleStyle.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.expandablePanel2.TitleStyle.Border = DevComponents.DotNetBar.eBorderType.RaisedInner;
            this.expandablePanel2.TitleStyle.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.expandablePanel2.TitleStyle.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.expandablePanel2.TitleStyle.GradientAngle = 90;
            this.expandablePanel2.TitleText = "车辆图片上传";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.simpleButton6);
            this.groupBox1.Controls.Add(this.simpleButton5);
            this.groupBox1.Controls.Add(this.simpleButton4);
            this.groupBox1.Controls.Add(this.simpleButton3);
            this.groupBox1.Controls.Add(this.pictureBox3);
            this.groupBox1.Controls.Add(this.pictureBox2);
            this.groupBox1.Controls.Add(this.simpleButton2);
            this.groupBox1.Controls.Add(this.simpleButton1);
            this.groupBox1.Controls.Add(this.pictureBox1);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox1.Location = new System.Drawing.Point(0, 26);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(596, 0);
            this.groupBox1.TabIndex = 357;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "图片上传明细";
            // 
            // simpleButton6
            // 
            this.simpleButton6.Appearance.Options.UseTextOptions = true;
            this.simpleButton6.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.simpleButton6.Location = new System.Drawing.Point(407, 203);
            this.simpleButton6.Name = "simpleButton6";
            this.simpleButton6.Size = new System.Drawing.Size(40, 32);
            this.simpleButton6.TabIndex = 111;
            this.simpleButton6.Text = "浏览";
            this.simpleButton6.Click += new System.EventHandler(this.simpleButton6_Click);
            // 
            // simpleButton5
            // 
            this.simpleButton5.Appearance.Options.UseTextOptions = true;
            this.simpleButton5.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.simpleButton5.Location = new System.Drawing.Point(205, 202);
            this.simpleButton5.Name = "simpleButton5";
            this.simpleButton5.Size = new System.Drawing.Size(40, 32);
            this.simpleButton5.TabIndex = 110;
            this.simpleButton5.Text = "浏览";
            this.simpleButton5.Click += new System.EventHandler(this.simpleButton5_Click);
            // 
            // simpleButton4
            // 
            this.simpleButton4.Appearance.Options.UseTextOptions = true;
            this.simpleButton4.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.simpleButton4.Location = new System.Drawing.Point(453, 202);
            this.simpleButton4.Name = "simpleButton4";
            this.simpleButton4.Size = new System.Drawing.Size(40, 32);
            this.simpleButton4.TabIndex = 109;
            this.simpleButton4.Text = "清除3";
            this.simpleButton4.Click += new System.EventHandler(this.simpleButton4_Click);
            // 
            // simpleButton3
            // 
            this.simpleButton3.Appearance.Options.UseTextOptions = true;
            this.simpleButton3.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.simpleButton3.Location = new System.Drawing.Point(52, 202);
            this.simpleButton3.Name = "simpleButton3";
            this.simpleButton3.Size = new System.Drawing.Size(40, 32);
            this.simpleButton3.TabIndex = 108;
            this.simpleButton3.Text = "清除1";
            this.simpleButton3.Click += new System.EventHandler(this.simpleButton3_Click);
            // 
            // pictureBox3
            // 
            this.pictureBox3.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pictureBox3.Location = new System.Drawing.Point(408, 20);
            this.pictureBox3.Name = "pictureBox3";
            this.pictureBox3.Size = new System.Drawing.Size(182, 182);
            this.pictureBox3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pictureBox3.TabIndex = 107;
            this.pictureBox3.TabStop = false;
            this.pictureBox3.DoubleClick += new System.EventHandler(this.pictureBox1_DoubleClick);
            // 
            // pictureBox2
            // 
            this.pictureBox2.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pictureBox2.Location = new System.Drawing.Point(206, 20);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(182, 182);
            this.pictureBox2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pictureBox2.TabIndex = 106;
            this.pictureBox2.TabStop = false;
            this.pictureBox2.DoubleClick += new System.EventHandler(this.pictureBox1_DoubleClick);
            // 
            // simpleButton2
            // 
            this.simpleButton2.Appearance.Options.UseTextOptions = true;
            this.simpleButton2.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.simpleButton2.Location = new System.Drawing.Point(251, 202);
            this.simpleButton2.Name = "simpleButton2";
            this.simpleButton2.Size = new System.Drawing.Size(40, 32);
            this.simpleButton2.TabIndex = 105;
            this.simpleButton2.Text = "清除2";
            this.simpleButton2.Click += new System.EventHandler(this.simpleButton2_Click_1);
            // 
            // simpleButton1
            // 
            this.simpleButton1.Appearance.Options.UseTextOptions = true;
            this.simpleButton1.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.simpleButton1.Location = new System.Drawing.Point(6, 202);
            this.simpleButton1.Name = "simpleButton1";
            this.simpleButton1.Size = new System.Drawing.Size(40, 32);
            this.simpleButton1.TabIndex = 104;
            this.simpleButton1.Text = "浏览";
            this.simpleButton1.Click += new System.EventHandler(this.simpleButton1_Click_1);
            // 
            // pictureBox1
            // 
            this.pictureBox1.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pictureBox1.Location = new System.Drawing.Point(6, 20);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(182, 182);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pictureBox1.TabIndex = 102;
            this.pictureBox1.TabStop = false;
            this.pictureBox1.DoubleClick += new System.EventHandler(this.pictureBox1_DoubleClick);
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.FileName = "openFileDialog1";
            this.openFileDialog1.Filter = "图片文件|*.jpg;*.bmp;*.gif;*.ico;*.png|所有文件|*.*";
            // 
            // VEHICLE_Add
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.CancelButton = this.buttonX2;
            this.ClientSize = new System.Drawing.Size(596, 423);
            this.Controls.Add(this.panelEx1);
            this.Controls.Add(this.expandablePanel1);
            this.Controls.Add(this.expandablePanel2);
            this.Controls.Add(this.groupBox4);
            this.Controls.Add(this.panelEx3);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(604, 413);
            this.Name = "VEHICLE_Add";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "车辆信息新增";
            this.Load += new System.EventHandler(this.VEHICLE_Add_Load);
            this.groupBox4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEdit2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.look_unit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView_unint)).EndInit();
            this.groupPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.textBox_NAME.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.look_chexing.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcEdit_CL.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBox_CXD.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateTime_BUY_DATE.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateTime_BUY_DATE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateTime_ANNUAL_VERYFICATION.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateTime_ANNUAL_VERYFICATION.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateTime_INSURANCE_DUE.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateTime_INSURANCE_DUE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.datetime_OUT_FACTORY.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.datetime_OUT_FACTORY.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateTime_MAINTAIN_DATE.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateTime_MAINTAIN_DATE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateTime_REPAIR_DUE.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateTime_REPAIR_DUE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.look_leibie.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.look_baoxian.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.look_shengchanshang.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit_peoper_count.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxX_MILES.Properties)).EndInit();
            this.panelEx1.ResumeLayout(false);
            this.expandablePanel1.ResumeLayout(false);
            this.groupBox3.ResumeLayout(false);
            this.groupPanel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.comboBox_JOB_TITLE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcEdit_weight.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcEdit_pailiang.Properties)).EndInit();
            this.panelEx3.ResumeLayout(false);
            this.expandablePanel2.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion
    }
}
