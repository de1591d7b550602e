namespace GMIS_Client.Forms.ixnedor
{
    partial class frmAccessorySell : DevExpress.XtraEditors.XtraForm
    {
        private DevExpress.XtraGrid.Columns.GridColumn gcBuyCompany;
        private System.Windows.Forms.BindingSource bsStorageList;
        private System.Windows.Forms.BindingSource bsAllHistoryBill;
        private DevComponents.DotNetBar.DockSite dockSite;
        private DevComponents.DotNetBar.DotNetBarManager dmDockMan;
        private DevComponents.DotNetBar.DockSite dockSite4;
        private DevComponents.DotNetBar.DockSite dsLeftSide;
        private DevComponents.DotNetBar.Bar barLeft;
        private DevComponents.DotNetBar.PanelDockContainer panDockContainer;
        private DevExpress.XtraGrid.GridControl gcCardHistory;
        private DevExpress.XtraGrid.Views.Card.CardView bpHistory;
        private DevExpress.XtraGrid.Columns.GridColumn gcBillNo;
        private DevExpress.XtraGrid.Columns.GridColumn gcCompanyPhone;
        private DevExpress.XtraGrid.Columns.GridColumn gcSellDate;
        private DevExpress.XtraGrid.Columns.GridColumn gcOperator;
        private DevExpress.XtraGrid.Columns.GridColumn gcSellMoney;
        private DevExpress.XtraGrid.Columns.GridColumn gcRemark;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit memEdit;
        private DevExpress.XtraGrid.Columns.GridColumn gcOperation;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit btOperation;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel3;
        private DevComponents.DotNetBar.Controls.TextBoxX txtQuery;
        private DevComponents.DotNetBar.ButtonX cmdQuery;
        private DevComponents.DotNetBar.DockContainerItem dcItem;
        private DevComponents.DotNetBar.DockSite dockSite2;
        private DevComponents.DotNetBar.DockSite dockSite8;
        private DevComponents.DotNetBar.DockSite dockSite5;
        private DevComponents.DotNetBar.DockSite dockSite6;
        private DevComponents.DotNetBar.DockSite dockSite7;
        private DevComponents.DotNetBar.DockSite dockSite3;
        private System.Windows.Forms.BindingSource bsHistoricalBuyPrice;
        private System.Windows.Forms.BindingSource bsDetail;
        private System.Windows.Forms.BindingSource bsStockAccessoryList;
        private System.Windows.Forms.BindingSource bsStandardAccessoryNameList;
        private System.Windows.Forms.BindingSource bsUnitList;
        private System.Windows.Forms.BindingSource bsVehicleModelType;
        private System.Windows.Forms.BindingSource bsAccessoryProductor;
        private DevComponents.DotNetBar.Controls.GroupPanel panRight;
        private DevComponents.DotNetBar.Controls.GroupPanel panDetail;
        private DevExpress.XtraGrid.GridControl grdDetail;
        private DevExpress.XtraGrid.Views.Grid.GridView gvDetail;
        private DevExpress.XtraGrid.Columns.GridColumn gcAccessoryCode;
        private DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEdit gluAccessoryList;
        private DevExpress.XtraGrid.Views.Grid.GridView gluView;
        private DevExpress.XtraGrid.Columns.GridColumn igcAccessoryCode;
        private DevExpress.XtraGrid.Columns.GridColumn igcOrgCode;
        private DevExpress.XtraGrid.Columns.GridColumn igcAccessoryName;
        private DevExpress.XtraGrid.Columns.GridColumn gcStorageName;
        private DevExpress.XtraGrid.Columns.GridColumn gcStoredPosition;
        private DevExpress.XtraGrid.Columns.GridColumn igcAccessoryNickName;
        private DevExpress.XtraGrid.Columns.GridColumn igcUnitName;
        private DevExpress.XtraGrid.Columns.GridColumn igcIsOE;
        private DevExpress.XtraGrid.Columns.GridColumn igcProductor;
        private DevExpress.XtraGrid.Columns.GridColumn gcStockAmount;
        private DevExpress.XtraGrid.Columns.GridColumn gcPrePrice;
        private DevExpress.XtraGrid.Columns.GridColumn gcAccessoryName;
        private DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEdit gluStandardAccessoryList;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView2;
        private DevExpress.XtraGrid.Columns.GridColumn gcAccessoryName2;
        private DevExpress.XtraGrid.Columns.GridColumn gcAccessoryNickName;
        private DevExpress.XtraGrid.Columns.GridColumn gcAccessoryUnitName;
        private DevExpress.XtraGrid.Columns.GridColumn gcAccessoryUnit;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit luUnitList;
        private DevExpress.XtraGrid.Columns.GridColumn gcIsOE;
        private DevExpress.XtraGrid.Columns.GridColumn gcUsedVehicleModel;
        private DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEdit gluVehicleModelList;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView3;
        private DevExpress.XtraGrid.Columns.GridColumn gcVehicleModelName;
        private DevExpress.XtraGrid.Columns.GridColumn gcVehicleModelRemark;
        private DevExpress.XtraGrid.Columns.GridColumn gcOrgAccessoryCode;
        private DevExpress.XtraGrid.Columns.GridColumn gcAccessoryProductor;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit luAccessoryProductor;
        private DevExpress.XtraGrid.Columns.GridColumn gcStorage;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit lueStorageList;
        private DevExpress.XtraGrid.Columns.GridColumn gcStoragePosition;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox cbStoragePosition;
        private DevExpress.XtraGrid.Columns.GridColumn gcAmount;
        private DevExpress.XtraGrid.Columns.GridColumn gcSellPrice;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox cbPrice;
        private DevExpress.XtraGrid.Columns.GridColumn gcDetailItemRemark;
        private DevExpress.XtraGrid.Columns.GridColumn gcDeleteButton;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit delButton;
        private DevComponents.DotNetBar.Controls.GroupPanel panBillContent;
        private DevComponents.DotNetBar.LabelX labelX2;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel1;
        private DevComponents.DotNetBar.Controls.TextBoxX txtRemark;
        private DevExpress.XtraEditors.DateEdit deSellDatetime;
        private DevComponents.DotNetBar.Controls.TextBoxX txtBillNo;
        private DevComponents.DotNetBar.LabelX lblBillNo;
        private DevComponents.DotNetBar.LabelX labelX1;
        private DevComponents.DotNetBar.Controls.GroupPanel panFooter;
        private DevComponents.DotNetBar.LabelX lblSum;
        private System.Windows.Forms.ToolStrip toolBar;
        private System.Windows.Forms.ToolStripButton cmdAdd;
        private System.Windows.Forms.ToolStripButton cmdDelete;
        private System.Windows.Forms.ToolStripButton cmdSave;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton cmdQueryHistory;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ToolStripButton cmdPrint;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripButton cmdReceiveMoney;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripButton cmdClose;
        private DevComponents.DotNetBar.LabelX labelX5;
        private DevComponents.DotNetBar.LabelX labelX4;
        private DevComponents.DotNetBar.LabelX labelX3;
        private DevExpress.XtraEditors.CalcEdit ceclglfyfje;
        private DevExpress.XtraEditors.CalcEdit ceClYfje;
        private DevExpress.XtraEditors.CalcEdit ceGlf;
        private DevComponents.DotNetBar.LabelX lblTotalYfje;
        private DevComponents.DotNetBar.LabelX lblTotalYsje;
        private System.Windows.Forms.BindingSource bsBuyCompanyList;
        private DevExpress.XtraGrid.Columns.GridColumn gcStatus;
        private DevComponents.DotNetBar.LabelX lblTitle;
        private DevExpress.XtraGrid.Columns.GridColumn gcTotalMoney;
        private DevExpress.XtraGrid.Columns.GridColumn gcPrice;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator7;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator6;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit BTbutton;
        private DevExpress.XtraEditors.LookUpEdit lueAccessoryBuyCompany;
        private DevExpress.XtraEditors.LookUpEdit lueUser;
        private DevComponents.DotNetBar.LabelX lblBuyer;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator8;
        private System.Windows.Forms.ToolStripButton cmdRefresh;
        private DevExpress.XtraGrid.Columns.GridColumn gcPicAccessoryCode;
        private DevExpress.XtraGrid.Columns.GridColumn igcPicCode;
        private GMIS_Client.Forms.HC.uc_AdvisementStatic uc_AdvisementStatic1;
        private GMIS_Client.Forms.HC.uc_AdvisementStatic uc_AdvisementStatic2;
        private System.Data.DataTable m_dtBill;
        private System.Data.DataTable m_dtDetail;
        private System.Data.DataTable m_dtAllUser;
        private System.Data.DataTable m_dtStandardAccessoryList;
        private System.Data.DataTable m_dtStockAccessoryList;
        private System.Data.DataTable m_dtAccessoryProductor;
        private System.Data.DataTable m_dtVehicleModelType;
        private System.Data.DataTable m_dtUnitList;
        private System.Data.DataTable m_dtHistoricalPrice;
        private System.Data.DataTable m_dtBuyCompanyList;
        private System.Data.DataTable m_dtStorageList;
        private object xiaoshoudanId;


        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
