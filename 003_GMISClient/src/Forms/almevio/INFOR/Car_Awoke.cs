/*
 * Shows vehicle message records for the current repair station in a DevExpress grid, filtered by
 * the category string given through CorpNO_type, and opens a single or bulk SMS dialog for them.
 * The Load handler fills the state combo, seeds a date range and runs Query, which asks
 * sp_BX_baoyang for unhandled records only; the query button instead calls sp_BX_baoyang1 with the
 * chosen state and date range. Both paths store the result in BARGAIN_LISHI, normalise message
 * line breaks, bind the table to the grid and refresh the record count. After either SMS dialog
 * closes, Query reloads the list and the form closes itself once no rows remain.
 */
namespace GMIS_Client.Forms.almevio.INFOR
{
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
    using GMIS_Client.Classes.BL.Alvivik;
    using GMIS_Client.Properties;
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Windows.Forms;

    public class Car_Awoke : XtraForm
    {
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn19;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn20;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn23;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn24;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn25;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn26;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn27;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn5;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn6;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn7;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn8;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn28;
        private GridControl gridControl_YJCL;
        private GridView gridView_xinxi;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.GroupBox groupBox3;
        private PanelEx panelEx1;
        private ToolStrip toolStrip2;
        private ToolStripButton toolStripButton1;
        private ToolStripButton toolStripButton2;
        private ToolStripButton toolStripButton3;
        private ToolStripButton toolStripButton_close;
        private ToolStripSeparator toolStripSeparator5;
        private ToolStripSeparator toolStripSeparator_baioqian;
        private ButtonX buttonX2;
        private ComboBoxEx comboBox_State;
        private LabelX lblSum;
        private LabelX lblTitle;
        private LabelX labelX1;
        private LabelX labelX3;
        private LabelX labelX4;
        private DateEdit dateTime_end;
        private DateEdit conDate_Start;
        private IContainer components = null;
        /// <summary>
        /// Latest query result, shared by both query paths, the bulk-send check and the post-dialog
        /// reload; null until a query returns a table.
        /// </summary>
        private DataTable BARGAIN_LISHI = null;
        /// <summary>
        /// Category text read on Load as the window title, group caption and title label, and
        /// passed to both stored procedures, so it must be set before the form is shown.
        /// </summary>
        private string corpNO_type;
        private RepositoryItemButtonEdit NO_chuli;
        private GroupPanel panFooter;
        private RepositoryItemMemoExEdit repositoryItemMemoExEdit1;
        private string state_deal;

        public Car_Awoke()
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

        private void buttonX2_Click(object sender, EventArgs e)
        {
            // Handled records are not messaged, so the SMS buttons are disabled and the button
            // column is hidden; choosing unhandled re-enables the buttons.
            if (this.comboBox_State.Text == "已处理")
            {
                this.gridColumn25.Visible = false;
                this.toolStripButton1.Enabled = false;
                this.toolStripButton2.Enabled = false;
            }
            else if (this.comboBox_State.Text == "未处理")
            {
                this.toolStripButton1.Enabled = true;
                this.toolStripButton2.Enabled = true;
            }
            try
            {
                string startDate = "";
                string endDate = "";
                // An empty start falls back to 1900-1-1 and an empty end to the current time. The
                // start is sent as yyyy-MM-dd, while the end uses the default DateTime string and
                // so may include a time part.
                if (this.conDate_Start.EditValue == null)
                {
                    startDate = "1900-1-1";
                }
                else
                {
                    startDate = this.conDate_Start.DateTime.ToString("yyyy-MM-dd");
                }
                if (this.dateTime_end.EditValue == null)
                {
                    endDate = DateTime.Now.ToString();
                }
                else
                {
                    endDate = this.dateTime_end.EditValue.ToString();
                }
                // The order check runs only when both dates are set. A start on the 10th with an
                // end on the 5th shows a message and returns without querying.
                if ((this.conDate_Start.EditValue != null) && (this.dateTime_end.EditValue != null))
                {
                    if (Convert.ToDateTime(this.conDate_Start.EditValue) > Convert.ToDateTime(this.dateTime_end.EditValue))
                    {
                        MsgBox.Show("起始时间不能大于结束时间！");
                        return;
                    }
                }
                // Parameter order is station ID, an empty string, category, state text, start,
                // end, user ID.
                this.BARGAIN_LISHI = GLOBAL.s_CurrentDBA.ExecuteQueryTable("sp_BX_baoyang1", new object[] { GLOBAL.s_CurrentUserSession.RepairStationID, "", this.corpNO_type, this.comboBox_State.Text, startDate, endDate, GLOBAL.s_CurrentUserSession.UserID });
                // On a null result the grid and count keep their previous contents.
                if (this.BARGAIN_LISHI != null)
                {
                    foreach (DataRow row in this.BARGAIN_LISHI.Rows)
                    {
                        if (row["msgcontent"] != null)
                        {
                            // CRLF is first collapsed to LF and every LF is then expanded, so
                            // mixed endings come out as CRLF without doubling. "a\r\nb\nc" becomes
                            // "a\nb\nc", then "a\r\nb\r\nc". A DBNull value is not null, so it is
                            // written back as an empty string.
                            row["msgcontent"] = row["msgcontent"].ToString().Replace("\r\n", "\n").Replace("\n", "\r\n");
                        }
                    }
                    this.gridControl_YJCL.DataSource = this.BARGAIN_LISHI;
                    this.lblSum.Text = "记录数： " + this.BARGAIN_LISHI.Rows.Count.ToString();
                }
            }
            catch
            {
                // Any exception in the block, including date conversion, ends here with one
                // generic message and leaves the grid unchanged.
                MsgBox.Show("查询失败！");
            }
        }

        private void Car_Bao_Awoke_Load(object sender, EventArgs e)
        {
            this.Text = this.corpNO_type;
            this.groupBox1.Text = this.corpNO_type + "信息";
            this.lblTitle.Text = this.corpNO_type;
            if (this.state_deal == "已处理")
            {
                this.gridColumn25.Visible = false;
                this.toolStripButton2.Enabled = false;
                this.toolStripButton1.Enabled = false;
            }
            this.comboBox_State.Items.Clear();
            this.comboBox_State.Items.Add("未处理");
            this.comboBox_State.Items.Add("已处理");
            // Index 0 selects unhandled, matching the state that Query always uses.
            this.comboBox_State.SelectedIndex = 0;
            // The dates are set one month back and one month ahead for a later search; the initial
            // Query ignores them and lists every unhandled record.
            this.conDate_Start.Text = DateTime.Now.AddMonths(-1).ToShortDateString();
            this.dateTime_end.Text = DateTime.Now.AddMonths(1).ToShortDateString();
            this.Start_State();
        }

        /// <summary>
        /// Builds the layout. A double-click on the grid goes to the single-SMS handler for the
        /// focused row. gridColumn25 has no field binding and carries the NO_chuli button editor.
        /// gridColumn1 holds MsgId but is not visible.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(Car_Awoke));
            this.gridControl_YJCL = new GridControl();
            this.gridView_xinxi = new GridView();
            this.gridColumn1 = new GridColumn();
            this.gridColumn2 = new GridColumn();
            this.gridColumn3 = new GridColumn();
            this.gridColumn4 = new GridColumn();
            this.gridColumn5 = new GridColumn();
            this.gridColumn6 = new GridColumn();
            this.gridColumn19 = new GridColumn();
            this.gridColumn20 = new GridColumn();
            this.gridColumn7 = new GridColumn();
            this.gridColumn23 = new GridColumn();
            this.gridColumn24 = new GridColumn();
            this.gridColumn28 = new GridColumn();
            this.gridColumn26 = new GridColumn();
            this.gridColumn27 = new GridColumn();
            this.repositoryItemMemoExEdit1 = new RepositoryItemMemoExEdit();
            this.gridColumn8 = new GridColumn();
            this.gridColumn25 = new GridColumn();
            this.NO_chuli = new RepositoryItemButtonEdit();
            this.toolStrip2 = new ToolStrip();
            this.toolStripButton2 = new ToolStripButton();
            this.toolStripButton1 = new ToolStripButton();
            this.toolStripSeparator_baioqian = new ToolStripSeparator();
            this.toolStripButton3 = new ToolStripButton();
            this.toolStripSeparator5 = new ToolStripSeparator();
            this.toolStripButton_close = new ToolStripButton();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.panFooter = new GroupPanel();
            this.lblSum = new LabelX();
            this.panelEx1 = new PanelEx();
            this.lblTitle = new LabelX();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.comboBox_State = new ComboBoxEx();
            this.labelX1 = new LabelX();
            this.dateTime_end = new DateEdit();
            this.conDate_Start = new DateEdit();
            this.labelX3 = new LabelX();
            this.labelX4 = new LabelX();
            this.buttonX2 = new ButtonX();
            this.gridControl_YJCL.BeginInit();
            this.gridView_xinxi.BeginInit();
            this.repositoryItemMemoExEdit1.BeginInit();
            this.NO_chuli.BeginInit();
            this.toolStrip2.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.panFooter.SuspendLayout();
            this.panelEx1.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.dateTime_end.Properties.VistaTimeProperties.BeginInit();
            this.dateTime_end.Properties.BeginInit();
            this.conDate_Start.Properties.VistaTimeProperties.BeginInit();
            this.conDate_Start.Properties.BeginInit();
            base.SuspendLayout();
            this.gridControl_YJCL.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl_YJCL.EmbeddedNavigator.Name = "";
            this.gridControl_YJCL.Location = new System.Drawing.Point(3, 19);
            this.gridControl_YJCL.MainView = this.gridView_xinxi;
            this.gridControl_YJCL.Name = "gridControl_YJCL";
            this.gridControl_YJCL.RepositoryItems.AddRange(new RepositoryItem[] { this.NO_chuli, this.repositoryItemMemoExEdit1 });
            this.gridControl_YJCL.Size = new Size(775, 320);
            this.gridControl_YJCL.TabIndex = 216;
            this.gridControl_YJCL.ViewCollection.AddRange(new BaseView[] { this.gridView_xinxi });
            this.gridView_xinxi.BestFitMaxRowCount = 0;
            this.gridView_xinxi.Columns.AddRange(new GridColumn[] { this.gridColumn1, this.gridColumn2, this.gridColumn3, this.gridColumn4, this.gridColumn5, this.gridColumn6, this.gridColumn19, this.gridColumn20, this.gridColumn7, this.gridColumn23, this.gridColumn24, this.gridColumn26, this.gridColumn27, this.gridColumn8, this.gridColumn28, this.gridColumn25 });
            this.gridView_xinxi.GridControl = this.gridControl_YJCL;
            this.gridView_xinxi.IndicatorWidth = 30;
            this.gridView_xinxi.Name = "gridView_xinxi";
            this.gridView_xinxi.OptionsNavigation.EnterMoveNextColumn = true;
            this.gridView_xinxi.OptionsView.NewItemRowPosition = NewItemRowPosition.Bottom;
            this.gridView_xinxi.OptionsView.ShowGroupPanel = false;
            this.gridView_xinxi.DoubleClick += new EventHandler(this.toolStripButton2_Click);
            this.gridColumn1.Caption = "gridColumn1";
            this.gridColumn1.FieldName = "MsgId";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.OptionsColumn.AllowEdit = false;
            this.gridColumn2.Caption = "车牌号";
            this.gridColumn2.FieldName = "VEHICLE_NUMBER_PLATE";
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.OptionsColumn.AllowEdit = false;
            this.gridColumn2.Visible = true;
            this.gridColumn2.VisibleIndex = 0;
            this.gridColumn2.Width = 76;
            this.gridColumn3.Caption = "发动机号";
            this.gridColumn3.FieldName = "VEHICLE_ENGINE_NUM";
            this.gridColumn3.Name = "gridColumn3";
            this.gridColumn3.OptionsColumn.AllowEdit = false;
            this.gridColumn4.Caption = "VIN 号";
            this.gridColumn4.FieldName = "VEHICLE_VIN";
            this.gridColumn4.Name = "gridColumn4";
            this.gridColumn4.OptionsColumn.AllowEdit = false;
            this.gridColumn4.Width = 130;
            this.gridColumn5.Caption = "底盘号";
            this.gridColumn5.FieldName = "VEHICLE_CHASSIS";
            this.gridColumn5.Name = "gridColumn5";
            this.gridColumn5.OptionsColumn.AllowEdit = false;
            this.gridColumn5.Width = 132;
            this.gridColumn6.Caption = "购买日期";
            this.gridColumn6.FieldName = "VEHICLE_BUY_DATE";
            this.gridColumn6.Name = "gridColumn6";
            this.gridColumn6.OptionsColumn.AllowEdit = false;
            this.gridColumn6.Visible = true;
            this.gridColumn6.VisibleIndex = 1;
            this.gridColumn6.Width = 76;
            this.gridColumn19.Caption = "台次";
            this.gridColumn19.FieldName = "BX_cishu";
            this.gridColumn19.Name = "gridColumn19";
            this.gridColumn19.OptionsColumn.AllowEdit = false;
            this.gridColumn19.Visible = true;
            this.gridColumn19.VisibleIndex = 2;
            this.gridColumn19.Width = 50;
            this.gridColumn20.Caption = "最近维修时间";
            this.gridColumn20.FieldName = "zuijin_Time";
            this.gridColumn20.Name = "gridColumn20";
            this.gridColumn20.OptionsColumn.AllowEdit = false;
            this.gridColumn20.Visible = true;
            this.gridColumn20.VisibleIndex = 3;
            this.gridColumn20.Width = 104;
            this.gridColumn7.Caption = "到期日期";
            this.gridColumn7.DisplayFormat.FormatString = "yyyy-MM-dd";
            this.gridColumn7.DisplayFormat.FormatType = FormatType.DateTime;
            this.gridColumn7.FieldName = "MaturityDateTime";
            this.gridColumn7.Name = "gridColumn7";
            this.gridColumn7.OptionsColumn.AllowEdit = false;
            this.gridColumn7.Visible = true;
            this.gridColumn7.VisibleIndex = 4;
            this.gridColumn7.Width = 88;
            this.gridColumn23.Caption = "联系人";
            this.gridColumn23.FieldName = "LINKMAN_NAME";
            this.gridColumn23.Name = "gridColumn23";
            this.gridColumn23.OptionsColumn.AllowEdit = false;
            this.gridColumn24.Caption = "联系电话";
            this.gridColumn24.FieldName = "LINKMAN_PHONE";
            this.gridColumn24.Name = "gridColumn24";
            this.gridColumn24.OptionsColumn.AllowEdit = false;
            this.gridColumn24.Width = 109;
            this.gridColumn26.Caption = "消息类型";
            this.gridColumn26.FieldName = "OprateType";
            this.gridColumn26.Name = "gridColumn26";
            this.gridColumn26.OptionsColumn.AllowEdit = false;
            this.gridColumn27.Caption = "消息内容";
            this.gridColumn27.ColumnEdit = this.repositoryItemMemoExEdit1;
            this.gridColumn27.FieldName = "MsgContent";
            this.gridColumn27.Name = "gridColumn27";
            this.gridColumn27.OptionsColumn.ReadOnly = true;
            this.gridColumn27.Visible = true;
            this.gridColumn27.VisibleIndex = 5;
            this.gridColumn27.Width = 136;
            this.repositoryItemMemoExEdit1.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            this.repositoryItemMemoExEdit1.Name = "repositoryItemMemoExEdit1";
            this.repositoryItemMemoExEdit1.ReadOnly = true;
            this.gridColumn8.Caption = "消息产生日期";
            this.gridColumn8.FieldName = "MsgCrTime";
            this.gridColumn8.Name = "gridColumn8";
            this.gridColumn8.OptionsColumn.AllowEdit = false;
            this.gridColumn8.Visible = true;
            this.gridColumn8.VisibleIndex = 6;
            this.gridColumn8.Width = 94;
            this.gridColumn28.Caption = "消息有效时间";
            this.gridColumn28.DisplayFormat.FormatString = "yyyy-MM-dd HH:mm";
            this.gridColumn28.DisplayFormat.FormatType = FormatType.DateTime;
            this.gridColumn28.FieldName = "EffectiveDateTime";
            this.gridColumn28.Name = "gridColumn28";
            this.gridColumn28.OptionsColumn.AllowEdit = false;
            this.gridColumn28.Visible = true;
            this.gridColumn28.VisibleIndex = 7;
            this.gridColumn28.Width = 117;
            this.gridColumn25.ColumnEdit = this.NO_chuli;
            this.gridColumn25.Name = "gridColumn25";
            this.gridColumn25.Width = 63;
            this.NO_chuli.AutoHeight = false;
            this.NO_chuli.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Glyph, "不再提示", -1, true, true, false, HorzAlignment.Near, null) });
            this.NO_chuli.Name = "NO_chuli";
            this.NO_chuli.TextEditStyle = TextEditStyles.DisableTextEditor;
            this.NO_chuli.ButtonClick += new ButtonPressedEventHandler(this.NO_chuli_ButtonClick);
            this.toolStrip2.BackColor = System.Drawing.Color.Transparent;
            this.toolStrip2.CanOverflow = false;
            this.toolStrip2.Font = new System.Drawing.Font("Tahoma", 10f);
            this.toolStrip2.ImageScalingSize = new Size(32, 32);
            this.toolStrip2.Items.AddRange(new ToolStripItem[] { this.toolStripButton2, this.toolStripButton1, this.toolStripSeparator_baioqian, this.toolStripButton3, this.toolStripSeparator5, this.toolStripButton_close });
            this.toolStrip2.Location = new System.Drawing.Point(0, 0);
            this.toolStrip2.Name = "toolStrip2";
            this.toolStrip2.Size = new Size(781, 39);
            this.toolStrip2.TabIndex = 0x1be;
            this.toolStrip2.Text = "修改";
            this.toolStripButton2.Image = Resources.短信单一发送4;
            this.toolStripButton2.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton2.Name = "toolStripButton2";
            this.toolStripButton2.Size = new Size(72, 36);
            this.toolStripButton2.Text = "短信";
            this.toolStripButton2.Click += new EventHandler(this.toolStripButton2_Click);
            this.toolStripButton1.Image = Resources.群发;
            this.toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton1.Name = "toolStripButton1";
            this.toolStripButton1.Size = new Size(72, 36);
            this.toolStripButton1.Text = "群发";
            this.toolStripButton1.Click += new EventHandler(this.toolStripButton1_Click);
            this.toolStripSeparator_baioqian.Name = "toolStripSeparator_baioqian";
            this.toolStripSeparator_baioqian.Size = new Size(6, 39);
            this.toolStripButton3.Image = Resources.打印1;
            this.toolStripButton3.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton3.Name = "toolStripButton3";
            this.toolStripButton3.Size = new Size(72, 36);
            this.toolStripButton3.Text = "打印";
            this.toolStripButton3.Click += new EventHandler(this.toolStripButton3_Click);
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            this.toolStripSeparator5.Size = new Size(6, 39);
            this.toolStripButton_close.Image = Resources.close;
            this.toolStripButton_close.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton_close.Name = "toolStripButton_close";
            this.toolStripButton_close.Size = new Size(72, 36);
            this.toolStripButton_close.Text = "关闭";
            this.toolStripButton_close.Click += new EventHandler(this.toolStripButton_close_Click);
            this.groupBox1.BackColor = System.Drawing.Color.Transparent;
            this.groupBox1.Controls.Add(this.gridControl_YJCL);
            this.groupBox1.Controls.Add(this.panFooter);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox1.Location = new System.Drawing.Point(0, 119);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new Size(781, 377);
            this.groupBox1.TabIndex = 447;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "统计信息";
            this.panFooter.CanvasColor = System.Drawing.SystemColors.Control;
            this.panFooter.ColorSchemeStyle = eDotNetBarStyle.Office2007;
            this.panFooter.Controls.Add(this.lblSum);
            this.panFooter.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panFooter.Location = new System.Drawing.Point(3, 339);
            this.panFooter.Name = "panFooter";
            this.panFooter.Size = new Size(775, 35);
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
            this.panFooter.TabIndex = 215;
            this.lblSum.AutoSize = true;
            this.lblSum.BackColor = System.Drawing.Color.Transparent;
            this.lblSum.Font = new System.Drawing.Font("宋体", 16f, System.Drawing.FontStyle.Bold);
            this.lblSum.ForeColor = System.Drawing.Color.Black;
            this.lblSum.Location = new System.Drawing.Point(0, 3);
            this.lblSum.Name = "lblSum";
            this.lblSum.Size = new Size(109, 27);
            this.lblSum.TabIndex = 7;
            this.lblSum.Text = "记录数：0";
            this.panelEx1.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx1.ColorScheme.ItemDesignTimeBorder = System.Drawing.Color.Black;
            this.panelEx1.ColorSchemeStyle = eDotNetBarStyle.Office2007;
            this.panelEx1.Controls.Add(this.lblTitle);
            this.panelEx1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelEx1.Location = new System.Drawing.Point(0, 39);
            this.panelEx1.Name = "panelEx1";
            this.panelEx1.Size = new Size(781, 36);
            this.panelEx1.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx1.Style.BackColor1.ColorSchemePart = eColorSchemePart.PanelBackground;
            this.panelEx1.Style.BackColor2.ColorSchemePart = eColorSchemePart.PanelBackground2;
            this.panelEx1.Style.Border = eBorderType.SingleLine;
            this.panelEx1.Style.BorderColor.ColorSchemePart = eColorSchemePart.PanelBorder;
            this.panelEx1.Style.ForeColor.ColorSchemePart = eColorSchemePart.PanelText;
            this.panelEx1.Style.GradientAngle = 90;
            this.panelEx1.TabIndex = 448;
            this.lblTitle.BackColor = System.Drawing.Color.Transparent;
            this.lblTitle.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblTitle.Font = new System.Drawing.Font("黑体", 21.75f, System.Drawing.FontStyle.Bold);
            this.lblTitle.ForeColor = System.Drawing.Color.Blue;
            this.lblTitle.Location = new System.Drawing.Point(0, 0);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new Size(781, 36);
            this.lblTitle.TabIndex = 0x4a;
            this.lblTitle.Text = "信息";
            this.lblTitle.TextAlignment = System.Drawing.StringAlignment.Center;
            this.groupBox3.Controls.Add(this.comboBox_State);
            this.groupBox3.Controls.Add(this.labelX1);
            this.groupBox3.Controls.Add(this.dateTime_end);
            this.groupBox3.Controls.Add(this.conDate_Start);
            this.groupBox3.Controls.Add(this.labelX3);
            this.groupBox3.Controls.Add(this.labelX4);
            this.groupBox3.Controls.Add(this.buttonX2);
            this.groupBox3.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBox3.Location = new System.Drawing.Point(0, 75);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new Size(781, 44);
            this.groupBox3.TabIndex = 450;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "查询条件";
            this.comboBox_State.DisplayMember = "Text";
            this.comboBox_State.DrawMode = DrawMode.OwnerDrawFixed;
            this.comboBox_State.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboBox_State.FormattingEnabled = true;
            this.comboBox_State.ItemHeight = 14;
            this.comboBox_State.Location = new System.Drawing.Point(0x1bf, 14);
            this.comboBox_State.Name = "comboBox_State";
            this.comboBox_State.Size = new Size(0x6c, 20);
            this.comboBox_State.TabIndex = 0x1b2;
            this.labelX1.BackColor = System.Drawing.Color.Transparent;
            this.labelX1.Location = new System.Drawing.Point(0x180, 0x10);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new Size(0x4e, 20);
            this.labelX1.TabIndex = 0x1b3;
            this.labelX1.Text = "处理状态：";
            this.dateTime_end.EditValue = null;
            this.dateTime_end.Location = new System.Drawing.Point(0xf2, 15);
            this.dateTime_end.Name = "dateTime_end";
            this.dateTime_end.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            this.dateTime_end.Properties.NullText = "截止日期";
            this.dateTime_end.Properties.VistaTimeProperties.Buttons.AddRange(new EditorButton[] { new EditorButton() });
            this.dateTime_end.Size = new Size(0x7f, 0x15);
            this.dateTime_end.TabIndex = 12;
            this.conDate_Start.EditValue = null;
            this.conDate_Start.Location = new System.Drawing.Point(90, 15);
            this.conDate_Start.Name = "conDate_Start";
            this.conDate_Start.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            this.conDate_Start.Properties.NullText = "起始日期";
            this.conDate_Start.Properties.VistaTimeProperties.Buttons.AddRange(new EditorButton[] { new EditorButton() });
            this.conDate_Start.Size = new Size(0x83, 0x15);
            this.conDate_Start.TabIndex = 11;
            this.labelX3.BackColor = System.Drawing.Color.Transparent;
            this.labelX3.Location = new System.Drawing.Point(3, 0x11);
            this.labelX3.Name = "labelX3";
            this.labelX3.Size = new Size(112, 20);
            this.labelX3.TabIndex = 431;
            this.labelX3.Text = "消息产生日期：";
            this.labelX4.BackColor = System.Drawing.Color.Transparent;
            this.labelX4.Location = new System.Drawing.Point(221, 0x10);
            this.labelX4.Name = "labelX4";
            this.labelX4.Size = new Size(0x19, 20);
            this.labelX4.TabIndex = 432;
            this.labelX4.Text = "<<";
            this.buttonX2.AccessibleRole = AccessibleRole.PushButton;
            this.buttonX2.Anchor = (AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right;
            this.buttonX2.Image = (Image)resources.GetObject("buttonX2.Image");
            this.buttonX2.Location = new System.Drawing.Point(572, 12);
            this.buttonX2.Name = "buttonX2";
            this.buttonX2.Size = new Size(0xc7, 0x19);
            this.buttonX2.TabIndex = 0x10;
            this.buttonX2.Text = "查询(&Q)";
            this.buttonX2.Click += new EventHandler(this.buttonX2_Click);
            base.Appearance.Font = new System.Drawing.Font("宋体", 10f);
            base.Appearance.Options.UseFont = true;
            base.AutoScaleDimensions = new System.Drawing.SizeF(6f, 12f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new Size(781, 496);
            base.Controls.Add(this.groupBox1);
            base.Controls.Add(this.groupBox3);
            base.Controls.Add(this.panelEx1);
            base.Controls.Add(this.toolStrip2);
            base.LookAndFeel.SkinName = "Blue";
            base.LookAndFeel.UseDefaultLookAndFeel = false;
            base.MaximizeBox = false;
            this.MaximumSize = new Size(789, 523);
            base.MinimizeBox = false;
            this.MinimumSize = new Size(789, 523);
            base.Name = "Car_Awoke";
            base.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "车辆信息处理";
            base.Load += new EventHandler(this.Car_Bao_Awoke_Load);
            this.gridControl_YJCL.EndInit();
            this.gridView_xinxi.EndInit();
            this.repositoryItemMemoExEdit1.EndInit();
            this.NO_chuli.EndInit();
            this.toolStrip2.ResumeLayout(false);
            this.toolStrip2.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.panFooter.ResumeLayout(false);
            this.panFooter.PerformLayout();
            this.panelEx1.ResumeLayout(false);
            this.groupBox3.ResumeLayout(false);
            this.dateTime_end.Properties.VistaTimeProperties.EndInit();
            this.dateTime_end.Properties.EndInit();
            this.conDate_Start.Properties.VistaTimeProperties.EndInit();
            this.conDate_Start.Properties.EndInit();
            base.ResumeLayout(false);
            base.PerformLayout();
        }

        private void NO_chuli_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
        }

        /// <summary>
        /// Unlike the query button, this passes no dates and a fixed unhandled state to
        /// sp_BX_baoyang, and leaves the button states alone.
        /// </summary>
        private void Query()
        {
            try
            {
                this.BARGAIN_LISHI = GLOBAL.s_CurrentDBA.ExecuteQueryTable("sp_BX_baoyang", new object[] { GLOBAL.s_CurrentUserSession.RepairStationID, "", this.corpNO_type, "未处理", GLOBAL.s_CurrentUserSession.UserID });
                if (this.BARGAIN_LISHI != null)
                {
                    foreach (DataRow row in this.BARGAIN_LISHI.Rows)
                    {
                        if (row["msgcontent"] != null)
                        {
                            row["msgcontent"] = row["msgcontent"].ToString().Replace("\r\n", "\n").Replace("\n", "\r\n");
                        }
                    }
                    this.gridControl_YJCL.DataSource = this.BARGAIN_LISHI;
                    this.lblSum.Text = "记录数： " + this.BARGAIN_LISHI.Rows.Count.ToString();
                }
            }
            catch
            {
                MsgBox.Show("查询失败！");
            }
        }

        private void Start_State()
        {
            this.Query();
        }

        /// <summary>
        /// Bulk send runs only when the last result has rows. Short_Note receives "群发" in place of
        /// a message ID. After the modal dialog returns, Query reloads the unhandled list whatever
        /// the combo shows, and the form closes when that list is empty.
        /// </summary>
        private void toolStripButton1_Click(object sender, EventArgs e)
        {
            if (this.corpNO_type != "")
            {
                if (this.BARGAIN_LISHI.Rows.Count != 0)
                {
                    new Short_Note { CorpNO_type = this.corpNO_type, CorpNO = "群发" }.ShowDialog();
                    this.Query();
                    if (this.BARGAIN_LISHI.Rows.Count == 0)
                    {
                        base.Close();
                    }
                }
            }
        }

        private void toolStripButton2_Click(object sender, EventArgs e)
        {
            // The Enabled check matters because a grid double-click also lands here, and disabling
            // the toolbar button does not stop that route.
            if ((this.corpNO_type != "") && this.toolStripButton2.Enabled)
            {
                // When no data row is focused, the result is null and nothing opens.
                DataRow dataRow = this.gridView_xinxi.GetDataRow(this.gridView_xinxi.FocusedRowHandle);
                if (dataRow != null)
                {
                    // The focused row's MsgId is passed as CorpNO, and the list is reloaded after
                    // the dialog closes.
                    new Short_Note { CorpNO_type = this.corpNO_type, CorpNO = dataRow["MsgId"].ToString() }.ShowDialog();
                    this.Query();
                    if (this.BARGAIN_LISHI.Rows.Count == 0)
                    {
                        base.Close();
                    }
                }
            }
        }

        private void toolStripButton3_Click(object sender, EventArgs e)
        {
            // The title is the label text plus "统计", and the range is the two date edits formatted
            // as yyyy年MM月dd日. An empty edit formats as an empty string. The log entry records the
            // time, the operator name and the title.
            LogCommon.PrintReportLog(this.lblTitle.Text + "统计", this.Text, this.gridControl_YJCL, "时间范围:" + string.Format("{0:yyyy年MM月dd日}", this.conDate_Start.EditValue) + "到" + string.Format("{0:yyyy年MM月dd日}", this.dateTime_end.EditValue), "打印", LogTypeBLL.报表统计分析, "时间：" + DateTime.Now.ToString() + " 操作员:" + GLOBAL.s_CurrentUserSession.UserName + this.lblTitle.Text + " 统计清单");
        }

        private void toolStripButton_close_Click(object sender, EventArgs e)
        {
            base.Close();
        }

        /// <summary>
        /// Set this before showing the form, because Load and both queries read it.
        /// </summary>
        public string CorpNO_type
        {
            get
            {
                return this.corpNO_type;
            }
            set
            {
                this.corpNO_type = value;
            }
        }
    }
}
