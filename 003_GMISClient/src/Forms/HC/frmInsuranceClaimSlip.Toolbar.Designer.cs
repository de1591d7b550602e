using System.Windows.Forms;
namespace GMIS_Client.Forms.Hc
{
    partial class frmInsuranceClaimSlip
    {
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmInsuranceClaimSlip));
            this.toolBar = new System.Windows.Forms.ToolStrip();
            this.cmdAdd = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.cmdDelete = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.cmdSave = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.cmdQueryHistory = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.cmdPrint = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.cmdClose = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
            this.cmdAudit = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator7 = new System.Windows.Forms.ToolStripSeparator();
            this.cmdReceiveMoney = new System.Windows.Forms.ToolStripButton();
            this.BindLinkManBangding = new System.Windows.Forms.BindingSource(this.components);
            this.BindChepaihao = new System.Windows.Forms.BindingSource(this.components);
            this.BindBaoxiandanbangding = new System.Windows.Forms.BindingSource(this.components);
            this.dmDockMan = new DevComponents.DotNetBar.DotNetBarManager(this.components);
            this.dockSite4 = new DevComponents.DotNetBar.DockSite();
            this.dsLeftSide = new DevComponents.DotNetBar.DockSite();
            this.barLeft = new DevComponents.DotNetBar.Bar();
            this.panDockContainer = new DevComponents.DotNetBar.PanelDockContainer();
            this.gcCardHistory = new DevExpress.XtraGrid.GridControl();
            this.BindLishijilubangding = new System.Windows.Forms.BindingSource(this.components);
            this.gvHistoryList = new DevExpress.XtraGrid.Views.Card.CardView();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcBillNo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn31 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn9 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcChecker = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn10 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcBillMoney = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn32 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcItemMoney = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcMaker = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcRemark = new DevExpress.XtraGrid.Columns.GridColumn();
            this.memEdit = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            this.gridColumn33 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.btModifys = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.btModify = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.btDelete = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.btDeletes = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.gpanQueryBar = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.cmdHistoryFilter = new DevComponents.DotNetBar.ButtonX();
            this.txtQueryHistory = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.dcItem = new DevComponents.DotNetBar.DockContainerItem();
            this.dockSite2 = new DevComponents.DotNetBar.DockSite();
            this.dockSite7 = new DevComponents.DotNetBar.DockSite();
            this.dockSite1 = new DevComponents.DotNetBar.DockSite();
            this.dockSite5 = new DevComponents.DotNetBar.DockSite();
            this.dockSite6 = new DevComponents.DotNetBar.DockSite();
            this.dockSite3 = new DevComponents.DotNetBar.DockSite();
            this.BindSuopeiXiangmu = new System.Windows.Forms.BindingSource(this.components);
            this.BindsuopeiXiangmus = new System.Windows.Forms.BindingSource(this.components);
            this.BindGongzhong = new System.Windows.Forms.BindingSource(this.components);
            this.BindSuoPeicailiao = new System.Windows.Forms.BindingSource(this.components);
            this.BindAccessory = new System.Windows.Forms.BindingSource(this.components);
            this.gcDeleteButton = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcPolicyItemRemark = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcPolicyItemMoney = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn6 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.groupPanel5 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.panFooter = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.labelX2 = new DevComponents.DotNetBar.LabelX();
            this.labelX14 = new DevComponents.DotNetBar.LabelX();
            this.labelX13 = new DevComponents.DotNetBar.LabelX();
            this.lb_MartialMoney = new DevComponents.DotNetBar.LabelX();
            this.lb_ItemMoney = new DevComponents.DotNetBar.LabelX();
            this.labelX6 = new DevComponents.DotNetBar.LabelX();
            this.labelX53 = new DevComponents.DotNetBar.LabelX();
            this.lb_Status = new DevComponents.DotNetBar.LabelX();
            this.lb_ClaimTotal = new DevComponents.DotNetBar.LabelX();
            this.lblSumMoney = new DevComponents.DotNetBar.LabelX();
            this.lb_Total = new DevComponents.DotNetBar.LabelX();
            this.expandablePanel2 = new DevComponents.DotNetBar.ExpandablePanel();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.grdDetail = new DevExpress.XtraGrid.GridControl();
            this.gvDetailItem = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gcPolicyItemName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gluStandardInsuranceItemList = new DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEdit();
            this.gluView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.igcPolicyItemName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.igcPolicyItemFloatRate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.igcPolicyItemMoney = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcInsuranceMoney = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn14 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemGridLookUpEdit4 = new DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEdit();
            this.gridView2 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn21 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn8 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemButtonEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.gc_WorkManHour = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemGridLookUpEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEdit();
            this.gridView4 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn11 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemSpinEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.gridColumn12 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn13 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn15 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemButtonEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.expandablePanel3 = new DevComponents.DotNetBar.ExpandablePanel();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.se_DamageClientAddMoney = new DevExpress.XtraEditors.SpinEdit();
            this.labelX32 = new DevComponents.DotNetBar.LabelX();
            this.lue_Receiver = new DevExpress.XtraEditors.LookUpEdit();
            this.cb_PayType = new System.Windows.Forms.ComboBox();
            this.cb_BillState = new System.Windows.Forms.ComboBox();
            this.cb_IsCardFull = new System.Windows.Forms.ComboBox();
            this.cb_IsLocalAdvances = new System.Windows.Forms.ComboBox();
            this.se_CheckDamageMoney = new DevExpress.XtraEditors.SpinEdit();
            this.cb_IsLocalRepair = new System.Windows.Forms.ComboBox();
            this.tb_ClaimTimelimit = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.tb_DifferenceReason = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.se_ExcessMoney = new DevExpress.XtraEditors.SpinEdit();
            this.se_ExcessRate = new DevExpress.XtraEditors.SpinEdit();
            this.se_DifferenceMoney = new DevExpress.XtraEditors.SpinEdit();
            this.se_NotCompensateMoney = new DevExpress.XtraEditors.SpinEdit();
            this.se_CompensateMoney = new DevExpress.XtraEditors.SpinEdit();
            this.se_TruckMoney = new DevExpress.XtraEditors.SpinEdit();
            this.se_RescueMoney = new DevExpress.XtraEditors.SpinEdit();
            this.rb_MaterialNo = new System.Windows.Forms.RadioButton();
            this.se_MaterialQuotedMoney = new DevExpress.XtraEditors.SpinEdit();
            this.rb_MaterialYes = new System.Windows.Forms.RadioButton();
            this.se_ClaimAppraisal = new DevExpress.XtraEditors.SpinEdit();
            this.se_RepairManHourMoney = new DevExpress.XtraEditors.SpinEdit();
            this.se_RepairMaterialMoney = new DevExpress.XtraEditors.SpinEdit();
            this.labelX52 = new DevComponents.DotNetBar.LabelX();
            this.de_AuditDate = new DevExpress.XtraEditors.DateEdit();
            this.labelX22 = new DevComponents.DotNetBar.LabelX();
            this.de_ReceiveMoneyDate = new DevExpress.XtraEditors.DateEdit();
            this.de_SendClaimsDate = new DevExpress.XtraEditors.DateEdit();
            this.labelX40 = new DevComponents.DotNetBar.LabelX();
            this.labelX37 = new DevComponents.DotNetBar.LabelX();
            this.labelX39 = new DevComponents.DotNetBar.LabelX();
            this.labelX31 = new DevComponents.DotNetBar.LabelX();
            this.labelX36 = new DevComponents.DotNetBar.LabelX();
            this.labelX29 = new DevComponents.DotNetBar.LabelX();
            this.labelX35 = new DevComponents.DotNetBar.LabelX();
            this.labelX27 = new DevComponents.DotNetBar.LabelX();
            this.labelX34 = new DevComponents.DotNetBar.LabelX();
            this.labelX30 = new DevComponents.DotNetBar.LabelX();
            this.labelX33 = new DevComponents.DotNetBar.LabelX();
            this.labelX28 = new DevComponents.DotNetBar.LabelX();
            this.labelX26 = new DevComponents.DotNetBar.LabelX();
            this.labelX38 = new DevComponents.DotNetBar.LabelX();
            this.labelX25 = new DevComponents.DotNetBar.LabelX();
            this.labelX24 = new DevComponents.DotNetBar.LabelX();
            this.labelX49 = new DevComponents.DotNetBar.LabelX();
            this.labelX48 = new DevComponents.DotNetBar.LabelX();
            this.labelX23 = new DevComponents.DotNetBar.LabelX();
            this.labelX47 = new DevComponents.DotNetBar.LabelX();
            this.labelX19 = new DevComponents.DotNetBar.LabelX();
            this.labelX17 = new DevComponents.DotNetBar.LabelX();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.tb_Address = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.lue_CheckDamagePerson = new DevExpress.XtraEditors.LookUpEdit();
            this.lue_InsurancedMan = new DevExpress.XtraEditors.LookUpEdit();
            this.de_ReportDate = new DevExpress.XtraEditors.DateEdit();
            this.de_CheckDamageDate = new DevExpress.XtraEditors.DateEdit();
            this.labelX41 = new DevComponents.DotNetBar.LabelX();
            this.tb_DrivingNumber = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.tb_ReportNumber = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.tb_IDCard = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX54 = new DevComponents.DotNetBar.LabelX();
            this.labelX9 = new DevComponents.DotNetBar.LabelX();
            this.lue_InsuranceNumber = new DevExpress.XtraEditors.GridLookUpEdit();
            this.gridView9 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.IS_RegistNumber = new DevExpress.XtraGrid.Columns.GridColumn();
            this.IS_InsuranceNumber = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn28 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn29 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn30 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.groupPanel2 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.tb_Remark = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.lue_InsuranceCompany = new DevExpress.XtraEditors.GridLookUpEdit();
            this.gridView8 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn24 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.labelX10 = new DevComponents.DotNetBar.LabelX();
            this.de_OccurDangerDate = new DevExpress.XtraEditors.DateEdit();
            this.labelX15 = new DevComponents.DotNetBar.LabelX();
            this.labelX11 = new DevComponents.DotNetBar.LabelX();
            this.labelX4 = new DevComponents.DotNetBar.LabelX();
            this.radioButton2 = new System.Windows.Forms.RadioButton();
            this.radioButton1 = new System.Windows.Forms.RadioButton();
            this.labelX3 = new DevComponents.DotNetBar.LabelX();
            this.lue_ReportMan = new DevExpress.XtraEditors.LookUpEdit();
            this.labelX12 = new DevComponents.DotNetBar.LabelX();
            this.labelX5 = new DevComponents.DotNetBar.LabelX();
            this.tb_Driver = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.labelX7 = new DevComponents.DotNetBar.LabelX();
            this.labelX21 = new DevComponents.DotNetBar.LabelX();
            this.labelX20 = new DevComponents.DotNetBar.LabelX();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.tb_CarOwnerPhone = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.lue_ShengChanShang = new DevExpress.XtraEditors.LookUpEdit();
            this.labelX50 = new DevComponents.DotNetBar.LabelX();
            this.lue_UserUnit = new DevExpress.XtraEditors.GridLookUpEdit();
            this.gridView_unint = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn68 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn69 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn70 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.labelX51 = new DevComponents.DotNetBar.LabelX();
            this.tb_VIN = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX45 = new DevComponents.DotNetBar.LabelX();
            this.dateTime_BUY_DATE = new DevExpress.XtraEditors.DateEdit();
            this.labelX44 = new DevComponents.DotNetBar.LabelX();
            this.lue_VehicleMode = new DevExpress.XtraEditors.GridLookUpEdit();
            this.gridLookUpEdit_CheXing = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn61 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn62 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn63 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn64 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gp_AuditRemark = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.tb_AuditRemark = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.tb_chair = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.tb_ENGINENUM = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX46 = new DevComponents.DotNetBar.LabelX();
            this.labelX42 = new DevComponents.DotNetBar.LabelX();
            this.labelX43 = new DevComponents.DotNetBar.LabelX();
            this.lue_RepairID = new DevExpress.XtraEditors.GridLookUpEdit();
            this.gvInnerDetail = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn26 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcVehiclePlateNo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcCompany = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn27 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcLinkMan = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcLinkmanPhone = new DevExpress.XtraGrid.Columns.GridColumn();
            this.lblBuyPlanBill = new DevComponents.DotNetBar.LabelX();
            this.txtBillNo = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.lblVehiclePlate = new DevComponents.DotNetBar.LabelX();
            this.labelX8 = new DevComponents.DotNetBar.LabelX();
            this.lue_VehicleNumberPlate = new DevExpress.XtraEditors.LookUpEdit();
            this.lue_CarOwner = new DevExpress.XtraEditors.LookUpEdit();
            this.labelX16 = new DevComponents.DotNetBar.LabelX();
            this.labelX18 = new DevComponents.DotNetBar.LabelX();
            this.gcFloatRate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.lblTitle = new DevComponents.DotNetBar.LabelX();
            this.toolBar.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.BindLinkManBangding)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BindChepaihao)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BindBaoxiandanbangding)).BeginInit();
            this.dsLeftSide.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.barLeft)).BeginInit();
            this.barLeft.SuspendLayout();
            this.panDockContainer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcCardHistory)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BindLishijilubangding)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvHistoryList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.memEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btModifys)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btModify)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btDelete)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btDeletes)).BeginInit();
            this.gpanQueryBar.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.BindSuopeiXiangmu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BindsuopeiXiangmus)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BindGongzhong)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BindSuoPeicailiao)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BindAccessory)).BeginInit();
            this.groupPanel5.SuspendLayout();
            this.panFooter.SuspendLayout();
            this.expandablePanel2.SuspendLayout();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdDetail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvDetailItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gluStandardInsuranceItemList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gluView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemGridLookUpEdit4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemGridLookUpEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit1)).BeginInit();
            this.expandablePanel3.SuspendLayout();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.se_DamageClientAddMoney.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lue_Receiver.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.se_CheckDamageMoney.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.se_ExcessMoney.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.se_ExcessRate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.se_DifferenceMoney.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.se_NotCompensateMoney.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.se_CompensateMoney.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.se_TruckMoney.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.se_RescueMoney.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.se_MaterialQuotedMoney.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.se_ClaimAppraisal.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.se_RepairManHourMoney.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.se_RepairMaterialMoney.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.de_AuditDate.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.de_AuditDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.de_ReceiveMoneyDate.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.de_ReceiveMoneyDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.de_SendClaimsDate.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.de_SendClaimsDate.Properties)).BeginInit();
            this.groupBox2.SuspendLayout();
            this.groupBox4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lue_CheckDamagePerson.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lue_InsurancedMan.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.de_ReportDate.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.de_ReportDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.de_CheckDamageDate.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.de_CheckDamageDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lue_InsuranceNumber.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView9)).BeginInit();
            this.groupPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lue_InsuranceCompany.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.de_OccurDangerDate.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.de_OccurDangerDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lue_ReportMan.Properties)).BeginInit();
            this.groupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lue_ShengChanShang.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lue_UserUnit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView_unint)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateTime_BUY_DATE.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateTime_BUY_DATE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lue_VehicleMode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridLookUpEdit_CheXing)).BeginInit();
            this.gp_AuditRemark.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lue_RepairID.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvInnerDetail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lue_VehicleNumberPlate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lue_CarOwner.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // toolBar
            // 
            this.toolBar.AutoSize = false;
            this.toolBar.BackColor = System.Drawing.Color.Transparent;
            this.toolBar.Font = new System.Drawing.Font("Tahoma", 10F);
            this.toolBar.ImageScalingSize = new System.Drawing.Size(32, 32);
            this.toolBar.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.cmdAdd,
            this.toolStripSeparator2,
            this.cmdDelete,
            this.toolStripSeparator5,
            this.cmdSave,
            this.toolStripSeparator1,
            this.cmdQueryHistory,
            this.toolStripSeparator4,
            this.cmdPrint,
            this.toolStripSeparator3,
            this.cmdClose,
            this.toolStripSeparator6,
            this.cmdAudit,
            this.toolStripSeparator7,
            this.cmdReceiveMoney});
            this.toolBar.Location = new System.Drawing.Point(0, 0);
            this.toolBar.Name = "toolBar";
            this.toolBar.Size = new System.Drawing.Size(1247, 42);
            this.toolBar.TabIndex = 0;
            this.toolBar.Text = "工具栏";
            // 
            // cmdAdd
            // 
            this.cmdAdd.Image = global::GMIS_Client.Properties.Resources.Add;
            this.cmdAdd.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.cmdAdd.Name = "cmdAdd";
            this.cmdAdd.Size = new System.Drawing.Size(152, 39);
            this.cmdAdd.Text = "新建索赔单(刷新)";
            this.cmdAdd.ToolTipText = "创建新的索赔单";
            this.cmdAdd.Click += new System.EventHandler(this.cmdAdd_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 42);
            // 
            // cmdDelete
            // 
            this.cmdDelete.Image = global::GMIS_Client.Properties.Resources.删除32;
            this.cmdDelete.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.cmdDelete.Name = "cmdDelete";
            this.cmdDelete.Size = new System.Drawing.Size(92, 39);
            this.cmdDelete.Text = "删除[D]";
            this.cmdDelete.ToolTipText = "删除当前的索赔单";
            this.cmdDelete.Click += new System.EventHandler(this.cmdDelete_Click);
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            this.toolStripSeparator5.Size = new System.Drawing.Size(6, 42);
            // 
            // cmdSave
            // 
            this.cmdSave.Image = global::GMIS_Client.Properties.Resources.保存32;
            this.cmdSave.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.cmdSave.Name = "cmdSave";
            this.cmdSave.Size = new System.Drawing.Size(90, 39);
            this.cmdSave.Text = "保存[S]";
            this.cmdSave.Click += new System.EventHandler(this.cmdSave_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 42);
            // 
            // cmdQueryHistory
            // 
            this.cmdQueryHistory.Image = global::GMIS_Client.Properties.Resources.查询;
            this.cmdQueryHistory.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.cmdQueryHistory.Name = "cmdQueryHistory";
            this.cmdQueryHistory.Size = new System.Drawing.Size(181, 39);
            this.cmdQueryHistory.Text = "查看历史索赔单号[F5]";
            this.cmdQueryHistory.ToolTipText = "查看历史的索赔单，也可以打开并修改历史索赔单";
            this.cmdQueryHistory.Click += new System.EventHandler(this.cmdQueryHistory_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(6, 42);
            // 
            // cmdPrint
            // 
            this.cmdPrint.Image = global::GMIS_Client.Properties.Resources.打印1;
            this.cmdPrint.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.cmdPrint.Name = "cmdPrint";
            this.cmdPrint.Size = new System.Drawing.Size(132, 39);
            this.cmdPrint.Text = "打印索赔单[P]";
            this.cmdPrint.Click += new System.EventHandler(this.cmdPrint_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(6, 42);
            // 
            // cmdClose
            // 
            this.cmdClose.Image = global::GMIS_Client.Properties.Resources.close;
            this.cmdClose.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.cmdClose.Name = "cmdClose";
            this.cmdClose.Size = new System.Drawing.Size(92, 39);
            this.cmdClose.Text = "关闭[Q]";
            this.cmdClose.Click += new System.EventHandler(this.cmdClose_Click);
            // 
            // toolStripSeparator6
            // 
            this.toolStripSeparator6.Name = "toolStripSeparator6";
            this.toolStripSeparator6.Size = new System.Drawing.Size(6, 42);
            // 
            // cmdAudit
            // 
            this.cmdAudit.Image = global::GMIS_Client.Properties.Resources.维修领料审核2;
            this.cmdAudit.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.cmdAudit.Name = "cmdAudit";
            this.cmdAudit.Size = new System.Drawing.Size(114, 39);
            this.cmdAudit.Text = "索赔单审核";
            this.cmdAudit.Click += new System.EventHandler(this.cmdAudit_Click);
            // 
            // toolStripSeparator7
            // 
            this.toolStripSeparator7.Name = "toolStripSeparator7";
            this.toolStripSeparator7.Size = new System.Drawing.Size(6, 42);
            // 
            // cmdReceiveMoney
            // 
            this.cmdReceiveMoney.Image = ((System.Drawing.Image)(resources.GetObject("cmdReceiveMoney.Image")));
            this.cmdReceiveMoney.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.cmdReceiveMoney.Name = "cmdReceiveMoney";
            this.cmdReceiveMoney.Size = new System.Drawing.Size(72, 39);
            this.cmdReceiveMoney.Text = "收款";
            this.cmdReceiveMoney.ToolTipText = "收取维修费";
            this.cmdReceiveMoney.Click += new System.EventHandler(this.cmdReceiveMoney_Click);
            // 
            // dmDockMan
            // 
            this.dmDockMan.AutoDispatchShortcuts.Add(DevComponents.DotNetBar.eShortcut.F1);
            this.dmDockMan.AutoDispatchShortcuts.Add(DevComponents.DotNetBar.eShortcut.CtrlC);
            this.dmDockMan.AutoDispatchShortcuts.Add(DevComponents.DotNetBar.eShortcut.CtrlA);
            this.dmDockMan.AutoDispatchShortcuts.Add(DevComponents.DotNetBar.eShortcut.CtrlV);
            this.dmDockMan.AutoDispatchShortcuts.Add(DevComponents.DotNetBar.eShortcut.CtrlX);
            this.dmDockMan.AutoDispatchShortcuts.Add(DevComponents.DotNetBar.eShortcut.CtrlZ);
            this.dmDockMan.AutoDispatchShortcuts.Add(DevComponents.DotNetBar.eShortcut.CtrlY);
            this.dmDockMan.AutoDispatchShortcuts.Add(DevComponents.DotNetBar.eShortcut.Del);
            this.dmDockMan.AutoDispatchShortcuts.Add(DevComponents.DotNetBar.eShortcut.Ins);
            this.dmDockMan.BottomDockSite = this.dockSite4;
            this.dmDockMan.DefinitionName = "";
            this.dmDockMan.EnableFullSizeDock = false;
            this.dmDockMan.LeftDockSite = this.dsLeftSide;
            this.dmDockMan.ParentForm = null;
            this.dmDockMan.RightDockSite = this.dockSite2;
            this.dmDockMan.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.dmDockMan.ToolbarBottomDockSite = this.dockSite7;
            this.dmDockMan.ToolbarLeftDockSite = this.dockSite1;
            this.dmDockMan.ToolbarRightDockSite = this.dockSite5;
            this.dmDockMan.ToolbarTopDockSite = this.dockSite6;
            this.dmDockMan.TopDockSite = this.dockSite3;
            // 
            // dockSite4
            // 
            this.dockSite4.AccessibleRole = System.Windows.Forms.AccessibleRole.Window;
            this.dockSite4.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.dockSite4.DocumentDockContainer = new DevComponents.DotNetBar.DocumentDockContainer();
            this.dockSite4.Location = new System.Drawing.Point(236, 734);
            this.dockSite4.Name = "dockSite4";
            this.dockSite4.Size = new System.Drawing.Size(1011, 0);
            this.dockSite4.TabIndex = 20;
            this.dockSite4.TabStop = false;
            // 
            // dsLeftSide
            // 
            this.dsLeftSide.AccessibleRole = System.Windows.Forms.AccessibleRole.Window;
            this.dsLeftSide.Controls.Add(this.barLeft);
            this.dsLeftSide.Dock = System.Windows.Forms.DockStyle.Left;
            this.dsLeftSide.DocumentDockContainer = new DevComponents.DotNetBar.DocumentDockContainer(new DevComponents.DotNetBar.DocumentBaseContainer[] {
            new DevComponents.DotNetBar.DocumentBarContainer(this.barLeft, 233, 657)}, DevComponents.DotNetBar.eOrientation.Horizontal);
            this.dsLeftSide.Location = new System.Drawing.Point(0, 77);
            this.dsLeftSide.Name = "dsLeftSide";
            this.dsLeftSide.Size = new System.Drawing.Size(236, 657);
            this.dsLeftSide.TabIndex = 17;
            this.dsLeftSide.TabStop = false;
            this.dsLeftSide.Text = "索赔单历史记录";
            // 
            // barLeft
            // 
            this.barLeft.AccessibleDescription = "DotNetBar Bar (barLeft)";
            this.barLeft.AccessibleName = "DotNetBar Bar";
            this.barLeft.AccessibleRole = System.Windows.Forms.AccessibleRole.ToolBar;
            this.barLeft.AutoHide = true;
            this.barLeft.CloseSingleTab = true;
            this.barLeft.Controls.Add(this.panDockContainer);
            this.barLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barLeft.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.barLeft.GrabHandleStyle = DevComponents.DotNetBar.eGrabHandleStyle.Caption;
            this.barLeft.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.dcItem});
            this.barLeft.LayoutType = DevComponents.DotNetBar.eLayoutType.Docking;
            this.barLeft.Location = new System.Drawing.Point(0, 0);
            this.barLeft.Name = "barLeft";
            this.barLeft.Size = new System.Drawing.Size(233, 657);
            this.barLeft.Stretch = true;
            this.barLeft.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.barLeft.TabIndex = 0;
            this.barLeft.TabStop = false;
            this.barLeft.Text = "索赔单历史记录";
            // 
            // panDockContainer
            // 
            // 
            // 
            // 
            this.panDockContainer.ColorScheme.ItemDesignTimeBorder = System.Drawing.Color.Black;
            this.panDockContainer.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.panDockContainer.Controls.Add(this.gcCardHistory);
            this.panDockContainer.Controls.Add(this.gpanQueryBar);
            this.panDockContainer.Location = new System.Drawing.Point(3, 23);
            this.panDockContainer.Name = "panDockContainer";
            this.panDockContainer.Size = new System.Drawing.Size(227, 631);
            // 
            // 
            // 
            this.panDockContainer.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panDockContainer.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.panDockContainer.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
            this.panDockContainer.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.panDockContainer.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.panDockContainer.Style.GradientAngle = 90;
            this.panDockContainer.TabIndex = 0;
            // 
            // gcCardHistory
            // 
            this.gcCardHistory.DataSource = this.BindLishijilubangding;
            this.gcCardHistory.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcCardHistory.EmbeddedNavigator.Name = "";
            this.gcCardHistory.Location = new System.Drawing.Point(0, 27);
            this.gcCardHistory.MainView = this.gvHistoryList;
            this.gcCardHistory.Name = "gcCardHistory";
            this.gcCardHistory.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.btModify,
            this.btDelete,
            this.memEdit,
            this.btModifys,
            this.btDeletes});
            this.gcCardHistory.Size = new System.Drawing.Size(227, 604);
            this.gcCardHistory.TabIndex = 17;
            this.gcCardHistory.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvHistoryList});
            // 
            // gvHistoryList
            // 
            this.gvHistoryList.CardCaptionFormat = "第{0}条记录";
            this.gvHistoryList.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn1,
            this.gcBillNo,
            this.gridColumn31,
            this.gridColumn9,
            this.gcChecker,
            this.gridColumn10,
            this.gcBillMoney,
            this.gridColumn32,
            this.gcItemMoney,
            this.gcMaker,
            this.gcRemark,
            this.gridColumn33,
            this.gridColumn2});
            this.gvHistoryList.FocusedCardTopFieldIndex = 0;
            this.gvHistoryList.GridControl = this.gcCardHistory;
            this.gvHistoryList.Name = "gvHistoryList";
            this.gvHistoryList.OptionsBehavior.AutoHorzWidth = true;
            this.gvHistoryList.OptionsBehavior.FieldAutoHeight = true;
            this.gvHistoryList.OptionsFilter.AllowColumnMRUFilterList = false;
            this.gvHistoryList.OptionsView.ShowQuickCustomizeButton = false;
            this.gvHistoryList.VertScrollVisibility = DevExpress.XtraGrid.Views.Base.ScrollVisibility.Auto;
            this.gvHistoryList.CustomDrawCardCaption += new DevExpress.XtraGrid.Views.Card.CardCaptionCustomDrawEventHandler(this.gvHistoryList_CustomDrawCardCaption);
            // 
            // gridColumn1
            // 
            this.gridColumn1.Caption = "索赔单id";
            this.gridColumn1.FieldName = "CCB_ID";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.OptionsFilter.AllowAutoFilter = false;
            this.gridColumn1.OptionsFilter.AllowFilter = false;
            this.gridColumn1.OptionsFilter.ImmediateUpdateAutoFilter = false;
            // 
            // gcBillNo
            // 
            this.gcBillNo.Caption = "索赔单单号";
            this.gcBillNo.FieldName = "CCB_NUMBER";
            this.gcBillNo.Name = "gcBillNo";
            this.gcBillNo.OptionsColumn.AllowEdit = false;
            this.gcBillNo.OptionsColumn.ReadOnly = true;
            this.gcBillNo.OptionsFilter.AllowAutoFilter = false;
            this.gcBillNo.OptionsFilter.AllowFilter = false;
            this.gcBillNo.OptionsFilter.ImmediateUpdateAutoFilter = false;
            this.gcBillNo.Visible = true;
            this.gcBillNo.VisibleIndex = 0;
            // 
            // gridColumn31
            // 
            this.gridColumn31.Caption = "维修单号";
            this.gridColumn31.FieldName = "CS_RepairID";
            this.gridColumn31.Name = "gridColumn31";
            this.gridColumn31.Visible = true;
            this.gridColumn31.VisibleIndex = 1;
            // 
            // gridColumn9
            // 
            this.gridColumn9.Caption = "车牌号";
            this.gridColumn9.FieldName = "VEHICLE_NUMBER_PLATE";
            this.gridColumn9.Name = "gridColumn9";
            this.gridColumn9.OptionsFilter.AllowAutoFilter = false;
            this.gridColumn9.OptionsFilter.AllowFilter = false;
            this.gridColumn9.OptionsFilter.ImmediateUpdateAutoFilter = false;
            this.gridColumn9.Visible = true;
            this.gridColumn9.VisibleIndex = 2;
            // 
            // gcChecker
            // 
            this.gcChecker.Caption = "车型";
            this.gcChecker.FieldName = "VEHICLE_MODEL_NAME";
            this.gcChecker.Name = "gcChecker";
            this.gcChecker.OptionsColumn.AllowEdit = false;
            this.gcChecker.OptionsColumn.ReadOnly = true;
            this.gcChecker.OptionsFilter.AllowAutoFilter = false;
            this.gcChecker.OptionsFilter.AllowFilter = false;
            this.gcChecker.OptionsFilter.ImmediateUpdateAutoFilter = false;
            this.gcChecker.Visible = true;
            this.gcChecker.VisibleIndex = 3;
            // 
            // gridColumn10
            // 
            this.gridColumn10.Caption = "车主";
            this.gridColumn10.FieldName = "LINKMAN_NAME";
            this.gridColumn10.Name = "gridColumn10";
            this.gridColumn10.OptionsFilter.AllowAutoFilter = false;
            this.gridColumn10.OptionsFilter.AllowFilter = false;
            this.gridColumn10.OptionsFilter.ImmediateUpdateAutoFilter = false;
            this.gridColumn10.Visible = true;
            this.gridColumn10.VisibleIndex = 4;
            // 
            // gcBillMoney
            // 
            this.gcBillMoney.Caption = "保险单号";
            this.gcBillMoney.DisplayFormat.FormatString = "c";
            this.gcBillMoney.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gcBillMoney.FieldName = "POLICY_NO";
            this.gcBillMoney.Name = "gcBillMoney";
            this.gcBillMoney.OptionsColumn.AllowEdit = false;
            this.gcBillMoney.OptionsColumn.ReadOnly = true;
            this.gcBillMoney.OptionsFilter.AllowAutoFilter = false;
            this.gcBillMoney.OptionsFilter.AllowFilter = false;
            this.gcBillMoney.OptionsFilter.ImmediateUpdateAutoFilter = false;
            this.gcBillMoney.Visible = true;
            this.gcBillMoney.VisibleIndex = 5;
            // 
            // gridColumn32
            // 
            this.gridColumn32.Caption = "被保险人";
            this.gridColumn32.FieldName = "InsuancedMan_Name";
            this.gridColumn32.Name = "gridColumn32";
            this.gridColumn32.Visible = true;
            this.gridColumn32.VisibleIndex = 6;
            // 
            // gcItemMoney
            // 
            this.gcItemMoney.Caption = "报案时间";
            this.gcItemMoney.FieldName = "RC_TIME";
            this.gcItemMoney.Name = "gcItemMoney";
            this.gcItemMoney.OptionsColumn.AllowEdit = false;
            this.gcItemMoney.OptionsColumn.ReadOnly = true;
            this.gcItemMoney.OptionsFilter.AllowAutoFilter = false;
            this.gcItemMoney.OptionsFilter.AllowFilter = false;
            this.gcItemMoney.OptionsFilter.ImmediateUpdateAutoFilter = false;
            this.gcItemMoney.Visible = true;
            this.gcItemMoney.VisibleIndex = 7;
            // 
            // gcMaker
            // 
            this.gcMaker.Caption = "索赔总金额";
            this.gcMaker.DisplayFormat.FormatString = "C2";
            this.gcMaker.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gcMaker.FieldName = "CCB_MONEY";
            this.gcMaker.Name = "gcMaker";
            this.gcMaker.OptionsColumn.AllowEdit = false;
            this.gcMaker.OptionsColumn.ReadOnly = true;
            this.gcMaker.OptionsFilter.AllowAutoFilter = false;
            this.gcMaker.OptionsFilter.AllowFilter = false;
            this.gcMaker.OptionsFilter.ImmediateUpdateAutoFilter = false;
            this.gcMaker.Visible = true;
            this.gcMaker.VisibleIndex = 8;
            // 
            // gcRemark
            // 
            this.gcRemark.Caption = "承保公司";
            this.gcRemark.ColumnEdit = this.memEdit;
            this.gcRemark.FieldName = "COMPANY_NAME";
            this.gcRemark.Name = "gcRemark";
            this.gcRemark.OptionsColumn.AllowEdit = false;
            this.gcRemark.OptionsColumn.ReadOnly = true;
            this.gcRemark.OptionsFilter.AllowAutoFilter = false;
            this.gcRemark.OptionsFilter.AllowFilter = false;
            this.gcRemark.OptionsFilter.ImmediateUpdateAutoFilter = false;
            this.gcRemark.Visible = true;
            this.gcRemark.VisibleIndex = 9;
            // 
            // memEdit
            // 
            this.memEdit.Name = "memEdit";
            // 
            // gridColumn33
            // 
            this.gridColumn33.Caption = "状态";
            this.gridColumn33.FieldName = "Status";
            this.gridColumn33.Name = "gridColumn33";
            this.gridColumn33.Visible = true;
            this.gridColumn33.VisibleIndex = 10;
            // 
            // gridColumn2
            // 
            this.gridColumn2.ColumnEdit = this.btModifys;
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.Visible = true;
            this.gridColumn2.VisibleIndex = 11;
            // 
            // btModifys
            // 
            this.btModifys.AutoHeight = false;
            this.btModifys.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "编辑", -1, true, true, false, DevExpress.Utils.HorzAlignment.Center, null),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "删除", -1, true, true, false, DevExpress.Utils.HorzAlignment.Center, null)});
            this.btModifys.Name = "btModifys";
            this.btModifys.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            // 
            // btModify
            // 
            this.btModify.AutoHeight = false;
            this.btModify.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "修改(&M)", -1, true, true, false, DevExpress.Utils.HorzAlignment.Near, global::GMIS_Client.Properties.Resources.Drafts)});
            this.btModify.Name = "btModify";
            this.btModify.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            // 
            // btDelete
            // 
            this.btDelete.AutoHeight = false;
            this.btDelete.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "删除(&D)", -1, true, true, true, DevExpress.Utils.HorzAlignment.Near, null)});
            this.btDelete.Name = "btDelete";
            this.btDelete.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            // 
            // btDeletes
            // 
            this.btDeletes.AutoHeight = false;
            this.btDeletes.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "删除", -1, true, true, false, DevExpress.Utils.HorzAlignment.Center, null)});
            this.btDeletes.Name = "btDeletes";
            this.btDeletes.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            // 
            // gpanQueryBar
            // 
            this.gpanQueryBar.CanvasColor = System.Drawing.SystemColors.Control;
            this.gpanQueryBar.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.gpanQueryBar.Controls.Add(this.cmdHistoryFilter);
            this.gpanQueryBar.Controls.Add(this.txtQueryHistory);
            this.gpanQueryBar.Dock = System.Windows.Forms.DockStyle.Top;
            this.gpanQueryBar.Location = new System.Drawing.Point(0, 0);
            this.gpanQueryBar.Name = "gpanQueryBar";
            this.gpanQueryBar.Size = new System.Drawing.Size(227, 27);
            // 
            // 
            // 
            this.gpanQueryBar.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.gpanQueryBar.Style.BackColorGradientAngle = 90;
            this.gpanQueryBar.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.gpanQueryBar.Style.BorderBottomWidth = 1;
            this.gpanQueryBar.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.gpanQueryBar.Style.BorderLeftWidth = 1;
            this.gpanQueryBar.Style.BorderRightWidth = 1;
            this.gpanQueryBar.Style.BorderTopWidth = 1;
            this.gpanQueryBar.Style.CornerDiameter = 4;
            this.gpanQueryBar.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.gpanQueryBar.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.gpanQueryBar.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.gpanQueryBar.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.gpanQueryBar.TabIndex = 10;
            // 
            // cmdHistoryFilter
            // 
            this.cmdHistoryFilter.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.cmdHistoryFilter.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cmdHistoryFilter.Image = ((System.Drawing.Image)(resources.GetObject("cmdHistoryFilter.Image")));
            this.cmdHistoryFilter.Location = new System.Drawing.Point(194, 4);
            this.cmdHistoryFilter.Name = "cmdHistoryFilter";
            this.cmdHistoryFilter.Size = new System.Drawing.Size(29, 21);
            this.cmdHistoryFilter.TabIndex = 11;
            this.cmdHistoryFilter.Click += new System.EventHandler(this.cmdHistoryFilter_Click);
            // 
            // txtQueryHistory
            // 
            this.txtQueryHistory.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            // 
            // 
            // 
            this.txtQueryHistory.Border.Class = "TextBoxBorder";
            this.txtQueryHistory.Location = new System.Drawing.Point(3, 2);
            this.txtQueryHistory.Name = "txtQueryHistory";
            this.txtQueryHistory.Size = new System.Drawing.Size(184, 23);
            this.txtQueryHistory.TabIndex = 10;
            this.txtQueryHistory.WatermarkText = "输入索赔单单号|维修单号|车牌号|被保险人查询";
            this.txtQueryHistory.TextChanged += new System.EventHandler(this.txtQueryHistory_TextChanged);
            // 
            // dcItem
            // 
            this.dcItem.Control = this.panDockContainer;
            this.dcItem.Name = "dcItem";
            this.dcItem.Text = "保单历史记录";
            // 
            // dockSite2
            // 
            this.dockSite2.AccessibleRole = System.Windows.Forms.AccessibleRole.Window;
            this.dockSite2.Dock = System.Windows.Forms.DockStyle.Right;
            this.dockSite2.DocumentDockContainer = new DevComponents.DotNetBar.DocumentDockContainer();
            this.dockSite2.Location = new System.Drawing.Point(1247, 77);
            this.dockSite2.Name = "dockSite2";
            this.dockSite2.Size = new System.Drawing.Size(0, 657);
            this.dockSite2.TabIndex = 18;
            this.dockSite2.TabStop = false;
            // 
            // dockSite7
            // 
            this.dockSite7.AccessibleRole = System.Windows.Forms.AccessibleRole.Window;
            this.dockSite7.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.dockSite7.Location = new System.Drawing.Point(236, 734);
            this.dockSite7.Name = "dockSite7";
            this.dockSite7.Size = new System.Drawing.Size(1011, 0);
            this.dockSite7.TabIndex = 25;
            this.dockSite7.TabStop = false;
            // 
            // dockSite1
            // 
            this.dockSite1.AccessibleRole = System.Windows.Forms.AccessibleRole.Window;
            this.dockSite1.Dock = System.Windows.Forms.DockStyle.Left;
            this.dockSite1.Location = new System.Drawing.Point(236, 77);
            this.dockSite1.Name = "dockSite1";
            this.dockSite1.Size = new System.Drawing.Size(0, 657);
            this.dockSite1.TabIndex = 22;
            this.dockSite1.TabStop = false;
            // 
            // dockSite5
            // 
            this.dockSite5.AccessibleRole = System.Windows.Forms.AccessibleRole.Window;
            this.dockSite5.Dock = System.Windows.Forms.DockStyle.Right;
            this.dockSite5.Location = new System.Drawing.Point(1247, 77);
            this.dockSite5.Name = "dockSite5";
            this.dockSite5.Size = new System.Drawing.Size(0, 657);
            this.dockSite5.TabIndex = 23;
            this.dockSite5.TabStop = false;
            // 
            // dockSite6
            // 
            this.dockSite6.AccessibleRole = System.Windows.Forms.AccessibleRole.Window;
            this.dockSite6.Dock = System.Windows.Forms.DockStyle.Top;
            this.dockSite6.Location = new System.Drawing.Point(236, 77);
            this.dockSite6.Name = "dockSite6";
            this.dockSite6.Size = new System.Drawing.Size(1011, 0);
            this.dockSite6.TabIndex = 24;
            this.dockSite6.TabStop = false;
            // 
            // dockSite3
            // 
            this.dockSite3.AccessibleRole = System.Windows.Forms.AccessibleRole.Window;
            this.dockSite3.Dock = System.Windows.Forms.DockStyle.Top;
            this.dockSite3.DocumentDockContainer = new DevComponents.DotNetBar.DocumentDockContainer();
            this.dockSite3.Location = new System.Drawing.Point(236, 77);
            this.dockSite3.Name = "dockSite3";
            this.dockSite3.Size = new System.Drawing.Size(1011, 0);
            this.dockSite3.TabIndex = 19;
            this.dockSite3.TabStop = false;
            // 
            // gcDeleteButton
            // 
            this.gcDeleteButton.MinWidth = 68;
            this.gcDeleteButton.Name = "gcDeleteButton";
            this.gcDeleteButton.OptionsColumn.FixedWidth = true;
            this.gcDeleteButton.Visible = true;
            this.gcDeleteButton.VisibleIndex = 3;
            this.gcDeleteButton.Width = 68;
            // 
            // gcPolicyItemRemark
            // 
            this.gcPolicyItemRemark.Caption = "说明";
            this.gcPolicyItemRemark.FieldName = "POLICY_ITEM_REMARK";
            this.gcPolicyItemRemark.Name = "gcPolicyItemRemark";
            this.gcPolicyItemRemark.Visible = true;
            this.gcPolicyItemRemark.VisibleIndex = 3;
            this.gcPolicyItemRemark.Width = 173;
            // 
            // gcPolicyItemMoney
            // 
            this.gcPolicyItemMoney.Caption = "保险费";
            this.gcPolicyItemMoney.DisplayFormat.FormatString = "c";
            this.gcPolicyItemMoney.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gcPolicyItemMoney.FieldName = "POLICY_ITEM_MONEY";
            this.gcPolicyItemMoney.Name = "gcPolicyItemMoney";
            this.gcPolicyItemMoney.Visible = true;
            this.gcPolicyItemMoney.VisibleIndex = 3;
            this.gcPolicyItemMoney.Width = 93;
            // 
            // gridColumn6
            // 
            this.gridColumn6.Caption = "总额";
            this.gridColumn6.FieldName = "sums";
            this.gridColumn6.Name = "gridColumn6";
            this.gridColumn6.Visible = true;
            this.gridColumn6.VisibleIndex = 3;
            this.gridColumn6.Width = 338;
            // 
            // groupPanel5
            // 
            this.groupPanel5.CanvasColor = System.Drawing.SystemColors.Control;
            this.groupPanel5.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.groupPanel5.Controls.Add(this.panFooter);
            this.groupPanel5.Controls.Add(this.expandablePanel2);
            this.groupPanel5.Controls.Add(this.expandablePanel3);
            this.groupPanel5.Controls.Add(this.groupBox2);
            this.groupPanel5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupPanel5.Location = new System.Drawing.Point(236, 77);
            this.groupPanel5.Name = "groupPanel5";
            this.groupPanel5.Size = new System.Drawing.Size(1011, 657);
            // 
            // 
            // 
            this.groupPanel5.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.groupPanel5.Style.BackColorGradientAngle = 90;
            this.groupPanel5.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.groupPanel5.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel5.Style.BorderBottomWidth = 1;
            this.groupPanel5.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.InitializeComponentPart2();
            this.InitializeComponentPart3();
            this.InitializeComponentPart4();
            this.InitializeComponentPart5();
        }
    }
}
