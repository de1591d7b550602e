// Rebuilt designer part of frmFalseWxjs (二次结算打单): the first commit calls InitializeComponent but no piece
// defines it. Every control below is one of the fields declared in frmFalseWxjs.cs, laid out plainly; grid
// columns carry the FieldName the code reads and writes, handlers are wired to the events their names imply.
using System.Windows.Forms;
using DevExpress.XtraGrid.Columns;

namespace GMIS_Client.Forms.ixnedor
{
    public partial class frmFalseWxjs
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            // column helper: caption, field name, position (-1 = hidden), width
            void Col(GridColumn c, string name, string caption, string field, int index, int width)
            {
                c.Name = name;
                c.Caption = caption;
                c.FieldName = field;
                c.Visible = index >= 0;
                if (index >= 0) c.VisibleIndex = index;
                c.Width = width;
            }
            void ReadOnlyCol(GridColumn c)
            {
                c.OptionsColumn.AllowEdit = false;
                c.OptionsColumn.ReadOnly = true;
            }
            void Money(GridColumn c)
            {
                c.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                c.DisplayFormat.FormatString = "c2";
            }

            this.toolBar = new System.Windows.Forms.ToolStrip();
            this.cmdSave = new System.Windows.Forms.ToolStripButton();
            this.cmdCancel = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.cmdPrint = new System.Windows.Forms.ToolStripDropDownButton();
            this.cmdPrint1 = new System.Windows.Forms.ToolStripDropDownButton();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.cmdClose = new System.Windows.Forms.ToolStripButton();

            this.bsRepairNoList = new System.Windows.Forms.BindingSource(this.components);
            this.bsJsmx = new System.Windows.Forms.BindingSource(this.components);
            this.bsRepairItem = new System.Windows.Forms.BindingSource(this.components);
            this.bsUsedAccessory = new System.Windows.Forms.BindingSource(this.components);
            this.bsRepairTypeList = new System.Windows.Forms.BindingSource(this.components);
            this.bsWorkCategory = new System.Windows.Forms.BindingSource(this.components);
            this.bsUserList = new System.Windows.Forms.BindingSource(this.components);
            this.bsStandardRepairItems = new System.Windows.Forms.BindingSource(this.components);
            this.bsEntityAccessoryNameList = new System.Windows.Forms.BindingSource(this.components);
            this.bsCompanyList = new System.Windows.Forms.BindingSource(this.components);
            this.bsMemberList = new System.Windows.Forms.BindingSource(this.components);
            this.bsAccessoryNameNo = new System.Windows.Forms.BindingSource(this.components);

            this.panTop = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.lblTitle = new DevComponents.DotNetBar.LabelX();
            this.labelX2 = new DevComponents.DotNetBar.LabelX();
            this.lueRepairNoList = new DevExpress.XtraEditors.GridLookUpEdit();
            this.gvInnerDetail = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn1 = new GridColumn();
            this.gcVehiclePlateNo = new GridColumn();
            this.gcCompany = new GridColumn();
            this.gridColumn25 = new GridColumn();
            this.gcLinkMan = new GridColumn();
            this.gcLinkmanPhone = new GridColumn();
            this.lblCompany = new DevComponents.DotNetBar.LabelX();
            this.lblVechiclePlate = new DevComponents.DotNetBar.LabelX();
            this.lblRepairTime = new DevComponents.DotNetBar.LabelX();
            this.deRepairReportDate = new DevExpress.XtraEditors.DateEdit();
            this.lblJsDate = new DevComponents.DotNetBar.LabelX();
            this.deJsDate = new DevExpress.XtraEditors.DateEdit();
            this.lblMember = new DevComponents.DotNetBar.LabelX();
            this.lueMembers = new DevExpress.XtraEditors.LookUpEdit();
            this.labelX9 = new DevComponents.DotNetBar.LabelX();
            this.txtRemark = new DevComponents.DotNetBar.Controls.TextBoxX();

            this.gmisPanel1 = new GMIS_Client.Classes.GMISPanel();
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.txtCheckAccessoryRemark = new DevComponents.DotNetBar.Controls.TextBoxX();

            this.panDetail = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.gcJsDetail = new DevExpress.XtraGrid.GridControl();
            this.gvJsDetail = new DevExpress.XtraGrid.Views.Grid.GridView();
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
            this.lueCompanyList = new DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEdit();
            this.gvCompayList = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gcCompanyName = new GridColumn();
            this.gcLinkManName = new GridColumn();
            this.gcLinkmanPhone1 = new GridColumn();
            this.cbClyf = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.cbClglf = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.cbGsyf = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.gmisPanel2 = new GMIS_Client.Classes.GMISPanel();
            this.txtTotalMoney = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtTotalReceivable = new DevComponents.DotNetBar.Controls.TextBoxX();

            this.panItems = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.gcRepairItems = new DevExpress.XtraGrid.GridControl();
            this.gvRepairItems = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn12 = new GridColumn();
            this.gridColumn14 = new GridColumn();
            this.gridColumn26 = new GridColumn();
            this.gridColumn31 = new GridColumn();
            this.gridColumn34 = new GridColumn();
            this.gridColumn32 = new GridColumn();
            this.gridColumn58 = new GridColumn();
            this.gridColumn46 = new GridColumn();
            this.repositoryItemGridLookUpEdit_weixiuxiangmumingcheng = new DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEdit();
            this.gridView4 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn13 = new GridColumn();
            this.gridColumn33 = new GridColumn();
            this.gridColumn39 = new GridColumn();
            this.gridColumn40 = new GridColumn();
            this.GridLookUpEdit_WeiXiuLeiBie = new DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEdit();
            this.repositoryItemGridLookUpEdit1View = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn15 = new GridColumn();
            this.gridColumn16 = new GridColumn();
            this.gridColumn17 = new GridColumn();
            this.GridLookUpEdit_GongZhong = new DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEdit();
            this.repositoryItemGridLookUpEdit2View = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn27 = new GridColumn();
            this.gridColumn28 = new GridColumn();
            this.gridColumn29 = new GridColumn();
            this.gridColumn30 = new GridColumn();
            this.repositoryItemCalcEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit();
            this.repositoryItemCalcEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit();
            this.repositoryItemGridLookUpEdit_ZXR = new DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEdit();
            this.gridView5 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn36 = new GridColumn();
            this.gridColumn37 = new GridColumn();
            this.gridColumn38 = new GridColumn();
            this.gridColumn41 = new GridColumn();
            this.gridColumn42 = new GridColumn();
            this.BX_delete = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.repositoryItemTextEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.splitterControl1 = new DevExpress.XtraEditors.SplitterControl();
            this.grdUsedAccessory = new DevExpress.XtraGrid.GridControl();
            this.gvUsedAccessory = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn18 = new GridColumn();
            this.gcAccessoryName = new GridColumn();
            this.gcAccessoryUnit = new GridColumn();
            this.gcAmount = new GridColumn();
            this.gcUsedPrice = new GridColumn();
            this.gcTotalMoney = new GridColumn();
            this.gcUsedType = new GridColumn();
            this.gcDeleteButton = new GridColumn();
            this.lueAllAccessoryName = new DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEdit();
            this.gridView2 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn20 = new GridColumn();
            this.gridColumn22 = new GridColumn();
            this.gridColumn23 = new GridColumn();
            this.gridColumn24 = new GridColumn();
            this.lueAllUsedAccessoryName = new DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEdit();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn19 = new GridColumn();
            this.gridColumn21 = new GridColumn();
            this.cbHistoricalSellPrice = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.lueUsedTypeList = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.delButton = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();

            this.toolBar.SuspendLayout();
            this.panTop.SuspendLayout();
            this.gmisPanel1.SuspendLayout();
            this.panDetail.SuspendLayout();
            this.gmisPanel2.SuspendLayout();
            this.panItems.SuspendLayout();
            this.SuspendLayout();

            // ---------------------------------------------------------------- toolBar
            this.toolBar.Dock = System.Windows.Forms.DockStyle.Top;
            this.toolBar.Name = "toolBar";
            this.toolBar.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
                this.cmdSave, this.cmdCancel, this.toolStripSeparator1, this.cmdPrint, this.cmdPrint1,
                this.toolStripSeparator3, this.cmdClose });
            this.cmdSave.Name = "cmdSave";
            this.cmdSave.Text = "保存";
            this.cmdSave.Image = global::GMIS_Client.Properties.Resources.Save;
            this.cmdSave.Click += new System.EventHandler(this.cmdSave_Click);
            this.cmdCancel.Name = "cmdCancel";
            this.cmdCancel.Text = "取消二次结算";
            this.cmdCancel.Image = global::GMIS_Client.Properties.Resources.chexiao;
            this.cmdCancel.Click += new System.EventHandler(this.cmdCancel_Click);
            this.cmdPrint.Name = "cmdPrint";
            this.cmdPrint.Text = "结算单打印";
            this.cmdPrint.Image = global::GMIS_Client.Properties.Resources.打印;
            this.cmdPrint1.Name = "cmdPrint1";
            this.cmdPrint1.Text = "商务单打印";
            this.cmdPrint1.Image = global::GMIS_Client.Properties.Resources.打印1;
            this.cmdClose.Name = "cmdClose";
            this.cmdClose.Text = "退出";
            this.cmdClose.Image = global::GMIS_Client.Properties.Resources.close;
            this.cmdClose.Click += new System.EventHandler(this.cmdClose_Click);

            // ---------------------------------------------------------------- panTop: order and bill header
            this.panTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.panTop.Name = "panTop";
            this.panTop.Size = new System.Drawing.Size(1000, 122);
            this.panTop.Text = "";
            this.panTop.Controls.AddRange(new System.Windows.Forms.Control[] {
                this.lblTitle, this.labelX2, this.lueRepairNoList, this.lblCompany, this.lblVechiclePlate,
                this.lblRepairTime, this.deRepairReportDate, this.lblJsDate, this.deJsDate, this.lblMember,
                this.lueMembers, this.labelX9, this.txtRemark });
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Text = "二次结算打单";
            this.lblTitle.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Bold);
            this.lblTitle.Location = new System.Drawing.Point(8, 4);
            this.lblTitle.Size = new System.Drawing.Size(420, 28);
            this.labelX2.Name = "labelX2";
            this.labelX2.Text = "结算工号";
            this.labelX2.ForeColor = System.Drawing.Color.Red;
            this.labelX2.Location = new System.Drawing.Point(8, 38);
            this.labelX2.Size = new System.Drawing.Size(60, 22);
            this.lueRepairNoList.Name = "lueRepairNoList";
            this.lueRepairNoList.Location = new System.Drawing.Point(70, 38);
            this.lueRepairNoList.Size = new System.Drawing.Size(230, 22);
            this.lueRepairNoList.Properties.DataSource = this.bsRepairNoList;
            this.lueRepairNoList.Properties.DisplayMember = "REPAIR_NUMBER";
            this.lueRepairNoList.Properties.ValueMember = "REPAIR_ID";
            this.lueRepairNoList.Properties.NullText = "选择结算工号";
            this.lueRepairNoList.Properties.View = this.gvInnerDetail;
            this.lueRepairNoList.Properties.PopupFormMinSize = new System.Drawing.Size(600, 0);
            this.lueRepairNoList.Properties.Popup += new System.EventHandler(this.lueRepairNoList_Popup);
            this.lueRepairNoList.EditValueChanged += new System.EventHandler(this.lueRepairNoList_EditValueChanged);
            this.lueRepairNoList.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(this.lueRepairNoList_EditValueChanging);
            this.gvInnerDetail.Name = "gvInnerDetail";
            this.gvInnerDetail.OptionsView.ShowGroupPanel = false;
            this.gvInnerDetail.Columns.AddRange(new GridColumn[] {
                this.gridColumn1, this.gcVehiclePlateNo, this.gcCompany, this.gridColumn25, this.gcLinkMan, this.gcLinkmanPhone });
            Col(this.gridColumn1, "gridColumn1", "维修工号", "REPAIR_NUMBER", 0, 120);
            Col(this.gcVehiclePlateNo, "gcVehiclePlateNo", "车牌号", "VEHICLE_NUMBER_PLATE", 1, 90);
            Col(this.gcCompany, "gcCompany", "单位/车主名称", "COMPANY_NAME", 2, 160);
            Col(this.gridColumn25, "gridColumn25", "报修时间", "REPAIR_TIME", 3, 120);
            this.gridColumn25.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.gridColumn25.DisplayFormat.FormatString = "yyyy-MM-dd HH:mm";
            Col(this.gcLinkMan, "gcLinkMan", "联系人", "LINKMAN_NAME", 4, 70);
            Col(this.gcLinkmanPhone, "gcLinkmanPhone", "联系电话", "PHONE_NUMBER", 5, 90);
            this.lblCompany.Name = "lblCompany";
            this.lblCompany.Text = "单位名称";
            this.lblCompany.Location = new System.Drawing.Point(430, 4);
            this.lblCompany.Size = new System.Drawing.Size(280, 22);
            this.lblVechiclePlate.Name = "lblVechiclePlate";
            this.lblVechiclePlate.Text = "车 牌 号";
            this.lblVechiclePlate.Location = new System.Drawing.Point(430, 28);
            this.lblVechiclePlate.Size = new System.Drawing.Size(280, 22);
            this.lblRepairTime.Name = "lblRepairTime";
            this.lblRepairTime.Text = "报修时间";
            this.lblRepairTime.Location = new System.Drawing.Point(720, 4);
            this.lblRepairTime.Size = new System.Drawing.Size(160, 22);
            this.lblRepairTime.Click += new System.EventHandler(this.lblRepairTime_Click);
            this.deRepairReportDate.Name = "deRepairReportDate";
            this.deRepairReportDate.Location = new System.Drawing.Point(880, 4);
            this.deRepairReportDate.Size = new System.Drawing.Size(110, 22);
            this.deRepairReportDate.Visible = false;
            this.lblJsDate.Name = "lblJsDate";
            this.lblJsDate.Text = "结算时间";
            this.lblJsDate.Location = new System.Drawing.Point(720, 28);
            this.lblJsDate.Size = new System.Drawing.Size(160, 22);
            this.lblJsDate.Click += new System.EventHandler(this.lblJsDate_Click);
            this.deJsDate.Name = "deJsDate";
            this.deJsDate.Location = new System.Drawing.Point(880, 28);
            this.deJsDate.Size = new System.Drawing.Size(110, 22);
            this.deJsDate.Visible = false;
            this.lblMember.Name = "lblMember";
            this.lblMember.Text = "会员卡";
            this.lblMember.Location = new System.Drawing.Point(8, 66);
            this.lblMember.Size = new System.Drawing.Size(60, 22);
            this.lueMembers.Name = "lueMembers";
            this.lueMembers.Location = new System.Drawing.Point(70, 66);
            this.lueMembers.Size = new System.Drawing.Size(230, 22);
            this.lueMembers.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton("0", DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
                new DevExpress.XtraEditors.Controls.EditorButton("1", DevExpress.XtraEditors.Controls.ButtonPredefines.Delete),
                new DevExpress.XtraEditors.Controls.EditorButton("2", DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph),
                new DevExpress.XtraEditors.Controls.EditorButton("3", DevExpress.XtraEditors.Controls.ButtonPredefines.Plus) });
            this.lueMembers.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
                new DevExpress.XtraEditors.Controls.LookUpColumnInfo("RMEMBER_NO", "会员编码", 20),
                new DevExpress.XtraEditors.Controls.LookUpColumnInfo("COMPANY_NAME", "单位名称", 20),
                new DevExpress.XtraEditors.Controls.LookUpColumnInfo("VEHICLE_NUMBER_PLATE", "车牌号", 20),
                new DevExpress.XtraEditors.Controls.LookUpColumnInfo("RMEMBER_PRESTORE_MONEY", "预存维修费", 20) });
            this.lueMembers.Properties.DataSource = this.bsMemberList;
            this.lueMembers.Properties.DisplayMember = "RMEMBER_NO";
            this.lueMembers.Properties.ValueMember = "RMEMBER_ID";
            this.lueMembers.Properties.NullText = "";
            this.lueMembers.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lueMembers_ButtonClick);
            this.lueMembers.EditValueChanged += new System.EventHandler(this.lueMembers_EditValueChanged);
            this.labelX9.Name = "labelX9";
            this.labelX9.Text = "结算备注";
            this.labelX9.Location = new System.Drawing.Point(8, 92);
            this.labelX9.Size = new System.Drawing.Size(60, 22);
            this.txtRemark.Name = "txtRemark";
            this.txtRemark.Location = new System.Drawing.Point(70, 92);
            this.txtRemark.Size = new System.Drawing.Size(640, 22);

            // ---------------------------------------------------------------- gmisPanel1: audit remark
            this.gmisPanel1.Dock = System.Windows.Forms.DockStyle.Right;
            this.gmisPanel1.Name = "gmisPanel1";
            this.gmisPanel1.Size = new System.Drawing.Size(200, 400);
            this.gmisPanel1.Controls.Add(this.labelX1);
            this.gmisPanel1.Controls.Add(this.txtCheckAccessoryRemark);
            this.labelX1.Name = "labelX1";
            this.labelX1.Text = "领料审核意见";
            this.labelX1.Location = new System.Drawing.Point(4, 8);
            this.labelX1.Size = new System.Drawing.Size(120, 22);
            this.txtCheckAccessoryRemark.Name = "txtCheckAccessoryRemark";
            this.txtCheckAccessoryRemark.Multiline = true;
            this.txtCheckAccessoryRemark.ReadOnly = true;
            this.txtCheckAccessoryRemark.Location = new System.Drawing.Point(4, 32);
            this.txtCheckAccessoryRemark.Size = new System.Drawing.Size(190, 160);

            // ---------------------------------------------------------------- panDetail: settlement lines per repair type
            this.panDetail.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panDetail.Name = "panDetail";
            this.panDetail.Size = new System.Drawing.Size(800, 170);
            this.panDetail.Text = "结算明细";
            this.panDetail.Controls.Add(this.gcJsDetail);
            this.panDetail.Controls.Add(this.gmisPanel2);
            this.gmisPanel2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.gmisPanel2.Name = "gmisPanel2";
            this.gmisPanel2.Size = new System.Drawing.Size(800, 30);
            this.gmisPanel2.Controls.Add(this.txtTotalMoney);
            this.gmisPanel2.Controls.Add(this.txtTotalReceivable);
            this.txtTotalMoney.Name = "txtTotalMoney";
            this.txtTotalMoney.ReadOnly = true;
            this.txtTotalMoney.Text = "总共修车金额:￥0.00";
            this.txtTotalMoney.Location = new System.Drawing.Point(4, 4);
            this.txtTotalMoney.Size = new System.Drawing.Size(260, 22);
            this.txtTotalReceivable.Name = "txtTotalReceivable";
            this.txtTotalReceivable.ReadOnly = true;
            this.txtTotalReceivable.Text = "车主应付金额:￥0.00";
            this.txtTotalReceivable.Location = new System.Drawing.Point(270, 4);
            this.txtTotalReceivable.Size = new System.Drawing.Size(260, 22);

            this.gcJsDetail.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcJsDetail.Name = "gcJsDetail";
            this.gcJsDetail.DataSource = this.bsJsmx;
            this.gcJsDetail.MainView = this.gvJsDetail;
            this.gcJsDetail.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
                this.lueCompanyList, this.cbClyf, this.cbClglf, this.cbGsyf });
            this.gcJsDetail.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.gvJsDetail, this.gvCompayList });
            this.gvJsDetail.GridControl = this.gcJsDetail;
            this.gvJsDetail.Name = "gvJsDetail";
            this.gvJsDetail.OptionsView.ShowGroupPanel = false;
            this.gvJsDetail.Columns.AddRange(new GridColumn[] {
                this.gridColumn2, this.gridColumn3, this.gridColumn4, this.gridColumn5, this.gridColumn6,
                this.gridColumn7, this.gridColumn8, this.gridColumn9, this.gridColumn10, this.gridColumn11 });
            Col(this.gridColumn2, "gridColumn2", "结算单位", "COMPANY_ID", 0, 160);
            this.gridColumn2.ColumnEdit = this.lueCompanyList;
            Col(this.gridColumn3, "gridColumn3", "材料费", "RSBDI_ACCESSORY_MONEY", 1, 80);
            Money(this.gridColumn3); ReadOnlyCol(this.gridColumn3);
            Col(this.gridColumn4, "gridColumn4", "材料管理费", "RSBDI_A_MAN_MONEY", 2, 80);
            Money(this.gridColumn4);
            Col(this.gridColumn5, "gridColumn5", "材料优惠", "RSBDI_A_PREFERENCE", 3, 80);
            Money(this.gridColumn5);
            this.gridColumn5.ColumnEdit = this.cbClyf;
            Col(this.gridColumn6, "gridColumn6", "管理费优惠", "RSBDI_A_MAN_PREFERENCE", 4, 80);
            Money(this.gridColumn6);
            this.gridColumn6.ColumnEdit = this.cbClglf;
            Col(this.gridColumn7, "gridColumn7", "工时费", "RSBDI_MANHOUR_MONEY", 5, 80);
            Money(this.gridColumn7); ReadOnlyCol(this.gridColumn7);
            Col(this.gridColumn8, "gridColumn8", "工时优惠", "RSBDI_MANHOUR_PREFERENCE", 6, 80);
            Money(this.gridColumn8);
            this.gridColumn8.ColumnEdit = this.cbGsyf;
            Col(this.gridColumn9, "gridColumn9", "施救费", "RSBDI_HELP_MONEY", 7, 70);
            Money(this.gridColumn9);
            Col(this.gridColumn10, "gridColumn10", "优惠合计", "TOTAL_PREFERENCE", 8, 80);
            Money(this.gridColumn10); ReadOnlyCol(this.gridColumn10);
            Col(this.gridColumn11, "gridColumn11", "应收金额", "TOTAL_RECEIVABLE", 9, 90);
            Money(this.gridColumn11); ReadOnlyCol(this.gridColumn11);
            this.gvJsDetail.CustomDrawRowIndicator += this.gvJsDetail_CustomDrawRowIndicator;
            this.gvJsDetail.CustomDrawCell += this.gvJsDetail_CustomDrawCell;
            this.gvJsDetail.FocusedRowChanged += this.gvJsDetail_FocusedRowChanged;
            this.gvJsDetail.CellValueChanging += this.gvJsDetail_CellValueChanging;
            this.gvJsDetail.ValidatingEditor += this.gvJsDetail_ValidatingEditor;
            this.gvJsDetail.ValidateRow += this.gvJsDetail_ValidateRow;
            this.gvJsDetail.RowUpdated += this.gvJsDetail_RowUpdated;
            this.lueCompanyList.Name = "lueCompanyList";
            this.lueCompanyList.DataSource = this.bsCompanyList;
            this.lueCompanyList.DisplayMember = "COMPANY_NAME";
            this.lueCompanyList.ValueMember = "COMPANY_ID";
            this.lueCompanyList.NullText = "";
            this.lueCompanyList.View = this.gvCompayList;
            this.gvCompayList.Name = "gvCompayList";
            this.gvCompayList.OptionsView.ShowGroupPanel = false;
            this.gvCompayList.Columns.AddRange(new GridColumn[] { this.gcCompanyName, this.gcLinkManName, this.gcLinkmanPhone1 });
            Col(this.gcCompanyName, "gcCompanyName", "单位名称", "COMPANY_NAME", 0, 160);
            Col(this.gcLinkManName, "gcLinkManName", "联系人", "LINKMAN_NAME", 1, 80);
            Col(this.gcLinkmanPhone1, "gcLinkmanPhone1", "联系电话", "LINKMAN_PHONE", 2, 100);
            this.cbClyf.Name = "cbClyf";
            this.cbClyf.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(this.cbClyf_EditValueChanging);
            this.cbClglf.Name = "cbClglf";
            this.cbClglf.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(this.cbClyf_EditValueChanging);
            this.cbGsyf.Name = "cbGsyf";
            this.cbGsyf.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(this.cbClyf_EditValueChanging);

            // ---------------------------------------------------------------- panItems: repair items above, used parts below
            this.panItems.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panItems.Name = "panItems";
            this.panItems.Text = "维修项目及使用材料";
            this.panItems.Controls.Add(this.grdUsedAccessory);
            this.panItems.Controls.Add(this.splitterControl1);
            this.panItems.Controls.Add(this.gcRepairItems);
            this.gcRepairItems.Dock = System.Windows.Forms.DockStyle.Top;
            this.gcRepairItems.Name = "gcRepairItems";
            this.gcRepairItems.Size = new System.Drawing.Size(800, 120);
            this.gcRepairItems.DataSource = this.bsRepairItem;
            this.gcRepairItems.MainView = this.gvRepairItems;
            this.gcRepairItems.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
                this.repositoryItemGridLookUpEdit_weixiuxiangmumingcheng, this.GridLookUpEdit_WeiXiuLeiBie,
                this.GridLookUpEdit_GongZhong, this.repositoryItemGridLookUpEdit_ZXR, this.repositoryItemCalcEdit1,
                this.repositoryItemCalcEdit2, this.BX_delete, this.repositoryItemTextEdit1 });
            this.gcRepairItems.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
                this.gvRepairItems, this.gridView4, this.repositoryItemGridLookUpEdit1View, this.repositoryItemGridLookUpEdit2View, this.gridView5 });
            this.gvRepairItems.GridControl = this.gcRepairItems;
            this.gvRepairItems.Name = "gvRepairItems";
            this.gvRepairItems.OptionsView.ShowGroupPanel = false;
            this.gvRepairItems.OptionsView.NewItemRowPosition = DevExpress.XtraGrid.Views.Grid.NewItemRowPosition.Top;
            this.gvRepairItems.Columns.AddRange(new GridColumn[] {
                this.gridColumn12, this.gridColumn14, this.gridColumn26, this.gridColumn31, this.gridColumn34,
                this.gridColumn32, this.gridColumn58, this.gridColumn46 });
            Col(this.gridColumn12, "gridColumn12", "维修项目名称", "REPORT_REPAIR_ITEM_NAME", 0, 200);
            this.gridColumn12.ColumnEdit = this.repositoryItemGridLookUpEdit_weixiuxiangmumingcheng;
            Col(this.gridColumn14, "gridColumn14", "维修类别", "REPAIR_TYPE_ID", 1, 90);
            this.gridColumn14.ColumnEdit = this.GridLookUpEdit_WeiXiuLeiBie;
            Col(this.gridColumn26, "gridColumn26", "工种", "WORK_CATEGORY_ID", 2, 90);
            this.gridColumn26.ColumnEdit = this.GridLookUpEdit_GongZhong;
            Col(this.gridColumn31, "gridColumn31", "工时", "REPORT_REPAIR_ITEM_MANHOUR", 3, 60);
            this.gridColumn31.ColumnEdit = this.repositoryItemCalcEdit1;
            Col(this.gridColumn34, "gridColumn34", "工时费", "REPORT_REPAIR_ITEM_HOUR_CHARGE", 4, 80);
            Money(this.gridColumn34);
            this.gridColumn34.ColumnEdit = this.repositoryItemCalcEdit2;
            Col(this.gridColumn32, "gridColumn32", "实收工时费", "SSGSF", -1, 80);
            Money(this.gridColumn32);
            Col(this.gridColumn58, "gridColumn58", "主修人", "REPORT_REPAIR_ITEM_REPAIRER_ID", 5, 90);
            this.gridColumn58.ColumnEdit = this.repositoryItemGridLookUpEdit_ZXR;
            Col(this.gridColumn46, "gridColumn46", "删除", "", 6, 50);
            this.gridColumn46.ColumnEdit = this.BX_delete;
            this.gvRepairItems.CellValueChanged += this.gvRepairItems_CellValueChanged;
            this.gvRepairItems.CustomDrawCell += this.gvRepairItems_CustomDrawCell;
            this.gvRepairItems.ValidateRow += this.gvRepairItems_ValidateRow;
            this.gvRepairItems.RowUpdated += this.gvRepairItems_RowUpdated;

            this.repositoryItemGridLookUpEdit_weixiuxiangmumingcheng.Name = "repositoryItemGridLookUpEdit_weixiuxiangmumingcheng";
            this.repositoryItemGridLookUpEdit_weixiuxiangmumingcheng.DataSource = this.bsStandardRepairItems;
            this.repositoryItemGridLookUpEdit_weixiuxiangmumingcheng.DisplayMember = "REPAIR_ITEM_NAME";
            this.repositoryItemGridLookUpEdit_weixiuxiangmumingcheng.ValueMember = "REPAIR_ITEM_NAME";
            this.repositoryItemGridLookUpEdit_weixiuxiangmumingcheng.NullText = "";
            this.repositoryItemGridLookUpEdit_weixiuxiangmumingcheng.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.repositoryItemGridLookUpEdit_weixiuxiangmumingcheng.View = this.gridView4;
            this.repositoryItemGridLookUpEdit_weixiuxiangmumingcheng.ProcessNewValue += new DevExpress.XtraEditors.Controls.ProcessNewValueEventHandler(this.repositoryItemGridLookUpEdit_weixiuxiangmumingcheng_ProcessNewValue);
            this.gridView4.Name = "gridView4";
            this.gridView4.OptionsView.ShowGroupPanel = false;
            this.gridView4.Columns.AddRange(new GridColumn[] { this.gridColumn13, this.gridColumn33, this.gridColumn39, this.gridColumn40 });
            Col(this.gridColumn13, "gridColumn13", "维修项目名称", "REPAIR_ITEM_NAME", 0, 200);
            Col(this.gridColumn33, "gridColumn33", "工时", "REPAIR_ITEM_MAN_HOUR", 1, 60);
            Col(this.gridColumn39, "gridColumn39", "工时费", "REPAIR_ITEM_MANHOUR_MONEY", 2, 80);
            Col(this.gridColumn40, "gridColumn40", "工种", "WORK_CATEGORY_ID", -1, 60);

            this.GridLookUpEdit_WeiXiuLeiBie.Name = "GridLookUpEdit_WeiXiuLeiBie";
            this.GridLookUpEdit_WeiXiuLeiBie.DataSource = this.bsRepairTypeList;
            this.GridLookUpEdit_WeiXiuLeiBie.DisplayMember = "REPAIR_TYPE_NAME";
            this.GridLookUpEdit_WeiXiuLeiBie.ValueMember = "REPAIR_TYPE_ID";
            this.GridLookUpEdit_WeiXiuLeiBie.NullText = "";
            this.GridLookUpEdit_WeiXiuLeiBie.View = this.repositoryItemGridLookUpEdit1View;
            this.repositoryItemGridLookUpEdit1View.Name = "repositoryItemGridLookUpEdit1View";
            this.repositoryItemGridLookUpEdit1View.OptionsView.ShowGroupPanel = false;
            this.repositoryItemGridLookUpEdit1View.Columns.AddRange(new GridColumn[] { this.gridColumn15, this.gridColumn16, this.gridColumn17 });
            Col(this.gridColumn15, "gridColumn15", "维修类别", "REPAIR_TYPE_NAME", 0, 100);
            Col(this.gridColumn16, "gridColumn16", "结算单位类别", "SETTLEMENT_COMPANY_TYPE", -1, 60);
            Col(this.gridColumn17, "gridColumn17", "备注", "REPAIR_TYPE_REMARK", 1, 120);

            this.GridLookUpEdit_GongZhong.Name = "GridLookUpEdit_GongZhong";
            this.GridLookUpEdit_GongZhong.DataSource = this.bsWorkCategory;
            this.GridLookUpEdit_GongZhong.DisplayMember = "WORK_CATEGORY_NAME";
            this.GridLookUpEdit_GongZhong.ValueMember = "WORK_CATEGORY_ID";
            this.GridLookUpEdit_GongZhong.NullText = "";
            this.GridLookUpEdit_GongZhong.View = this.repositoryItemGridLookUpEdit2View;
            this.repositoryItemGridLookUpEdit2View.Name = "repositoryItemGridLookUpEdit2View";
            this.repositoryItemGridLookUpEdit2View.OptionsView.ShowGroupPanel = false;
            this.repositoryItemGridLookUpEdit2View.Columns.AddRange(new GridColumn[] { this.gridColumn27, this.gridColumn28, this.gridColumn29, this.gridColumn30 });
            Col(this.gridColumn27, "gridColumn27", "工种", "WORK_CATEGORY_NAME", 0, 100);
            Col(this.gridColumn28, "gridColumn28", "提成比例", "WORK_CATEGORY_RATE", 1, 60);
            Col(this.gridColumn29, "gridColumn29", "基本工资", "WORK_CATEGORY_BASIC_SALARY", 2, 60);
            Col(this.gridColumn30, "gridColumn30", "备注", "WORK_CATEGORY_REMARK", 3, 100);

            this.repositoryItemCalcEdit1.Name = "repositoryItemCalcEdit1";
            this.repositoryItemCalcEdit2.Name = "repositoryItemCalcEdit2";

            this.repositoryItemGridLookUpEdit_ZXR.Name = "repositoryItemGridLookUpEdit_ZXR";
            this.repositoryItemGridLookUpEdit_ZXR.DataSource = this.bsUserList;
            this.repositoryItemGridLookUpEdit_ZXR.DisplayMember = "USER_NAME";
            this.repositoryItemGridLookUpEdit_ZXR.ValueMember = "USER_ID";
            this.repositoryItemGridLookUpEdit_ZXR.NullText = "";
            this.repositoryItemGridLookUpEdit_ZXR.View = this.gridView5;
            this.gridView5.Name = "gridView5";
            this.gridView5.OptionsView.ShowGroupPanel = false;
            this.gridView5.Columns.AddRange(new GridColumn[] {
                this.gridColumn36, this.gridColumn37, this.gridColumn38, this.gridColumn41, this.gridColumn42 });
            Col(this.gridColumn36, "gridColumn36", "员工编号", "USER_NUMBER", 0, 70);
            Col(this.gridColumn37, "gridColumn37", "姓名", "USER_NAME", 1, 80);
            Col(this.gridColumn38, "gridColumn38", "拼音", "USER_PY_NAME", 2, 60);
            Col(this.gridColumn41, "gridColumn41", "电话", "USER_PHONE_NUMBER", 3, 90);
            Col(this.gridColumn42, "gridColumn42", "员工ID", "USER_ID", -1, 60);

            this.BX_delete.Name = "BX_delete";
            this.BX_delete.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.BX_delete.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete) });
            this.BX_delete.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.BX_delete_ButtonClick);
            this.repositoryItemTextEdit1.Name = "repositoryItemTextEdit1";

            this.splitterControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.splitterControl1.Name = "splitterControl1";
            this.splitterControl1.Size = new System.Drawing.Size(800, 5);

            this.grdUsedAccessory.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdUsedAccessory.Name = "grdUsedAccessory";
            this.grdUsedAccessory.DataSource = this.bsUsedAccessory;
            this.grdUsedAccessory.MainView = this.gvUsedAccessory;
            this.grdUsedAccessory.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
                this.lueAllAccessoryName, this.lueAllUsedAccessoryName, this.cbHistoricalSellPrice, this.lueUsedTypeList, this.delButton });
            this.grdUsedAccessory.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.gvUsedAccessory, this.gridView2, this.gridView1 });
            this.gvUsedAccessory.GridControl = this.grdUsedAccessory;
            this.gvUsedAccessory.Name = "gvUsedAccessory";
            this.gvUsedAccessory.OptionsView.ShowGroupPanel = false;
            this.gvUsedAccessory.OptionsView.NewItemRowPosition = DevExpress.XtraGrid.Views.Grid.NewItemRowPosition.Top;
            this.gvUsedAccessory.Columns.AddRange(new GridColumn[] {
                this.gridColumn18, this.gcAccessoryName, this.gcAccessoryUnit, this.gcAmount, this.gcUsedPrice,
                this.gcTotalMoney, this.gcUsedType, this.gcDeleteButton });
            Col(this.gridColumn18, "gridColumn18", "配件编码", "FALSE_USED_ITEM_NO", 0, 120);
            this.gridColumn18.ColumnEdit = this.lueAllAccessoryName;
            Col(this.gcAccessoryName, "gcAccessoryName", "配件名称", "ACCESSORY_NAME", 1, 160);
            this.gcAccessoryName.ColumnEdit = this.lueAllUsedAccessoryName;
            Col(this.gcAccessoryUnit, "gcAccessoryUnit", "单位", "ACCESSORY_UNIT_NAME", 2, 50);
            Col(this.gcAmount, "gcAmount", "数量", "AMOUNT", 3, 60);
            Col(this.gcUsedPrice, "gcUsedPrice", "单价", "USED_ITEM_PRICE", 4, 80);
            Money(this.gcUsedPrice);
            this.gcUsedPrice.ColumnEdit = this.cbHistoricalSellPrice;
            Col(this.gcTotalMoney, "gcTotalMoney", "金额", "TOTAL_MONEY", 5, 90);
            Money(this.gcTotalMoney); ReadOnlyCol(this.gcTotalMoney);
            Col(this.gcUsedType, "gcUsedType", "使用类别", "REPAIR_TYPE_ID", 6, 90);
            this.gcUsedType.ColumnEdit = this.lueUsedTypeList;
            Col(this.gcDeleteButton, "gcDeleteButton", "删除", "", 7, 50);
            this.gcDeleteButton.ColumnEdit = this.delButton;
            this.gvUsedAccessory.CellValueChanged += this.gvUsedAccessory_CellValueChanged;
            this.gvUsedAccessory.CustomDrawCell += this.gvUsedAccessory_CustomDrawCell;
            this.gvUsedAccessory.CustomDrawRowIndicator += this.gvUsedAccessory_CustomDrawRowIndicator;
            this.gvUsedAccessory.FocusedRowChanged += this.gvUsedAccessory_FocusedRowChanged;
            this.gvUsedAccessory.ShowingEditor += this.gvUsedAccessory_ShowingEditor;
            this.gvUsedAccessory.ValidateRow += this.gvUsedAccessory_ValidateRow;
            this.gvUsedAccessory.RowUpdated += this.gvUsedAccessory_RowUpdated;

            this.lueAllAccessoryName.Name = "lueAllAccessoryName";
            this.lueAllAccessoryName.DataSource = this.bsAccessoryNameNo;
            this.lueAllAccessoryName.DisplayMember = "ACCESSORY_ENTITY_NAME_NO";
            this.lueAllAccessoryName.ValueMember = "ACCESSORY_ENTITY_NAME_NO";
            this.lueAllAccessoryName.NullText = "";
            this.lueAllAccessoryName.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.lueAllAccessoryName.View = this.gridView2;
            this.lueAllAccessoryName.ProcessNewValue += new DevExpress.XtraEditors.Controls.ProcessNewValueEventHandler(this.lueAllAccessoryName_ProcessNewValue);
            this.gridView2.Name = "gridView2";
            this.gridView2.OptionsView.ShowGroupPanel = false;
            this.gridView2.Columns.AddRange(new GridColumn[] { this.gridColumn20, this.gridColumn22, this.gridColumn23, this.gridColumn24 });
            Col(this.gridColumn20, "gridColumn20", "配件编码", "ACCESSORY_ENTITY_NAME_NO", 0, 100);
            Col(this.gridColumn22, "gridColumn22", "配件名称", "ACCESSORY_NAME", 1, 120);
            Col(this.gridColumn23, "gridColumn23", "单位", "ACCESSORY_UNIT_NAME", 2, 50);
            Col(this.gridColumn24, "gridColumn24", "参考售价", "ACCESSORY_REFRENCE_SELL_PRICE", 3, 80);
            this.lueAllUsedAccessoryName.Name = "lueAllUsedAccessoryName";
            this.lueAllUsedAccessoryName.DataSource = this.bsEntityAccessoryNameList;
            this.lueAllUsedAccessoryName.DisplayMember = "ACCESSORY_NAME";
            this.lueAllUsedAccessoryName.ValueMember = "ACCESSORY_NAME";
            this.lueAllUsedAccessoryName.NullText = "";
            this.lueAllUsedAccessoryName.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.lueAllUsedAccessoryName.View = this.gridView1;
            this.lueAllUsedAccessoryName.ProcessNewValue += new DevExpress.XtraEditors.Controls.ProcessNewValueEventHandler(this.lueAllUsedAccessoryName_ProcessNewValue);
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsView.ShowGroupPanel = false;
            this.gridView1.Columns.AddRange(new GridColumn[] { this.gridColumn19, this.gridColumn21 });
            Col(this.gridColumn19, "gridColumn19", "配件名称", "ACCESSORY_NAME", 0, 150);
            Col(this.gridColumn21, "gridColumn21", "单位", "ACCESSORY_UNIT_NAME", 1, 50);
            this.cbHistoricalSellPrice.Name = "cbHistoricalSellPrice";
            this.cbHistoricalSellPrice.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(this.cbHistoricalSellPrice_EditValueChanging);
            this.lueUsedTypeList.Name = "lueUsedTypeList";
            this.lueUsedTypeList.DataSource = this.bsRepairTypeList;
            this.lueUsedTypeList.DisplayMember = "REPAIR_TYPE_NAME";
            this.lueUsedTypeList.ValueMember = "REPAIR_TYPE_ID";
            this.lueUsedTypeList.NullText = "";
            this.lueUsedTypeList.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
                new DevExpress.XtraEditors.Controls.LookUpColumnInfo("REPAIR_TYPE_NAME", "使用类别", 20) });
            this.delButton.Name = "delButton";
            this.delButton.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.delButton.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete) });
            this.delButton.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.delButton_ButtonClick);

            // ---------------------------------------------------------------- form
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(1000, 680);
            this.Controls.Add(this.panItems);
            this.Controls.Add(this.panDetail);
            this.Controls.Add(this.gmisPanel1);
            this.Controls.Add(this.panTop);
            this.Controls.Add(this.toolBar);
            this.KeyPreview = true;
            this.Name = "frmFalseWxjs";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "二次结算打单";
            this.Load += new System.EventHandler(this.frmFalseWxjs_Load);
            this.Shown += new System.EventHandler(this.frmFalseWxjs_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmFalseWxjs_KeyDown);

            this.toolBar.ResumeLayout(false);
            this.toolBar.PerformLayout();
            this.panTop.ResumeLayout(false);
            this.gmisPanel1.ResumeLayout(false);
            this.panDetail.ResumeLayout(false);
            this.gmisPanel2.ResumeLayout(false);
            this.panItems.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
