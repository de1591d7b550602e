/*
 * Shows a bar chart of a monthly amount, one bar per calendar month, for a chosen date range,
 * vehicle model and statistic category. The constructor checks a permission before it builds any
 * controls. Load fills the model list, sets default dates and runs Query. The refresh button, the
 * query button and a selection change in either combo box also run Query. Query calls the stored
 * procedure "sp_Store_total" once per month, merges the results into one table, binds that table
 * to the single series and fits the Y axis to the largest value.
 */
namespace GMIS_Client.Forms.almevio.Query
{
    using GMIS_Client.Classes.BL.Alvivik;
    using GMIS_Client.Classes.BL.almevio;
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Windows.Forms;

    public class PeiJian_Money : DevComponents.DotNetBar.Office2007Form
    {
        private ToolStrip toolStrip2;
        private ToolStripButton toolStripButton1;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripButton toolStripButton3;
        private ToolStripSeparator toolStripSeparator5;
        private ToolStripButton toolStripButton_close;
        private GroupBox groupBox2;
        private DevComponents.DotNetBar.LabelX labelX2;
        private DevExpress.XtraEditors.DateEdit dateEdit1;
        private DevExpress.XtraEditors.DateEdit dateEdit2;
        private DevComponents.DotNetBar.LabelX labelX1;
        private DevComponents.DotNetBar.ButtonX cmdQuery;
        private DevExpress.XtraCharts.ChartControl chartControl1;
        private DevComponents.DotNetBar.PanelEx panelEx1;
        private DevComponents.DotNetBar.Controls.ComboBoxEx comboBox_leibie;
        private DevComponents.Editors.ComboItem comboItem1;
        private DevComponents.Editors.ComboItem comboItem2;
        private DevComponents.Editors.ComboItem comboItem3;
        private DevComponents.Editors.ComboItem comboItem4;
        private DevComponents.Editors.ComboItem comboItem5;
        private DevComponents.DotNetBar.Controls.ComboBoxEx comboBoxEx1;
        private DevComponents.Editors.ComboItem comboItem6;
        private DevComponents.Editors.ComboItem comboItem7;
        private DevComponents.Editors.ComboItem comboItem8;
        private DevComponents.Editors.ComboItem comboItem9;
        private DevComponents.Editors.ComboItem comboItem10;
        private DevComponents.DotNetBar.LabelX labelX48;
        private DevComponents.DotNetBar.LabelX labelX3;
        private DevComponents.Editors.ComboItem comboItem11;
        private IContainer components = null;
        /// <summary>
        /// Built with the form and attached to the chart in the constructor; Query rewrites its
        /// text on each successful run.
        /// </summary>
        private DevExpress.XtraCharts.ChartTitle chartTitle5 = new DevExpress.XtraCharts.ChartTitle();

        /// <summary>
        /// When the permission check fails, Close runs before InitializeComponent, so no controls
        /// or chart are ever built.
        /// </summary>
        public PeiJian_Money()
        {
            if (!GLOBAL.s_CurrentUserSession.CheckPermission("BB_PJJEZXT"))
            {
                MsgBox.Show("你无权操作此界面，请与系统管理员联系！", "操作提示！", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                base.Close();
            }
            else
            {
                this.InitializeComponent();
                // The title is attached here, after the designer code, because it is a field
                // created outside InitializeComponent.
                this.chartControl1.Titles.AddRange(new DevExpress.XtraCharts.ChartTitle[] { this.chartTitle5 });
            }
        }

        /// <summary>
        /// Shared handler for the query button, the refresh button and SelectedIndexChanged on both
        /// combo boxes.
        /// </summary>
        private void cmdQuery_Click(object sender, EventArgs e)
        {
            this.Query();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(PeiJian_Money));
            DevExpress.XtraCharts.XYDiagram xYDiagram1 = new DevExpress.XtraCharts.XYDiagram();
            DevExpress.XtraCharts.Series series1 = new DevExpress.XtraCharts.Series();
            DevExpress.XtraCharts.SideBySideBarSeriesView sideBySideBarSeriesView1 = new DevExpress.XtraCharts.SideBySideBarSeriesView();
            DevExpress.XtraCharts.AreaSeriesView areaSeriesView1 = new DevExpress.XtraCharts.AreaSeriesView();
            this.toolStrip2 = new ToolStrip();
            this.toolStripButton1 = new ToolStripButton();
            this.toolStripSeparator1 = new ToolStripSeparator();
            this.toolStripButton3 = new ToolStripButton();
            this.toolStripSeparator5 = new ToolStripSeparator();
            this.toolStripButton_close = new ToolStripButton();
            this.groupBox2 = new GroupBox();
            this.comboBox_leibie = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.comboItem1 = new DevComponents.Editors.ComboItem();
            this.comboItem2 = new DevComponents.Editors.ComboItem();
            this.comboItem3 = new DevComponents.Editors.ComboItem();
            this.comboItem4 = new DevComponents.Editors.ComboItem();
            this.comboItem5 = new DevComponents.Editors.ComboItem();
            this.comboItem11 = new DevComponents.Editors.ComboItem();
            this.comboBoxEx1 = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.comboItem6 = new DevComponents.Editors.ComboItem();
            this.comboItem7 = new DevComponents.Editors.ComboItem();
            this.comboItem8 = new DevComponents.Editors.ComboItem();
            this.comboItem9 = new DevComponents.Editors.ComboItem();
            this.comboItem10 = new DevComponents.Editors.ComboItem();
            this.labelX48 = new DevComponents.DotNetBar.LabelX();
            this.labelX3 = new DevComponents.DotNetBar.LabelX();
            this.dateEdit1 = new DevExpress.XtraEditors.DateEdit();
            this.dateEdit2 = new DevExpress.XtraEditors.DateEdit();
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.cmdQuery = new DevComponents.DotNetBar.ButtonX();
            this.labelX2 = new DevComponents.DotNetBar.LabelX();
            this.chartControl1 = new DevExpress.XtraCharts.ChartControl();
            this.panelEx1 = new DevComponents.DotNetBar.PanelEx();
            this.toolStrip2.SuspendLayout();
            this.groupBox2.SuspendLayout();
            ((ISupportInitialize) this.dateEdit1.Properties.VistaTimeProperties).BeginInit();
            ((ISupportInitialize) this.dateEdit1.Properties).BeginInit();
            ((ISupportInitialize) this.dateEdit2.Properties.VistaTimeProperties).BeginInit();
            ((ISupportInitialize) this.dateEdit2.Properties).BeginInit();
            ((ISupportInitialize) this.chartControl1).BeginInit();
            ((ISupportInitialize) xYDiagram1).BeginInit();
            ((ISupportInitialize) series1).BeginInit();
            ((ISupportInitialize) sideBySideBarSeriesView1).BeginInit();
            ((ISupportInitialize) areaSeriesView1).BeginInit();
            this.panelEx1.SuspendLayout();
            base.SuspendLayout();
            this.toolStrip2.BackColor = Color.Transparent;
            this.toolStrip2.CanOverflow = false;
            this.toolStrip2.Font = new Font("Tahoma", 10f);
            this.toolStrip2.ImageScalingSize = new Size(0x20, 0x20);
            this.toolStrip2.Items.AddRange(new ToolStripItem[] { this.toolStripButton1, this.toolStripSeparator1, this.toolStripButton3, this.toolStripSeparator5, this.toolStripButton_close });
            this.toolStrip2.Location = new Point(0, 0);
            this.toolStrip2.Name = "toolStrip2";
            this.toolStrip2.Size = new Size(0x3bb, 0x27);
            this.toolStrip2.TabIndex = 0x24f;
            this.toolStrip2.Text = "修改";
            this.toolStripButton1.Image = GMIS_Client.Properties.Resources.shuaxin2;
            this.toolStripButton1.ImageTransparentColor = Color.Magenta;
            this.toolStripButton1.Name = "toolStripButton1";
            this.toolStripButton1.Size = new Size(0x48, 0x24);
            this.toolStripButton1.Text = "刷新";
            this.toolStripButton1.Click += new EventHandler(this.cmdQuery_Click);
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new Size(6, 0x27);
            this.toolStripButton3.Image = GMIS_Client.Properties.Resources.打印1;
            this.toolStripButton3.ImageTransparentColor = Color.Magenta;
            this.toolStripButton3.Name = "toolStripButton3";
            this.toolStripButton3.Size = new Size(0x48, 0x24);
            this.toolStripButton3.Text = "打印";
            this.toolStripButton3.Click += new EventHandler(this.toolStripButton3_Click);
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            this.toolStripSeparator5.Size = new Size(6, 0x27);
            this.toolStripButton_close.Image = GMIS_Client.Properties.Resources.close;
            this.toolStripButton_close.ImageTransparentColor = Color.Magenta;
            this.toolStripButton_close.Name = "toolStripButton_close";
            this.toolStripButton_close.Size = new Size(0x48, 0x24);
            this.toolStripButton_close.Text = "关闭";
            this.toolStripButton_close.Click += new EventHandler(this.toolStripButton_close_Click);
            this.groupBox2.Controls.Add(this.comboBox_leibie);
            this.groupBox2.Controls.Add(this.comboBoxEx1);
            this.groupBox2.Controls.Add(this.labelX48);
            this.groupBox2.Controls.Add(this.labelX3);
            this.groupBox2.Controls.Add(this.dateEdit1);
            this.groupBox2.Controls.Add(this.dateEdit2);
            this.groupBox2.Controls.Add(this.labelX1);
            this.groupBox2.Controls.Add(this.cmdQuery);
            this.groupBox2.Controls.Add(this.labelX2);
            this.groupBox2.Dock = DockStyle.Top;
            this.groupBox2.Font = new Font("宋体", 10f);
            this.groupBox2.Location = new Point(0, 0);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new Size(0x3bb, 0x2f);
            this.groupBox2.TabIndex = 0x250;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "查询条件";
            this.comboBox_leibie.DisplayMember = "Text";
            this.comboBox_leibie.DrawMode = DrawMode.OwnerDrawFixed;
            this.comboBox_leibie.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboBox_leibie.FormattingEnabled = true;
            this.comboBox_leibie.ItemHeight = 0x10;
            this.comboBox_leibie.Items.AddRange(new object[] { this.comboItem1, this.comboItem2, this.comboItem3, this.comboItem4, this.comboItem5, this.comboItem11 });
            this.comboBox_leibie.Location = new Point(0x2a0, 0x11);
            this.comboBox_leibie.Name = "comboBox_leibie";
            this.comboBox_leibie.Size = new Size(0x69, 0x16);
            this.comboBox_leibie.TabIndex = 0x1c9;
            this.comboBox_leibie.SelectedIndexChanged += new EventHandler(this.cmdQuery_Click);
            this.comboItem1.Text = "入库统计";
            this.comboItem2.Text = "领用统计";
            this.comboItem3.Text = "销售统计";
            this.comboItem4.Text = "调入统计";
            this.comboItem5.Text = "调出统计";
            this.comboItem11.Text = "损溢统计";
            this.comboBoxEx1.DisplayMember = "Text";
            this.comboBoxEx1.DrawMode = DrawMode.OwnerDrawFixed;
            this.comboBoxEx1.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboBoxEx1.FormattingEnabled = true;
            this.comboBoxEx1.ItemHeight = 0x10;
            this.comboBoxEx1.Items.AddRange(new object[] { this.comboItem6, this.comboItem7, this.comboItem8, this.comboItem9, this.comboItem10 });
            this.comboBoxEx1.Location = new Point(0x1cb, 0x11);
            this.comboBoxEx1.Name = "comboBoxEx1";
            this.comboBoxEx1.Size = new Size(0x69, 0x16);
            this.comboBoxEx1.TabIndex = 0x1ca;
            this.comboBoxEx1.SelectedIndexChanged += new EventHandler(this.cmdQuery_Click);
            this.comboItem6.Text = "报修次数";
            this.comboItem7.Text = "客户工时费";
            this.comboItem8.Text = "材料费";
            this.comboItem9.Text = "其它费";
            this.comboItem10.Text = "总应收费";
            this.labelX48.BackColor = Color.Transparent;
            this.labelX48.Location = new Point(0x25c, 0x15);
            this.labelX48.Name = "labelX48";
            this.labelX48.Size = new Size(0x4e, 0x17);
            this.labelX48.TabIndex = 0x1c8;
            this.labelX48.Text = "查询类别:";
            this.labelX3.BackColor = Color.Transparent;
            this.labelX3.ForeColor = SystemColors.ControlText;
            this.labelX3.Location = new Point(0x18b, 0x15);
            this.labelX3.Name = "labelX3";
            this.labelX3.Size = new Size(0x3d, 0x17);
            this.labelX3.TabIndex = 0x1c7;
            this.labelX3.Text = "车 型:";
            this.dateEdit1.EditValue = null;
            this.dateEdit1.Location = new Point(0x54, 0x12);
            this.dateEdit1.Name = "dateEdit1";
            this.dateEdit1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            this.dateEdit1.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton() });
            this.dateEdit1.Size = new Size(100, 0x15);
            this.dateEdit1.TabIndex = 1;
            this.dateEdit2.EditValue = null;
            this.dateEdit2.Location = new Point(0xf6, 0x12);
            this.dateEdit2.Name = "dateEdit2";
            this.dateEdit2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            this.dateEdit2.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton() });
            this.dateEdit2.Size = new Size(100, 0x15);
            this.dateEdit2.TabIndex = 2;
            this.labelX1.Location = new Point(0xcc, 0x13);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new Size(20, 0x13);
            this.labelX1.TabIndex = 5;
            this.labelX1.Text = "<<";
            this.cmdQuery.AccessibleRole = AccessibleRole.PushButton;
            this.cmdQuery.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.cmdQuery.Image = (Image) resources.GetObject("cmdQuery.Image");
            this.cmdQuery.Location = new Point(0x330, 0x10);
            this.cmdQuery.Name = "cmdQuery";
            this.cmdQuery.Size = new Size(0x5f, 0x16);
            this.cmdQuery.TabIndex = 4;
            this.cmdQuery.Text = "查询(&Q)";
            this.cmdQuery.Click += new EventHandler(this.cmdQuery_Click);
            this.labelX2.Location = new Point(12, 20);
            this.labelX2.Name = "labelX2";
            this.labelX2.Size = new Size(0x51, 0x13);
            this.labelX2.TabIndex = 0x16a;
            this.labelX2.Text = "统计日期：";
            xYDiagram1.AxisY.Range.SideMarginsEnabled = true;
            xYDiagram1.AxisX.Range.SideMarginsEnabled = true;
            this.chartControl1.Diagram = xYDiagram1;
            this.chartControl1.Dock = DockStyle.Fill;
            this.chartControl1.Location = new Point(0, 0x5b);
            this.chartControl1.Name = "chartControl1";
            series1.PointOptionsTypeName = "PointOptions";
            series1.Name = "金额";
            sideBySideBarSeriesView1.Color = Color.Blue;
            series1.View = sideBySideBarSeriesView1;
            this.chartControl1.SeriesSerializable = new DevExpress.XtraCharts.Series[] { series1 };
            this.chartControl1.SeriesTemplate.PointOptionsTypeName = "PointOptions";
            this.chartControl1.SeriesTemplate.View = areaSeriesView1;
            this.chartControl1.Size = new Size(0x3bb, 0x1ac);
            this.chartControl1.TabIndex = 0x251;
            this.panelEx1.CanvasColor = SystemColors.Control;
            this.panelEx1.ColorScheme.ItemDesignTimeBorder = Color.Black;
            this.panelEx1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.panelEx1.Controls.Add(this.groupBox2);
            this.panelEx1.Dock = DockStyle.Top;
            this.panelEx1.Location = new Point(0, 0x27);
            this.panelEx1.Name = "panelEx1";
            this.panelEx1.Size = new Size(0x3bb, 0x34);
            this.panelEx1.Style.Alignment = StringAlignment.Center;
            this.panelEx1.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx1.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelEx1.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx1.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx1.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx1.Style.GradientAngle = 90;
            this.panelEx1.TabIndex = 0x252;
            base.AutoScaleDimensions = new SizeF(6f, 12f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new Size(0x3bb, 0x207);
            base.Controls.Add(this.chartControl1);
            base.Controls.Add(this.panelEx1);
            base.Controls.Add(this.toolStrip2);
            base.Name = "PeiJian_Money";
            this.Text = "配件金额柱形图";
            base.Load += new EventHandler(this.PeiJian_Money_Load);
            this.toolStrip2.ResumeLayout(false);
            this.toolStrip2.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            ((ISupportInitialize) this.dateEdit1.Properties.VistaTimeProperties).EndInit();
            ((ISupportInitialize) this.dateEdit1.Properties).EndInit();
            ((ISupportInitialize) this.dateEdit2.Properties.VistaTimeProperties).EndInit();
            ((ISupportInitialize) this.dateEdit2.Properties).EndInit();
            ((ISupportInitialize) xYDiagram1).EndInit();
            ((ISupportInitialize) sideBySideBarSeriesView1).EndInit();
            ((ISupportInitialize) series1).EndInit();
            ((ISupportInitialize) areaSeriesView1).EndInit();
            ((ISupportInitialize) this.chartControl1).EndInit();
            this.panelEx1.ResumeLayout(false);
            base.ResumeLayout(false);
            base.PerformLayout();
        }

        private void PeiJian_Money_Load(object sender, EventArgs e)
        {
            // Formatting as "yyyy-01-01" and parsing back gives January 1 of the current year as
            // the start date.
            this.dateEdit1.DateTime = Convert.ToDateTime(DateTime.Now.ToString("yyyy-01-01"));
            this.dateEdit2.DateTime = DateTime.Now;
            this.comboBoxEx1.Items.Clear();
            // The first model entry has value "0", which is passed to the procedure as the model
            // filter when no specific model is chosen.
            ItemObject item = new ItemObject();
            item.ItemName = "－全部－";
            item.ItemValue = "0";
            this.comboBoxEx1.Items.Add(item);
            // Each row must supply VEHICLE_MODEL_NAME and VEHICLE_MODEL_ID; if the table is null,
            // only the first entry is listed and no index is selected.
            DataTable table = YW_BX.CX_select();
            if (table != null)
            {
                for (int i = 0; i < table.Rows.Count; i++)
                {
                    item = new ItemObject();
                    item.ItemName = table.Rows[i]["VEHICLE_MODEL_NAME"].ToString();
                    item.ItemValue = table.Rows[i]["VEHICLE_MODEL_ID"].ToString();
                    this.comboBoxEx1.Items.Add(item);
                }
                // Setting an index raises SelectedIndexChanged, which also runs Query through
                // cmdQuery_Click.
                this.comboBoxEx1.SelectedIndex = 0;
            }
            this.comboBox_leibie.SelectedIndex = 0;
            this.Query();
        }

        private void Query()
        {
            // Any exception inside, such as a conversion or database error, ends Query with no
            // message, and the chart keeps its previous contents.
            try
            {
                if ((this.dateEdit1.Text == "") || (this.dateEdit2.Text == ""))
                {
                    MsgBox.Show("开始日期和结束日期不能为空！");
                }
                else
                {
                    // The start-after-end check runs only when both editors hold a value.
                    if (null != this.dateEdit1.EditValue)
                    {
                        if (null != this.dateEdit2.EditValue)
                        {
                            if (Convert.ToDateTime(this.dateEdit1.EditValue) > Convert.ToDateTime(this.dateEdit2.EditValue))
                            {
                                MsgBox.Show("起始时间不能大于结束时间！");
                                return;
                            }
                        }
                    }
                    // Both ends are cut to the first of their month, so the loop includes the end
                    // month. For example, mid-March to mid-May gives three calls: March, April and
                    // May.
                    DateTime firstMonth = Convert.ToDateTime(this.dateEdit1.DateTime.ToString("yyyy-MM-01"));
                    DateTime lastMonth = Convert.ToDateTime(this.dateEdit2.DateTime.ToString("yyyy-MM-01"));
                    DataTable table = null;
                    DataTable dataTable = null;
                    int tablesTaken = 0;
                    for (DateTime month = firstMonth; month <= lastMonth; month = month.AddMonths(1))
                    {
                        string mm = month.ToString("MM");
                        // Each call passes the station ID, the two-digit month, the month's first
                        // day, the next month's first day, the selected model value and the
                        // category text.
                        table = GLOBAL.s_CurrentDBA.ExecuteQueryTable("sp_Store_total", new object[] { GLOBAL.s_CurrentUserSession.RepairStationID, mm, month, month.AddMonths(1), ((ItemObject) this.comboBoxEx1.SelectedItem).ItemValue, this.comboBox_leibie.SelectedItem.ToString() });
                        int count = table.Rows.Count;
                        if (table != null)
                        {
                            // The first returned table becomes the accumulator, and each later
                            // month's rows are merged into it.
                            if (tablesTaken == 0)
                            {
                                dataTable = table;
                                tablesTaken++;
                            }
                            else
                            {
                                dataTable.Merge(table);
                            }
                        }
                    }
                    tablesTaken = 0;
                    if (dataTable != null)
                    {
                        // The chart is rebound only when rows exist. The rows must have a YYmm
                        // column for the argument and a STORED_MONEY column for the value.
                        if (dataTable.Rows.Count > 0)
                        {
                            this.chartTitle5.Text = this.comboBox_leibie.SelectedItem.ToString() + "对比(" + this.dateEdit1.DateTime.ToString("yyyy年MM月") + "<<" + this.dateEdit2.DateTime.ToString("yyyy年MM月") + ")";
                            this.chartControl1.DataSource = dataTable;
                            this.chartControl1.Series[0].ArgumentDataMember = "YYmm";
                            this.chartControl1.Series[0].ValueDataMembers.AddRange(new string[] { "STORED_MONEY" });
                        }
                        // The axis top is the largest STORED_MONEY rounded to whole units plus
                        // one. For example, 1234.6 rounds to 1235, giving 1236.
                        int axisTop = 0;
                        foreach (DataRow row in dataTable.Rows)
                        {
                            int monthTop = Convert.ToInt32(Math.Round(Convert.ToDecimal(row["STORED_MONEY"].ToString()), 0) + 1M);
                            if (monthTop > axisTop)
                            {
                                axisTop = monthTop;
                            }
                        }
                        DevExpress.XtraCharts.XYDiagram diagram = this.chartControl1.Diagram as DevExpress.XtraCharts.XYDiagram;
                        // If no positive top was found, the Y range stays as it was.
                        if (axisTop > 0)
                        {
                            diagram.AxisY.Range.MinValue = 0;
                            diagram.AxisY.Range.MaxValue = axisTop;
                        }
                    }
                }
            }
            catch
            {
            }
        }

        private void toolStripButton3_Click(object sender, EventArgs e)
        {
            // The log entry is written after the preview call returns. It records the operator
            // name, the "打印" action and the report-statistics log type.
            this.chartControl1.ShowPrintPreview(DevExpress.XtraCharts.Printing.PrintSizeMode.Zoom);
            LogCommon.LogCommonAdd("时间：" + DateTime.Now.ToString() + " 操作员：" + GLOBAL.s_CurrentUserSession.UserName + " 打印配件金额柱形图", DateTime.Now, "打印", LogTypeBLL.报表统计分析);
        }

        private void toolStripButton_close_Click(object sender, EventArgs e)
        {
            base.Close();
        }
    }
}
