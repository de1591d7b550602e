/*
 * Declares the state of an XtraForm partial class: a toolbar with cancel, save, close and two
 * print drop-down buttons, grouped panels, a repair-number grid lookup, several grids with
 * in-place cell editors, binding sources, and the DataTables that hold list and bill data. This
 * part of the class only holds the references, a colour table keyed by repair type, and the
 * Dispose override. Dispose releases the components container before handing off to the base form.
 */
using System.Windows.Forms;
using System.Data;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using GMIS_Client.Classes;
using GMIS_Client.Forms;
using DevComponents.DotNetBar.Controls;
using DevExpress.XtraGrid.Views.Grid;
using System.Collections.Specialized;



namespace GMIS_Client.Forms.ixnedor
{
    public partial class frmFalseWxjs : DevExpress.XtraEditors.XtraForm
    {
        private System.Windows.Forms.ToolStrip toolBar;
        private System.Windows.Forms.ToolStripButton cmdCancel;
        private System.Windows.Forms.ToolStripButton cmdSave;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripButton cmdClose;
        /// <summary>
        /// A ToolStripDropDownButton opens a menu of items when clicked rather than raising one
        /// action of its own, so each print choice lives in its drop-down items.
        /// </summary>
        private System.Windows.Forms.ToolStripDropDownButton cmdPrint;
        private DevComponents.DotNetBar.Controls.GroupPanel panTop;
        private DevComponents.DotNetBar.Controls.GroupPanel panDetail;
        private DevComponents.DotNetBar.Controls.GroupPanel panItems;
        /// <summary>
        /// A GridLookUpEdit shows its choices in an embedded grid view, so the selected value can
        /// come from one column while several columns are displayed.
        /// </summary>
        private DevExpress.XtraEditors.GridLookUpEdit lueRepairNoList;
        /// <summary>
        /// A GridView only draws rows once it is attached to a GridControl; the view holds column
        /// and layout settings, not the data itself.
        /// </summary>
        private DevExpress.XtraGrid.Views.Grid.GridView gvInnerDetail;
        #region 界面字段
         /// <summary>
         /// These DataTable fields have no access modifier, so C# makes them private, and they stay
         /// null until assigned, so any reader must run after they are filled.
         /// </summary>
         System.Data.DataTable m_dtRepairNoList;
         System.Data.DataTable m_dtBill;
        System.Data.DataTable m_dtBillDetail;
        System.Data.DataTable m_dtRepairtItems;
        System.Data.DataTable m_dtUsedAccessory;
        System.Data.DataTable m_dtRepairTypeList;
        System.Data.DataTable m_dtUserList;
        System.Data.DataTable m_dtWorkCategory;
        System.Data.DataTable m_dtStandardRepairItems;
        System.Data.DataTable m_dtEntityAccessoryNameList;
        System.Data.DataTable m_dtAccessoryCheckBill;

        System.Data.DataTable m_dtMembersList;

        System.Data.DataTable m_dtEntityAccessoryNameNOList;
        
        #endregion
        /// <summary>
        /// No initializer is given, so this field holds its type's default value until something
        /// assigns it.
        /// </summary>
        yfjg m_selyfjg;
        /// <summary>
        /// 按修理类型着色
        /// </summary>
        System.Collections.Specialized.ListDictionary m_ldRepairTypeColors=new ListDictionary();

        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn gcVehiclePlateNo;
        private DevExpress.XtraGrid.Columns.GridColumn gcCompany;
        private DevExpress.XtraGrid.Columns.GridColumn gcLinkMan;
        private DevExpress.XtraGrid.Columns.GridColumn gcLinkmanPhone;


        private DevComponents.DotNetBar.LabelX labelX2;
        private DevComponents.DotNetBar.Controls.TextBoxX txtRemark;
        private DevComponents.DotNetBar.LabelX labelX9;
        private DevComponents.DotNetBar.LabelX lblRepairTime;
        private DevComponents.DotNetBar.LabelX lblVechiclePlate;
        private DevComponents.DotNetBar.LabelX lblCompany;
        private DevExpress.XtraGrid.GridControl gcJsDetail;
        private DevExpress.XtraGrid.Views.Grid.GridView gvJsDetail;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn5;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn6;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn7;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn8;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn9;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn10;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn11;

        /// <summary>
        /// A BindingSource sits between a data source and its bound controls, keeping a shared
        /// current position so a grid and other controls bound to the same source follow one row.
        /// </summary>
        private System.Windows.Forms.BindingSource bsRepairNoList;
        private BindingSource bsJsmx;
        private BindingSource bsRepairItem;
        private BindingSource bsUsedAccessory;
        private BindingSource bsRepairTypeList;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn25;
        /// <summary>
        /// The splitter lets the user resize the docked control beside it at run time.
        /// </summary>
        private DevExpress.XtraEditors.SplitterControl splitterControl1;
        private DevExpress.XtraGrid.GridControl gcRepairItems;
        private DevExpress.XtraGrid.Views.Grid.GridView gvRepairItems;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn12;
        private BindingSource bsWorkCategory;
        /// <summary>
        /// A RepositoryItem editor is shared by every cell of the columns that use it rather than
        /// being one control per cell. Its drop-down layout comes from the GridView declared after
        /// it.
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEdit repositoryItemGridLookUpEdit_weixiuxiangmumingcheng;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView4;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn13;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn33;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn39;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn40;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn14;
        private DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEdit GridLookUpEdit_WeiXiuLeiBie;
        private DevExpress.XtraGrid.Views.Grid.GridView repositoryItemGridLookUpEdit1View;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn15;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn16;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn17;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn26;
        private DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEdit GridLookUpEdit_GongZhong;
        private DevExpress.XtraGrid.Views.Grid.GridView repositoryItemGridLookUpEdit2View;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn27;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn28;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn29;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn30;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn31;
        /// <summary>
        /// A RepositoryItemCalcEdit edits a number in the cell and offers a calculator drop-down,
        /// so the cell value stays numeric.
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit repositoryItemCalcEdit1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn34;
        private DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit repositoryItemCalcEdit2;
        private DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEdit repositoryItemGridLookUpEdit_ZXR;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView5;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn36;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn37;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn38;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn41;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn42;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn58;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn46;
        /// <summary>
        /// A RepositoryItemButtonEdit draws buttons inside the cell; clicks are reported through
        /// its ButtonClick event rather than by editing the value.
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit BX_delete;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit1;
        private BindingSource bsUserList;
        private BindingSource bsStandardRepairItems;
        private DevExpress.XtraGrid.GridControl grdUsedAccessory;
        private DevExpress.XtraGrid.Views.Grid.GridView gvUsedAccessory;
        private DevExpress.XtraGrid.Columns.GridColumn gcAccessoryName;
        private DevExpress.XtraGrid.Columns.GridColumn gcAccessoryUnit;
        private DevExpress.XtraGrid.Columns.GridColumn gcUsedPrice;
        /// <summary>
        /// A RepositoryItemComboBox lists suggested values in a drop-down; unless its text editing
        /// is disabled, the user may also type a value that is not in the list.
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox cbHistoricalSellPrice;
        private DevExpress.XtraGrid.Columns.GridColumn gcDeleteButton;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit delButton;
        private BindingSource bsEntityAccessoryNameList;
        private DevExpress.XtraGrid.Columns.GridColumn gcUsedType;
        /// <summary>
        /// A RepositoryItemLookUpEdit stores a key value in the cell while showing a display text
        /// looked up from its data source.
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit lueUsedTypeList;
        private DevExpress.XtraGrid.Columns.GridColumn gcAmount;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox cbClyf;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox cbClglf;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox cbGsyf;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn32;
        private GMISPanel gmisPanel1;
        private GMISPanel gmisPanel2;
        private DevComponents.DotNetBar.Controls.TextBoxX txtTotalReceivable;
        private DevComponents.DotNetBar.Controls.TextBoxX txtTotalMoney;
        private DevComponents.DotNetBar.Controls.TextBoxX txtCheckAccessoryRemark;
        private DevComponents.DotNetBar.LabelX labelX1;
        private DevExpress.XtraGrid.Columns.GridColumn gcTotalMoney;
        private BindingSource bsCompanyList;
        private DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEdit lueCompanyList;
        private DevExpress.XtraGrid.Views.Grid.GridView gvCompayList;
        private DevExpress.XtraGrid.Columns.GridColumn gcCompanyName;
        private DevExpress.XtraGrid.Columns.GridColumn gcLinkManName;
        private DevExpress.XtraGrid.Columns.GridColumn gcLinkmanPhone1;
        private DevComponents.DotNetBar.LabelX lblMember;
        private DevExpress.XtraEditors.LookUpEdit lueMembers;
        private BindingSource bsMemberList;
        private DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEdit lueAllUsedAccessoryName;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn19;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn21;
        private DevComponents.DotNetBar.LabelX lblTitle;
        private DevComponents.DotNetBar.LabelX lblJsDate;
        private DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEdit lueAllAccessoryName;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn18;
        private BindingSource bsAccessoryNameNo;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn20;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn22;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn23;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn24;
        /// <summary>
        /// A DateEdit holds a DateTime value as its EditValue, which may be null when no date is
        /// chosen, so readers should check it before converting.
        /// </summary>
        private DevExpress.XtraEditors.DateEdit deJsDate;
        private DevExpress.XtraEditors.DateEdit deRepairReportDate;
        /// <summary>
        /// A second drop-down button beside cmdPrint; like it, the actions are carried by its menu
        /// items.
        /// </summary>
        private ToolStripDropDownButton cmdPrint1;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose
            (bool disposing)
        {
            // When disposing is false the call comes from the finalizer, where other managed
            // objects may already have been finalized, so the container is only disposed on an
            // explicit Dispose. The null test covers a form whose container was never created.
            if (disposing
                && (components
                        != null))
            {
                components.Dispose();
            }
            // This call runs on both paths, so the base form releases its window handle and child
            // controls even when there was no container to dispose.
            base.Dispose(disposing);
        }
    }
}
