/*
 * Shows a read-only report of internal accessory usage for the current repair station, filtered by
 * accessory code, name, storage position, storehouse, user, date range and approval state. The
 * constructor checks a permission, fills the user and storehouse lists, sets a default one-month
 * date range and runs the first query. QueryFromDB reads every filter control, turns the dates
 * into whole-day bounds, calls one stored procedure, binds the result to the grid through
 * bdsRecipient, and fills the record-count and total-cost labels. The query button and the
 * fuzzy/exact radio group both rerun that query. Print and export pass the grid to a logging
 * helper.
 */
namespace GMIS_Client.Forms.almevio.Query
{
    using DevComponents.DotNetBar;
    using DevComponents.DotNetBar.Controls;
    using DevExpress.Data;
    using DevExpress.Utils;
    using DevExpress.XtraEditors;
    using DevExpress.XtraEditors.Controls;
    using DevExpress.XtraEditors.Repository;
    using DevExpress.XtraGrid;
    using DevExpress.XtraGrid.Columns;
    using DevExpress.XtraGrid.Views.Base;
    using DevExpress.XtraGrid.Views.Grid;
    using DevExpress.XtraGrid.Views.Grid.ViewInfo;
    using GMIS_Client;
    using GMIS_Client.Classes;
    using GMIS_Client.Classes.BL.Alvivik;
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Windows.Forms;

    public class AccessoryNeiBuTatol : XtraForm
    {
        /// <summary>
        /// Grid data source, replaced by each successful query result; it becomes null when the
        /// procedure returns no table.
        /// </summary>
        private BindingSource bdsRecipient;
        private BindingSource bdsStorehouse;
        private BindingSource bdsUser;
        private DevComponents.DotNetBar.ButtonX buttonXQuery;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cb_Status;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cobStorehouse;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cobUser;
        private DevComponents.DotNetBar.Controls.GroupPanel panFooter;
        private DevComponents.DotNetBar.PanelEx panelEx1;
        private DevComponents.DotNetBar.Controls.TextBoxX txtStorePosition;
        private DevComponents.DotNetBar.Controls.TextBoxX txtAccessoryName;
        private DevComponents.DotNetBar.Controls.TextBoxX txtAccessoryNumber;
        private ToolStrip toolStripButtons;
        private ToolStripButton tsbClose;
        private ToolStripButton tsbExport;
        private ToolStripButton tsbPrint;

        /// <summary>
        /// Without the permission the form shows a message and calls Close before
        /// InitializeComponent, so no control is built and no query runs.
        /// </summary>
        public AccessoryNeiBuTatol()
        {
            if (!GLOBAL.s_CurrentUserSession.CheckPermission("BB_PJNBLYTJ"))
            {
                MsgBox.Show("你无权操作此界面，请与系统管理员联系！", "操作提示！", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                base.Close();
            }
            else
            {
                this.InitializeComponent();
                this.InitDateTime();
                // The user and storehouse lists must be bound before QueryFromDB, because the
                // query sends their SelectedValue.
                this.BindingUser();
                this.BindingStorehouse();
                this.QueryFromDB();
                this.buttonXQuery.Focus();
                // If the setting cannot be read, the tax columns keep their designer visibility
                // and the status list stays empty, so later queries send no approval filter.
                object SysConfig = GMISConfig.GetSysConfigValue(SystemConfigType.是否显示配件税收信息);
                if (SysConfig == null)
                {
                    MsgBox.Show("读取默认配置失败！", "错误！！", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                }
                else
                {
                    if (Convert.ToBoolean(SysConfig))
                    {
                        this.gcTaxRate.Visible = true;
                        this.gcWithoutPrice.Visible = true;
                        this.gcWithoutMoney.Visible = true;
                    }
                    else
                    {
                        this.gcTaxRate.Visible = false;
                        this.gcWithoutPrice.Visible = false;
                        this.gcWithoutMoney.Visible = false;
                    }
                    // These item texts must match the strings QueryFromDB compares against, or the
                    // status filter silently falls back to none.
                    this.cb_Status.Items.Clear();
                    this.cb_Status.Items.Add("-全部-");
                    this.cb_Status.Items.Add("已审核");
                    this.cb_Status.Items.Add("未审核");
                    this.cb_Status.SelectedIndex = 0;
                }
            }
        }

        /// <summary>
        /// Loads the station's storehouses and puts an "all" row with STORAGE_ID -1 at index 0, so
        /// the default selection passes -1 to the query. If the load returns null, no row is added
        /// and the combo binds to null.
        /// </summary>
        private void BindingStorehouse()
        {
            DataTable storeHouseTable = GLOBAL.s_CurrentDBA.ExecuteQueryTable("ACCESSORY_STORAGE_GetList", new object[] { GLOBAL.s_CurrentUserSession.RepairStationID });
            if (storeHouseTable != null)
            {
                DataRow dr = storeHouseTable.NewRow();
                dr["STORAGE_NAME"] = "--全部--";
                dr["STORAGE_ID"] = -1;
                dr["STORAGE_PY_NAME"] = "QB";
                storeHouseTable.Rows.InsertAt(dr, 0);
            }
            this.bdsStorehouse.DataSource = storeHouseTable;
            this.cobStorehouse.ValueMember = "STORAGE_ID";
            this.cobStorehouse.DisplayMember = "STORAGE_NAME";
        }

        private void BindingStorePosition()
        {
        }

        /// <summary>
        /// Loads the station's employees for the user filter. Like the storehouse list, it puts an
        /// "all" row with USER_ID -1 first, and that value is sent to the query while it is
        /// selected.
        /// </summary>
        private void BindingUser()
        {
            DataTable userTable = GLOBAL.s_CurrentDBA.ExecuteQueryTable("EMPLOYEE_DATA_GetList", new object[] { GLOBAL.s_CurrentUserSession.RepairStationID, 0, 0, true });
            if (userTable != null)
            {
                DataRow dr = userTable.NewRow();
                dr["USER_NAME"] = "--全部--";
                dr["USER_ID"] = -1;
                dr["USER_PY_NAME"] = "QB";
                userTable.Rows.InsertAt(dr, 0);
            }
            this.bdsUser.DataSource = userTable;
            this.cobUser.ValueMember = "USER_ID";
            this.cobUser.DisplayMember = "USER_NAME";
        }

        private void buttonXQuery_Click(object sender, EventArgs e)
        {
            this.QueryFromDB();
        }

        /// <summary>
        /// Only shows a warning when the start is after the end; it returns nothing and changes no
        /// state.
        /// </summary>
        private void CheckTime()
        {
            if (DateTime.Compare(this.dateTimeStart.DateTime, this.dateTimeEnd.DateTime) > 0)
            {
                MsgBox.Show("查询的起始时间不能晚于结束时间！", "时间错误！", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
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
        /// The end is set to today at 23:59:59 and the start to the same calendar day one month
        /// earlier at 00:00:00. Example: run at 10:20 on day D, the range is D minus one month
        /// 00:00:00 through D 23:59:59.
        /// </summary>
        private void InitDateTime()
        {
            this.dateTimeEnd.DateTime = Convert.ToDateTime(DateTime.Now.Date.AddHours(23.0).AddMinutes(59.0).AddSeconds(59.0).ToString("yyyy-MM-dd HH:mm:ss"));
            this.dateTimeStart.DateTime = Convert.ToDateTime(DateTime.Now.Date.AddMonths(-1).ToString("yyyy-MM-dd HH:mm:ss"));
        }

        /// <summary>
        /// Builds the controls. The main grid view is not editable. The TOTAL_MONEY and USED_MONEY
        /// columns carry Sum summaries. USED_ITEM_ID, USED_MONEY and USED_ITEM_PRICE have no
        /// Visible flag set, so they stay hidden.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.toolStripButtons = new System.Windows.Forms.ToolStrip();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.tsbPrint = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.tsbExport = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.tsbClose = new System.Windows.Forms.ToolStripButton();
            this.panelEx1 = new DevComponents.DotNetBar.PanelEx();
            this.lblTitle = new DevComponents.DotNetBar.LabelX();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.buttonXQuery = new DevComponents.DotNetBar.ButtonX();
            this.cb_Status = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.labelX7 = new DevComponents.DotNetBar.LabelX();
            this.rdgQuery = new DevExpress.XtraEditors.RadioGroup();
            this.txtStorePosition = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.cobStorehouse = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.bdsStorehouse = new System.Windows.Forms.BindingSource(this.components);
            this.labelX17 = new DevComponents.DotNetBar.LabelX();
            this.cobUser = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.bdsUser = new System.Windows.Forms.BindingSource(this.components);
            this.dateTimeStart = new DevExpress.XtraEditors.DateEdit();
            this.labelX4 = new DevComponents.DotNetBar.LabelX();
            this.txtAccessoryName = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtAccessoryNumber = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX20 = new DevComponents.DotNetBar.LabelX();
            this.labelX6 = new DevComponents.DotNetBar.LabelX();
            this.labelX2 = new DevComponents.DotNetBar.LabelX();
            this.dateTimeEnd = new DevExpress.XtraEditors.DateEdit();
            this.labelX5 = new DevComponents.DotNetBar.LabelX();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.gridControlNBLY = new DevExpress.XtraGrid.GridControl();
            this.bdsRecipient = new System.Windows.Forms.BindingSource(this.components);
            this.gridViewNBLY = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn70 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn57 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn72 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn73 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn6 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn12 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn19 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn9 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn7 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn10 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn11 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn8 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn22 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcTaxRate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcWithoutPrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcWithoutMoney = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn13 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemGridLookUpEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEdit();
            this.gridView6 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn16 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn17 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn26 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemGridLookUpEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEdit();
            this.gridView7 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn28 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn29 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn30 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn31 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCalcEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit();
            this.repositoryItemTextEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.repositoryItemGridLookUpEdit3 = new DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEdit();
            this.gridView5 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn35 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn36 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn37 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn38 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemGridLookUpEdit4 = new DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEdit();
            this.gridView8 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn42 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.JiLv = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.panFooter = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.lblTotalMoney = new DevComponents.DotNetBar.LabelX();
            this.labelX10 = new DevComponents.DotNetBar.LabelX();
            this.lblRecordCount = new DevComponents.DotNetBar.LabelX();
            this.lblSum = new DevComponents.DotNetBar.LabelX();
            this.toolStripButtons.SuspendLayout();
            this.panelEx1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.rdgQuery.Properties.BeginInit();
            this.bdsStorehouse.BeginInit();
            this.bdsUser.BeginInit();
            this.dateTimeStart.Properties.VistaTimeProperties.BeginInit();
            this.dateTimeStart.Properties.BeginInit();
            this.dateTimeEnd.Properties.VistaTimeProperties.BeginInit();
            this.dateTimeEnd.Properties.BeginInit();
            this.groupBox1.SuspendLayout();
            this.gridControlNBLY.BeginInit();
            this.bdsRecipient.BeginInit();
            this.gridViewNBLY.BeginInit();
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
            this.JiLv.BeginInit();
            this.panFooter.SuspendLayout();
            base.SuspendLayout();
            this.toolStripButtons.BackColor = Color.Transparent;
            this.toolStripButtons.CanOverflow = false;
            this.toolStripButtons.Font = new System.Drawing.Font("Tahoma", 10f);
            this.toolStripButtons.ImageScalingSize = new System.Drawing.Size(0x20, 0x20);
            this.toolStripButtons.Items.AddRange(new ToolStripItem[] { this.toolStripSeparator1, this.tsbPrint, this.toolStripSeparator5, this.tsbExport, this.toolStripSeparator2, this.tsbClose });
            this.toolStripButtons.Location = new Point(0, 0);
            this.toolStripButtons.Name = "toolStripButtons";
            this.toolStripButtons.Size = new System.Drawing.Size(0x3f0, 0x27);
            this.toolStripButtons.TabIndex = 1;
            this.toolStripButtons.Text = "修改";
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 0x27);
            this.tsbPrint.Image = GMIS_Client.Properties.Resources.打印1;
            this.tsbPrint.ImageTransparentColor = Color.Magenta;
            this.tsbPrint.Name = "tsbPrint";
            this.tsbPrint.Size = new System.Drawing.Size(0x48, 0x24);
            this.tsbPrint.Text = "打印";
            this.tsbPrint.Click += new EventHandler(this.tsbPrint_Click);
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            this.toolStripSeparator5.Size = new System.Drawing.Size(6, 0x27);
            this.tsbExport.Image = GMIS_Client.Properties.Resources.导出;
            this.tsbExport.ImageTransparentColor = Color.Magenta;
            this.tsbExport.Name = "tsbExport";
            this.tsbExport.Size = new System.Drawing.Size(0x48, 0x24);
            this.tsbExport.Text = "导出";
            this.tsbExport.Click += new EventHandler(this.tsbExport_Click);
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 0x27);
            this.tsbClose.Image = GMIS_Client.Properties.Resources.close;
            this.tsbClose.ImageTransparentColor = Color.Magenta;
            this.tsbClose.Name = "tsbClose";
            this.tsbClose.Size = new System.Drawing.Size(0x48, 0x24);
            this.tsbClose.Text = "关闭";
            this.tsbClose.Click += new EventHandler(this.tsbClose_Click);
            this.panelEx1.CanvasColor = SystemColors.Control;
            this.panelEx1.ColorScheme.ItemDesignTimeBorder = Color.Black;
            this.panelEx1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.panelEx1.Controls.Add(this.lblTitle);
            this.panelEx1.Dock = DockStyle.Top;
            this.panelEx1.Location = new Point(0, 0x27);
            this.panelEx1.Name = "panelEx1";
            this.panelEx1.Size = new System.Drawing.Size(0x3f0, 0x24);
            this.panelEx1.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx1.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx1.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelEx1.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx1.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx1.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx1.Style.GradientAngle = 90;
            this.panelEx1.TabIndex = 0x1c0;
            this.lblTitle.BackColor = Color.Transparent;
            this.lblTitle.Dock = DockStyle.Fill;
            this.lblTitle.Font = new System.Drawing.Font("黑体", 21.75f, FontStyle.Bold);
            this.lblTitle.ForeColor = Color.Blue;
            this.lblTitle.Location = new Point(0, 0);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new System.Drawing.Size(0x3f0, 0x24);
            this.lblTitle.TabIndex = 0x4a;
            this.lblTitle.Text = "配件内部领用统计";
            this.lblTitle.TextAlignment = System.Drawing.StringAlignment.Center;
            this.groupBox2.Controls.Add(this.buttonXQuery);
            this.groupBox2.Controls.Add(this.cb_Status);
            this.groupBox2.Controls.Add(this.labelX7);
            this.groupBox2.Controls.Add(this.rdgQuery);
            this.groupBox2.Controls.Add(this.txtStorePosition);
            this.groupBox2.Controls.Add(this.labelX1);
            this.groupBox2.Controls.Add(this.cobStorehouse);
            this.groupBox2.Controls.Add(this.labelX17);
            this.groupBox2.Controls.Add(this.cobUser);
            this.groupBox2.Controls.Add(this.dateTimeStart);
            this.groupBox2.Controls.Add(this.labelX4);
            this.groupBox2.Controls.Add(this.txtAccessoryName);
            this.groupBox2.Controls.Add(this.txtAccessoryNumber);
            this.groupBox2.Controls.Add(this.labelX20);
            this.groupBox2.Controls.Add(this.labelX6);
            this.groupBox2.Controls.Add(this.labelX2);
            this.groupBox2.Controls.Add(this.dateTimeEnd);
            this.groupBox2.Controls.Add(this.labelX5);
            this.groupBox2.Dock = DockStyle.Top;
            this.groupBox2.Location = new Point(0, 0x4b);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(0x3f0, 0x4e);
            this.groupBox2.TabIndex = 0x1c1;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "查询条件";
            this.buttonXQuery.AccessibleRole = AccessibleRole.PushButton;
            this.buttonXQuery.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.buttonXQuery.Location = new Point(0x373, 0x12);
            this.buttonXQuery.Name = "buttonXQuery";
            this.buttonXQuery.Size = new System.Drawing.Size(0x71, 0x30);
            this.buttonXQuery.TabIndex = 10;
            this.buttonXQuery.Text = "查询(&Q)";
            this.buttonXQuery.Click += new EventHandler(this.buttonXQuery_Click);
            this.cb_Status.DisplayMember = "Text";
            this.cb_Status.DrawMode = DrawMode.OwnerDrawFixed;
            this.cb_Status.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cb_Status.FormattingEnabled = true;
            this.cb_Status.ItemHeight = 14;
            this.cb_Status.Location = new Point(0x305, 0x2c);
            this.cb_Status.Name = "cb_Status";
            this.cb_Status.Size = new System.Drawing.Size(0x68, 20);
            this.cb_Status.TabIndex = 0x265;
            this.labelX7.BackColor = Color.Transparent;
            this.labelX7.Location = new Point(0x2c7, 0x2c);
            this.labelX7.Name = "labelX7";
            this.labelX7.Size = new System.Drawing.Size(0x54, 0x17);
            this.labelX7.TabIndex = 614;
            this.labelX7.Text = "审核状态";
            this.rdgQuery.EditValue = 0;
            this.rdgQuery.Location = new Point(0x219, 0x2a);
            this.rdgQuery.Name = "rdgQuery";
            this.rdgQuery.Properties.Items.AddRange(new RadioGroupItem[] { new RadioGroupItem(0, "模糊查询"), new RadioGroupItem(1, "精确查询") });
            this.rdgQuery.Size = new System.Drawing.Size(0xa8, 0x18);
            this.rdgQuery.TabIndex = 9;
            this.rdgQuery.EditValueChanged += new EventHandler(this.rdgQuery_EditValueChanged);
            this.txtStorePosition.Border.Class = "TextBoxBorder";
            this.txtStorePosition.Location = new Point(0x28c, 15);
            this.txtStorePosition.Name = "txtStorePosition";
            this.txtStorePosition.Size = new System.Drawing.Size(0x7b, 0x15);
            this.txtStorePosition.TabIndex = 5;
            this.txtStorePosition.WatermarkText = "不填即查询所有";
            this.labelX1.BackColor = Color.Transparent;
            this.labelX1.ForeColor = SystemColors.ControlText;
            this.labelX1.Location = new Point(0x25f, 15);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new System.Drawing.Size(0x30, 0x16);
            this.labelX1.TabIndex = 482;
            this.labelX1.Text = "仓位：";
            this.cobStorehouse.DataSource = this.bdsStorehouse;
            this.cobStorehouse.DrawMode = DrawMode.OwnerDrawFixed;
            this.cobStorehouse.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cobStorehouse.FormattingEnabled = true;
            this.cobStorehouse.ItemHeight = 14;
            this.cobStorehouse.Location = new Point(0x1b2, 0x2d);
            this.cobStorehouse.Name = "cobStorehouse";
            this.cobStorehouse.Size = new System.Drawing.Size(0x61, 20);
            this.cobStorehouse.TabIndex = 8;
            this.labelX17.BackColor = Color.Transparent;
            this.labelX17.ForeColor = SystemColors.ControlText;
            this.labelX17.Location = new Point(0x16e, 0x30);
            this.labelX17.Name = "labelX17";
            this.labelX17.Size = new System.Drawing.Size(0x4f, 0x12);
            this.labelX17.TabIndex = 480;
            this.labelX17.Text = "仓库类别：";
            this.cobUser.DataSource = this.bdsUser;
            this.cobUser.DrawMode = DrawMode.OwnerDrawFixed;
            this.cobUser.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cobUser.FormattingEnabled = true;
            this.cobUser.ItemHeight = 14;
            this.cobUser.Location = new Point(498, 14);
            this.cobUser.Name = "cobUser";
            this.cobUser.Size = new System.Drawing.Size(0x61, 20);
            this.cobUser.TabIndex = 4;
            this.dateTimeStart.EditValue = null;
            this.dateTimeStart.Location = new Point(0x52, 0x2f);
            this.dateTimeStart.Name = "dateTimeStart";
            this.dateTimeStart.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            this.dateTimeStart.Properties.DisplayFormat.FormatString = "yyyy-MM-dd";
            this.dateTimeStart.Properties.DisplayFormat.FormatType = FormatType.DateTime;
            this.dateTimeStart.Properties.EditFormat.FormatString = "yyyy-MM-dd";
            this.dateTimeStart.Properties.EditFormat.FormatType = FormatType.DateTime;
            this.dateTimeStart.Properties.Mask.EditMask = "yyyy-MM-dd";
            this.dateTimeStart.Properties.NullText = "起始日期";
            this.dateTimeStart.Properties.VistaTimeProperties.Buttons.AddRange(new EditorButton[] { new EditorButton() });
            this.dateTimeStart.Size = new System.Drawing.Size(0x7a, 0x15);
            this.dateTimeStart.TabIndex = 6;
            this.labelX4.BackColor = Color.Transparent;
            this.labelX4.ForeColor = SystemColors.ControlText;
            this.labelX4.Location = new Point(431, 15);
            this.labelX4.Name = "labelX4";
            this.labelX4.Size = new System.Drawing.Size(0x4f, 0x12);
            this.labelX4.TabIndex = 472;
            this.labelX4.Text = "领 用 人：";
            this.txtAccessoryName.Border.Class = "TextBoxBorder";
            this.txtAccessoryName.Location = new Point(0x122, 14);
            this.txtAccessoryName.Name = "txtAccessoryName";
            this.txtAccessoryName.Size = new System.Drawing.Size(0x7a, 0x15);
            this.txtAccessoryName.TabIndex = 3;
            this.txtAccessoryName.WatermarkText = "不填即查询所有";
            this.txtAccessoryNumber.Border.Class = "TextBoxBorder";
            this.txtAccessoryNumber.Location = new Point(0x52, 14);
            this.txtAccessoryNumber.Name = "txtAccessoryNumber";
            this.txtAccessoryNumber.Size = new System.Drawing.Size(0x7a, 0x15);
            this.txtAccessoryNumber.TabIndex = 2;
            this.txtAccessoryNumber.WatermarkText = "不填即查询所有";
            this.labelX20.BackColor = Color.Transparent;
            this.labelX20.ForeColor = SystemColors.ControlText;
            this.labelX20.Location = new Point(220, 13);
            this.labelX20.Name = "labelX20";
            this.labelX20.Size = new System.Drawing.Size(0x52, 0x16);
            this.labelX20.TabIndex = 0x1bf;
            this.labelX20.Text = "配件名称：";
            this.labelX6.BackColor = Color.Transparent;
            this.labelX6.ForeColor = SystemColors.ControlText;
            this.labelX6.Location = new Point(6, 0x30);
            this.labelX6.Name = "labelX6";
            this.labelX6.Size = new System.Drawing.Size(90, 0x17);
            this.labelX6.TabIndex = 0x1be;
            this.labelX6.Text = "操作时间：";
            this.labelX2.BackColor = Color.Transparent;
            this.labelX2.ForeColor = SystemColors.ControlText;
            this.labelX2.Location = new Point(6, 13);
            this.labelX2.Name = "labelX2";
            this.labelX2.Size = new System.Drawing.Size(90, 0x17);
            this.labelX2.TabIndex = 0x1b8;
            this.labelX2.Text = "配件编码：";
            this.dateTimeEnd.EditValue = null;
            this.dateTimeEnd.Location = new Point(0xee, 0x2e);
            this.dateTimeEnd.Name = "dateTimeEnd";
            this.dateTimeEnd.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            this.dateTimeEnd.Properties.DisplayFormat.FormatString = "yyyy-MM-dd";
            this.dateTimeEnd.Properties.DisplayFormat.FormatType = FormatType.DateTime;
            this.dateTimeEnd.Properties.EditFormat.FormatString = "yyyy-MM-dd";
            this.dateTimeEnd.Properties.EditFormat.FormatType = FormatType.DateTime;
            this.dateTimeEnd.Properties.Mask.EditMask = "yyyy-MM-dd";
            this.dateTimeEnd.Properties.NullText = "截止日期";
            this.dateTimeEnd.Properties.VistaTimeProperties.Buttons.AddRange(new EditorButton[] { new EditorButton() });
            this.dateTimeEnd.Size = new System.Drawing.Size(0x7a, 0x15);
            this.dateTimeEnd.TabIndex = 7;
            this.labelX5.BackColor = Color.Transparent;
            this.labelX5.Location = new Point(210, 0x30);
            this.labelX5.Name = "labelX5";
            this.labelX5.Size = new System.Drawing.Size(0x27, 20);
            this.labelX5.TabIndex = 0x1b0;
            this.labelX5.Text = "<<";
            this.groupBox1.BackColor = Color.Transparent;
            this.groupBox1.Controls.Add(this.gridControlNBLY);
            this.groupBox1.Controls.Add(this.panFooter);
            this.groupBox1.Dock = DockStyle.Fill;
            this.groupBox1.Font = new System.Drawing.Font("宋体", 10f);
            this.groupBox1.Location = new Point(0, 0x99);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(0x3f0, 0x1d8);
            this.groupBox1.TabIndex = 0x1c2;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "配件领用信息";
            this.gridControlNBLY.DataSource = this.bdsRecipient;
            this.gridControlNBLY.Dock = DockStyle.Fill;
            this.gridControlNBLY.EmbeddedNavigator.Name = "";
            this.gridControlNBLY.Location = new Point(3, 0x13);
            this.gridControlNBLY.MainView = this.gridViewNBLY;
            this.gridControlNBLY.Name = "gridControlNBLY";
            this.gridControlNBLY.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] { this.repositoryItemGridLookUpEdit1, this.repositoryItemGridLookUpEdit2, this.repositoryItemCalcEdit2, this.repositoryItemTextEdit2, this.repositoryItemGridLookUpEdit3, this.repositoryItemGridLookUpEdit4, this.JiLv });
            this.gridControlNBLY.Size = new System.Drawing.Size(0x3ea, 0x19e);
            this.gridControlNBLY.TabIndex = 11;
            this.gridControlNBLY.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.gridViewNBLY });
            this.gridViewNBLY.BestFitMaxRowCount = 0;
            this.gridViewNBLY.Columns.AddRange(new GridColumn[] { 
                this.gridColumn1, this.gridColumn3, this.gridColumn4, this.gridColumn70, this.gridColumn57, this.gridColumn72, this.gridColumn73, this.gridColumn6, this.gridColumn12, this.gridColumn19, 
                this.gridColumn9, this.gridColumn7, this.gridColumn10, this.gridColumn11, this.gridColumn8, this.gridColumn22, this.gridColumn2, this.gcTaxRate, this.gcWithoutPrice, this.gcWithoutMoney, 
                this.gridColumn5, this.gridColumn13
             });
            this.gridViewNBLY.CustomizationFormBounds = new System.Drawing.Rectangle(0x322, 0x1a6, 0xd0, 0xbf);
            this.gridViewNBLY.FocusRectStyle = DrawFocusRectStyle.RowFocus;
            this.gridViewNBLY.GridControl = this.gridControlNBLY;
            this.gridViewNBLY.IndicatorWidth = 30;
            this.gridViewNBLY.Name = "gridViewNBLY";
            this.gridViewNBLY.OptionsBehavior.Editable = false;
            this.gridViewNBLY.OptionsNavigation.EnterMoveNextColumn = true;
            this.gridViewNBLY.OptionsView.ColumnAutoWidth = false;
            this.gridViewNBLY.OptionsView.ShowGroupPanel = false;
            this.gridViewNBLY.ViewCaption = "报修单信息";
            this.gridColumn1.Caption = "领用项目ID";
            this.gridColumn1.FieldName = "USED_ITEM_ID";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.OptionsColumn.AllowEdit = false;
            this.gridColumn3.Caption = "领用单号";
            this.gridColumn3.FieldName = "USED_BILL_NO";
            this.gridColumn3.Name = "gridColumn3";
            this.gridColumn3.OptionsColumn.AllowEdit = false;
            this.gridColumn3.Tag = "1";
            this.gridColumn3.Visible = true;
            this.gridColumn3.VisibleIndex = 3;
            this.gridColumn3.Width = 0x7a;
            this.gridColumn4.Caption = "领用人";
            this.gridColumn4.FieldName = "USER_NAME";
            this.gridColumn4.Name = "gridColumn4";
            this.gridColumn4.OptionsColumn.AllowEdit = false;
            this.gridColumn4.Tag = "1";
            this.gridColumn4.Visible = true;
            this.gridColumn4.VisibleIndex = 5;
            this.gridColumn4.Width = 0x3e;
            this.gridColumn70.Caption = "领用金额";
            this.gridColumn70.DisplayFormat.FormatString = "c2";
            this.gridColumn70.DisplayFormat.FormatType = FormatType.Numeric;
            this.gridColumn70.FieldName = "USED_MONEY";
            this.gridColumn70.Name = "gridColumn70";
            this.gridColumn70.SummaryItem.DisplayFormat = "{0:c2}";
            this.gridColumn70.SummaryItem.SummaryType = SummaryItemType.Sum;
            this.gridColumn70.Tag = "1";
            this.gridColumn70.Width = 96;
            this.gridColumn57.Caption = "领用时间";
            this.gridColumn57.DisplayFormat.FormatString = "yyyy-MM-dd";
            this.gridColumn57.DisplayFormat.FormatType = FormatType.DateTime;
            this.gridColumn57.FieldName = "USED_TIME";
            this.gridColumn57.Name = "gridColumn57";
            this.gridColumn57.Tag = "1";
            this.gridColumn57.Visible = true;
            this.gridColumn57.VisibleIndex = 15;
            this.gridColumn57.Width = 0x66;
            this.gridColumn72.Caption = "领用数量";
            this.gridColumn72.DisplayFormat.FormatString = "{0:f2}";
            this.gridColumn72.DisplayFormat.FormatType = FormatType.Custom;
            this.gridColumn72.FieldName = "USED_ITEM_AMOUNT";
            this.gridColumn72.Name = "gridColumn72";
            this.gridColumn72.Tag = "1";
            this.gridColumn72.Visible = true;
            this.gridColumn72.VisibleIndex = 8;
            this.gridColumn72.Width = 0x47;
            this.gridColumn73.Caption = "领用单价";
            this.gridColumn73.DisplayFormat.FormatString = "c2";
            this.gridColumn73.DisplayFormat.FormatType = FormatType.Numeric;
            this.gridColumn73.FieldName = "USED_ITEM_PRICE";
            this.gridColumn73.Name = "gridColumn73";
            this.gridColumn73.Tag = "1";
            this.gridColumn6.Caption = "配件编码";
            this.gridColumn6.FieldName = "ACCESSORY_NUMBER";
            this.gridColumn6.Fixed = FixedStyle.Left;
            this.gridColumn6.Name = "gridColumn6";
            this.gridColumn6.OptionsColumn.AllowEdit = false;
            this.gridColumn6.Tag = "1";
            this.gridColumn6.Visible = true;
            this.gridColumn6.VisibleIndex = 0;
            this.gridColumn6.Width = 0x5e;
            this.gridColumn12.Caption = "配件名称";
            this.gridColumn12.FieldName = "ACCESSORY_NAME";
            this.gridColumn12.Fixed = FixedStyle.Left;
            this.gridColumn12.Name = "gridColumn12";
            this.gridColumn12.Tag = "1";
            this.gridColumn12.Visible = true;
            this.gridColumn12.VisibleIndex = 1;
            this.gridColumn19.Caption = "单位";
            this.gridColumn19.FieldName = "UNIT_ITME_NAME";
            this.gridColumn19.Name = "gridColumn19";
            this.gridColumn19.Tag = "1";
            this.gridColumn19.Visible = true;
            this.gridColumn19.VisibleIndex = 9;
            this.gridColumn19.Width = 0x2f;
            this.gridColumn9.Caption = "成本单价";
            this.gridColumn9.DisplayFormat.FormatString = "c2";
            this.gridColumn9.DisplayFormat.FormatType = FormatType.Numeric;
            this.gridColumn9.FieldName = "COST_PRICE";
            this.gridColumn9.Name = "gridColumn9";
            this.gridColumn9.Tag = "1";
            this.gridColumn9.Visible = true;
            this.gridColumn9.VisibleIndex = 10;
            this.gridColumn7.Caption = "领用备注";
            this.gridColumn7.FieldName = "USED_REMARK";
            this.gridColumn7.Name = "gridColumn7";
            this.gridColumn7.Tag = "1";
            this.gridColumn7.Visible = true;
            this.gridColumn7.VisibleIndex = 0x12;
            this.gridColumn7.Width = 0x98;
            this.gridColumn10.Caption = "是否正厂";
            this.gridColumn10.FieldName = "FORMAL_ACCESSORY";
            this.gridColumn10.Name = "gridColumn10";
            this.gridColumn10.Visible = true;
            this.gridColumn10.VisibleIndex = 0x11;
            this.gridColumn11.Caption = "配件仓库";
            this.gridColumn11.FieldName = "STORAGE_NAME";
            this.gridColumn11.Name = "gridColumn11";
            this.gridColumn11.Tag = "1";
            this.gridColumn11.Visible = true;
            this.gridColumn11.VisibleIndex = 6;
            this.gridColumn8.Caption = "成本金额";
            this.gridColumn8.DisplayFormat.FormatString = "c2";
            this.gridColumn8.DisplayFormat.FormatType = FormatType.Numeric;
            this.gridColumn8.FieldName = "TOTAL_MONEY";
            this.gridColumn8.Name = "gridColumn8";
            this.gridColumn8.SummaryItem.DisplayFormat = "{0:c2}";
            this.gridColumn8.SummaryItem.SummaryType = SummaryItemType.Sum;
            this.gridColumn8.Tag = "1";
            this.gridColumn8.Visible = true;
            this.gridColumn8.VisibleIndex = 11;
            this.gridColumn22.Caption = "所在仓位";
            this.gridColumn22.FieldName = "ACCESSORY_STORAGE_POSITION";
            this.gridColumn22.Name = "gridColumn22";
            this.gridColumn22.Tag = "1";
            this.gridColumn22.Visible = true;
            this.gridColumn22.VisibleIndex = 7;
            this.gridColumn2.Caption = "配件采购单位";
            this.gridColumn2.FieldName = "STORED_COMPANY_NAME";
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.Visible = true;
            this.gridColumn2.VisibleIndex = 2;
            this.gridColumn2.Width = 0x7c;
            this.gcTaxRate.Caption = "税率";
            this.gcTaxRate.DisplayFormat.FormatString = "0.00%";
            this.gcTaxRate.DisplayFormat.FormatType = FormatType.Numeric;
            this.gcTaxRate.FieldName = "STORED_ACCESSORY_TAX_RATE";
            this.gcTaxRate.Name = "gcTaxRate";
            this.gcTaxRate.Visible = true;
            this.gcTaxRate.VisibleIndex = 12;
            this.gcWithoutPrice.Caption = "去税价";
            this.gcWithoutPrice.DisplayFormat.FormatString = "F2";
            this.gcWithoutPrice.DisplayFormat.FormatType = FormatType.Numeric;
            this.gcWithoutPrice.FieldName = "STORED_ACCESSORY_NO_TAX_PRICE";
            this.gcWithoutPrice.Name = "gcWithoutPrice";
            this.gcWithoutPrice.Visible = true;
            this.gcWithoutPrice.VisibleIndex = 13;
            this.gcWithoutMoney.Caption = "去税金额";
            this.gcWithoutMoney.DisplayFormat.FormatString = "F2";
            this.gcWithoutMoney.DisplayFormat.FormatType = FormatType.Numeric;
            this.gcWithoutMoney.FieldName = "STORED_ACCESSORY_NO_TAX_MONEY";
            this.gcWithoutMoney.Name = "gcWithoutMoney";
            this.gcWithoutMoney.Visible = true;
            this.gcWithoutMoney.VisibleIndex = 14;
            this.gridColumn5.Caption = "操作时间";
            this.gridColumn5.DisplayFormat.FormatString = "yyyy-MM-dd HH:mm";
            this.gridColumn5.DisplayFormat.FormatType = FormatType.DateTime;
            this.gridColumn5.FieldName = "WORK_TIME";
            this.gridColumn5.Name = "gridColumn5";
            this.gridColumn5.Visible = true;
            this.gridColumn5.VisibleIndex = 0x10;
            this.gridColumn5.Width = 0x56;
            this.gridColumn13.Caption = "审核状态";
            this.gridColumn13.FieldName = "LOCKED_NAME";
            this.gridColumn13.Name = "gridColumn13";
            this.gridColumn13.OptionsColumn.AllowEdit = false;
            this.gridColumn13.Visible = true;
            this.gridColumn13.VisibleIndex = 4;
            this.gridColumn13.Width = 0x66;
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
            this.JiLv.AutoHeight = false;
            this.JiLv.Buttons.AddRange(new EditorButton[] { new EditorButton() });
            this.JiLv.DisplayFormat.FormatString = "0.00%";
            this.JiLv.DisplayFormat.FormatType = FormatType.Numeric;
            this.JiLv.Mask.EditMask = "0.00%";
            this.JiLv.Name = "JiLv";
            this.panFooter.CanvasColor = SystemColors.Control;
            this.panFooter.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.panFooter.Controls.Add(this.lblTotalMoney);
            this.panFooter.Controls.Add(this.labelX10);
            this.panFooter.Controls.Add(this.lblRecordCount);
            this.panFooter.Controls.Add(this.lblSum);
            this.panFooter.Dock = DockStyle.Bottom;
            this.panFooter.Location = new Point(3, 433);
            this.panFooter.Name = "panFooter";
            this.panFooter.Size = new System.Drawing.Size(0x3ea, 0x24);
            this.panFooter.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panFooter.Style.BackColorGradientAngle = 90;
            this.panFooter.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panFooter.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.panFooter.Style.BorderBottomWidth = 1;
            this.panFooter.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panFooter.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.panFooter.Style.BorderLeftWidth = 1;
            this.panFooter.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.panFooter.Style.BorderRightWidth = 1;
            this.panFooter.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.panFooter.Style.BorderTopWidth = 1;
            this.panFooter.Style.CornerDiameter = 4;
            this.panFooter.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.panFooter.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.panFooter.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panFooter.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.panFooter.TabIndex = 0xd7;
            this.lblTotalMoney.AutoSize = true;
            this.lblTotalMoney.BackColor = Color.Transparent;
            this.lblTotalMoney.Font = new System.Drawing.Font("宋体", 14f, FontStyle.Bold);
            this.lblTotalMoney.ForeColor = Color.Black;
            this.lblTotalMoney.Location = new Point(0x188, 6);
            this.lblTotalMoney.Name = "lblTotalMoney";
            this.lblTotalMoney.Size = new System.Drawing.Size(0x13, 0x15);
            this.lblTotalMoney.TabIndex = 14;
            this.lblTotalMoney.Text = "0";
            this.lblTotalMoney.TextAlignment = System.Drawing.StringAlignment.Far;
            this.labelX10.AutoSize = true;
            this.labelX10.BackColor = Color.Transparent;
            this.labelX10.Font = new System.Drawing.Font("宋体", 14f, FontStyle.Bold);
            this.labelX10.ForeColor = Color.Black;
            this.labelX10.Location = new Point(0x131, 6);
            this.labelX10.Name = "labelX10";
            this.labelX10.Size = new System.Drawing.Size(0x56, 0x18);
            this.labelX10.TabIndex = 10;
            this.labelX10.Text = "总成本：";
            this.lblRecordCount.AutoSize = true;
            this.lblRecordCount.BackColor = Color.Transparent;
            this.lblRecordCount.Font = new System.Drawing.Font("宋体", 14f, FontStyle.Bold);
            this.lblRecordCount.ForeColor = Color.Black;
            this.lblRecordCount.Location = new Point(0x54, 6);
            this.lblRecordCount.Name = "lblRecordCount";
            this.lblRecordCount.Size = new System.Drawing.Size(0x13, 0x15);
            this.lblRecordCount.TabIndex = 15;
            this.lblRecordCount.Text = "0";
            this.lblRecordCount.TextAlignment = System.Drawing.StringAlignment.Far;
            this.lblSum.AutoSize = true;
            this.lblSum.BackColor = Color.Transparent;
            this.lblSum.Font = new System.Drawing.Font("宋体", 14f, FontStyle.Bold);
            this.lblSum.ForeColor = Color.Black;
            this.lblSum.Location = new Point(3, 6);
            this.lblSum.Name = "lblSum";
            this.lblSum.Size = new System.Drawing.Size(0x56, 0x18);
            this.lblSum.TabIndex = 7;
            this.lblSum.Text = "记录数：";
            base.AutoScaleDimensions = new SizeF(6f, 12f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new System.Drawing.Size(0x3f0, 0x271);
            base.Controls.Add(this.groupBox1);
            base.Controls.Add(this.groupBox2);
            base.Controls.Add(this.panelEx1);
            base.Controls.Add(this.toolStripButtons);
            base.LookAndFeel.SkinName = "Blue";
            base.LookAndFeel.UseDefaultLookAndFeel = false;
            base.Name = "AccessoryNeiBuTatol";
            this.Text = "配件内部领用统计";
            this.toolStripButtons.ResumeLayout(false);
            this.toolStripButtons.PerformLayout();
            this.panelEx1.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.rdgQuery.Properties.EndInit();
            this.bdsStorehouse.EndInit();
            this.bdsUser.EndInit();
            this.dateTimeStart.Properties.VistaTimeProperties.EndInit();
            this.dateTimeStart.Properties.EndInit();
            this.dateTimeEnd.Properties.VistaTimeProperties.EndInit();
            this.dateTimeEnd.Properties.EndInit();
            this.groupBox1.ResumeLayout(false);
            this.gridControlNBLY.EndInit();
            this.bdsRecipient.EndInit();
            this.gridViewNBLY.EndInit();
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
            this.JiLv.EndInit();
            this.panFooter.ResumeLayout(false);
            this.panFooter.PerformLayout();
            base.ResumeLayout(false);
            base.PerformLayout();
        }

        private void QueryFromDB()
        {
            // DBNull sends no approval filter. 1 means approved only and 0 means unapproved only.
            // Any other text, such as the empty one before the items are added, sends no filter.
            object lock_flag = DBNull.Value;
            if (this.cb_Status.Text != "-全部-")
            {
                if (this.cb_Status.Text == "已审核")
                {
                    lock_flag = 1;
                }
                else if (this.cb_Status.Text == "未审核")
                {
                    lock_flag = 0;
                }
            }
            // Dates go to the procedure as formatted strings, not as DateTime values.
            string startDate = "";
            string endDate = "";
            // An empty start editor sends the 1900-01-01 bound, so every earlier record is
            // included.
            if (null == this.dateTimeStart.EditValue)
            {
                startDate = "1900-01-01 00:00:00";
            }
            else
            {
                // The format string writes a literal 00:00:00, so any time of day on the editor is
                // dropped. For example, 14:30 on a day becomes that day at 00:00:00.
                startDate = this.dateTimeStart.DateTime.ToString("yyyy-MM-dd 00:00:00");
            }
            if (null == this.dateTimeEnd.EditValue)
            {
                // An empty end editor uses the end of today.
                endDate = DateTime.Now.ToString("yyyy-MM-dd 23:59:59");
            }
            else
            {
                endDate = this.dateTimeEnd.DateTime.ToString("yyyy-MM-dd 23:59:59");
            }
            // The same day for start and end is accepted, since 00:00:00 is before 23:59:59. On a
            // reversed range the grid and labels keep the previous result.
            if (DateTime.Compare(Convert.ToDateTime(startDate), Convert.ToDateTime(endDate)) > 0)
            {
                MsgBox.Show("查询的起始时间不能晚于结束时间！", "时间错误！", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
            else
            {
                DataTable dataTable = null;
                // Radio value 0 is fuzzy matching and 1 is exact matching. The value is sent as
                // the ninth procedure argument; the two branches differ only there.
                if (Convert.ToInt16(this.rdgQuery.EditValue) == 0)
                {
                    // The argument order must match the procedure's parameter order: station,
                    // code, name, position, storehouse, user, start, end, match mode, approval
                    // flag.
                    dataTable = GLOBAL.s_CurrentDBA.ExecuteQueryTable("REPAIR_ACCESSORY_NB_TOTAL_QUERY", new object[] { GLOBAL.s_CurrentUserSession.RepairStationID, this.txtAccessoryNumber.Text, this.txtAccessoryName.Text, this.txtStorePosition.Text, this.cobStorehouse.SelectedValue, this.cobUser.SelectedValue, startDate, endDate, 0, lock_flag });
                    // When the procedure returns null, the count and total labels keep their old
                    // text, while the grid is still cleared below.
                    if (dataTable != null)
                    {
                        this.lblRecordCount.Text = dataTable.Rows.Count.ToString();
                        double decTotalMoney = 0.0;
                        foreach (DataRow row in dataTable.Rows)
                        {
                            decTotalMoney += Convert.ToDouble(row["TOTAL_MONEY"]);
                        }
                        // Two decimals, for example 12.5 plus 3.333 gives 15.833, shown as
                        // "15.83".
                        this.lblTotalMoney.Text = decTotalMoney.ToString("F2");
                    }
                }
                else
                {
                    dataTable = GLOBAL.s_CurrentDBA.ExecuteQueryTable("REPAIR_ACCESSORY_NB_TOTAL_QUERY", new object[] { GLOBAL.s_CurrentUserSession.RepairStationID, this.txtAccessoryNumber.Text, this.txtAccessoryName.Text, this.txtStorePosition.Text, this.cobStorehouse.SelectedValue, this.cobUser.SelectedValue, startDate, endDate, 1, lock_flag });
                    if (dataTable != null)
                    {
                        this.lblRecordCount.Text = dataTable.Rows.Count.ToString();
                        double decTotalMoney = 0.0;
                        foreach (DataRow row in dataTable.Rows)
                        {
                            decTotalMoney += Convert.ToDouble(row["TOTAL_MONEY"]);
                        }
                        this.lblTotalMoney.Text = decTotalMoney.ToString("F2");
                    }
                }
                // Assigned even when null, which empties the grid.
                this.bdsRecipient.DataSource = dataTable;
            }
        }

        /// <summary>
        /// Any change of match mode reruns the query at once, using the current filters.
        /// </summary>
        private void rdgQuery_EditValueChanged(object sender, EventArgs e)
        {
            this.buttonXQuery_Click(sender, EventArgs.Empty);
        }

        private void tsbClose_Click(object sender, EventArgs e)
        {
            base.Close();
        }

        private void tsbExport_Click(object sender, EventArgs e)
        {
            // Hands the grid to the logging helper for export, with a log text made of the current
            // time and the operator's user name.
            LogCommon.PrintReportLog("配件内部领用统计", this.gridControlNBLY, "导出", LogTypeBLL.报表统计分析, "时间：" + DateTime.Now.ToString() + " 操作员:" + GLOBAL.s_CurrentUserSession.UserName + " 导出配件内部领用统计清单");
        }

        private void tsbPrint_Click(object sender, EventArgs e)
        {
            // Same as export, but also passes the form caption and requests printing.
            LogCommon.PrintReportLog("配件内部领用统计", this.Text, this.gridControlNBLY, "", "打印", LogTypeBLL.报表统计分析, "时间：" + DateTime.Now.ToString() + " 操作员:" + GLOBAL.s_CurrentUserSession.UserName + " 打印配件内部领用统计清单");
        }

        /// <summary>
        /// Holds the binding sources created in InitializeComponent; it is disposed in Dispose.
        /// </summary>
        private IContainer components = null;
        private LabelX labelX1;
        private LabelX labelX10;
        private LabelX labelX17;
        private LabelX labelX2;
        private LabelX labelX20;
        private LabelX labelX4;
        private LabelX labelX5;
        private LabelX labelX6;
        private LabelX labelX7;
        private LabelX lblRecordCount;
        private LabelX lblSum;
        private LabelX lblTitle;
        private LabelX lblTotalMoney;
        private GroupBox groupBox1;
        private GroupBox groupBox2;
        private DevExpress.XtraEditors.DateEdit dateTimeStart;
        private DevExpress.XtraEditors.DateEdit dateTimeEnd;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit JiLv;
        private DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit repositoryItemCalcEdit2;
        private DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEdit repositoryItemGridLookUpEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEdit repositoryItemGridLookUpEdit2;
        private DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEdit repositoryItemGridLookUpEdit3;
        private DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEdit repositoryItemGridLookUpEdit4;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit2;
        private GridColumn gridColumn1;
        private GridColumn gridColumn10;
        private GridColumn gridColumn11;
        private GridColumn gridColumn12;
        private GridColumn gridColumn13;
        private GridColumn gridColumn16;
        private GridColumn gridColumn17;
        private GridColumn gridColumn19;
        private GridColumn gridColumn2;
        private GridColumn gridColumn22;
        private GridColumn gridColumn26;
        private GridColumn gridColumn28;
        private GridColumn gridColumn29;
        private GridColumn gridColumn3;
        private GridColumn gridColumn30;
        private GridColumn gridColumn31;
        private GridColumn gridColumn35;
        private GridColumn gridColumn36;
        private GridColumn gridColumn37;
        private GridColumn gridColumn38;
        private GridColumn gridColumn4;
        private GridColumn gridColumn42;
        private GridColumn gridColumn5;
        private GridColumn gridColumn57;
        private GridColumn gridColumn6;
        private GridColumn gridColumn7;
        private GridColumn gridColumn70;
        private GridColumn gridColumn72;
        private GridColumn gridColumn73;
        private GridColumn gridColumn8;
        private GridColumn gridColumn9;
        private GridColumn gcTaxRate;
        private GridColumn gcWithoutPrice;
        private GridColumn gcWithoutMoney;
        private GridView gridView5;
        private GridView gridView6;
        private GridView gridView7;
        private GridView gridView8;
        private GridView gridViewNBLY;
        private RadioGroup rdgQuery;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripSeparator toolStripSeparator2;
        private ToolStripSeparator toolStripSeparator5;
        private DevExpress.XtraGrid.GridControl gridControlNBLY;
    }
}
