/*
 * Adds, edits or displays a repair member record that is linked to a company. Start_State loads
 * the member-type and company lookup tables, then fills and locks controls according to the mode
 * string: "1" adds, "2" updates, and "3" shows the record with its inputs disabled. Picking a
 * member type shows that type's three rates as percentages. Picking a company copies its counts,
 * contact and phone from dt_unit. Typing an unknown company name adds a placeholder row with id
 * -1. Save then works inside one transaction: it creates that company if needed, writes the
 * member, updates the linkman, and commits only if every step succeeds.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using GMIS_Client.Classes.BL.almevio;

namespace GMIS_Client.Forms.almevio.MemberManage
{
    /// <summary>
    /// 会员信息
    /// </summary>
    public class REPAIR_Add : DevComponents.DotNetBar.Office2007Form
    {
        private DevComponents.DotNetBar.Controls.TextBoxX textBox_ENGINE_NUM;
        private DevComponents.DotNetBar.LabelX labelX7;
        /// <summary>
        /// Member-type lookup bound to dt_gys with RMEMBER_TYPE_ID as its value; its rate columns
        /// are read back in HuiYuan_LeiBie_EditValueChanged.
        /// </summary>
        private DevExpress.XtraEditors.LookUpEdit HuiYuan_LeiBie;
        private DevComponents.DotNetBar.LabelX labelX46;
        private DevComponents.DotNetBar.LabelX labelX51;
        private DevComponents.DotNetBar.Controls.TextBoxX textBoxX_Hour;
        private DevComponents.DotNetBar.LabelX labelX1;
        private DevComponents.DotNetBar.Controls.TextBoxX textBoxX_CaiLiao;
        private DevComponents.DotNetBar.LabelX labelX2;
        private DevComponents.DotNetBar.Controls.TextBoxX textBoxX_Manage;
        private DevComponents.DotNetBar.LabelX labelX3;
        private DevComponents.DotNetBar.Controls.TextBoxX textBoxX_xiangmu;
        private DevComponents.DotNetBar.LabelX labelX4;
        private DevComponents.DotNetBar.Controls.TextBoxX textBoxX_cishu;
        private DevComponents.DotNetBar.LabelX labelX5;
        private DevComponents.DotNetBar.Controls.TextBoxX textBoxX_count;
        private DevComponents.DotNetBar.LabelX labelX6;
        private DevComponents.DotNetBar.Controls.TextBoxX textBoxX_shenfenzheng;
        private DevComponents.DotNetBar.LabelX labelX8;
        private DevComponents.DotNetBar.Controls.TextBoxX textBoxX_peoper;
        private DevComponents.DotNetBar.LabelX labelX9;
        private DevComponents.DotNetBar.Controls.TextBoxX textBoxX_Password;
        private DevComponents.DotNetBar.LabelX labelX10;
        private DevComponents.DotNetBar.LabelX labelX13;
        /// <summary>
        /// Labelled as the filing date. Add mode sets it to the current time, and its value is
        /// written as the member date.
        /// </summary>
        private DevExpress.XtraEditors.DateEdit dateTime_INSURANCE_DUE;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel4;
        private DevComponents.DotNetBar.Controls.TextBoxX textBoxX_REMARK;
        private DevComponents.DotNetBar.PanelEx panelEx1;
        private DevComponents.DotNetBar.ButtonX buttonX2;
        private DevComponents.DotNetBar.ButtonX buttonX1;
        private DevComponents.DotNetBar.LabelX labelX14;
        private DevComponents.DotNetBar.LabelX labelX15;
        private DevComponents.DotNetBar.LabelX lblSum;
        private System.Windows.Forms.RadioButton radioButton1;
        private System.Windows.Forms.RadioButton radioButton2;
        private DevComponents.DotNetBar.PanelEx panelEx3;
        private DevComponents.DotNetBar.LabelX labelX11;
        private DevComponents.DotNetBar.PanelEx panelEx2;
        /// <summary>
        /// Company lookup bound to dt_unit by COMPANY_ID; its ProcessNewValue handler turns a typed
        /// unknown name into a placeholder row.
        /// </summary>
        private DevExpress.XtraEditors.GridLookUpEdit look_unit;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView_unint;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn68;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn69;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn70;
        /// <summary>
        /// Phone box, filled from the company phone or else the linkman phone, and passed to
        /// COMPANY_ADD and LINKMAN_Update1.
        /// </summary>
        private DevComponents.DotNetBar.Controls.TextBoxX textBoxX1;
        private DevComponents.DotNetBar.LabelX labelX12;
        private DevComponents.DotNetBar.ButtonX btn_Print;
        /// <summary>
        /// Member key passed to REPAIR_MEMBER_GetModel when loading and to REPAIR_MEMBER_Update
        /// when saving.
        /// </summary>
        private string _corpNO;
        /// <summary>
        /// Mode string compared with "1", "2" and "3" in Load, Start_State and Save.
        /// </summary>
        private string _sate;
        
        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary> 
        /// 设计器支持所需的方法 - 不要使用代码编辑器修改
        /// 此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(REPAIR_Add));
            this.textBox_ENGINE_NUM = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX7 = new DevComponents.DotNetBar.LabelX();
            this.HuiYuan_LeiBie = new DevExpress.XtraEditors.LookUpEdit();
            this.labelX46 = new DevComponents.DotNetBar.LabelX();
            this.labelX51 = new DevComponents.DotNetBar.LabelX();
            this.textBoxX_Hour = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.textBoxX_CaiLiao = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX2 = new DevComponents.DotNetBar.LabelX();
            this.textBoxX_Manage = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX3 = new DevComponents.DotNetBar.LabelX();
            this.textBoxX_xiangmu = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX4 = new DevComponents.DotNetBar.LabelX();
            this.textBoxX_cishu = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX5 = new DevComponents.DotNetBar.LabelX();
            this.textBoxX_count = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX6 = new DevComponents.DotNetBar.LabelX();
            this.textBoxX_shenfenzheng = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX8 = new DevComponents.DotNetBar.LabelX();
            this.textBoxX_peoper = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX9 = new DevComponents.DotNetBar.LabelX();
            this.textBoxX_Password = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX10 = new DevComponents.DotNetBar.LabelX();
            this.labelX13 = new DevComponents.DotNetBar.LabelX();
            this.dateTime_INSURANCE_DUE = new DevExpress.XtraEditors.DateEdit();
            this.groupPanel4 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.textBoxX_REMARK = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.panelEx1 = new DevComponents.DotNetBar.PanelEx();
            this.labelX15 = new DevComponents.DotNetBar.LabelX();
            this.buttonX2 = new DevComponents.DotNetBar.ButtonX();
            this.buttonX1 = new DevComponents.DotNetBar.ButtonX();
            this.labelX14 = new DevComponents.DotNetBar.LabelX();
            this.lblSum = new DevComponents.DotNetBar.LabelX();
            this.radioButton1 = new System.Windows.Forms.RadioButton();
            this.radioButton2 = new System.Windows.Forms.RadioButton();
            this.panelEx3 = new DevComponents.DotNetBar.PanelEx();
            this.labelX11 = new DevComponents.DotNetBar.LabelX();
            this.panelEx2 = new DevComponents.DotNetBar.PanelEx();
            this.textBoxX1 = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX12 = new DevComponents.DotNetBar.LabelX();
            this.look_unit = new DevExpress.XtraEditors.GridLookUpEdit();
            this.gridView_unint = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn68 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn69 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn70 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.btn_Print = new DevComponents.DotNetBar.ButtonX();
            ((System.ComponentModel.ISupportInitialize)(this.HuiYuan_LeiBie.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateTime_INSURANCE_DUE.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateTime_INSURANCE_DUE.Properties)).BeginInit();
            this.groupPanel4.SuspendLayout();
            this.panelEx1.SuspendLayout();
            this.panelEx3.SuspendLayout();
            this.panelEx2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.look_unit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView_unint)).BeginInit();
            this.SuspendLayout();
            // textBox_ENGINE_NUM
            this.textBox_ENGINE_NUM.Border.Class = "TextBoxBorder";
            this.textBox_ENGINE_NUM.Location = new System.Drawing.Point(72, 10);
            this.textBox_ENGINE_NUM.Name = "textBox_ENGINE_NUM";
            this.textBox_ENGINE_NUM.Size = new System.Drawing.Size(132, 23);
            this.textBox_ENGINE_NUM.TabIndex = 1;
            // labelX7
            this.labelX7.BackColor = System.Drawing.Color.Transparent;
            this.labelX7.ForeColor = System.Drawing.Color.Red;
            this.labelX7.Location = new System.Drawing.Point(3, 10);
            this.labelX7.Name = "labelX7";
            this.labelX7.Size = new System.Drawing.Size(68, 25);
            this.labelX7.TabIndex = 291;
            this.labelX7.Text = "会员卡号";
            // HuiYuan_LeiBie
            this.HuiYuan_LeiBie.Location = new System.Drawing.Point(288, 10);
            this.HuiYuan_LeiBie.Name = "HuiYuan_LeiBie";
            this.HuiYuan_LeiBie.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.HuiYuan_LeiBie.Properties.Appearance.Options.UseBackColor = true;
            this.HuiYuan_LeiBie.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(245)))), ((int)(((byte)(241)))));
            this.HuiYuan_LeiBie.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.HuiYuan_LeiBie.Properties.AppearanceDropDown.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(245)))), ((int)(((byte)(241)))));
            this.HuiYuan_LeiBie.Properties.AppearanceDropDown.Options.UseBackColor = true;
            this.HuiYuan_LeiBie.Properties.AppearanceDropDownHeader.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(245)))), ((int)(((byte)(241)))));
            this.HuiYuan_LeiBie.Properties.AppearanceDropDownHeader.Options.UseBackColor = true;
            this.HuiYuan_LeiBie.Properties.AppearanceFocused.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(245)))), ((int)(((byte)(241)))));
            this.HuiYuan_LeiBie.Properties.AppearanceFocused.Options.UseBackColor = true;
            this.HuiYuan_LeiBie.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(245)))), ((int)(((byte)(241)))));
            this.HuiYuan_LeiBie.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.HuiYuan_LeiBie.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.HuiYuan_LeiBie.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("RMEMBER_TYPE_ID", "类别ID", 20, DevExpress.Utils.FormatType.None, "", false, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("RMEMBER_TYPE_NAME", " ", 20, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None)});
            this.HuiYuan_LeiBie.Properties.DisplayMember = "RMEMBER_TYPE_NAME";
            this.HuiYuan_LeiBie.Properties.NullText = "";
            this.HuiYuan_LeiBie.Properties.PopupFormMinSize = new System.Drawing.Size(35, 0);
            this.HuiYuan_LeiBie.Properties.ShowFooter = false;
            this.HuiYuan_LeiBie.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.HuiYuan_LeiBie.Properties.ValueMember = "RMEMBER_TYPE_ID";
            this.HuiYuan_LeiBie.Size = new System.Drawing.Size(132, 21);
            this.HuiYuan_LeiBie.TabIndex = 2;
            this.HuiYuan_LeiBie.EditValueChanged += new System.EventHandler(this.HuiYuan_LeiBie_EditValueChanged);
            // labelX46
            this.labelX46.BackColor = System.Drawing.Color.Transparent;
            this.labelX46.ForeColor = System.Drawing.Color.Red;
            this.labelX46.Location = new System.Drawing.Point(224, 10);
            this.labelX46.Name = "labelX46";
            this.labelX46.Size = new System.Drawing.Size(71, 25);
            this.labelX46.TabIndex = 356;
            this.labelX46.Text = "会员类别";
            // labelX51
            this.labelX51.BackColor = System.Drawing.Color.Transparent;
            this.labelX51.ForeColor = System.Drawing.Color.Red;
            this.labelX51.Location = new System.Drawing.Point(435, 9);
            this.labelX51.Name = "labelX51";
            this.labelX51.Size = new System.Drawing.Size(66, 25);
            this.labelX51.TabIndex = 359;
            this.labelX51.Text = "单位信息";
            // textBoxX_Hour
            this.textBoxX_Hour.Border.Class = "TextBoxBorder";
            this.textBoxX_Hour.Location = new System.Drawing.Point(288, 41);
            this.textBoxX_Hour.Name = "textBoxX_Hour";
            this.textBoxX_Hour.ReadOnly = true;
            this.textBoxX_Hour.Size = new System.Drawing.Size(132, 23);
            this.textBoxX_Hour.TabIndex = 99;
            // labelX1
            this.labelX1.BackColor = System.Drawing.Color.Transparent;
            this.labelX1.Location = new System.Drawing.Point(210, 41);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new System.Drawing.Size(80, 25);
            this.labelX1.TabIndex = 360;
            this.labelX1.Text = "工时优惠率";
            // textBoxX_CaiLiao
            this.textBoxX_CaiLiao.Border.Class = "TextBoxBorder";
            this.textBoxX_CaiLiao.Location = new System.Drawing.Point(288, 73);
            this.textBoxX_CaiLiao.Name = "textBoxX_CaiLiao";
            this.textBoxX_CaiLiao.ReadOnly = true;
            this.textBoxX_CaiLiao.Size = new System.Drawing.Size(132, 23);
            this.textBoxX_CaiLiao.TabIndex = 99;
            // labelX2
            this.labelX2.BackColor = System.Drawing.Color.Transparent;
            this.labelX2.Location = new System.Drawing.Point(210, 73);
            this.labelX2.Name = "labelX2";
            this.labelX2.Size = new System.Drawing.Size(80, 25);
            this.labelX2.TabIndex = 362;
            this.labelX2.Text = "材料优惠率";
            // textBoxX_Manage
            this.textBoxX_Manage.Border.Class = "TextBoxBorder";
            this.textBoxX_Manage.Location = new System.Drawing.Point(288, 104);
            this.textBoxX_Manage.Name = "textBoxX_Manage";
            this.textBoxX_Manage.ReadOnly = true;
            this.textBoxX_Manage.Size = new System.Drawing.Size(132, 23);
            this.textBoxX_Manage.TabIndex = 99;
            // labelX3
            this.labelX3.BackColor = System.Drawing.Color.Transparent;
            this.labelX3.Location = new System.Drawing.Point(210, 104);
            this.labelX3.Name = "labelX3";
            this.labelX3.Size = new System.Drawing.Size(80, 25);
            this.labelX3.TabIndex = 364;
            this.labelX3.Text = "管理优惠率";
            // textBoxX_xiangmu
            this.textBoxX_xiangmu.Border.Class = "TextBoxBorder";
            this.textBoxX_xiangmu.Location = new System.Drawing.Point(497, 104);
            this.textBoxX_xiangmu.Name = "textBoxX_xiangmu";
            this.textBoxX_xiangmu.ReadOnly = true;
            this.textBoxX_xiangmu.Size = new System.Drawing.Size(115, 23);
            this.textBoxX_xiangmu.TabIndex = 99;
            // labelX4
            this.labelX4.BackColor = System.Drawing.Color.Transparent;
            this.labelX4.Location = new System.Drawing.Point(435, 104);
            this.labelX4.Name = "labelX4";
            this.labelX4.Size = new System.Drawing.Size(68, 25);
            this.labelX4.TabIndex = 370;
            this.labelX4.Text = "维修费用";
            // textBoxX_cishu
            this.textBoxX_cishu.Border.Class = "TextBoxBorder";
            this.textBoxX_cishu.Location = new System.Drawing.Point(497, 73);
            this.textBoxX_cishu.Name = "textBoxX_cishu";
            this.textBoxX_cishu.ReadOnly = true;
            this.textBoxX_cishu.Size = new System.Drawing.Size(115, 23);
            this.textBoxX_cishu.TabIndex = 99;
            // labelX5
            this.labelX5.BackColor = System.Drawing.Color.Transparent;
            this.labelX5.Location = new System.Drawing.Point(436, 73);
            this.labelX5.Name = "labelX5";
            this.labelX5.Size = new System.Drawing.Size(64, 25);
            this.labelX5.TabIndex = 368;
            this.labelX5.Text = "维修次数";
            // textBoxX_count
            this.textBoxX_count.Border.Class = "TextBoxBorder";
            this.textBoxX_count.Location = new System.Drawing.Point(497, 41);
            this.textBoxX_count.Name = "textBoxX_count";
            this.textBoxX_count.ReadOnly = true;
            this.textBoxX_count.Size = new System.Drawing.Size(115, 23);
            this.textBoxX_count.TabIndex = 99;
            // labelX6
            this.labelX6.BackColor = System.Drawing.Color.Transparent;
            this.labelX6.Location = new System.Drawing.Point(435, 41);
            this.labelX6.Name = "labelX6";
            this.labelX6.Size = new System.Drawing.Size(68, 25);
            this.labelX6.TabIndex = 366;
            this.labelX6.Text = "车辆数量";
            // textBoxX_shenfenzheng
            this.textBoxX_shenfenzheng.Border.Class = "TextBoxBorder";
            this.textBoxX_shenfenzheng.Location = new System.Drawing.Point(497, 135);
            this.textBoxX_shenfenzheng.Name = "textBoxX_shenfenzheng";
            this.textBoxX_shenfenzheng.Size = new System.Drawing.Size(115, 23);
            this.textBoxX_shenfenzheng.TabIndex = 8;
            // labelX8
            this.labelX8.BackColor = System.Drawing.Color.Transparent;
            this.labelX8.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelX8.Location = new System.Drawing.Point(436, 135);
            this.labelX8.Name = "labelX8";
            this.labelX8.Size = new System.Drawing.Size(68, 25);
            this.labelX8.TabIndex = 374;
            this.labelX8.Text = "身 份 证";
            // textBoxX_peoper
            this.textBoxX_peoper.Border.Class = "TextBoxBorder";
            this.textBoxX_peoper.Location = new System.Drawing.Point(70, 135);
            this.textBoxX_peoper.Name = "textBoxX_peoper";
            this.textBoxX_peoper.Size = new System.Drawing.Size(134, 23);
            this.textBoxX_peoper.TabIndex = 7;
            // labelX9
            this.labelX9.BackColor = System.Drawing.Color.Transparent;
            this.labelX9.Location = new System.Drawing.Point(0, 135);
            this.labelX9.Name = "labelX9";
            this.labelX9.Size = new System.Drawing.Size(80, 25);
            this.labelX9.TabIndex = 372;
            this.labelX9.Text = "默认联系人";
            // textBoxX_Password
            this.textBoxX_Password.Border.Class = "TextBoxBorder";
            this.textBoxX_Password.Location = new System.Drawing.Point(72, 41);
            this.textBoxX_Password.Name = "textBoxX_Password";
            this.textBoxX_Password.PasswordChar = '*';
            this.textBoxX_Password.Size = new System.Drawing.Size(132, 23);
            this.textBoxX_Password.TabIndex = 4;
            // labelX10
            this.labelX10.BackColor = System.Drawing.Color.Transparent;
            this.labelX10.ForeColor = System.Drawing.Color.Red;
            this.labelX10.Location = new System.Drawing.Point(3, 41);
            this.labelX10.Name = "labelX10";
            this.labelX10.Size = new System.Drawing.Size(68, 25);
            this.labelX10.TabIndex = 376;
            this.labelX10.Text = "会员密码";
            // labelX13
            this.labelX13.BackColor = System.Drawing.Color.Transparent;
            this.labelX13.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelX13.Location = new System.Drawing.Point(3, 102);
            this.labelX13.Name = "labelX13";
            this.labelX13.Size = new System.Drawing.Size(68, 25);
            this.labelX13.TabIndex = 382;
            this.labelX13.Text = "建档日期";
            // dateTime_INSURANCE_DUE
            this.dateTime_INSURANCE_DUE.EditValue = null;
            this.dateTime_INSURANCE_DUE.Location = new System.Drawing.Point(72, 102);
            this.dateTime_INSURANCE_DUE.Name = "dateTime_INSURANCE_DUE";
            this.dateTime_INSURANCE_DUE.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.dateTime_INSURANCE_DUE.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateTime_INSURANCE_DUE.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dateTime_INSURANCE_DUE.Size = new System.Drawing.Size(132, 21);
            this.dateTime_INSURANCE_DUE.TabIndex = 6;
            // groupPanel4
            this.groupPanel4.CanvasColor = System.Drawing.SystemColors.Control;
            this.groupPanel4.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.groupPanel4.Controls.Add(this.textBoxX_REMARK);
            this.groupPanel4.Location = new System.Drawing.Point(3, 161);
            this.groupPanel4.Name = "groupPanel4";
            this.groupPanel4.Size = new System.Drawing.Size(416, 73);
            this.groupPanel4.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.groupPanel4.Style.BackColorGradientAngle = 90;
            this.groupPanel4.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.groupPanel4.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel4.Style.BorderBottomWidth = 1;
            this.groupPanel4.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.groupPanel4.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel4.Style.BorderLeftWidth = 1;
            this.groupPanel4.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel4.Style.BorderRightWidth = 1;
            this.groupPanel4.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel4.Style.BorderTopWidth = 1;
            this.groupPanel4.Style.CornerDiameter = 4;
            this.groupPanel4.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.groupPanel4.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.groupPanel4.TabIndex = 9;
            this.groupPanel4.Text = "备注";
            // textBoxX_REMARK
            this.textBoxX_REMARK.Border.Class = "TextBoxBorder";
            this.textBoxX_REMARK.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBoxX_REMARK.Location = new System.Drawing.Point(0, 0);
            this.textBoxX_REMARK.Multiline = true;
            this.textBoxX_REMARK.Name = "textBoxX_REMARK";
            this.textBoxX_REMARK.Size = new System.Drawing.Size(410, 48);
            this.textBoxX_REMARK.TabIndex = 9;
            this.textBoxX_REMARK.WatermarkText = "在此输入备注内容……";
            // panelEx1
            this.panelEx1.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx1.ColorScheme.ItemDesignTimeBorder = System.Drawing.Color.Black;
            this.panelEx1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.panelEx1.Controls.Add(this.labelX15);
            this.panelEx1.Controls.Add(this.btn_Print);
            this.panelEx1.Controls.Add(this.buttonX2);
            this.panelEx1.Controls.Add(this.buttonX1);
            this.panelEx1.Controls.Add(this.labelX14);
            this.panelEx1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelEx1.Location = new System.Drawing.Point(0, 277);
            this.panelEx1.Name = "panelEx1";
            this.panelEx1.Size = new System.Drawing.Size(632, 47);
            this.panelEx1.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx1.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx1.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelEx1.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx1.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx1.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx1.Style.GradientAngle = 90;
            this.panelEx1.TabIndex = 553;
            // labelX15
            this.labelX15.BackColor = System.Drawing.Color.Transparent;
            this.labelX15.ForeColor = System.Drawing.Color.Red;
            this.labelX15.Location = new System.Drawing.Point(20, 22);
            this.labelX15.Name = "labelX15";
            this.labelX15.Size = new System.Drawing.Size(141, 22);
            this.labelX15.TabIndex = 358;
            this.labelX15.Text = "使用，请认真填写！";
            this.labelX15.TextAlignment = System.Drawing.StringAlignment.Far;
            this.labelX15.Visible = false;
            // buttonX2
            this.buttonX2.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonX2.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonX2.Image = global::GMIS_Client.Properties.Resources.chexiao;
            this.buttonX2.Location = new System.Drawing.Point(336, 11);
            this.buttonX2.Name = "buttonX2";
            this.buttonX2.Size = new System.Drawing.Size(87, 25);
            this.buttonX2.TabIndex = 11;
            this.buttonX2.Text = "取　消";
            // buttonX1
            this.buttonX1.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonX1.Image = global::GMIS_Client.Properties.Resources.Save;
            this.buttonX1.Location = new System.Drawing.Point(210, 11);
            this.buttonX1.Name = "buttonX1";
            this.buttonX1.Size = new System.Drawing.Size(87, 25);
            this.buttonX1.TabIndex = 10;
            this.buttonX1.Text = "保　存";
            this.buttonX1.Click += new System.EventHandler(this.buttonX1_Click);
            // labelX14
            this.labelX14.BackColor = System.Drawing.Color.Transparent;
            this.labelX14.ForeColor = System.Drawing.Color.Red;
            this.labelX14.Location = new System.Drawing.Point(-8, 2);
            this.labelX14.Name = "labelX14";
            this.labelX14.Size = new System.Drawing.Size(208, 22);
            this.labelX14.TabIndex = 357;
            this.labelX14.Text = "注：身份证是用来找回密码时";
            this.labelX14.TextAlignment = System.Drawing.StringAlignment.Far;
            this.labelX14.Visible = false;
            // lblSum
            this.lblSum.AutoSize = true;
            this.lblSum.BackColor = System.Drawing.Color.Transparent;
            this.lblSum.Font = new System.Drawing.Font("宋体", 16F, System.Drawing.FontStyle.Bold);
            this.lblSum.ForeColor = System.Drawing.Color.Black;
            this.lblSum.Location = new System.Drawing.Point(423, 191);
            this.lblSum.Name = "lblSum";
            this.lblSum.Size = new System.Drawing.Size(76, 27);
            this.lblSum.TabIndex = 557;
            this.lblSum.Text = "余额：";
            // radioButton1
            this.radioButton1.AutoSize = true;
            this.radioButton1.Checked = true;
            this.radioButton1.ForeColor = System.Drawing.Color.Red;
            this.radioButton1.Location = new System.Drawing.Point(3, 73);
            this.radioButton1.Name = "radioButton1";
            this.radioButton1.Size = new System.Drawing.Size(81, 18);
            this.radioButton1.TabIndex = 5;
            this.radioButton1.TabStop = true;
            this.radioButton1.Text = "状态启用";
            this.radioButton1.UseVisualStyleBackColor = true;
            // radioButton2
            this.radioButton2.AutoSize = true;
            this.radioButton2.ForeColor = System.Drawing.Color.Red;
            this.radioButton2.Location = new System.Drawing.Point(106, 73);
            this.radioButton2.Name = "radioButton2";
            this.radioButton2.Size = new System.Drawing.Size(81, 18);
            this.radioButton2.TabIndex = 5;
            this.radioButton2.Text = "状态禁用";
            this.radioButton2.UseVisualStyleBackColor = true;
            // panelEx3
            this.panelEx3.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx3.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.panelEx3.Controls.Add(this.labelX11);
            this.panelEx3.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelEx3.Location = new System.Drawing.Point(0, 0);
            this.panelEx3.Name = "panelEx3";
            this.panelEx3.Size = new System.Drawing.Size(632, 39);
            this.panelEx3.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx3.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx3.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelEx3.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx3.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx3.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx3.Style.GradientAngle = 90;
            this.panelEx3.TabIndex = 558;
            // labelX11
            this.labelX11.BackColor = System.Drawing.Color.Transparent;
            this.labelX11.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelX11.Font = new System.Drawing.Font("黑体", 21.75F, System.Drawing.FontStyle.Bold);
            this.labelX11.ForeColor = System.Drawing.Color.Blue;
            this.labelX11.Location = new System.Drawing.Point(0, 0);
            this.labelX11.Name = "labelX11";
            this.labelX11.Size = new System.Drawing.Size(632, 39);
            this.labelX11.TabIndex = 73;
            this.labelX11.Text = "新增会员信息";
            this.labelX11.TextAlignment = System.Drawing.StringAlignment.Center;
            // panelEx2
            this.panelEx2.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx2.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.panelEx2.Controls.Add(this.textBoxX_shenfenzheng);
            this.panelEx2.Controls.Add(this.textBoxX1);
            this.panelEx2.Controls.Add(this.labelX12);
            this.panelEx2.Controls.Add(this.look_unit);
            this.panelEx2.Controls.Add(this.textBox_ENGINE_NUM);
            this.panelEx2.Controls.Add(this.HuiYuan_LeiBie);
            this.panelEx2.Controls.Add(this.textBoxX_xiangmu);
            this.panelEx2.Controls.Add(this.textBoxX_Hour);
            this.panelEx2.Controls.Add(this.textBoxX_CaiLiao);
            this.panelEx2.Controls.Add(this.dateTime_INSURANCE_DUE);
            this.panelEx2.Controls.Add(this.textBoxX_Manage);
            this.panelEx2.Controls.Add(this.textBoxX_count);
            this.panelEx2.Controls.Add(this.textBoxX_cishu);
            this.panelEx2.Controls.Add(this.labelX7);
            this.panelEx2.Controls.Add(this.labelX2);
            this.panelEx2.Controls.Add(this.labelX46);
            this.panelEx2.Controls.Add(this.radioButton2);
            this.panelEx2.Controls.Add(this.radioButton1);
            this.panelEx2.Controls.Add(this.labelX51);
            this.panelEx2.Controls.Add(this.lblSum);
            this.panelEx2.Controls.Add(this.labelX1);
            this.panelEx2.Controls.Add(this.groupPanel4);
            this.panelEx2.Controls.Add(this.labelX3);
            this.panelEx2.Controls.Add(this.labelX13);
            this.panelEx2.Controls.Add(this.textBoxX_Password);
            this.panelEx2.Controls.Add(this.labelX6);
            this.panelEx2.Controls.Add(this.labelX10);
            this.panelEx2.Controls.Add(this.labelX5);
            this.panelEx2.Controls.Add(this.labelX8);
            this.panelEx2.Controls.Add(this.textBoxX_peoper);
            this.panelEx2.Controls.Add(this.labelX4);
            this.panelEx2.Controls.Add(this.labelX9);
            this.panelEx2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelEx2.Location = new System.Drawing.Point(0, 39);
            this.panelEx2.Name = "panelEx2";
            this.panelEx2.Size = new System.Drawing.Size(632, 239);
            this.panelEx2.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx2.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx2.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelEx2.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx2.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx2.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx2.Style.GradientAngle = 90;
            this.panelEx2.TabIndex = 6;
            // textBoxX1
            this.textBoxX1.Border.Class = "TextBoxBorder";
            this.textBoxX1.Location = new System.Drawing.Point(288, 135);
            this.textBoxX1.Name = "textBoxX1";
            this.textBoxX1.Size = new System.Drawing.Size(132, 23);
            this.textBoxX1.TabIndex = 558;
            // labelX12
            this.labelX12.BackColor = System.Drawing.Color.Transparent;
            this.labelX12.Location = new System.Drawing.Point(222, 135);
            this.labelX12.Name = "labelX12";
            this.labelX12.Size = new System.Drawing.Size(72, 25);
            this.labelX12.TabIndex = 559;
            this.labelX12.Text = "联系电话";
            // look_unit
            this.look_unit.EditValue = "";
            this.look_unit.Location = new System.Drawing.Point(497, 8);
            this.look_unit.Name = "look_unit";
            this.look_unit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.look_unit.Properties.DisplayMember = "COMPANY_NAME";
            this.look_unit.Properties.MultiColumnsLookup = "COMPANY_NAME,COMPANY_PY_NAME";
            this.look_unit.Properties.NullText = "";
            this.look_unit.Properties.PopupFormMinSize = new System.Drawing.Size(200, 0);
            this.look_unit.Properties.ShowFooter = false;
            this.look_unit.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.look_unit.Properties.ValueMember = "COMPANY_ID";
            this.look_unit.Properties.View = this.gridView_unint;
            this.look_unit.Size = new System.Drawing.Size(113, 21);
            this.look_unit.TabIndex = 3;
            this.look_unit.EditValueChanged += new System.EventHandler(this.look_unit_EditValueChanged_1);
            this.look_unit.ProcessNewValue += new DevExpress.XtraEditors.Controls.ProcessNewValueEventHandler(this.look_unit_ProcessNewValue_1);
            // gridView_unint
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
            // gridColumn68
            this.gridColumn68.Caption = "单位id";
            this.gridColumn68.FieldName = "COMPANY_ID";
            this.gridColumn68.Name = "gridColumn68";
            this.gridColumn68.Visible = true;
            this.gridColumn68.VisibleIndex = 1;
            // gridColumn69
            this.gridColumn69.Caption = "公司名字";
            this.gridColumn69.FieldName = "COMPANY_NAME";
            this.gridColumn69.Name = "gridColumn69";
            this.gridColumn69.Visible = true;
            this.gridColumn69.VisibleIndex = 0;
            // gridColumn70
            this.gridColumn70.Caption = "联系电话";
            this.gridColumn70.FieldName = "COMPANY_PHONE";
            this.gridColumn70.Name = "gridColumn70";
            // btn_Print
            this.btn_Print.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_Print.Image = ((System.Drawing.Image)(resources.GetObject("btn_Print.Image")));
            this.btn_Print.ImageFixedSize = new System.Drawing.Size(16, 16);
            this.btn_Print.Location = new System.Drawing.Point(460, 11);
            this.btn_Print.Name = "btn_Print";
            this.btn_Print.Size = new System.Drawing.Size(87, 25);
            this.btn_Print.TabIndex = 11;
            this.btn_Print.Text = "打　印";
            this.btn_Print.Click += new System.EventHandler(this.btn_Print_Click);
            // REPAIR_Add
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.buttonX2;
            this.ClientSize = new System.Drawing.Size(632, 324);
            this.Controls.Add(this.panelEx2);
            this.Controls.Add(this.panelEx3);
            this.Controls.Add(this.panelEx1);
            this.Font = new System.Drawing.Font("宋体", 10F);
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(640, 370);
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(640, 350);
            this.Name = "REPAIR_Add";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "新增会员信息";
            this.Load += new System.EventHandler(this.REPAIR_Add_Load_1);
            ((System.ComponentModel.ISupportInitialize)(this.HuiYuan_LeiBie.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateTime_INSURANCE_DUE.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateTime_INSURANCE_DUE.Properties)).EndInit();
            this.groupPanel4.ResumeLayout(false);
            this.panelEx1.ResumeLayout(false);
            this.panelEx3.ResumeLayout(false);
            this.panelEx2.ResumeLayout(false);
            this.panelEx2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.look_unit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView_unint)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

        #region 成员变量....
        
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.Container components = null;
        /// <summary>
        /// Company rows from YW_BX.UNIT_select; ProcessNewValue may append one Added placeholder
        /// row, which Save looks for.
        /// </summary>
        private DataTable dt_unit = null;
        /// <summary>
        /// Member-type rows used as the data source of HuiYuan_LeiBie.
        /// </summary>
        private DataTable dt_gys = null;
        private DataTable dt_RKxm = null;
        private DataTable dt_tools_In = null;
        /// <summary>
        /// Linkman id taken from the selected company row or from COMPANY_ADD's output;
        /// LINKMAN_Update1 uses it as its key.
        /// </summary>
        private string Linkpeoperid = "";
        private string STBILL_ID = "";
        /// <summary>
        /// 单位ID,跳转之用
        /// </summary>
        private long _companyID = 0;
        /// <summary>
        /// 单位ID,跳转之用
        /// </summary>
        public long CompanyID
        {
            get { return _companyID; }
            set { _companyID = value; }
        }
        /// <summary>
        /// 会员编码
        /// </summary>
        public string CorpNO
        {
            get { return _corpNO; }
            set { _corpNO = value; }
        }

        /// <summary>
        /// Set to 1 once a new company name has been typed. From then on every company change
        /// copies the company text into the contact box and clears the ID number.
        /// </summary>
        private int danwei_id = 0;
        /// <summary>
        /// 状态
        /// </summary>
        public string Sate
        {
            get { return _sate; }
            set { _sate = value; }
        }

        private int OptMode = 0;
        #endregion
        #region 初始化...
        public REPAIR_Add()
        {
            // Without the HY_HYZLGL permission, InitializeComponent is skipped and the form closes
            // itself as soon as it loads. Callers should not touch controls on a form built this
            // way.
            if (!GLOBAL.s_CurrentUserSession.CheckPermission("HY_HYZLGL"))
            {
                MsgBox.Show("你无权操作此界面，请与系统管理员联系！", "操作提示！", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                this.Load += delegate { this.Close(); };
            }
            else
            {
                InitializeComponent();
            }
        }

        /// <summary>
        /// Unlike the parameterless constructor, a missing permission here calls Close at once
        /// instead of waiting for Load; otherwise it builds the controls and keeps optMode.
        /// </summary>
        public REPAIR_Add(int optMode)
        {
            if (!GLOBAL.s_CurrentUserSession.CheckPermission("HY_HYZLGL"))
            {
                MsgBox.Show("你无权操作此界面，请与系统管理员联系！", "操作提示！", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                this.Close();
            }
            else
            {
                InitializeComponent();
                this.OptMode = optMode;
            }
        }

        /// <summary>
        /// Start_State runs first so both lookups have data sources before any value is put into
        /// them.
        /// </summary>
        private void REPAIR_Add_Load_1(object sender, System.EventArgs e)
        {
            Start_State();
            if (_sate == "1")
            {
                // In add mode the card number and password come from the frmInputPwd dialog; a
                // returned card number of "0" leaves the card box editable and focuses it instead.
                frmInputPwd cardNo = new frmInputPwd();
                cardNo.ShowDialog();
                if (cardNo.M_cardNo != "0")
                {
                    textBox_ENGINE_NUM.Text = cardNo.M_cardNo;
                    textBoxX_Password.Text = cardNo.M_password1;
                    this.textBox_ENGINE_NUM.ReadOnly = true;
                    this.HuiYuan_LeiBie.Focus();
                    // Moves the caret to the end of the text in the focused editor.
                    SendKeys.Send("{End}");
                }
                else
                {
                    this.textBox_ENGINE_NUM.Focus();
                    SendKeys.Send("{End}");
                }
            }
            // Printing stays disabled until a save succeeds, because the report is keyed by the
            // card number just saved.
            btn_Print.Enabled = false;
            
        }

        /// <summary>
        /// Each rate comes from the selected row of dt_gys and is stored as a fraction. It is shown
        /// multiplied by 100 with two decimals, so 0.15 becomes "15.00%".
        /// </summary>
        private void HuiYuan_LeiBie_EditValueChanged(object sender, System.EventArgs e)
        {
            
            // A null column value, as when nothing is selected, leaves that box with its earlier
            // text.
            if (HuiYuan_LeiBie.GetColumnValue("RMEMBER_MAN_HOUR_PREFERENCE_RATE") != null)
            {
                textBoxX_Hour.Text = String.Format("{0:f2}", Convert.ToDecimal(HuiYuan_LeiBie.GetColumnValue("RMEMBER_MAN_HOUR_PREFERENCE_RATE")) * 100) + "%";
            }
            if (HuiYuan_LeiBie.GetColumnValue("RMEMBER_ACCESSORY_PREFERENCE_RATE") != null)
            {
                textBoxX_CaiLiao.Text = String.Format("{0:f2}", Convert.ToDecimal(HuiYuan_LeiBie.GetColumnValue("RMEMBER_ACCESSORY_PREFERENCE_RATE")) * 100) + "%";
            }
            if (HuiYuan_LeiBie.GetColumnValue("RMEMBER_ACCESSORY_MAN_PREFERENCE") != null)
            {
                textBoxX_Manage.Text = String.Format("{0:f2}", Convert.ToDecimal(HuiYuan_LeiBie.GetColumnValue("RMEMBER_ACCESSORY_MAN_PREFERENCE")) * 100) + "%";
            }
        }

        /// <summary>
        /// 单位选择改变
        /// </summary>
        private void look_unit_EditValueChanged_1(object sender, System.EventArgs e)
        {
            // Finds the chosen company by comparing id strings. Only non-null columns overwrite
            // their boxes, so fields missing for one company keep the values shown for the
            // previous one.
            for (int i = 0; i < dt_unit.Rows.Count; i++)
            {
                if (look_unit.EditValue.ToString() == dt_unit.Rows[i]["COMPANY_ID"].ToString())
                {
                    if (dt_unit.Rows[i]["Car_count"] != System.DBNull.Value)
                    {
                        // For example, a Car_count of 3 is shown as "3辆".
                        textBoxX_count.Text = dt_unit.Rows[i]["Car_count"].ToString() + "辆";
                    }
                    if (dt_unit.Rows[i]["BaoXiu_Order"] != System.DBNull.Value)
                    {
                        textBoxX_cishu.Text = dt_unit.Rows[i]["BaoXiu_Order"].ToString() + "次";
                    }
                    if (dt_unit.Rows[i]["WeiXiu_Order"] != System.DBNull.Value)
                    {
                        // The amount is formatted to two decimals with a currency sign, so 1234.5
                        // becomes "￥1234.50".
                        textBoxX_xiangmu.Text = "￥" + String.Format("{0:f2}", dt_unit.Rows[i]["WeiXiu_Order"]);
                    }
                    if (dt_unit.Rows[i]["LINKMAN_NAME"] != System.DBNull.Value)
                    {
                        textBoxX_peoper.Text = dt_unit.Rows[i]["LINKMAN_NAME"].ToString();
                    }
                    if (dt_unit.Rows[i]["USER_ID_NUMBER"] != System.DBNull.Value)
                    {
                        textBoxX_shenfenzheng.Text = dt_unit.Rows[i]["USER_ID_NUMBER"].ToString();
                    }
                    if (dt_unit.Rows[i]["LINKMAN_ID"] != System.DBNull.Value)
                    {
                        Linkpeoperid = dt_unit.Rows[i]["LINKMAN_ID"].ToString();
                    }
                    // The company phone wins when it is present and non-empty; otherwise the
                    // linkman phone is used if it is not null.
                    if (dt_unit.Rows[i]["COMPANY_PHONE"]!=System.DBNull.Value && dt_unit.Rows[i]["COMPANY_PHONE"].ToString()!="")
                    {
                        textBoxX1.Text = dt_unit.Rows[i]["COMPANY_PHONE"].ToString();
                    }
                    else if (dt_unit.Rows[i]["LINKMAN_PHONE"] != System.DBNull.Value)
                    {
                        textBoxX1.Text = dt_unit.Rows[i]["LINKMAN_PHONE"].ToString();
                    }
                }
            }
            // Once a placeholder company exists, the contact name mirrors the company text and the
            // ID number is cleared, even when an existing company is chosen later.
            if (danwei_id == 1)
            {
                this.textBoxX_peoper.Text = this.look_unit.Text;
                this.textBoxX_shenfenzheng.Text = "";
            }
        }

        /// <summary>
        /// 保存
        /// </summary>
        private void buttonX1_Click(object sender, EventArgs e)
        {
            // When no transactional DBA is returned, the whole save block is skipped.
            TDBA trans = GLOBAL.s_CurrentDBA.GetNewTransactionDBA();
            ReturnValue returnValue = new ReturnValue();
            ReturnValue returnValue_Linkman = new ReturnValue();
            string companyID = "";
            if (trans != null)
            {
                trans.BeginTransaction();
                // Validation runs after BeginTransaction. On failure the transaction is rolled
                // back and the method returns.
                if (!CheckIsEmpty())
                {
                    trans.RollbackTransaction();
                    return;
                }
                try
                {
                    #region 维修单位信息
                    // Preset to the selected id. If the placeholder row (-1) is selected, this
                    // value is replaced by the newly created company id before the member is
                    // written.
                    companyID = look_unit.EditValue.ToString();
                    // Only the placeholder row is in the Added state, and it is acted on only when
                    // it is the selected value, so choosing an existing company skips this block.
                    foreach (System.Data.DataRow dr in dt_unit.Rows)//维修单位
                    {
                        if (dr.RowState == System.Data.DataRowState.Added && companyID == "-1")
                        {
                            // The company name is checked for uniqueness within the current repair
                            // station, inside the same transaction as the insert.
                            if (Convert.ToInt32(trans.ExecuteScalar("COMPANY_Exists", GLOBAL.s_CurrentUserSession.RepairStationID, 0, this.look_unit.Text)) > 0)
                            {
                                MsgBox.Show("单位名称：" + this.look_unit.Text + "已经存在！", "提示信息");
                                trans.RollbackTransaction();
                                return;
                            }
                            // COMPANY_ADD writes the new company id into returnValue and the id of
                            // its default linkman, named "默认", into returnValue_Linkman; the phone
                            // comes from textBoxX1.
                            int ret = Convert.ToInt32(trans.ExecuteNonQuery("COMPANY_ADD", returnValue, GLOBAL.s_CurrentUserSession.RepairStationID,
                               returnValue_Linkman, "默认", this.look_unit.Text.ToString(), System.DBNull.Value, System.DBNull.Value, textBoxX1.Text, "", "", "",
                               "", 0, 0, 0, 0, 0, 0, 0, System.DBNull.Value, System.DBNull.Value, System.DBNull.Value));//单位保存
                            if (ret <= 0)
                            {
                                MsgBox.Show("单位保存失败！", "提示信息");
                                trans.RollbackTransaction();
                                return;
                            }

                            // These output ids replace the -1 placeholder and the previous linkman
                            // id, so the member and linkman writes below refer to the new company.
                            companyID = returnValue.LongValue.ToString();
                            Linkpeoperid = returnValue_Linkman.LongValue.ToString();
                            if (Convert.ToInt32(companyID) > 0)
                            {
                                // Links the new company to type 1; a non-positive result aborts
                                // the whole save.
                                if (Convert.ToInt32(trans.ExecuteNonQuery("COMPANY_TYPE_LIST_ADD", companyID, 1)) <= 0)//供应类型
                                {
                                    MsgBox.Show("单位类别保存失败！", "提示信息");
                                    trans.RollbackTransaction();
                                    return;
                                }
                            }

                        }
                    }
                    #endregion
                    #region 维修会员信息
                    // Add mode needs a non-blank password and a card number that is not already
                    // used in this station before inserting.
                    if (_sate == "1")
                    {

                        if (this.textBoxX_Password.Text.Trim() == "")
                        {
                            MsgBox.Show("密码不能为空！", "信息提示");
                            this.textBoxX_Password.Focus();
                            trans.RollbackTransaction();
                            return;
                        }
                        if (Convert.ToInt32(trans.ExecuteScalar("REPAIR_MEMBER_Exists", GLOBAL.s_CurrentUserSession.RepairStationID, this.textBox_ENGINE_NUM.Text.ToString())) > 0)
                        {
                            MsgBox.Show("会员卡号：" + this.textBox_ENGINE_NUM.Text + "已经存在！", "提示信息");
                            trans.RollbackTransaction();
                            return;
                        }
                        // The status is written as 1 when the enabled radio button is checked, and
                        // 0 otherwise.
                        int ret = Convert.ToInt32(trans.ExecuteNonQuery("REPAIR_MEMBER_ADD", returnValue, GLOBAL.s_CurrentUserSession.UserID,
                          GLOBAL.s_CurrentUserSession.RepairStationID, this.HuiYuan_LeiBie.EditValue, companyID, this.textBox_ENGINE_NUM.Text,
                          this.textBoxX_shenfenzheng.Text, this.textBoxX_Password.Text, this.dateTime_INSURANCE_DUE.EditValue, this.textBoxX_REMARK.Text
                          , radioButton1.Checked ? 1 : 0));
                        if (ret <= 0)
                        {
                            MsgBox.Show("保存失败！", "提示信息");
                            trans.RollbackTransaction();
                            return;
                        }

                    }
                    else if (_sate == "2")
                    {
                        // Update mode keys the row by _corpNO and passes no password, so the
                        // stored password is not changed here. Mode "3" writes no member row.
                        int ret = Convert.ToInt32(trans.ExecuteNonQuery("REPAIR_MEMBER_Update", _corpNO, GLOBAL.s_CurrentUserSession.UserID,
                      GLOBAL.s_CurrentUserSession.RepairStationID, this.HuiYuan_LeiBie.EditValue, companyID, this.textBox_ENGINE_NUM.Text,
                      this.textBoxX_shenfenzheng.Text, this.dateTime_INSURANCE_DUE.EditValue, this.textBoxX_REMARK.Text
                      , radioButton1.Checked ? 1 : 0));
                        if (ret <= 0)
                        {
                            MsgBox.Show("保存失败！", "提示信息");
                            trans.RollbackTransaction();
                            return;
                        }
                    }
                    #endregion
                    #region 维修联系人信息
                    // The linkman update runs in every mode. Only a null result counts as failure;
                    // any non-null result passes.
                    object retman = trans.ExecuteNonQuery("LINKMAN_Update1",
                        Linkpeoperid, this.textBoxX_peoper.Text, this.textBoxX_shenfenzheng.Text, textBoxX1.Text);//联系人保存

                    if (retman == null)
                    {
                        MsgBox.Show("保存失败！", "提示信息");
                        trans.RollbackTransaction();
                        return;
                    }

                    #endregion
                    // Reached only after every step above has succeeded.
                    trans.CommitTransaction();
                    MsgBox.Show("保存成功！", "提示信息");
                    btn_Print.Enabled = true;
                }
                catch
                {
                    // An exception only shows this message; the rollback after the try block is
                    // what undoes the partial writes.
                    MsgBox.Show("保存出错！");
                }
            }
            trans.RollbackTransaction();
        }

        /// <summary>
        /// The editor button tagged "2" opens Unit_Add in add mode. Start_State then reloads both
        /// lookups so a company created there appears, and it also re-applies the current mode.
        /// </summary>
        private void look_unit_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (e.Button.Tag.ToString() == "2")//增
            {
                Forms.almevio.Unit_information.Unit_Add form = new GMIS_Client.Forms.almevio.Unit_information.Unit_Add();
                form.Sate = "1";
                form.ShowDialog();
                Start_State();
            }
        }

        /// <summary>
        /// Warns when no company is selected, whether EditValue is null or an empty string.
        /// </summary>
        private void simpleButton1_Click(object sender, EventArgs e)
        {
            if (this.look_unit.EditValue == null || this.look_unit.EditValue.ToString() == "")
            {
                MsgBox.Show("请选择正确单位");
            }
        }

        /// <summary>
        /// Makes Enter act like Tab in text, lookup, date, numeric and radio controls; every other
        /// key or control gets the default handling.
        /// </summary>
        protected override bool ProcessDialogKey(Keys aKey)
        {
            if (aKey == Keys.Return)
            {
                if (ActiveControl is TextBox || ActiveControl is DevComponents.DotNetBar.Controls.TextBoxX || ActiveControl is MonthCalendar ||
                ActiveControl is DevExpress.XtraEditors.LookUpEdit || ActiveControl is DevExpress.XtraEditors.CalcEdit || ActiveControl is DevExpress.XtraEditors.SpinEdit
                    || ActiveControl is DevComponents.DotNetBar.Controls.ComboBoxEx || ActiveControl is System.Windows.Forms.RadioButton || ActiveControl is DevExpress.XtraEditors.DateEdit)
                {
                    // 回车替代TAB
                    this.Focus();
                    // Returning true marks Enter as handled, so the default dialog-key processing
                    // does not also run.
                    SendKeys.Send("{TAB}");
                    return true;
                }
                else
                    return base.ProcessDialogKey(aKey);
            }
            else
                return base.ProcessDialogKey(aKey);
        }

        #endregion
        #region 界面状态
        /// <summary>
        /// Reloads the member types and companies on every call. Any exception shows one message
        /// and leaves the remaining mode setup unapplied.
        /// </summary>
        private void Start_State()
        {

            try
            {
                dt_gys = GLOBAL.s_CurrentDBA.ExecuteQueryTable("REPAIR_MEMBER_TYPE_GetList");
                if (dt_gys != null)
                {
                    this.HuiYuan_LeiBie.Properties.DataSource = dt_gys;
                }

                // Loads the companies of the current repair station, passing "1" as the second
                // argument.
                dt_unit = YW_BX.UNIT_select(GLOBAL.s_CurrentUserSession.RepairStationID.ToString(), "1");
                if (dt_unit != null)
                {
                    this.look_unit.Properties.DataSource = dt_unit;
                }

                if (_sate == "1")
                {
                    this.Text = "新增会员信息";
                    this.labelX11.Text = this.Text;
                    // A positive CompanyID preselects that company and locks the selector.
                    if (_companyID > 0)
                    {
                        this.look_unit.Enabled = false;
                        this.look_unit.EditValue = _companyID;
                    }
                    this.dateTime_INSURANCE_DUE.Text = DateTime.Now.ToString();
                    // The remarks panel is widened here because the balance label is hidden in add
                    // mode; edit and view modes narrow it again.
                    groupPanel4.Width = 535;
                    lblSum.Visible = false;
                }
                else if (_sate == "2" || _sate == "3")
                {
                    this.Text = "修改会员信息";
                    this.labelX11.Text = this.Text;
                    groupPanel4.Width = 357;
                    lblSum.Visible = true;
                    this.textBox_ENGINE_NUM.ReadOnly = true;
                    // Only the first row is read. An empty result throws on Rows[0] and ends in
                    // the 初始化失败 message.
                    System.Data.DataTable dt_x = GLOBAL.s_CurrentDBA.ExecuteQueryTable("REPAIR_MEMBER_GetModel", _corpNO);
                    if (dt_x != null)
                    {
                        this.textBox_ENGINE_NUM.Text = dt_x.Rows[0]["RMEMBER_NO"].ToString();//卡号
                        this.HuiYuan_LeiBie.EditValue = dt_x.Rows[0]["RMEMBER_TYPE_ID"];//会员类别
                        this.look_unit.EditValue = dt_x.Rows[0]["COMPANY_ID"];//单位
                        this.lblSum.Text = "余额:￥" + String.Format("{0:f2}", dt_x.Rows[0]["RMEMBER_PRESTORE_MONEY"]);//余额
                        // Only the text "True", which a boolean column's ToString gives, selects
                        // the enabled button; any other value selects disabled.
                        if (dt_x.Rows[0]["RMEMBER_STATUS"].ToString() == "True")
                        {
                            this.radioButton1.Checked = true;
                        }
                        else
                        {
                            this.radioButton2.Checked = true;
                        }
                        this.dateTime_INSURANCE_DUE.EditValue = dt_x.Rows[0]["RMEMBER_DATE"];//日期
                        this.textBoxX_REMARK.Text = dt_x.Rows[0]["RMEMBER_REMARK"].ToString();//备注
                    }
                    // View mode disables every top-level control. Inside the panels it disables
                    // everything except buttons, hides the save button, and moves the cancel
                    // button 50 pixels left.
                    if (_sate == "3")
                    {
                        foreach (Control ctr in this.Controls)
                        {
                            if (ctr is DevComponents.DotNetBar.PanelEx)
                            {
                                foreach (Control c in ctr.Controls)
                                {
                                    if (c.GetType() != typeof(DevComponents.DotNetBar.ButtonX))
                                        c.Enabled = false;
                                    else
                                    {
                                        if (c.Name == "buttonX1")
                                            c.Visible = false;
                                        if (c.Name == "buttonX2")
                                            c.Left -= 50;
                                    }
                                }
                            }
                            else
                            {
                                ctr.Enabled = false;
                            }
                        }
                    }
                }
            }
            catch
            {
                MsgBox.Show("初始化失败！", "系统提示");
            }
        }
        #endregion
        #region   判断数据是否为空
        /// <summary>
        /// Checks the card number, member type, company and contact in that order. It stops at the
        /// first blank, focuses it, and returns false; the type and company checks test the
        /// editors' display text.
        /// </summary>
        private bool CheckIsEmpty()
        {
            bool result = true;
            if (this.textBox_ENGINE_NUM.Text.Trim() == "")
            {
                MsgBox.Show("会员卡号不能为空！", "信息提示");
                this.textBox_ENGINE_NUM.Focus();
                result = false;
            }
            if (result)
            {
                foreach (DevExpress.XtraEditors.LookUpEdit tempControl in new DevExpress.XtraEditors.LookUpEdit[] { HuiYuan_LeiBie })
                {
                    if (tempControl.Text.ToString() == string.Empty)
                    {
                        MsgBox.Show("对不起,该项不能为空！", "信息提示");
                        tempControl.Focus();
                        result = false;
                        break;
                    }
                }
            }
            if (result)
            {
                foreach (DevExpress.XtraEditors.GridLookUpEdit tempControl in new DevExpress.XtraEditors.GridLookUpEdit[] { look_unit })
                {
                    if (tempControl.Text.ToString() == string.Empty)
                    {
                        MsgBox.Show("对不起,该项不能为空！", "信息提示");
                        tempControl.Focus();
                        result = false;
                        break;
                    }
                }
            }
            if (result)
            {
                if (this.textBoxX_peoper.Text.Trim() == "")
                {
                    MsgBox.Show("默认联系人不能为空！", "信息提示");
                    this.textBoxX_peoper.Focus();
                    result = false;
                }
            }

            return result;
        }
        #endregion
        #region 单位输入框回车
        /// <summary>
        /// Handles a typed company name that matches no list entry. Blank text returns without
        /// handling it, and so does a missing dt_unit.
        /// </summary>
        private void look_unit_ProcessNewValue_1(object sender, DevExpress.XtraEditors.Controls.ProcessNewValueEventArgs e)
        {
            if (this.look_unit.Text.Trim().Length > 0)
            {
                if (dt_unit == null)
                    return;

                // Removes any earlier placeholder, so at most one Added row exists at a time.
                foreach (System.Data.DataRow dr in dt_unit.Rows)
                {
                    if (dr.RowState == System.Data.DataRowState.Added)
                    {
                        dr.Delete();
                        break;
                    }
                }
                int count = 0;
                // This duplicate-name check runs outside any transaction. If the user declines to
                // create a duplicate, the selection is set to 0 and the text is not accepted.
                count = Convert.ToInt32(GLOBAL.s_CurrentDBA.ExecuteScalar("COMPANY_Exists", GLOBAL.s_CurrentUserSession.RepairStationID, 0, e.DisplayValue));
                if (count > 0)
                {
                    if (MsgBox.Show("单位名称：" + e.DisplayValue + "已经存在,是否创建一个新的单位?", "提示信息", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) != DialogResult.OK)
                    {
                        look_unit.EditValue = 0;
                        return;
                    }
                }
            }
            else
            {
                return;
            }

            // AcceptChanges marks all other rows Unchanged, so the row added next is the only
            // Added row that Save will recognise.
            dt_unit.AcceptChanges();
            DataRow rowNew = dt_unit.NewRow();
            // The -1 id is the marker that Save compares against before creating the company.
            rowNew["COMPANY_ID"] = -1;
            rowNew["COMPANY_NAME"] = e.DisplayValue;
            dt_unit.Rows.Add(rowNew);
            this.textBoxX_peoper.Text = this.look_unit.Text;
            this.textBoxX_shenfenzheng.Text = "";
            danwei_id = 1;
            look_unit.EditValue = rowNew["COMPANY_ID"];
            // Marks the typed value as handled, so the editor accepts it through the new row.
            e.Handled = true;
        }
        #endregion
        /// <summary>
        /// Prints the member slip for the current card number in a modal report window.
        /// </summary>
        private void btn_Print_Click(object sender, EventArgs e)
        {
            GMIS_Client.Reports.rptMemberSmallBill rptMemberSmallBill = new GMIS_Client.Reports.rptMemberSmallBill();
            rptMemberSmallBill.SetParameter(this.textBox_ENGINE_NUM.Text);
            GMIS_Client.Forms.Base.BaseReport report = new GMIS_Client.Forms.Base.BaseReport();
            report.Report = rptMemberSmallBill;
            report.Text = "会员信息";
            report.ShowDialog();
        }
    }
}
