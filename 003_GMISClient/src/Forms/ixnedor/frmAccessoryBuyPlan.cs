/*
 * Declares the fields and the disposal logic for one part of a DevExpress XtraForm partial class.
 * The fields cover DotNetBar panels, dock sites and a tool strip, and DevExpress grids with their
 * columns and in-place editors. There are also BindingSource objects and a set of DataTable
 * fields. No field has an initializer here, so each stays null until other code of the class
 * assigns it. Dispose releases the components container and then hands off to the base form.
 */
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using System.Runtime.Remoting;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using System.Data.OleDb;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Card;
using DevExpress.XtraGrid.Columns;
using DevExpress.Utils;
using DevExpress.XtraGrid;

namespace GMIS_Client.Forms.ixnedor
{
    public partial class frmAccessoryBuyPlan : XtraForm
    {
        private GroupPanel panBillContent;
        private GroupPanel panDetail;
        /// <summary>
        /// A BindingSource sits between a data source and the controls bound to it, so changing its
        /// DataSource rebinds every attached control without touching those controls.
        /// </summary>
        private BindingSource bsBuyDetail;
        private TextBoxX txtBuyPlanNO;
        private LabelX lblBuyPlanBill;
        private LookUpEdit lueBuyer;
        private LabelX lblBuyer;
        private BindingSource bsUserList;
        private LabelX labelX1;
        private DateEdit deBuyDate;
        private TextBoxX txtRemark;
        private GroupPanel groupPanel1;
        /// <summary>
        /// A DockSite hosts docked bars along one edge of a form, and the DotNetBarManager
        /// coordinates those sites.
        /// </summary>
        private DockSite dockSite;
        private DotNetBarManager dmDockMan;
        private DockSite dockSite4;
        private DockSite dsLeftSide;
        private DockSite dockSite2;
        private DockSite dockSite3;
        private DockSite dockSite5;
        private DockSite dockSite6;
        private DockSite dockSite7;
        private DockSite dockSite8;
        private GroupPanel groupPanel2;
        private ButtonX cmdQuery;
        private TextBoxX txtQuery;
        /// <summary>
        /// CardView is a DevExpress grid view that draws each row as a card instead of a table
        /// line.
        /// </summary>
        private CardView bpHistory;
        private GridColumn gcBuyPlanNo;
        private GridColumn gcBuyer;
        private GridColumn gcBuyPlanDate;
        private GridColumn gcBuyMoney;
        private GridColumn gcRemark;
        /// <summary>
        /// Repository items are in-place editors that a grid column uses when one of its cells is
        /// edited, and a single repository item can serve several columns.
        /// </summary>
        private RepositoryItemMemoEdit memEdit;
        private Bar barLeft;
        private PanelDockContainer panDockContainer;
        private DockContainerItem dcItem;
        private ToolStrip toolBar;
        private ToolStripButton cmdAdd;
        private ToolStripButton cmdQueryHistory;
        private ToolStripButton cmdDelete;
        private ToolStripButton cmdSave;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripButton cmdPrint;
        private ToolStripSeparator toolStripSeparator3;
        private ToolStripButton cmdImportBuyPlanDetail;
        private ToolStripSeparator toolStripSeparator2;
        private ToolStripButton cmdClose;
        private GridControl grdBuyDetail;
        private GridView gvBuyDetail;
        private GridControl gcCardHistory;
        private GridColumn gcAccessoryCode;
        private GridColumn gcAccessoryName;
        private GridColumn gcAccessoryUnit;
        private GridColumn gcIsOE;
        private GridColumn gcUsedVehicleModel;
        private GridColumn gcOrgAccessoryCode;
        private GridColumn gcAccessoryProductor;
        private GridColumn gcBuyAmount;
        private BindingSource bsStandardAccessoryNameList;
        private BindingSource bsEntityAccessoryNameList;
        private BindingSource bsAccessoryProductor;
        private BindingSource bsVehicleModelType;
        private BindingSource bsUnitList;
        /// <summary>
        /// This editor opens a dropdown grid, using its own GridView declared on the next line, for
        /// picking a cell value.
        /// </summary>
        private RepositoryItemGridLookUpEdit gluAccessoryList;
        private GridView gluView;
        private GridColumn igcAccessoryCode;
        private GridColumn igcOrgCode;
        private GridColumn igcAccessoryName;
        private GridColumn igcAccessoryNickName;
        private GridColumn igcUnitName;
        private GridColumn igcIsOE;
        private GridColumn igcProductor;
        private GridColumn igcRemark;
        private RepositoryItemGridLookUpEdit gluStandardAccessoryList;
        private GridView gridView2;
        private GridColumn gcAccessoryName2;
        private GridColumn gcAccessoryNickName;
        private GridColumn gcAccessoryUnitName;
        private GridColumn gcBuyPrice;
        private GridColumn gcAccessoryBuyItemRemark;
        private BindingSource bsHistoricalBuyPrice;
        private RepositoryItemLookUpEdit luUnitList;
        private RepositoryItemGridLookUpEdit gluVehicleModelList;
        private GridView gridView3;
        private GridColumn gcVehicleModelName;
        private GridColumn gcVehicleModelRemark;
        private RepositoryItemLookUpEdit luAccessoryProductor;
        private RepositoryItemComboBox cbHistoricalBuyPrice;
        /// <summary>
        /// Pairing a column with a RepositoryItemButtonEdit lets its cells show clickable buttons,
        /// and clicks are raised through the repository item's ButtonClick event rather than the
        /// column.
        /// </summary>
        private GridColumn gcDeleteButton;
        private RepositoryItemButtonEdit delButton;
        private GroupPanel groupPanel3;
        private ButtonX cmdBuyPlanHistory;
        private TextBoxX txtQueryBuyPlan;
        private BindingSource bsAllBuyPlanBill;
        private GridColumn gcOperation;
        private RepositoryItemButtonEdit btOperation;
        private ToolStripSeparator toolStripSeparator4;
        private ToolStripButton toolStripButton1;
        private GroupPanel panFooter;
        private LabelX lblSum;
        private LabelX lblTitle;
        private GridColumn gcTotalMoney;
        private ToolStripSeparator toolStripSeparator6;
        private ToolStripSeparator toolStripSeparator5;
        private ToolStripSeparator toolStripSeparator7;
        private ToolStripButton tsb_ImportOut;

        /// <summary>
        /// Because these DataTables are fields, they outlive any single method call and are shared
        /// by every member of the class.
        /// </summary>
        private DataTable m_dtBill;
        private DataTable m_dtAllUser;
        private DataTable m_dtBuyDetail;
        private DataTable m_dtStandardAccessoryList;
        private DataTable m_dtEntityAccessoryNameList;
        private DataTable m_dtAccessoryProductor;
        private DataTable m_dtVehicleModelType;
        private DataTable m_dtUnitList;
        private DataTable m_dtHistoricalBuyPrice;

        /// <summary>
        /// Standard Windows Forms dispose pattern: disposing is true when called through Dispose()
        /// and false when called from the finalizer, where other managed objects must not be
        /// touched.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // The null check covers a form whose components container was never created.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            // Always called, even when disposing is false or components is null, so the base form
            // still releases its window handle and child controls.
            base.Dispose(disposing);
        }
    }
}
