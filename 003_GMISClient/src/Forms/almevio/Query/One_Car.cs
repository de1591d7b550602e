/*
 * Shows a per-vehicle repair report for the current user's repair station, with totals in a
 * footer. The constructor checks a permission, fills the filter combo boxes and wires their
 * changes to `Query`. Load sets a one-month date range and then sets the payment radio group,
 * which runs the first query. There are two ways to query: `Query` sends every advanced filter to
 * `sp_One_Car`, and `Query1` sends one keyword to `sp_One_Car_MH`. Both replace `BARGAIN_LISHI`,
 * bind it to the grid, add any `$`-prefixed result columns and recompute the footer totals. The
 * toolbar picks the query from the state of the expandable panel, and also prints, exports and
 * opens a vehicle's history.
 */
namespace GMIS_Client.Forms.almevio.Query
{
    using DevComponents.DotNetBar;
    using DevComponents.DotNetBar.Controls;
    using DevComponents.Editors;
    using DevExpress.Utils;
    using DevExpress.XtraEditors;
    using DevExpress.XtraEditors.Controls;
    using DevExpress.XtraEditors.Repository;
    using DevExpress.XtraGrid;
    using DevExpress.XtraGrid.Columns;
    using DevExpress.XtraGrid.Views.Base;
    using DevExpress.XtraGrid.Views.Grid;
    using GMIS_Client.Classes.BL.Alvivik;
    using GMIS_Client.Properties;
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Windows.Forms;

    public class One_Car : Office2007Form
    {
        private ButtonX buttonX1;
        private ButtonX cmdQuery;
        /// <summary>
        /// Owns designer components such as `bsVehicleModel_BXD`; `Dispose` disposes it when the
        /// form is disposed.
        /// </summary>
        private IContainer components = null;
        private ComboBoxEx comboBoxEx1;
        private ComboBoxEx comboBoxEx2;
        private ComboBoxEx comboBoxEx3;
        /// <summary>
        /// Result table of the last successful query. Each query replaces it, and the grid shows it
        /// through `bsVehicleModel_BXD`.
        /// </summary>
        private DataTable BARGAIN_LISHI = null;
        /// <summary>
        /// Its item values are strings, `－全部－` or "0" to "4". `Query` passes the selected value
        /// straight to the procedure as the payment type.
        /// </summary>
        private RadioGroup radioGroup_type;
        private ComboItem comboItem1;
        private ComboItem comboItem2;
        private DateEdit conDate_Start;
        private DateEdit dateTime_end;
        private ExpandablePanel exPanQuery;
        /// <summary>
        /// Sits between `BARGAIN_LISHI` and `gridControl_BX`. Assigning a new table to its
        /// `DataSource` is how each query refreshes the grid.
        /// </summary>
        private BindingSource bsVehicleModel_BXD;
        private GridControl gridControl_BX;
        private GridColumn gridColumn1;
        private GridColumn gridColumn10;
        private GridColumn gridColumn11;
        private GridColumn gridColumn12;
        private GridColumn gridColumn13;
        private GridColumn gridColumn14;
        private GridColumn gridColumn15;
        private GridColumn gridColumn16;
        private GridColumn gridColumn17;
        private GridColumn gridColumn18;
        private GridColumn gridColumn19;
        private GridColumn gridColumn2;
        private GridColumn gridColumn20;
        private GridColumn gridColumn21;
        private GridColumn gridColumn22;
        private GridColumn gridColumn23;
        private GridColumn gridColumn24;
        private GridColumn gridColumn25;
        private GridColumn gridColumn26;
        private GridColumn gridColumn27;
        private GridColumn gridColumn28;
        private GridColumn gridColumn29;
        private GridColumn gridColumn3;
        private GridColumn gridColumn30;
        private GridColumn gridColumn31;
        private GridColumn gridColumn32;
        private GridColumn gridColumn33;
        private GridColumn gridColumn34;
        private GridColumn gridColumn35;
        private GridColumn gridColumn36;
        private GridColumn gridColumn37;
        private GridColumn gridColumn38;
        private GridColumn gridColumn39;
        private GridColumn gridColumn4;
        private GridColumn gridColumn40;
        private GridColumn gridColumn41;
        private GridColumn gridColumn42;
        private GridColumn gridColumn43;
        private GridColumn gridColumn44;
        private GridColumn gridColumn45;
        private GridColumn gridColumn46;
        private GridColumn gridColumn47;
        private GridColumn gridColumn48;
        private GridColumn gridColumn49;
        private GridColumn gridColumn5;
        private GridColumn gridColumn50;
        private GridColumn gridColumn51;
        private GridColumn gridColumn52;
        private GridColumn gridColumn53;
        private GridColumn gridColumn54;
        private GridColumn gridColumn55;
        private GridColumn gridColumn56;
        private GridColumn gridColumn57;
        private GridColumn gridColumn58;
        private GridColumn gridColumn59;
        private GridColumn gridColumn6;
        private GridColumn gridColumn60;
        private GridColumn gridColumn61;
        private GridColumn gridColumn62;
        private GridColumn gridColumn63;
        private GridColumn gridColumn64;
        private GridColumn gridColumn65;
        private GridColumn gridColumn66;
        private GridColumn gridColumn67;
        private GridColumn gridColumn68;
        private GridColumn gridColumn69;
        private GridColumn gridColumn7;
        private GridColumn gridColumn70;
        private GridColumn gridColumn71;
        private GridColumn gridColumn72;
        private GridColumn gridColumn73;
        private GridColumn gridColumn74;
        private GridColumn gridColumn75;
        private GridColumn gridColumn76;
        private GridColumn gridColumn77;
        private GridColumn gridColumn78;
        private GridColumn gridColumn8;
        private GridColumn gridColumn9;
        private GridView gridView1;
        private GridView gridView2;
        private GridView gridView5;
        private GridView gridView6;
        private GridView gridView7;
        private GridView gridView8;
        private GridView gridView_BX;
        private GridView gridView_CL;
        private GridView gridView_Car;
        private GridView gridView_WX;
        private GroupBox groupBox1;
        private GroupBox groupBox2;
        private LabelX labelX1;
        private LabelX labelX10;
        private LabelX labelX11;
        private LabelX labelX12;
        private LabelX labelX13;
        private LabelX labelX14;
        private LabelX labelX15;
        private LabelX labelX16;
        private LabelX labelX17;
        private LabelX labelX18;
        private LabelX labelX19;
        private LabelX labelX2;
        private LabelX labelX22;
        private LabelX labelX3;
        private LabelX labelX4;
        private LabelX labelX46;
        private LabelX labelX5;
        private LabelX labelX6;
        private LabelX labelX7;
        private LabelX labelX8;
        private LabelX labelX9;
        private LabelX lblSum;
        private LabelX lblTitle;
        private PanelEx panelEx1;
        private PanelEx panelEx2;
        private GroupPanel panFooter;
        private RepositoryItemCalcEdit repositoryItemCalcEdit2;
        private RepositoryItemGridLookUpEdit repositoryItemGridLookUpEdit1;
        private RepositoryItemGridLookUpEdit repositoryItemGridLookUpEdit2;
        private RepositoryItemGridLookUpEdit repositoryItemGridLookUpEdit3;
        private RepositoryItemGridLookUpEdit repositoryItemGridLookUpEdit4;
        private RepositoryItemTextEdit repositoryItemTextEdit2;
        /// <summary>
        /// Holds two items that decide which date the start/end range applies to, the repair date
        /// or the settlement date. Its selected item is passed to `sp_One_Car` as text.
        /// </summary>
        private ComboBoxEx Stock_Count;
        private TextBoxX textBoxX1;
        private TextBoxX textBoxX2;
        private TextBoxX textBoxX3;
        private TextBoxX textBoxX4;
        private ToolStrip toolStrip2;
        private ToolStripButton toolStripButton1;
        private ToolStripButton toolStripButton3;
        private ToolStripButton toolStripButton4;
        private ToolStripButton toolStripButton9;
        private ToolStripButton toolStripButton_close;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripSeparator toolStripSeparator2;
        private ToolStripSeparator toolStripSeparator5;
        /// <summary>
        /// Quick-search box. It is visible only while the advanced panel is collapsed, and each
        /// edit runs `Query1`.
        /// </summary>
        private TextBoxX txtQueryBuyPlan;

        public One_Car()
        {
            // Without the `BB_DCRBB` permission the form shows a message and closes itself. In
            // that branch `InitializeComponent` is never called and no filters are wired.
            if (!GLOBAL.s_CurrentUserSession.CheckPermission("BB_DCRBB"))
            {
                MsgBox.Show("你无权操作此界面，请与系统管理员联系！", "操作提示！", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                base.Close();
            }
            else
            {
                this.InitializeComponent();
                this.gridView_BX.GroupPanelText = "拖动指定列到此进行分组排序";
                AlvivikCommon.GetAllEmployee(this.comboBoxEx1);
                AlvivikCommon.GetAllEmployee(this.comboBoxEx3);
                // Selections are cleared before the change handlers below are attached, so these
                // setup steps do not start a database query.
                this.comboBoxEx1.SelectedIndex = -1;
                AlvivikCommon.GetWeixiuXingzhi(this.comboBoxEx2);
                this.comboBoxEx2.SelectedIndex = -1;
                this.comboBoxEx3.SelectedIndex = -1;
                // The first date basis is preselected here, before its handler exists. `Query`
                // reads `Stock_Count.SelectedItem`, so it needs a selection.
                this.Stock_Count.SelectedIndex = 0;
                this.Stock_Count.SelectedIndexChanged += new EventHandler(this.buttonX1_Click);
                this.comboBoxEx1.SelectedIndexChanged += new EventHandler(this.buttonX1_Click);
                this.comboBoxEx2.SelectedIndexChanged += new EventHandler(this.buttonX1_Click);
                this.comboBoxEx3.SelectedIndexChanged += new EventHandler(this.buttonX1_Click);
                // `TextChanged` is wired as well as `SelectedIndexChanged`. Typing into a combo
                // therefore also re-queries, but `Query` uses the text only when an item is
                // actually selected.
                this.comboBoxEx1.TextChanged += new EventHandler(this.buttonX1_Click);
                this.comboBoxEx2.TextChanged += new EventHandler(this.buttonX1_Click);
                this.comboBoxEx3.TextChanged += new EventHandler(this.buttonX1_Click);
            }
        }

        /// <summary>
        /// Shared handler for the query button and most filter controls. Any change reruns the full
        /// filtered query.
        /// </summary>
        private void buttonX1_Click(object sender, EventArgs e)
        {
            this.Query();
        }

        /// <summary>
        /// A null radio value makes `Query` fall back to the `－全部－` payment type.
        /// </summary>
        private void buttonX3_Click(object sender, EventArgs e)
        {
            this.radioGroup_type.EditValue = null;
            this.Query();
        }

        private void checkedListBox_WXLB_EditValueChanged(object sender, EventArgs e)
        {
            this.Query();
        }

        /// <summary>
        /// Button beside the quick-search box; runs the keyword query instead of the filtered one.
        /// </summary>
        private void cmdQuery_Click(object sender, EventArgs e)
        {
            this.Query1();
        }

        private void comboBoxEx1_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.Query();
        }

        private void comboBoxEx1_TextChanged(object sender, EventArgs e)
        {
            this.Query();
        }

        private void comboBoxEx2_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Puts the chosen repair property in the report title, e.g. selecting X shows
            // `维修日报表(X)`.
            this.lblTitle.Text = "维修日报表(" + this.comboBoxEx2.Text + ")";
            this.Query();
        }

        private void comboBoxEx2_TextChanged(object sender, EventArgs e)
        {
            // Typing resets the title to the plain text. The handler that runs last decides the
            // final title.
            this.lblTitle.Text = "维修日报表";
            this.Query();
        }

        private void comboBoxEx3_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.Query();
        }

        private void comboBoxEx3_TextChanged(object sender, EventArgs e)
        {
            this.Query();
        }

        /// <summary>
        /// Only the button captioned `清空` clears the date. `Query` treats a null start as 1900-1-1,
        /// and once `Start_State` has wired `EditValueChanged`, clearing also re-queries.
        /// </summary>
        private void conDate_Start_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            if (e.Button.Caption.ToString() == "清空")
            {
                this.conDate_Start.EditValue = null;
            }
        }

        private void dateTime_end_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            if (e.Button.Caption.ToString() == "清空")
            {
                this.dateTime_end.EditValue = null;
            }
        }

        /// <summary>
        /// When the advanced panel opens, the quick-search row is hidden, and it reappears when the
        /// panel collapses. `toolStripButton1_Click` reads this visibility to choose between
        /// `Query` and `Query1`.
        /// </summary>
        private void exPanQuery_ExpandedChanged(object sender, ExpandedChangeEventArgs e)
        {
            this.txtQueryBuyPlan.Visible = !this.exPanQuery.Expanded;
            this.cmdQuery.Visible = !this.exPanQuery.Expanded;
        }

        /// <summary>
        /// Designer-style setup. It builds the toolbar, the collapsed advanced filter panel, the
        /// quick-search row, the grid and the footer labels. `gridControl_BX` holds six views, but
        /// `gridView_BX` is its main view, and only its columns show the query result. The panel
        /// starts collapsed, so the quick-search box is visible at first. The grid's double-click
        /// shares the history handler with `toolStripButton4`, and the form's Load event runs
        /// `One_Car_Load`.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            ComponentResourceManager manager = new ComponentResourceManager(typeof(One_Car));
            this.toolStrip2 = new ToolStrip();
            this.toolStripButton1 = new ToolStripButton();
            this.toolStripSeparator1 = new ToolStripSeparator();
            this.toolStripButton3 = new ToolStripButton();
            this.toolStripSeparator5 = new ToolStripSeparator();
            this.toolStripButton9 = new ToolStripButton();
            this.toolStripSeparator2 = new ToolStripSeparator();
            this.toolStripButton4 = new ToolStripButton();
            this.toolStripButton_close = new ToolStripButton();
            this.exPanQuery = new ExpandablePanel();
            this.groupBox2 = new GroupBox();
            this.radioGroup_type = new RadioGroup();
            this.comboBoxEx3 = new ComboBoxEx();
            this.Stock_Count = new ComboBoxEx();
            this.comboItem1 = new ComboItem();
            this.comboItem2 = new ComboItem();
            this.conDate_Start = new DateEdit();
            this.labelX5 = new LabelX();
            this.dateTime_end = new DateEdit();
            this.labelX6 = new LabelX();
            this.labelX3 = new LabelX();
            this.comboBoxEx2 = new ComboBoxEx();
            this.comboBoxEx1 = new ComboBoxEx();
            this.textBoxX4 = new TextBoxX();
            this.labelX4 = new LabelX();
            this.textBoxX3 = new TextBoxX();
            this.textBoxX2 = new TextBoxX();
            this.textBoxX1 = new TextBoxX();
            this.labelX2 = new LabelX();
            this.labelX22 = new LabelX();
            this.labelX46 = new LabelX();
            this.labelX1 = new LabelX();
            this.buttonX1 = new ButtonX();
            this.cmdQuery = new ButtonX();
            this.txtQueryBuyPlan = new TextBoxX();
            this.groupBox1 = new GroupBox();
            this.gridControl_BX = new GridControl();
            this.bsVehicleModel_BXD = new BindingSource(this.components);
            this.gridView_BX = new GridView();
            this.gridColumn1 = new GridColumn();
            this.gridColumn3 = new GridColumn();
            this.gridColumn4 = new GridColumn();
            this.gridColumn6 = new GridColumn();
            this.gridColumn7 = new GridColumn();
            this.gridColumn8 = new GridColumn();
            this.gridColumn9 = new GridColumn();
            this.gridColumn10 = new GridColumn();
            this.gridColumn73 = new GridColumn();
            this.gridColumn11 = new GridColumn();
            this.gridColumn12 = new GridColumn();
            this.gridColumn19 = new GridColumn();
            this.gridColumn22 = new GridColumn();
            this.gridColumn57 = new GridColumn();
            this.gridColumn70 = new GridColumn();
            this.gridColumn56 = new GridColumn();
            this.gridColumn71 = new GridColumn();
            this.gridColumn72 = new GridColumn();
            this.gridColumn74 = new GridColumn();
            this.gridColumn75 = new GridColumn();
            this.gridColumn76 = new GridColumn();
            this.gridColumn77 = new GridColumn();
            this.gridColumn78 = new GridColumn();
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
            this.gridColumn20 = new GridColumn();
            this.gridColumn21 = new GridColumn();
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
            this.gridView_Car = new GridView();
            this.gridColumn33 = new GridColumn();
            this.gridColumn34 = new GridColumn();
            this.gridColumn47 = new GridColumn();
            this.gridColumn51 = new GridColumn();
            this.gridColumn52 = new GridColumn();
            this.gridColumn53 = new GridColumn();
            this.gridColumn54 = new GridColumn();
            this.gridColumn55 = new GridColumn();
            this.gridColumn48 = new GridColumn();
            this.gridColumn49 = new GridColumn();
            this.gridColumn50 = new GridColumn();
            this.gridColumn59 = new GridColumn();
            this.gridColumn60 = new GridColumn();
            this.gridColumn61 = new GridColumn();
            this.gridColumn62 = new GridColumn();
            this.gridColumn63 = new GridColumn();
            this.gridColumn64 = new GridColumn();
            this.gridColumn65 = new GridColumn();
            this.gridColumn66 = new GridColumn();
            this.gridColumn67 = new GridColumn();
            this.gridColumn68 = new GridColumn();
            this.gridColumn69 = new GridColumn();
            this.gridColumn2 = new GridColumn();
            this.gridColumn5 = new GridColumn();
            this.gridView1 = new GridView();
            this.gridView2 = new GridView();
            this.panFooter = new GroupPanel();
            this.lblSum = new LabelX();
            this.labelX14 = new LabelX();
            this.labelX15 = new LabelX();
            this.labelX13 = new LabelX();
            this.labelX12 = new LabelX();
            this.labelX11 = new LabelX();
            this.labelX19 = new LabelX();
            this.labelX17 = new LabelX();
            this.labelX10 = new LabelX();
            this.labelX18 = new LabelX();
            this.labelX9 = new LabelX();
            this.labelX16 = new LabelX();
            this.labelX8 = new LabelX();
            this.labelX7 = new LabelX();
            this.panelEx1 = new PanelEx();
            this.lblTitle = new LabelX();
            this.panelEx2 = new PanelEx();
            this.toolStrip2.SuspendLayout();
            this.exPanQuery.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.radioGroup_type.Properties.BeginInit();
            this.conDate_Start.Properties.VistaTimeProperties.BeginInit();
            this.conDate_Start.Properties.BeginInit();
            this.dateTime_end.Properties.VistaTimeProperties.BeginInit();
            this.dateTime_end.Properties.BeginInit();
            this.groupBox1.SuspendLayout();
            this.gridControl_BX.BeginInit();
            this.bsVehicleModel_BXD.BeginInit();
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
            this.gridView_Car.BeginInit();
            this.gridView1.BeginInit();
            this.gridView2.BeginInit();
            this.panFooter.SuspendLayout();
            this.panelEx1.SuspendLayout();
            this.panelEx2.SuspendLayout();
            base.SuspendLayout();
            this.toolStrip2.BackColor = Color.Transparent;
            this.toolStrip2.CanOverflow = false;
            this.toolStrip2.ImageScalingSize = new Size(0x20, 0x20);
            this.toolStrip2.Items.AddRange(new ToolStripItem[] { this.toolStripButton1, this.toolStripSeparator1, this.toolStripButton3, this.toolStripSeparator5, this.toolStripButton9, this.toolStripSeparator2, this.toolStripButton4, this.toolStripButton_close });
            this.toolStrip2.Location = new Point(0, 0);
            this.toolStrip2.Name = "toolStrip2";
            this.toolStrip2.Size = new Size(0x3a6, 0x27);
            this.toolStrip2.TabIndex = 40;
            this.toolStrip2.Text = "修改";
            this.toolStripButton1.Font = new Font("Tahoma", 10f);
            this.toolStripButton1.Image = Resources.shuaxin2;
            this.toolStripButton1.ImageTransparentColor = Color.Magenta;
            this.toolStripButton1.Name = "toolStripButton1";
            this.toolStripButton1.Size = new Size(0x48, 0x24);
            this.toolStripButton1.Text = "刷新";
            this.toolStripButton1.Click += new EventHandler(this.toolStripButton1_Click);
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new Size(6, 0x27);
            this.toolStripButton3.Font = new Font("Tahoma", 10f);
            this.toolStripButton3.Image = Resources.打印1;
            this.toolStripButton3.ImageTransparentColor = Color.Magenta;
            this.toolStripButton3.Name = "toolStripButton3";
            this.toolStripButton3.Size = new Size(0x48, 0x24);
            this.toolStripButton3.Text = "打印";
            this.toolStripButton3.Click += new EventHandler(this.toolStripButton3_Click);
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            this.toolStripSeparator5.Size = new Size(6, 0x27);
            this.toolStripButton9.Font = new Font("Tahoma", 10f);
            this.toolStripButton9.Image = Resources.导出;
            this.toolStripButton9.ImageTransparentColor = Color.Magenta;
            this.toolStripButton9.Name = "toolStripButton9";
            this.toolStripButton9.Size = new Size(0x48, 0x24);
            this.toolStripButton9.Text = "导出";
            this.toolStripButton9.Click += new EventHandler(this.toolStripButton9_Click);
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new Size(6, 0x27);
            this.toolStripButton4.Font = new Font("Tahoma", 10f);
            this.toolStripButton4.Image = Resources.时间历史;
            this.toolStripButton4.ImageTransparentColor = Color.Magenta;
            this.toolStripButton4.Name = "toolStripButton4";
            this.toolStripButton4.Size = new Size(100, 0x24);
            this.toolStripButton4.Text = "历史维修";
            this.toolStripButton4.Click += new EventHandler(this.toolStripButton4_Click);
            this.toolStripButton_close.Font = new Font("Tahoma", 10f);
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
            this.exPanQuery.ExpandedBounds = new Rectangle(0, 0x4b, 0x3a6, 140);
            this.exPanQuery.ExpandOnTitleClick = true;
            this.exPanQuery.Font = new Font("宋体", 10f);
            this.exPanQuery.Location = new Point(0, 0x4b);
            this.exPanQuery.Name = "exPanQuery";
            this.exPanQuery.Size = new Size(0x3a6, 0x1a);
            this.exPanQuery.Style.Alignment = StringAlignment.Center;
            this.exPanQuery.Style.BackColor1.ColorSchemePart = eColorSchemePart.PanelBackground;
            this.exPanQuery.Style.BackColor2.ColorSchemePart = eColorSchemePart.PanelBackground2;
            this.exPanQuery.Style.Border = eBorderType.SingleLine;
            this.exPanQuery.Style.BorderColor.ColorSchemePart = eColorSchemePart.BarDockedBorder;
            this.exPanQuery.Style.ForeColor.ColorSchemePart = eColorSchemePart.ItemText;
            this.exPanQuery.Style.GradientAngle = 90;
            this.exPanQuery.TabIndex = 0x166;
            this.exPanQuery.TitleStyle.Alignment = StringAlignment.Far;
            this.exPanQuery.TitleStyle.BackColor1.ColorSchemePart = eColorSchemePart.PanelBackground;
            this.exPanQuery.TitleStyle.BackColor2.ColorSchemePart = eColorSchemePart.PanelBackground2;
            this.exPanQuery.TitleStyle.Border = eBorderType.RaisedInner;
            this.exPanQuery.TitleStyle.BorderColor.ColorSchemePart = eColorSchemePart.PanelBorder;
            this.exPanQuery.TitleStyle.ForeColor.Color = Color.Red;
            this.exPanQuery.TitleStyle.GradientAngle = 90;
            this.exPanQuery.TitleText = "高级查询";
            this.exPanQuery.ExpandedChanged += new ExpandChangeEventHandler(this.exPanQuery_ExpandedChanged);
            this.groupBox2.Controls.Add(this.radioGroup_type);
            this.groupBox2.Controls.Add(this.comboBoxEx3);
            this.groupBox2.Controls.Add(this.Stock_Count);
            this.groupBox2.Controls.Add(this.conDate_Start);
            this.groupBox2.Controls.Add(this.labelX5);
            this.groupBox2.Controls.Add(this.dateTime_end);
            this.groupBox2.Controls.Add(this.labelX6);
            this.groupBox2.Controls.Add(this.labelX3);
            this.groupBox2.Controls.Add(this.comboBoxEx2);
            this.groupBox2.Controls.Add(this.comboBoxEx1);
            this.groupBox2.Controls.Add(this.textBoxX4);
            this.groupBox2.Controls.Add(this.labelX4);
            this.groupBox2.Controls.Add(this.textBoxX3);
            this.groupBox2.Controls.Add(this.textBoxX2);
            this.groupBox2.Controls.Add(this.textBoxX1);
            this.groupBox2.Controls.Add(this.labelX2);
            this.groupBox2.Controls.Add(this.labelX22);
            this.groupBox2.Controls.Add(this.labelX46);
            this.groupBox2.Controls.Add(this.labelX1);
            this.groupBox2.Controls.Add(this.buttonX1);
            this.groupBox2.Dock = DockStyle.Top;
            this.groupBox2.Location = new Point(0, 0x1a);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new Size(0x3a6, 0x6f);
            this.groupBox2.TabIndex = 0x1a5;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "查询条件";
            this.radioGroup_type.Location = new Point(0x275, 0x11);
            this.radioGroup_type.Name = "radioGroup_type";
            this.radioGroup_type.Properties.Items.AddRange(new RadioGroupItem[] { new RadioGroupItem("－全部－", "全部"), new RadioGroupItem("0", "现金"), new RadioGroupItem("1", "支票"), new RadioGroupItem("2", "会员刷卡"), new RadioGroupItem("3", "挂账"), new RadioGroupItem("4", "公司转账") });
            this.radioGroup_type.Size = new Size(140, 0x56);
            this.radioGroup_type.TabIndex = 0x283;
            this.comboBoxEx3.DisplayMember = "Text";
            this.comboBoxEx3.DrawMode = DrawMode.OwnerDrawFixed;
            this.comboBoxEx3.FormattingEnabled = true;
            this.comboBoxEx3.ItemHeight = 0x10;
            this.comboBoxEx3.Location = new Point(0x121, 0x2e);
            this.comboBoxEx3.Name = "comboBoxEx3";
            this.comboBoxEx3.Size = new Size(0x7c, 0x16);
            this.comboBoxEx3.TabIndex = 9;
            this.Stock_Count.DisplayMember = "Text";
            this.Stock_Count.DrawMode = DrawMode.OwnerDrawFixed;
            this.Stock_Count.DropDownStyle = ComboBoxStyle.DropDownList;
            this.Stock_Count.FormattingEnabled = true;
            this.Stock_Count.ItemHeight = 0x10;
            this.Stock_Count.Items.AddRange(new object[] { this.comboItem1, this.comboItem2 });
            this.Stock_Count.Location = new Point(6, 0x51);
            this.Stock_Count.Name = "Stock_Count";
            this.Stock_Count.Size = new Size(0x63, 0x16);
            this.Stock_Count.TabIndex = 11;
            this.comboItem1.Text = "报修日期";
            this.comboItem2.Text = "结算日期";
            this.conDate_Start.EditValue = null;
            this.conDate_Start.Location = new Point(0x6f, 0x52);
            this.conDate_Start.Name = "conDate_Start";
            this.conDate_Start.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            this.conDate_Start.Properties.DisplayFormat.FormatString = "yyyy-MM-dd";
            this.conDate_Start.Properties.DisplayFormat.FormatType = FormatType.DateTime;
            this.conDate_Start.Properties.NullText = "起始日期";
            this.conDate_Start.Properties.VistaTimeProperties.Buttons.AddRange(new EditorButton[] { new EditorButton() });
            this.conDate_Start.Size = new Size(0x6b, 0x15);
            this.conDate_Start.TabIndex = 12;
            this.conDate_Start.ButtonClick += new ButtonPressedEventHandler(this.conDate_Start_ButtonClick);
            this.labelX5.BackColor = Color.Transparent;
            this.labelX5.Location = new Point(0xf7, 0x51);
            this.labelX5.Name = "labelX5";
            this.labelX5.Size = new Size(20, 20);
            this.labelX5.TabIndex = 0x1b0;
            this.labelX5.Text = "<<";
            this.dateTime_end.EditValue = null;
            this.dateTime_end.Location = new Point(0x121, 80);
            this.dateTime_end.Name = "dateTime_end";
            this.dateTime_end.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            this.dateTime_end.Properties.DisplayFormat.FormatString = "yyyy-MM-dd";
            this.dateTime_end.Properties.DisplayFormat.FormatType = FormatType.DateTime;
            this.dateTime_end.Properties.NullText = "截止日期";
            this.dateTime_end.Properties.VistaTimeProperties.Buttons.AddRange(new EditorButton[] { new EditorButton() });
            this.dateTime_end.Size = new Size(0x7c, 0x15);
            this.dateTime_end.TabIndex = 13;
            this.dateTime_end.ButtonClick += new ButtonPressedEventHandler(this.dateTime_end_ButtonClick);
            this.labelX6.BackColor = Color.Transparent;
            this.labelX6.ForeColor = SystemColors.ControlText;
            this.labelX6.Location = new Point(0x1a8, 80);
            this.labelX6.Name = "labelX6";
            this.labelX6.Size = new Size(0x4a, 0x17);
            this.labelX6.TabIndex = 0x1c9;
            this.labelX6.Text = "维修性质：";
            this.labelX3.BackColor = Color.Transparent;
            this.labelX3.ForeColor = SystemColors.ControlText;
            this.labelX3.Location = new Point(0x1a8, 0x30);
            this.labelX3.Name = "labelX3";
            this.labelX3.Size = new Size(0x4a, 0x17);
            this.labelX3.TabIndex = 0x1c8;
            this.labelX3.Text = "服务顾问：";
            this.comboBoxEx2.DisplayMember = "Text";
            this.comboBoxEx2.DrawMode = DrawMode.OwnerDrawFixed;
            this.comboBoxEx2.FormattingEnabled = true;
            this.comboBoxEx2.ItemHeight = 0x10;
            this.comboBoxEx2.Location = new Point(0x1f3, 0x51);
            this.comboBoxEx2.Name = "comboBoxEx2";
            this.comboBoxEx2.Size = new Size(0x7c, 0x16);
            this.comboBoxEx2.TabIndex = 14;
            this.comboBoxEx1.DisplayMember = "Text";
            this.comboBoxEx1.DrawMode = DrawMode.OwnerDrawFixed;
            this.comboBoxEx1.FormattingEnabled = true;
            this.comboBoxEx1.ItemHeight = 0x10;
            this.comboBoxEx1.Location = new Point(0x1f3, 0x2e);
            this.comboBoxEx1.Name = "comboBoxEx1";
            this.comboBoxEx1.Size = new Size(0x7c, 0x16);
            this.comboBoxEx1.TabIndex = 10;
            this.textBoxX4.Border.Class = "TextBoxBorder";
            this.textBoxX4.Location = new Point(0x4f, 0x2f);
            this.textBoxX4.Name = "textBoxX4";
            this.textBoxX4.Size = new Size(0x8b, 0x15);
            this.textBoxX4.TabIndex = 8;
            this.textBoxX4.TextChanged += new EventHandler(this.textBoxX4_TextChanged);
            this.labelX4.BackColor = Color.Transparent;
            this.labelX4.ForeColor = SystemColors.ControlText;
            this.labelX4.Location = new Point(6, 0x30);
            this.labelX4.Name = "labelX4";
            this.labelX4.Size = new Size(0x4d, 0x17);
            this.labelX4.TabIndex = 0x1c2;
            this.labelX4.Text = "单    位：";
            this.textBoxX3.Border.Class = "TextBoxBorder";
            this.textBoxX3.Location = new Point(0x1f1, 0x12);
            this.textBoxX3.Name = "textBoxX3";
            this.textBoxX3.Size = new Size(0x7c, 0x15);
            this.textBoxX3.TabIndex = 7;
            this.textBoxX3.TextChanged += new EventHandler(this.textBoxX3_TextChanged);
            this.textBoxX2.Border.Class = "TextBoxBorder";
            this.textBoxX2.Location = new Point(0x121, 0x11);
            this.textBoxX2.Name = "textBoxX2";
            this.textBoxX2.Size = new Size(0x7c, 0x15);
            this.textBoxX2.TabIndex = 6;
            this.textBoxX2.TextChanged += new EventHandler(this.textBoxX2_TextChanged);
            this.textBoxX1.Border.Class = "TextBoxBorder";
            this.textBoxX1.Location = new Point(0x4f, 0x11);
            this.textBoxX1.Name = "textBoxX1";
            this.textBoxX1.Size = new Size(0x8b, 0x15);
            this.textBoxX1.TabIndex = 5;
            this.textBoxX1.TextChanged += new EventHandler(this.textBoxX1_TextChanged);
            this.labelX2.BackColor = Color.Transparent;
            this.labelX2.ForeColor = SystemColors.ControlText;
            this.labelX2.Location = new Point(0xe0, 0x2e);
            this.labelX2.Name = "labelX2";
            this.labelX2.Size = new Size(0x51, 0x17);
            this.labelX2.TabIndex = 0x1b8;
            this.labelX2.Text = "结 算 员：";
            this.labelX22.BackColor = Color.Transparent;
            this.labelX22.ForeColor = SystemColors.ControlText;
            this.labelX22.Location = new Point(0x1a8, 0x12);
            this.labelX22.Name = "labelX22";
            this.labelX22.Size = new Size(0x4a, 0x17);
            this.labelX22.TabIndex = 0x1b2;
            this.labelX22.Text = "报修工号：";
            this.labelX46.BackColor = Color.Transparent;
            this.labelX46.ForeColor = SystemColors.ControlText;
            this.labelX46.Location = new Point(0xe0, 0x11);
            this.labelX46.Name = "labelX46";
            this.labelX46.Size = new Size(0x51, 0x17);
            this.labelX46.TabIndex = 0x1a7;
            this.labelX46.Text = "车　  型：";
            this.labelX1.BackColor = Color.Transparent;
            this.labelX1.ForeColor = SystemColors.ControlText;
            this.labelX1.Location = new Point(6, 0x11);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new Size(0x4d, 0x17);
            this.labelX1.TabIndex = 0x1a6;
            this.labelX1.Text = "车 牌 号：";
            this.buttonX1.AccessibleRole = AccessibleRole.PushButton;
            this.buttonX1.Anchor = AnchorStyles.Left | AnchorStyles.Top | AnchorStyles.Right;
            this.buttonX1.Image = (Image) manager.GetObject("buttonX1.Image");
            this.buttonX1.Location = new Point(0x307, 0x12);
            this.buttonX1.Name = "buttonX1";
            this.buttonX1.Size = new Size(0x8b, 0x4d);
            this.buttonX1.TabIndex = 15;
            this.buttonX1.Text = "查询(&Q)";
            this.buttonX1.Click += new EventHandler(this.buttonX1_Click);
            this.cmdQuery.AccessibleRole = AccessibleRole.PushButton;
            this.cmdQuery.Anchor = AnchorStyles.Right | AnchorStyles.Top;
            this.cmdQuery.Font = new Font("宋体", 10f);
            this.cmdQuery.Image = (Image) manager.GetObject("cmdQuery.Image");
            this.cmdQuery.Location = new Point(0x2f1, 0x4d);
            this.cmdQuery.Name = "cmdQuery";
            this.cmdQuery.Size = new Size(0x55, 0x16);
            this.cmdQuery.TabIndex = 2;
            this.cmdQuery.Text = "查询(&Q)";
            this.cmdQuery.Click += new EventHandler(this.cmdQuery_Click);
            this.txtQueryBuyPlan.Anchor = AnchorStyles.Left | AnchorStyles.Top | AnchorStyles.Right;
            this.txtQueryBuyPlan.Border.Class = "TextBoxBorder";
            this.txtQueryBuyPlan.Font = new Font("宋体", 10f);
            this.txtQueryBuyPlan.Location = new Point(3, 0x4e);
            this.txtQueryBuyPlan.Name = "txtQueryBuyPlan";
            this.txtQueryBuyPlan.Size = new Size(742, 0x15);
            this.txtQueryBuyPlan.TabIndex = 1;
            this.txtQueryBuyPlan.WatermarkText = "输入报修工号|车牌号|车型及拼音名|联系人及拼音名查询信息";
            this.txtQueryBuyPlan.TextChanged += new EventHandler(this.txtQueryBuyPlan_TextChanged);
            this.groupBox1.BackColor = Color.Transparent;
            this.groupBox1.Controls.Add(this.gridControl_BX);
            this.groupBox1.Controls.Add(this.panFooter);
            this.groupBox1.Dock = DockStyle.Fill;
            this.groupBox1.Font = new Font("宋体", 10f);
            this.groupBox1.Location = new Point(0, 0);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new Size(0x3a6, 0x1c5);
            this.groupBox1.TabIndex = 364;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "单车日报表信息";
            this.gridControl_BX.DataSource = this.bsVehicleModel_BXD;
            this.gridControl_BX.Dock = DockStyle.Fill;
            this.gridControl_BX.EmbeddedNavigator.Name = "";
            this.gridControl_BX.Location = new Point(3, 0x13);
            this.gridControl_BX.MainView = this.gridView_BX;
            this.gridControl_BX.Name = "gridControl_BX";
            this.gridControl_BX.RepositoryItems.AddRange(new RepositoryItem[] { this.repositoryItemGridLookUpEdit1, this.repositoryItemGridLookUpEdit2, this.repositoryItemCalcEdit2, this.repositoryItemTextEdit2, this.repositoryItemGridLookUpEdit3, this.repositoryItemGridLookUpEdit4 });
            this.gridControl_BX.Size = new Size(0x3a0, 0x166);
            this.gridControl_BX.TabIndex = 0xd6;
            this.gridControl_BX.ViewCollection.AddRange(new BaseView[] { this.gridView_BX, this.gridView_WX, this.gridView_CL, this.gridView_Car, this.gridView1, this.gridView2 });
            this.gridView_BX.BestFitMaxRowCount = 0;
            this.gridView_BX.Columns.AddRange(new GridColumn[] { this.gridColumn1, this.gridColumn3, this.gridColumn4, this.gridColumn6, this.gridColumn7, this.gridColumn8, this.gridColumn9, this.gridColumn10, this.gridColumn73, this.gridColumn11, this.gridColumn12, this.gridColumn19, this.gridColumn22, this.gridColumn57, this.gridColumn70, this.gridColumn56, this.gridColumn71, this.gridColumn72, this.gridColumn74, this.gridColumn75, this.gridColumn76, this.gridColumn77, this.gridColumn78 });
            this.gridView_BX.CustomizationFormBounds = new Rectangle(0x322, 0x1a6, 0xd0, 0xbf);
            this.gridView_BX.FocusRectStyle = DrawFocusRectStyle.RowFocus;
            this.gridView_BX.GridControl = this.gridControl_BX;
            this.gridView_BX.IndicatorWidth = 30;
            this.gridView_BX.Name = "gridView_BX";
            this.gridView_BX.OptionsBehavior.Editable = false;
            this.gridView_BX.OptionsNavigation.EnterMoveNextColumn = true;
            this.gridView_BX.OptionsView.ColumnAutoWidth = false;
            this.gridView_BX.OptionsView.ShowGroupPanel = false;
            this.gridView_BX.ViewCaption = "报修单信息";
            this.gridView_BX.DoubleClick += new EventHandler(this.toolStripButton4_Click);
            this.gridColumn1.Caption = "报修单ID";
            this.gridColumn1.FieldName = "REPAIR_ID";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.OptionsColumn.AllowEdit = false;
            this.gridColumn1.Tag = "0";
            this.gridColumn3.Caption = "报修工号";
            this.gridColumn3.FieldName = "REPAIR_NUMBER";
            this.gridColumn3.Name = "gridColumn3";
            this.gridColumn3.OptionsColumn.AllowEdit = false;
            this.gridColumn3.Tag = "1";
            this.gridColumn3.Visible = true;
            this.gridColumn3.VisibleIndex = 0;
            this.gridColumn3.Width = 120;
            this.gridColumn4.Caption = "车牌号";
            this.gridColumn4.FieldName = "VEHICLE_NUMBER_PLATE";
            this.gridColumn4.Name = "gridColumn4";
            this.gridColumn4.OptionsColumn.AllowEdit = false;
            this.gridColumn4.Tag = "1";
            this.gridColumn4.Visible = true;
            this.gridColumn4.VisibleIndex = 5;
            this.gridColumn4.Width = 0x76;
            this.gridColumn6.Caption = "车型";
            this.gridColumn6.FieldName = "VEHICLE_MODEL_NAME";
            this.gridColumn6.Name = "gridColumn6";
            this.gridColumn6.OptionsColumn.AllowEdit = false;
            this.gridColumn6.Tag = "1";
            this.gridColumn6.Visible = true;
            this.gridColumn6.VisibleIndex = 6;
            this.gridColumn6.Width = 0x44;
            this.gridColumn7.Caption = "联系人";
            this.gridColumn7.FieldName = "LINKMAN_NAME";
            this.gridColumn7.Name = "gridColumn7";
            this.gridColumn7.OptionsColumn.AllowEdit = false;
            this.gridColumn7.Tag = "1";
            this.gridColumn7.Visible = true;
            this.gridColumn7.VisibleIndex = 8;
            this.gridColumn7.Width = 0x44;
            this.gridColumn8.Caption = "服务顾问";
            this.gridColumn8.FieldName = "USER_NAME";
            this.gridColumn8.Name = "gridColumn8";
            this.gridColumn8.OptionsColumn.AllowEdit = false;
            this.gridColumn8.Tag = "1";
            this.gridColumn8.Visible = true;
            this.gridColumn8.VisibleIndex = 2;
            this.gridColumn8.Width = 0x5e;
            this.gridColumn9.Caption = "应收费";
            this.gridColumn9.DisplayFormat.FormatString = "c2";
            this.gridColumn9.DisplayFormat.FormatType = FormatType.Numeric;
            this.gridColumn9.FieldName = "YingShou";
            this.gridColumn9.Name = "gridColumn9";
            this.gridColumn9.OptionsColumn.AllowEdit = false;
            this.gridColumn9.SummaryItem.DisplayFormat = "{0:c2}";
            this.gridColumn9.SummaryItem.FieldName = "Sum_Money";
            this.gridColumn9.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.gridColumn9.Tag = "1";
            this.gridColumn9.Visible = true;
            this.gridColumn9.VisibleIndex = 12;
            this.gridColumn9.Width = 0x53;
            this.gridColumn10.Caption = "已收款";
            this.gridColumn10.DisplayFormat.FormatString = "c2";
            this.gridColumn10.DisplayFormat.FormatType = FormatType.Numeric;
            this.gridColumn10.FieldName = "ShouKuan_MONEY";
            this.gridColumn10.Name = "gridColumn10";
            this.gridColumn10.OptionsColumn.AllowEdit = false;
            this.gridColumn10.SummaryItem.DisplayFormat = "{0:c2}";
            this.gridColumn10.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.gridColumn10.Tag = "1";
            this.gridColumn10.Visible = true;
            this.gridColumn10.VisibleIndex = 14;
            this.gridColumn10.Width = 0x4e;
            this.gridColumn73.Caption = "未付款";
            this.gridColumn73.FieldName = "yu_e";
            this.gridColumn73.Name = "gridColumn73";
            this.gridColumn73.Visible = true;
            this.gridColumn73.VisibleIndex = 0x10;
            this.gridColumn11.Caption = "优惠";
            this.gridColumn11.DisplayFormat.FormatString = "c2";
            this.gridColumn11.DisplayFormat.FormatType = FormatType.Numeric;
            this.gridColumn11.FieldName = "YouHui";
            this.gridColumn11.Name = "gridColumn11";
            this.gridColumn11.OptionsColumn.AllowEdit = false;
            this.gridColumn11.SummaryItem.DisplayFormat = "{0:c2}";
            this.gridColumn11.SummaryItem.FieldName = "YouHui_MONEY";
            this.gridColumn11.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.gridColumn11.Tag = "1";
            this.gridColumn11.Visible = true;
            this.gridColumn11.VisibleIndex = 13;
            this.gridColumn11.Width = 0x43;
            this.gridColumn12.Caption = "材料费";
            this.gridColumn12.DisplayFormat.FormatString = "c2";
            this.gridColumn12.DisplayFormat.FormatType = FormatType.Numeric;
            this.gridColumn12.FieldName = "CaiLiao_Money";
            this.gridColumn12.GroupFormat.FormatString = "c2";
            this.gridColumn12.GroupFormat.FormatType = FormatType.Numeric;
            this.gridColumn12.Name = "gridColumn12";
            this.gridColumn12.OptionsColumn.AllowEdit = false;
            this.gridColumn12.SummaryItem.DisplayFormat = "{0:c2}";
            this.gridColumn12.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.gridColumn12.Tag = "1";
            this.gridColumn12.Visible = true;
            this.gridColumn12.VisibleIndex = 0x11;
            this.gridColumn12.Width = 0x4e;
            this.gridColumn19.Caption = "报修时间";
            this.gridColumn19.DisplayFormat.FormatString = "yyyy-MM-dd HH:mm";
            this.gridColumn19.DisplayFormat.FormatType = FormatType.DateTime;
            this.gridColumn19.FieldName = "REPAIR_TIME";
            this.gridColumn19.Name = "gridColumn19";
            this.gridColumn19.Tag = "0";
            this.gridColumn19.Visible = true;
            this.gridColumn19.VisibleIndex = 1;
            this.gridColumn19.Width = 0x7f;
            this.gridColumn22.Caption = "结算时间";
            this.gridColumn22.DisplayFormat.FormatString = "yyyy-MM-dd HH:mm";
            this.gridColumn22.DisplayFormat.FormatType = FormatType.DateTime;
            this.gridColumn22.FieldName = "RSB_SETTLEMENT_TIME";
            this.gridColumn22.Name = "gridColumn22";
            this.gridColumn22.Tag = "0";
            this.gridColumn22.Visible = true;
            this.gridColumn22.VisibleIndex = 9;
            this.gridColumn22.Width = 130;
            this.gridColumn57.Caption = "施救费";
            this.gridColumn57.DisplayFormat.FormatString = "c2";
            this.gridColumn57.DisplayFormat.FormatType = FormatType.Numeric;
            this.gridColumn57.FieldName = "RSBDI_HELP_MONEY";
            this.gridColumn57.Name = "gridColumn57";
            this.gridColumn57.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.gridColumn57.Tag = "0";
            this.gridColumn57.Visible = true;
            this.gridColumn57.VisibleIndex = 0x13;
            this.gridColumn57.Width = 0x41;
            this.gridColumn70.Caption = "辅料费";
            this.gridColumn70.DisplayFormat.FormatString = "c2";
            this.gridColumn70.DisplayFormat.FormatType = FormatType.Numeric;
            this.gridColumn70.FieldName = "RSBDI_ACCESSORY2_MONEY";
            this.gridColumn70.Name = "gridColumn70";
            this.gridColumn70.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.gridColumn70.Tag = "0";
            this.gridColumn70.Visible = true;
            this.gridColumn70.VisibleIndex = 0x12;
            this.gridColumn56.Caption = "工时费";
            this.gridColumn56.DisplayFormat.FormatString = "c2";
            this.gridColumn56.DisplayFormat.FormatType = FormatType.Numeric;
            this.gridColumn56.FieldName = "RSBDI_MANHOUR_MONEY";
            this.gridColumn56.Name = "gridColumn56";
            this.gridColumn56.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.gridColumn56.Tag = "0";
            this.gridColumn71.Caption = "结算员";
            this.gridColumn71.FieldName = "UserName";
            this.gridColumn71.Name = "gridColumn71";
            this.gridColumn71.Tag = "1";
            this.gridColumn71.Visible = true;
            this.gridColumn71.VisibleIndex = 10;
            this.gridColumn72.Caption = "单位";
            this.gridColumn72.FieldName = "COMPANY_NAME";
            this.gridColumn72.Name = "gridColumn72";
            this.gridColumn72.Visible = true;
            this.gridColumn72.VisibleIndex = 7;
            this.gridColumn72.Width = 0x7d;
            this.gridColumn74.Caption = "维修类别";
            this.gridColumn74.FieldName = "REPAIR_TYPE_NAME";
            this.gridColumn74.Name = "gridColumn74";
            this.gridColumn74.Visible = true;
            this.gridColumn74.VisibleIndex = 4;
            this.gridColumn74.Width = 150;
            this.gridColumn75.Caption = "总费用";
            this.gridColumn75.DisplayFormat.FormatString = "C2";
            this.gridColumn75.DisplayFormat.FormatType = FormatType.Numeric;
            this.gridColumn75.FieldName = "Sum_Money";
            this.gridColumn75.Name = "gridColumn75";
            this.gridColumn75.Visible = true;
            this.gridColumn75.VisibleIndex = 11;
            this.gridColumn76.Caption = "少收款";
            this.gridColumn76.DisplayFormat.FormatString = "C2";
            this.gridColumn76.DisplayFormat.FormatType = FormatType.Numeric;
            this.gridColumn76.FieldName = "YouHui_MONEY";
            this.gridColumn76.Name = "gridColumn76";
            this.gridColumn76.Visible = true;
            this.gridColumn76.VisibleIndex = 15;
            this.gridColumn77.Caption = "多开发票金额";
            this.gridColumn77.DisplayFormat.FormatString = "C2";
            this.gridColumn77.DisplayFormat.FormatType = FormatType.Numeric;
            this.gridColumn77.FieldName = "MORE_TAX_MONEY";
            this.gridColumn77.Name = "gridColumn77";
            this.gridColumn77.OptionsColumn.AllowEdit = false;
            this.gridColumn77.Visible = true;
            this.gridColumn77.VisibleIndex = 0x14;
            this.gridColumn77.Width = 0x61;
            this.gridColumn78.Caption = "维修性质";
            this.gridColumn78.FieldName = "REPAIR_PROPERTY_NAME";
            this.gridColumn78.Name = "gridColumn78";
            this.gridColumn78.Visible = true;
            this.gridColumn78.VisibleIndex = 3;
            this.gridColumn78.Width = 0x65;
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
            this.gridView_WX.Columns.AddRange(new GridColumn[] { this.gridColumn13, this.gridColumn14, this.gridColumn15, this.gridColumn18, this.gridColumn20, this.gridColumn21, this.gridColumn23, this.gridColumn24 });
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
            this.gridView_Car.BestFitMaxRowCount = 0;
            this.gridView_Car.Columns.AddRange(new GridColumn[] { this.gridColumn33, this.gridColumn34, this.gridColumn47, this.gridColumn51, this.gridColumn52, this.gridColumn53, this.gridColumn54, this.gridColumn55, this.gridColumn48, this.gridColumn49, this.gridColumn50, this.gridColumn59, this.gridColumn60, this.gridColumn61, this.gridColumn62, this.gridColumn63, this.gridColumn64, this.gridColumn65, this.gridColumn66, this.gridColumn67, this.gridColumn68, this.gridColumn69, this.gridColumn2, this.gridColumn5 });
            this.gridView_Car.GridControl = this.gridControl_BX;
            this.gridView_Car.IndicatorWidth = 30;
            this.gridView_Car.Name = "gridView_Car";
            this.gridView_Car.OptionsBehavior.Editable = false;
            this.gridView_Car.OptionsNavigation.EnterMoveNextColumn = true;
            this.gridView_Car.OptionsView.ColumnAutoWidth = false;
            this.gridView_Car.OptionsView.ShowAutoFilterRow = true;
            this.gridColumn33.Caption = "车牌号";
            this.gridColumn33.FieldName = "VEHICLE_NUMBER_PLATE";
            this.gridColumn33.Fixed = FixedStyle.Left;
            this.gridColumn33.Name = "gridColumn33";
            this.gridColumn33.Visible = true;
            this.gridColumn33.VisibleIndex = 0;
            this.gridColumn34.Caption = "车型";
            this.gridColumn34.FieldName = "VEHICLE_MODEL_NAME";
            this.gridColumn34.Name = "gridColumn34";
            this.gridColumn34.Visible = true;
            this.gridColumn34.VisibleIndex = 1;
            this.gridColumn47.Caption = "车型类别";
            this.gridColumn47.FieldName = "VEHICLE_TYPE_NAME";
            this.gridColumn47.Name = "gridColumn47";
            this.gridColumn47.Visible = true;
            this.gridColumn47.VisibleIndex = 2;
            this.gridColumn51.Caption = "发动机";
            this.gridColumn51.FieldName = "VEHICLE_ENGINE_NUM";
            this.gridColumn51.Name = "gridColumn51";
            this.gridColumn51.Visible = true;
            this.gridColumn51.VisibleIndex = 3;
            this.gridColumn51.Width = 0x5b;
            this.gridColumn52.Caption = "VIN 号";
            this.gridColumn52.FieldName = "VEHICLE_VIN";
            this.gridColumn52.Name = "gridColumn52";
            this.gridColumn52.Visible = true;
            this.gridColumn52.VisibleIndex = 4;
            this.gridColumn52.Width = 0x60;
            this.gridColumn53.Caption = "底盘号";
            this.gridColumn53.FieldName = "VEHICLE_CHASSIS";
            this.gridColumn53.Name = "gridColumn53";
            this.gridColumn53.Visible = true;
            this.gridColumn53.VisibleIndex = 5;
            this.gridColumn53.Width = 0x5b;
            this.gridColumn54.Caption = "车身颜色";
            this.gridColumn54.FieldName = "VEHICLE_BODY_COLOR";
            this.gridColumn54.Name = "gridColumn54";
            this.gridColumn54.Visible = true;
            this.gridColumn54.VisibleIndex = 6;
            this.gridColumn55.Caption = "诚信度";
            this.gridColumn55.FieldName = "VEHICLE_HONESTY_DEGREE";
            this.gridColumn55.Name = "gridColumn55";
            this.gridColumn55.Visible = true;
            this.gridColumn55.VisibleIndex = 7;
            this.gridColumn48.Caption = "保险公司";
            this.gridColumn48.FieldName = "INSURANCE_ID";
            this.gridColumn48.Name = "gridColumn48";
            this.gridColumn48.Visible = true;
            this.gridColumn48.VisibleIndex = 8;
            this.gridColumn49.Caption = "制造厂";
            this.gridColumn49.FieldName = "MANUFACTURER_ID";
            this.gridColumn49.Name = "gridColumn49";
            this.gridColumn49.Visible = true;
            this.gridColumn49.VisibleIndex = 9;
            this.gridColumn50.Caption = "所属单位";
            this.gridColumn50.FieldName = "OWNER_COMPANY_ID";
            this.gridColumn50.Name = "gridColumn50";
            this.gridColumn50.Visible = true;
            this.gridColumn50.VisibleIndex = 10;
            this.gridColumn59.Caption = "联系人";
            this.gridColumn59.FieldName = "LINKMAN_NAME";
            this.gridColumn59.Name = "gridColumn59";
            this.gridColumn59.Visible = true;
            this.gridColumn59.VisibleIndex = 11;
            this.gridColumn60.Caption = "总修车台次";
            this.gridColumn60.FieldName = "BX_count";
            this.gridColumn60.Name = "gridColumn60";
            this.gridColumn60.Visible = true;
            this.gridColumn60.VisibleIndex = 12;
            this.gridColumn60.Width = 90;
            this.gridColumn61.Caption = "材料费";
            this.gridColumn61.DisplayFormat.FormatString = "c2";
            this.gridColumn61.DisplayFormat.FormatType = FormatType.Numeric;
            this.gridColumn61.FieldName = "RSBDI_ACCESSORY_MONEY";
            this.gridColumn61.GroupFormat.FormatString = "c2";
            this.gridColumn61.GroupFormat.FormatType = FormatType.Numeric;
            this.gridColumn61.Name = "gridColumn61";
            this.gridColumn61.Visible = true;
            this.gridColumn61.VisibleIndex = 13;
            this.gridColumn62.Caption = "辅料费";
            this.gridColumn62.DisplayFormat.FormatString = "c2";
            this.gridColumn62.DisplayFormat.FormatType = FormatType.Numeric;
            this.gridColumn62.FieldName = "RSBDI_ACCESSORY2_MONEY";
            this.gridColumn62.GroupFormat.FormatString = "c2";
            this.gridColumn62.GroupFormat.FormatType = FormatType.Numeric;
            this.gridColumn62.Name = "gridColumn62";
            this.gridColumn62.Visible = true;
            this.gridColumn62.VisibleIndex = 14;
            this.gridColumn63.Caption = "材料管理费";
            this.gridColumn63.DisplayFormat.FormatString = "c2";
            this.gridColumn63.DisplayFormat.FormatType = FormatType.Numeric;
            this.gridColumn63.FieldName = "RSBDI_A_MAN_MONEY";
            this.gridColumn63.GroupFormat.FormatString = "c2";
            this.gridColumn63.GroupFormat.FormatType = FormatType.Numeric;
            this.gridColumn63.Name = "gridColumn63";
            this.gridColumn63.Visible = true;
            this.gridColumn63.VisibleIndex = 15;
            this.gridColumn63.Width = 90;
            this.gridColumn64.Caption = "材料优惠费";
            this.gridColumn64.DisplayFormat.FormatString = "c2";
            this.gridColumn64.DisplayFormat.FormatType = FormatType.Numeric;
            this.gridColumn64.FieldName = "RSBDI_A_PREFERENCE";
            this.gridColumn64.GroupFormat.FormatString = "c2";
            this.gridColumn64.GroupFormat.FormatType = FormatType.Numeric;
            this.gridColumn64.Name = "gridColumn64";
            this.gridColumn64.Visible = true;
            this.gridColumn64.VisibleIndex = 0x10;
            this.gridColumn64.Width = 0x59;
            this.gridColumn65.Caption = "材料管理优惠费";
            this.gridColumn65.DisplayFormat.FormatString = "c2";
            this.gridColumn65.DisplayFormat.FormatType = FormatType.Numeric;
            this.gridColumn65.FieldName = "RSBDI_A_MAN_PREFERENCE";
            this.gridColumn65.GroupFormat.FormatString = "c2";
            this.gridColumn65.GroupFormat.FormatType = FormatType.Numeric;
            this.gridColumn65.Name = "gridColumn65";
            this.gridColumn65.Visible = true;
            this.gridColumn65.VisibleIndex = 0x11;
            this.gridColumn65.Width = 0x6a;
            this.gridColumn66.Caption = "工时费";
            this.gridColumn66.DisplayFormat.FormatString = "c2";
            this.gridColumn66.DisplayFormat.FormatType = FormatType.Numeric;
            this.gridColumn66.FieldName = "RSBDI_MANHOUR_MONEY";
            this.gridColumn66.GroupFormat.FormatString = "c2";
            this.gridColumn66.GroupFormat.FormatType = FormatType.Numeric;
            this.gridColumn66.Name = "gridColumn66";
            this.gridColumn66.Visible = true;
            this.gridColumn66.VisibleIndex = 0x12;
            this.gridColumn67.Caption = "工时优惠费";
            this.gridColumn67.DisplayFormat.FormatString = "c2";
            this.gridColumn67.DisplayFormat.FormatType = FormatType.Numeric;
            this.gridColumn67.FieldName = "RSBDI_MANHOUR_PREFERENCE";
            this.gridColumn67.GroupFormat.FormatString = "c2";
            this.gridColumn67.GroupFormat.FormatType = FormatType.Numeric;
            this.gridColumn67.Name = "gridColumn67";
            this.gridColumn67.Visible = true;
            this.gridColumn67.VisibleIndex = 0x13;
            this.gridColumn67.Width = 90;
            this.gridColumn68.Caption = "施救费";
            this.gridColumn68.DisplayFormat.FormatString = "c2";
            this.gridColumn68.DisplayFormat.FormatType = FormatType.Numeric;
            this.gridColumn68.FieldName = "RSBDI_HELP_MONEY";
            this.gridColumn68.GroupFormat.FormatString = "c2";
            this.gridColumn68.GroupFormat.FormatType = FormatType.Numeric;
            this.gridColumn68.Name = "gridColumn68";
            this.gridColumn68.Visible = true;
            this.gridColumn68.VisibleIndex = 20;
            this.gridColumn69.Caption = "总修车费";
            this.gridColumn69.DisplayFormat.FormatString = "c2";
            this.gridColumn69.DisplayFormat.FormatType = FormatType.Numeric;
            this.gridColumn69.FieldName = "SumMoney";
            this.gridColumn69.GroupFormat.FormatString = "c2";
            this.gridColumn69.GroupFormat.FormatType = FormatType.Numeric;
            this.gridColumn69.Name = "gridColumn69";
            this.gridColumn69.Visible = true;
            this.gridColumn69.VisibleIndex = 0x15;
            this.gridColumn2.Caption = "收款金额";
            this.gridColumn2.DisplayFormat.FormatString = "c2";
            this.gridColumn2.DisplayFormat.FormatType = FormatType.Numeric;
            this.gridColumn2.FieldName = "PAID_MONEY";
            this.gridColumn2.GroupFormat.FormatString = "c2";
            this.gridColumn2.GroupFormat.FormatType = FormatType.Numeric;
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.Visible = true;
            this.gridColumn2.VisibleIndex = 0x16;
            this.gridColumn5.Caption = "优惠金额";
            this.gridColumn5.DisplayFormat.FormatString = "c2";
            this.gridColumn5.DisplayFormat.FormatType = FormatType.Numeric;
            this.gridColumn5.FieldName = "RELIEVE_MONEY";
            this.gridColumn5.GroupFormat.FormatString = "c2";
            this.gridColumn5.GroupFormat.FormatType = FormatType.Numeric;
            this.gridColumn5.Name = "gridColumn5";
            this.gridColumn5.Visible = true;
            this.gridColumn5.VisibleIndex = 0x17;
            this.gridView1.GridControl = this.gridControl_BX;
            this.gridView1.Name = "gridView1";
            this.gridView2.GridControl = this.gridControl_BX;
            this.gridView2.Name = "gridView2";
            this.panFooter.CanvasColor = SystemColors.Control;
            this.panFooter.ColorSchemeStyle = eDotNetBarStyle.Office2007;
            this.panFooter.Controls.Add(this.lblSum);
            this.panFooter.Controls.Add(this.labelX14);
            this.panFooter.Controls.Add(this.labelX15);
            this.panFooter.Controls.Add(this.labelX13);
            this.panFooter.Controls.Add(this.labelX12);
            this.panFooter.Controls.Add(this.labelX11);
            this.panFooter.Controls.Add(this.labelX19);
            this.panFooter.Controls.Add(this.labelX17);
            this.panFooter.Controls.Add(this.labelX10);
            this.panFooter.Controls.Add(this.labelX18);
            this.panFooter.Controls.Add(this.labelX9);
            this.panFooter.Controls.Add(this.labelX16);
            this.panFooter.Controls.Add(this.labelX8);
            this.panFooter.Controls.Add(this.labelX7);
            this.panFooter.Dock = DockStyle.Bottom;
            this.panFooter.Location = new Point(3, 0x179);
            this.panFooter.Name = "panFooter";
            this.panFooter.Size = new Size(0x3a0, 0x49);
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
            this.lblSum.Font = new Font("宋体", 14f, FontStyle.Bold);
            this.lblSum.ForeColor = Color.Black;
            this.lblSum.Location = new Point(0x5b, 6);
            this.lblSum.Name = "lblSum";
            this.lblSum.Size = new Size(0x13, 0x15);
            this.lblSum.TabIndex = 7;
            this.lblSum.Text = "0";
            this.labelX14.AutoSize = true;
            this.labelX14.BackColor = Color.Transparent;
            this.labelX14.Font = new Font("宋体", 14f, FontStyle.Bold);
            this.labelX14.ForeColor = Color.Black;
            this.labelX14.Location = new Point(0x2eb, 40);
            this.labelX14.Name = "labelX14";
            this.labelX14.Size = new Size(0x56, 0x18);
            this.labelX14.TabIndex = 0x10;
            this.labelX14.Text = "总余额：";
            this.labelX15.AutoSize = true;
            this.labelX15.BackColor = Color.Transparent;
            this.labelX15.Font = new Font("宋体", 14f, FontStyle.Bold);
            this.labelX15.ForeColor = Color.Black;
            this.labelX15.Location = new Point(0x346, 40);
            this.labelX15.Name = "labelX15";
            this.labelX15.Size = new Size(0x13, 0x15);
            this.labelX15.TabIndex = 15;
            this.labelX15.Text = "0";
            this.labelX13.AutoSize = true;
            this.labelX13.BackColor = Color.Transparent;
            this.labelX13.Font = new Font("宋体", 14f, FontStyle.Bold);
            this.labelX13.ForeColor = Color.Black;
            this.labelX13.Location = new Point(3, 6);
            this.labelX13.Name = "labelX13";
            this.labelX13.Size = new Size(0x56, 0x18);
            this.labelX13.TabIndex = 14;
            this.labelX13.Text = "车辆数：";
            this.labelX12.AutoSize = true;
            this.labelX12.BackColor = Color.Transparent;
            this.labelX12.Font = new Font("宋体", 14f, FontStyle.Bold);
            this.labelX12.ForeColor = Color.Black;
            this.labelX12.Location = new Point(0x1ec, 40);
            this.labelX12.Name = "labelX12";
            this.labelX12.Size = new Size(0x56, 0x18);
            this.labelX12.TabIndex = 13;
            this.labelX12.Text = "总少收：";
            this.labelX11.AutoSize = true;
            this.labelX11.BackColor = Color.Transparent;
            this.labelX11.Font = new Font("宋体", 14f, FontStyle.Bold);
            this.labelX11.ForeColor = Color.Black;
            this.labelX11.Location = new Point(0xd0, 40);
            this.labelX11.Name = "labelX11";
            this.labelX11.Size = new Size(0x56, 0x18);
            this.labelX11.TabIndex = 12;
            this.labelX11.Text = "总已收：";
            this.labelX19.AutoSize = true;
            this.labelX19.BackColor = Color.Transparent;
            this.labelX19.Font = new Font("宋体", 14f, FontStyle.Bold);
            this.labelX19.ForeColor = Color.Black;
            this.labelX19.Location = new Point(0x2eb, 5);
            this.labelX19.Name = "labelX19";
            this.labelX19.Size = new Size(0x56, 0x18);
            this.labelX19.TabIndex = 11;
            this.labelX19.Text = "总优惠：";
            this.labelX17.AutoSize = true;
            this.labelX17.BackColor = Color.Transparent;
            this.labelX17.Font = new Font("宋体", 14f, FontStyle.Bold);
            this.labelX17.ForeColor = Color.Black;
            this.labelX17.Location = new Point(0x1ec, 5);
            this.labelX17.Name = "labelX17";
            this.labelX17.Size = new Size(0x56, 0x18);
            this.labelX17.TabIndex = 11;
            this.labelX17.Text = "总应收：";
            this.labelX10.AutoSize = true;
            this.labelX10.BackColor = Color.Transparent;
            this.labelX10.Font = new Font("宋体", 14f, FontStyle.Bold);
            this.labelX10.ForeColor = Color.Black;
            this.labelX10.Location = new Point(0xd0, 6);
            this.labelX10.Name = "labelX10";
            this.labelX10.Size = new Size(0x56, 0x18);
            this.labelX10.TabIndex = 11;
            this.labelX10.Text = "总费用：";
            this.labelX18.AutoSize = true;
            this.labelX18.BackColor = Color.Transparent;
            this.labelX18.Font = new Font("宋体", 14f, FontStyle.Bold);
            this.labelX18.ForeColor = Color.Black;
            this.labelX18.Location = new Point(0x346, 5);
            this.labelX18.Name = "labelX18";
            this.labelX18.Size = new Size(0x13, 0x15);
            this.labelX18.TabIndex = 8;
            this.labelX18.Text = "0";
            this.labelX9.AutoSize = true;
            this.labelX9.BackColor = Color.Transparent;
            this.labelX9.Font = new Font("宋体", 14f, FontStyle.Bold);
            this.labelX9.ForeColor = Color.Black;
            this.labelX9.Location = new Point(0x128, 40);
            this.labelX9.Name = "labelX9";
            this.labelX9.Size = new Size(0x13, 0x15);
            this.labelX9.TabIndex = 10;
            this.labelX9.Text = "0";
            this.labelX16.AutoSize = true;
            this.labelX16.BackColor = Color.Transparent;
            this.labelX16.Font = new Font("宋体", 14f, FontStyle.Bold);
            this.labelX16.ForeColor = Color.Black;
            this.labelX16.Location = new Point(0x247, 5);
            this.labelX16.Name = "labelX16";
            this.labelX16.Size = new Size(0x13, 0x15);
            this.labelX16.TabIndex = 8;
            this.labelX16.Text = "0";
            this.labelX8.AutoSize = true;
            this.labelX8.BackColor = Color.Transparent;
            this.labelX8.Font = new Font("宋体", 14f, FontStyle.Bold);
            this.labelX8.ForeColor = Color.Black;
            this.labelX8.Location = new Point(0x244, 40);
            this.labelX8.Name = "labelX8";
            this.labelX8.Size = new Size(0x13, 0x15);
            this.labelX8.TabIndex = 9;
            this.labelX8.Text = "0";
            this.labelX7.AutoSize = true;
            this.labelX7.BackColor = Color.Transparent;
            this.labelX7.Font = new Font("宋体", 14f, FontStyle.Bold);
            this.labelX7.ForeColor = Color.Black;
            this.labelX7.Location = new Point(0x128, 6);
            this.labelX7.Name = "labelX7";
            this.labelX7.Size = new Size(0x13, 0x15);
            this.labelX7.TabIndex = 8;
            this.labelX7.Text = "0";
            this.panelEx1.CanvasColor = SystemColors.Control;
            this.panelEx1.ColorSchemeStyle = eDotNetBarStyle.Office2007;
            this.panelEx1.Controls.Add(this.lblTitle);
            this.panelEx1.Dock = DockStyle.Top;
            this.panelEx1.Location = new Point(0, 0x27);
            this.panelEx1.Name = "panelEx1";
            this.panelEx1.Size = new Size(0x3a6, 0x24);
            this.panelEx1.Style.Alignment = StringAlignment.Center;
            this.panelEx1.Style.BackColor1.ColorSchemePart = eColorSchemePart.PanelBackground;
            this.panelEx1.Style.BackColor2.ColorSchemePart = eColorSchemePart.PanelBackground2;
            this.panelEx1.Style.Border = eBorderType.SingleLine;
            this.panelEx1.Style.BorderColor.ColorSchemePart = eColorSchemePart.PanelBorder;
            this.panelEx1.Style.ForeColor.ColorSchemePart = eColorSchemePart.PanelText;
            this.panelEx1.Style.GradientAngle = 90;
            this.panelEx1.TabIndex = 0x1b9;
            this.lblTitle.BackColor = Color.Transparent;
            this.lblTitle.Dock = DockStyle.Fill;
            this.lblTitle.Font = new Font("黑体", 21.75f, FontStyle.Bold);
            this.lblTitle.ForeColor = Color.Blue;
            this.lblTitle.Location = new Point(0, 0);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new Size(0x3a6, 0x24);
            this.lblTitle.TabIndex = 0x4a;
            this.lblTitle.Text = "单车维修日报表";
            this.lblTitle.TextAlignment = StringAlignment.Center;
            this.panelEx2.CanvasColor = SystemColors.Control;
            this.panelEx2.ColorSchemeStyle = eDotNetBarStyle.Office2007;
            this.panelEx2.Controls.Add(this.groupBox1);
            this.panelEx2.Dock = DockStyle.Fill;
            this.panelEx2.Location = new Point(0, 0x65);
            this.panelEx2.Name = "panelEx2";
            this.panelEx2.Size = new Size(0x3a6, 0x1c5);
            this.panelEx2.Style.Alignment = StringAlignment.Center;
            this.panelEx2.Style.BackColor1.ColorSchemePart = eColorSchemePart.PanelBackground;
            this.panelEx2.Style.BackColor2.ColorSchemePart = eColorSchemePart.PanelBackground2;
            this.panelEx2.Style.Border = eBorderType.SingleLine;
            this.panelEx2.Style.BorderColor.ColorSchemePart = eColorSchemePart.PanelBorder;
            this.panelEx2.Style.ForeColor.ColorSchemePart = eColorSchemePart.PanelText;
            this.panelEx2.Style.GradientAngle = 90;
            this.panelEx2.TabIndex = 0x1ba;
            base.AutoScaleDimensions = new SizeF(6f, 12f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new Size(0x3a6, 0x22a);
            base.Controls.Add(this.panelEx2);
            base.Controls.Add(this.cmdQuery);
            base.Controls.Add(this.txtQueryBuyPlan);
            base.Controls.Add(this.exPanQuery);
            base.Controls.Add(this.panelEx1);
            base.Controls.Add(this.toolStrip2);
            base.Name = "One_Car";
            this.Text = "单车维修日报表";
            base.Load += new EventHandler(this.One_Car_Load);
            this.toolStrip2.ResumeLayout(false);
            this.toolStrip2.PerformLayout();
            this.exPanQuery.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.radioGroup_type.Properties.EndInit();
            this.conDate_Start.Properties.VistaTimeProperties.EndInit();
            this.conDate_Start.Properties.EndInit();
            this.dateTime_end.Properties.VistaTimeProperties.EndInit();
            this.dateTime_end.Properties.EndInit();
            this.groupBox1.ResumeLayout(false);
            this.gridControl_BX.EndInit();
            this.bsVehicleModel_BXD.EndInit();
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
            this.gridView_Car.EndInit();
            this.gridView1.EndInit();
            this.gridView2.EndInit();
            this.panFooter.ResumeLayout(false);
            this.panFooter.PerformLayout();
            this.panelEx1.ResumeLayout(false);
            this.panelEx2.ResumeLayout(false);
            base.ResumeLayout(false);
            base.PerformLayout();
        }

        private void look_chexing_EditValueChanged(object sender, EventArgs e)
        {
            this.Query();
        }

        private void look_NUMBER_PLATE_EditValueChanged(object sender, EventArgs e)
        {
            this.Query();
        }

        private void lookUpEdit_Peoper_EditValueChanged(object sender, EventArgs e)
        {
            this.Query();
        }

        private void One_Car_Load(object sender, EventArgs e)
        {
            // Default dates are set first, while their change events are still unwired, so no
            // query runs for them.
            this.Start_State();
            // Setting the radio value fires `EditValueChanged`, which `Start_State` has just wired
            // to `Query`. This produces the report's first load.
            this.radioGroup_type.EditValue = "－全部－";
        }

        private void Query()
        {
            // Non-string radio values, including null, keep the `－全部－` default.
            string paymentType = "－全部－";
            if (this.radioGroup_type.EditValue is string)
            {
                paymentType = this.radioGroup_type.EditValue.ToString();
            }
            string startDate = "";
            string endDate = "";
            // A cleared start date means no lower bound. The literal 1900-1-1 is sent in place of
            // a date.
            if (this.conDate_Start.EditValue == null)
            {
                startDate = "1900-1-1";
            }
            else
            {
                startDate = this.conDate_Start.Text;
            }
            if (this.dateTime_end.EditValue == null)
            {
                // A cleared end date means up to the current moment. Dates are sent as the
                // editors' display text, not as `DateTime` values.
                endDate = DateTime.Now.ToString();
            }
            else
            {
                endDate = this.dateTime_end.Text;
            }
            // The range is checked only when both ends are set. For example, a start of 2-1 with
            // an end of 1-1 shows the message and keeps the previous result.
            if ((this.conDate_Start.EditValue != null) && (this.dateTime_end.EditValue != null))
            {
                if (Convert.ToDateTime(this.conDate_Start.EditValue) > Convert.ToDateTime(this.dateTime_end.EditValue))
                {
                    MsgBox.Show("起始时间不能大于结束时间！");
                    return;
                }
            }
            string serviceAdviser = "";
            string repairProperty = "";
            string settlementClerk = "";
            // A filter is used only when an item is selected. Free text that matches no item is
            // sent as an empty string.
            serviceAdviser = (this.comboBoxEx1.SelectedItem == null) ? "" : this.comboBoxEx1.Text;
            repairProperty = (this.comboBoxEx2.SelectedItem == null) ? "" : this.comboBoxEx2.Text;
            settlementClerk = (this.comboBoxEx3.SelectedItem == null) ? "" : this.comboBoxEx3.Text;
            string caption = "";
            string fieldName = "";
            GridColumn col = null;
            try
            {
                // Arguments are positional and must stay in the order `sp_One_Car` expects. That
                // order is station, the text boxes for repair number, plate, model and company,
                // settlement clerk, date basis, start, end, repair property, service adviser, and
                // payment type.
                this.BARGAIN_LISHI = GLOBAL.s_CurrentDBA.ExecuteQueryTable("sp_One_Car", new object[] { GLOBAL.s_CurrentUserSession.RepairStationID, this.textBoxX3.Text, this.textBoxX1.Text, this.textBoxX2.Text, this.textBoxX4.Text, settlementClerk, (this.Stock_Count.SelectedItem).ToString(), startDate, endDate, repairProperty, serviceAdviser, paymentType });
                if (this.BARGAIN_LISHI != null)
                {
                    foreach (DataColumn resultColumn in this.BARGAIN_LISHI.Columns)
                    {
                        // A result column whose name starts with `$` becomes an extra money
                        // column. For example, `$X` is shown with caption `X` and bound to field
                        // `$X`.
                        if (resultColumn.ColumnName.Substring(0, 1) == "$")
                        {
                            caption = resultColumn.ColumnName.Substring(1, resultColumn.ColumnName.Length - 1);
                            fieldName = resultColumn.ColumnName;
                            int captionCount = 0;
                            foreach (GridColumn existingColumn in this.gridView_BX.Columns)
                            {
                                if (existingColumn.Caption == caption)
                                {
                                    captionCount++;
                                }
                            }
                            // The column is added only when no existing column already uses that
                            // caption. This stops repeated queries from stacking duplicate
                            // columns.
                            if (captionCount == 0)
                            {
                                col = new GridColumn();
                                col.Caption = caption;
                                col.FieldName = fieldName;
                                col.Visible = true;
                                // New columns are placed at visible position 15 with a summed `c2`
                                // footer, the same treatment as the fixed money columns.
                                col.VisibleIndex = 15;
                                col.Width = 90;
                                col.Tag = "0";
                                col.DisplayFormat.FormatString = "c2";
                                col.DisplayFormat.FormatType = FormatType.Numeric;
                                col.SummaryItem.DisplayFormat = "{0:c2}";
                                col.SummaryItem.FieldName = fieldName;
                                col.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                                col.OptionsColumn.AllowEdit = false;
                                this.gridView_BX.Columns.Add(col);
                            }
                        }
                    }
                    // Binding happens before the totals are computed. If a value fails to parse
                    // below, the grid shows the new rows but the footer keeps the previous totals.
                    this.bsVehicleModel_BXD.DataSource = this.BARGAIN_LISHI;
                    decimal sumMoney = 0M;
                    decimal yingShou = 0M;
                    decimal youHui = 0M;
                    decimal shouKuan = 0M;
                    decimal youHuiMoney = 0M;
                    decimal yuE = 0;
                    foreach (DataRow row in this.BARGAIN_LISHI.Rows)
                    {
                        // Each value is rounded to two places before it is added. `decimal.Round`
                        // rounds halves to even, so 10.005 gives 10.00 and 10.015 gives 10.02.
                        if (row["Sum_Money"] != null)
                        {
                            sumMoney += decimal.Round(decimal.Parse(row["Sum_Money"].ToString()), 2);
                        }
                        if (row["YingShou"] != null)
                        {
                            yingShou += decimal.Round(decimal.Parse(row["YingShou"].ToString()), 2);
                        }
                        if (row["YouHui"] != null)
                        {
                            youHui += decimal.Round(decimal.Parse(row["YouHui"].ToString()), 2);
                        }
                        if (row["ShouKuan_MONEY"] != null)
                        {
                            shouKuan += decimal.Round(decimal.Parse(row["ShouKuan_MONEY"].ToString()), 2);
                        }
                        if (row["YouHui_MONEY"] != null)
                        {
                            youHuiMoney += decimal.Round(decimal.Parse(row["YouHui_MONEY"].ToString()), 2);
                        }
                        if (row["yu_e"] != null)
                        {
                            yuE += decimal.Round(decimal.Parse(row["yu_e"].ToString()), 2);
                        }
                    }
                    // The vehicle count is the number of result rows, followed by the unit `辆`.
                    // The other labels show two-decimal amounts followed by `元`.
                    this.lblSum.Text = this.BARGAIN_LISHI.Rows.Count.ToString() + "辆";
                    this.labelX7.Text = sumMoney.ToString("f2") + "元";
                    this.labelX16.Text = yingShou.ToString("f2") + "元";
                    // Here this label shows total fees minus total receivable. For example,
                    // 1200.00 minus 1000.00 shows `200.00元`.
                    this.labelX18.Text = string.Format("{0:F2}元", sumMoney - yingShou);
                    this.labelX9.Text = shouKuan.ToString("f2") + "元";
                    this.labelX8.Text = youHuiMoney.ToString("f2") + "元";
                    // Outstanding balance is receivable minus received minus under-collected. For
                    // example, 1000 − 700 − 50 gives `250.00元`.
                    this.labelX15.Text = string.Format("{0:F2}", (yingShou - shouKuan) - youHuiMoney) + "元";
                }
            }
            catch (Exception exception)
            {
                // Any failure, such as a database error or an unparsable amount, is only logged
                // with the form title. The user sees no message.
                Log.WriteLog("汇总数据错误" + this.Text + "    " + exception.Message, LogType.ERROR);
            }
        }

        /// <summary>
        /// Keyword search. It uses only `txtQueryBuyPlan` and the date range, ignores the advanced
        /// filters, and otherwise follows the same column and total steps as `Query`.
        /// </summary>
        private void Query1()
        {
            string caption = "";
            string fieldName = "";
            GridColumn col = null;
            try
            {
                string startDate = "";
                string endDate = "";
                if (this.conDate_Start.EditValue == null)
                {
                    startDate = "1900-1-1";
                }
                else
                {
                    startDate = this.conDate_Start.Text;
                }
                if (this.dateTime_end.EditValue == null)
                {
                    endDate = DateTime.Now.ToString();
                }
                else
                {
                    endDate = this.dateTime_end.Text;
                }
                if ((this.conDate_Start.EditValue != null) && (this.dateTime_end.EditValue != null))
                {
                    if (Convert.ToDateTime(this.conDate_Start.EditValue) > Convert.ToDateTime(this.dateTime_end.EditValue))
                    {
                        MsgBox.Show("起始时间不能大于结束时间！");
                        return;
                    }
                }
                // The keyword is trimmed, so surrounding spaces do not change the search.
                // `sp_One_Car_MH` takes station, keyword, start and end in that order.
                this.BARGAIN_LISHI = GLOBAL.s_CurrentDBA.ExecuteQueryTable("sp_One_Car_MH", new object[] { GLOBAL.s_CurrentUserSession.RepairStationID, this.txtQueryBuyPlan.Text.Trim(), startDate, endDate });
                if (this.BARGAIN_LISHI != null)
                {
                    // Same `$`-column handling as `Query`, checked by caption against
                    // `gridView_BX`, so both query paths share the added columns.
                    foreach (DataColumn resultColumn in this.BARGAIN_LISHI.Columns)
                    {
                        if (resultColumn.ColumnName.Substring(0, 1) == "$")
                        {
                            caption = resultColumn.ColumnName.Substring(1, resultColumn.ColumnName.Length - 1);
                            fieldName = resultColumn.ColumnName;
                            int captionCount = 0;
                            foreach (GridColumn existingColumn in this.gridView_BX.Columns)
                            {
                                if (existingColumn.Caption == caption)
                                {
                                    captionCount++;
                                }
                            }
                            if (captionCount == 0)
                            {
                                col = new GridColumn();
                                col.Caption = caption;
                                col.FieldName = fieldName;
                                col.Visible = true;
                                col.VisibleIndex = 15;
                                col.Width = 90;
                                col.Tag = "0";
                                col.DisplayFormat.FormatString = "c2";
                                col.DisplayFormat.FormatType = FormatType.Numeric;
                                col.SummaryItem.DisplayFormat = "{0:c2}";
                                col.SummaryItem.FieldName = fieldName;
                                col.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                                col.OptionsColumn.AllowEdit = false;
                                this.gridView_BX.Columns.Add(col);
                            }
                        }
                    }
                    this.bsVehicleModel_BXD.DataSource = this.BARGAIN_LISHI;
                    decimal sumMoney = 0M;
                    decimal yingShou = 0M;
                    decimal youHui = 0M;
                    decimal shouKuan = 0M;
                    decimal youHuiMoney = 0M;
                    decimal yuE = 0;
                    foreach (DataRow row in this.BARGAIN_LISHI.Rows)
                    {
                        if (row["Sum_Money"] != null)
                        {
                            sumMoney += decimal.Round(decimal.Parse(row["Sum_Money"].ToString()), 2);
                        }
                        if (row["YingShou"] != null)
                        {
                            yingShou += decimal.Round(decimal.Parse(row["YingShou"].ToString()), 2);
                        }
                        if (row["YouHui"] != null)
                        {
                            youHui += decimal.Round(decimal.Parse(row["YouHui"].ToString()), 2);
                        }
                        if (row["ShouKuan_MONEY"] != null)
                        {
                            shouKuan += decimal.Round(decimal.Parse(row["ShouKuan_MONEY"].ToString()), 2);
                        }
                        if (row["YouHui_MONEY"] != null)
                        {
                            youHuiMoney += decimal.Round(decimal.Parse(row["YouHui_MONEY"].ToString()), 2);
                        }
                        if (row["yu_e"] != null)
                        {
                            yuE += decimal.Round(decimal.Parse(row["yu_e"].ToString()), 2);
                        }
                    }
                    this.lblSum.Text = this.BARGAIN_LISHI.Rows.Count.ToString() + "辆";
                    this.labelX7.Text = sumMoney.ToString("f2") + "元";
                    this.labelX16.Text = yingShou.ToString("f2") + "元";
                    // Unlike `Query`, this label shows the summed `YouHui` column rather than a
                    // difference of totals.
                    this.labelX18.Text = youHui.ToString("f2") + "元";
                    this.labelX9.Text = shouKuan.ToString("f2") + "元";
                    this.labelX8.Text = youHuiMoney.ToString("f2") + "元";
                    this.labelX15.Text = string.Format("{0:F2}", (yingShou - shouKuan) - youHuiMoney) + "元";
                }
            }
            catch (Exception exception)
            {
                Log.WriteLog("汇总数据错误" + this.Text + "    " + exception.Message, LogType.ERROR);
            }
        }

        /// <summary>
        /// Pressing Enter in any of the listed editor types moves to the next control, as Tab
        /// would. Returning true consumes the key, so Enter does not reach default buttons.
        /// </summary>
        protected override bool ProcessDialogKey(Keys aKey)
        {
            if ((aKey == Keys.Return) && ((this.ActiveControl is TextBox) || (this.ActiveControl is TextBoxX) || (this.ActiveControl is MonthCalendar) || (this.ActiveControl is LookUpEdit) || (this.ActiveControl is CalcEdit) || (this.ActiveControl is SpinEdit) || (this.ActiveControl is ComboBoxEx) || (this.ActiveControl is RadioButton) || (this.ActiveControl is DateEdit)))
            {
                // The form takes focus before the Tab is queued, and the queued Tab then moves
                // focus on.
                base.Focus();
                SendKeys.Send("{TAB}");
                return true;
            }
            return base.ProcessDialogKey(aKey);
        }

        /// <summary>
        /// Disposes the designer container, including the binding source, before the base form
        /// cleanup.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void radioGroup_type_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.Query();
        }

        private void STORING_buyer_EditValueChanged(object sender, EventArgs e)
        {
            this.Query();
        }

        private void Start_State()
        {
            // Defaults to the past month, ending today. Both values are set as text in the short
            // date format.
            this.conDate_Start.Text = DateTime.Now.AddMonths(-1).ToShortDateString();
            this.dateTime_end.Text = DateTime.Now.ToShortDateString();
            // These handlers are attached only after the defaults above are set. Any later date or
            // payment change then reruns `Query`.
            this.conDate_Start.EditValueChanged += new EventHandler(this.buttonX1_Click);
            this.dateTime_end.EditValueChanged += new EventHandler(this.buttonX1_Click);
            this.radioGroup_type.EditValueChanged += new EventHandler(this.buttonX1_Click);
        }

        private void Stock_Count_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.Query();
        }

        private void textBox_NAME_EditValueChanged(object sender, EventArgs e)
        {
            this.Query();
        }

        private void textBoxX1_TextChanged(object sender, EventArgs e)
        {
            this.Query();
        }

        private void textBoxX2_TextChanged(object sender, EventArgs e)
        {
            this.Query();
        }

        private void textBoxX3_TextChanged(object sender, EventArgs e)
        {
            this.Query();
        }

        private void textBoxX4_TextChanged(object sender, EventArgs e)
        {
            this.Query();
        }

        private void textBoxX5_TextChanged(object sender, EventArgs e)
        {
            this.Query();
        }

        private void toolStripButton1_Click(object sender, EventArgs e)
        {
            // Refresh repeats whichever search mode is showing. It uses the keyword query when the
            // quick-search box is visible, and the filtered query otherwise.
            if (this.txtQueryBuyPlan.Visible)
            {
                this.Query1();
            }
            else if (!this.txtQueryBuyPlan.Visible)
            {
                this.Query();
            }
        }

        private void toolStripButton3_Click(object sender, EventArgs e)
        {
            // Prints the grid and logs the action. If a date is cleared, the format call on a null
            // `EditValue` leaves that end of the printed range blank.
            LogCommon.PrintReportLog("单车维修日报表", this.Text, this.gridControl_BX, "时间范围:" + string.Format("{0:yyyy年MM月dd日}", this.conDate_Start.EditValue) + "到" + string.Format("{0:yyyy年MM月dd日}", this.dateTime_end.EditValue), "打印", LogTypeBLL.报表统计分析, "时间：" + DateTime.Now.ToString() + " 操作员:" + GLOBAL.s_CurrentUserSession.UserName + " 打印单车维修日报表");
        }

        private void toolStripButton4_Click(object sender, EventArgs e)
        {
            // Acts only when the focused row is a data row. A group row or an empty grid does
            // nothing.
            if (this.gridView_BX.GetRow(this.gridView_BX.FocusedRowHandle) is DataRowView)
            {
                // `VEHICLE_ID` is not a grid column, so it must be present in the query result.
                // The history dialog is modal.
                new Car_History { Car_No = ((DataRowView) this.gridView_BX.GetRow(this.gridView_BX.FocusedRowHandle))["VEHICLE_ID"].ToString() }.ShowDialog();
            }
        }

        private void toolStripButton9_Click(object sender, EventArgs e)
        {
            // Exports the grid's current contents and logs the operator and time.
            LogCommon.PrintReportLog("单车维修日报表", this.gridControl_BX, "导出", LogTypeBLL.报表统计分析, "时间：" + DateTime.Now.ToString() + " 操作员:" + GLOBAL.s_CurrentUserSession.UserName + " 导出单车维修日报表");
        }

        private void toolStripButton_close_Click(object sender, EventArgs e)
        {
            base.Close();
        }

        private void txtQueryBuyPlan_TextChanged(object sender, EventArgs e)
        {
            // Runs the keyword query on every edit, including when the text is cleared.
            this.Query1();
        }
    }
}
