/*
 * A report form that, after a permission check, passes fifteen filter values to the stored
 * procedure sp_XZ_Money and shows the two result tables in two grids, with running totals in the
 * footer. Every filter control, the query button and the refresh button route to Query. Query
 * stores the returned DataSet in ds, binds the grids and then calls EnablePrint to compute the
 * footer sums. On Load, Start_State fills in a default one-month date range and runs the first
 * query. Only after that are the date and combo-box change handlers attached.
 */
namespace GMIS_Client.Forms.almevio.Query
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
    using GMIS_Client;
    using GMIS_Client.Classes.BL.Alvivik;
    using GMIS_Client.Forms.ixnedor;
    using GMIS_Client.Properties;
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Windows.Forms;

    /// <summary>
    /// Print and export both act on the top grid, gridControl_BX. The bottom grid, gridControl1, is
    /// only shown on screen.
    /// </summary>
    public class Fake_Datum : Office2007Form
    {
        private GridControl gridControl_BX;
        private GridView gridView_BX;
        private GridColumn gridColumn1;
        private GridColumn gridColumn3;
        private GridColumn gridColumn4;
        private GridColumn gridColumn6;
        private GridColumn gridColumn12;
        private GridColumn gridColumn19;
        private GridColumn gridColumn70;
        private GridColumn gridColumn72;
        private GridColumn gridColumn73;
        private RepositoryItemSpinEdit JiLv;
        private IContainer components = null;
        /// <summary>
        /// Holds the most recent result set. Table 0 holds the material rows and table 1 the labour
        /// rows. It stays null until a query returns, and EnablePrint reads it.
        /// </summary>
        private DataSet ds = null;
        private DataTable dt_LinkMan = null;
        private DataTable JOB_TITLE = null;
        private GridColumn gridColumn10;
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
        private GridColumn gridColumn42;
        private GroupBox groupBox2;
        private LabelX labelX2;
        private LabelX labelX46;
        private DateEdit conDate_Start;
        private DateEdit dateTime_end;
        private LabelX labelX5;
        private ButtonX buttonX1;
        private GroupPanel panFooter;
        private LabelX lblSum;
        private GroupBox groupBox1;
        private ToolStripButton cmdprint;
        private ToolStripSeparator toolStripSeparator5;
        private ToolStripButton toolStripButton_close;
        private ToolStrip toolStrip2;
        private ToolStripButton toolStripButton1;
        private ToolStripSeparator toolStripSeparator1;
        private RepositoryItemButtonEdit BX_NO;
        private PanelEx panelEx1;
        private PanelEx panelEx2;
        private LabelX lblTitle;
        private PanelEx panelEx3;
        private ToolStripButton toolStripButton2;
        private ToolStripSeparator toolStripSeparator2;
        private TextBoxX PeiJian_NO;
        private TextBoxX CaiGou_Uinit;
        private GridColumn gridColumn22;
        private GridColumn gridColumn56;
        private System.Windows.Forms.ComboBox comboBox1;
        private TextBoxX textBoxX_type;
        private LabelX labelX1;
        private TextBoxX look_NUMBER_PLATE;
        private LabelX labelX6;
        private TextBoxX textBoxX1;
        private LabelX labelX3;
        private RepositoryItemButtonEdit repositoryItemButtonEdit1;
        private GridColumn gridColumn57;
        private LabelX labelX7;
        private LabelX labelX4;
        private GroupControl groupControl1;
        private GridControl gridControl1;
        private GridView gridView3;
        private GridColumn gridColumn7;
        private GridColumn gridColumn8;
        private GridColumn gridColumn9;
        private GridColumn gridColumn11;
        private GridColumn gridColumn71;
        private RepositoryItemButtonEdit repositoryItemButtonEdit2;
        private GridColumn gridColumn79;
        private GridColumn gridColumn80;
        private GridColumn gridColumn81;
        private SplitterControl splitterControl1;
        private GridColumn gridColumn75;
        private GridColumn gridColumn13;
        private GridColumn gridColumn14;
        private GridColumn gridColumn15;
        private GridColumn gridColumn18;
        private GridColumn gridColumn21;
        private LabelX labelX8;
        private LabelX labelX10;
        private TextBoxX textBoxX2;
        private LabelX labelX9;
        private TextBoxX tb_Company;
        private GridColumn gridColumn74;
        private LabelX labelX11;
        private GridColumn gridColumn2;
        private GridColumn gridColumn5;
        private TextBoxX tb_Adviser;
        private TextBoxX tb_WorkCateGory;
        private TextBoxX tb_RepairProperty;
        private LabelX labelX13;
        private LabelX labelX14;
        private LabelX labelX12;
        private TextBoxX tb_WXLB;
        private LabelX labelX15;
        private GridColumn gridColumn20;

        /// <summary>
        /// The permission code is checked before InitializeComponent runs, so a user without it
        /// never gets the controls built. Setting SelectedIndex to 0 here selects the first
        /// date-kind entry. This happens before Load attaches SelectedIndexChanged, so it does not
        /// start a query.
        /// </summary>
        public Fake_Datum()
        {
            if (!GLOBAL.s_CurrentUserSession.CheckPermission("BB_XZCLTJ"))
            {
                MsgBox.Show("你无权操作此界面，请与系统管理员联系！", "操作提示！", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                base.Close();
            }
            else
            {
                this.InitializeComponent();
                this.gridView_BX.GroupPanelText = "拖动指定列到此进行分组排序";
                this.cmdprint.Enabled = false;
                this.comboBox1.SelectedIndex = 0;
            }
        }

        private void buttonX1_Click(object sender, EventArgs e)
        {
            this.Query();
        }

        private void CaiGou_Uinit_TextChanged(object sender, EventArgs e)
        {
            this.Query();
        }

        private void cmdprint_Click(object sender, EventArgs e)
        {
            // string.Format turns a null EditValue into an empty string, so an unset date leaves
            // that side of the printed range blank.
            LogCommon.PrintReportLog("虚增材料统计", this.Text, this.gridControl_BX, "时间范围:" + string.Format("{0:yyyy年MM月dd日}", this.conDate_Start.EditValue) + "到" + string.Format("{0:yyyy年MM月dd日}", this.dateTime_end.EditValue), "打印", LogTypeBLL.报表统计分析, "时间：" + DateTime.Now.ToString() + " 操作员:" + GLOBAL.s_CurrentUserSession.UserName + " 打印虚增材料统计清单");
        }

        private void toolStripButton2_Click(object sender, EventArgs e)
        {
            // Uses the overload without a title or range. It exports the same grid that printing
            // uses.
            LogCommon.PrintReportLog("虚增材料统计", this.gridControl_BX, "导出", LogTypeBLL.报表统计分析, "时间：" + DateTime.Now.ToString() + " 操作员:" + GLOBAL.s_CurrentUserSession.UserName + " 导出虚增材料统计清单");
        }

        private void toolStripButton_close_Click(object sender, EventArgs e)
        {
            base.Close();
        }

        private void comboBox1_TextChanged(object sender, EventArgs e)
        {
            this.Query();
        }

        private void textBoxX_type_TextChanged(object sender, EventArgs e)
        {
            this.Query();
        }

        /// <summary>
        /// Pressing Enter inside any of the listed editor types becomes a Tab, moving focus to the
        /// next control. The key is reported as handled, so it does not reach the form's default
        /// handling. All other keys go to the base implementation.
        /// </summary>
        protected override bool ProcessDialogKey(Keys aKey)
        {
            if ((aKey == Keys.Return) && ((((this.ActiveControl is TextBox) || (this.ActiveControl is TextBoxX)) || ((this.ActiveControl is MonthCalendar) || (this.ActiveControl is LookUpEdit))) || ((((this.ActiveControl is CalcEdit) || (this.ActiveControl is SpinEdit)) || ((this.ActiveControl is ComboBoxEx) || (this.ActiveControl is RadioButton))) || (this.ActiveControl is DateEdit))))
            {
                this.Focus();
                SendKeys.Send("{TAB}");
                return true;
            }
            return base.ProcessDialogKey(aKey);
        }

        /// <summary>
        /// Setting the date editors' Text runs before Fake_Datum_Load attaches their
        /// EditValueChanged handlers, so only the explicit Query call at the end fetches data.
        /// </summary>
        private void Start_State()
        {
            this.conDate_Start.Text = DateTime.Now.AddMonths(-1).ToShortDateString();
            this.dateTime_end.Text = DateTime.Now.ToShortDateString();
            this.Query();
        }

        /// <summary>
        /// Opens the settlement form for the repair ID in the focused material row. It is shown as
        /// a sibling MDI child under this form's MDI parent.
        /// </summary>
        private void repositoryItemButtonEdit1_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            DataRowView view = this.gridView_BX.GetRow(this.gridView_BX.FocusedRowHandle) as DataRowView;
            new frmWxjs(0) { CorpNO = view["REPAIR_ID"], MdiParent = base.MdiParent }.Show();
        }

        /// <summary>
        /// Does the same for the labour grid, but first returns when no row is focused. It also
        /// opens the settlement form with its modify-settlement box ticked.
        /// </summary>
        private void repositoryItemButtonEdit2_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            DataRow row = this.gridView3.GetDataRow(this.gridView3.FocusedRowHandle);
            if (row == null)
            {
                return;
            }
            new frmWxjs(0) { chkModifySettlement = { Checked = true }, CorpNO = row["REPAIR_ID"], MdiParent = base.MdiParent }.Show();
        }

        private void EnablePrint()
        {
            if (this.ds != null)
            {
                double partAmount = 0.0;
                double labourMoney = 0.0;
                double partMoney = 0.0;
                foreach (DataRow row in this.ds.Tables[0].Rows)
                {
                    if (Convert.ToDouble(row["NSA_AMOUNT"]) > 0.0)
                    {
                        partAmount += Convert.ToDouble(row["NSA_AMOUNT"]);
                    }
                    if (Convert.ToDouble(row["PJ_Money"]) > 0.0)
                    {
                        partMoney += Convert.ToDouble(row["PJ_Money"]);
                    }
                }
                foreach (DataRow labourRow in this.ds.Tables[1].Rows)
                {
                    labourMoney += Convert.ToDouble(labourRow["REPORT_REPAIR_ITEM_HOUR_CHARGE"]);
                }
                this.labelX4.Text = "虚增材料数量：" + partAmount.ToString("f2");
                this.labelX8.Text = "虚增工时金额：" + labourMoney.ToString("f2") + "元";
                this.labelX10.Text = "虚增材料金额：" + partMoney.ToString("f2") + "元";
                this.labelX7.Text = "总金额：" + (partMoney + labourMoney).ToString("f2") + "元";
                this.cmdprint.Enabled = true;
            }
            else
            {
                this.cmdprint.Enabled = false;
            }
        }

        /// <summary>
        /// Attaches the change handlers after Start_State has run. This way, the defaults it writes
        /// do not fire extra queries, while later user edits do.
        /// </summary>
        private void Fake_Datum_Load(object sender, EventArgs e)
        {
            this.Start_State();
            this.comboBox1.SelectedIndexChanged += new EventHandler(this.buttonX1_Click);
            this.conDate_Start.EditValueChanged += new EventHandler(this.buttonX1_Click);
            this.dateTime_end.EditValueChanged += new EventHandler(this.buttonX1_Click);
        }

        /// <summary>
        /// Builds the layout. The form holds a toolbar, a title panel, a filter group and a results
        /// area, where the material grid sits above a splitter and the labour grid. Each grid
        /// column binds by FieldName to a column of the stored procedure's result tables. Renaming
        /// a result column leaves the matching grid column empty without any error. Most filter
        /// text boxes have their TextChanged wired to a handler that calls Query, so every
        /// keystroke runs a new query. The project-name box textBoxX2 has no handler and only takes
        /// effect on the next query. The "查看结算" button editors route to the two ButtonClick
        /// handlers.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager manager = new ComponentResourceManager(typeof(Fake_Datum));
            this.gridControl_BX = new GridControl();
            this.gridView_BX = new GridView();
            this.gridColumn1 = new GridColumn();
            this.gridColumn3 = new GridColumn();
            this.gridColumn4 = new GridColumn();
            this.gridColumn6 = new GridColumn();
            this.gridColumn12 = new GridColumn();
            this.gridColumn19 = new GridColumn();
            this.gridColumn70 = new GridColumn();
            this.gridColumn72 = new GridColumn();
            this.gridColumn73 = new GridColumn();
            this.gridColumn10 = new GridColumn();
            this.gridColumn22 = new GridColumn();
            this.gridColumn56 = new GridColumn();
            this.gridColumn57 = new GridColumn();
            this.repositoryItemButtonEdit1 = new RepositoryItemButtonEdit();
            this.gridColumn74 = new GridColumn();
            this.gridColumn2 = new GridColumn();
            this.gridColumn5 = new GridColumn();
            this.gridColumn20 = new GridColumn();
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
            this.JiLv = new RepositoryItemSpinEdit();
            this.BX_NO = new RepositoryItemButtonEdit();
            this.groupBox2 = new GroupBox();
            this.tb_WXLB = new TextBoxX();
            this.textBoxX2 = new TextBoxX();
            this.labelX9 = new LabelX();
            this.textBoxX1 = new TextBoxX();
            this.tb_Adviser = new TextBoxX();
            this.tb_WorkCateGory = new TextBoxX();
            this.tb_RepairProperty = new TextBoxX();
            this.textBoxX_type = new TextBoxX();
            this.tb_Company = new TextBoxX();
            this.look_NUMBER_PLATE = new TextBoxX();
            this.labelX11 = new LabelX();
            this.labelX6 = new LabelX();
            this.comboBox1 = new System.Windows.Forms.ComboBox();
            this.PeiJian_NO = new TextBoxX();
            this.CaiGou_Uinit = new TextBoxX();
            this.labelX2 = new LabelX();
            this.labelX46 = new LabelX();
            this.conDate_Start = new DateEdit();
            this.dateTime_end = new DateEdit();
            this.labelX5 = new LabelX();
            this.buttonX1 = new ButtonX();
            this.labelX3 = new LabelX();
            this.labelX13 = new LabelX();
            this.labelX14 = new LabelX();
            this.labelX15 = new LabelX();
            this.labelX12 = new LabelX();
            this.labelX1 = new LabelX();
            this.panFooter = new GroupPanel();
            this.labelX8 = new LabelX();
            this.labelX10 = new LabelX();
            this.labelX7 = new LabelX();
            this.labelX4 = new LabelX();
            this.lblSum = new LabelX();
            this.groupBox1 = new GroupBox();
            this.groupControl1 = new GroupControl();
            this.gridControl1 = new GridControl();
            this.gridView3 = new GridView();
            this.gridColumn7 = new GridColumn();
            this.gridColumn8 = new GridColumn();
            this.gridColumn9 = new GridColumn();
            this.gridColumn11 = new GridColumn();
            this.gridColumn71 = new GridColumn();
            this.gridColumn79 = new GridColumn();
            this.gridColumn80 = new GridColumn();
            this.gridColumn81 = new GridColumn();
            this.repositoryItemButtonEdit2 = new RepositoryItemButtonEdit();
            this.gridColumn75 = new GridColumn();
            this.gridColumn13 = new GridColumn();
            this.gridColumn14 = new GridColumn();
            this.gridColumn15 = new GridColumn();
            this.gridColumn18 = new GridColumn();
            this.gridColumn21 = new GridColumn();
            this.splitterControl1 = new SplitterControl();
            this.cmdprint = new ToolStripButton();
            this.toolStripSeparator5 = new ToolStripSeparator();
            this.toolStripButton_close = new ToolStripButton();
            this.toolStrip2 = new ToolStrip();
            this.toolStripButton1 = new ToolStripButton();
            this.toolStripSeparator1 = new ToolStripSeparator();
            this.toolStripButton2 = new ToolStripButton();
            this.toolStripSeparator2 = new ToolStripSeparator();
            this.panelEx1 = new PanelEx();
            this.panelEx2 = new PanelEx();
            this.lblTitle = new LabelX();
            this.panelEx3 = new PanelEx();
            ((ISupportInitialize)this.gridControl_BX).BeginInit();
            ((ISupportInitialize)this.gridView_BX).BeginInit();
            ((ISupportInitialize)this.repositoryItemButtonEdit1).BeginInit();
            ((ISupportInitialize)this.repositoryItemGridLookUpEdit1).BeginInit();
            ((ISupportInitialize)this.gridView6).BeginInit();
            ((ISupportInitialize)this.repositoryItemGridLookUpEdit2).BeginInit();
            ((ISupportInitialize)this.gridView7).BeginInit();
            ((ISupportInitialize)this.repositoryItemCalcEdit2).BeginInit();
            ((ISupportInitialize)this.repositoryItemTextEdit2).BeginInit();
            ((ISupportInitialize)this.repositoryItemGridLookUpEdit3).BeginInit();
            ((ISupportInitialize)this.gridView5).BeginInit();
            ((ISupportInitialize)this.repositoryItemGridLookUpEdit4).BeginInit();
            ((ISupportInitialize)this.gridView8).BeginInit();
            ((ISupportInitialize)this.JiLv).BeginInit();
            ((ISupportInitialize)this.BX_NO).BeginInit();
            this.groupBox2.SuspendLayout();
            ((ISupportInitialize)this.conDate_Start.Properties.VistaTimeProperties).BeginInit();
            ((ISupportInitialize)this.conDate_Start.Properties).BeginInit();
            ((ISupportInitialize)this.dateTime_end.Properties.VistaTimeProperties).BeginInit();
            ((ISupportInitialize)this.dateTime_end.Properties).BeginInit();
            this.panFooter.SuspendLayout();
            this.groupBox1.SuspendLayout();
            ((ISupportInitialize)this.groupControl1).BeginInit();
            this.groupControl1.SuspendLayout();
            ((ISupportInitialize)this.gridControl1).BeginInit();
            ((ISupportInitialize)this.gridView3).BeginInit();
            ((ISupportInitialize)this.repositoryItemButtonEdit2).BeginInit();
            this.toolStrip2.SuspendLayout();
            this.panelEx1.SuspendLayout();
            this.panelEx2.SuspendLayout();
            this.panelEx3.SuspendLayout();
            base.SuspendLayout();
            this.gridControl_BX.Dock = DockStyle.Top;
            this.gridControl_BX.EmbeddedNavigator.Name = "";
            this.gridControl_BX.Location = new Point(3, 0x13);
            this.gridControl_BX.MainView = this.gridView_BX;
            this.gridControl_BX.Name = "gridControl_BX";
            this.gridControl_BX.RepositoryItems.AddRange(new RepositoryItem[] { this.repositoryItemGridLookUpEdit1, this.repositoryItemGridLookUpEdit2, this.repositoryItemCalcEdit2, this.repositoryItemTextEdit2, this.repositoryItemGridLookUpEdit3, this.repositoryItemGridLookUpEdit4, this.JiLv, this.BX_NO, this.repositoryItemButtonEdit1 });
            this.gridControl_BX.Size = new Size(0x46e, 210);
            this.gridControl_BX.TabIndex = 214;
            this.gridControl_BX.ViewCollection.AddRange(new BaseView[] { this.gridView_BX });
            this.gridView_BX.BestFitMaxRowCount = 0;
            this.gridView_BX.Columns.AddRange(new GridColumn[] { this.gridColumn1, this.gridColumn3, this.gridColumn4, this.gridColumn6, this.gridColumn12, this.gridColumn19, this.gridColumn70, this.gridColumn72, this.gridColumn73, this.gridColumn10, this.gridColumn22, this.gridColumn56, this.gridColumn57, this.gridColumn74, this.gridColumn2, this.gridColumn5, this.gridColumn20 });
            this.gridView_BX.CustomizationFormBounds = new Rectangle(0x322, 0x1a6, 0xd0, 0xbf);
            this.gridView_BX.FocusRectStyle = DrawFocusRectStyle.RowFocus;
            this.gridView_BX.GridControl = this.gridControl_BX;
            this.gridView_BX.IndicatorWidth = 30;
            this.gridView_BX.Name = "gridView_BX";
            this.gridView_BX.OptionsNavigation.EnterMoveNextColumn = true;
            this.gridView_BX.OptionsView.ColumnAutoWidth = false;
            this.gridView_BX.OptionsView.ShowGroupPanel = false;
            this.gridView_BX.ViewCaption = "报修单信息";
            this.gridColumn1.Caption = "虚增ID";
            this.gridColumn1.FieldName = "NSA_ID";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.OptionsColumn.AllowEdit = false;
            this.gridColumn1.Tag = "0";
            this.gridColumn3.Caption = "报修单号";
            this.gridColumn3.FieldName = "REPAIR_NUMBER";
            this.gridColumn3.Fixed = FixedStyle.Left;
            this.gridColumn3.Name = "gridColumn3";
            this.gridColumn3.OptionsColumn.AllowEdit = false;
            this.gridColumn3.Tag = "1";
            this.gridColumn3.Visible = true;
            this.gridColumn3.VisibleIndex = 0;
            this.gridColumn3.Width = 0x81;
            this.gridColumn4.Caption = "结算时间";
            this.gridColumn4.FieldName = "RSB_SETTLEMENT_TIME";
            this.gridColumn4.Name = "gridColumn4";
            this.gridColumn4.OptionsColumn.AllowEdit = false;
            this.gridColumn4.Tag = "1";
            this.gridColumn4.Visible = true;
            this.gridColumn4.VisibleIndex = 13;
            this.gridColumn4.Width = 0x89;
            this.gridColumn6.Caption = "配件编码";
            this.gridColumn6.FieldName = "ACCESSORY_ENTITY_NAME_NO";
            this.gridColumn6.Name = "gridColumn6";
            this.gridColumn6.OptionsColumn.AllowEdit = false;
            this.gridColumn6.Tag = "1";
            this.gridColumn6.Visible = true;
            this.gridColumn6.VisibleIndex = 7;
            this.gridColumn6.Width = 0x5e;
            this.gridColumn12.Caption = "配件名称";
            this.gridColumn12.FieldName = "ACCESSORY_NAME";
            this.gridColumn12.Name = "gridColumn12";
            this.gridColumn12.OptionsColumn.AllowEdit = false;
            this.gridColumn12.Tag = "1";
            this.gridColumn12.Visible = true;
            this.gridColumn12.VisibleIndex = 8;
            this.gridColumn12.Width = 0x66;
            this.gridColumn19.Caption = "单位";
            this.gridColumn19.FieldName = "ACCESSORY_UNIT_NAMe";
            this.gridColumn19.Name = "gridColumn19";
            this.gridColumn19.OptionsColumn.AllowEdit = false;
            this.gridColumn19.Tag = "1";
            this.gridColumn19.Visible = true;
            this.gridColumn19.VisibleIndex = 10;
            this.gridColumn19.Width = 0x58;
            this.gridColumn70.Caption = "总金额";
            this.gridColumn70.DisplayFormat.FormatString = "c2";
            this.gridColumn70.DisplayFormat.FormatType = FormatType.Numeric;
            this.gridColumn70.FieldName = "PJ_Money";
            this.gridColumn70.Name = "gridColumn70";
            this.gridColumn70.OptionsColumn.AllowEdit = false;
            this.gridColumn70.SummaryItem.DisplayFormat = "{0:c2}";
            this.gridColumn70.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.gridColumn70.Tag = "1";
            this.gridColumn70.Visible = true;
            this.gridColumn70.VisibleIndex = 12;
            this.gridColumn70.Width = 90;
            this.gridColumn72.Caption = "虚增数量";
            this.gridColumn72.DisplayFormat.FormatString = "{0:f2}";
            this.gridColumn72.DisplayFormat.FormatType = FormatType.Custom;
            this.gridColumn72.FieldName = "NSA_AMOUNT";
            this.gridColumn72.Name = "gridColumn72";
            this.gridColumn72.OptionsColumn.AllowEdit = false;
            this.gridColumn72.Tag = "1";
            this.gridColumn72.Visible = true;
            this.gridColumn72.VisibleIndex = 9;
            this.gridColumn73.Caption = "单价";
            this.gridColumn73.DisplayFormat.FormatString = "c2";
            this.gridColumn73.DisplayFormat.FormatType = FormatType.Numeric;
            this.gridColumn73.FieldName = "NSA_SELL_PRICE";
            this.gridColumn73.Name = "gridColumn73";
            this.gridColumn73.OptionsColumn.AllowEdit = false;
            this.gridColumn73.Tag = "1";
            this.gridColumn73.Visible = true;
            this.gridColumn73.VisibleIndex = 11;
            this.gridColumn73.Width = 0x48;
            this.gridColumn10.Caption = "说明";
            this.gridColumn10.FieldName = "NSA_REMARK";
            this.gridColumn10.Name = "gridColumn10";
            this.gridColumn10.OptionsColumn.AllowEdit = false;
            this.gridColumn10.Tag = "0";
            this.gridColumn10.Visible = true;
            this.gridColumn10.VisibleIndex = 14;
            this.gridColumn10.Width = 0x95;
            this.gridColumn22.Caption = "车型";
            this.gridColumn22.FieldName = "VEHICLE_MODEL_NAME";
            this.gridColumn22.Name = "gridColumn22";
            this.gridColumn22.OptionsColumn.AllowEdit = false;
            this.gridColumn22.Tag = "1";
            this.gridColumn22.Visible = true;
            this.gridColumn22.VisibleIndex = 3;
            this.gridColumn56.Caption = "车牌号";
            this.gridColumn56.FieldName = "VEHICLE_NUMBER_PLATE";
            this.gridColumn56.Name = "gridColumn56";
            this.gridColumn56.OptionsColumn.AllowEdit = false;
            this.gridColumn56.Tag = "1";
            this.gridColumn56.Visible = true;
            this.gridColumn56.VisibleIndex = 2;
            this.gridColumn57.ColumnEdit = this.repositoryItemButtonEdit1;
            this.gridColumn57.Fixed = FixedStyle.Right;
            this.gridColumn57.Name = "gridColumn57";
            this.gridColumn57.Visible = true;
            this.gridColumn57.VisibleIndex = 15;
            this.repositoryItemButtonEdit1.AutoHeight = false;
            this.repositoryItemButtonEdit1.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Ellipsis, "查看结算", -1, true, true, false, HorzAlignment.Center, null) });
            this.repositoryItemButtonEdit1.Name = "repositoryItemButtonEdit1";
            this.repositoryItemButtonEdit1.TextEditStyle = TextEditStyles.HideTextEditor;
            this.repositoryItemButtonEdit1.ButtonClick += new ButtonPressedEventHandler(this.repositoryItemButtonEdit1_ButtonClick);
            this.gridColumn74.Caption = "所在单位";
            this.gridColumn74.FieldName = "COMPANY_NAME";
            this.gridColumn74.Name = "gridColumn74";
            this.gridColumn74.OptionsColumn.AllowEdit = false;
            this.gridColumn74.Tag = "1";
            this.gridColumn74.Visible = true;
            this.gridColumn74.VisibleIndex = 1;
            this.gridColumn74.Width = 0x75;
            this.gridColumn2.Caption = "维修性质";
            this.gridColumn2.FieldName = "REPAIR_PROPERTY_NAME";
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.OptionsColumn.AllowEdit = false;
            this.gridColumn2.Visible = true;
            this.gridColumn2.VisibleIndex = 4;
            this.gridColumn2.Width = 120;
            this.gridColumn5.Caption = "服务顾问";
            this.gridColumn5.FieldName = "ADVISER_USER_NAME";
            this.gridColumn5.Name = "gridColumn5";
            this.gridColumn5.OptionsColumn.AllowEdit = false;
            this.gridColumn5.Visible = true;
            this.gridColumn5.VisibleIndex = 6;
            this.gridColumn5.Width = 0x6f;
            this.gridColumn20.Caption = "维修类别";
            this.gridColumn20.FieldName = "REPAIR_TYPE_NAME";
            this.gridColumn20.Name = "gridColumn20";
            this.gridColumn20.OptionsColumn.AllowEdit = false;
            this.gridColumn20.Visible = true;
            this.gridColumn20.VisibleIndex = 5;
            this.gridColumn20.Width = 0x58;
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
            this.BX_NO.AutoHeight = false;
            this.BX_NO.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Ellipsis, "查看", -1, true, true, false, HorzAlignment.Near, null) });
            this.BX_NO.Name = "BX_NO";
            this.BX_NO.TextEditStyle = TextEditStyles.HideTextEditor;
            this.groupBox2.Controls.Add(this.tb_WXLB);
            this.groupBox2.Controls.Add(this.textBoxX2);
            this.groupBox2.Controls.Add(this.labelX9);
            this.groupBox2.Controls.Add(this.textBoxX1);
            this.groupBox2.Controls.Add(this.tb_Adviser);
            this.groupBox2.Controls.Add(this.tb_WorkCateGory);
            this.groupBox2.Controls.Add(this.tb_RepairProperty);
            this.groupBox2.Controls.Add(this.textBoxX_type);
            this.groupBox2.Controls.Add(this.tb_Company);
            this.groupBox2.Controls.Add(this.look_NUMBER_PLATE);
            this.groupBox2.Controls.Add(this.labelX11);
            this.groupBox2.Controls.Add(this.labelX6);
            this.groupBox2.Controls.Add(this.comboBox1);
            this.groupBox2.Controls.Add(this.PeiJian_NO);
            this.groupBox2.Controls.Add(this.CaiGou_Uinit);
            this.groupBox2.Controls.Add(this.labelX2);
            this.groupBox2.Controls.Add(this.labelX46);
            this.groupBox2.Controls.Add(this.conDate_Start);
            this.groupBox2.Controls.Add(this.dateTime_end);
            this.groupBox2.Controls.Add(this.labelX5);
            this.groupBox2.Controls.Add(this.buttonX1);
            this.groupBox2.Controls.Add(this.labelX3);
            this.groupBox2.Controls.Add(this.labelX13);
            this.groupBox2.Controls.Add(this.labelX14);
            this.groupBox2.Controls.Add(this.labelX15);
            this.groupBox2.Controls.Add(this.labelX12);
            this.groupBox2.Controls.Add(this.labelX1);
            this.groupBox2.Dock = DockStyle.Top;
            this.groupBox2.Font = new Font("宋体", 10f);
            this.groupBox2.Location = new Point(0, 0);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new Size(0x474, 0x6c);
            this.groupBox2.TabIndex = 0x1b6;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "查询条件";
            this.tb_WXLB.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.tb_WXLB.Border.Class = "TextBoxBorder";
            this.tb_WXLB.Location = new Point(956, 78);
            this.tb_WXLB.Name = "tb_WXLB";
            this.tb_WXLB.Size = new Size(113, 21);
            this.tb_WXLB.TabIndex = 13;
            this.tb_WXLB.TextChanged += new EventHandler(this.textBoxX_type_TextChanged);
            this.textBoxX2.Border.Class = "TextBoxBorder";
            this.textBoxX2.Location = new Point(82, 51);
            this.textBoxX2.Name = "textBoxX2";
            this.textBoxX2.Size = new Size(151, 21);
            this.textBoxX2.TabIndex = 4;
            this.labelX9.BackColor = Color.Transparent;
            this.labelX9.ForeColor = SystemColors.ControlText;
            this.labelX9.Location = new Point(12, 49);
            this.labelX9.Name = "labelX9";
            this.labelX9.Size = new Size(75, 23);
            this.labelX9.TabIndex = 465;
            this.labelX9.Text = "项目名称：";
            this.textBoxX1.Border.Class = "TextBoxBorder";
            this.textBoxX1.Location = new Point(548, 51);
            this.textBoxX1.Name = "textBoxX1";
            this.textBoxX1.Size = new Size(146, 21);
            this.textBoxX1.TabIndex = 6;
            this.textBoxX1.TextChanged += new EventHandler(this.buttonX1_Click);
            this.tb_Adviser.Border.Class = "TextBoxBorder";
            this.tb_Adviser.Location = new Point(785, 78);
            this.tb_Adviser.Name = "tb_Adviser";
            this.tb_Adviser.Size = new Size(102, 21);
            this.tb_Adviser.TabIndex = 12;
            this.tb_Adviser.TextChanged += new EventHandler(this.textBoxX_type_TextChanged);
            this.tb_WorkCateGory.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.tb_WorkCateGory.Border.Class = "TextBoxBorder";
            this.tb_WorkCateGory.Location = new Point(785, 22);
            this.tb_WorkCateGory.Name = "tb_WorkCateGory";
            this.tb_WorkCateGory.Size = new Size(284, 21);
            this.tb_WorkCateGory.TabIndex = 3;
            this.tb_WorkCateGory.TextChanged += new EventHandler(this.textBoxX_type_TextChanged);
            this.tb_RepairProperty.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.tb_RepairProperty.Border.Class = "TextBoxBorder";
            this.tb_RepairProperty.Location = new Point(785, 51);
            this.tb_RepairProperty.Name = "tb_RepairProperty";
            this.tb_RepairProperty.Size = new Size(284, 21);
            this.tb_RepairProperty.TabIndex = 7;
            this.tb_RepairProperty.TextChanged += new EventHandler(this.textBoxX_type_TextChanged);
            this.textBoxX_type.Border.Class = "TextBoxBorder";
            this.textBoxX_type.Location = new Point(548, 22);
            this.textBoxX_type.Name = "textBoxX_type";
            this.textBoxX_type.Size = new Size(146, 21);
            this.textBoxX_type.TabIndex = 2;
            this.textBoxX_type.TextChanged += new EventHandler(this.textBoxX_type_TextChanged);
            this.tb_Company.Border.Class = "TextBoxBorder";
            this.tb_Company.Location = new Point(548, 80);
            this.tb_Company.Name = "tb_Company";
            this.tb_Company.Size = new Size(146, 21);
            this.tb_Company.TabIndex = 11;
            this.tb_Company.TextChanged += new EventHandler(this.look_NUMBER_PLATE_TextChanged);
            this.look_NUMBER_PLATE.Border.Class = "TextBoxBorder";
            this.look_NUMBER_PLATE.Location = new Point(312, 22);
            this.look_NUMBER_PLATE.Name = "look_NUMBER_PLATE";
            this.look_NUMBER_PLATE.Size = new Size(150, 21);
            this.look_NUMBER_PLATE.TabIndex = 1;
            this.look_NUMBER_PLATE.TextChanged += new EventHandler(this.look_NUMBER_PLATE_TextChanged);
            this.labelX11.BackColor = Color.Transparent;
            this.labelX11.Font = new Font("宋体", 10f);
            this.labelX11.ForeColor = SystemColors.ControlText;
            this.labelX11.Location = new Point(475, 81);
            this.labelX11.Name = "labelX11";
            this.labelX11.Size = new Size(74, 23);
            this.labelX11.TabIndex = 460;
            this.labelX11.Text = "所在单位：";
            this.labelX6.BackColor = Color.Transparent;
            this.labelX6.Font = new Font("宋体", 10f);
            this.labelX6.ForeColor = SystemColors.ControlText;
            this.labelX6.Location = new Point(245, 22);
            this.labelX6.Name = "labelX6";
            this.labelX6.Size = new Size(74, 23);
            this.labelX6.TabIndex = 460;
            this.labelX6.Text = "车 牌 号：";
            this.comboBox1.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboBox1.FormattingEnabled = true;
            this.comboBox1.Items.AddRange(new object[] { "报修日期", "结算日期" });
            this.comboBox1.Location = new Point(6, 81);
            this.comboBox1.Name = "comboBox1";
            this.comboBox1.Size = new Size(84, 21);
            this.comboBox1.TabIndex = 8;
            this.PeiJian_NO.Border.Class = "TextBoxBorder";
            this.PeiJian_NO.Location = new Point(312, 51);
            this.PeiJian_NO.Name = "PeiJian_NO";
            this.PeiJian_NO.Size = new Size(150, 21);
            this.PeiJian_NO.TabIndex = 5;
            this.PeiJian_NO.TextChanged += new EventHandler(this.PeiJian_NO_TextChanged);
            this.CaiGou_Uinit.Border.Class = "TextBoxBorder";
            this.CaiGou_Uinit.Location = new Point(82, 22);
            this.CaiGou_Uinit.Name = "CaiGou_Uinit";
            this.CaiGou_Uinit.Size = new Size(151, 21);
            this.CaiGou_Uinit.TabIndex = 0;
            this.CaiGou_Uinit.TextChanged += new EventHandler(this.CaiGou_Uinit_TextChanged);
            this.labelX2.BackColor = Color.Transparent;
            this.labelX2.ForeColor = SystemColors.ControlText;
            this.labelX2.Location = new Point(245, 49);
            this.labelX2.Name = "labelX2";
            this.labelX2.Size = new Size(85, 23);
            this.labelX2.TabIndex = 455;
            this.labelX2.Text = "配件编码：";
            this.labelX46.BackColor = Color.Transparent;
            this.labelX46.ForeColor = SystemColors.ControlText;
            this.labelX46.Location = new Point(13, 22);
            this.labelX46.Name = "labelX46";
            this.labelX46.Size = new Size(0x4a, 0x17);
            this.labelX46.TabIndex = 451;
            this.labelX46.Text = "报修单号：";
            this.conDate_Start.EditValue = null;
            this.conDate_Start.Location = new Point(96, 81);
            this.conDate_Start.Name = "conDate_Start";
            this.conDate_Start.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            this.conDate_Start.Properties.NullText = "起始日期";
            this.conDate_Start.Properties.VistaTimeProperties.Buttons.AddRange(new EditorButton[] { new EditorButton() });
            this.conDate_Start.Size = new Size(137, 21);
            this.conDate_Start.TabIndex = 9;
            this.dateTime_end.EditValue = null;
            this.dateTime_end.Location = new Point(312, 81);
            this.dateTime_end.Name = "dateTime_end";
            this.dateTime_end.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            this.dateTime_end.Properties.NullText = "截止日期";
            this.dateTime_end.Properties.VistaTimeProperties.Buttons.AddRange(new EditorButton[] { new EditorButton() });
            this.dateTime_end.Size = new Size(150, 0x15);
            this.dateTime_end.TabIndex = 10;
            this.labelX5.BackColor = Color.Transparent;
            this.labelX5.Location = new Point(245, 82);
            this.labelX5.Name = "labelX5";
            this.labelX5.Size = new Size(0x19, 20);
            this.labelX5.TabIndex = 432;
            this.labelX5.Text = "<<";
            this.buttonX1.AccessibleRole = AccessibleRole.PushButton;
            this.buttonX1.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.buttonX1.Image = (Image)manager.GetObject("buttonX1.Image");
            this.buttonX1.Location = new Point(1075, 22);
            this.buttonX1.Name = "buttonX1";
            this.buttonX1.Size = new Size(0x35, 0x49);
            this.buttonX1.TabIndex = 13;
            this.buttonX1.Text = "查询(&Q)";
            this.buttonX1.Click += new EventHandler(this.buttonX1_Click);
            this.labelX3.BackColor = Color.Transparent;
            this.labelX3.ForeColor = SystemColors.ControlText;
            this.labelX3.Location = new Point(477, 49);
            this.labelX3.Name = "labelX3";
            this.labelX3.Size = new Size(0x4b, 0x17);
            this.labelX3.TabIndex = 463;
            this.labelX3.Text = "配件名称：";
            this.labelX13.BackColor = Color.Transparent;
            this.labelX13.Font = new Font("宋体", 10f);
            this.labelX13.ForeColor = SystemColors.ControlText;
            this.labelX13.Location = new Point(712, 78);
            this.labelX13.Name = "labelX13";
            this.labelX13.Size = new Size(0x4b, 0x17);
            this.labelX13.TabIndex = 462;
            this.labelX13.Text = "服务顾问：";
            this.labelX14.BackColor = Color.Transparent;
            this.labelX14.Font = new Font("宋体", 10f);
            this.labelX14.ForeColor = SystemColors.ControlText;
            this.labelX14.Location = new Point(712, 22);
            this.labelX14.Name = "labelX14";
            this.labelX14.Size = new Size(0x4b, 0x17);
            this.labelX14.TabIndex = 462;
            this.labelX14.Text = "工    种：";
            this.labelX15.BackColor = Color.Transparent;
            this.labelX15.Font = new Font("宋体", 10f);
            this.labelX15.ForeColor = SystemColors.ControlText;
            this.labelX15.Location = new Point(893, 76);
            this.labelX15.Name = "labelX15";
            this.labelX15.Size = new Size(0x4b, 0x17);
            this.labelX15.TabIndex = 462;
            this.labelX15.Text = "维修类别：";
            this.labelX12.BackColor = Color.Transparent;
            this.labelX12.Font = new Font("宋体", 10f);
            this.labelX12.ForeColor = SystemColors.ControlText;
            this.labelX12.Location = new Point(712, 51);
            this.labelX12.Name = "labelX12";
            this.labelX12.Size = new Size(0x4b, 0x17);
            this.labelX12.TabIndex = 462;
            this.labelX12.Text = "维修性质：";
            this.labelX1.BackColor = Color.Transparent;
            this.labelX1.Font = new Font("宋体", 10f);
            this.labelX1.ForeColor = SystemColors.ControlText;
            this.labelX1.Location = new Point(475, 22);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new Size(0x4b, 0x17);
            this.labelX1.TabIndex = 462;
            this.labelX1.Text = "车    型：";
            this.panFooter.CanvasColor = SystemColors.Control;
            this.panFooter.ColorSchemeStyle = eDotNetBarStyle.Office2007;
            this.panFooter.Controls.Add(this.labelX8);
            this.panFooter.Controls.Add(this.labelX10);
            this.panFooter.Controls.Add(this.labelX7);
            this.panFooter.Controls.Add(this.labelX4);
            this.panFooter.Controls.Add(this.lblSum);
            this.panFooter.Dock = DockStyle.Bottom;
            this.panFooter.Location = new Point(3, 0x20d);
            this.panFooter.Name = "panFooter";
            this.panFooter.Size = new Size(0x46e, 0x23);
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
            this.labelX8.AutoSize = true;
            this.labelX8.BackColor = Color.Transparent;
            this.labelX8.Font = new Font("宋体", 14f, FontStyle.Bold);
            this.labelX8.ForeColor = Color.Black;
            this.labelX8.Location = new Point(0x299, 7);
            this.labelX8.Name = "labelX8";
            this.labelX8.Size = new Size(0x99, 0x18);
            this.labelX8.TabIndex = 0xd;
            this.labelX8.Text = "虚增工时金额：0";
            this.labelX10.AutoSize = true;
            this.labelX10.BackColor = Color.Transparent;
            this.labelX10.Font = new Font("宋体", 14f, FontStyle.Bold);
            this.labelX10.ForeColor = Color.Black;
            this.labelX10.Location = new Point(0x1a1, 7);
            this.labelX10.Name = "labelX10";
            this.labelX10.Size = new Size(0x99, 0x18);
            this.labelX10.TabIndex = 0xc;
            this.labelX10.Text = "虚增材料金额：0";
            this.labelX7.AutoSize = true;
            this.labelX7.BackColor = Color.Transparent;
            this.labelX7.Font = new Font("宋体", 14f, FontStyle.Bold);
            this.labelX7.ForeColor = Color.Black;
            this.labelX7.Location = new Point(0x397, 7);
            this.labelX7.Name = "labelX7";
            this.labelX7.Size = new Size(0x5f, 0x18);
            this.labelX7.TabIndex = 9;
            this.labelX7.Text = "总金额：0";
            this.labelX4.AutoSize = true;
            this.labelX4.BackColor = Color.Transparent;
            this.labelX4.Font = new Font("宋体", 14f, FontStyle.Bold);
            this.labelX4.ForeColor = Color.Black;
            this.labelX4.Location = new Point(0xbb, 7);
            this.labelX4.Name = "labelX4";
            this.labelX4.Size = new Size(0x99, 0x18);
            this.labelX4.TabIndex = 8;
            this.labelX4.Text = "虚增材料数量：0";
            this.lblSum.AutoSize = true;
            this.lblSum.BackColor = Color.Transparent;
            this.lblSum.Font = new Font("宋体", 14f, FontStyle.Bold);
            this.lblSum.ForeColor = Color.Black;
            this.lblSum.Location = new Point(0, 7);
            this.lblSum.Name = "lblSum";
            this.lblSum.Size = new Size(0x5f, 0x18);
            this.lblSum.TabIndex = 7;
            this.lblSum.Text = "记录数：0";
            this.groupBox1.BackColor = Color.Transparent;
            this.groupBox1.Controls.Add(this.groupControl1);
            this.groupBox1.Controls.Add(this.splitterControl1);
            this.groupBox1.Controls.Add(this.gridControl_BX);
            this.groupBox1.Controls.Add(this.panFooter);
            this.groupBox1.Dock = DockStyle.Fill;
            this.groupBox1.Font = new Font("宋体", 10f);
            this.groupBox1.Location = new Point(0, 0);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new Size(0x474, 0x23f);
            this.groupBox1.TabIndex = 0x1b7;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "虚增材料信息";
            this.groupControl1.Controls.Add(this.gridControl1);
            this.groupControl1.Dock = DockStyle.Fill;
            this.groupControl1.Location = new Point(3, 235);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new Size(0x46e, 290);
            this.groupControl1.TabIndex = 217;
            this.groupControl1.Text = "虚增工时统计";
            this.gridControl1.Dock = DockStyle.Fill;
            this.gridControl1.EmbeddedNavigator.Name = "";
            this.gridControl1.Location = new Point(2, 0x15);
            this.gridControl1.MainView = this.gridView3;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.RepositoryItems.AddRange(new RepositoryItem[] { this.repositoryItemButtonEdit2 });
            this.gridControl1.Size = new Size(0x46a, 0x10b);
            this.gridControl1.TabIndex = 0xd7;
            this.gridControl1.ViewCollection.AddRange(new BaseView[] { this.gridView3 });
            this.gridView3.BestFitMaxRowCount = 0;
            this.gridView3.Columns.AddRange(new GridColumn[] { this.gridColumn7, this.gridColumn8, this.gridColumn9, this.gridColumn11, this.gridColumn71, this.gridColumn79, this.gridColumn80, this.gridColumn81, this.gridColumn75, this.gridColumn13, this.gridColumn14, this.gridColumn15, this.gridColumn18, this.gridColumn21 });
            this.gridView3.CustomizationFormBounds = new Rectangle(0x322, 0x1a6, 0xd0, 0xbf);
            this.gridView3.FocusRectStyle = DrawFocusRectStyle.RowFocus;
            this.gridView3.GridControl = this.gridControl1;
            this.gridView3.IndicatorWidth = 30;
            this.gridView3.Name = "gridView3";
            this.gridView3.OptionsNavigation.EnterMoveNextColumn = true;
            this.gridView3.OptionsView.ColumnAutoWidth = false;
            this.gridView3.OptionsView.ShowGroupPanel = false;
            this.gridView3.ViewCaption = "报修单信息";
            this.gridColumn7.Caption = "虚增ID";
            this.gridColumn7.FieldName = "NSA_ID";
            this.gridColumn7.Name = "gridColumn7";
            this.gridColumn7.OptionsColumn.AllowEdit = false;
            this.gridColumn7.Tag = "0";
            this.gridColumn8.Caption = "报修单号";
            this.gridColumn8.FieldName = "REPAIR_NUMBER";
            this.gridColumn8.Fixed = FixedStyle.Left;
            this.gridColumn8.Name = "gridColumn8";
            this.gridColumn8.OptionsColumn.AllowEdit = false;
            this.gridColumn8.Tag = "1";
            this.gridColumn8.Visible = true;
            this.gridColumn8.VisibleIndex = 0;
            this.gridColumn8.Width = 0x81;
            this.gridColumn9.Caption = "结算时间";
            this.gridColumn9.FieldName = "RSB_SETTLEMENT_TIME";
            this.gridColumn9.Name = "gridColumn9";
            this.gridColumn9.OptionsColumn.AllowEdit = false;
            this.gridColumn9.Tag = "1";
            this.gridColumn9.Visible = true;
            this.gridColumn9.VisibleIndex = 11;
            this.gridColumn9.Width = 0x72;
            this.gridColumn11.Caption = "项目名称";
            this.gridColumn11.FieldName = "REPORT_REPAIR_ITEM_NAME";
            this.gridColumn11.Name = "gridColumn11";
            this.gridColumn11.OptionsColumn.AllowEdit = false;
            this.gridColumn11.Tag = "1";
            this.gridColumn11.Visible = true;
            this.gridColumn11.VisibleIndex = 7;
            this.gridColumn11.Width = 0x11a;
            this.gridColumn71.Caption = "客户工时费";
            this.gridColumn71.FieldName = "REPORT_REPAIR_ITEM_HOUR_CHARGE";
            this.gridColumn71.Name = "gridColumn71";
            this.gridColumn71.OptionsColumn.AllowEdit = false;
            this.gridColumn71.Tag = "1";
            this.gridColumn71.Visible = true;
            this.gridColumn71.VisibleIndex = 8;
            this.gridColumn71.Width = 0x74;
            this.gridColumn79.Caption = "车型";
            this.gridColumn79.FieldName = "VEHICLE_MODEL_NAME";
            this.gridColumn79.Name = "gridColumn79";
            this.gridColumn79.OptionsColumn.AllowEdit = false;
            this.gridColumn79.Tag = "1";
            this.gridColumn79.Visible = true;
            this.gridColumn79.VisibleIndex = 3;
            this.gridColumn79.Width = 0x70;
            this.gridColumn80.Caption = "车牌号";
            this.gridColumn80.FieldName = "VEHICLE_NUMBER_PLATE";
            this.gridColumn80.Name = "gridColumn80";
            this.gridColumn80.OptionsColumn.AllowEdit = false;
            this.gridColumn80.Tag = "1";
            this.gridColumn80.Visible = true;
            this.gridColumn80.VisibleIndex = 2;
            this.gridColumn80.Width = 0x54;
            this.gridColumn81.ColumnEdit = this.repositoryItemButtonEdit2;
            this.gridColumn81.Fixed = FixedStyle.Right;
            this.gridColumn81.Name = "gridColumn81";
            this.gridColumn81.Visible = true;
            this.gridColumn81.VisibleIndex = 12;
            this.repositoryItemButtonEdit2.AutoHeight = false;
            this.repositoryItemButtonEdit2.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Ellipsis, "查看结算", -1, true, true, false, HorzAlignment.Center, null) });
            this.repositoryItemButtonEdit2.Name = "repositoryItemButtonEdit2";
            this.repositoryItemButtonEdit2.TextEditStyle = TextEditStyles.HideTextEditor;
            this.repositoryItemButtonEdit2.ButtonClick += new ButtonPressedEventHandler(this.repositoryItemButtonEdit2_ButtonClick);
            this.gridColumn75.Caption = "所在单位";
            this.gridColumn75.FieldName = "COMPANY_NAME";
            this.gridColumn75.Name = "gridColumn75";
            this.gridColumn75.OptionsColumn.AllowEdit = false;
            this.gridColumn75.Visible = true;
            this.gridColumn75.VisibleIndex = 1;
            this.gridColumn75.Width = 0x6a;
            this.gridColumn13.Caption = "服务顾问";
            this.gridColumn13.FieldName = "ADVISER_USER_NAME";
            this.gridColumn13.Name = "gridColumn13";
            this.gridColumn13.OptionsColumn.AllowEdit = false;
            this.gridColumn13.Visible = true;
            this.gridColumn13.VisibleIndex = 6;
            this.gridColumn13.Width = 100;
            this.gridColumn14.Caption = "维修性质";
            this.gridColumn14.FieldName = "REPAIR_PROPERTY_NAME";
            this.gridColumn14.Name = "gridColumn14";
            this.gridColumn14.OptionsColumn.AllowEdit = false;
            this.gridColumn14.Visible = true;
            this.gridColumn14.VisibleIndex = 4;
            this.gridColumn14.Width = 0x60;
            this.gridColumn15.Caption = "工种";
            this.gridColumn15.FieldName = "WORK_CATEGORY_NAME";
            this.gridColumn15.Name = "gridColumn15";
            this.gridColumn15.OptionsColumn.AllowEdit = false;
            this.gridColumn15.Visible = true;
            this.gridColumn15.VisibleIndex = 9;
            this.gridColumn15.Width = 0x60;
            this.gridColumn18.Caption = "主修人";
            this.gridColumn18.FieldName = "USER_NAME";
            this.gridColumn18.Name = "gridColumn18";
            this.gridColumn18.OptionsColumn.AllowEdit = false;
            this.gridColumn18.Visible = true;
            this.gridColumn18.VisibleIndex = 10;
            this.gridColumn18.Width = 0x60;
            this.gridColumn21.Caption = "维修类别";
            this.gridColumn21.FieldName = "REPAIR_TYPE_NAME";
            this.gridColumn21.Name = "gridColumn21";
            this.gridColumn21.OptionsColumn.AllowEdit = false;
            this.gridColumn21.Visible = true;
            this.gridColumn21.VisibleIndex = 5;
            this.gridColumn21.Width = 0x51;
            this.splitterControl1.Dock = DockStyle.Top;
            this.splitterControl1.Location = new Point(3, 229);
            this.splitterControl1.Name = "splitterControl1";
            this.splitterControl1.Size = new Size(0x46e, 6);
            this.splitterControl1.TabIndex = 0xd8;
            this.splitterControl1.TabStop = false;
            this.cmdprint.Image = Resources.打印1;
            this.cmdprint.ImageTransparentColor = Color.Magenta;
            this.cmdprint.Name = "cmdprint";
            this.cmdprint.Size = new Size(0x48, 0x24);
            this.cmdprint.Text = "打印";
            this.cmdprint.Click += new EventHandler(this.cmdprint_Click);
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            this.toolStripSeparator5.Size = new Size(6, 0x27);
            this.toolStripButton_close.Image = Resources.close;
            this.toolStripButton_close.ImageTransparentColor = Color.Magenta;
            this.toolStripButton_close.Name = "toolStripButton_close";
            this.toolStripButton_close.Size = new Size(0x48, 0x24);
            this.toolStripButton_close.Text = "关闭";
            this.toolStripButton_close.Click += new EventHandler(this.toolStripButton_close_Click);
            this.toolStrip2.BackColor = Color.Transparent;
            this.toolStrip2.CanOverflow = false;
            this.toolStrip2.Font = new Font("Tahoma", 10f);
            this.toolStrip2.ImageScalingSize = new Size(0x20, 0x20);
            this.toolStrip2.Items.AddRange(new ToolStripItem[] { this.toolStripButton1, this.toolStripSeparator1, this.cmdprint, this.toolStripSeparator5, this.toolStripButton2, this.toolStripSeparator2, this.toolStripButton_close });
            this.toolStrip2.Location = new Point(0, 0);
            this.toolStrip2.Name = "toolStrip2";
            this.toolStrip2.Size = new Size(0x474, 0x27);
            this.toolStrip2.TabIndex = 0x1b4;
            this.toolStrip2.Text = "修改";
            this.toolStripButton1.Image = Resources.shuaxin2;
            this.toolStripButton1.ImageTransparentColor = Color.Magenta;
            this.toolStripButton1.Name = "toolStripButton1";
            this.toolStripButton1.Size = new Size(0x48, 0x24);
            this.toolStripButton1.Text = "刷新";
            this.toolStripButton1.Click += new EventHandler(this.buttonX1_Click);
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new Size(6, 0x27);
            this.toolStripButton2.Image = Resources.导出;
            this.toolStripButton2.ImageTransparentColor = Color.Magenta;
            this.toolStripButton2.Name = "toolStripButton2";
            this.toolStripButton2.Size = new Size(0x48, 0x24);
            this.toolStripButton2.Text = "导出";
            this.toolStripButton2.Click += new EventHandler(this.toolStripButton2_Click);
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new Size(6, 0x27);
            this.panelEx1.CanvasColor = SystemColors.Control;
            this.panelEx1.ColorScheme.ItemDesignTimeBorder = Color.Black;
            this.panelEx1.ColorSchemeStyle = eDotNetBarStyle.Office2007;
            this.panelEx1.Controls.Add(this.groupBox2);
            this.panelEx1.Dock = DockStyle.Top;
            this.panelEx1.Location = new Point(0, 0x4b);
            this.panelEx1.Name = "panelEx1";
            this.panelEx1.Size = new Size(0x474, 0x6c);
            this.panelEx1.Style.Alignment = StringAlignment.Center;
            this.panelEx1.Style.BackColor1.ColorSchemePart = eColorSchemePart.PanelBackground;
            this.panelEx1.Style.BackColor2.ColorSchemePart = eColorSchemePart.PanelBackground2;
            this.panelEx1.Style.Border = eBorderType.SingleLine;
            this.panelEx1.Style.BorderColor.ColorSchemePart = eColorSchemePart.PanelBorder;
            this.panelEx1.Style.ForeColor.ColorSchemePart = eColorSchemePart.PanelText;
            this.panelEx1.Style.GradientAngle = 90;
            this.panelEx1.TabIndex = 0x1b9;
            this.panelEx2.CanvasColor = SystemColors.Control;
            this.panelEx2.ColorSchemeStyle = eDotNetBarStyle.Office2007;
            this.panelEx2.Controls.Add(this.lblTitle);
            this.panelEx2.Dock = DockStyle.Top;
            this.panelEx2.Location = new Point(0, 0x27);
            this.panelEx2.Name = "panelEx2";
            this.panelEx2.Size = new Size(0x474, 0x24);
            this.panelEx2.Style.Alignment = StringAlignment.Center;
            this.panelEx2.Style.BackColor1.ColorSchemePart = eColorSchemePart.PanelBackground;
            this.panelEx2.Style.BackColor2.ColorSchemePart = eColorSchemePart.PanelBackground2;
            this.panelEx2.Style.Border = eBorderType.SingleLine;
            this.panelEx2.Style.BorderColor.ColorSchemePart = eColorSchemePart.PanelBorder;
            this.panelEx2.Style.ForeColor.ColorSchemePart = eColorSchemePart.PanelText;
            this.panelEx2.Style.GradientAngle = 90;
            this.panelEx2.TabIndex = 0x1ba;
            this.lblTitle.BackColor = Color.Transparent;
            this.lblTitle.Dock = DockStyle.Fill;
            this.lblTitle.Font = new Font("黑体", 21.75f, FontStyle.Bold);
            this.lblTitle.ForeColor = Color.Blue;
            this.lblTitle.Location = new Point(0, 0);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new Size(0x474, 0x24);
            this.lblTitle.TabIndex = 0x4a;
            this.lblTitle.Text = "添加材料工时统计";
            this.lblTitle.TextAlignment = StringAlignment.Center;
            this.panelEx3.CanvasColor = SystemColors.Control;
            this.panelEx3.ColorSchemeStyle = eDotNetBarStyle.Office2007;
            this.panelEx3.Controls.Add(this.groupBox1);
            this.panelEx3.Dock = DockStyle.Fill;
            this.panelEx3.Location = new Point(0, 0xb7);
            this.panelEx3.Name = "panelEx3";
            this.panelEx3.Size = new Size(0x474, 0x23f);
            this.panelEx3.Style.Alignment = StringAlignment.Center;
            this.panelEx3.Style.BackColor1.ColorSchemePart = eColorSchemePart.PanelBackground;
            this.panelEx3.Style.BackColor2.ColorSchemePart = eColorSchemePart.PanelBackground2;
            this.panelEx3.Style.Border = eBorderType.SingleLine;
            this.panelEx3.Style.BorderColor.ColorSchemePart = eColorSchemePart.PanelBorder;
            this.panelEx3.Style.ForeColor.ColorSchemePart = eColorSchemePart.PanelText;
            this.panelEx3.Style.GradientAngle = 90;
            this.panelEx3.TabIndex = 0x1bb;
            base.AutoScaleDimensions = new SizeF(6f, 12f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new Size(0x474, 0x2ea);
            base.Controls.Add(this.panelEx3);
            base.Controls.Add(this.panelEx1);
            base.Controls.Add(this.panelEx2);
            base.Controls.Add(this.toolStrip2);
            base.Name = "Fake_Datum";
            this.Text = "添加材料工时统计";
            base.Load += new EventHandler(this.Fake_Datum_Load);
            ((ISupportInitialize)this.gridControl_BX).EndInit();
            ((ISupportInitialize)this.gridView_BX).EndInit();
            ((ISupportInitialize)this.repositoryItemButtonEdit1).EndInit();
            ((ISupportInitialize)this.repositoryItemGridLookUpEdit1).EndInit();
            ((ISupportInitialize)this.gridView6).EndInit();
            ((ISupportInitialize)this.repositoryItemGridLookUpEdit2).EndInit();
            ((ISupportInitialize)this.gridView7).EndInit();
            ((ISupportInitialize)this.repositoryItemCalcEdit2).EndInit();
            ((ISupportInitialize)this.repositoryItemTextEdit2).EndInit();
            ((ISupportInitialize)this.repositoryItemGridLookUpEdit3).EndInit();
            ((ISupportInitialize)this.gridView5).EndInit();
            ((ISupportInitialize)this.repositoryItemGridLookUpEdit4).EndInit();
            ((ISupportInitialize)this.gridView8).EndInit();
            ((ISupportInitialize)this.JiLv).EndInit();
            ((ISupportInitialize)this.BX_NO).EndInit();
            this.groupBox2.ResumeLayout(false);
            ((ISupportInitialize)this.conDate_Start.Properties.VistaTimeProperties).EndInit();
            ((ISupportInitialize)this.conDate_Start.Properties).EndInit();
            ((ISupportInitialize)this.dateTime_end.Properties.VistaTimeProperties).EndInit();
            ((ISupportInitialize)this.dateTime_end.Properties).EndInit();
            this.panFooter.ResumeLayout(false);
            this.panFooter.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            ((ISupportInitialize)this.groupControl1).EndInit();
            this.groupControl1.ResumeLayout(false);
            ((ISupportInitialize)this.gridControl1).EndInit();
            ((ISupportInitialize)this.gridView3).EndInit();
            ((ISupportInitialize)this.repositoryItemButtonEdit2).EndInit();
            this.toolStrip2.ResumeLayout(false);
            this.toolStrip2.PerformLayout();
            this.panelEx1.ResumeLayout(false);
            this.panelEx2.ResumeLayout(false);
            this.panelEx3.ResumeLayout(false);
            base.ResumeLayout(false);
            base.PerformLayout();
        }

        /// <summary>
        /// Disposes the designer container when one exists, then lets the base form release its
        /// controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void look_NUMBER_PLATE_TextChanged(object sender, EventArgs e)
        {
            this.Query();
        }

        private void PeiJian_NO_TextChanged(object sender, EventArgs e)
        {
            this.Query();
        }

        /// <summary>
        /// Builds the parameter list and runs the stored procedure. An empty start date becomes
        /// "1900-1-1", which in effect means no lower bound. An empty end date becomes the current
        /// time. The start date is sent as yyyy-MM-dd, while the end date is sent as the editor
        /// value's default string form, time included.
        /// </summary>
        private void Query()
        {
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
                // The order check only runs when both dates are set. If the start is later than
                // the end, a message is shown and the method returns without querying, so the
                // grids keep their previous results.
                if ((this.conDate_Start.EditValue != null) && (this.dateTime_end.EditValue != null))
                {
                    if (Convert.ToDateTime(this.conDate_Start.EditValue) > Convert.ToDateTime(this.dateTime_end.EditValue))
                    {
                        MsgBox.Show("起始时间不能大于结束时间！");
                        return;
                    }
                }
                // The argument order must match the procedure's parameter order: the station ID
                // first, then each filter box's text. comboBox1.Text passes the selected date-kind
                // caption, and empty boxes pass empty strings.
                this.ds = GLOBAL.s_CurrentDBA.ExecuteQueryDataSet("sp_XZ_Money", new object[] { GLOBAL.s_CurrentUserSession.RepairStationID, this.CaiGou_Uinit.Text, this.PeiJian_NO.Text, startDate, endDate, this.comboBox1.Text, this.look_NUMBER_PLATE.Text, this.textBoxX_type.Text, this.textBoxX1.Text, this.textBoxX2.Text, this.tb_Company.Text, this.tb_WorkCateGory.Text, this.tb_RepairProperty.Text, this.tb_Adviser.Text, this.tb_WXLB.Text });
                this.gridControl_BX.DataSource = this.ds.Tables[0];
                this.gridControl1.DataSource = this.ds.Tables[1];
                if (this.ds != null)
                {
                    this.EnablePrint();
                    // Shows the material and labour row counts, separated by a slash. For example,
                    // 12 material rows and 5 labour rows display as 12/5.
                    this.lblSum.Text = "记录数： " + this.ds.Tables[0].Rows.Count + "/" + this.ds.Tables[1].Rows.Count + "条";
                }
            }
            catch (Exception exception)
            {
                // Any failure in this block is logged with its message and reported to the user
                // only as a generic failure notice.
                Log.WriteLog(exception.Message, LogType.ERROR);
                MsgBox.Show("查询失败！");
            }
        }
    }
}
