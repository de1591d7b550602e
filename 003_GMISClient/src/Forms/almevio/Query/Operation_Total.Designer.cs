namespace GMIS_Client.Forms.almevio.Query
{
    partial class Operation_Total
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Operation_Total));
            this.toolStrip2 = new System.Windows.Forms.ToolStrip();
            this.toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.cmdprint = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButton_close = new System.Windows.Forms.ToolStripButton();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.dateTime_end = new DevExpress.XtraEditors.DateEdit();
            this.conDate_Start = new DevExpress.XtraEditors.DateEdit();
            this.labelX3 = new DevComponents.DotNetBar.LabelX();
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.buttonX1 = new DevComponents.DotNetBar.ButtonX();
            this.labelX14 = new DevComponents.DotNetBar.LabelX();
            this.labelX15 = new DevComponents.DotNetBar.LabelX();
            this.labelX9 = new DevComponents.DotNetBar.LabelX();
            this.labelX6 = new DevComponents.DotNetBar.LabelX();
            this.labelX5 = new DevComponents.DotNetBar.LabelX();
            this.txt_BXTS = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX8 = new DevComponents.DotNetBar.LabelX();
            this.panelEx2 = new DevComponents.DotNetBar.PanelEx();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.txt_RCKZ = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txt_HYCZ = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txt_GJRK = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX17 = new DevComponents.DotNetBar.LabelX();
            this.labelX18 = new DevComponents.DotNetBar.LabelX();
            this.labelX19 = new DevComponents.DotNetBar.LabelX();
            this.panelEx3 = new DevComponents.DotNetBar.PanelEx();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.txt_GSCB = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txt_ZGSF = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txt_MLR = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txt_CLCB = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txt_ZCLF = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txt_ZYH = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txt_ZWXJE = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txt_JSTS = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX39 = new DevComponents.DotNetBar.LabelX();
            this.labelX41 = new DevComponents.DotNetBar.LabelX();
            this.labelX42 = new DevComponents.DotNetBar.LabelX();
            this.lb_ZWXYSJE = new DevComponents.DotNetBar.LabelX();
            this.lb_WXYSJE = new DevComponents.DotNetBar.LabelX();
            this.lb_WXCWYHE = new DevComponents.DotNetBar.LabelX();
            this.panelEx4 = new DevComponents.DotNetBar.PanelEx();
            this.panelEx5 = new DevComponents.DotNetBar.PanelEx();
            this.lblTitle = new DevComponents.DotNetBar.LabelX();
            this.panelEx6 = new DevComponents.DotNetBar.PanelEx();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.txt_XSZJE = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txt_SYJE = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txt_FXTKJE = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX4 = new DevComponents.DotNetBar.LabelX();
            this.labelX21 = new DevComponents.DotNetBar.LabelX();
            this.labelX16 = new DevComponents.DotNetBar.LabelX();
            this.groupBox9 = new System.Windows.Forms.GroupBox();
            this.txt_LYJE = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txt_LYTKJE = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX58 = new DevComponents.DotNetBar.LabelX();
            this.labelX59 = new DevComponents.DotNetBar.LabelX();
            this.groupBox8 = new System.Windows.Forms.GroupBox();
            this.txt_NBLYTKJE = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txt_NBLYJE = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX53 = new DevComponents.DotNetBar.LabelX();
            this.labelX54 = new DevComponents.DotNetBar.LabelX();
            this.groupBox7 = new System.Windows.Forms.GroupBox();
            this.txt_XSJE = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txt_XSTKJE = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX48 = new DevComponents.DotNetBar.LabelX();
            this.labelX49 = new DevComponents.DotNetBar.LabelX();
            this.groupBox6 = new System.Windows.Forms.GroupBox();
            this.txt_CGTHJE = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txt_CGRKJE = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX38 = new DevComponents.DotNetBar.LabelX();
            this.labelX40 = new DevComponents.DotNetBar.LabelX();
            this.lb_KCJE = new DevComponents.DotNetBar.LabelX();
            this.toolStrip2.SuspendLayout();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dateTime_end.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateTime_end.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.conDate_Start.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.conDate_Start.Properties)).BeginInit();
            this.panelEx2.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.panelEx3.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.panelEx4.SuspendLayout();
            this.panelEx5.SuspendLayout();
            this.panelEx6.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBox9.SuspendLayout();
            this.groupBox8.SuspendLayout();
            this.groupBox7.SuspendLayout();
            this.groupBox6.SuspendLayout();
            this.SuspendLayout();
            // 
            // toolStrip2
            // 
            this.toolStrip2.BackColor = System.Drawing.Color.Transparent;
            this.toolStrip2.CanOverflow = false;
            this.toolStrip2.ImageScalingSize = new System.Drawing.Size(32, 32);
            this.toolStrip2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButton1,
            this.toolStripSeparator1,
            this.cmdprint,
            this.toolStripSeparator5,
            this.toolStripButton_close});
            this.toolStrip2.Location = new System.Drawing.Point(0, 0);
            this.toolStrip2.Name = "toolStrip2";
            this.toolStrip2.Size = new System.Drawing.Size(835, 39);
            this.toolStrip2.TabIndex = 43;
            this.toolStrip2.Text = "修改";
            // 
            // toolStripButton1
            // 
            this.toolStripButton1.Font = new System.Drawing.Font("Tahoma", 10F);
            this.toolStripButton1.Image = global::GMIS_Client.Properties.Resources.shuaxin2;
            this.toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton1.Name = "toolStripButton1";
            this.toolStripButton1.Size = new System.Drawing.Size(72, 36);
            this.toolStripButton1.Text = "刷新";
            this.toolStripButton1.Click += new System.EventHandler(this.toolStripButton1_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 39);
            // 
            // cmdprint
            // 
            this.cmdprint.Font = new System.Drawing.Font("Tahoma", 10F);
            this.cmdprint.Image = global::GMIS_Client.Properties.Resources.打印1;
            this.cmdprint.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.cmdprint.Name = "cmdprint";
            this.cmdprint.Size = new System.Drawing.Size(72, 36);
            this.cmdprint.Text = "打印";
            this.cmdprint.Click += new System.EventHandler(this.cmdprint_Click);
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            this.toolStripSeparator5.Size = new System.Drawing.Size(6, 39);
            // 
            // toolStripButton_close
            // 
            this.toolStripButton_close.Font = new System.Drawing.Font("Tahoma", 10F);
            this.toolStripButton_close.Image = global::GMIS_Client.Properties.Resources.close;
            this.toolStripButton_close.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton_close.Name = "toolStripButton_close";
            this.toolStripButton_close.Size = new System.Drawing.Size(72, 36);
            this.toolStripButton_close.Text = "关闭";
            this.toolStripButton_close.Click += new System.EventHandler(this.toolStripButton_close_Click);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.dateTime_end);
            this.groupBox2.Controls.Add(this.conDate_Start);
            this.groupBox2.Controls.Add(this.labelX3);
            this.groupBox2.Controls.Add(this.labelX1);
            this.groupBox2.Controls.Add(this.buttonX1);
            this.groupBox2.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBox2.Font = new System.Drawing.Font("宋体", 10F);
            this.groupBox2.Location = new System.Drawing.Point(0, 0);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(835, 42);
            this.groupBox2.TabIndex = 430;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "查询条件";
            // 
            // dateTime_end
            // 
            this.dateTime_end.EditValue = null;
            this.dateTime_end.Location = new System.Drawing.Point(381, 15);
            this.dateTime_end.Name = "dateTime_end";
            this.dateTime_end.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateTime_end.Properties.NullText = "截止日期";
            this.dateTime_end.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dateTime_end.Size = new System.Drawing.Size(144, 21);
            this.dateTime_end.TabIndex = 426;
            // 
            // conDate_Start
            // 
            this.conDate_Start.EditValue = null;
            this.conDate_Start.Location = new System.Drawing.Point(115, 15);
            this.conDate_Start.Name = "conDate_Start";
            this.conDate_Start.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.conDate_Start.Properties.NullText = "起始日期";
            this.conDate_Start.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.conDate_Start.Size = new System.Drawing.Size(144, 21);
            this.conDate_Start.TabIndex = 425;
            // 
            // labelX3
            // 
            this.labelX3.BackColor = System.Drawing.Color.Transparent;
            this.labelX3.Font = new System.Drawing.Font("宋体", 10F);
            this.labelX3.Location = new System.Drawing.Point(26, 18);
            this.labelX3.Name = "labelX3";
            this.labelX3.Size = new System.Drawing.Size(82, 20);
            this.labelX3.TabIndex = 427;
            this.labelX3.Text = "查询日期：";
            // 
            // labelX1
            // 
            this.labelX1.BackColor = System.Drawing.Color.Transparent;
            this.labelX1.Location = new System.Drawing.Point(313, 18);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new System.Drawing.Size(33, 20);
            this.labelX1.TabIndex = 428;
            this.labelX1.Text = "<<";
            // 
            // buttonX1
            // 
            this.buttonX1.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonX1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonX1.Font = new System.Drawing.Font("宋体", 10F);
            this.buttonX1.Image = ((System.Drawing.Image)(resources.GetObject("buttonX1.Image")));
            this.buttonX1.Location = new System.Drawing.Point(603, 12);
            this.buttonX1.Name = "buttonX1";
            this.buttonX1.Size = new System.Drawing.Size(169, 25);
            this.buttonX1.TabIndex = 193;
            this.buttonX1.Text = "查询(&Q)";
            this.buttonX1.Click += new System.EventHandler(this.buttonX1_Click);
            // 
            // labelX14
            // 
            this.labelX14.BackColor = System.Drawing.Color.Transparent;
            this.labelX14.Font = new System.Drawing.Font("宋体", 10F);
            this.labelX14.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelX14.Location = new System.Drawing.Point(287, 52);
            this.labelX14.Name = "labelX14";
            this.labelX14.Size = new System.Drawing.Size(88, 20);
            this.labelX14.TabIndex = 560;
            this.labelX14.Text = "总材料费：";
            // 
            // labelX15
            // 
            this.labelX15.BackColor = System.Drawing.Color.Transparent;
            this.labelX15.Font = new System.Drawing.Font("宋体", 10F);
            this.labelX15.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelX15.Location = new System.Drawing.Point(540, 22);
            this.labelX15.Name = "labelX15";
            this.labelX15.Size = new System.Drawing.Size(95, 23);
            this.labelX15.TabIndex = 559;
            this.labelX15.Text = "总维修金额：";
            // 
            // labelX9
            // 
            this.labelX9.BackColor = System.Drawing.Color.Transparent;
            this.labelX9.Font = new System.Drawing.Font("宋体", 10F);
            this.labelX9.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelX9.Location = new System.Drawing.Point(553, 50);
            this.labelX9.Name = "labelX9";
            this.labelX9.Size = new System.Drawing.Size(83, 23);
            this.labelX9.TabIndex = 551;
            this.labelX9.Text = "材料成本：";
            // 
            // labelX6
            // 
            this.labelX6.BackColor = System.Drawing.Color.Transparent;
            this.labelX6.Font = new System.Drawing.Font("宋体", 10F);
            this.labelX6.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelX6.Location = new System.Drawing.Point(36, 52);
            this.labelX6.Name = "labelX6";
            this.labelX6.Size = new System.Drawing.Size(107, 20);
            this.labelX6.TabIndex = 299;
            this.labelX6.Text = "总优惠：";
            // 
            // labelX5
            // 
            this.labelX5.BackColor = System.Drawing.Color.Transparent;
            this.labelX5.Font = new System.Drawing.Font("宋体", 10F);
            this.labelX5.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelX5.Location = new System.Drawing.Point(275, 22);
            this.labelX5.Name = "labelX5";
            this.labelX5.Size = new System.Drawing.Size(110, 20);
            this.labelX5.TabIndex = 297;
            this.labelX5.Text = "结算台数：";
            // 
            // txt_BXTS
            // 
            this.txt_BXTS.Border.Class = "TextBoxBorder";
            this.txt_BXTS.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txt_BXTS.Location = new System.Drawing.Point(98, 18);
            this.txt_BXTS.Name = "txt_BXTS";
            this.txt_BXTS.ReadOnly = true;
            this.txt_BXTS.Size = new System.Drawing.Size(161, 21);
            this.txt_BXTS.TabIndex = 294;
            // 
            // labelX8
            // 
            this.labelX8.BackColor = System.Drawing.Color.Transparent;
            this.labelX8.Font = new System.Drawing.Font("宋体", 10F);
            this.labelX8.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelX8.Location = new System.Drawing.Point(12, 22);
            this.labelX8.Name = "labelX8";
            this.labelX8.Size = new System.Drawing.Size(93, 17);
            this.labelX8.TabIndex = 293;
            this.labelX8.Text = "报修台数：";
            // 
            // panelEx2
            // 
            this.panelEx2.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx2.ColorScheme.ItemDesignTimeBorder = System.Drawing.Color.Black;
            this.panelEx2.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.panelEx2.Controls.Add(this.groupBox4);
            this.panelEx2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelEx2.Location = new System.Drawing.Point(0, 403);
            this.panelEx2.Name = "panelEx2";
            this.panelEx2.Size = new System.Drawing.Size(835, 52);
            this.panelEx2.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx2.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx2.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelEx2.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx2.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx2.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx2.Style.GradientAngle = 90;
            this.panelEx2.TabIndex = 442;
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.txt_RCKZ);
            this.groupBox4.Controls.Add(this.txt_HYCZ);
            this.groupBox4.Controls.Add(this.txt_GJRK);
            this.groupBox4.Controls.Add(this.labelX17);
            this.groupBox4.Controls.Add(this.labelX18);
            this.groupBox4.Controls.Add(this.labelX19);
            this.groupBox4.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBox4.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.groupBox4.ForeColor = System.Drawing.Color.Blue;
            this.groupBox4.Location = new System.Drawing.Point(0, 0);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(835, 52);
            this.groupBox4.TabIndex = 447;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "其他金额";
            // 
            // txt_RCKZ
            // 
            this.txt_RCKZ.Border.Class = "TextBoxBorder";
            this.txt_RCKZ.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txt_RCKZ.Location = new System.Drawing.Point(593, 20);
            this.txt_RCKZ.Name = "txt_RCKZ";
            this.txt_RCKZ.ReadOnly = true;
            this.txt_RCKZ.Size = new System.Drawing.Size(162, 21);
            this.txt_RCKZ.TabIndex = 588;
            // 
            // txt_HYCZ
            // 
            this.txt_HYCZ.Border.Class = "TextBoxBorder";
            this.txt_HYCZ.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txt_HYCZ.Location = new System.Drawing.Point(323, 20);
            this.txt_HYCZ.Name = "txt_HYCZ";
            this.txt_HYCZ.ReadOnly = true;
            this.txt_HYCZ.Size = new System.Drawing.Size(162, 21);
            this.txt_HYCZ.TabIndex = 588;
            // 
            // txt_GJRK
            // 
            this.txt_GJRK.Border.Class = "TextBoxBorder";
            this.txt_GJRK.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txt_GJRK.Location = new System.Drawing.Point(69, 20);
            this.txt_GJRK.Name = "txt_GJRK";
            this.txt_GJRK.ReadOnly = true;
            this.txt_GJRK.Size = new System.Drawing.Size(162, 21);
            this.txt_GJRK.TabIndex = 588;
            // 
            // labelX17
            // 
            this.labelX17.BackColor = System.Drawing.Color.Transparent;
            this.labelX17.Font = new System.Drawing.Font("宋体", 10F);
            this.labelX17.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelX17.Location = new System.Drawing.Point(533, 23);
            this.labelX17.Name = "labelX17";
            this.labelX17.Size = new System.Drawing.Size(74, 20);
            this.labelX17.TabIndex = 593;
            this.labelX17.Text = "日常开支：";
            // 
            // labelX18
            // 
            this.labelX18.BackColor = System.Drawing.Color.Transparent;
            this.labelX18.Font = new System.Drawing.Font("宋体", 10F);
            this.labelX18.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelX18.Location = new System.Drawing.Point(263, 22);
            this.labelX18.Name = "labelX18";
            this.labelX18.Size = new System.Drawing.Size(78, 20);
            this.labelX18.TabIndex = 595;
            this.labelX18.Text = "会员充值：";
            // 
            // labelX19
            // 
            this.labelX19.BackColor = System.Drawing.Color.Transparent;
            this.labelX19.Font = new System.Drawing.Font("宋体", 10F);
            this.labelX19.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelX19.Location = new System.Drawing.Point(5, 20);
            this.labelX19.Name = "labelX19";
            this.labelX19.Size = new System.Drawing.Size(82, 23);
            this.labelX19.TabIndex = 594;
            this.labelX19.Text = "工具入库：";
            // 
            // panelEx3
            // 
            this.panelEx3.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx3.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.panelEx3.Controls.Add(this.groupBox1);
            this.panelEx3.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelEx3.Location = new System.Drawing.Point(0, 123);
            this.panelEx3.Name = "panelEx3";
            this.panelEx3.Size = new System.Drawing.Size(835, 134);
            this.panelEx3.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx3.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx3.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelEx3.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx3.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx3.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx3.Style.GradientAngle = 90;
            this.panelEx3.TabIndex = 443;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.txt_GSCB);
            this.groupBox1.Controls.Add(this.txt_ZGSF);
            this.groupBox1.Controls.Add(this.txt_MLR);
            this.groupBox1.Controls.Add(this.txt_CLCB);
            this.groupBox1.Controls.Add(this.txt_ZCLF);
            this.groupBox1.Controls.Add(this.txt_ZYH);
            this.groupBox1.Controls.Add(this.txt_ZWXJE);
            this.groupBox1.Controls.Add(this.txt_JSTS);
            this.groupBox1.Controls.Add(this.txt_BXTS);
            this.groupBox1.Controls.Add(this.labelX39);
            this.groupBox1.Controls.Add(this.labelX41);
            this.groupBox1.Controls.Add(this.labelX42);
            this.groupBox1.Controls.Add(this.labelX8);
            this.groupBox1.Controls.Add(this.lb_ZWXYSJE);
            this.groupBox1.Controls.Add(this.labelX5);
            this.groupBox1.Controls.Add(this.lb_WXYSJE);
            this.groupBox1.Controls.Add(this.labelX6);
            this.groupBox1.Controls.Add(this.lb_WXCWYHE);
            this.groupBox1.Controls.Add(this.labelX9);
            this.groupBox1.Controls.Add(this.labelX14);
            this.groupBox1.Controls.Add(this.labelX15);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBox1.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.groupBox1.ForeColor = System.Drawing.Color.Blue;
            this.groupBox1.Location = new System.Drawing.Point(0, 0);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(835, 134);
            this.groupBox1.TabIndex = 445;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "业务部分";
            // 
            // txt_GSCB
            // 
            this.txt_GSCB.Border.Class = "TextBoxBorder";
            this.txt_GSCB.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txt_GSCB.Location = new System.Drawing.Point(621, 77);
            this.txt_GSCB.Name = "txt_GSCB";
            this.txt_GSCB.ReadOnly = true;
            this.txt_GSCB.Size = new System.Drawing.Size(161, 21);
            this.txt_GSCB.TabIndex = 294;
            // 
            // txt_ZGSF
            // 
            this.txt_ZGSF.Border.Class = "TextBoxBorder";
            this.txt_ZGSF.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txt_ZGSF.Location = new System.Drawing.Point(354, 77);
            this.txt_ZGSF.Name = "txt_ZGSF";
            this.txt_ZGSF.ReadOnly = true;
            this.txt_ZGSF.Size = new System.Drawing.Size(161, 21);
            this.txt_ZGSF.TabIndex = 294;
            // 
            // txt_MLR
            // 
            this.txt_MLR.Border.Class = "TextBoxBorder";
            this.txt_MLR.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txt_MLR.Location = new System.Drawing.Point(98, 77);
            this.txt_MLR.Name = "txt_MLR";
            this.txt_MLR.ReadOnly = true;
            this.txt_MLR.Size = new System.Drawing.Size(161, 21);
            this.txt_MLR.TabIndex = 294;
            // 
            // txt_CLCB
            // 
            this.txt_CLCB.Border.Class = "TextBoxBorder";
            this.txt_CLCB.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txt_CLCB.Location = new System.Drawing.Point(621, 48);
            this.txt_CLCB.Name = "txt_CLCB";
            this.txt_CLCB.ReadOnly = true;
            this.txt_CLCB.Size = new System.Drawing.Size(161, 21);
            this.txt_CLCB.TabIndex = 294;
            // 
            // txt_ZCLF
            // 
            this.txt_ZCLF.Border.Class = "TextBoxBorder";
            this.txt_ZCLF.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txt_ZCLF.Location = new System.Drawing.Point(354, 48);
            this.txt_ZCLF.Name = "txt_ZCLF";
            this.txt_ZCLF.ReadOnly = true;
            this.txt_ZCLF.Size = new System.Drawing.Size(161, 21);
            this.txt_ZCLF.TabIndex = 294;
            // 
            // txt_ZYH
            // 
            this.txt_ZYH.Border.Class = "TextBoxBorder";
            this.txt_ZYH.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txt_ZYH.Location = new System.Drawing.Point(98, 48);
            this.txt_ZYH.Name = "txt_ZYH";
            this.txt_ZYH.ReadOnly = true;
            this.txt_ZYH.Size = new System.Drawing.Size(161, 21);
            this.txt_ZYH.TabIndex = 294;
            // 
            // txt_ZWXJE
            // 
            this.txt_ZWXJE.Border.Class = "TextBoxBorder";
            this.txt_ZWXJE.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txt_ZWXJE.Location = new System.Drawing.Point(621, 18);
            this.txt_ZWXJE.Name = "txt_ZWXJE";
            this.txt_ZWXJE.ReadOnly = true;
            this.txt_ZWXJE.Size = new System.Drawing.Size(161, 21);
            this.txt_ZWXJE.TabIndex = 294;
            // 
            // txt_JSTS
            // 
            this.txt_JSTS.Border.Class = "TextBoxBorder";
            this.txt_JSTS.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txt_JSTS.Location = new System.Drawing.Point(354, 18);
            this.txt_JSTS.Name = "txt_JSTS";
            this.txt_JSTS.ReadOnly = true;
            this.txt_JSTS.Size = new System.Drawing.Size(161, 21);
            this.txt_JSTS.TabIndex = 294;
            // 
            // labelX39
            // 
            this.labelX39.BackColor = System.Drawing.Color.Transparent;
            this.labelX39.Font = new System.Drawing.Font("宋体", 10F);
            this.labelX39.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelX39.Location = new System.Drawing.Point(553, 79);
            this.labelX39.Name = "labelX39";
            this.labelX39.Size = new System.Drawing.Size(95, 20);
            this.labelX39.TabIndex = 581;
            this.labelX39.Text = "工时成本：";
            // 
            // labelX41
            // 
            this.labelX41.BackColor = System.Drawing.Color.Transparent;
            this.labelX41.Font = new System.Drawing.Font("宋体", 10F);
            this.labelX41.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelX41.Location = new System.Drawing.Point(287, 78);
            this.labelX41.Name = "labelX41";
            this.labelX41.Size = new System.Drawing.Size(89, 20);
            this.labelX41.TabIndex = 584;
            this.labelX41.Text = "总工时费：";
            // 
            // labelX42
            // 
            this.labelX42.BackColor = System.Drawing.Color.Transparent;
            this.labelX42.Font = new System.Drawing.Font("宋体", 10F);
            this.labelX42.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelX42.Location = new System.Drawing.Point(36, 75);
            this.labelX42.Name = "labelX42";
            this.labelX42.Size = new System.Drawing.Size(84, 23);
            this.labelX42.TabIndex = 583;
            this.labelX42.Text = "毛利润：";
            // 
            // lb_ZWXYSJE
            // 
            this.lb_ZWXYSJE.AutoSize = true;
            this.lb_ZWXYSJE.BackColor = System.Drawing.Color.Transparent;
            this.lb_ZWXYSJE.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Bold);
            this.lb_ZWXYSJE.ForeColor = System.Drawing.Color.Red;
            this.lb_ZWXYSJE.Location = new System.Drawing.Point(0, 105);
            this.lb_ZWXYSJE.Name = "lb_ZWXYSJE";
            this.lb_ZWXYSJE.Size = new System.Drawing.Size(123, 21);
            this.lb_ZWXYSJE.TabIndex = 570;
            this.lb_ZWXYSJE.Text = "总维修应收金额";
            // 
            // lb_WXYSJE
            // 
            this.lb_WXYSJE.AutoSize = true;
            this.lb_WXYSJE.BackColor = System.Drawing.Color.Transparent;
            this.lb_WXYSJE.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Bold);
            this.lb_WXYSJE.ForeColor = System.Drawing.Color.Red;
            this.lb_WXYSJE.Location = new System.Drawing.Point(262, 105);
            this.lb_WXYSJE.Name = "lb_WXYSJE";
            this.lb_WXYSJE.Size = new System.Drawing.Size(107, 21);
            this.lb_WXYSJE.TabIndex = 569;
            this.lb_WXYSJE.Text = "维修已收金额";
            // 
            // lb_WXCWYHE
            // 
            this.lb_WXCWYHE.AutoSize = true;
            this.lb_WXCWYHE.BackColor = System.Drawing.Color.Transparent;
            this.lb_WXCWYHE.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Bold);
            this.lb_WXCWYHE.ForeColor = System.Drawing.Color.Red;
            this.lb_WXCWYHE.Location = new System.Drawing.Point(534, 105);
            this.lb_WXCWYHE.Name = "lb_WXCWYHE";
            this.lb_WXCWYHE.Size = new System.Drawing.Size(123, 21);
            this.lb_WXCWYHE.TabIndex = 567;
            this.lb_WXCWYHE.Text = "维修财务优惠额";
            // 
            // panelEx4
            // 
            this.panelEx4.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx4.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.panelEx4.Controls.Add(this.groupBox2);
            this.panelEx4.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelEx4.Location = new System.Drawing.Point(0, 75);
            this.panelEx4.Name = "panelEx4";
            this.panelEx4.Size = new System.Drawing.Size(835, 48);
            this.panelEx4.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx4.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx4.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelEx4.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx4.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx4.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx4.Style.GradientAngle = 90;
            this.panelEx4.TabIndex = 444;
            // 
            // panelEx5
            // 
            this.panelEx5.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx5.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.panelEx5.Controls.Add(this.lblTitle);
            this.panelEx5.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelEx5.Location = new System.Drawing.Point(0, 39);
            this.panelEx5.Name = "panelEx5";
            this.panelEx5.Size = new System.Drawing.Size(835, 36);
            this.panelEx5.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx5.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx5.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelEx5.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx5.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx5.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx5.Style.GradientAngle = 90;
            this.panelEx5.TabIndex = 445;
            // 
            // lblTitle
            // 
            this.lblTitle.BackColor = System.Drawing.Color.Transparent;
            this.lblTitle.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblTitle.Font = new System.Drawing.Font("黑体", 21.75F, System.Drawing.FontStyle.Bold);
            this.lblTitle.ForeColor = System.Drawing.Color.Blue;
            this.lblTitle.Location = new System.Drawing.Point(0, 0);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new System.Drawing.Size(835, 36);
            this.lblTitle.TabIndex = 74;
            this.lblTitle.Text = "营业数据统计";
            this.lblTitle.TextAlignment = System.Drawing.StringAlignment.Center;
            // 
            // panelEx6
            // 
            this.panelEx6.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx6.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.panelEx6.Controls.Add(this.groupBox3);
            this.panelEx6.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelEx6.Location = new System.Drawing.Point(0, 257);
            this.panelEx6.Name = "panelEx6";
            this.panelEx6.Size = new System.Drawing.Size(835, 146);
            this.panelEx6.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx6.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx6.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelEx6.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx6.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx6.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx6.Style.GradientAngle = 90;
            this.panelEx6.TabIndex = 446;
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.txt_XSZJE);
            this.groupBox3.Controls.Add(this.txt_SYJE);
            this.groupBox3.Controls.Add(this.txt_FXTKJE);
            this.groupBox3.Controls.Add(this.labelX4);
            this.groupBox3.Controls.Add(this.labelX21);
            this.groupBox3.Controls.Add(this.labelX16);
            this.groupBox3.Controls.Add(this.groupBox9);
            this.groupBox3.Controls.Add(this.groupBox8);
            this.groupBox3.Controls.Add(this.groupBox7);
            this.groupBox3.Controls.Add(this.groupBox6);
            this.groupBox3.Controls.Add(this.lb_KCJE);
            this.groupBox3.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBox3.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.groupBox3.ForeColor = System.Drawing.Color.Blue;
            this.groupBox3.Location = new System.Drawing.Point(0, 0);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(835, 139);
            this.groupBox3.TabIndex = 446;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "库房部分";
            // 
            // txt_XSZJE
            // 
            this.txt_XSZJE.Border.Class = "TextBoxBorder";
            this.txt_XSZJE.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txt_XSZJE.Location = new System.Drawing.Point(500, 112);
            this.txt_XSZJE.Name = "txt_XSZJE";
            this.txt_XSZJE.ReadOnly = true;
            this.txt_XSZJE.Size = new System.Drawing.Size(102, 21);
            this.txt_XSZJE.TabIndex = 588;
            // 
            // txt_SYJE
            // 
            this.txt_SYJE.Border.Class = "TextBoxBorder";
            this.txt_SYJE.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txt_SYJE.Location = new System.Drawing.Point(299, 112);
            this.txt_SYJE.Name = "txt_SYJE";
            this.txt_SYJE.ReadOnly = true;
            this.txt_SYJE.Size = new System.Drawing.Size(102, 21);
            this.txt_SYJE.TabIndex = 588;
            // 
            // txt_FXTKJE
            // 
            this.txt_FXTKJE.Border.Class = "TextBoxBorder";
            this.txt_FXTKJE.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txt_FXTKJE.Location = new System.Drawing.Point(93, 112);
            this.txt_FXTKJE.Name = "txt_FXTKJE";
            this.txt_FXTKJE.ReadOnly = true;
            this.txt_FXTKJE.Size = new System.Drawing.Size(102, 21);
            this.txt_FXTKJE.TabIndex = 588;
            // 
            // labelX4
            // 
            this.labelX4.BackColor = System.Drawing.Color.Transparent;
            this.labelX4.Font = new System.Drawing.Font("宋体", 10F);
            this.labelX4.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelX4.Location = new System.Drawing.Point(412, 112);
            this.labelX4.Name = "labelX4";
            this.labelX4.Size = new System.Drawing.Size(84, 23);
            this.labelX4.TabIndex = 605;
            this.labelX4.Text = "销售总金额:";
            // 
            // labelX21
            // 
            this.labelX21.BackColor = System.Drawing.Color.Transparent;
            this.labelX21.Font = new System.Drawing.Font("宋体", 10F);
            this.labelX21.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelX21.Location = new System.Drawing.Point(209, 112);
            this.labelX21.Name = "labelX21";
            this.labelX21.Size = new System.Drawing.Size(67, 23);
            this.labelX21.TabIndex = 605;
            this.labelX21.Text = "损益金额:";
            // 
            // labelX16
            // 
            this.labelX16.BackColor = System.Drawing.Color.Transparent;
            this.labelX16.Font = new System.Drawing.Font("宋体", 10F);
            this.labelX16.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelX16.Location = new System.Drawing.Point(3, 114);
            this.labelX16.Name = "labelX16";
            this.labelX16.Size = new System.Drawing.Size(67, 23);
            this.labelX16.TabIndex = 602;
            this.labelX16.Text = "返修退库:";
            // 
            // groupBox9
            // 
            this.groupBox9.Controls.Add(this.txt_LYJE);
            this.groupBox9.Controls.Add(this.txt_LYTKJE);
            this.groupBox9.Controls.Add(this.labelX58);
            this.groupBox9.Controls.Add(this.labelX59);
            this.groupBox9.Font = new System.Drawing.Font("宋体", 10F);
            this.groupBox9.Location = new System.Drawing.Point(210, 25);
            this.groupBox9.Name = "groupBox9";
            this.groupBox9.Size = new System.Drawing.Size(197, 81);
            this.groupBox9.TabIndex = 601;
            this.groupBox9.TabStop = false;
            this.groupBox9.Text = "领用(按进价统计)";
            // 
            // txt_LYJE
            // 
            this.txt_LYJE.Border.Class = "TextBoxBorder";
            this.txt_LYJE.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txt_LYJE.Location = new System.Drawing.Point(89, 17);
            this.txt_LYJE.Name = "txt_LYJE";
            this.txt_LYJE.ReadOnly = true;
            this.txt_LYJE.Size = new System.Drawing.Size(102, 21);
            this.txt_LYJE.TabIndex = 588;
            // 
            // txt_LYTKJE
            // 
            this.txt_LYTKJE.Border.Class = "TextBoxBorder";
            this.txt_LYTKJE.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txt_LYTKJE.Location = new System.Drawing.Point(89, 47);
            this.txt_LYTKJE.Name = "txt_LYTKJE";
            this.txt_LYTKJE.ReadOnly = true;
            this.txt_LYTKJE.Size = new System.Drawing.Size(102, 21);
            this.txt_LYTKJE.TabIndex = 588;
            // 
            // labelX58
            // 
            this.labelX58.BackColor = System.Drawing.Color.Transparent;
            this.labelX58.Font = new System.Drawing.Font("宋体", 10F);
            this.labelX58.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelX58.Location = new System.Drawing.Point(0, 21);
            this.labelX58.Name = "labelX58";
            this.labelX58.Size = new System.Drawing.Size(108, 17);
            this.labelX58.TabIndex = 587;
            this.labelX58.Text = "领用金额：";
            // 
            // labelX59
            // 
            this.labelX59.BackColor = System.Drawing.Color.Transparent;
            this.labelX59.Font = new System.Drawing.Font("宋体", 10F);
            this.labelX59.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelX59.Location = new System.Drawing.Point(1, 50);
            this.labelX59.Name = "labelX59";
            this.labelX59.Size = new System.Drawing.Size(107, 20);
            this.labelX59.TabIndex = 589;
            this.labelX59.Text = "领用退库金额：";
            // 
            // groupBox8
            // 
            this.groupBox8.Controls.Add(this.txt_NBLYTKJE);
            this.groupBox8.Controls.Add(this.txt_NBLYJE);
            this.groupBox8.Controls.Add(this.labelX53);
            this.groupBox8.Controls.Add(this.labelX54);
            this.groupBox8.Font = new System.Drawing.Font("宋体", 10F);
            this.groupBox8.Location = new System.Drawing.Point(613, 25);
            this.groupBox8.Name = "groupBox8";
            this.groupBox8.Size = new System.Drawing.Size(216, 81);
            this.groupBox8.TabIndex = 600;
            this.groupBox8.TabStop = false;
            this.groupBox8.Text = "内部领用(按进价统计)";
            // 
            // txt_NBLYTKJE
            // 
            this.txt_NBLYTKJE.Border.Class = "TextBoxBorder";
            this.txt_NBLYTKJE.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txt_NBLYTKJE.Location = new System.Drawing.Point(111, 47);
            this.txt_NBLYTKJE.Name = "txt_NBLYTKJE";
            this.txt_NBLYTKJE.ReadOnly = true;
            this.txt_NBLYTKJE.Size = new System.Drawing.Size(102, 21);
            this.txt_NBLYTKJE.TabIndex = 588;
            // 
            // txt_NBLYJE
            // 
            this.txt_NBLYJE.Border.Class = "TextBoxBorder";
            this.txt_NBLYJE.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txt_NBLYJE.Location = new System.Drawing.Point(111, 17);
            this.txt_NBLYJE.Name = "txt_NBLYJE";
            this.txt_NBLYJE.ReadOnly = true;
            this.txt_NBLYJE.Size = new System.Drawing.Size(102, 21);
            this.txt_NBLYJE.TabIndex = 588;
            // 
            // labelX53
            // 
            this.labelX53.BackColor = System.Drawing.Color.Transparent;
            this.labelX53.Font = new System.Drawing.Font("宋体", 10F);
            this.labelX53.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelX53.Location = new System.Drawing.Point(0, 21);
            this.labelX53.Name = "labelX53";
            this.labelX53.Size = new System.Drawing.Size(130, 17);
            this.labelX53.TabIndex = 587;
            this.labelX53.Text = "内部领用金额：";
            // 
            // labelX54
            // 
            this.labelX54.BackColor = System.Drawing.Color.Transparent;
            this.labelX54.Font = new System.Drawing.Font("宋体", 10F);
            this.labelX54.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelX54.Location = new System.Drawing.Point(1, 50);
            this.labelX54.Name = "labelX54";
            this.labelX54.Size = new System.Drawing.Size(129, 20);
            this.labelX54.TabIndex = 589;
            this.labelX54.Text = "内部领用退库金额：";
            // 
            // groupBox7
            // 
            this.groupBox7.Controls.Add(this.txt_XSJE);
            this.groupBox7.Controls.Add(this.txt_XSTKJE);
            this.groupBox7.Controls.Add(this.labelX48);
            this.groupBox7.Controls.Add(this.labelX49);
            this.groupBox7.Font = new System.Drawing.Font("宋体", 10F);
            this.groupBox7.Location = new System.Drawing.Point(412, 25);
            this.groupBox7.Name = "groupBox7";
            this.groupBox7.Size = new System.Drawing.Size(195, 81);
            this.groupBox7.TabIndex = 599;
            this.groupBox7.TabStop = false;
            this.groupBox7.Text = "销售(按进价统计)";
            // 
            // txt_XSJE
            // 
            this.txt_XSJE.Border.Class = "TextBoxBorder";
            this.txt_XSJE.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txt_XSJE.Location = new System.Drawing.Point(88, 17);
            this.txt_XSJE.Name = "txt_XSJE";
            this.txt_XSJE.ReadOnly = true;
            this.txt_XSJE.Size = new System.Drawing.Size(102, 21);
            this.txt_XSJE.TabIndex = 588;
            // 
            // txt_XSTKJE
            // 
            this.txt_XSTKJE.Border.Class = "TextBoxBorder";
            this.txt_XSTKJE.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txt_XSTKJE.Location = new System.Drawing.Point(88, 47);
            this.txt_XSTKJE.Name = "txt_XSTKJE";
            this.txt_XSTKJE.ReadOnly = true;
            this.txt_XSTKJE.Size = new System.Drawing.Size(102, 21);
            this.txt_XSTKJE.TabIndex = 588;
            // 
            // labelX48
            // 
            this.labelX48.BackColor = System.Drawing.Color.Transparent;
            this.labelX48.Font = new System.Drawing.Font("宋体", 10F);
            this.labelX48.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelX48.Location = new System.Drawing.Point(0, 21);
            this.labelX48.Name = "labelX48";
            this.labelX48.Size = new System.Drawing.Size(103, 17);
            this.labelX48.TabIndex = 587;
            this.labelX48.Text = "销售金额：";
            // 
            // labelX49
            // 
            this.labelX49.BackColor = System.Drawing.Color.Transparent;
            this.labelX49.Font = new System.Drawing.Font("宋体", 10F);
            this.labelX49.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelX49.Location = new System.Drawing.Point(1, 50);
            this.labelX49.Name = "labelX49";
            this.labelX49.Size = new System.Drawing.Size(102, 20);
            this.labelX49.TabIndex = 589;
            this.labelX49.Text = "销售退库金额：";
            // 
            // groupBox6
            // 
            this.groupBox6.Controls.Add(this.txt_CGTHJE);
            this.groupBox6.Controls.Add(this.txt_CGRKJE);
            this.groupBox6.Controls.Add(this.labelX38);
            this.groupBox6.Controls.Add(this.labelX40);
            this.groupBox6.Font = new System.Drawing.Font("宋体", 10F);
            this.groupBox6.Location = new System.Drawing.Point(4, 25);
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.Size = new System.Drawing.Size(201, 81);
            this.groupBox6.TabIndex = 598;
            this.groupBox6.TabStop = false;
            this.groupBox6.Text = "采购(按进价统计)";
            // 
            // txt_CGTHJE
            // 
            this.txt_CGTHJE.Border.Class = "TextBoxBorder";
            this.txt_CGTHJE.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txt_CGTHJE.Location = new System.Drawing.Point(89, 47);
            this.txt_CGTHJE.Name = "txt_CGTHJE";
            this.txt_CGTHJE.ReadOnly = true;
            this.txt_CGTHJE.Size = new System.Drawing.Size(102, 21);
            this.txt_CGTHJE.TabIndex = 588;
            // 
            // txt_CGRKJE
            // 
            this.txt_CGRKJE.Border.Class = "TextBoxBorder";
            this.txt_CGRKJE.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txt_CGRKJE.Location = new System.Drawing.Point(89, 17);
            this.txt_CGRKJE.Name = "txt_CGRKJE";
            this.txt_CGRKJE.ReadOnly = true;
            this.txt_CGRKJE.Size = new System.Drawing.Size(102, 21);
            this.txt_CGRKJE.TabIndex = 588;
            // 
            // labelX38
            // 
            this.labelX38.BackColor = System.Drawing.Color.Transparent;
            this.labelX38.Font = new System.Drawing.Font("宋体", 10F);
            this.labelX38.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelX38.Location = new System.Drawing.Point(0, 21);
            this.labelX38.Name = "labelX38";
            this.labelX38.Size = new System.Drawing.Size(101, 17);
            this.labelX38.TabIndex = 587;
            this.labelX38.Text = "采购入库金额：";
            // 
            // labelX40
            // 
            this.labelX40.BackColor = System.Drawing.Color.Transparent;
            this.labelX40.Font = new System.Drawing.Font("宋体", 10F);
            this.labelX40.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelX40.Location = new System.Drawing.Point(1, 50);
            this.labelX40.Name = "labelX40";
            this.labelX40.Size = new System.Drawing.Size(103, 20);
            this.labelX40.TabIndex = 589;
            this.labelX40.Text = "采购退货金额：";
            // 
            // lb_KCJE
            // 
            this.lb_KCJE.AutoSize = true;
            this.lb_KCJE.BackColor = System.Drawing.Color.Transparent;
            this.lb_KCJE.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Bold);
            this.lb_KCJE.ForeColor = System.Drawing.Color.Red;
            this.lb_KCJE.Location = new System.Drawing.Point(614, 116);
            this.lb_KCJE.Name = "lb_KCJE";
            this.lb_KCJE.Size = new System.Drawing.Size(74, 21);
            this.lb_KCJE.TabIndex = 597;
            this.lb_KCJE.Text = "库存金额";
            // 
            // Operation_Total
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(835, 449);
            this.Controls.Add(this.panelEx2);
            this.Controls.Add(this.panelEx6);
            this.Controls.Add(this.panelEx3);
            this.Controls.Add(this.panelEx4);
            this.Controls.Add(this.panelEx5);
            this.Controls.Add(this.toolStrip2);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Operation_Total";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "营业数据统计";
            this.Load += new System.EventHandler(this.Operation_Total_Load);
            this.toolStrip2.ResumeLayout(false);
            this.toolStrip2.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dateTime_end.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateTime_end.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.conDate_Start.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.conDate_Start.Properties)).EndInit();
            this.panelEx2.ResumeLayout(false);
            this.groupBox4.ResumeLayout(false);
            this.panelEx3.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.panelEx4.ResumeLayout(false);
            this.panelEx5.ResumeLayout(false);
            this.panelEx6.ResumeLayout(false);
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.groupBox9.ResumeLayout(false);
            this.groupBox8.ResumeLayout(false);
            this.groupBox7.ResumeLayout(false);
            this.groupBox6.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.ToolStrip toolStrip2;
        private System.Windows.Forms.ToolStripButton toolStripButton1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton cmdprint;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
        private System.Windows.Forms.ToolStripButton toolStripButton_close;
        private System.Windows.Forms.GroupBox groupBox2;
        private DevExpress.XtraEditors.DateEdit dateTime_end;
        private DevExpress.XtraEditors.DateEdit conDate_Start;
        private DevComponents.DotNetBar.LabelX labelX3;
        private DevComponents.DotNetBar.LabelX labelX1;
        private DevComponents.DotNetBar.ButtonX buttonX1;
        private DevComponents.DotNetBar.Controls.TextBoxX txt_BXTS;
        private DevComponents.DotNetBar.LabelX labelX8;
        private DevComponents.DotNetBar.LabelX labelX6;
        private DevComponents.DotNetBar.LabelX labelX5;
        private DevComponents.DotNetBar.LabelX labelX9;
        private DevComponents.DotNetBar.LabelX labelX14;
        private DevComponents.DotNetBar.LabelX labelX15;
        private DevComponents.DotNetBar.PanelEx panelEx2;
        private DevComponents.DotNetBar.PanelEx panelEx3;
        private DevComponents.DotNetBar.PanelEx panelEx4;
        private DevComponents.DotNetBar.PanelEx panelEx5;
        private DevComponents.DotNetBar.PanelEx panelEx6;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.GroupBox groupBox4;
        private DevComponents.DotNetBar.LabelX lb_KCJE;
        private DevComponents.DotNetBar.LabelX lblTitle;
        private DevComponents.DotNetBar.LabelX labelX39;
        private DevComponents.DotNetBar.LabelX labelX41;
        private DevComponents.DotNetBar.LabelX labelX42;
        private DevComponents.DotNetBar.Controls.TextBoxX txt_CGRKJE;
        private System.Windows.Forms.GroupBox groupBox6;
        private DevComponents.DotNetBar.LabelX labelX38;
        private DevComponents.DotNetBar.LabelX labelX40;
        private System.Windows.Forms.GroupBox groupBox9;
        private DevComponents.DotNetBar.LabelX labelX58;
        private DevComponents.DotNetBar.LabelX labelX59;
        private System.Windows.Forms.GroupBox groupBox8;
        private DevComponents.DotNetBar.LabelX labelX53;
        private DevComponents.DotNetBar.LabelX labelX54;
        private System.Windows.Forms.GroupBox groupBox7;
        private DevComponents.DotNetBar.LabelX labelX48;
        private DevComponents.DotNetBar.LabelX labelX49;
        private DevComponents.DotNetBar.LabelX labelX16;
        private DevComponents.DotNetBar.LabelX labelX17;
        private DevComponents.DotNetBar.LabelX labelX18;
        private DevComponents.DotNetBar.LabelX labelX19;
        private DevComponents.DotNetBar.LabelX labelX21;
        private DevComponents.DotNetBar.LabelX lb_ZWXYSJE;
        private DevComponents.DotNetBar.LabelX lb_WXYSJE;
        private DevComponents.DotNetBar.LabelX lb_WXCWYHE;
        private DevComponents.DotNetBar.Controls.TextBoxX txt_GSCB;
        private DevComponents.DotNetBar.Controls.TextBoxX txt_ZGSF;
        private DevComponents.DotNetBar.Controls.TextBoxX txt_MLR;
        private DevComponents.DotNetBar.Controls.TextBoxX txt_CLCB;
        private DevComponents.DotNetBar.Controls.TextBoxX txt_ZCLF;
        private DevComponents.DotNetBar.Controls.TextBoxX txt_ZYH;
        private DevComponents.DotNetBar.Controls.TextBoxX txt_ZWXJE;
        private DevComponents.DotNetBar.Controls.TextBoxX txt_JSTS;
        private DevComponents.DotNetBar.Controls.TextBoxX txt_LYJE;
        private DevComponents.DotNetBar.Controls.TextBoxX txt_LYTKJE;
        private DevComponents.DotNetBar.Controls.TextBoxX txt_NBLYTKJE;
        private DevComponents.DotNetBar.Controls.TextBoxX txt_NBLYJE;
        private DevComponents.DotNetBar.Controls.TextBoxX txt_XSJE;
        private DevComponents.DotNetBar.Controls.TextBoxX txt_XSTKJE;
        private DevComponents.DotNetBar.Controls.TextBoxX txt_CGTHJE;
        private DevComponents.DotNetBar.Controls.TextBoxX txt_RCKZ;
        private DevComponents.DotNetBar.Controls.TextBoxX txt_HYCZ;
        private DevComponents.DotNetBar.Controls.TextBoxX txt_GJRK;
        private DevComponents.DotNetBar.LabelX labelX4;
        private DevComponents.DotNetBar.Controls.TextBoxX txt_XSZJE;
        private DevComponents.DotNetBar.Controls.TextBoxX txt_SYJE;
        private DevComponents.DotNetBar.Controls.TextBoxX txt_FXTKJE;
    }
}
