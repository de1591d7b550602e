/*
 * A DevExpress form that lists accessory records and their reference sell prices for the current
 * user's repair station. It has two search paths. The advanced panel's code box, name box and
 * vehicle-model lookup feed Query, which calls stored procedure sp_ACCESSORYPrice. The single
 * free-text box feeds Query1, which calls sp_ACCESSORYPrice1. Both write into the shared
 * BARGAIN_LISHI table, bind it to gridControl_BX and refresh the record-count label. Loading fills
 * the model list and runs Query once, and printing passes the grid to a common report component.
 */
namespace GMIS_Client.Forms.almevio
{
    using DevComponents.DotNetBar;
    using DevComponents.DotNetBar.Controls;
    using DevExpress.Utils;
    using DevExpress.XtraEditors;
    using DevExpress.XtraEditors.Controls;
    using DevExpress.XtraEditors.Repository;
    using DevExpress.XtraGrid;
    using DevExpress.XtraGrid.Columns;
    using DevExpress.XtraGrid.Views.Grid;
    using GMIS_Client;
    using GMIS_Client.Classes.BL.almevio;
    using GMIS_Client.Forms.Base;
    using GMIS_Client.Properties;
    using GMIS_Client.Reports;
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Resources;
    using System.Runtime.CompilerServices;
    using System.Windows.Forms;

    public class DatumPrice : XtraForm
    {
        private ToolStrip toolStrip2;
        private ToolStripButton toolStripButton1;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripButton toolStripButton3;
        private ToolStripSeparator toolStripSeparator5;
        private ToolStripButton toolStripButton_close;
        private ExpandablePanel exPanQuery;
        private GroupBox groupBox2;
        private TextBoxX lookUpEdit_GH;
        private TextBoxX look_NUMBER_PLATE;
        private LabelX labelX2;
        private LabelX labelX6;
        private ButtonX cmdQuery;
        private TextBoxX txtQueryBuyPlan;
        private GroupBox groupBox1;
        private GridControl gridControl_BX;
        private GridView gridView_BX;
        private GridColumn gridColumn1;
        private GridColumn gridColumn2;
        private GridColumn gridColumn3;
        private GridColumn gridColumn4;
        private GridColumn gridColumn5;
        private GridColumn gridColumn6;
        private GridColumn gridColumn7;
        private GridColumn gridColumn8;
        private RepositoryItemGridLookUpEdit repositoryItemGridLookUpEdit1;
        private GridView gridView6;
        private GridColumn gridColumn16;
        private GridColumn gridColumn17;
        private GridColumn gridColumn26;
        private RepositoryItemGridLookUpEdit repositoryItemGridLookUpEdit2;
        private GridView gridView7;
        private GridColumn gridColumn28;
        private GridColumn gridColumn29;
        private GridColumn gridColumn30;
        private GridColumn gridColumn31;
        private RepositoryItemCalcEdit repositoryItemCalcEdit2;
        private RepositoryItemTextEdit repositoryItemTextEdit2;
        private RepositoryItemGridLookUpEdit repositoryItemGridLookUpEdit3;
        private GridView gridView5;
        private GridColumn gridColumn35;
        private GridColumn gridColumn36;
        private GridColumn gridColumn37;
        private GridColumn gridColumn38;
        private RepositoryItemGridLookUpEdit repositoryItemGridLookUpEdit4;
        private GridView gridView8;
        private GridView gridView_WX;
        private GridColumn gridColumn13;
        private GridColumn gridColumn14;
        private GridColumn gridColumn15;
        private GridColumn gridColumn18;
        private GridColumn gridColumn19;
        private GridColumn gridColumn20;
        private GridColumn gridColumn21;
        private GridColumn gridColumn22;
        private GridColumn gridColumn23;
        private GridColumn gridColumn24;
        private GridColumn gridColumn42;
        private GridView gridView_CL;
        private GridColumn gridColumn25;
        private GridColumn gridColumn27;
        private GridColumn gridColumn32;
        private GridColumn gridColumn39;
        private GridColumn gridColumn40;
        private GridColumn gridColumn41;
        private GridColumn gridColumn43;
        private GridColumn gridColumn44;
        private GridColumn gridColumn45;
        private GridColumn gridColumn46;
        private GridColumn gridColumn58;
        private GridView gridView3;
        private GridColumn gridColumn33;
        private GridColumn gridColumn34;
        private GridColumn gridColumn47;
        private GridColumn gridColumn48;
        private GridColumn gridColumn49;
        private GridColumn gridColumn50;
        private GridColumn gridColumn51;
        private GridColumn gridColumn52;
        private GridColumn gridColumn53;
        private GridColumn gridColumn54;
        private GridColumn gridColumn55;
        private GridColumn gridColumn56;
        private GroupPanel panFooter;
        private LabelX lblSum;
        private ButtonX buttonX1;
        /// <summary>
        /// Latest result of Query or Query1, whichever ran last. It is replaced on every successful
        /// call that returns a table.
        /// </summary>
        private DataTable BARGAIN_LISHI = null;
        /// <summary>
        /// Vehicle-model rows from YW_BX.CX_select, bound as look_chexing's data source. The
        /// lookup's EditValue is that row's VEHICLE_MODEL_ID, and Query sends that value as its
        /// fourth parameter.
        /// </summary>
        private DataTable dt_chexing = null;
        private LabelX lookUpEdit1;
        private LabelX labelX1;
        private LookUpEdit look_chexing;
        private PanelEx panelEx1;
        private IContainer components = null;

        public DatumPrice()
        {
            // The permission check runs before InitializeComponent. Without "YW_CLBJ", the user
            // sees a message, Close is called, and none of the form's controls are built.
            if (!GLOBAL.s_CurrentUserSession.CheckPermission("YW_CLBJ"))
            {
                MsgBox.Show("你无权操作此界面，请与系统管理员联系！", "操作提示！", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                base.Close();
            }
            else
            {
                this.InitializeComponent();
                this.gridView_BX.GroupPanelText = "拖动指定列到此进行分组排序";
            }
        }

        private void buttonX1_Click(object sender, EventArgs e)
        {
            this.Query();
        }

        private void cmdQuery_Click(object sender, EventArgs e)
        {
            this.Query1();
        }

        private void DatumPrice_Load(object sender, EventArgs e)
        {
            this.Start_State();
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
        /// The quick-search box and its button are shown only while the advanced panel is
        /// collapsed, so one search path is visible at a time. The panel starts collapsed, so the
        /// quick search shows first.
        /// </summary>
        private void exPanQuery_ExpandedChanged(object sender, ExpandedChangeEventArgs e)
        {
            this.txtQueryBuyPlan.Visible = !this.exPanQuery.Expanded;
            this.cmdQuery.Visible = !this.exPanQuery.Expanded;
        }

        private void InitializeComponent()
        {
            ComponentResourceManager manager = new ComponentResourceManager(typeof(DatumPrice));
            this.toolStrip2 = new ToolStrip();
            this.toolStripButton1 = new ToolStripButton();
            this.toolStripSeparator1 = new ToolStripSeparator();
            this.toolStripButton3 = new ToolStripButton();
            this.toolStripSeparator5 = new ToolStripSeparator();
            this.toolStripButton_close = new ToolStripButton();
            this.exPanQuery = new ExpandablePanel();
            this.groupBox2 = new GroupBox();
            this.look_chexing = new LookUpEdit();
            this.labelX1 = new LabelX();
            this.buttonX1 = new ButtonX();
            this.lookUpEdit_GH = new TextBoxX();
            this.look_NUMBER_PLATE = new TextBoxX();
            this.labelX2 = new LabelX();
            this.labelX6 = new LabelX();
            this.cmdQuery = new ButtonX();
            this.txtQueryBuyPlan = new TextBoxX();
            this.groupBox1 = new GroupBox();
            this.gridControl_BX = new GridControl();
            this.gridView_BX = new GridView();
            this.gridColumn1 = new GridColumn();
            this.gridColumn2 = new GridColumn();
            this.gridColumn3 = new GridColumn();
            this.gridColumn4 = new GridColumn();
            this.gridColumn5 = new GridColumn();
            this.gridColumn6 = new GridColumn();
            this.gridColumn7 = new GridColumn();
            this.gridColumn8 = new GridColumn();
            this.repositoryItemGridLookUpEdit1 = new RepositoryItemGridLookUpEdit();
            this.gridView6 = new GridView();
            this.gridColumn16 = new GridColumn();
            this.gridColumn17 = new GridColumn();
            this.gridColumn26 = new GridColumn();
            this.repositoryItemGridLookUpEdit2 = new RepositoryItemGridLookUpEdit();
            this.gridView7 = new GridView();
            this.gridColumn28 = new GridColumn();
            this.gridColumn29 = new GridColumn();
            this.gridColumn30 = new GridColumn();
            this.gridColumn31 = new GridColumn();
            this.repositoryItemCalcEdit2 = new RepositoryItemCalcEdit();
            this.repositoryItemTextEdit2 = new RepositoryItemTextEdit();
            this.repositoryItemGridLookUpEdit3 = new RepositoryItemGridLookUpEdit();
            this.gridView5 = new GridView();
            this.gridColumn35 = new GridColumn();
            this.gridColumn36 = new GridColumn();
            this.gridColumn37 = new GridColumn();
            this.gridColumn38 = new GridColumn();
            this.repositoryItemGridLookUpEdit4 = new RepositoryItemGridLookUpEdit();
            this.gridView8 = new GridView();
            this.gridColumn42 = new GridColumn();
            this.gridView_WX = new GridView();
            this.gridColumn13 = new GridColumn();
            this.gridColumn14 = new GridColumn();
            this.gridColumn15 = new GridColumn();
            this.gridColumn18 = new GridColumn();
            this.gridColumn19 = new GridColumn();
            this.gridColumn20 = new GridColumn();
            this.gridColumn21 = new GridColumn();
            this.gridColumn22 = new GridColumn();
            this.gridColumn23 = new GridColumn();
            this.gridColumn24 = new GridColumn();
            this.gridView_CL = new GridView();
            this.gridColumn25 = new GridColumn();
            this.gridColumn27 = new GridColumn();
            this.gridColumn32 = new GridColumn();
            this.gridColumn39 = new GridColumn();
            this.gridColumn40 = new GridColumn();
            this.gridColumn41 = new GridColumn();
            this.gridColumn43 = new GridColumn();
            this.gridColumn44 = new GridColumn();
            this.gridColumn45 = new GridColumn();
            this.gridColumn46 = new GridColumn();
            this.gridColumn58 = new GridColumn();
            this.gridView3 = new GridView();
            this.gridColumn33 = new GridColumn();
            this.gridColumn34 = new GridColumn();
            this.gridColumn47 = new GridColumn();
            this.gridColumn48 = new GridColumn();
            this.gridColumn49 = new GridColumn();
            this.gridColumn50 = new GridColumn();
            this.gridColumn51 = new GridColumn();
            this.gridColumn52 = new GridColumn();
            this.gridColumn53 = new GridColumn();
            this.gridColumn54 = new GridColumn();
            this.gridColumn55 = new GridColumn();
            this.gridColumn56 = new GridColumn();
            this.panFooter = new GroupPanel();
            this.lblSum = new LabelX();
            this.panelEx1 = new PanelEx();
            this.lookUpEdit1 = new LabelX();
            this.toolStrip2.SuspendLayout();
            this.exPanQuery.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.look_chexing.Properties.BeginInit();
            this.groupBox1.SuspendLayout();
            this.gridControl_BX.BeginInit();
            this.gridView_BX.BeginInit();
            this.repositoryItemGridLookUpEdit1.BeginInit();
            this.gridView6.BeginInit();
            this.repositoryItemGridLookUpEdit2.BeginInit();
            this.gridView7.BeginInit();
            this.repositoryItemCalcEdit2.BeginInit();
            this.repositoryItemTextEdit2.BeginInit();
            this.repositoryItemGridLookUpEdit3.BeginInit();
            this.gridView5.BeginInit();
            this.repositoryItemGridLookUpEdit4.BeginInit();
            this.gridView8.BeginInit();
            this.gridView_WX.BeginInit();
            this.gridView_CL.BeginInit();
            this.gridView3.BeginInit();
            this.panFooter.SuspendLayout();
            this.panelEx1.SuspendLayout();
            base.SuspendLayout();
            this.toolStrip2.BackColor = Color.Transparent;
            this.toolStrip2.CanOverflow = false;
            this.toolStrip2.Font = new Font("Tahoma", 10f);
            this.toolStrip2.ImageScalingSize = new Size(0x20, 0x20);
            this.toolStrip2.Items.AddRange(new ToolStripItem[] { this.toolStripButton1, this.toolStripSeparator1, this.toolStripButton3, this.toolStripSeparator5, this.toolStripButton_close });
            this.toolStrip2.Location = new Point(0, 0);
            this.toolStrip2.Name = "toolStrip2";
            this.toolStrip2.Size = new Size(0x2d7, 0x27);
            this.toolStrip2.TabIndex = 0x27;
            this.toolStrip2.Text = "修改";
            this.toolStripButton1.Image = Resources.shuaxin2;
            this.toolStripButton1.ImageTransparentColor = Color.Magenta;
            this.toolStripButton1.Name = "toolStripButton1";
            this.toolStripButton1.Size = new Size(0x48, 0x24);
            this.toolStripButton1.Text = "刷新";
            this.toolStripButton1.Click += new EventHandler(this.toolStripButton1_Click);
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new Size(6, 0x27);
            this.toolStripButton3.Image = Resources.打印1;
            this.toolStripButton3.ImageTransparentColor = Color.Magenta;
            this.toolStripButton3.Name = "toolStripButton3";
            this.toolStripButton3.Size = new Size(0x48, 0x24);
            this.toolStripButton3.Text = "打印";
            this.toolStripButton3.Click += new EventHandler(this.toolStripButton3_Click);
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            this.toolStripSeparator5.Size = new Size(6, 0x27);
            this.toolStripButton_close.Image = Resources.close;
            this.toolStripButton_close.ImageTransparentColor = Color.Magenta;
            this.toolStripButton_close.Name = "toolStripButton_close";
            this.toolStripButton_close.Size = new Size(0x48, 0x24);
            this.toolStripButton_close.Text = "关闭";
            this.toolStripButton_close.Click += new EventHandler(this.toolStripButton_close_Click);
            this.exPanQuery.CanvasColor = SystemColors.Control;
            this.exPanQuery.ColorScheme.ItemDesignTimeBorder = Color.Black;
            this.exPanQuery.ColorSchemeStyle = eDotNetBarStyle.Office2007;
            this.exPanQuery.Controls.Add(this.groupBox2);
            this.exPanQuery.Dock = DockStyle.Top;
            this.exPanQuery.Expanded = false;
            this.exPanQuery.ExpandedBounds = new Rectangle(0, 0x48, 0x2d7, 0x55);
            this.exPanQuery.ExpandOnTitleClick = true;
            this.exPanQuery.Location = new Point(0, 0x48);
            this.exPanQuery.Name = "exPanQuery";
            this.exPanQuery.Size = new Size(0x2d7, 0x1a);
            this.exPanQuery.Style.Alignment = StringAlignment.Center;
            this.exPanQuery.Style.BackColor1.ColorSchemePart = eColorSchemePart.PanelBackground;
            this.exPanQuery.Style.BackColor2.ColorSchemePart = eColorSchemePart.PanelBackground2;
            this.exPanQuery.Style.Border = eBorderType.SingleLine;
            this.exPanQuery.Style.BorderColor.ColorSchemePart = eColorSchemePart.BarDockedBorder;
            this.exPanQuery.Style.ForeColor.ColorSchemePart = eColorSchemePart.ItemText;
            this.exPanQuery.Style.GradientAngle = 90;
            this.exPanQuery.TabIndex = 0x165;
            this.exPanQuery.TitleStyle.Alignment = StringAlignment.Far;
            this.exPanQuery.TitleStyle.BackColor1.ColorSchemePart = eColorSchemePart.PanelBackground;
            this.exPanQuery.TitleStyle.BackColor2.ColorSchemePart = eColorSchemePart.PanelBackground2;
            this.exPanQuery.TitleStyle.Border = eBorderType.RaisedInner;
            this.exPanQuery.TitleStyle.BorderColor.ColorSchemePart = eColorSchemePart.PanelBorder;
            this.exPanQuery.TitleStyle.ForeColor.Color = Color.Red;
            this.exPanQuery.TitleStyle.GradientAngle = 90;
            this.exPanQuery.TitleText = "高级查询";
            this.exPanQuery.ExpandedChanged += new ExpandChangeEventHandler(this.exPanQuery_ExpandedChanged);
            this.groupBox2.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.groupBox2.Controls.Add(this.look_chexing);
            this.groupBox2.Controls.Add(this.labelX1);
            this.groupBox2.Controls.Add(this.buttonX1);
            this.groupBox2.Controls.Add(this.lookUpEdit_GH);
            this.groupBox2.Controls.Add(this.look_NUMBER_PLATE);
            this.groupBox2.Controls.Add(this.labelX2);
            this.groupBox2.Controls.Add(this.labelX6);
            this.groupBox2.Location = new Point(0, 0x1a);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new Size(0x2d7, 0x2f);
            this.groupBox2.TabIndex = 0x1a5;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "查询条件";
            this.look_chexing.Location = new Point(0x19e, 20);
            this.look_chexing.Name = "look_chexing";
            this.look_chexing.Properties.Appearance.BackColor = Color.White;
            this.look_chexing.Properties.Appearance.Options.UseBackColor = true;
            this.look_chexing.Properties.AppearanceDisabled.BackColor = Color.FromArgb(0xf7, 0xf5, 0xf1);
            this.look_chexing.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.look_chexing.Properties.AppearanceDropDown.BackColor = Color.FromArgb(0xf7, 0xf5, 0xf1);
            this.look_chexing.Properties.AppearanceDropDown.Options.UseBackColor = true;
            this.look_chexing.Properties.AppearanceDropDownHeader.BackColor = Color.FromArgb(0xf7, 0xf5, 0xf1);
            this.look_chexing.Properties.AppearanceDropDownHeader.Options.UseBackColor = true;
            this.look_chexing.Properties.AppearanceFocused.BackColor = Color.FromArgb(0xf7, 0xf5, 0xf1);
            this.look_chexing.Properties.AppearanceFocused.Options.UseBackColor = true;
            this.look_chexing.Properties.AppearanceReadOnly.BackColor = Color.FromArgb(0xf7, 0xf5, 0xf1);
            this.look_chexing.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.look_chexing.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            this.look_chexing.Properties.Columns.AddRange(new LookUpColumnInfo[] { new LookUpColumnInfo("VEHICLE_GRADE", "车型ID", 20, FormatType.None, "", false, HorzAlignment.Default, ColumnSortOrder.None), new LookUpColumnInfo("VEHICLE_MODEL_NAME", " 车型", 20, FormatType.None, "", true, HorzAlignment.Default, ColumnSortOrder.None), new LookUpColumnInfo("VEHICLE_GRADE1", "车型等级", 20, FormatType.None, "", true, HorzAlignment.Default, ColumnSortOrder.None) });
            this.look_chexing.Properties.DisplayMember = "VEHICLE_MODEL_NAME";
            this.look_chexing.Properties.MultiColumnsLookup = "VEHICLE_MODEL_NAME,VEHICLE_MODEL_PY_NAME";
            this.look_chexing.Properties.NullText = "";
            this.look_chexing.Properties.PopupFormMinSize = new Size(200, 0);
            this.look_chexing.Properties.ShowFooter = false;
            this.look_chexing.Properties.TextEditStyle = TextEditStyles.Standard;
            this.look_chexing.Properties.ValueMember = "VEHICLE_MODEL_ID";
            this.look_chexing.Size = new Size(0xa3, 0x15);
            this.look_chexing.TabIndex = 0x1a6;
            this.look_chexing.EditValueChanged += new EventHandler(this.lookUpEdit_GH_TextChanged);
            this.labelX1.BackColor = Color.Transparent;
            this.labelX1.ForeColor = SystemColors.ControlText;
            this.labelX1.Location = new Point(0x160, 20);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new Size(0x49, 0x17);
            this.labelX1.TabIndex = 0x1a7;
            this.labelX1.Text = "车\x3000\x3000型";
            this.buttonX1.AccessibleRole = AccessibleRole.PushButton;
            this.buttonX1.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.buttonX1.Image = (Image)manager.GetObject("buttonX1.Image");
            this.buttonX1.Location = new Point(0x251, 14);
            this.buttonX1.Name = "buttonX1";
            this.buttonX1.Size = new Size(0x72, 0x1d);
            this.buttonX1.TabIndex = 8;
            this.buttonX1.Text = "查询(&Q)";
            this.buttonX1.Click += new EventHandler(this.buttonX1_Click);
            this.lookUpEdit_GH.Border.Class = "TextBoxBorder";
            this.lookUpEdit_GH.Location = new Point(0xed, 20);
            this.lookUpEdit_GH.MaxLength = 20;
            this.lookUpEdit_GH.Name = "lookUpEdit_GH";
            this.lookUpEdit_GH.Size = new Size(0x66, 0x15);
            this.lookUpEdit_GH.TabIndex = 6;
            this.lookUpEdit_GH.TextChanged += new EventHandler(this.lookUpEdit_GH_TextChanged);
            this.look_NUMBER_PLATE.Border.Class = "TextBoxBorder";
            this.look_NUMBER_PLATE.Location = new Point(0x41, 20);
            this.look_NUMBER_PLATE.MaxLength = 20;
            this.look_NUMBER_PLATE.Name = "look_NUMBER_PLATE";
            this.look_NUMBER_PLATE.Size = new Size(0x66, 0x15);
            this.look_NUMBER_PLATE.TabIndex = 5;
            this.look_NUMBER_PLATE.TextChanged += new EventHandler(this.lookUpEdit_GH_TextChanged);
            this.labelX2.BackColor = Color.Transparent;
            this.labelX2.ForeColor = SystemColors.ControlText;
            this.labelX2.Location = new Point(0xb1, 20);
            this.labelX2.Name = "labelX2";
            this.labelX2.Size = new Size(0x4c, 0x17);
            this.labelX2.TabIndex = 0x197;
            this.labelX2.Text = "配件名称";
            this.labelX6.BackColor = Color.Transparent;
            this.labelX6.ForeColor = SystemColors.ControlText;
            this.labelX6.Location = new Point(6, 20);
            this.labelX6.Name = "labelX6";
            this.labelX6.Size = new Size(0x3d, 0x17);
            this.labelX6.TabIndex = 0x19a;
            this.labelX6.Text = "配件编码";
            this.cmdQuery.AccessibleRole = AccessibleRole.PushButton;
            this.cmdQuery.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.cmdQuery.Image = (Image)manager.GetObject("cmdQuery.Image");
            this.cmdQuery.Location = new Point(0x21d, 0x4a);
            this.cmdQuery.Name = "cmdQuery";
            this.cmdQuery.Size = new Size(90, 0x16);
            this.cmdQuery.TabIndex = 2;
            this.cmdQuery.Text = "查询(&Q)";
            this.cmdQuery.Click += new EventHandler(this.cmdQuery_Click);
            this.txtQueryBuyPlan.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.txtQueryBuyPlan.Border.Class = "TextBoxBorder";
            this.txtQueryBuyPlan.Location = new Point(4, 0x4a);
            this.txtQueryBuyPlan.MaxLength = 100;
            this.txtQueryBuyPlan.Name = "txtQueryBuyPlan";
            this.txtQueryBuyPlan.Size = new Size(0x202, 0x15);
            this.txtQueryBuyPlan.TabIndex = 1;
            this.txtQueryBuyPlan.WatermarkText = "输入配件编号|配件名称及拼音名|车型及拼音名查询信息";
            this.txtQueryBuyPlan.TextChanged += new EventHandler(this.txtQueryBuyPlan_TextChanged);
            this.groupBox1.BackColor = Color.Transparent;
            this.groupBox1.Controls.Add(this.gridControl_BX);
            this.groupBox1.Controls.Add(this.panFooter);
            this.groupBox1.Dock = DockStyle.Fill;
            this.groupBox1.Location = new Point(0, 0x62);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new Size(0x2d7, 0x197);
            this.groupBox1.TabIndex = 0x16b;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "配件信息";
            this.gridControl_BX.Dock = DockStyle.Fill;
            this.gridControl_BX.EmbeddedNavigator.Name = "";
            this.gridControl_BX.Location = new Point(3, 0x13);
            this.gridControl_BX.MainView = this.gridView_BX;
            this.gridControl_BX.Name = "gridControl_BX";
            this.gridControl_BX.RepositoryItems.AddRange(new RepositoryItem[] { this.repositoryItemGridLookUpEdit1, this.repositoryItemGridLookUpEdit2, this.repositoryItemCalcEdit2, this.repositoryItemTextEdit2, this.repositoryItemGridLookUpEdit3, this.repositoryItemGridLookUpEdit4 });
            this.gridControl_BX.Size = new Size(0x2d1, 350);
            this.gridControl_BX.TabIndex = 9;
            this.gridControl_BX.ViewCollection.AddRange(new BaseView[] { this.gridView_BX, this.gridView_WX, this.gridView_CL, this.gridView3 });
            this.gridView_BX.BestFitMaxRowCount = 0;
            this.gridView_BX.Columns.AddRange(new GridColumn[] { this.gridColumn1, this.gridColumn2, this.gridColumn3, this.gridColumn4, this.gridColumn5, this.gridColumn6, this.gridColumn7, this.gridColumn8 });
            this.gridView_BX.GridControl = this.gridControl_BX;
            this.gridView_BX.IndicatorWidth = 30;
            this.gridView_BX.Name = "gridView_BX";
            this.gridView_BX.OptionsBehavior.Editable = false;
            this.gridView_BX.OptionsNavigation.EnterMoveNextColumn = true;
            this.gridView_BX.OptionsView.ShowGroupPanel = false;
            this.gridColumn1.Caption = "配件实物名称ID";
            this.gridColumn1.FieldName = "ACCESSORY_ENTITY_NAME_ID";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.OptionsColumn.AllowEdit = false;
            this.gridColumn2.Caption = "配件编码";
            this.gridColumn2.FieldName = "ACCESSORY_ENTITY_NAME_NO";
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.OptionsColumn.AllowEdit = false;
            this.gridColumn2.Tag = "1";
            this.gridColumn2.Visible = true;
            this.gridColumn2.VisibleIndex = 0;
            this.gridColumn2.Width = 0x62;
            this.gridColumn3.Caption = "配件名称";
            this.gridColumn3.FieldName = "ACCESSORY_NAME";
            this.gridColumn3.Name = "gridColumn3";
            this.gridColumn3.OptionsColumn.AllowEdit = false;
            this.gridColumn3.Tag = "1";
            this.gridColumn3.Visible = true;
            this.gridColumn3.VisibleIndex = 1;
            this.gridColumn3.Width = 80;
            this.gridColumn4.Caption = "是否正厂";
            this.gridColumn4.FieldName = "STORED_ACCESSORY_IS_OE";
            this.gridColumn4.Name = "gridColumn4";
            this.gridColumn4.OptionsColumn.AllowEdit = false;
            this.gridColumn4.Tag = "0";
            this.gridColumn4.Visible = true;
            this.gridColumn4.VisibleIndex = 2;
            this.gridColumn4.Width = 0x44;
            this.gridColumn5.Caption = "原厂编码";
            this.gridColumn5.FieldName = "ACCESSORY_ORG_NO";
            this.gridColumn5.Name = "gridColumn5";
            this.gridColumn5.OptionsColumn.AllowEdit = false;
            this.gridColumn5.Tag = "0";
            this.gridColumn5.Visible = true;
            this.gridColumn5.VisibleIndex = 3;
            this.gridColumn5.Width = 0x55;
            this.gridColumn6.Caption = "图号";
            this.gridColumn6.FieldName = "ACCESSORY_PIC_NO";
            this.gridColumn6.Name = "gridColumn6";
            this.gridColumn6.OptionsColumn.AllowEdit = false;
            this.gridColumn6.Tag = "0";
            this.gridColumn6.Visible = true;
            this.gridColumn6.VisibleIndex = 5;
            this.gridColumn6.Width = 80;
            this.gridColumn7.Caption = "车型";
            this.gridColumn7.FieldName = "VEHICLE_MODEL_NAME";
            this.gridColumn7.Name = "gridColumn7";
            this.gridColumn7.OptionsColumn.AllowEdit = false;
            this.gridColumn7.Tag = "1";
            this.gridColumn7.Visible = true;
            this.gridColumn7.VisibleIndex = 4;
            this.gridColumn7.Width = 0x59;
            this.gridColumn8.Caption = "参考售价";
            this.gridColumn8.DisplayFormat.FormatString = "c2";
            this.gridColumn8.DisplayFormat.FormatType = FormatType.Numeric;
            this.gridColumn8.FieldName = "STORED_ACCESSORY_SELL_PRICE";
            this.gridColumn8.GroupFormat.FormatString = "c2";
            this.gridColumn8.GroupFormat.FormatType = FormatType.Numeric;
            this.gridColumn8.Name = "gridColumn8";
            this.gridColumn8.OptionsColumn.AllowEdit = false;
            this.gridColumn8.Tag = "1";
            this.gridColumn8.Visible = true;
            this.gridColumn8.VisibleIndex = 6;
            this.gridColumn8.Width = 0x58;
            this.repositoryItemGridLookUpEdit1.AllowNullInput = DefaultBoolean.True;
            this.repositoryItemGridLookUpEdit1.AutoHeight = false;
            this.repositoryItemGridLookUpEdit1.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            this.repositoryItemGridLookUpEdit1.DisplayMember = "REPAIR_TYPE_NAME";
            this.repositoryItemGridLookUpEdit1.Name = "repositoryItemGridLookUpEdit1";
            this.repositoryItemGridLookUpEdit1.NullText = "";
            this.repositoryItemGridLookUpEdit1.TextEditStyle = TextEditStyles.Standard;
            this.repositoryItemGridLookUpEdit1.ValueMember = "REPAIR_TYPE_ID";
            this.repositoryItemGridLookUpEdit1.View = this.gridView6;
            this.gridView6.Columns.AddRange(new GridColumn[] { this.gridColumn16, this.gridColumn17, this.gridColumn26 });
            this.gridView6.FocusRectStyle = DrawFocusRectStyle.RowFocus;
            this.gridView6.Name = "gridView6";
            this.gridView6.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView6.OptionsView.ShowAutoFilterRow = true;
            this.gridView6.OptionsView.ShowGroupPanel = false;
            this.gridColumn16.Caption = "维修类别ID";
            this.gridColumn16.FieldName = "REPAIR_TYPE_ID";
            this.gridColumn16.Name = "gridColumn16";
            this.gridColumn17.Caption = "维修类别名称";
            this.gridColumn17.FieldName = "REPAIR_TYPE_NAME";
            this.gridColumn17.Name = "gridColumn17";
            this.gridColumn17.Visible = true;
            this.gridColumn17.VisibleIndex = 0;
            this.gridColumn26.Caption = "维修类别说明";
            this.gridColumn26.FieldName = "REPAIR_TYPE_REMARK";
            this.gridColumn26.Name = "gridColumn26";
            this.gridColumn26.Visible = true;
            this.gridColumn26.VisibleIndex = 1;
            this.repositoryItemGridLookUpEdit2.AutoHeight = false;
            this.repositoryItemGridLookUpEdit2.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            this.repositoryItemGridLookUpEdit2.DisplayMember = "WORK_CATEGORY_NAME";
            this.repositoryItemGridLookUpEdit2.Name = "repositoryItemGridLookUpEdit2";
            this.repositoryItemGridLookUpEdit2.NullText = "";
            this.repositoryItemGridLookUpEdit2.TextEditStyle = TextEditStyles.Standard;
            this.repositoryItemGridLookUpEdit2.ValueMember = "WORK_CATEGORY_ID";
            this.repositoryItemGridLookUpEdit2.View = this.gridView7;
            this.gridView7.Columns.AddRange(new GridColumn[] { this.gridColumn28, this.gridColumn29, this.gridColumn30, this.gridColumn31 });
            this.gridView7.FocusRectStyle = DrawFocusRectStyle.RowFocus;
            this.gridView7.Name = "gridView7";
            this.gridView7.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView7.OptionsView.ShowAutoFilterRow = true;
            this.gridView7.OptionsView.ShowGroupPanel = false;
            this.gridColumn28.Caption = "工种ID";
            this.gridColumn28.FieldName = "WORK_CATEGORY_ID";
            this.gridColumn28.Name = "gridColumn28";
            this.gridColumn29.Caption = "工种名称";
            this.gridColumn29.FieldName = "WORK_CATEGORY_NAME";
            this.gridColumn29.Name = "gridColumn29";
            this.gridColumn29.Visible = true;
            this.gridColumn29.VisibleIndex = 0;
            this.gridColumn30.Caption = "简要说明";
            this.gridColumn30.FieldName = "WORK_CATEGORY_REMARK";
            this.gridColumn30.Name = "gridColumn30";
            this.gridColumn30.Visible = true;
            this.gridColumn30.VisibleIndex = 1;
            this.gridColumn31.Caption = "提成比例";
            this.gridColumn31.FieldName = "WORK_CATEGORY_RATE";
            this.gridColumn31.Name = "gridColumn31";
            this.gridColumn31.Visible = true;
            this.gridColumn31.VisibleIndex = 2;
            this.repositoryItemCalcEdit2.AutoHeight = false;
            this.repositoryItemCalcEdit2.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            this.repositoryItemCalcEdit2.Name = "repositoryItemCalcEdit2";
            this.repositoryItemTextEdit2.AutoHeight = false;
            this.repositoryItemTextEdit2.Name = "repositoryItemTextEdit2";
            this.repositoryItemGridLookUpEdit3.AutoHeight = false;
            this.repositoryItemGridLookUpEdit3.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            this.repositoryItemGridLookUpEdit3.DisplayMember = "USER_NAME";
            this.repositoryItemGridLookUpEdit3.Name = "repositoryItemGridLookUpEdit3";
            this.repositoryItemGridLookUpEdit3.NullText = "";
            this.repositoryItemGridLookUpEdit3.ValueMember = "USER_ID";
            this.repositoryItemGridLookUpEdit3.View = this.gridView5;
            this.gridView5.Columns.AddRange(new GridColumn[] { this.gridColumn35, this.gridColumn36, this.gridColumn37, this.gridColumn38 });
            this.gridView5.FocusRectStyle = DrawFocusRectStyle.RowFocus;
            this.gridView5.Name = "gridView5";
            this.gridView5.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView5.OptionsView.ShowGroupPanel = false;
            this.gridColumn35.Caption = "用户ID";
            this.gridColumn35.FieldName = "USER_ID";
            this.gridColumn35.Name = "gridColumn35";
            this.gridColumn36.Caption = "编号";
            this.gridColumn36.FieldName = "USER_NUMBER";
            this.gridColumn36.Name = "gridColumn36";
            this.gridColumn37.Caption = "性别";
            this.gridColumn37.FieldName = "USER_SEX";
            this.gridColumn37.Name = "gridColumn37";
            this.gridColumn38.Caption = "用户名字";
            this.gridColumn38.FieldName = "USER_NAME";
            this.gridColumn38.Name = "gridColumn38";
            this.gridColumn38.Visible = true;
            this.gridColumn38.VisibleIndex = 0;
            this.repositoryItemGridLookUpEdit4.AutoHeight = false;
            this.repositoryItemGridLookUpEdit4.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            this.repositoryItemGridLookUpEdit4.DisplayMember = "REPORT_REPAIR_ITEM_NAME";
            this.repositoryItemGridLookUpEdit4.Name = "repositoryItemGridLookUpEdit4";
            this.repositoryItemGridLookUpEdit4.NullText = "";
            this.repositoryItemGridLookUpEdit4.TextEditStyle = TextEditStyles.Standard;
            this.repositoryItemGridLookUpEdit4.ValueMember = "REPORT_REPAIR_ITEM_NAME";
            this.repositoryItemGridLookUpEdit4.View = this.gridView8;
            this.gridView8.Columns.AddRange(new GridColumn[] { this.gridColumn42 });
            this.gridView8.FocusRectStyle = DrawFocusRectStyle.RowFocus;
            this.gridView8.Name = "gridView8";
            this.gridView8.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView8.OptionsView.ShowGroupPanel = false;
            this.gridColumn42.Caption = "维修项目名称";
            this.gridColumn42.FieldName = "REPORT_REPAIR_ITEM_NAME";
            this.gridColumn42.Name = "gridColumn42";
            this.gridColumn42.Visible = true;
            this.gridColumn42.VisibleIndex = 0;
            this.gridView_WX.Columns.AddRange(new GridColumn[] { this.gridColumn13, this.gridColumn14, this.gridColumn15, this.gridColumn18, this.gridColumn19, this.gridColumn20, this.gridColumn21, this.gridColumn22, this.gridColumn23, this.gridColumn24 });
            this.gridView_WX.GridControl = this.gridControl_BX;
            this.gridView_WX.Name = "gridView_WX";
            this.gridView_WX.OptionsBehavior.Editable = false;
            this.gridView_WX.OptionsView.ColumnAutoWidth = false;
            this.gridView_WX.OptionsView.ShowGroupPanel = false;
            this.gridView_WX.ViewCaption = "维修项目明细";
            this.gridColumn13.Caption = "维修项目ID";
            this.gridColumn13.FieldName = "REPORT_REPAIR_ITEM_ID";
            this.gridColumn13.Name = "gridColumn13";
            this.gridColumn14.Caption = "维修类别";
            this.gridColumn14.FieldName = "REPAIR_TYPE_ID";
            this.gridColumn14.Name = "gridColumn14";
            this.gridColumn14.Visible = true;
            this.gridColumn14.VisibleIndex = 1;
            this.gridColumn14.Width = 0x94;
            this.gridColumn15.Caption = "工种";
            this.gridColumn15.FieldName = "WORK_CATEGORY_ID";
            this.gridColumn15.Name = "gridColumn15";
            this.gridColumn15.Visible = true;
            this.gridColumn15.VisibleIndex = 2;
            this.gridColumn15.Width = 0x94;
            this.gridColumn18.Caption = "维修项目名称";
            this.gridColumn18.FieldName = "REPORT_REPAIR_ITEM_NAME";
            this.gridColumn18.Fixed = FixedStyle.Left;
            this.gridColumn18.Name = "gridColumn18";
            this.gridColumn18.Visible = true;
            this.gridColumn18.VisibleIndex = 0;
            this.gridColumn18.Width = 0x63;
            this.gridColumn19.Caption = "拼音名";
            this.gridColumn19.FieldName = "REPORT_REPAIR_ITEM_PY_NAME";
            this.gridColumn19.Name = "gridColumn19";
            this.gridColumn20.Caption = "工时";
            this.gridColumn20.FieldName = "REPORT_REPAIR_ITEM_MANHOUR";
            this.gridColumn20.Name = "gridColumn20";
            this.gridColumn20.Visible = true;
            this.gridColumn20.VisibleIndex = 3;
            this.gridColumn20.Width = 0x94;
            this.gridColumn21.Caption = "客户工时费";
            this.gridColumn21.DisplayFormat.FormatString = "c";
            this.gridColumn21.DisplayFormat.FormatType = FormatType.Numeric;
            this.gridColumn21.FieldName = "REPORT_REPAIR_ITEM_HOUR_CHARGE";
            this.gridColumn21.Name = "gridColumn21";
            this.gridColumn21.Visible = true;
            this.gridColumn21.VisibleIndex = 4;
            this.gridColumn21.Width = 0x94;
            this.gridColumn22.Caption = "工人工时费";
            this.gridColumn22.DisplayFormat.FormatString = "c";
            this.gridColumn22.DisplayFormat.FormatType = FormatType.Numeric;
            this.gridColumn22.FieldName = "WORKER_MANHOUR_MONEY";
            this.gridColumn22.Name = "gridColumn22";
            this.gridColumn23.Caption = "主修人";
            this.gridColumn23.FieldName = "REPORT_REPAIR_ITEM_REPAIRER_ID";
            this.gridColumn23.Name = "gridColumn23";
            this.gridColumn23.Visible = true;
            this.gridColumn23.VisibleIndex = 5;
            this.gridColumn23.Width = 0x94;
            this.gridColumn24.Caption = "完工时间";
            this.gridColumn24.FieldName = "REPORT_REPAIR_ITEM_COMPLETED_TIME";
            this.gridColumn24.Name = "gridColumn24";
            this.gridColumn24.Visible = true;
            this.gridColumn24.VisibleIndex = 6;
            this.gridColumn24.Width = 0x97;
            this.gridView_CL.Columns.AddRange(new GridColumn[] { this.gridColumn25, this.gridColumn27, this.gridColumn32, this.gridColumn39, this.gridColumn40, this.gridColumn41, this.gridColumn43, this.gridColumn44, this.gridColumn45, this.gridColumn46, this.gridColumn58 });
            this.gridView_CL.GridControl = this.gridControl_BX;
            this.gridView_CL.Name = "gridView_CL";
            this.gridView_CL.OptionsBehavior.Editable = false;
            this.gridView_CL.OptionsView.ColumnAutoWidth = false;
            this.gridView_CL.OptionsView.ShowGroupPanel = false;
            this.gridView_CL.ViewCaption = "领用材料明细";
            this.gridColumn25.Caption = "领用项目id";
            this.gridColumn25.FieldName = "USED_ITEM_ID";
            this.gridColumn25.Name = "gridColumn25";
            this.gridColumn27.Caption = "领用人";
            this.gridColumn27.FieldName = "USED_USER_ID";
            this.gridColumn27.Name = "gridColumn27";
            this.gridColumn27.Visible = true;
            this.gridColumn27.VisibleIndex = 6;
            this.gridColumn27.Width = 0x75;
            this.gridColumn32.Caption = "领用单号";
            this.gridColumn32.FieldName = "USED_BILL_NO";
            this.gridColumn32.Fixed = FixedStyle.Left;
            this.gridColumn32.Name = "gridColumn32";
            this.gridColumn32.Visible = true;
            this.gridColumn32.VisibleIndex = 0;
            this.gridColumn32.Width = 0x60;
            this.gridColumn39.Caption = "维修类别";
            this.gridColumn39.FieldName = "REPAIR_TYPE_ID";
            this.gridColumn39.Name = "gridColumn39";
            this.gridColumn39.Visible = true;
            this.gridColumn39.VisibleIndex = 3;
            this.gridColumn39.Width = 0x75;
            this.gridColumn40.Caption = "配件名称";
            this.gridColumn40.FieldName = "STOCK_ID";
            this.gridColumn40.Name = "gridColumn40";
            this.gridColumn40.Visible = true;
            this.gridColumn40.VisibleIndex = 2;
            this.gridColumn40.Width = 0x75;
            this.gridColumn41.Caption = "维修站点";
            this.gridColumn41.FieldName = "REPAIR_STATION_ID";
            this.gridColumn41.Name = "gridColumn41";
            this.gridColumn43.Caption = "领用数量";
            this.gridColumn43.FieldName = "USED_ITEM_AMOUNT";
            this.gridColumn43.Name = "gridColumn43";
            this.gridColumn43.Visible = true;
            this.gridColumn43.VisibleIndex = 4;
            this.gridColumn43.Width = 0x75;
            this.gridColumn44.Caption = "领用单价";
            this.gridColumn44.DisplayFormat.FormatString = "c";
            this.gridColumn44.DisplayFormat.FormatType = FormatType.Numeric;
            this.gridColumn44.FieldName = "USED_ITEM_PRICE";
            this.gridColumn44.Name = "gridColumn44";
            this.gridColumn44.Visible = true;
            this.gridColumn44.VisibleIndex = 5;
            this.gridColumn44.Width = 0x75;
            this.gridColumn45.Caption = "领用说明";
            this.gridColumn45.FieldName = "USED_ITEM_REMARK";
            this.gridColumn45.Name = "gridColumn45";
            this.gridColumn45.Visible = true;
            this.gridColumn45.VisibleIndex = 8;
            this.gridColumn45.Width = 0x75;
            this.gridColumn46.Caption = "领用时间";
            this.gridColumn46.FieldName = "USED_TIME";
            this.gridColumn46.Name = "gridColumn46";
            this.gridColumn46.Visible = true;
            this.gridColumn46.VisibleIndex = 7;
            this.gridColumn46.Width = 0x75;
            this.gridColumn58.Caption = "配件编码";
            this.gridColumn58.FieldName = "ACCESSORY_ENTITY_NAME_NO";
            this.gridColumn58.Name = "gridColumn58";
            this.gridColumn58.Visible = true;
            this.gridColumn58.VisibleIndex = 1;
            this.gridView3.BestFitMaxRowCount = 0;
            this.gridView3.Columns.AddRange(new GridColumn[] { this.gridColumn33, this.gridColumn34, this.gridColumn47, this.gridColumn48, this.gridColumn49, this.gridColumn50, this.gridColumn51, this.gridColumn52, this.gridColumn53, this.gridColumn54, this.gridColumn55, this.gridColumn56 });
            this.gridView3.GridControl = this.gridControl_BX;
            this.gridView3.IndicatorWidth = 30;
            this.gridView3.Name = "gridView3";
            this.gridView3.OptionsNavigation.EnterMoveNextColumn = true;
            this.gridView3.OptionsView.ColumnAutoWidth = false;
            this.gridView3.OptionsView.ShowAutoFilterRow = true;
            this.gridView3.OptionsView.ShowGroupPanel = false;
            this.gridColumn33.Caption = "报修单ID";
            this.gridColumn33.FieldName = "REPAIR_ID";
            this.gridColumn33.Name = "gridColumn33";
            this.gridColumn33.Visible = true;
            this.gridColumn33.VisibleIndex = 0;
            this.gridColumn34.Caption = "保修人";
            this.gridColumn34.FieldName = "USER_ID";
            this.gridColumn34.Name = "gridColumn34";
            this.gridColumn34.Visible = true;
            this.gridColumn34.VisibleIndex = 1;
            this.gridColumn47.Caption = "联系人";
            this.gridColumn47.FieldName = "LINKMAN_ID";
            this.gridColumn47.Name = "gridColumn47";
            this.gridColumn47.Visible = true;
            this.gridColumn47.VisibleIndex = 2;
            this.gridColumn48.Caption = "维修站点";
            this.gridColumn48.FieldName = "REPAIR_STATION_ID";
            this.gridColumn48.Name = "gridColumn48";
            this.gridColumn48.Visible = true;
            this.gridColumn48.VisibleIndex = 3;
            this.gridColumn49.Caption = "车牌号";
            this.gridColumn49.FieldName = "VEHICLE_ID";
            this.gridColumn49.Name = "gridColumn49";
            this.gridColumn49.Visible = true;
            this.gridColumn49.VisibleIndex = 4;
            this.gridColumn50.Caption = "维修性质";
            this.gridColumn50.FieldName = "REPAIR_PROPERTY_ID";
            this.gridColumn50.Name = "gridColumn50";
            this.gridColumn50.Visible = true;
            this.gridColumn50.VisibleIndex = 5;
            this.gridColumn51.Caption = "报修工号";
            this.gridColumn51.FieldName = "REPAIR_NUMBER";
            this.gridColumn51.Name = "gridColumn51";
            this.gridColumn51.Visible = true;
            this.gridColumn51.VisibleIndex = 6;
            this.gridColumn52.Caption = "报修时间";
            this.gridColumn52.FieldName = "REPAIR_TIME";
            this.gridColumn52.Name = "gridColumn52";
            this.gridColumn52.Visible = true;
            this.gridColumn52.VisibleIndex = 7;
            this.gridColumn53.Caption = "维修里程";
            this.gridColumn53.FieldName = "REPAIR_MILES";
            this.gridColumn53.Name = "gridColumn53";
            this.gridColumn53.Visible = true;
            this.gridColumn53.VisibleIndex = 8;
            this.gridColumn54.Caption = "客户来源";
            this.gridColumn54.FieldName = "CUSTOMER_SOURCE";
            this.gridColumn54.Name = "gridColumn54";
            this.gridColumn54.Visible = true;
            this.gridColumn54.VisibleIndex = 9;
            this.gridColumn55.Caption = "维修备注";
            this.gridColumn55.FieldName = "REPAIR_REMARK";
            this.gridColumn55.Name = "gridColumn55";
            this.gridColumn55.Visible = true;
            this.gridColumn55.VisibleIndex = 10;
            this.gridColumn56.Caption = "维修状态";
            this.gridColumn56.FieldName = "REPAIR_STATUS";
            this.gridColumn56.Name = "gridColumn56";
            this.gridColumn56.Visible = true;
            this.gridColumn56.VisibleIndex = 11;
            this.panFooter.CanvasColor = SystemColors.Control;
            this.panFooter.ColorSchemeStyle = eDotNetBarStyle.Office2007;
            this.panFooter.Controls.Add(this.lblSum);
            this.panFooter.Dock = DockStyle.Bottom;
            this.panFooter.Location = new Point(3, 0x171);
            this.panFooter.Name = "panFooter";
            this.panFooter.Size = new Size(0x2d1, 0x23);
            this.panFooter.Style.BackColor2SchemePart = eColorSchemePart.PanelBackground2;
            this.panFooter.Style.BackColorGradientAngle = 90;
            this.panFooter.Style.BackColorSchemePart = eColorSchemePart.PanelBackground;
            this.panFooter.Style.BorderBottom = eStyleBorderType.Solid;
            this.panFooter.Style.BorderBottomWidth = 1;
            this.panFooter.Style.BorderColorSchemePart = eColorSchemePart.PanelBorder;
            this.panFooter.Style.BorderLeft = eStyleBorderType.Solid;
            this.panFooter.Style.BorderLeftWidth = 1;
            this.panFooter.Style.BorderRight = eStyleBorderType.Solid;
            this.panFooter.Style.BorderRightWidth = 1;
            this.panFooter.Style.BorderTop = eStyleBorderType.Solid;
            this.panFooter.Style.BorderTopWidth = 1;
            this.panFooter.Style.CornerDiameter = 4;
            this.panFooter.Style.CornerType = eCornerType.Rounded;
            this.panFooter.Style.TextAlignment = eStyleTextAlignment.Center;
            this.panFooter.Style.TextColorSchemePart = eColorSchemePart.PanelText;
            this.panFooter.Style.TextLineAlignment = eStyleTextAlignment.Near;
            this.panFooter.TabIndex = 0xd7;
            this.lblSum.AutoSize = true;
            this.lblSum.BackColor = Color.Transparent;
            this.lblSum.Font = new Font("宋体", 16f, FontStyle.Bold);
            this.lblSum.ForeColor = Color.Black;
            this.lblSum.Location = new Point(0, 3);
            this.lblSum.Name = "lblSum";
            this.lblSum.Size = new Size(0x6d, 0x1b);
            this.lblSum.TabIndex = 7;
            this.lblSum.Text = "记录数：0";
            this.panelEx1.CanvasColor = SystemColors.Control;
            this.panelEx1.ColorSchemeStyle = eDotNetBarStyle.Office2007;
            this.panelEx1.Controls.Add(this.lookUpEdit1);
            this.panelEx1.Dock = DockStyle.Top;
            this.panelEx1.Location = new Point(0, 0x27);
            this.panelEx1.Name = "panelEx1";
            this.panelEx1.Size = new Size(0x2d7, 0x21);
            this.panelEx1.Style.Alignment = StringAlignment.Center;
            this.panelEx1.Style.BackColor1.ColorSchemePart = eColorSchemePart.PanelBackground;
            this.panelEx1.Style.BackColor2.ColorSchemePart = eColorSchemePart.PanelBackground2;
            this.panelEx1.Style.Border = eBorderType.SingleLine;
            this.panelEx1.Style.BorderColor.ColorSchemePart = eColorSchemePart.PanelBorder;
            this.panelEx1.Style.ForeColor.ColorSchemePart = eColorSchemePart.PanelText;
            this.panelEx1.Style.GradientAngle = 90;
            this.panelEx1.TabIndex = 0x1bb;
            this.lookUpEdit1.BackColor = Color.Transparent;
            this.lookUpEdit1.Dock = DockStyle.Fill;
            this.lookUpEdit1.Font = new Font("黑体", 21.75f, FontStyle.Bold);
            this.lookUpEdit1.ForeColor = Color.Blue;
            this.lookUpEdit1.Location = new Point(0, 0);
            this.lookUpEdit1.Name = "lookUpEdit1";
            this.lookUpEdit1.Size = new Size(0x2d7, 0x21);
            this.lookUpEdit1.TabIndex = 0x49;
            this.lookUpEdit1.Text = "材料价格查询";
            this.lookUpEdit1.TextAlignment = StringAlignment.Center;
            base.Appearance.Font = new Font("宋体", 10f);
            base.Appearance.Options.UseFont = true;
            base.AutoScaleDimensions = new SizeF(6f, 12f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new Size(0x2d7, 0x1f9);
            base.Controls.Add(this.groupBox1);
            base.Controls.Add(this.cmdQuery);
            base.Controls.Add(this.txtQueryBuyPlan);
            base.Controls.Add(this.exPanQuery);
            base.Controls.Add(this.panelEx1);
            base.Controls.Add(this.toolStrip2);
            base.Icon = (Icon) manager.GetObject("$this.Icon");
            base.LookAndFeel.SkinName = "Blue";
            base.LookAndFeel.UseDefaultLookAndFeel = false;
            base.MaximizeBox = false;
            base.MaximumSize = new Size(0x2df, 0x22c);
            base.MinimizeBox = false;
            base.MinimumSize = new Size(0x2df, 0x20d);
            base.Name = "DatumPrice";
            base.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "材料价格查询";
            this.Load += new EventHandler(this.DatumPrice_Load);
            this.toolStrip2.ResumeLayout(false);
            this.toolStrip2.PerformLayout();
            this.exPanQuery.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.look_chexing.Properties.EndInit();
            this.groupBox1.ResumeLayout(false);
            this.gridControl_BX.EndInit();
            this.gridView_BX.EndInit();
            this.repositoryItemGridLookUpEdit1.EndInit();
            this.gridView6.EndInit();
            this.repositoryItemGridLookUpEdit2.EndInit();
            this.gridView7.EndInit();
            this.repositoryItemCalcEdit2.EndInit();
            this.repositoryItemTextEdit2.EndInit();
            this.repositoryItemGridLookUpEdit3.EndInit();
            this.gridView5.EndInit();
            this.repositoryItemGridLookUpEdit4.EndInit();
            this.gridView8.EndInit();
            this.gridView_WX.EndInit();
            this.gridView_CL.EndInit();
            this.gridView3.EndInit();
            this.panFooter.ResumeLayout(false);
            this.panFooter.PerformLayout();
            this.panelEx1.ResumeLayout(false);
            base.ResumeLayout(false);
            base.PerformLayout();
        }

        private void look_chexing_EditValueChanged(object sender, EventArgs e)
        {
            this.Query();
        }

        /// <summary>
        /// Shared handler for the code box's TextChanged, the name box's TextChanged and the model
        /// lookup's EditValueChanged. Every keystroke or model pick re-runs Query against the
        /// database.
        /// </summary>
        private void lookUpEdit_GH_TextChanged(object sender, EventArgs e)
        {
            this.Query();
        }

        /// <summary>
        /// Parameters go in positional order: station ID, accessory code text, accessory name text,
        /// then the selected model value. The stored procedure must expect exactly this order.
        /// </summary>
        private void Query()
        {
            try
            {
                this.BARGAIN_LISHI = GLOBAL.s_CurrentDBA.ExecuteQueryTable("sp_ACCESSORYPrice", new object[] { GLOBAL.s_CurrentUserSession.RepairStationID, this.look_NUMBER_PLATE.Text, this.lookUpEdit_GH.Text,this.look_chexing.EditValue });

                // A null result leaves the previous grid contents and count label unchanged.
                if (this.BARGAIN_LISHI != null)
                {
                    this.gridControl_BX.DataSource = this.BARGAIN_LISHI;
                    // For example, a 12-row table shows "记录数： 12条".
                    this.lblSum.Text = "记录数： " + this.BARGAIN_LISHI.Rows.Count.ToString() + "条";
                }
            }
            catch
            {
                MsgBox.Show("报修单初始化失败！");
            }
        }

        /// <summary>
        /// The quick-search variant sends only the station ID and the whole free-text string. The
        /// stored procedure decides which columns the text is matched against.
        /// </summary>
        private void Query1()
        {
            try
            {
                this.BARGAIN_LISHI = GLOBAL.s_CurrentDBA.ExecuteQueryTable("sp_ACCESSORYPrice1", new object[] { GLOBAL.s_CurrentUserSession.RepairStationID, this.txtQueryBuyPlan.Text });

                if (this.BARGAIN_LISHI != null)
                {
                    this.gridControl_BX.DataSource = this.BARGAIN_LISHI;
                    this.lblSum.Text = "记录数： " + this.BARGAIN_LISHI.Rows.Count.ToString() + "条";
                }
            }
            catch
            {
                MsgBox.Show("报修单初始化失败！");
            }
        }

        protected override bool ProcessDialogKey(Keys aKey)
        {
            // Enter is intercepted only when the active control is one of the listed text-style
            // editors, such as a TextBox, TextBoxX, LookUpEdit, CalcEdit or DateEdit. Every other
            // key, and Enter on any other control, goes to default dialog-key handling.
            if ((aKey != Keys.Return) || (((!(base.ActiveControl is TextBox) && !(base.ActiveControl is TextBoxX)) && (!(base.ActiveControl is MonthCalendar) && !(base.ActiveControl is LookUpEdit) && (!(base.ActiveControl is CalcEdit) && !(base.ActiveControl is SpinEdit)))) && ((!(base.ActiveControl is ComboBoxEx) && !(base.ActiveControl is RadioButton)) && !(base.ActiveControl is DevExpress.XtraEditors.DateEdit))))
            {
                return base.ProcessDialogKey(aKey);
            }
            else
            {
                // Focus moves to the form first, then a simulated Tab advances to the next control
                // in tab order. Returning true marks the Enter key as handled.
                base.Focus();
                SendKeys.Send("{TAB}");
                return true;
            }
        }

        private void Start_State()
        {
            try
            {
                // If loading the model list fails, the failure is ignored and the model lookup
                // stays empty. The form still opens.
                this.dt_chexing = YW_BX.CX_select();
                if (this.dt_chexing != null)
                {
                    this.look_chexing.Properties.DataSource = this.dt_chexing;
                }
            }
            catch { }
            // Runs whether or not the model list loaded, so the grid is filled on open using empty
            // filter values.
            this.Query();
        }

        private void toolStripButton1_Click(object sender, EventArgs e)
        {
            // Refresh re-runs the search that matches the current layout: Query when the advanced
            // panel is expanded, otherwise Query1 when the quick-search box is visible. If neither
            // holds, nothing is queried.
            if (this.exPanQuery.Expanded)
            {
                this.Query();
            }
            else if(this.txtQueryBuyPlan.Visible)
            {
                this.Query1();
            }
        }

        private void toolStripButton3_Click(object sender, EventArgs e)
        {
            rptCommonReport reportComponent = new rptCommonReport();
            reportComponent.Name = "材料报价统计";
            reportComponent.CaptionX = this.Text;
            reportComponent.GridControlX = this.gridControl_BX;
            // The condition text is built from the advanced-search fields. The model name is read
            // from the selected lookup row's VEHICLE_MODEL_NAME column, and Convert.ToString turns
            // a missing value into an empty string.
            reportComponent.QueryCondition = "配件编码:" + this.look_NUMBER_PLATE.Text + "  配件名称:" + this.lookUpEdit_GH.Text + "车型:" + Convert.ToString(look_chexing.GetColumnValue("VEHICLE_MODEL_NAME"));
            // The preview dialog opens only when the report component's PrintState is true.
            if (reportComponent.PrintState)
            {
                BaseReport report = new BaseReport();
                report.Text = this.Text;
                report.Report = reportComponent;

                report.ShowDialog();
            }
        }

        private void toolStripButton_close_Click(object sender, EventArgs e)
        {
            base.Close();
        }

        /// <summary>
        /// Every keystroke in the quick-search box runs a new sp_ACCESSORYPrice1 query.
        /// </summary>
        private void txtQueryBuyPlan_TextChanged(object sender, EventArgs e)
        {
            this.Query1();
        }
    }
}
