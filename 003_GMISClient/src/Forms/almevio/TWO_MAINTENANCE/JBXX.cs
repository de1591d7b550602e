/*
 * Shows vehicle records from the stored query TWO_BASIC_GISLIST in a grid, filtered by plate text,
 * a chosen date field and a date range. Toolbar handlers open add, edit and registration dialogs,
 * delete a record, print, export, or collect phone numbers from checked rows for a bulk message
 * dialog. Start is the single loader: every filter change and every dialog that closes calls it
 * again. The form's shared state is the BARGAIN_LISHI table that Start fills and extends with an
 * IsTrue flag column; the header checkbox and the message button read and write that column.
 */
namespace GMIS_Client.Forms.almevio.TWO_MAINTENANCE
{
    using DevComponents.Editors;
    using DevComponents.DotNetBar;
    using DevComponents.DotNetBar.Controls;
    using DevExpress.Utils;
    using DevExpress.XtraEditors;
    using DevExpress.XtraEditors.Controls;
    using DevExpress.XtraEditors.Repository;
    using DevExpress.XtraGrid;
    using DevExpress.XtraGrid.Columns;
    using DevExpress.XtraGrid.Views.Base;
    using DevExpress.XtraGrid.Views.Grid;

    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.IO;
    using System.Windows.Forms;

    public class JBXX : XtraForm
    {
        private ToolStrip toolStrip2;
        private ToolStripButton toolStripButton3;
        private ToolStripSeparator toolStripSeparator4;
        private ToolStripButton toolStripButton_close;
        private ToolStripSeparator toolStripSeparator5;
        private GroupBox groupBox1;
        private GridControl gridControl_BX;
        private GridView gridView_WX;
        private RepositoryItemButtonEdit Chedelete;
        private RepositoryItemButtonEdit AddPeoper;
        private GridView gridView_CL;
        private GridColumn gridColumn25;
        private GridColumn gridColumn1;
        private GridColumn gridColumn32;
        private GridColumn gridColumn39;
        private GridColumn gridColumn40;
        private GridColumn gridColumn41;
        private GridColumn gridColumn43;
        private GridColumn gridColumn44;
        private GridColumn gridColumn45;
        private GridColumn gridColumn46;
        private GridView gridView_BX;
        private GridColumn gridColumn2;
        private GridColumn gridColumn3;
        private GridColumn gridColumn4;
        private GridColumn gridColumn5;
        private GridColumn gridColumn6;
        private GridColumn gridColumn7;
        private GridColumn gridColumn8;
        private GridColumn gridColumn9;
        private GridColumn gridColumn10;
        private GridColumn gridColumn11;
        private GridColumn gridColumn12;
        private GridColumn gridColumn16;
        private GridColumn gridColumn57;
        private GridColumn gridColumn66;
        private GridColumn gridColumn67;
        private GridColumn gridColumn68;
        private GridColumn gridColumn70;
        private GridColumn gridColumn71;
        private GridColumn gridColumn72;
        private GridColumn gridColumn73;
        private GridColumn gridColumn74;
        private GridColumn gridColumn36;
        private GridColumn gridColumn81;
        private GridView gridView3;
        private GridColumn gridColumn53;
        private GridColumn gridColumn54;
        private GridColumn gridColumn55;
        private GridColumn gridColumn56;
        private GridColumn gridColumn58;
        private GridColumn gridColumn59;
        private GridColumn gridColumn60;
        private GridColumn gridColumn61;
        private GridColumn gridColumn62;
        private GridColumn gridColumn63;
        private GridColumn gridColumn64;
        private GridColumn gridColumn65;
        private PanelEx panelEx1;
        private LabelX lblSum;
        private GridColumn gridColumn13;
        private GridColumn gridColumn14;
        private GridColumn gridColumn15;
        private GridColumn gridColumn17;
        private GridColumn gridColumn18;
        private GridColumn gridColumn19;
        private GridColumn gridColumn20;
        private GridColumn gridColumn21;
        private GridColumn gridColumn22;
        private GridColumn gridColumn23;
        private GridColumn gridColumn24;
        private GridColumn gridColumn27;
        private GridColumn gridColumn28;
        private GridColumn gridColumn29;
        private GridColumn gridColumn30;
        private PanelEx panelEx3;
        private LabelX lookUpEdit1;
        private GroupBox groupBox3;
        private DateEdit conDate_Start;
        private DateEdit dateTime_end;
        private LabelX labelX4;
        private TextBoxX txtQueryBuyPlan;
        private ButtonX buttonX1;
        private ToolStripButton toolStripButton_update;
        private ToolStripButton toolStripButton4;
        private ToolStripButton toolStripButton6;
        private ToolStripButton toolStripButton8;
        private CheckBox checkBox1;
        private IContainer components = null;
        private GridColumn gridColumn31;
        private ToolStripButton toolStripButton5;
        private GridColumn gridColumn26;
        private GridColumn gridColumn33;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit check;
        private ComboBoxEx comboBoxEx2;
        private ComboItem comboItem6;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripButton toolStripButton1;
        private ComboItem comboItem1;
        private GridColumn gridColumn34;

        /// <summary>
        /// Result of the last successful query and the grid's data source. It stays null until a
        /// query succeeds, and each query replaces it with a new table that carries its own IsTrue
        /// column.
        /// </summary>
        private DataTable BARGAIN_LISHI;
        public JBXX()
        {
            this.InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The grid holds four views, but only gridView_WX is MainView, so every handler reads rows
        /// from it. Its hidden BASIC_ID column is the record key, and IsTrue is the only checkbox
        /// column left editable. The plate text box's TextChanged and the date-field combo's
        /// SelectedIndexChanged are both wired to buttonX1_Click, so each keystroke or selection
        /// runs a new query.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(JBXX));
            this.toolStrip2 = new ToolStrip();
            this.toolStripButton_update = new ToolStripButton();
            this.toolStripButton5 = new ToolStripButton();
            this.toolStripButton3 = new ToolStripButton();
            this.toolStripButton8 = new ToolStripButton();
            this.toolStripSeparator1 = new ToolStripSeparator();
            this.toolStripButton1 = new ToolStripButton();
            this.toolStripSeparator4 = new ToolStripSeparator();
            this.toolStripButton4 = new ToolStripButton();
            this.toolStripButton6 = new ToolStripButton();
            this.toolStripButton_close = new ToolStripButton();
            this.toolStripSeparator5 = new ToolStripSeparator();
            this.groupBox1 = new GroupBox();
            this.checkBox1 = new CheckBox();
            this.gridControl_BX = new GridControl();
            this.gridView_WX = new GridView();
            this.gridColumn13 = new GridColumn();
            this.gridColumn14 = new GridColumn();
            this.gridColumn15 = new GridColumn();
            this.gridColumn17 = new GridColumn();
            this.gridColumn18 = new GridColumn();
            this.gridColumn19 = new GridColumn();
            this.gridColumn20 = new GridColumn();
            this.gridColumn21 = new GridColumn();
            this.gridColumn22 = new GridColumn();
            this.gridColumn23 = new GridColumn();
            this.gridColumn24 = new GridColumn();
            this.gridColumn27 = new GridColumn();
            this.gridColumn28 = new GridColumn();
            this.gridColumn29 = new GridColumn();
            this.gridColumn30 = new GridColumn();
            this.gridColumn31 = new GridColumn();
            this.gridColumn26 = new GridColumn();
            this.gridColumn33 = new GridColumn();
            this.gridColumn34 = new GridColumn();
            this.Chedelete = new RepositoryItemButtonEdit();
            this.AddPeoper = new RepositoryItemButtonEdit();
            this.check = new RepositoryItemCheckEdit();
            this.gridView_CL = new GridView();
            this.gridColumn25 = new GridColumn();
            this.gridColumn1 = new GridColumn();
            this.gridColumn32 = new GridColumn();
            this.gridColumn39 = new GridColumn();
            this.gridColumn40 = new GridColumn();
            this.gridColumn41 = new GridColumn();
            this.gridColumn43 = new GridColumn();
            this.gridColumn44 = new GridColumn();
            this.gridColumn45 = new GridColumn();
            this.gridColumn46 = new GridColumn();
            this.gridView_BX = new GridView();
            this.gridColumn2 = new GridColumn();
            this.gridColumn3 = new GridColumn();
            this.gridColumn4 = new GridColumn();
            this.gridColumn5 = new GridColumn();
            this.gridColumn6 = new GridColumn();
            this.gridColumn7 = new GridColumn();
            this.gridColumn8 = new GridColumn();
            this.gridColumn9 = new GridColumn();
            this.gridColumn10 = new GridColumn();
            this.gridColumn11 = new GridColumn();
            this.gridColumn12 = new GridColumn();
            this.gridColumn16 = new GridColumn();
            this.gridColumn57 = new GridColumn();
            this.gridColumn66 = new GridColumn();
            this.gridColumn67 = new GridColumn();
            this.gridColumn68 = new GridColumn();
            this.gridColumn70 = new GridColumn();
            this.gridColumn71 = new GridColumn();
            this.gridColumn72 = new GridColumn();
            this.gridColumn73 = new GridColumn();
            this.gridColumn74 = new GridColumn();
            this.gridColumn36 = new GridColumn();
            this.gridColumn81 = new GridColumn();
            this.gridView3 = new GridView();
            this.gridColumn53 = new GridColumn();
            this.gridColumn54 = new GridColumn();
            this.gridColumn55 = new GridColumn();
            this.gridColumn56 = new GridColumn();
            this.gridColumn58 = new GridColumn();
            this.gridColumn59 = new GridColumn();
            this.gridColumn60 = new GridColumn();
            this.gridColumn61 = new GridColumn();
            this.gridColumn62 = new GridColumn();
            this.gridColumn63 = new GridColumn();
            this.gridColumn64 = new GridColumn();
            this.gridColumn65 = new GridColumn();
            this.panelEx1 = new PanelEx();
            this.lblSum = new LabelX();
            this.panelEx3 = new PanelEx();
            this.lookUpEdit1 = new LabelX();
            this.groupBox3 = new GroupBox();
            this.comboBoxEx2 = new ComboBoxEx();
            this.comboItem6 = new ComboItem();
            this.comboItem1 = new ComboItem();
            this.conDate_Start = new DateEdit();
            this.dateTime_end = new DateEdit();
            this.labelX4 = new LabelX();
            this.txtQueryBuyPlan = new TextBoxX();
            this.buttonX1 = new ButtonX();
            this.toolStrip2.SuspendLayout();
            this.groupBox1.SuspendLayout();
            ((ISupportInitialize)this.gridControl_BX).BeginInit();
            ((ISupportInitialize)this.gridView_WX).BeginInit();
            ((ISupportInitialize)this.Chedelete).BeginInit();
            ((ISupportInitialize)this.AddPeoper).BeginInit();
            ((ISupportInitialize)this.check).BeginInit();
            ((ISupportInitialize)this.gridView_CL).BeginInit();
            ((ISupportInitialize)this.gridView_BX).BeginInit();
            ((ISupportInitialize)this.gridView3).BeginInit();
            this.panelEx1.SuspendLayout();
            this.panelEx3.SuspendLayout();
            this.groupBox3.SuspendLayout();
            ((ISupportInitialize)this.conDate_Start.Properties.VistaTimeProperties).BeginInit();
            ((ISupportInitialize)this.conDate_Start.Properties).BeginInit();
            ((ISupportInitialize)this.dateTime_end.Properties.VistaTimeProperties).BeginInit();
            ((ISupportInitialize)this.dateTime_end.Properties).BeginInit();
            base.SuspendLayout();
            // toolStrip2
            this.toolStrip2.BackColor = Color.Transparent;
            this.toolStrip2.CanOverflow = false;
            this.toolStrip2.Font = new Font("Tahoma", 10f);
            this.toolStrip2.ImageScalingSize = new Size(32, 32);
            this.toolStrip2.Items.AddRange(new ToolStripItem[] { this.toolStripButton_update, this.toolStripButton5, this.toolStripButton3, this.toolStripButton8, this.toolStripSeparator1, this.toolStripButton1, this.toolStripSeparator4, this.toolStripButton4, this.toolStripButton6, this.toolStripButton_close, this.toolStripSeparator5 });
            this.toolStrip2.Location = new Point(0, 0);
            this.toolStrip2.Name = "toolStrip2";
            this.toolStrip2.Size = new Size(1010, 39);
            this.toolStrip2.TabIndex = 41;
            this.toolStrip2.Text = "工具栏";
            // toolStripButton_update
            this.toolStripButton_update.Image = GMIS_Client.Properties.Resources.Add;
            this.toolStripButton_update.ImageTransparentColor = Color.Magenta;
            this.toolStripButton_update.Name = "toolStripButton_update";
            this.toolStripButton_update.Size = new Size(72, 36);
            this.toolStripButton_update.Text = "新增";
            this.toolStripButton_update.Click += new EventHandler(this.toolStripButton_update_Click);
            // toolStripButton5
            this.toolStripButton5.Image = GMIS_Client.Properties.Resources.修改;
            this.toolStripButton5.ImageTransparentColor = Color.Magenta;
            this.toolStripButton5.Name = "toolStripButton5";
            this.toolStripButton5.Size = new Size(72, 36);
            this.toolStripButton5.Text = "修改";
            this.toolStripButton5.Click += new EventHandler(this.toolStripButton5_Click);
            // toolStripButton3
            this.toolStripButton3.Image = GMIS_Client.Properties.Resources.删除;
            this.toolStripButton3.ImageTransparentColor = Color.Magenta;
            this.toolStripButton3.Name = "toolStripButton3";
            this.toolStripButton3.Size = new Size(72, 36);
            this.toolStripButton3.Text = "删除";
            this.toolStripButton3.Click += new EventHandler(this.toolStripButton3_Click);
            // toolStripButton8
            this.toolStripButton8.Image = GMIS_Client.Properties.Resources.群发;
            this.toolStripButton8.ImageTransparentColor = Color.Magenta;
            this.toolStripButton8.Name = "toolStripButton8";
            this.toolStripButton8.Size = new Size(100, 36);
            this.toolStripButton8.Text = "短信群发";
            this.toolStripButton8.Click += new EventHandler(this.toolStripButton8_Click);
            // toolStripSeparator1
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new Size(6, 39);
            // toolStripButton1
            this.toolStripButton1.Image = GMIS_Client.Properties.Resources.Add;
            this.toolStripButton1.ImageTransparentColor = Color.Magenta;
            this.toolStripButton1.Name = "toolStripButton1";
            this.toolStripButton1.Size = new Size(100, 36);
            this.toolStripButton1.Text = "业务登记";
            this.toolStripButton1.Click += new EventHandler(this.toolStripButton1_Click);
            // toolStripSeparator4
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new Size(6, 39);
            // toolStripButton4
            this.toolStripButton4.Image = GMIS_Client.Properties.Resources.打印1;
            this.toolStripButton4.ImageTransparentColor = Color.Magenta;
            this.toolStripButton4.Name = "toolStripButton4";
            this.toolStripButton4.Size = new Size(72, 36);
            this.toolStripButton4.Text = "打印";
            this.toolStripButton4.Click += new EventHandler(this.toolStripButton4_Click);
            // toolStripButton6
            this.toolStripButton6.Image = GMIS_Client.Properties.Resources.导出;
            this.toolStripButton6.ImageTransparentColor = Color.Magenta;
            this.toolStripButton6.Name = "toolStripButton6";
            this.toolStripButton6.Size = new Size(72, 36);
            this.toolStripButton6.Text = "导出";
            this.toolStripButton6.Click += new EventHandler(this.toolStripButton6_Click);
            // toolStripButton_close
            this.toolStripButton_close.Image = GMIS_Client.Properties.Resources.close;
            this.toolStripButton_close.ImageTransparentColor = Color.Magenta;
            this.toolStripButton_close.Name = "toolStripButton_close";
            this.toolStripButton_close.Size = new Size(72, 36);
            this.toolStripButton_close.Text = "关闭";
            this.toolStripButton_close.Click += new EventHandler(this.toolStripButton_close_Click);
            // toolStripSeparator5
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            this.toolStripSeparator5.Size = new Size(6, 39);
            // groupBox1
            this.groupBox1.Controls.Add(this.checkBox1);
            this.groupBox1.Controls.Add(this.gridControl_BX);
            this.groupBox1.Controls.Add(this.panelEx1);
            this.groupBox1.Dock = DockStyle.Fill;
            this.groupBox1.Location = new Point(0, 127);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new Size(1010, 438);
            this.groupBox1.TabIndex = 450;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "维护信息";
            // checkBox1
            this.checkBox1.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.checkBox1.AutoSize = true;
            this.checkBox1.Location = new Point(988, 23);
            this.checkBox1.Name = "checkBox1";
            this.checkBox1.Size = new Size(15, 14);
            this.checkBox1.TabIndex = 446;
            this.checkBox1.UseVisualStyleBackColor = true;
            this.checkBox1.Click += new EventHandler(this.checkBox1_Click);
            // gridControl_BX
            this.gridControl_BX.Dock = DockStyle.Fill;
            this.gridControl_BX.EmbeddedNavigator.Name = "";
            this.gridControl_BX.Location = new Point(3, 18);
            this.gridControl_BX.MainView = this.gridView_WX;
            this.gridControl_BX.Name = "gridControl_BX";
            this.gridControl_BX.RepositoryItems.AddRange(new RepositoryItem[] { this.Chedelete, this.AddPeoper, this.check });
            this.gridControl_BX.Size = new Size(1004, 378);
            this.gridControl_BX.TabIndex = 215;
            this.gridControl_BX.ViewCollection.AddRange(new BaseView[] { this.gridView_WX, this.gridView_CL, this.gridView_BX, this.gridView3 });
            // gridView_WX
            this.gridView_WX.Columns.AddRange(new GridColumn[] {
                this.gridColumn13, this.gridColumn14, this.gridColumn15, this.gridColumn17, this.gridColumn18,
                this.gridColumn19, this.gridColumn20, this.gridColumn21, this.gridColumn22, this.gridColumn23,
                this.gridColumn24, this.gridColumn27, this.gridColumn28, this.gridColumn29, this.gridColumn30,
                this.gridColumn31, this.gridColumn26, this.gridColumn33, this.gridColumn34 });
            this.gridView_WX.GridControl = this.gridControl_BX;
            this.gridView_WX.Name = "gridView_WX";
            this.gridView_WX.OptionsView.ColumnAutoWidth = false;
            this.gridView_WX.OptionsView.ShowGroupPanel = false;
            this.gridView_WX.ViewCaption = "车辆信息";
            // gridColumn13
            this.gridColumn13.Caption = "车牌号";
            this.gridColumn13.FieldName = "VEHICLE_NUMBER_PLATE";
            this.gridColumn13.Name = "gridColumn13";
            this.gridColumn13.OptionsColumn.AllowEdit = false;
            this.gridColumn13.Visible = true;
            this.gridColumn13.VisibleIndex = 0;
            // gridColumn14
            this.gridColumn14.Caption = "车型";
            this.gridColumn14.FieldName = "VEHICLE_MODEL_ID";
            this.gridColumn14.Name = "gridColumn14";
            this.gridColumn14.OptionsColumn.AllowEdit = false;
            this.gridColumn14.Visible = true;
            this.gridColumn14.VisibleIndex = 3;
            // gridColumn15
            this.gridColumn15.Caption = "发动机号";
            this.gridColumn15.FieldName = "VEHICLE_ENGINE_NUM";
            this.gridColumn15.Name = "gridColumn15";
            this.gridColumn15.OptionsColumn.AllowEdit = false;
            this.gridColumn15.Visible = true;
            this.gridColumn15.VisibleIndex = 7;
            // gridColumn17
            this.gridColumn17.Caption = "底盘号";
            this.gridColumn17.FieldName = "VEHICLE_CHASSIS";
            this.gridColumn17.Name = "gridColumn17";
            this.gridColumn17.OptionsColumn.AllowEdit = false;
            this.gridColumn17.Visible = true;
            this.gridColumn17.VisibleIndex = 8;
            // gridColumn18
            this.gridColumn18.Caption = "所有人";
            this.gridColumn18.FieldName = "COMPANY_NAME";
            this.gridColumn18.Name = "gridColumn18";
            this.gridColumn18.OptionsColumn.AllowEdit = false;
            this.gridColumn18.Visible = true;
            this.gridColumn18.VisibleIndex = 9;
            // gridColumn19
            this.gridColumn19.Caption = "厂牌型号";
            this.gridColumn19.FieldName = "FACTORY_MODEL";
            this.gridColumn19.Name = "gridColumn19";
            this.gridColumn19.OptionsColumn.AllowEdit = false;
            this.gridColumn19.Visible = true;
            this.gridColumn19.VisibleIndex = 11;
            // gridColumn20
            this.gridColumn20.Caption = "总质量";
            this.gridColumn20.FieldName = "SUM_QUALITY";
            this.gridColumn20.Name = "gridColumn20";
            this.gridColumn20.OptionsColumn.AllowEdit = false;
            this.gridColumn20.Visible = true;
            this.gridColumn20.VisibleIndex = 12;
            // gridColumn21
            this.gridColumn21.Caption = "整备质量";
            this.gridColumn21.FieldName = "RECONDITIONING_QUALITY";
            this.gridColumn21.Name = "gridColumn21";
            this.gridColumn21.OptionsColumn.AllowEdit = false;
            this.gridColumn21.Visible = true;
            this.gridColumn21.VisibleIndex = 13;
            // gridColumn22
            this.gridColumn22.Caption = "核定载重量";
            this.gridColumn22.FieldName = "APPROVAL_QUALITY";
            this.gridColumn22.Name = "gridColumn22";
            this.gridColumn22.OptionsColumn.AllowEdit = false;
            this.gridColumn22.Visible = true;
            this.gridColumn22.VisibleIndex = 14;
            // gridColumn23
            this.gridColumn23.Caption = "联系人";
            this.gridColumn23.FieldName = "LINKMAN_NAME";
            this.gridColumn23.Name = "gridColumn23";
            this.gridColumn23.OptionsColumn.AllowEdit = false;
            this.gridColumn23.Visible = true;
            this.gridColumn23.VisibleIndex = 4;
            // gridColumn24
            this.gridColumn24.Caption = "电话";
            this.gridColumn24.FieldName = "LINKMAN_PHONE";
            this.gridColumn24.Name = "gridColumn24";
            this.gridColumn24.OptionsColumn.AllowEdit = false;
            this.gridColumn24.Visible = true;
            this.gridColumn24.VisibleIndex = 5;
            // gridColumn27
            this.gridColumn27.Caption = "保险到期";
            this.gridColumn27.FieldName = "RESERVATIONS_DATE";
            this.gridColumn27.Name = "gridColumn27";
            this.gridColumn27.OptionsColumn.AllowEdit = false;
            this.gridColumn27.Visible = true;
            this.gridColumn27.VisibleIndex = 1;
            // gridColumn28
            this.gridColumn28.Caption = "预定来厂日期";
            this.gridColumn28.FieldName = "INSURANCE_MATURITY_DATE";
            this.gridColumn28.Name = "gridColumn28";
            this.gridColumn28.OptionsColumn.AllowEdit = false;
            this.gridColumn28.Visible = true;
            this.gridColumn28.VisibleIndex = 2;
            this.gridColumn28.Width = 93;
            // gridColumn29
            this.gridColumn29.Caption = "会员编号";
            this.gridColumn29.FieldName = "RMEMBER_ID";
            this.gridColumn29.Name = "gridColumn29";
            this.gridColumn29.OptionsColumn.AllowEdit = false;
            this.gridColumn29.Visible = true;
            this.gridColumn29.VisibleIndex = 6;
            // gridColumn30
            this.gridColumn30.Caption = "操作时间";
            this.gridColumn30.FieldName = "OPER_DATE";
            this.gridColumn30.Name = "gridColumn30";
            this.gridColumn30.OptionsColumn.AllowEdit = false;
            this.gridColumn30.Visible = true;
            this.gridColumn30.VisibleIndex = 16;
            // gridColumn31
            this.gridColumn31.Caption = "备注";
            this.gridColumn31.FieldName = "REMARK";
            this.gridColumn31.Name = "gridColumn31";
            this.gridColumn31.OptionsColumn.AllowEdit = false;
            this.gridColumn31.Visible = true;
            this.gridColumn31.VisibleIndex = 10;
            this.gridColumn31.Width = 87;
            // gridColumn26
            this.gridColumn26.Caption = "gridColumn26";
            this.gridColumn26.FieldName = "BASIC_ID";
            this.gridColumn26.Name = "gridColumn26";
            // gridColumn33
            this.gridColumn33.Caption = "IsTrue";
            this.gridColumn33.FieldName = "IsTrue";
            this.gridColumn33.Fixed = FixedStyle.Right;
            this.gridColumn33.Name = "gridColumn33";
            this.gridColumn33.Visible = true;
            this.gridColumn33.VisibleIndex = 17;
            this.gridColumn33.Width = 20;
            // gridColumn34
            this.gridColumn34.Caption = "操作员";
            this.gridColumn34.FieldName = "OPER_PEOPER";
            this.gridColumn34.Name = "gridColumn34";
            this.gridColumn34.Visible = true;
            this.gridColumn34.VisibleIndex = 15;
            // Chedelete
            this.Chedelete.AutoHeight = false;
            this.Chedelete.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Ellipsis, GMIS_Client.Properties.Resources.Delete, (SuperToolTip)null) });
            this.Chedelete.Name = "Chedelete";
            this.Chedelete.TextEditStyle = TextEditStyles.HideTextEditor;
            // AddPeoper
            this.AddPeoper.AutoHeight = false;
            this.AddPeoper.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Ellipsis, "新增联系人", -1, true, true, false, HorzAlignment.Near, (Image)null) });
            this.AddPeoper.Name = "AddPeoper";
            this.AddPeoper.TextEditStyle = TextEditStyles.HideTextEditor;
            // check
            this.check.AutoHeight = false;
            this.check.Name = "check";
            // gridView_CL
            this.gridView_CL.Columns.AddRange(new GridColumn[] {
                this.gridColumn25, this.gridColumn1, this.gridColumn32, this.gridColumn39, this.gridColumn40,
                this.gridColumn41, this.gridColumn43, this.gridColumn44, this.gridColumn45, this.gridColumn46 });
            this.gridView_CL.GridControl = this.gridControl_BX;
            this.gridView_CL.Name = "gridView_CL";
            this.gridView_CL.OptionsBehavior.Editable = false;
            this.gridView_CL.OptionsView.ShowGroupPanel = false;
            this.gridView_CL.ViewCaption = "联系人信息";
            // gridColumn25
            this.gridColumn25.Caption = "联系人id";
            this.gridColumn25.FieldName = "LINKMAN_ID";
            this.gridColumn25.Name = "gridColumn25";
            // gridColumn1
            this.gridColumn1.Caption = "联系人";
            this.gridColumn1.FieldName = "LINKMAN_NAME";
            this.gridColumn1.Fixed = FixedStyle.Left;
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 0;
            this.gridColumn1.Width = 117;
            // gridColumn32
            this.gridColumn32.Caption = "拼音名";
            this.gridColumn32.FieldName = "LINKMAN_PY_NAME";
            this.gridColumn32.Name = "gridColumn32";
            this.gridColumn32.Visible = true;
            this.gridColumn32.VisibleIndex = 2;
            this.gridColumn32.Width = 96;
            // gridColumn39
            this.gridColumn39.Caption = "性别";
            this.gridColumn39.FieldName = "LINKMAN_SEX";
            this.gridColumn39.Name = "gridColumn39";
            this.gridColumn39.Visible = true;
            this.gridColumn39.VisibleIndex = 4;
            this.gridColumn39.Width = 117;
            // gridColumn40
            this.gridColumn40.Caption = "职位";
            this.gridColumn40.FieldName = "LINKMAN_JOB_TITLE";
            this.gridColumn40.Name = "gridColumn40";
            this.gridColumn40.Visible = true;
            this.gridColumn40.VisibleIndex = 3;
            this.gridColumn40.Width = 117;
            // gridColumn41
            this.gridColumn41.Caption = "身份证";
            this.gridColumn41.FieldName = "USER_ID_NUMBER";
            this.gridColumn41.Name = "gridColumn41";
            this.gridColumn41.Visible = true;
            this.gridColumn41.VisibleIndex = 1;
            // gridColumn43
            this.gridColumn43.Caption = "出生日期";
            this.gridColumn43.FieldName = "LINKMAN_BIRTHDAY";
            this.gridColumn43.Name = "gridColumn43";
            this.gridColumn43.Visible = true;
            this.gridColumn43.VisibleIndex = 5;
            this.gridColumn43.Width = 117;
            // gridColumn44
            this.gridColumn44.Caption = "联系电话";
            this.gridColumn44.FieldName = "LINKMAN_PHONE";
            this.gridColumn44.Name = "gridColumn44";
            this.gridColumn44.Visible = true;
            this.gridColumn44.VisibleIndex = 6;
            this.gridColumn44.Width = 117;
            // gridColumn45
            this.gridColumn45.Caption = "电子邮箱";
            this.gridColumn45.FieldName = "LINKMAN_EMAIL";
            this.gridColumn45.Name = "gridColumn45";
            this.gridColumn45.Visible = true;
            this.gridColumn45.VisibleIndex = 7;
            this.gridColumn45.Width = 117;
            // gridColumn46
            this.gridColumn46.Caption = "重要程度";
            this.gridColumn46.FieldName = "LINKMAN_LEVEL";
            this.gridColumn46.Name = "gridColumn46";
            this.gridColumn46.Visible = true;
            this.gridColumn46.VisibleIndex = 8;
            this.gridColumn46.Width = 117;
            // gridView_BX
            this.gridView_BX.BestFitMaxRowCount = 0;
            this.gridView_BX.Columns.AddRange(new GridColumn[] {
                this.gridColumn2, this.gridColumn3, this.gridColumn4, this.gridColumn5, this.gridColumn6,
                this.gridColumn7, this.gridColumn8, this.gridColumn9, this.gridColumn10, this.gridColumn11,
                this.gridColumn12, this.gridColumn16, this.gridColumn57, this.gridColumn66, this.gridColumn67,
                this.gridColumn68, this.gridColumn70, this.gridColumn71, this.gridColumn72, this.gridColumn73,
                this.gridColumn74, this.gridColumn36, this.gridColumn81 });
            this.gridView_BX.GridControl = this.gridControl_BX;
            this.gridView_BX.IndicatorWidth = 30;
            this.gridView_BX.Name = "gridView_BX";
            this.gridView_BX.OptionsBehavior.Editable = false;
            this.gridView_BX.OptionsNavigation.EnterMoveNextColumn = true;
            this.gridView_BX.OptionsView.ColumnAutoWidth = false;
            this.gridView_BX.OptionsView.ShowGroupPanel = false;
            // gridColumn2
            this.gridColumn2.Caption = "单位ID";
            this.gridColumn2.FieldName = "COMPANY_ID";
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.OptionsColumn.AllowEdit = false;
            // gridColumn3
            this.gridColumn3.Caption = "单位名称";
            this.gridColumn3.FieldName = "COMPANY_NAME";
            this.gridColumn3.Fixed = FixedStyle.Left;
            this.gridColumn3.Name = "gridColumn3";
            this.gridColumn3.OptionsColumn.AllowEdit = false;
            this.gridColumn3.Visible = true;
            this.gridColumn3.VisibleIndex = 1;
            this.gridColumn3.Width = 88;
            // gridColumn4
            this.gridColumn4.Caption = "拼音名";
            this.gridColumn4.FieldName = "COMPANY_PY_NAME";
            this.gridColumn4.Name = "gridColumn4";
            this.gridColumn4.OptionsColumn.AllowEdit = false;
            this.gridColumn4.Width = 72;
            // gridColumn5
            this.gridColumn5.Caption = "地区";
            this.gridColumn5.FieldName = "REGION";
            this.gridColumn5.Fixed = FixedStyle.Left;
            this.gridColumn5.Name = "gridColumn5";
            this.gridColumn5.OptionsColumn.AllowEdit = false;
            this.gridColumn5.Visible = true;
            this.gridColumn5.VisibleIndex = 0;
            // gridColumn6
            this.gridColumn6.Caption = "单位地址";
            this.gridColumn6.FieldName = "COMPANY_ADDRESS";
            this.gridColumn6.Name = "gridColumn6";
            this.gridColumn6.OptionsColumn.AllowEdit = false;
            this.gridColumn6.Visible = true;
            this.gridColumn6.VisibleIndex = 3;
            this.gridColumn6.Width = 110;
            // gridColumn7
            this.gridColumn7.Caption = "邮编";
            this.gridColumn7.FieldName = "POST_CODE";
            this.gridColumn7.Name = "gridColumn7";
            this.gridColumn7.OptionsColumn.AllowEdit = false;
            // gridColumn8
            this.gridColumn8.Caption = "联系电话";
            this.gridColumn8.FieldName = "COMPANY_PHONE";
            this.gridColumn8.Name = "gridColumn8";
            this.gridColumn8.OptionsColumn.AllowEdit = false;
            this.gridColumn8.Visible = true;
            this.gridColumn8.VisibleIndex = 2;
            this.gridColumn8.Width = 82;
            // gridColumn9
            this.gridColumn9.Caption = "传真";
            this.gridColumn9.FieldName = "COMPANY_FAX";
            this.gridColumn9.Name = "gridColumn9";
            this.gridColumn9.OptionsColumn.AllowEdit = false;
            this.gridColumn9.Width = 100;
            // gridColumn10
            this.gridColumn10.Caption = "开户行";
            this.gridColumn10.FieldName = "BANK_NAME";
            this.gridColumn10.Name = "gridColumn10";
            this.gridColumn10.OptionsColumn.AllowEdit = false;
            this.gridColumn10.Width = 96;
            // gridColumn11
            this.gridColumn11.Caption = "银行账号";
            this.gridColumn11.FieldName = "BANK_ACCOUNT";
            this.gridColumn11.Name = "gridColumn11";
            this.gridColumn11.OptionsColumn.AllowEdit = false;
            this.gridColumn11.Width = 90;
            // gridColumn12
            this.gridColumn12.Caption = "税号";
            this.gridColumn12.FieldName = "TAX_NUMBER";
            this.gridColumn12.Name = "gridColumn12";
            this.gridColumn12.OptionsColumn.AllowEdit = false;
            this.gridColumn12.Width = 83;
            // gridColumn16
            this.gridColumn16.Caption = "是否是合同单位";
            this.gridColumn16.FieldName = "BARGAIN_COMPANY";
            this.gridColumn16.Name = "gridColumn16";
            this.gridColumn16.OptionsColumn.AllowEdit = false;
            this.gridColumn16.Visible = true;
            this.gridColumn16.VisibleIndex = 5;
            this.gridColumn16.Width = 111;
            // gridColumn57
            this.gridColumn57.Caption = "是否出示委托单";
            this.gridColumn57.FieldName = "WEITUO_DAN";
            this.gridColumn57.Name = "gridColumn57";
            this.gridColumn57.Visible = true;
            this.gridColumn57.VisibleIndex = 4;
            this.gridColumn57.Width = 126;
            // gridColumn66
            this.gridColumn66.Caption = "工时优惠率";
            this.gridColumn66.FieldName = "MAN_HOUR_CONCESSIONS";
            this.gridColumn66.Name = "gridColumn66";
            this.gridColumn66.Width = 85;
            // gridColumn67
            this.gridColumn67.Caption = "材料优惠率";
            this.gridColumn67.FieldName = "METERIAL_CONCESSIONS";
            this.gridColumn67.Name = "gridColumn67";
            this.gridColumn67.Width = 80;
            // gridColumn68
            this.gridColumn68.Caption = "材料管理费优惠率";
            this.gridColumn68.FieldName = "METERIAL_MAN_CONCESSIONS";
            this.gridColumn68.Name = "gridColumn68";
            this.gridColumn68.Width = 116;
            // gridColumn70
            this.gridColumn70.Caption = "上次结算时间";
            this.gridColumn70.FieldName = "LAST_SETTLEMENT_TIME";
            this.gridColumn70.Name = "gridColumn70";
            this.gridColumn70.Visible = true;
            this.gridColumn70.VisibleIndex = 6;
            this.gridColumn70.Width = 92;
            // gridColumn71
            this.gridColumn71.Caption = "结算周期";
            this.gridColumn71.FieldName = "SETTLEMENT_CYCLE";
            this.gridColumn71.Name = "gridColumn71";
            this.gridColumn71.Visible = true;
            this.gridColumn71.VisibleIndex = 7;
            this.gridColumn71.Width = 73;
            // gridColumn72
            this.gridColumn72.Caption = "欠款上线";
            this.gridColumn72.FieldName = "ARREARAGE_UPPER_LIMIT";
            this.gridColumn72.Name = "gridColumn72";
            this.gridColumn72.Visible = true;
            this.gridColumn72.VisibleIndex = 8;
            // gridColumn73
            this.gridColumn73.Caption = "备注";
            this.gridColumn73.FieldName = "REMARK";
            this.gridColumn73.Name = "gridColumn73";
            this.gridColumn73.Visible = true;
            this.gridColumn73.VisibleIndex = 9;
            this.gridColumn73.Width = 73;
            // gridColumn74
            this.gridColumn74.Caption = "站点id";
            this.gridColumn74.FieldName = "REPAIR_STATION_ID";
            this.gridColumn74.Name = "gridColumn74";
            // gridColumn36
            this.gridColumn36.ColumnEdit = this.Chedelete;
            this.gridColumn36.Name = "gridColumn36";
            this.gridColumn36.Visible = true;
            this.gridColumn36.VisibleIndex = 10;
            // gridColumn81
            this.gridColumn81.ColumnEdit = this.AddPeoper;
            this.gridColumn81.Name = "gridColumn81";
            this.gridColumn81.Visible = true;
            this.gridColumn81.VisibleIndex = 11;
            // gridView3
            this.gridView3.BestFitMaxRowCount = 0;
            this.gridView3.Columns.AddRange(new GridColumn[] {
                this.gridColumn53, this.gridColumn54, this.gridColumn55, this.gridColumn56, this.gridColumn58,
                this.gridColumn59, this.gridColumn60, this.gridColumn61, this.gridColumn62, this.gridColumn63,
                this.gridColumn64, this.gridColumn65 });
            this.gridView3.GridControl = this.gridControl_BX;
            this.gridView3.IndicatorWidth = 30;
            this.gridView3.Name = "gridView3";
            this.gridView3.OptionsNavigation.EnterMoveNextColumn = true;
            this.gridView3.OptionsView.ColumnAutoWidth = false;
            this.gridView3.OptionsView.ShowAutoFilterRow = true;
            this.gridView3.OptionsView.ShowGroupPanel = false;
            // gridColumn53
            this.gridColumn53.Caption = "报修单ID";
            this.gridColumn53.FieldName = "REPAIR_ID";
            this.gridColumn53.Name = "gridColumn53";
            this.gridColumn53.Visible = true;
            this.gridColumn53.VisibleIndex = 0;
            // gridColumn54
            this.gridColumn54.Caption = "保修人";
            this.gridColumn54.FieldName = "USER_ID";
            this.gridColumn54.Name = "gridColumn54";
            this.gridColumn54.Visible = true;
            this.gridColumn54.VisibleIndex = 1;
            // gridColumn55
            this.gridColumn55.Caption = "联系人";
            this.gridColumn55.FieldName = "LINKMAN_ID";
            this.gridColumn55.Name = "gridColumn55";
            this.gridColumn55.Visible = true;
            this.gridColumn55.VisibleIndex = 2;
            // gridColumn56
            this.gridColumn56.Caption = "维修站点";
            this.gridColumn56.FieldName = "REPAIR_STATION_ID";
            this.gridColumn56.Name = "gridColumn56";
            this.gridColumn56.Visible = true;
            this.gridColumn56.VisibleIndex = 3;
            // gridColumn58
            this.gridColumn58.Caption = "车牌号";
            this.gridColumn58.FieldName = "VEHICLE_ID";
            this.gridColumn58.Name = "gridColumn58";
            this.gridColumn58.Visible = true;
            this.gridColumn58.VisibleIndex = 4;
            // gridColumn59
            this.gridColumn59.Caption = "维修性质";
            this.gridColumn59.FieldName = "REPAIR_PROPERTY_ID";
            this.gridColumn59.Name = "gridColumn59";
            this.gridColumn59.Visible = true;
            this.gridColumn59.VisibleIndex = 5;
            // gridColumn60
            this.gridColumn60.Caption = "报修工号";
            this.gridColumn60.FieldName = "REPAIR_NUMBER";
            this.gridColumn60.Name = "gridColumn60";
            this.gridColumn60.Visible = true;
            this.gridColumn60.VisibleIndex = 6;
            // gridColumn61
            this.gridColumn61.Caption = "报修时间";
            this.gridColumn61.FieldName = "REPAIR_TIME";
            this.gridColumn61.Name = "gridColumn61";
            this.gridColumn61.Visible = true;
            this.gridColumn61.VisibleIndex = 7;
            // gridColumn62
            this.gridColumn62.Caption = "维修里程";
            this.gridColumn62.FieldName = "REPAIR_MILES";
            this.gridColumn62.Name = "gridColumn62";
            this.gridColumn62.Visible = true;
            this.gridColumn62.VisibleIndex = 8;
            // gridColumn63
            this.gridColumn63.Caption = "客户来源";
            this.gridColumn63.FieldName = "CUSTOMER_SOURCE";
            this.gridColumn63.Name = "gridColumn63";
            this.gridColumn63.Visible = true;
            this.gridColumn63.VisibleIndex = 9;
            // gridColumn64
            this.gridColumn64.Caption = "维修备注";
            this.gridColumn64.FieldName = "REPAIR_REMARK";
            this.gridColumn64.Name = "gridColumn64";
            this.gridColumn64.Visible = true;
            this.gridColumn64.VisibleIndex = 10;
            // gridColumn65
            this.gridColumn65.Caption = "维修状态";
            this.gridColumn65.FieldName = "REPAIR_STATUS";
            this.gridColumn65.Name = "gridColumn65";
            this.gridColumn65.Visible = true;
            this.gridColumn65.VisibleIndex = 11;
            // panelEx1
            this.panelEx1.CanvasColor = SystemColors.Control;
            this.panelEx1.ColorScheme.ItemDesignTimeBorder = Color.Black;
            this.panelEx1.ColorSchemeStyle = eDotNetBarStyle.Office2007;
            this.panelEx1.Controls.Add(this.lblSum);
            this.panelEx1.Dock = DockStyle.Bottom;
            this.panelEx1.Location = new Point(3, 396);
            this.panelEx1.Name = "panelEx1";
            this.panelEx1.Size = new Size(1004, 39);
            this.panelEx1.Style.Alignment = StringAlignment.Center;
            this.panelEx1.Style.BackColor1.ColorSchemePart = eColorSchemePart.PanelBackground;
            this.panelEx1.Style.BackColor2.ColorSchemePart = eColorSchemePart.PanelBackground2;
            this.panelEx1.Style.Border = eBorderType.SingleLine;
            this.panelEx1.Style.BorderColor.ColorSchemePart = eColorSchemePart.PanelBorder;
            this.panelEx1.Style.ForeColor.ColorSchemePart = eColorSchemePart.PanelText;
            this.panelEx1.Style.GradientAngle = 90;
            this.panelEx1.TabIndex = 445;
            // lblSum
            this.lblSum.AutoSize = true;
            this.lblSum.BackColor = Color.Transparent;
            this.lblSum.Font = new Font("宋体", 16f, FontStyle.Bold);
            this.lblSum.ForeColor = Color.Black;
            this.lblSum.Location = new Point(10, 7);
            this.lblSum.Name = "lblSum";
            this.lblSum.Size = new Size(109, 27);
            this.lblSum.TabIndex = 8;
            this.lblSum.Text = "记录数：0";
            // panelEx3
            this.panelEx3.CanvasColor = SystemColors.Control;
            this.panelEx3.ColorSchemeStyle = eDotNetBarStyle.Office2007;
            this.panelEx3.Controls.Add(this.lookUpEdit1);
            this.panelEx3.Dock = DockStyle.Top;
            this.panelEx3.Location = new Point(0, 39);
            this.panelEx3.Name = "panelEx3";
            this.panelEx3.Size = new Size(1010, 39);
            this.panelEx3.Style.Alignment = StringAlignment.Center;
            this.panelEx3.Style.BackColor1.ColorSchemePart = eColorSchemePart.PanelBackground;
            this.panelEx3.Style.BackColor2.ColorSchemePart = eColorSchemePart.PanelBackground2;
            this.panelEx3.Style.Border = eBorderType.SingleLine;
            this.panelEx3.Style.BorderColor.ColorSchemePart = eColorSchemePart.PanelBorder;
            this.panelEx3.Style.ForeColor.ColorSchemePart = eColorSchemePart.PanelText;
            this.panelEx3.Style.GradientAngle = 90;
            this.panelEx3.TabIndex = 451;
            // lookUpEdit1
            this.lookUpEdit1.BackColor = Color.Transparent;
            this.lookUpEdit1.Dock = DockStyle.Fill;
            this.lookUpEdit1.Font = new Font("黑体", 21.75f, FontStyle.Bold);
            this.lookUpEdit1.ForeColor = Color.Blue;
            this.lookUpEdit1.Location = new Point(0, 0);
            this.lookUpEdit1.Name = "lookUpEdit1";
            this.lookUpEdit1.Size = new Size(1010, 39);
            this.lookUpEdit1.TabIndex = 73;
            this.lookUpEdit1.Text = "车辆信息管理";
            this.lookUpEdit1.TextAlignment = StringAlignment.Center;
            // groupBox3
            this.groupBox3.Controls.Add(this.comboBoxEx2);
            this.groupBox3.Controls.Add(this.conDate_Start);
            this.groupBox3.Controls.Add(this.dateTime_end);
            this.groupBox3.Controls.Add(this.labelX4);
            this.groupBox3.Controls.Add(this.txtQueryBuyPlan);
            this.groupBox3.Controls.Add(this.buttonX1);
            this.groupBox3.Dock = DockStyle.Top;
            this.groupBox3.Location = new Point(0, 78);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new Size(1010, 49);
            this.groupBox3.TabIndex = 452;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "查询条件";
            // comboBoxEx2
            this.comboBoxEx2.DisplayMember = "Text";
            this.comboBoxEx2.DrawMode = DrawMode.OwnerDrawFixed;
            this.comboBoxEx2.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboBoxEx2.FormattingEnabled = true;
            this.comboBoxEx2.ItemHeight = 14;
            this.comboBoxEx2.Items.AddRange(new object[] { this.comboItem6, this.comboItem1 });
            this.comboBoxEx2.Location = new Point(463, 16);
            this.comboBoxEx2.Name = "comboBoxEx2";
            this.comboBoxEx2.Size = new Size(135, 20);
            this.comboBoxEx2.TabIndex = 458;
            this.comboBoxEx2.SelectedIndexChanged += new EventHandler(this.buttonX1_Click);
            // comboItem6
            this.comboItem6.Text = "预定来厂日期";
            // comboItem1
            this.comboItem1.Text = "保险到期";
            // conDate_Start
            this.conDate_Start.EditValue = null;
            this.conDate_Start.Location = new Point(598, 16);
            this.conDate_Start.Name = "conDate_Start";
            this.conDate_Start.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            this.conDate_Start.Properties.DisplayFormat.FormatString = "yyyy-MM-dd";
            this.conDate_Start.Properties.DisplayFormat.FormatType = FormatType.DateTime;
            this.conDate_Start.Properties.EditFormat.FormatString = "yyyy-MM-dd";
            this.conDate_Start.Properties.EditFormat.FormatType = FormatType.DateTime;
            this.conDate_Start.Properties.Mask.BeepOnError = true;
            this.conDate_Start.Properties.Mask.EditMask = "yyyy-MM-dd";
            this.conDate_Start.Properties.NullText = "截止日期";
            this.conDate_Start.Properties.VistaTimeProperties.Buttons.AddRange(new EditorButton[] { new EditorButton() });
            this.conDate_Start.Properties.VistaTimeProperties.Mask.EditMask = "D";
            this.conDate_Start.Size = new Size(101, 21);
            this.conDate_Start.TabIndex = 438;
            // dateTime_end
            this.dateTime_end.EditValue = null;
            this.dateTime_end.Location = new Point(735, 16);
            this.dateTime_end.Name = "dateTime_end";
            this.dateTime_end.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            this.dateTime_end.Properties.DisplayFormat.FormatString = "yyyy-MM-dd";
            this.dateTime_end.Properties.DisplayFormat.FormatType = FormatType.DateTime;
            this.dateTime_end.Properties.EditFormat.FormatString = "yyyy-MM-dd";
            this.dateTime_end.Properties.EditFormat.FormatType = FormatType.DateTime;
            this.dateTime_end.Properties.Mask.BeepOnError = true;
            this.dateTime_end.Properties.Mask.EditMask = "yyyy-MM-dd";
            this.dateTime_end.Properties.NullText = "截止日期";
            this.dateTime_end.Properties.VistaTimeProperties.Buttons.AddRange(new EditorButton[] { new EditorButton() });
            this.dateTime_end.Properties.VistaTimeProperties.Mask.EditMask = "D";
            this.dateTime_end.Size = new Size(101, 21);
            this.dateTime_end.TabIndex = 435;
            // labelX4
            this.labelX4.BackColor = Color.Transparent;
            this.labelX4.Location = new Point(704, 18);
            this.labelX4.Name = "labelX4";
            this.labelX4.Size = new Size(26, 22);
            this.labelX4.TabIndex = 436;
            this.labelX4.Text = "<<";
            // txtQueryBuyPlan
            this.txtQueryBuyPlan.Border.Class = "TextBoxBorder";
            this.txtQueryBuyPlan.Location = new Point(8, 15);
            this.txtQueryBuyPlan.Name = "txtQueryBuyPlan";
            this.txtQueryBuyPlan.Size = new Size(407, 23);
            this.txtQueryBuyPlan.TabIndex = 429;
            this.txtQueryBuyPlan.WatermarkText = "输入车牌号查询信息......";
            this.txtQueryBuyPlan.TextChanged += new EventHandler(this.buttonX1_Click);
            // buttonX1
            this.buttonX1.AccessibleRole = AccessibleRole.PushButton;
            this.buttonX1.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.buttonX1.Image = (Image)resources.GetObject("buttonX1.Image");
            this.buttonX1.Location = new Point(924, 16);
            this.buttonX1.Name = "buttonX1";
            this.buttonX1.Size = new Size(79, 22);
            this.buttonX1.TabIndex = 428;
            this.buttonX1.Text = "查询(&Q)";
            this.buttonX1.Click += new EventHandler(this.buttonX1_Click);
            // JBXX
            base.AutoScaleDimensions = new SizeF(6f, 12f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new Size(1010, 565);
            base.Controls.Add(this.groupBox1);
            base.Controls.Add(this.groupBox3);
            base.Controls.Add(this.panelEx3);
            base.Controls.Add(this.toolStrip2);
            base.LookAndFeel.SkinName = "Blue";
            base.LookAndFeel.UseDefaultLookAndFeel = false;
            base.Name = "JBXX";
            this.Text = "车辆信息管理";
            this.Load += new EventHandler(this.JBXX_Load);
            this.toolStrip2.ResumeLayout(false);
            this.toolStrip2.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((ISupportInitialize)this.gridControl_BX).EndInit();
            ((ISupportInitialize)this.gridView_WX).EndInit();
            ((ISupportInitialize)this.Chedelete).EndInit();
            ((ISupportInitialize)this.AddPeoper).EndInit();
            ((ISupportInitialize)this.check).EndInit();
            ((ISupportInitialize)this.gridView_CL).EndInit();
            ((ISupportInitialize)this.gridView_BX).EndInit();
            ((ISupportInitialize)this.gridView3).EndInit();
            this.panelEx1.ResumeLayout(false);
            this.panelEx1.PerformLayout();
            this.panelEx3.ResumeLayout(false);
            this.groupBox3.ResumeLayout(false);
            ((ISupportInitialize)this.conDate_Start.Properties.VistaTimeProperties).EndInit();
            ((ISupportInitialize)this.conDate_Start.Properties).EndInit();
            ((ISupportInitialize)this.dateTime_end.Properties.VistaTimeProperties).EndInit();
            ((ISupportInitialize)this.dateTime_end.Properties).EndInit();
            base.ResumeLayout(false);
            base.PerformLayout();
        }

        private void toolStripButton_close_Click(object sender, EventArgs e)
        {
            base.Close();
        }

        /// <summary>
        /// Opens the add dialog in mode "1" and reloads after it closes, whatever the dialog's
        /// result.
        /// </summary>
        private void toolStripButton_update_Click(object sender, EventArgs e)
        {
            JBXX_ADD forms = new JBXX_ADD();
            forms.Sate = "1";
            forms.ShowDialog();
            this.Start();
        }

        /// <summary>
        /// If the permission check fails, the form closes before any query runs.
        /// </summary>
        private void JBXX_Load(object sender, EventArgs e)
        {
            if (!GLOBAL.s_CurrentUserSession.CheckPermission("JCZ_CLXXGL"))
            {
                MsgBox.Show("你无权操作此界面，请与系统管理员联系！", "操作提示！", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                base.Close();
            }
            else
            {
                // Setting the index raises SelectedIndexChanged, which is wired to buttonX1_Click,
                // so a query already runs here before the explicit Start below. Start also needs a
                // selected item, because it calls SelectedItem.ToString().
                this.comboBoxEx2.SelectedIndex = 0;
                this.Start();
                //加载查询条件
                this.conDate_Start.Text = "1990-1-1";
                // The date boxes are filled only after the load queries, so those first queries
                // use Start's null fallbacks. Later queries use these box values.
                this.dateTime_end.Text = DateTime.Now.AddYears(10).ToShortDateString();
            }
        }

        /// <summary>
        /// Builds the four query parameters and rebinds the grid. Any exception, including one from
        /// a null combo selection, is swallowed, and the grid keeps its previous data.
        /// </summary>
        private void Start()
        {
            try
            {
                string startDate = "";
                string endDate = "";
                if (this.conDate_Start.EditValue == null)
                {
                    // An empty start box falls back to a fixed early date, so the filter has no
                    // lower bound.
                    startDate = "1900-1-1";
                }
                else
                {
                    DateTime dt = this.conDate_Start.DateTime;
                   // The start date is sent as yyyy-MM-dd with the time dropped.
                   startDate  = dt.ToString("yyyy-MM-dd");
                  
                }

                if (this.dateTime_end.EditValue == null)
                {
                    DateTime dt1 = DateTime.Now.AddYears(10);
                    // An empty end box falls back to ten years from now, formatted with the
                    // current culture's short date pattern.
                    endDate = dt1.ToShortDateString();
                }
                else
                {
                    // The end value is passed as EditValue.ToString(), which is not reformatted
                    // like the start date.
                    endDate = this.dateTime_end.EditValue.ToString();
                }
                // The check runs only when both boxes hold values. For example, a start of
                // 2024-05-01 and an end of 2024-04-01 shows the message, no query runs, and the
                // grid is left unchanged.
                if (this.conDate_Start.EditValue != null && (this.dateTime_end.EditValue != null) && ((Convert.ToDateTime(this.conDate_Start.EditValue) > Convert.ToDateTime(this.dateTime_end.EditValue))))
                {
                    MsgBox.Show("起始时间不能大于结束时间！");
                }
                else
                {
                this.BARGAIN_LISHI = GLOBAL.s_CurrentDBA.ExecuteQueryTable("TWO_BASIC_GISLIST", new object[] { this.txtQueryBuyPlan.Text, this.comboBoxEx2.SelectedItem.ToString(), startDate, endDate });
                if (this.BARGAIN_LISHI != null)
                {
                    // DefaultValue applies only to rows added later, so the loop below also sets
                    // false on every row already loaded.
                    this.BARGAIN_LISHI.Columns.Add("IsTrue", typeof(bool)).DefaultValue = false;
                    foreach (DataRow row in this.BARGAIN_LISHI.Rows)
                    {
                        row["IsTrue"] = false;
                    }
                    this.gridControl_BX.DataSource = this.BARGAIN_LISHI;
                    // Keeps the header checkbox consistent with the freshly cleared flags.
                    this.checkBox1.Checked = false;
                }
                }
                
               
               
               
            }
            catch
            {
            }
        }
        /// <summary>
        /// Edits the focused record by passing its BASIC_ID with mode "2", then reloads. Nothing
        /// happens when no row is focused.
        /// </summary>
        private void toolStripButton5_Click(object sender, EventArgs e)
        {
            DataRow dataRow = this.gridView_WX.GetDataRow(this.gridView_WX.FocusedRowHandle);
            if (dataRow != null)
            {
                JBXX_ADD forms = new JBXX_ADD();
                forms.Sate = "2";
                forms.Sate_NO = dataRow["BASIC_ID"].ToString();
                forms.ShowDialog();
                this.Start();
            }
        }

        /// <summary>
        /// Shared handler for the query button, the combo selection change and the plate text
        /// change.
        /// </summary>
        private void buttonX1_Click(object sender, EventArgs e)
        {
            this.Start();
        }

        private void toolStripButton3_Click(object sender, EventArgs e)
        {
            try
            {
                DataRow dataRow = this.gridView_WX.GetDataRow(this.gridView_WX.FocusedRowHandle);
                if ((dataRow != null) && (MsgBox.Show("确定删除该信息?", "提示信息", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK))
                {
                    // The procedure's return value is read as an affected-row count. A value below
                    // 1 is reported as the record still having linked data.
                    int rowsDeleted = Convert.ToInt32(GLOBAL.s_CurrentDBA.ExecuteNonQuery("TWO_BASIC_DELETE", new object[] { dataRow["BASIC_ID"].ToString() }));
                    if (rowsDeleted < 1)
                    {
                        MsgBox.Show("删除失败，该单位存在报修或其它信息！");
                    }
                    else
                    {
                        // Marks the row deleted in the local table. The Start call below replaces
                        // the whole table anyway.
                        dataRow.Delete();
                        MsgBox.Show("删除成功！");
                        this.Start();
                    }
                }
            }
            catch
            {
                // Any exception, including a failed conversion of the procedure's result, ends up
                // here.
                MsgBox.Show("删除失败！");
            }
        }

        private void toolStripButton4_Click(object sender, EventArgs e)
        {
            GMIS_Client.Reports.rptCommonReport report = new GMIS_Client.Reports.rptCommonReport();
            report.Name = this.Text;
            report.CaptionX = this.Text;
            report.GridControlX = this.gridControl_BX;
            // string.Format renders a null EditValue as an empty string, so empty date boxes leave
            // blanks in the condition text.
            report.QueryCondition = "时间范围:" + string.Format("{0:yyyy年MM月dd日}", this.conDate_Start.EditValue) + "到" + string.Format("{0:yyyy年MM月dd日}", this.dateTime_end.EditValue);
            // The preview dialog opens only when the report's PrintState is true.
            if (report.PrintState)
            {
                GMIS_Client.Forms.Base.BaseReport report2 = new GMIS_Client.Forms.Base.BaseReport();
                report2.Text = this.Text;
                report2.Report = report;
                report2.ShowDialog();
            }
        }

        private void toolStripButton6_Click(object sender, EventArgs e)
        {
            try
            {
                // Warns only when the main view is a GridView with zero rows. Otherwise the grid
                // is exported under the form title plus a timestamp to the minute.
                if ((this.gridControl_BX.MainView.RowCount == 0) && (this.gridControl_BX.MainView is GridView))
                {
                    System.Windows.Forms.MessageBox.Show("没有数据可供导出！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
                else
                {
                    GMIS_Client.Classes.BL.almevio.Export.ExportExcel(this.gridControl_BX, this.Text + System.DateTime.Now.ToString("yyyy年MM月dd日HHmm"), this.Text);
                }
            }
            catch (FileNotFoundException exception)
            {
                // Only FileNotFoundException is caught and logged; any other exception propagates
                // out of the handler.
                Log.WriteLog("错误信息：" + exception.FileName, LogType.ERROR);
                MsgBox.Show("错误信息：" + exception.FileName);
            }
        }

        /// <summary>
        /// Click fires after the box has toggled, so Checked already holds the new state, which is
        /// copied to every row's IsTrue. It does nothing before the first successful query.
        /// </summary>
        private void checkBox1_Click(object sender, EventArgs e)
        {
            if (this.BARGAIN_LISHI == null)
            {
                return;
            }
            if (this.checkBox1.Checked)
            {
                foreach (DataRow row in this.BARGAIN_LISHI.Rows)
                {
                    row["IsTrue"] = true;
                }
            }
            else
            {
                foreach (DataRow row in this.BARGAIN_LISHI.Rows)
                {
                    row["IsTrue"] = false;
                }
            }
        }

      
        private void toolStripButton8_Click(object sender, EventArgs e)
        {
            // BARGAIN_LISHI is assigned only when a query succeeds. A missing table is treated
            // like an empty one.
            if ((this.BARGAIN_LISHI != null) && (this.BARGAIN_LISHI.Rows.Count > 0))
            {
                // Commits a pending checkbox edit in the focused row to its DataRow. Without this,
                // the most recent click would not yet be visible in IsTrue.
                this.gridView_WX.CloseEditor();
                this.gridView_WX.UpdateCurrentRow();
                string corpPHONE = "";
                for (int i = 0; i < this.BARGAIN_LISHI.Rows.Count; i++)
                {
                    // A boolean cell's ToString() is "True" or "False", so this selects only
                    // checked rows.
                    if (this.BARGAIN_LISHI.Rows[i]["IsTrue"].ToString() == "True")
                    {
                        // A number is kept only if its trimmed length is at least 8 and its
                        // untrimmed first character is "1". For example, "13800000000" is kept,
                        // while "02112345678" and " 1380000000" are skipped.
                        if ((this.BARGAIN_LISHI.Rows[i]["LINKMAN_PHONE"].ToString().Trim().Length >= 8) && (this.BARGAIN_LISHI.Rows[i]["LINKMAN_PHONE"].ToString().Substring(0, 1) == "1"))
                        {
                            // Builds a list with a leading comma, such as ",a,b". The untrimmed
                            // value is what gets appended.
                            corpPHONE = corpPHONE + "," + this.BARGAIN_LISHI.Rows[i]["LINKMAN_PHONE"].ToString();
                        }
                    }
                }
                if (corpPHONE.Length > 0)
                {
                    // Drops the leading comma, turning ",a,b" into "a,b".
                    corpPHONE = corpPHONE.Substring(1, corpPHONE.Length - 1);
                }
                else
                {
                    MsgBox.Show("没有正确号码可以提取！");
                    return;
                }
                if (corpPHONE != "")
                {
                    // Hands the comma-separated numbers to the message dialog.
                    GMIS_Client.Forms.almevio.INFOR.Note forms = new GMIS_Client.Forms.almevio.INFOR.Note();
                    forms.CorpPHONE = corpPHONE;
                    forms.ShowDialog();
                }
            }
            else
            {
                MsgBox.Show("没有正确号码可以提取！");
            }
        }
      

        /// <summary>
        /// Opens the registration dialog in mode "3" for the focused record's BASIC_ID, then
        /// reloads.
        /// </summary>
        private void toolStripButton1_Click(object sender, EventArgs e)
        {
            DataRow dataRow = this.gridView_WX.GetDataRow(this.gridView_WX.FocusedRowHandle);
            if (dataRow != null)
            {
                MAINTENANCE_IN forms = new MAINTENANCE_IN();
                forms.Sate = "3";
                forms.CorpNO = dataRow["BASIC_ID"].ToString();
                forms.ShowDialog();
                this.Start();
            }
        }
    }
}
