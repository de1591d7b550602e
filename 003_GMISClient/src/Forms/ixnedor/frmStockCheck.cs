/*
 * Edits one stock count bill at a time: a master row in m_dtBill and detail rows in m_dtDetail,
 * both DataTables bound to the editors and the detail grid. cmdModifyBill loads a bill by id, or
 * builds a new unsaved row for id 0, and resets the UI. Choosing a storage or a count style
 * reloads the detail rows from stock, and any saved detail ids that the reload drops are queued in
 * m_lstReplacedDetailIds. cmdSave_Click writes the master row, the queued deletions, and then the
 * deleted, added and modified detail rows in one transaction, rolling back on the first failure.
 * ConfirmSave and the FormClosing handler check row states, and compare the storage lookup's
 * EditValue with its Tag, to decide whether to prompt before a bill is replaced or the form
 * closes. A docked card view lists past bills for reopening or deletion.
 */
using System;
using System.Data;
using System.Windows;
using System.Drawing;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraEditors;
using DevExpress.Data;
using DevExpress.XtraReports.UI;
using DevComponents.DotNetBar;
using System.Windows.Forms;
using System.ComponentModel;
using GMIS_Client.Classes;
using GMIS_Client.Forms.Base;
using GMISServer_ClassLib;
using GMIS_Client.Forms.HC;

namespace GMIS_Client.Forms.ixnedor
{
    /// <summary>
    /// Handlers read m_dtBill.Rows[0] as the open bill, so cmdModifyBill must run before any of
    /// them; the Load handler calls it with 0.
    /// </summary>
    public class frmStockCheck : DevExpress.XtraEditors.XtraForm
    {
        //盘点单
        DataTable m_dtBill = null;				

        //盘点明细列表
        DataTable m_dtDetail = null;	

        //仓库列表
        DataTable m_dtStorageList = null;

        //被重新装载替换的已保存盘点明细编号，保存时删除
        System.Collections.Generic.List<object> m_lstReplacedDetailIds = new System.Collections.Generic.List<object>();

        //盘点单编号
        object m_pandianId = null;

		/// <summary>
		/// Storage name column of the history card view; it sits beside gcBillNo so the history
		/// search in cmdQuery_Click matches what is shown.
		/// </summary>
		private GridColumn gcStorageName2;

		private LabelX lblStorageName;
		/// <summary>
		/// Its Tag holds the STORAGE_ID the bill was loaded with, and comparing EditValue against
		/// Tag is how an unsaved storage change is detected. It is not data-bound to m_dtBill, so
		/// cmdSave_Click copies the value into the master row.
		/// </summary>
		private LookUpEdit lueStorageList;
		private BindingSource bsStorageList;
		/// <summary>
		/// Feeds the history card view; cmdQuery_Click filters it and cmdModifyBill replaces its
		/// data source when a new bill is opened.
		/// </summary>
		private BindingSource bsAllHistoryBill;

		private DockSite dockSite;
		private DotNetBarManager dmDockMan;
		private DockSite dockSite4;
		private DockSite dsLeftSide;
		private Bar barLeft;
		private PanelDockContainer panDockContainer;
		private DevExpress.XtraGrid.GridControl gcCardHistory;
		private DevExpress.XtraGrid.Views.Card.CardView bpHistory;
		private DevExpress.XtraGrid.Columns.GridColumn gcBillNo;
		private DevExpress.XtraGrid.Columns.GridColumn gcStartTime;
		private DevExpress.XtraGrid.Columns.GridColumn gcEndTime;
		private DevExpress.XtraGrid.Columns.GridColumn gcOperator;
		private DevExpress.XtraGrid.Columns.GridColumn gcCrTime;
		private DevExpress.XtraGrid.Columns.GridColumn gcRemark;
		private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit memEdit;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel3;
        private DevComponents.DotNetBar.Controls.TextBoxX txtQuery;
        private DevComponents.DotNetBar.ButtonX cmdQuery;
		private DevComponents.DotNetBar.DockContainerItem dcItem;
		private DockSite dockSite2;
		private DockSite dockSite8;
		private DockSite dockSite5;
		private DockSite dockSite6;
		private DockSite dockSite7;
		private DockSite dockSite3;
        private DevComponents.DotNetBar.Controls.GroupPanel panFooter;
        private DevComponents.DotNetBar.LabelX lblSum;
        private DevComponents.DotNetBar.Controls.TextBoxX txtBillNo;
        private DevComponents.DotNetBar.Controls.GroupPanel panDetail;
        private DevExpress.XtraGrid.GridControl grdDetail;
		private BindingSource bsDetail;
		private DevExpress.XtraGrid.Views.Grid.GridView gvDetail;
		private GridColumn gcAccessoryCode;
		private GridColumn gcAccessoryName;
		private GridColumn gcAccessoryUnit;
		private GridColumn gcIsOE;
		private GridColumn gcUsedVehicleModel;
		private GridColumn gcOrgAccessoryCode;
		private GridColumn gcAccessoryProductor;
		private GridColumn gcStorage;
		private GridColumn gcStoragePosition;
		private GridColumn gcAmount;
		private GridColumn gcEntityAmount;
		private GridColumn gcDetailItemRemark;
		private GridColumn gcDeleteButton;
		private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit delButton;
		private LabelX lblBillNo;
		private ToolStripSeparator toolStripSeparator3;
		private ToolStripButton cmdClose;
		private ToolStripSeparator toolStripSeparator4;
		private ToolStripButton cmdAdd;
		private ToolStripButton cmdDelete;
		private ToolStripButton cmdPrint;
		private ToolStripButton cmdQueryHistory;
		private ToolStripSeparator toolStripSeparator1;
		private ToolStripButton cmdSave;
		private DevComponents.DotNetBar.Controls.GroupPanel panBillContent;
		private DevComponents.DotNetBar.Controls.GroupPanel groupPanel1;
		private DevComponents.DotNetBar.Controls.TextBoxX txtRemark;
		private System.Windows.Forms.ToolStrip toolBar;
		private ToolStripSeparator toolStripSeparator2;
		private LabelX labelX7;
		private DevExpress.XtraEditors.DateEdit dtTime2;
		private DevExpress.XtraEditors.DateEdit dtTime1;
		private LabelX labelX1;
		private ToolStripButton cmdExportToPLReport;
		private GMISPanel gmisPanel1;
		private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit btOperation;
		private GridColumn gcOperation;
        /// <summary>
        /// Index 0 loads all stock for the storage, 1 to 3 use preset date windows, and 4 uses a
        /// range the user picks in dtTime3/dtTime4. Its Tag stores the last accepted index so that
        /// a declined change can be reverted.
        /// </summary>
        private DevComponents.DotNetBar.Controls.ComboBoxEx cbCheckStyleList;
        private DevComponents.Editors.ComboItem cbItem1;
        private DevComponents.Editors.ComboItem cbItem2;
        private DevComponents.Editors.ComboItem cbItem3;
        private DevComponents.Editors.ComboItem cbItem4;
        private DevComponents.Editors.ComboItem cbItem5;
        private DevExpress.XtraEditors.DateEdit dtTime4;
        private DevExpress.XtraEditors.DateEdit dtTime3;
		private LabelX lblTitle;
		private ToolStripSeparator toolStripSeparator6;
		private ToolStripSeparator toolStripSeparator7;
		private ToolStripSeparator toolStripSeparator5;

		private DevExpress.XtraEditors.PanelControl panTopQuery;
		private DevExpress.XtraEditors.TextEdit txtQueryResult;
		private DevExpress.XtraEditors.SimpleButton cmdQueryResult;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
		private DevExpress.XtraGrid.Columns.GridColumn gcPicAccessoryCode;


		//新添加显示广告
		private GMIS_Client.Forms.HC.uc_AdvisementStatic uc_AdvisementStatic1;
		private GMIS_Client.Forms.HC.uc_AdvisementStatic uc_AdvisementStatic2;
		/// <summary>
		/// Field initialisers run before the constructor body, so the configuration is read even
		/// when the permission check below then closes the form.
		/// </summary>
		private bool m_blDisplayAvertisement = System.Convert.ToBoolean( GMISConfig.GetSysConfigValue( SystemConfigType.是否显示图片广告 ) );

		private System.ComponentModel.IContainer components = null;

        //构建窗体
        public frmStockCheck()
        {
            // The check runs before InitializeComponent, so on failure no controls exist yet, and
            // the method returns straight after Close.
            if ( !GLOBAL.s_CurrentUserSession.CheckPermission( "KF_PJKCPD" ) )
            {
                MsgBox.Show( "你无权操作此界面，请与系统管理员联系！", "操作提示！", MessageBoxButtons.OK, MessageBoxIcon.Warning );
                this.Close();
                return;
            }
            InitializeComponent();

            this.gvDetail.GroupPanelText = "拖动指定列到此进行分组排序";
            this.gvDetail.OptionsView.ShowGroupPanel = true;
            //不能修改DataGrid的内容

            this.panDetail.Enabled = false;
            // Printing needs a saved bill id in m_pandianId, so it stays off until cmdModifyBill
            // opens a saved bill.
            cmdPrint.Enabled = false;
            // Per-column filtering is turned off; searching goes through txtQueryResult and
            // bsDetail.Filter instead.
            foreach ( GridColumn gc in this.gvDetail.Columns )
                gc.OptionsFilter.AllowFilter = false;

            //如果窗体是模式对话框，则关闭最大或最小化按钮
            if ( this.Modal == true )
            {
                // A modal dialog cannot be minimised or maximised independently, so both buttons
                // are hidden.
                this.MinimizeBox = false;
                this.MaximizeBox = false;
            }

            // gvDetail_ValidateRow already shows its own message box when a row fails, so NoAction
            // keeps the grid from adding its own error prompt on top.
            this.gvDetail.InvalidRowException += new InvalidRowExceptionEventHandler( ( o, e ) => { e.ExceptionMode = DevExpress.XtraEditors.Controls.ExceptionMode.NoAction; } );

            //装载仓库列表
            m_dtStorageList = GLOBAL.s_CurrentDBA.ExecuteQueryTable( "ACCESSORY_STORAGE_GetList", GLOBAL.s_CurrentUserSession.RepairStationID );

            // The storage list is loaded once per form for the current repair station and reaches
            // the lookup through bsStorageList.
            this.bsStorageList.DataSource = m_dtStorageList;

            // The row delete button reuses grdDetail_KeyDown by focusing the view and sending a
            // DEL keystroke, so a click and the Delete key share one confirmation and deletion
            // path.
            delButton.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler( ( o, e ) =>
                {
                    this.gvDetail.Focus();					//先获取焦点，否则按键命令不得执行

                    SendKeys.Send( "{DEL}" );				//模拟键盘的DEL键按下
                } );

            // Both card buttons act on the card at bpHistory.FocusedRowHandle. The caption
            // strings, including the accelerator markers, must match the captions given to
            // btOperation in InitializeComponent exactly, or neither branch runs.
            btOperation.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler( ( o, e ) =>
                   {
                       System.Data.DataRow dr = null;
                       if ( e.Button.Caption == "修改(&M)" )
                       {
                           // Opening and deleting are checked against separate permissions, and
                           // each check happens before any row is read.
                           if ( !GLOBAL.s_CurrentUserSession.CheckPermission( "KF_KCPD_XG" ) )
                           {
                               MsgBox.Show( "您无权修改配件盘点单，请与系统管理员联系！", "操作提示！", MessageBoxButtons.OK, MessageBoxIcon.Warning );
                               return;
                           }
                           dr = this.bpHistory.GetDataRow( this.bpHistory.FocusedRowHandle );
                           // ConfirmSave returns false on Cancel or on a failed save, and the
                           // current bill then stays open.
                           if ( dr != null && ConfirmSave( "打开其他盘点单之前,你要保存先前所做的任何修改吗？" ) )
                           {
                               // The unboxing cast needs STOCK_COUNT_ID to come back as a long;
                               // any other boxed numeric type would throw InvalidCastException.
                               cmdModifyBill( (long)dr[ "STOCK_COUNT_ID" ] );
                           }
                       }

                       if ( e.Button.Caption == "删除(&D)" )
                       {
                           if ( !GLOBAL.s_CurrentUserSession.CheckPermission( "KF_KCPD_SC" ) )
                           {
                               MsgBox.Show( "您无权删除配件盘点单，请与系统管理员联系！", "操作提示！", MessageBoxButtons.OK, MessageBoxIcon.Warning );
                               return;
                           }
                           dr = this.bpHistory.GetDataRow( this.bpHistory.FocusedRowHandle );
                           if ( dr != null )
                           {
                               if ( MsgBox.Show( "你确定要删除当前选定的配件盘点单吗？", "删除提示！", MessageBoxButtons.YesNo, MessageBoxIcon.Question ) == DialogResult.Yes )
                               {
                                   //删除当前选定的配件盘点单
                                   int? lResult = GLOBAL.s_CurrentDBA.ExecuteNonQuery( "STOCK_COUNT_BILL_Delete", dr[ "STOCK_COUNT_ID" ] );
                                   // ExecuteNonQuery returns a nullable count; both null and a
                                   // count below 1 are treated as failure.
                                   if ( ( lResult != null && lResult >= 1 ) )
                                   {
                                       // If the deleted bill is the one being edited, the editor
                                       // is reset to a fresh bill so that it no longer refers to a
                                       // removed record.
                                       if ( m_dtBill != null && m_dtBill.Rows[ 0 ][ "STOCK_COUNT_ID" ].Equals( dr[ "STOCK_COUNT_ID" ] ) )
                                       {
                                           //清除当前的配件盘点单
                                           cmdModifyBill( 0 );
                                       }
                                       // Delete followed by AcceptChanges removes the card from
                                       // the history table at once, without leaving a Deleted row
                                       // behind.
                                       dr.Delete();
                                       dr.Table.AcceptChanges();
                                   }
                                   else
                                       MsgBox.Show( "删除配件盘点单失败！", "删除错误！", MessageBoxButtons.OK, MessageBoxIcon.Error );
                               }
                           }
                       }
                       // The history dock is hidden again after either button.
                       barLeft.AutoHide = true;
                       barLeft.AutoHideVisible = false;
                   } );


		}

        //盘点单据
        private void cmdModifyBill( long lBillId )
        {
            //分配盘点单编号
            DBA.GetNewBillNumber( SystemConfigType.配件盘点单号, txtBillNo );

            // Clearing m_dtDetail before the storage lookup is assigned matters. EditValueChanging
            // then returns without prompting, and the EditValueChanged reload finds no old table
            // to queue, so nothing from the previous bill leaks into the deletion list.
            m_dtDetail = null;
            // Queued deletions belong to the bill being left, so they are dropped with it.
            m_lstReplacedDetailIds.Clear();
            //获得将要修改的配件盘点单
            this.m_dtBill = GLOBAL.s_CurrentDBA.ExecuteQueryTable( "STOCK_COUNT_BILL_GetModel", lBillId );
            // For a new bill, the row is filled by position and must follow the column order the
            // model query returns. STOCK_COUNT_ID 0 is what later marks the bill as unsaved, and
            // the storage starts as DBNull.
            if ( lBillId == 0 )
            {
                this.m_dtBill.Rows.Add( 0, System.DBNull.Value, GLOBAL.s_CurrentUserSession.RepairStationID, GLOBAL.s_CurrentUserSession.UserID, txtBillNo.Text, System.DateTime.Now, System.DBNull.Value, System.DBNull.Value, System.DateTime.Now );
            }

            //绑定盘点单编辑界面上的的数据以及属性
            this.lueStorageList.EditValue = m_dtBill.Rows[ 0 ][ "STORAGE_ID" ];
            // ConfirmSave and FormClosing compare against this Tag to see whether the user changed
            // the storage.
            this.lueStorageList.Tag = m_dtBill.Rows[ 0 ][ "STORAGE_ID" ];
            // The storage can be chosen only while the bill has none. Once it is set, the lookup
            // locks and the detail panel opens.
            this.lueStorageList.Enabled = ( m_dtBill.Rows[ 0 ][ "STORAGE_ID" ] == System.DBNull.Value );
            this.panDetail.Enabled = ( m_dtBill.Rows[ 0 ][ "STORAGE_ID" ] != System.DBNull.Value );

            //配件盘点单号
            this.txtBillNo.DataBindings.Clear();
            // Each call binds to a new m_dtBill. Adding a second Text binding without clearing the
            // first would make WinForms throw, because two bindings would target the same
            // property.
            this.txtBillNo.DataBindings.Add( "Text", m_dtBill, "STOCK_COUNT_BILL_NO" );

            //盘点起始时间
            this.dtTime1.DataBindings.Clear();
            this.dtTime1.DataBindings.Add( "EditValue", m_dtBill, "STOCK_COUNT_START_TIME" );

            //盘点结束时间
            this.dtTime2.DataBindings.Clear();
            this.dtTime2.DataBindings.Add( "EditValue", m_dtBill, "STOCK_COUNT_END_TIME" );

            //备注
            this.txtRemark.DataBindings.Clear();
            this.txtRemark.DataBindings.Add( "Text", m_dtBill, "STOCK_COUNT_REMARK" );

            //获得将要修改的配件盘点单明细
            m_dtDetail = GLOBAL.s_CurrentDBA.ExecuteQueryTable( "STOCK_COUNT_DETAIL_GetList", lBillId == 0 ? -1 : lBillId );
            this.bsDetail.DataSource = null;	//为了消除DATAGrid的列排序
            this.bsDetail.DataSource = m_dtDetail;
            // Counted items are rows whose real amount is not null. The view sees only current
            // rows, while the total uses Rows.Count.
            DataView dvEntityNotNull = new DataView( m_dtDetail, "STOCK_COUNT_ENTITY_AMOUNT is not null", "", DataViewRowState.CurrentRows );
            // Worked example: with 40 rows and 10 counted, 10 / 40f * 100 = 25, shown as "25%".
            // With 1 of 3, 33.33 is shown as "33" by F0.
            this.lblSum.Text = "总盘点项目数：" + m_dtDetail.Rows.Count.ToString() + " 已盘点数：" + dvEntityNotNull.Count.ToString() + " 完成百分比：" + String.Format( "{0:F0}", ( dvEntityNotNull.Count / ( float )m_dtDetail.Rows.Count * 100 ) ) + "%";

            if ( lBillId == 0 )
            {
                // The history list is reloaded only when a fresh bill is opened: on load, after
                // New, and after deleting the open bill. Saving calls cmdModifyBill with a nonzero
                // id and leaves the list as it is.
                this.bsAllHistoryBill.DataSource = GLOBAL.s_CurrentDBA.ExecuteQueryTable( "STOCK_COUNT_BILL_GetList", GLOBAL.s_CurrentUserSession.RepairStationID );
                // Every card starts collapsed, so only the captions drawn by
                // bpHistory_CustomDrawCardCaption show.
                for ( int i = 0; i < this.bpHistory.RowCount; i++ )
                    this.bpHistory.SetCardCollapsed( i, true );				//全部折叠
            }

            // Equals needs a boxed long here. Comparing the boxed value with an int 0 would return
            // false even when the id is 0.
            if ( m_dtBill.Rows[ 0 ][ "STOCK_COUNT_ID" ].Equals( ( long )0 ) )
            {
                this.Text = "配件盘点单(新建)";
                this.cmdDelete.Visible = false;
                cmdPrint.Enabled = false;
            }
            else
            {
                // m_pandianId is set only for saved bills and is what cmdPrint_Click passes to the
                // report. Opening a new bill leaves it unchanged, but printing is disabled then.
                m_pandianId = lBillId;
                this.Text = "配件盘点单(修改)";
                this.cmdDelete.Visible = true;
                cmdPrint.Enabled = true;
            }
        }

        /// <summary>
        /// 装载窗口
        /// </summary>
        private void frmStockCheck_Load( object sender, EventArgs e )
        {
            // An empty bill is opened first. Setting SelectedIndex to 1 then fires
            // cbCheckStyleList_SelectedIndexChanged. Because Tag is -1, it skips the warning, sets
            // today's date window and calls lueStorageList_EditValueChanged with whatever storage
            // is selected, which is none for a new bill.
            cmdModifyBill( 0 );

            // Tag -1 means no style has been accepted yet, so the first selection does not ask
            // before discarding counts.
            this.cbCheckStyleList.Tag = -1;
            this.cbCheckStyleList.SelectedIndex = 1;

			  //设置显示广告按照系统配置来显示
	   if( m_blDisplayAvertisement )
			{
			    // The advert controls are started only when the configuration read into
			    // m_blDisplayAvertisement enables them. Otherwise they keep the Tag from
			    // InitializeComponent and are never started.
			    this.uc_AdvisementStatic1.Tag = "23";
				this.uc_AdvisementStatic2.Tag = "24";
				this.uc_AdvisementStatic1.SetStart();
				this.uc_AdvisementStatic2.SetStart();
			}
        }

        /// <summary>
        /// 关闭窗口
        /// </summary>
        private void cmdClose_Click( object sender, EventArgs e )
        {
            // Close raises FormClosing, which may prompt to save or cancel the close.
            this.Close();
        }

        /// <summary>
        /// 查询历史单号
        /// </summary>
        private void cmdQueryHistory_Click( object sender, EventArgs e )
        {
            // Toggles whether the history dock auto-hides, which shows or tucks away the list of
            // past bills.
            barLeft.AutoHide = !barLeft.AutoHide;
        }

        /// <summary>
        /// 添加新的配件盘点单
        /// </summary>
        private void cmdAdd_Click( object sender, EventArgs e )
        {
            //清除当前的配件盘点单
            if ( ConfirmSave( "新建盘点单之前,你要保存先前所做的任何修改吗？" ) )
                cmdModifyBill( 0 );
        }

        //换成其他盘点单之前提示保存修改，返回是否继续
        private bool ConfirmSave( string strPrompt )
        {
            // Three kinds of unsaved change are checked: the master row is Modified, any detail
            // row is not Unchanged (added, modified or deleted), or the storage lookup differs
            // from the Tag stored at load.
            bool bNeedSaveBeforeNew = false;

            //如果配件盘点单已经被修改
            if ( this.m_dtBill != null && this.m_dtBill.Rows[ 0 ].RowState == DataRowState.Modified )
                bNeedSaveBeforeNew = true;

            //如果配件盘点单明细已经被修改
            if ( this.m_dtDetail != null && this.m_dtDetail != null )
                foreach ( DataRow row in m_dtDetail.Rows )
                {
                    // One changed detail row is enough, so the loop stops at the first one.
                    if ( row.RowState != DataRowState.Unchanged )
                    {
                        bNeedSaveBeforeNew = true;
                        break;
                    }
                }

            //如果盘点仓库已经被修改
            if ( lueStorageList.EditValue != null && lueStorageList.Tag == null || lueStorageList.EditValue == null && lueStorageList.Tag != null || lueStorageList.EditValue != null && lueStorageList.Tag != null && !this.lueStorageList.EditValue.Equals( this.lueStorageList.Tag ) )
                bNeedSaveBeforeNew = true;

            // cmdSave_Click sets Cancel on these args only on its ERROR path. Reading Cancel
            // afterwards is how a failed save is told apart from a successful one.
            FormClosingEventArgs fce = new FormClosingEventArgs( CloseReason.UserClosing, false );
            if ( bNeedSaveBeforeNew )
            {
                // Yes saves first, No discards the changes, and Cancel keeps the current bill.
                switch ( MsgBox.Show( strPrompt, "保存提示！", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question ) )
                {
                    case DialogResult.Yes:
                        // A failed save returns false, so the caller does not replace a bill that
                        // still holds unsaved work.
                        cmdSave_Click( this, fce );
                        if ( fce.Cancel )
                            return false;
                        break;

                    case DialogResult.No:
                        break;

                    case DialogResult.Cancel:
                        // Cancel leaves the current bill open and unchanged.
                        return false;
                }
            }
            // Also reached when nothing changed, so callers then go ahead without any prompt.
            return true;
        }

        /// <summary>
        /// 保存当前的配件盘点单
        /// </summary>
        private void cmdSave_Click( object sender, EventArgs e )
        {
            // Pushes the cell being edited and the current row into m_dtDetail before anything is
            // read. Without this, the last typed amount would not be saved; UpdateCurrentRow also
            // runs gvDetail_ValidateRow.
            this.gvDetail.CloseEditor();
            this.gvDetail.UpdateCurrentRow();

            // All writes share one transaction DBA. Every failure jumps to ERROR, which rolls it
            // back, so a bill is never left half written.
            TDBA ptdba = GLOBAL.s_CurrentDBA.GetNewTransactionDBA();		//获得事务DBA
            DataRow drMaster = null;
            ptdba.BeginTransaction();									//启动事务


            drMaster = m_dtBill.Rows[ 0 ];
            // The lookup is not data-bound to m_dtBill, so the storage is copied into the master
            // row here, with null mapped to DBNull.
            drMaster[ "STORAGE_ID" ] = this.lueStorageList.EditValue == null ? System.DBNull.Value : this.lueStorageList.EditValue;
            if ( drMaster[ "STORAGE_ID" ] == System.DBNull.Value )
            {
                MsgBox.Show( "必须选择要盘点的仓库！", "操作提示！", MessageBoxButtons.OK, MessageBoxIcon.Information );
                this.lueStorageList.Focus();
                goto ERROR;
            }

            // The start time is required, while the end time may stay empty.
            if ( drMaster[ "STOCK_COUNT_START_TIME" ] == System.DBNull.Value )
            {
                MsgBox.Show( "必须选择盘点的启始日期！", "操作提示！", MessageBoxButtons.OK, MessageBoxIcon.Information );
                this.dtTime1.Focus();
                goto ERROR;
            }

            // A bill number that is DBNull or empty blocks the save.
            if ( drMaster[ "STOCK_COUNT_BILL_NO" ] == System.DBNull.Value || drMaster[ "STOCK_COUNT_BILL_NO" ].Equals( "" ) )
            {
                MsgBox.Show( "必须输入配件盘点单号！", "操作提示！", MessageBoxButtons.OK, MessageBoxIcon.Warning );
                this.txtBillNo.Focus();
                goto ERROR;
            }
            //盘点单号必需唯一
            object oAffect = ptdba.ExecuteScalar( "STOCK_COUNT_BILL_Exists", GLOBAL.s_CurrentUserSession.RepairStationID, drMaster[ "STOCK_COUNT_ID" ], txtBillNo.Text );
            // The existence check runs inside the transaction and passes the bill's own id,
            // presumably so the bill does not match itself. A null result skips the duplicate
            // handling.
            if ( oAffect != null )
            {
                // A positive count means the number is taken. A fresh number is fetched and used,
                // with the user told. The save stops only when no new number can be generated, and
                // the number box is then unlocked for manual entry.
                if ( ( int )oAffect > 0 )
                {
                    string new_bill_no = DBA.GetNewBillNumber( SystemConfigType.配件盘点单号 );
                    if ( string.IsNullOrEmpty( new_bill_no ) )
                    {
                        MsgBox.Show( "配件盘点单号不能重复，在数据库中已经存在相同的配件盘点单号！", "操作提示！", MessageBoxButtons.OK, MessageBoxIcon.Warning );
                        this.txtBillNo.Enabled = true;
                        this.txtBillNo.ReadOnly = false;
                        this.txtBillNo.Focus();
                        goto ERROR;
                    }
                    else
                    {
                        // Both the row and the bound text box get the new number, so the screen
                        // shows what is written.
                        drMaster[ "STOCK_COUNT_BILL_NO" ] = new_bill_no;
                        this.txtBillNo.Text = new_bill_no;
                        MsgBox.Show( "配件盘点单号不能重复，在数据库中已经存在相同的配件盘点单号！\r\n\r\n重新分配的新配件盘点单号为：" + new_bill_no, "操作提示！", MessageBoxButtons.OK, MessageBoxIcon.Warning );
                    }
                }
            }

            //临时变量
            ReturnValue billId = new ReturnValue();

            //更新盘点单
            ReturnValue recAffected = new ReturnValue();
            int? lResult = null;
            // The unboxing cast needs the id column to be a long. For an existing bill, id stays
            // the loaded value.
            long id = ( long )drMaster[ "STOCK_COUNT_ID" ];		//当前盘点单ID,如果是新增，则为0
            // Equals is used with a boxed long, as in cmdModifyBill, because an int 0 would never
            // match.
            if ( drMaster[ "STOCK_COUNT_ID" ].Equals( ( long )0 ) )
            {
                //新增盘点单
                lResult = ptdba.ExecuteNonQuery( "STOCK_COUNT_BILL_ADD", billId, drMaster[ "STORAGE_ID" ],
                    drMaster[ "REPAIR_STATION_ID" ], drMaster[ "OPERATOR" ], drMaster[ "STOCK_COUNT_BILL_NO" ],
                    drMaster[ "STOCK_COUNT_START_TIME" ], drMaster[ "STOCK_COUNT_REMARK" ], drMaster[ "STOCK_COUNT_END_TIME" ] );

                // billId is passed to the insert and read back as the new bill's id. A null count
                // or a null id is treated as failure.
                if ( lResult == null || billId.IsNull )
                {
                    MsgBox.Show( "添加新的配件盘点单失败！", "错误提示！", MessageBoxButtons.OK, MessageBoxIcon.Error );
                    goto ERROR;
                }
                // From here on, id is the inserted bill's key, and new detail rows are attached to
                // it.
                id = billId.LongValue;
            }
            else
            {
                //更新盘点单
                lResult = ptdba.ExecuteNonQuery( "STOCK_COUNT_BILL_Update", drMaster[ "STOCK_COUNT_ID" ],
                    drMaster[ "STOCK_COUNT_BILL_NO" ],
                    drMaster[ "STOCK_COUNT_START_TIME" ], drMaster[ "STOCK_COUNT_REMARK" ], drMaster[ "STOCK_COUNT_END_TIME" ] );
                // Only a null result counts as failure for the update; a count of 0 is accepted.
                if ( lResult == null )
                {
                    MsgBox.Show( "更新配件盘点单失败！", "错误提示！", MessageBoxButtons.OK, MessageBoxIcon.Error );
                    goto ERROR;
                }
            }//end if 


            //删除被重新装载替换的已保存盘点项
            foreach ( object oDetailId in m_lstReplacedDetailIds )
            {
                // The queued ids are saved details that a stock reload replaced. They are deleted
                // before the current rows are written.
                lResult = ptdba.ExecuteNonQuery( "STOCK_COUNT_DETAIL_Delete", oDetailId );
                if ( lResult == null )
                {
                    MsgBox.Show( "删除盘点配件失败！", "错误提示！", MessageBoxButtons.OK, MessageBoxIcon.Error );
                    goto ERROR;
                }
            }

            //更新盘点项
            foreach ( DataRow dr in m_dtDetail.Rows )
            {
                //如果盘点配件已经被删除
                if ( dr.RowState == DataRowState.Deleted )
                {
                    //如果在原先的记录中是一个新增的记录，则无须进行实际删除
                    if ( dr[ "STOCK_COUNT_DETAIL_ID", DataRowVersion.Original ].Equals( ( long )0 ) )
                        continue;

                    // Deleted rows can be read only through DataRowVersion.Original. Rows never
                    // saved have an original id of 0 and are skipped just above.
                    lResult = ptdba.ExecuteNonQuery( "STOCK_COUNT_DETAIL_Delete", dr[ "STOCK_COUNT_DETAIL_ID", DataRowVersion.Original ] );
                    if ( lResult == null )
                    {
                        MsgBox.Show( "删除盘点配件失败！", "错误提示！", MessageBoxButtons.OK, MessageBoxIcon.Error );
                        goto ERROR;
                    }
                }
            }

            // Second pass over surviving rows. A row with detail id 0 is inserted whatever its
            // RowState, even when Unchanged. Added rows with a real id are also inserted, Modified
            // rows are updated, and Unchanged rows with a real id are left alone.
            foreach ( DataRow dr in m_dtDetail.Rows )
            {
                if ( dr.RowState == DataRowState.Deleted )
                    continue;

                if ( dr[ "STOCK_COUNT_DETAIL_ID" ].Equals( ( long )0 ) )
                {
                    // billId is reused as the output slot of each insert. Its earlier value is no
                    // longer needed, because id holds the bill key.
                    lResult = ptdba.ExecuteNonQuery( "STOCK_COUNT_DETAIL_ADD", billId, dr[ "STOCK_ID" ], id, dr[ "STOCK_COUNT_AMOUNT" ],
                        dr[ "STOCK_COUNT_ENTITY_AMOUNT" ], dr[ "STOCK_COUNT_DETAIL_REMARK" ] );
                    if ( lResult == null || billId.IsNull )
                    {
                        MsgBox.Show( "添加新的盘点配件失败！", "错误提示！", MessageBoxButtons.OK, MessageBoxIcon.Error );
                        goto ERROR;
                    }
                }
                else if ( dr.RowState == DataRowState.Added )
                {
                    lResult = ptdba.ExecuteNonQuery( "STOCK_COUNT_DETAIL_ADD", billId, dr[ "STOCK_ID" ], id, dr[ "STOCK_COUNT_AMOUNT" ],
                        dr[ "STOCK_COUNT_ENTITY_AMOUNT" ], dr[ "STOCK_COUNT_DETAIL_REMARK" ] );
                    if ( lResult == null || billId.IsNull )
                    {
                        MsgBox.Show( "添加新的盘点配件失败！", "错误提示！", MessageBoxButtons.OK, MessageBoxIcon.Error );
                        goto ERROR;
                    }
                }
                else if ( dr.RowState == DataRowState.Modified )
                {
                    lResult = ptdba.ExecuteNonQuery( "STOCK_COUNT_DETAIL_Update", dr[ "STOCK_COUNT_DETAIL_ID" ], dr[ "STOCK_ID" ], dr[ "STOCK_COUNT_AMOUNT" ],
                        dr[ "STOCK_COUNT_ENTITY_AMOUNT" ], dr[ "STOCK_COUNT_DETAIL_REMARK" ] );
                    if ( lResult == null )
                    {
                        MsgBox.Show( "更新盘点配件项失败！", "错误提示！", MessageBoxButtons.OK, MessageBoxIcon.Error );
                        goto ERROR;
                    }
                }
            }//end  foreach

            //提交事务
            ptdba.CommitTransaction();

            MsgBox.Show( "盘点单添加成功！", "提示！", MessageBoxButtons.OK, MessageBoxIcon.Information );

            // Reloading by id rebuilds both tables from the database, so every row state becomes
            // Unchanged and the replaced-id queue is cleared.
            cmdModifyBill( id );//修改当前的盘点单
            return;

        // The transaction begins before validation, so even a missing storage or start time ends
        // in a rollback here.
        ERROR:
            //回退事务
            ptdba.RollbackTransaction();

            // When the call comes from ConfirmSave or FormClosing, Cancel tells that caller to
            // keep the bill or the form open.
            if ( e is FormClosingEventArgs )
                ( ( FormClosingEventArgs )e ).Cancel = true;
        }

        //验证数据
        private void gvDetail_ValidateRow( object sender, ValidateRowEventArgs e )
        {
            // e.Row is a DataRowView because the grid is bound through bsDetail to a DataTable.
            DataRowView drv = ( DataRowView )e.Row;
            DataRow drDetail = null;

            // Any exception while reading the underlying row skips validation for that row.
            try
            {
                if ( drv.Row != null )
                    drDetail = drv.Row;
            }
            catch 
            {
                return;
            }

            //判断盘点配件数量必须为零或者大于零
            if ( ( drDetail[ "STOCK_COUNT_ENTITY_AMOUNT" ] != System.DBNull.Value ) && Convert.ToDouble( drDetail[ "STOCK_COUNT_ENTITY_AMOUNT" ] ) < 0 )
            {
                // Null means the item has not been counted yet and passes. Only a negative real
                // amount fails, and the column is focused for correction.
                this.gvDetail.FocusedColumn = gcEntityAmount;
                MsgBox.Show( "实物数量必需大于或者等于零", "操作提示！", MessageBoxButtons.OK, MessageBoxIcon.Information );
                e.Valid = false;
            }
        }

        //删除当前配件盘点单的盘点项
        private void grdDetail_KeyDown( object sender, KeyEventArgs e )
        {
            // Reached both by the Delete key and by the row delete button, which sends DEL through
            // SendKeys.
            if ( e.KeyCode == Keys.Delete )	//Delete this row
            {
                // GetDataRow returns null for handles without a data row, and nothing is done
                // then.
                DataRow dr = this.gvDetail.GetDataRow( this.gvDetail.FocusedRowHandle );
                if ( dr != null )
                {
                    //如果删除的是一条无效的记录
                    if ( dr.RowState == DataRowState.Deleted )
                        return;

                    if ( MsgBox.Show( "你是否确定要删除当前选定的行？", "删除提示!", MessageBoxButtons.YesNo, MessageBoxIcon.Question ) == DialogResult.Yes )
                    {
                        //如果该盘点单已保存,删除一条记录
                        if ( m_dtBill.Rows[ 0 ][ 0 ].ToString() != "0" )
                        {
                            // For a saved bill, Delete only marks the row Deleted; the database
                            // row is removed on save.
                            dr.Delete();
                            // The footer is refreshed by calling the RowUpdated handler directly
                            // with null args, which it never reads.
                            gvDetail_RowUpdated( sender, null );
                            // Counts the rows still present after this deletion.
                            int iIsDelete = 0;
                            foreach ( DataRow drTemp in m_dtDetail.Rows )
                            {
                                if ( drTemp.RowState != DataRowState.Deleted )
                                {
                                    iIsDelete++;
                                }
                            }

                            // When every detail row is gone, the user is offered deletion of the
                            // whole bill. cmdDelete_Click makes its own permission check and asks
                            // again.
                            if ( iIsDelete == 0 )
                            {
                                if ( MsgBox.Show( "盘点配件已经全部删除！需要删除这张盘点单吗？删除请点【确定】", "示例车管系统", MessageBoxButtons.OKCancel, MessageBoxIcon.Error ) == DialogResult.OK )
                                {
                                    cmdDelete_Click( sender, e );
                                }
                            }
                        }
                        else //该配件盘点单尚未保存
                        {
                            // For an unsaved bill, Delete removes an Added row outright, and any
                            // other row becomes Deleted.
                            dr.Delete();
                            gvDetail_RowUpdated( sender, null );
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Same footer formula as cmdModifyBill. For example, 3 counted out of 7 rows gives 42.86,
        /// shown as "43%".
        /// </summary>
        private void gvDetail_RowUpdated( object sender, RowObjectEventArgs e )
        {
            DataView dvEntityNotNull = new DataView( m_dtDetail, "STOCK_COUNT_ENTITY_AMOUNT is not null", "", DataViewRowState.CurrentRows );
            this.lblSum.Text = "总盘点项目数：" + m_dtDetail.Rows.Count.ToString() + " 已盘点数：" + dvEntityNotNull.Count.ToString() + " 完成百分比：" + String.Format( "{0:F0}", ( dvEntityNotNull.Count / ( float )m_dtDetail.Rows.Count * 100 ) ) + "%";
        }
        #region 窗口布局

        //查询
        private void cmdQuery_Click( object sender, EventArgs e )
        {
            // An empty box clears the filter. Otherwise the text is matched anywhere in the bill
            // number or storage name, and EscapeFilterValue keeps wildcard and quote characters
            // literal.
            if ( string.IsNullOrEmpty( this.txtQuery.Text.Trim() ) )
                this.bsAllHistoryBill.Filter = "";
            else
                bsAllHistoryBill.Filter = "STOCK_COUNT_BILL_NO like '%" + EscapeFilterValue( txtQuery.Text.Trim() ) + "%' or STORAGE_NAME like  '%" + EscapeFilterValue( txtQuery.Text.Trim() ) + "%'";
        }

        //输入查询内容
        private void txtQuery_KeyDown( object sender, KeyEventArgs e )
        {
            // Enter in the search box runs the same query as the button.
            if ( e.KeyCode == Keys.Enter )
                cmdQuery_Click( sender, System.EventArgs.Empty );
        }

        /// <summary>
        /// Replaces the CardCaptionFormat caption with the bill number, so collapsed cards can be
        /// told apart.
        /// </summary>
        private void bpHistory_CustomDrawCardCaption( object sender, DevExpress.XtraGrid.Views.Card.CardCaptionCustomDrawEventArgs e )
        {
            // The cast needs GetRow to return a DataRowView, which holds while bsAllHistoryBill
            // wraps a DataTable.
            DataRow dr = ( ( DataRowView )this.bpHistory.GetRow( e.RowHandle ) ).Row;
            if ( dr != null )
            {
                e.CardCaption = "盘点单号：" + dr[ "STOCK_COUNT_BILL_NO" ].ToString();
            }
        }

        /// <summary>
        /// 删除当前的配件盘点单
        /// </summary>
        private void cmdDelete_Click( object sender, EventArgs e )
        {
            // Reached from the toolbar and from grdDetail_KeyDown, so both paths go through this
            // permission check.
            if ( !GLOBAL.s_CurrentUserSession.CheckPermission( "KF_KCPD_SC" ) )
            {
                MsgBox.Show( "您无权删除库存盘点单，请与系统管理员联系！", "操作提示！", MessageBoxButtons.OK, MessageBoxIcon.Warning );
                return;
            }
            // Only a saved bill (id > 0) can be deleted. For a new bill, nothing happens.
            if ( m_dtBill != null && ( long )m_dtBill.Rows[ 0 ][ "STOCK_COUNT_ID" ] > 0 )
            {
                if ( MsgBox.Show( "你确定要删除当前的配件盘点单吗？", "删除提示！", MessageBoxButtons.YesNo, MessageBoxIcon.Question ) == DialogResult.Yes )
                {
                    //删除当前的配件盘点单
                    int? lResult = GLOBAL.s_CurrentDBA.ExecuteNonQuery( "STOCK_COUNT_BILL_Delete", m_dtBill.Rows[ 0 ][ "STOCK_COUNT_ID" ] );
                    // A null result compares false with >= 1, so it is reported as a failure.
                    if ( lResult >= 1 )
                        cmdModifyBill( 0 );
                    else
                        MsgBox.Show( "删除配件盘点单失败！", "删除错误！", MessageBoxButtons.OK, MessageBoxIcon.Error );
                }
            }
        }

        /// <summary>
        /// Runs the same three change checks as ConfirmSave before the form closes.
        /// </summary>
        private void frmStockCheck_FormClosing( object sender, FormClosingEventArgs e )
        {
            //如果配件盘点单已经被修改
            bool bNeedSave = false;
            // The master row counts as changed only when it is Modified, so a new bill whose
            // fields were never edited is not flagged here.
            if ( this.m_dtBill != null && this.m_dtBill.Rows[ 0 ].RowState == DataRowState.Modified )
                bNeedSave = true;
            //判断明细是否修改
            foreach ( DataRow row in m_dtDetail.Rows )
            {
                if ( row.RowState != DataRowState.Unchanged )
                {
                    bNeedSave = true;
                    break;
                }
            }

            //判断仓库名称是否修改
            if ( lueStorageList.EditValue != null && lueStorageList.Tag == null || lueStorageList.EditValue == null && lueStorageList.Tag != null || lueStorageList.EditValue != null && lueStorageList.Tag != null && !this.lueStorageList.EditValue.Equals( this.lueStorageList.Tag ) )
                bNeedSave = true;

            // With no changes, the form closes without asking.
            if ( bNeedSave )
            {
                switch ( MsgBox.Show( "关闭窗口之前你要保存你所做的任何修改吗？", "保存提示！", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question ) )
                {
                    case DialogResult.Yes:
                        // Passing the closing args lets a failed save cancel the close through its
                        // ERROR path.
                        cmdSave_Click( sender, e );
                        break;

                    case DialogResult.No:
                        break;

                    case DialogResult.Cancel:
                        // Cancel keeps the form open with the edits intact.
                        e.Cancel = true;
                        break;
                }
            }
        }

        //验证值，保证不出现负值
        private void gvDetail_ValidatingEditor( object sender, DevExpress.XtraEditors.Controls.BaseContainerValidateEditorEventArgs e )
        {
            // Only the real-amount column is checked.
            if ( !this.gvDetail.FocusedColumn.Equals( this.gcEntityAmount ) )
                return;

            // Empty input passes, because a null real amount means the item has not been counted.
            if ( e.Value == null || e.Value is DBNull || string.IsNullOrEmpty( e.Value.ToString() ) )
                return;

            if ( Convert.ToDouble( e.Value ) < 0 )
            {
                // ErrorText is shown by the editor, and Valid false keeps the focus in the cell.
                e.ErrorText = "实物数量不能小于零!";
                e.Valid = false;
            }
        }

        //修改盘点仓库
        private void lueStorageList_EditValueChanging( object sender, DevExpress.XtraEditors.Controls.ChangingEventArgs e )
        {
            //如果原先没有盘点过该仓库，则可自由更改
            if ( m_dtDetail == null )
                return;

            //如果原先盘点过某个仓库
            if ( e.OldValue != null && !( e.OldValue is DBNull ) )
            {
                // Moving away from a storage that was already set warns that the counts will be
                // cleared. Declining cancels the change, so neither EditValueChanged nor the
                // reload runs.
                if ( MsgBox.Show( "注意：\r\n\t这将清除之前所做的所有盘点记录，是否还要继续？", "操作提示！",
                    MessageBoxButtons.YesNo, MessageBoxIcon.Warning ) != DialogResult.Yes )
                {
                    // Cancelling leaves the lookup on its old value.
                    e.Cancel = true;
                }
            }
        }

        //获得当前的盘点配件
        private void lueStorageList_EditValueChanged( object sender, EventArgs e )
        {
            //只有选择了盘点统计方式的时候才装载配件信息
            if ( this.cbCheckStyleList.SelectedIndex == -1 )
                return;
            // The old table is kept so that its saved rows can be queued for deletion once the
            // reload replaces it.
            DataTable dtReplaced = m_dtDetail;
            // Styles 1 to 4 query with a date window from dtTime3/dtTime4. Style 0 asks for all
            // stock of the storage.
            if ( this.cbCheckStyleList.SelectedIndex != 0 )
            {
                System.DateTime start;
                System.DateTime end;
                // If either date editor is empty, unboxing its null EditValue to DateTime throws.
                // The reload is then skipped, and the current details stay.
                try
                {
                    start = ( System.DateTime )this.dtTime3.EditValue;
                    end = ( System.DateTime )this.dtTime4.EditValue;
                }
                catch
                {
                    return;
                }
                // The range is always passed earliest first. For example, a start of the 10th and
                // an end of the 3rd queries from the 3rd to the 10th.
                if ( start > end )
                {
                    m_dtDetail = GLOBAL.s_CurrentDBA.ExecuteQueryTable( "spGetStockListForCheck",
                    GLOBAL.s_CurrentUserSession.RepairStationID, this.lueStorageList.EditValue, end, start );
                }
                else
                {
                    m_dtDetail = GLOBAL.s_CurrentDBA.ExecuteQueryTable( "spGetStockListForCheck",
                    GLOBAL.s_CurrentUserSession.RepairStationID, this.lueStorageList.EditValue, start, end );
                }
            }
            else
            {
                m_dtDetail = GLOBAL.s_CurrentDBA.ExecuteQueryTable( "spGetStockListForCheck", GLOBAL.s_CurrentUserSession.RepairStationID, this.lueStorageList.EditValue );
            }


            //记录被替换的已保存盘点明细，保存时从数据库删除
            if ( dtReplaced != null )
                foreach ( DataRow drOld in dtReplaced.Rows )
                    if ( drOld.RowState != DataRowState.Added && !drOld[ "STOCK_COUNT_DETAIL_ID", DataRowVersion.Original ].Equals( ( long )0 ) )
                        m_lstReplacedDetailIds.Add( drOld[ "STOCK_COUNT_DETAIL_ID", DataRowVersion.Original ] );

            // The new table is bound and the detail panel enabled whatever the bill's state, and
            // the footer is recomputed below.
            this.bsDetail.DataSource = m_dtDetail;
            this.panDetail.Enabled = true;
            // The same counted-versus-total footer as in cmdModifyBill, built from the freshly
            // loaded rows.
            DataView dvEntityNotNull = new DataView( m_dtDetail, "STOCK_COUNT_ENTITY_AMOUNT is not null", "", DataViewRowState.CurrentRows );
            this.lblSum.Text = "总盘点项目数：" + m_dtDetail.Rows.Count.ToString() + " 已盘点数：" + dvEntityNotNull.Count.ToString() + " 完成百分比：" + String.Format( "{0:F0}", ( dvEntityNotNull.Count / ( float )m_dtDetail.Rows.Count * 100 ) ) + "%";
        }

        private void cmdExportToPLReport_Click( object sender, EventArgs e )
        {
            Forms.ixnedor.frmStockProfitLoss pl = new frmStockProfitLoss();
            pl.MdiParent = GLOBAL.s_AppMainForm;
            // The profit/loss form may close itself in its constructor; then nothing is shown or
            // imported.
            if ( pl.IsDisposed )
                return;
            // The form is shown before the import, and only if it was not already disposed.
            pl.Show();
            // Passes the selected storage and the current detail table, including counts not yet
            // saved, to the profit/loss form.
            pl.ImportItemToDetail( this.lueStorageList.EditValue, m_dtDetail );//从盘点报告读取数据
        }

        /// <summary>
        /// Shared by dtTime1 and dtTime2, as wired in InitializeComponent. Only the clear button
        /// changes the value.
        /// </summary>
        private void dtTime2_ButtonClick( object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e )
        {
            // The sender is the date editor whose button was pressed.
            DevExpress.XtraEditors.DateEdit dt = sender as DevExpress.XtraEditors.DateEdit;
            if ( e.Button.Caption == "清空" )
                dt.EditValue = null;
        }

        /// <summary>
        /// Tag holds the last accepted index. When a declined change resets SelectedIndex below,
        /// the handler runs again, sees the same index and returns at once.
        /// </summary>
        private void cbCheckStyleList_SelectedIndexChanged( object sender, EventArgs e )
        {
            int iCurrentIndex = ( int )this.cbCheckStyleList.Tag;
            if ( iCurrentIndex == this.cbCheckStyleList.SelectedIndex )
                return;
            // With no selection, the date window is emptied and locked.
            // lueStorageList_EditValueChanged also ignores index -1.
            if ( this.cbCheckStyleList.SelectedIndex == -1 )
            {
                this.dtTime3.EditValue = null;
                this.dtTime4.EditValue = null;
                this.dtTime4.Enabled = false;
                this.dtTime3.Enabled = false;
                return;
            }
            // need_save is set when the user declines to discard counts, and the old selection is
            // then restored.
            bool need_save = false;
            // No warning is needed on the first selection (Tag -1) or while no detail table
            // exists.
            if ( ( iCurrentIndex != -1 ) && ( m_dtDetail != null ) )
            {
                if ( MsgBox.Show( "注意：\r\n\t这将清除之前所做的所有盘点记录，是否还要继续？", "操作提示！",
                    MessageBoxButtons.YesNo, MessageBoxIcon.Warning ) != DialogResult.Yes )
                {
                    need_save = true;
                }
            }
            if ( need_save )
            {
                this.cbCheckStyleList.SelectedIndex = iCurrentIndex;
                return;
            }

            // Tag is updated only after the change has been accepted.
            this.cbCheckStyleList.Tag = this.cbCheckStyleList.SelectedIndex;

            // Preset styles fill and lock the date window, then reload. For example, style 2 on
            // the 15th covers the 8th to the 15th.
            switch ( this.cbCheckStyleList.SelectedIndex )
            {
                case 0:
                    {
                        this.dtTime3.EditValue = null;
                        this.dtTime4.EditValue = null;
                        this.dtTime4.Enabled = false;
                        this.dtTime3.Enabled = false;
                        lueStorageList_EditValueChanged( lueStorageList, System.EventArgs.Empty );
                        break;
                    }
                case 1:
                    {
                        // Setting the dates fires dtTime3_EditValueChanged, but it reloads only
                        // for index 4. Styles 0 to 3 therefore reload through the explicit call
                        // that follows.
                        this.dtTime3.EditValue = System.DateTime.Now;
                        this.dtTime4.EditValue = System.DateTime.Now;
                        this.dtTime4.Enabled = false;
                        this.dtTime3.Enabled = false;
                        lueStorageList_EditValueChanged( lueStorageList, System.EventArgs.Empty );
                        break;
                    }
                case 2:
                    {
                        this.dtTime3.EditValue = System.DateTime.Now.AddDays( -7 );
                        this.dtTime4.EditValue = System.DateTime.Now;
                        this.dtTime4.Enabled = false;
                        this.dtTime3.Enabled = false;
                        lueStorageList_EditValueChanged( lueStorageList, System.EventArgs.Empty );
                        break;
                    }
                case 3:
                    {
                        this.dtTime3.EditValue = System.DateTime.Now.AddDays( -30 );
                        this.dtTime4.EditValue = System.DateTime.Now;
                        this.dtTime4.Enabled = false;
                        this.dtTime3.Enabled = false;
                        lueStorageList_EditValueChanged( lueStorageList, System.EventArgs.Empty );
                        break;
                    }
                case 4:
                    {
                        // Because the index is already 4, each date assignment here fires
                        // dtTime3_EditValueChanged and reloads. Later edits to either date reload
                        // as well.
                        this.dtTime3.EditValue = System.DateTime.Now.AddDays( -30 );
                        this.dtTime4.EditValue = System.DateTime.Now;
                        this.dtTime4.Enabled = true;
                        this.dtTime3.Enabled = true;
                        break;
                    }
            }
        }

        /// <summary>
        /// Wired to both dtTime3 and dtTime4, and it reloads only when the style is the user-picked
        /// range.
        /// </summary>
        private void dtTime3_EditValueChanged( object sender, EventArgs e )
        {
            if ( this.cbCheckStyleList.SelectedIndex == 4 )
                this.lueStorageList_EditValueChanged( this.lueStorageList, System.EventArgs.Empty );
        }

        /// <summary>
        /// 在输入控件中按回车键时转为TAB键，将焦点移到下一个控件
        /// </summary>
        /// <param name="aKey"></param>
        /// <returns></returns>
        protected override bool ProcessDialogKey( Keys aKey )
        {
            // Enter in the listed editor types moves the focus on by sending TAB. Returning true
            // stops the form's normal Enter handling, such as an accept button.
            if ( ( aKey == Keys.Return ) &&
                ( ( ActiveControl is System.Windows.Forms.TextBox ) ||
                ( ActiveControl is System.Windows.Forms.MonthCalendar ) ||
                ( ActiveControl is DevExpress.XtraEditors.ComboBox ) ||
                ( ActiveControl is System.Windows.Forms.RadioButton ) ||
                ( ActiveControl is DevExpress.XtraEditors.DateEdit ) ) )
            {
                // The form is focused before the TAB is sent.
                this.Focus();
                SendKeys.Send( "{TAB}" );

                return true;
            }
            else
                return base.ProcessDialogKey( aKey );
        }
        #endregion

        private void cmdPrint_Click( object sender, EventArgs e )
        {
            // Builds a sort fragment from the first sorted column, in a fixed order: real amount,
            // book amount, code, name, model, position, remark. Only one column counts, even if
            // several are sorted. For example, name ascending gives " ACCESSORY_NAME asc", and no
            // sort leaves the string empty.
            string sql1 = "";
            if ( this.gcEntityAmount.SortOrder != ColumnSortOrder.None )
            {
                sql1 += " STOCK_COUNT_ENTITY_AMOUNT " + ( this.gcEntityAmount.SortOrder == ColumnSortOrder.Ascending ? "asc" : "desc" ); ;
            }
            else if ( this.gcAmount.SortOrder != ColumnSortOrder.None )
            {
                sql1 += " STOCK_COUNT_AMOUNT " + ( this.gcAmount.SortOrder == ColumnSortOrder.Ascending ? "asc" : "desc" ); ;
            }
            else if ( this.gcAccessoryCode.SortOrder != ColumnSortOrder.None )
            {
                sql1 += " ACCESSORY_ENTITY_NAME_NO " + ( this.gcAccessoryCode.SortOrder == ColumnSortOrder.Ascending ? "asc" : "desc" ); ;
            }
            else if ( this.gcAccessoryName.SortOrder != ColumnSortOrder.None )
            {
                sql1 += " ACCESSORY_NAME " + ( this.gcAccessoryName.SortOrder == ColumnSortOrder.Ascending ? "asc" : "desc" ); ;
            }
            else if ( this.gcUsedVehicleModel.SortOrder != ColumnSortOrder.None )
            {
                // The report receives this field name as written for the vehicle model column, not
                // the grid's field name.
                sql1 += " chexing " + ( this.gcUsedVehicleModel.SortOrder == ColumnSortOrder.Ascending ? "asc" : "desc" ); ;
            }
            else if ( this.gcStoragePosition.SortOrder != ColumnSortOrder.None )
            {
                sql1 += " STORAGE_POSITION " + ( this.gcStoragePosition.SortOrder == ColumnSortOrder.Ascending ? "asc" : "desc" ); ;
            }
            else if ( this.gcDetailItemRemark.SortOrder != ColumnSortOrder.None )
            {
                sql1 += " STOCK_COUNT_DETAIL_REMARK " + ( this.gcDetailItemRemark.SortOrder == ColumnSortOrder.Ascending ? "asc" : "desc" ); ;
            }

            GMIS_Client.Reports.rptKucunpandian rptkcpd = new GMIS_Client.Reports.rptKucunpandian();

            // m_pandianId is the id of the last saved bill that cmdModifyBill opened. Printing is
            // enabled only then.
            rptkcpd.Setparameter( m_pandianId, sql1 );
            BaseReport f = new BaseReport();
            f.Report = rptkcpd;
            f.Text = "库存盘点单";
            // The report is shown modally, so this form waits until the preview closes.
            f.ShowDialog();
        }
        /// <summary>
        /// 数据查询，查询内容
        /// </summary>
        private void txtQueryResult_TextChanged( object sender, EventArgs e )
        {
            // Filters as the user types. An empty box removes the filter, even while no data is
            // bound.
            if ( this.txtQueryResult.Text == "" )
            {
                this.bsDetail.Filter = "";
            }
            else
            {
                //先判断是否为空
                if ( this.bsDetail.DataSource == null )
                    return;

                // The same escaped term is matched as a substring in six columns, joined with OR.
                bsDetail.Filter = "ACCESSORY_ENTITY_NAME_NO like '%" + EscapeFilterValue( this.txtQueryResult.Text.Trim() ) + "%' OR ACCESSORY_NAME like '%" + EscapeFilterValue( this.txtQueryResult.Text.Trim() ) + "%' OR VEHICLE_MODEL_NAME like '%" + EscapeFilterValue( this.txtQueryResult.Text.Trim() ) + "%' OR ACCESSORY_PY_NAME like '%" + EscapeFilterValue( this.txtQueryResult.Text.Trim() ) + "%' OR ACCESSORY_ORG_NO like '%" + EscapeFilterValue( this.txtQueryResult.Text.Trim() ) + "%' OR ACCESSORY_PIC_NO like '%" + EscapeFilterValue( this.txtQueryResult.Text.Trim() ) + "%'";

            }
        }

        //转义过滤条件中LIKE的特殊字符
        private static string EscapeFilterValue( string value )
        {
            // In DataColumn expressions, * and % are wildcards and brackets quote characters.
            // Wrapping each in [] makes it literal, and a single quote is doubled so the term
            // stays inside the string literal. For example, 50%'x becomes 50[%]''x.
            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            foreach ( char ch in value )
            {
                if ( ch == '*' || ch == '%' || ch == '[' || ch == ']' )
                    sb.Append( '[' ).Append( ch ).Append( ']' );
                else if ( ch == '\'' )
                    sb.Append( "''" );
                else
                    sb.Append( ch );
            }
            return sb.ToString();
        }
        #region 面板设计器生成的代码
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// components owns the binding sources and the dock manager that were created with it.
			if( disposing && components != null )
			{
				components.Dispose();
			}
			base.Dispose( disposing );
		}
		
		/// <summary>
		/// Designer layout. It also wires most event handlers: dtTime3_EditValueChanged serves both
		/// range editors, and dtTime2_ButtonClick serves both bill date editors.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager( typeof( frmStockCheck ) );
			this.gcStorageName2 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.lblStorageName = new DevComponents.DotNetBar.LabelX();
			this.lueStorageList = new DevExpress.XtraEditors.LookUpEdit();
			this.bsStorageList = new System.Windows.Forms.BindingSource( this.components );
			this.bsAllHistoryBill = new System.Windows.Forms.BindingSource( this.components );
			this.dockSite = new DevComponents.DotNetBar.DockSite();
			this.dmDockMan = new DevComponents.DotNetBar.DotNetBarManager( this.components );
			this.dockSite4 = new DevComponents.DotNetBar.DockSite();
			this.dsLeftSide = new DevComponents.DotNetBar.DockSite();
			this.barLeft = new DevComponents.DotNetBar.Bar();
			this.panDockContainer = new DevComponents.DotNetBar.PanelDockContainer();
			this.gcCardHistory = new DevExpress.XtraGrid.GridControl();
			this.bpHistory = new DevExpress.XtraGrid.Views.Card.CardView();
			this.gcBillNo = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gcStartTime = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gcEndTime = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gcOperator = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gcCrTime = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gcRemark = new DevExpress.XtraGrid.Columns.GridColumn();
			this.memEdit = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
			this.gcOperation = new DevExpress.XtraGrid.Columns.GridColumn();
			this.btOperation = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
			this.groupPanel3 = new DevComponents.DotNetBar.Controls.GroupPanel();
			this.txtQuery = new DevComponents.DotNetBar.Controls.TextBoxX();
			this.cmdQuery = new DevComponents.DotNetBar.ButtonX();
			this.dcItem = new DevComponents.DotNetBar.DockContainerItem();
			this.dockSite2 = new DevComponents.DotNetBar.DockSite();
			this.dockSite8 = new DevComponents.DotNetBar.DockSite();
			this.dockSite5 = new DevComponents.DotNetBar.DockSite();
			this.dockSite6 = new DevComponents.DotNetBar.DockSite();
			this.dockSite7 = new DevComponents.DotNetBar.DockSite();
			this.dockSite3 = new DevComponents.DotNetBar.DockSite();
			this.panFooter = new DevComponents.DotNetBar.Controls.GroupPanel();
			this.lblSum = new DevComponents.DotNetBar.LabelX();
			this.txtBillNo = new DevComponents.DotNetBar.Controls.TextBoxX();
			this.panDetail = new DevComponents.DotNetBar.Controls.GroupPanel();
			this.grdDetail = new DevExpress.XtraGrid.GridControl();
			this.bsDetail = new System.Windows.Forms.BindingSource( this.components );
			this.gvDetail = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.gcAccessoryCode = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gcAccessoryName = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gcAccessoryUnit = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gcIsOE = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gcUsedVehicleModel = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gcOrgAccessoryCode = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gcAccessoryProductor = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gcStorage = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gcStoragePosition = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gcAmount = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gcEntityAmount = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gcDetailItemRemark = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gcDeleteButton = new DevExpress.XtraGrid.Columns.GridColumn();
			this.delButton = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
			this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gcPicAccessoryCode = new DevExpress.XtraGrid.Columns.GridColumn();
			this.panTopQuery = new DevExpress.XtraEditors.PanelControl();
			this.cmdQueryResult = new DevExpress.XtraEditors.SimpleButton();
			this.dtTime4 = new DevExpress.XtraEditors.DateEdit();
			this.txtQueryResult = new DevExpress.XtraEditors.TextEdit();
			this.dtTime3 = new DevExpress.XtraEditors.DateEdit();
			this.cbCheckStyleList = new DevComponents.DotNetBar.Controls.ComboBoxEx();
			this.cbItem1 = new DevComponents.Editors.ComboItem();
			this.cbItem2 = new DevComponents.Editors.ComboItem();
			this.cbItem3 = new DevComponents.Editors.ComboItem();
			this.cbItem4 = new DevComponents.Editors.ComboItem();
			this.cbItem5 = new DevComponents.Editors.ComboItem();
			this.lblBillNo = new DevComponents.DotNetBar.LabelX();
			this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
			this.cmdClose = new System.Windows.Forms.ToolStripButton();
			this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
			this.cmdAdd = new System.Windows.Forms.ToolStripButton();
			this.cmdDelete = new System.Windows.Forms.ToolStripButton();
			this.cmdPrint = new System.Windows.Forms.ToolStripButton();
			this.cmdQueryHistory = new System.Windows.Forms.ToolStripButton();
			this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
			this.cmdSave = new System.Windows.Forms.ToolStripButton();
			this.panBillContent = new DevComponents.DotNetBar.Controls.GroupPanel();
			this.labelX7 = new DevComponents.DotNetBar.LabelX();
			this.dtTime2 = new DevExpress.XtraEditors.DateEdit();
			this.dtTime1 = new DevExpress.XtraEditors.DateEdit();
			this.groupPanel1 = new DevComponents.DotNetBar.Controls.GroupPanel();
			this.txtRemark = new DevComponents.DotNetBar.Controls.TextBoxX();
			this.labelX1 = new DevComponents.DotNetBar.LabelX();
			this.toolBar = new System.Windows.Forms.ToolStrip();
			this.toolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
			this.toolStripSeparator7 = new System.Windows.Forms.ToolStripSeparator();
			this.cmdExportToPLReport = new System.Windows.Forms.ToolStripButton();
			this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
			this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
			this.gmisPanel1 = new GMIS_Client.Classes.GMISPanel();
			this.lblTitle = new DevComponents.DotNetBar.LabelX();
			this.uc_AdvisementStatic1 = new GMIS_Client.Forms.HC.uc_AdvisementStatic();
			this.uc_AdvisementStatic2 = new GMIS_Client.Forms.HC.uc_AdvisementStatic();
			( ( System.ComponentModel.ISupportInitialize )( this.lueStorageList.Properties ) ).BeginInit();
			( ( System.ComponentModel.ISupportInitialize )( this.bsStorageList ) ).BeginInit();
			( ( System.ComponentModel.ISupportInitialize )( this.bsAllHistoryBill ) ).BeginInit();
			this.dsLeftSide.SuspendLayout();
			( ( System.ComponentModel.ISupportInitialize )( this.barLeft ) ).BeginInit();
			this.barLeft.SuspendLayout();
			this.panDockContainer.SuspendLayout();
			( ( System.ComponentModel.ISupportInitialize )( this.gcCardHistory ) ).BeginInit();
			( ( System.ComponentModel.ISupportInitialize )( this.bpHistory ) ).BeginInit();
			( ( System.ComponentModel.ISupportInitialize )( this.memEdit ) ).BeginInit();
			( ( System.ComponentModel.ISupportInitialize )( this.btOperation ) ).BeginInit();
			this.groupPanel3.SuspendLayout();
			this.panFooter.SuspendLayout();
			this.panDetail.SuspendLayout();
			( ( System.ComponentModel.ISupportInitialize )( this.grdDetail ) ).BeginInit();
			( ( System.ComponentModel.ISupportInitialize )( this.bsDetail ) ).BeginInit();
			( ( System.ComponentModel.ISupportInitialize )( this.gvDetail ) ).BeginInit();
			( ( System.ComponentModel.ISupportInitialize )( this.delButton ) ).BeginInit();
			( ( System.ComponentModel.ISupportInitialize )( this.panTopQuery ) ).BeginInit();
			this.panTopQuery.SuspendLayout();
			( ( System.ComponentModel.ISupportInitialize )( this.dtTime4.Properties.VistaTimeProperties ) ).BeginInit();
			( ( System.ComponentModel.ISupportInitialize )( this.dtTime4.Properties ) ).BeginInit();
			( ( System.ComponentModel.ISupportInitialize )( this.txtQueryResult.Properties ) ).BeginInit();
			( ( System.ComponentModel.ISupportInitialize )( this.dtTime3.Properties.VistaTimeProperties ) ).BeginInit();
			( ( System.ComponentModel.ISupportInitialize )( this.dtTime3.Properties ) ).BeginInit();
			this.panBillContent.SuspendLayout();
			( ( System.ComponentModel.ISupportInitialize )( this.dtTime2.Properties.VistaTimeProperties ) ).BeginInit();
			( ( System.ComponentModel.ISupportInitialize )( this.dtTime2.Properties ) ).BeginInit();
			( ( System.ComponentModel.ISupportInitialize )( this.dtTime1.Properties.VistaTimeProperties ) ).BeginInit();
			( ( System.ComponentModel.ISupportInitialize )( this.dtTime1.Properties ) ).BeginInit();
			this.groupPanel1.SuspendLayout();
			this.toolBar.SuspendLayout();
			this.gmisPanel1.SuspendLayout();
			this.SuspendLayout();
			// 
			// gcStorageName2
			// 
			this.gcStorageName2.Caption = "盘点仓库";
			this.gcStorageName2.FieldName = "STORAGE_NAME";
			this.gcStorageName2.Name = "gcStorageName2";
			this.gcStorageName2.OptionsColumn.AllowEdit = false;
			this.gcStorageName2.OptionsColumn.ReadOnly = true;
			this.gcStorageName2.Visible = true;
			this.gcStorageName2.VisibleIndex = 1;
			// 
			// lblStorageName
			// 
			this.lblStorageName.AutoSize = true;
			this.lblStorageName.BackColor = System.Drawing.Color.Transparent;
			this.lblStorageName.ForeColor = System.Drawing.Color.Red;
			this.lblStorageName.Location = new System.Drawing.Point( 234, 10 );
			this.lblStorageName.Name = "lblStorageName";
			this.lblStorageName.Size = new System.Drawing.Size( 61, 16 );
			this.lblStorageName.TabIndex = 13;
			this.lblStorageName.Text = "配件仓库";
			this.lblStorageName.TextAlignment = System.Drawing.StringAlignment.Center;
			// 
			// lueStorageList
			// 
			this.lueStorageList.Location = new System.Drawing.Point( 291, 7 );
			this.lueStorageList.Name = "lueStorageList";
			this.lueStorageList.Properties.Buttons.AddRange( new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton( DevExpress.XtraEditors.Controls.ButtonPredefines.Combo )} );
			this.lueStorageList.Properties.Columns.AddRange( new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("STORAGE_NAME", "仓库名称", 50, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Center),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("STORAGE_IS_DEFAULT", "默认仓库", 30),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("STORAGE_REMARK", "仓库备注", 50)} );
			this.lueStorageList.Properties.DataSource = this.bsStorageList;
			this.lueStorageList.Properties.DisplayMember = "STORAGE_NAME";
			this.lueStorageList.Properties.NullText = "选择配件仓库";
			this.lueStorageList.Properties.PopupFormMinSize = new System.Drawing.Size( 350, 0 );
			this.lueStorageList.Properties.PopupWidth = 300;
			this.lueStorageList.Properties.ValueMember = "STORAGE_ID";
			this.lueStorageList.Size = new System.Drawing.Size( 130, 21 );
			this.lueStorageList.TabIndex = 2;
			this.lueStorageList.EditValueChanged += new System.EventHandler( this.lueStorageList_EditValueChanged );
			this.lueStorageList.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler( this.lueStorageList_EditValueChanging );
			// 
			// bsStorageList
			// 
			this.bsStorageList.Filter = "";
			// 
			// bsAllHistoryBill
			// 
			this.bsAllHistoryBill.Filter = "";
			// Mono's BindingSource throws on a sort set before it holds a sortable list; the history procedure
			// returns the bills newest first, which is the order this sort gave.
			//this.bsAllHistoryBill.Sort = "STOCK_BILL_CR_TIME DESC";
			// 
			// dockSite
			// 
			this.dockSite.AccessibleRole = System.Windows.Forms.AccessibleRole.Window;
			this.dockSite.Dock = System.Windows.Forms.DockStyle.Left;
			this.dockSite.DocumentDockContainer = new DevComponents.DotNetBar.DocumentDockContainer();
			this.dockSite.Location = new System.Drawing.Point( 274, 119 );
			this.dockSite.Name = "dockSite";
			this.dockSite.Size = new System.Drawing.Size( 0, 615 );
			this.dockSite.TabIndex = 44;
			this.dockSite.TabStop = false;
			// 
			// dmDockMan
			// 
			this.dmDockMan.AutoDispatchShortcuts.Add( DevComponents.DotNetBar.eShortcut.F6 );
			this.dmDockMan.AutoDispatchShortcuts.Add( DevComponents.DotNetBar.eShortcut.ShiftF6 );
			this.dmDockMan.AutoDispatchShortcuts.Add( DevComponents.DotNetBar.eShortcut.F4 );
			this.dmDockMan.AutoDispatchShortcuts.Add( DevComponents.DotNetBar.eShortcut.ShiftF3 );
			this.dmDockMan.AutoDispatchShortcuts.Add( DevComponents.DotNetBar.eShortcut.ShiftF5 );
			this.dmDockMan.AutoDispatchShortcuts.Add( DevComponents.DotNetBar.eShortcut.ShiftF7 );
			this.dmDockMan.AutoDispatchShortcuts.Add( DevComponents.DotNetBar.eShortcut.ShiftF6 );
			this.dmDockMan.AutoDispatchShortcuts.Add( DevComponents.DotNetBar.eShortcut.Del );
			this.dmDockMan.AutoDispatchShortcuts.Add( DevComponents.DotNetBar.eShortcut.Ins );
			this.dmDockMan.BottomDockSite = this.dockSite4;
			this.dmDockMan.DefinitionName = "";
			this.dmDockMan.EnableFullSizeDock = false;
			this.dmDockMan.LeftDockSite = this.dsLeftSide;
			this.dmDockMan.ParentForm = null;
			this.dmDockMan.RightDockSite = this.dockSite2;
			this.dmDockMan.Style = DevComponents.DotNetBar.eDotNetBarStyle.VS2005;
			this.dmDockMan.ToolbarBottomDockSite = this.dockSite8;
			this.dmDockMan.ToolbarLeftDockSite = this.dockSite5;
			this.dmDockMan.ToolbarRightDockSite = this.dockSite6;
			this.dmDockMan.ToolbarTopDockSite = this.dockSite7;
			this.dmDockMan.TopDockSite = this.dockSite3;
			// 
			// dockSite4
			// 
			this.dockSite4.AccessibleRole = System.Windows.Forms.AccessibleRole.Window;
			this.dockSite4.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.dockSite4.DocumentDockContainer = new DevComponents.DotNetBar.DocumentDockContainer();
			this.dockSite4.Location = new System.Drawing.Point( 274, 734 );
			this.dockSite4.Name = "dockSite4";
			this.dockSite4.Size = new System.Drawing.Size( 742, 0 );
			this.dockSite4.TabIndex = 48;
			this.dockSite4.TabStop = false;
			// 
			// dsLeftSide
			// 
			this.dsLeftSide.AccessibleRole = System.Windows.Forms.AccessibleRole.Window;
			this.dsLeftSide.Controls.Add( this.barLeft );
			this.dsLeftSide.Dock = System.Windows.Forms.DockStyle.Left;
			this.dsLeftSide.DocumentDockContainer = new DevComponents.DotNetBar.DocumentDockContainer( new DevComponents.DotNetBar.DocumentBaseContainer[] {
            new DevComponents.DotNetBar.DocumentBarContainer(this.barLeft, 271, 615)}, DevComponents.DotNetBar.eOrientation.Horizontal );
			this.dsLeftSide.Location = new System.Drawing.Point( 0, 119 );
			this.dsLeftSide.Name = "dsLeftSide";
			this.dsLeftSide.Size = new System.Drawing.Size( 274, 615 );
			this.dsLeftSide.TabIndex = 45;
			this.dsLeftSide.TabStop = false;
			this.dsLeftSide.Text = "配件盘点历史记录";
			// 
			// barLeft
			// 
			this.barLeft.AccessibleDescription = "DotNetBar Bar (barLeft)";
			this.barLeft.AccessibleName = "DotNetBar Bar";
			this.barLeft.AccessibleRole = System.Windows.Forms.AccessibleRole.ToolBar;
			this.barLeft.AutoHide = true;
			this.barLeft.CloseSingleTab = true;
			this.barLeft.Controls.Add( this.panDockContainer );
			this.barLeft.Dock = System.Windows.Forms.DockStyle.Left;
			this.barLeft.GrabHandleStyle = DevComponents.DotNetBar.eGrabHandleStyle.ResizeHandle;
			this.barLeft.Items.AddRange( new DevComponents.DotNetBar.BaseItem[] {
            this.dcItem} );
			this.barLeft.LayoutType = DevComponents.DotNetBar.eLayoutType.DockContainer;
			this.barLeft.Location = new System.Drawing.Point( 0, 0 );
			this.barLeft.Name = "barLeft";
			this.barLeft.Size = new System.Drawing.Size( 271, 615 );
			this.barLeft.Stretch = true;
			this.barLeft.Style = DevComponents.DotNetBar.eDotNetBarStyle.VS2005;
			this.barLeft.TabIndex = 0;
			this.barLeft.TabStop = false;
			this.barLeft.Text = "配件盘点历史记录";
			// 
			// panDockContainer
			// 
			this.panDockContainer.ColorScheme.ItemDesignTimeBorder = System.Drawing.Color.Black;
			this.panDockContainer.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.VS2005;
			this.panDockContainer.Controls.Add( this.gcCardHistory );
			this.panDockContainer.Controls.Add( this.groupPanel3 );
			this.panDockContainer.Location = new System.Drawing.Point( 3, 23 );
			this.panDockContainer.Name = "panDockContainer";
			this.panDockContainer.Size = new System.Drawing.Size( 265, 589 );
			this.panDockContainer.Style.Alignment = System.Drawing.StringAlignment.Center;
			this.panDockContainer.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
			this.panDockContainer.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
			this.panDockContainer.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
			this.panDockContainer.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
			this.panDockContainer.Style.GradientAngle = 90;
			this.panDockContainer.TabIndex = 0;
			// 
			// gcCardHistory
			// 
			this.gcCardHistory.DataSource = this.bsAllHistoryBill;
			this.gcCardHistory.Dock = System.Windows.Forms.DockStyle.Fill;
			this.gcCardHistory.EmbeddedNavigator.Name = "";
			this.gcCardHistory.Location = new System.Drawing.Point( 0, 25 );
			this.gcCardHistory.MainView = this.bpHistory;
			this.gcCardHistory.Name = "gcCardHistory";
			this.gcCardHistory.RepositoryItems.AddRange( new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.btOperation} );
			this.gcCardHistory.Size = new System.Drawing.Size( 265, 564 );
			this.gcCardHistory.TabIndex = 0;
			this.gcCardHistory.ViewCollection.AddRange( new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.bpHistory} );
			// 
			// bpHistory
			// 
			this.bpHistory.CardCaptionFormat = "第{0}条记录";
			this.bpHistory.Columns.AddRange( new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gcBillNo,
            this.gcStorageName2,
            this.gcStartTime,
            this.gcEndTime,
            this.gcOperator,
            this.gcCrTime,
            this.gcRemark,
            this.gcOperation} );
			this.bpHistory.FocusedCardTopFieldIndex = 0;
			this.bpHistory.GridControl = this.gcCardHistory;
			this.bpHistory.Name = "bpHistory";
			this.bpHistory.OptionsBehavior.AutoHorzWidth = true;
			this.bpHistory.OptionsBehavior.FieldAutoHeight = true;
			this.bpHistory.OptionsFilter.AllowColumnMRUFilterList = false;
			this.bpHistory.OptionsView.ShowQuickCustomizeButton = false;
			this.bpHistory.VertScrollVisibility = DevExpress.XtraGrid.Views.Base.ScrollVisibility.Always;
			this.bpHistory.CustomDrawCardCaption += new DevExpress.XtraGrid.Views.Card.CardCaptionCustomDrawEventHandler( this.bpHistory_CustomDrawCardCaption );
			// 
			// gcBillNo
			// 
			this.gcBillNo.Caption = "配件盘点单号";
			this.gcBillNo.FieldName = "STOCK_COUNT_BILL_NO";
			this.gcBillNo.Name = "gcBillNo";
			this.gcBillNo.OptionsColumn.AllowEdit = false;
			this.gcBillNo.OptionsColumn.ReadOnly = true;
			this.gcBillNo.Visible = true;
			this.gcBillNo.VisibleIndex = 0;
			// 
			// gcStartTime
			// 
			this.gcStartTime.Caption = "盘点起始日期";
			this.gcStartTime.DisplayFormat.FormatString = "d";
			this.gcStartTime.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
			this.gcStartTime.FieldName = "STOCK_COUNT_START_TIME";
			this.gcStartTime.Name = "gcStartTime";
			this.gcStartTime.OptionsColumn.AllowEdit = false;
			this.gcStartTime.OptionsColumn.ReadOnly = true;
			this.gcStartTime.Visible = true;
			this.gcStartTime.VisibleIndex = 2;
			// 
			// gcEndTime
			// 
			this.gcEndTime.Caption = "盘点结束日期";
			this.gcEndTime.DisplayFormat.FormatString = "d";
			this.gcEndTime.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
			this.gcEndTime.FieldName = "STOCK_COUNT_END_TIME";
			this.gcEndTime.Name = "gcEndTime";
			this.gcEndTime.OptionsColumn.AllowEdit = false;
			this.gcEndTime.OptionsColumn.ReadOnly = true;
			this.gcEndTime.Visible = true;
			this.gcEndTime.VisibleIndex = 3;
			// 
			// gcOperator
			// 
			this.gcOperator.Caption = "操作员";
			this.gcOperator.FieldName = "OPERATOR_NAME";
			this.gcOperator.Name = "gcOperator";
			this.gcOperator.OptionsColumn.AllowEdit = false;
			this.gcOperator.OptionsColumn.ReadOnly = true;
			this.gcOperator.Visible = true;
			this.gcOperator.VisibleIndex = 4;
			// 
			// gcCrTime
			// 
			this.gcCrTime.Caption = "盘点创建日期";
			this.gcCrTime.DisplayFormat.FormatString = "d";
			this.gcCrTime.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
			this.gcCrTime.FieldName = "STOCK_BILL_CR_TIME";
			this.gcCrTime.Name = "gcCrTime";
			this.gcCrTime.OptionsColumn.AllowEdit = false;
			this.gcCrTime.OptionsColumn.ReadOnly = true;
			this.gcCrTime.Visible = true;
			this.gcCrTime.VisibleIndex = 5;
			// 
			// gcRemark
			// 
			this.gcRemark.Caption = "备注";
			this.gcRemark.ColumnEdit = this.memEdit;
			this.gcRemark.FieldName = "STOCK_COUNT_REMARK";
			this.gcRemark.Name = "gcRemark";
			this.gcRemark.OptionsColumn.AllowEdit = false;
			this.gcRemark.OptionsColumn.ReadOnly = true;
			this.gcRemark.Visible = true;
			this.gcRemark.VisibleIndex = 6;
			// 
			// memEdit
			// 
			this.memEdit.Name = "memEdit";
			// 
			// gcOperation
			// 
			this.gcOperation.Caption = "操作";
			this.gcOperation.ColumnEdit = this.btOperation;
			this.gcOperation.Name = "gcOperation";
			this.gcOperation.Visible = true;
			this.gcOperation.VisibleIndex = 7;
			// 
			// btOperation
			// 
			this.btOperation.AutoHeight = false;
			this.btOperation.Buttons.AddRange( new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "修改(&M)", 50, true, true, false, DevExpress.Utils.HorzAlignment.Center, GMIS_Client.Properties.Resources.Drafts),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "删除(&D)", 30, true, true, false, DevExpress.Utils.HorzAlignment.Center, GMIS_Client.Properties.Resources.Delete)} );
			this.btOperation.Name = "btOperation";
			this.btOperation.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
			// 
			// groupPanel3
			// 
			this.groupPanel3.CanvasColor = System.Drawing.SystemColors.Control;
			this.groupPanel3.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.VS2005;
			this.groupPanel3.Controls.Add( this.txtQuery );
			this.groupPanel3.Controls.Add( this.cmdQuery );
			this.groupPanel3.Dock = System.Windows.Forms.DockStyle.Top;
			this.groupPanel3.Location = new System.Drawing.Point( 0, 0 );
			this.groupPanel3.Name = "groupPanel3";
			this.groupPanel3.Size = new System.Drawing.Size( 265, 25 );
			// 
			// 
			// 
			this.groupPanel3.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemPressedBackground2;
			this.groupPanel3.Style.BackColorGradientAngle = 90;
			this.groupPanel3.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemPressedBackground;
			this.groupPanel3.Style.BorderBottomWidth = 1;
			this.groupPanel3.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemPressedBorder;
			this.groupPanel3.Style.BorderLeftWidth = 1;
			this.groupPanel3.Style.BorderRightWidth = 1;
			this.groupPanel3.Style.BorderTopWidth = 1;
			this.groupPanel3.Style.CornerDiameter = 4;
			this.groupPanel3.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
			this.groupPanel3.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
			this.groupPanel3.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemPressedText;
			this.groupPanel3.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
			this.groupPanel3.TabIndex = 10;
			// 
			// txtQuery
			// 
			this.txtQuery.Anchor = ( ( System.Windows.Forms.AnchorStyles )( ( ( System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left )
						| System.Windows.Forms.AnchorStyles.Right ) ) );
			// 
			// 
			// 
			this.txtQuery.Border.Class = "TextBoxBorder";
			this.txtQuery.Location = new System.Drawing.Point( 3, 2 );
			this.txtQuery.Name = "txtQuery";
			this.txtQuery.Size = new System.Drawing.Size( 228, 21 );
			this.txtQuery.TabIndex = 10;
			this.txtQuery.WatermarkText = "输入仓库|配件盘点单号查询";
			this.txtQuery.KeyDown += new System.Windows.Forms.KeyEventHandler( this.txtQuery_KeyDown );
			// 
			// cmdQuery
			// 
			this.cmdQuery.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
			this.cmdQuery.Anchor = ( ( System.Windows.Forms.AnchorStyles )( ( System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right ) ) );
			this.cmdQuery.Image = ( ( System.Drawing.Image )( resources.GetObject( "cmdQuery.Image" ) ) );
			this.cmdQuery.Location = new System.Drawing.Point( 237, 3 );
			this.cmdQuery.Name = "cmdQuery";
			this.cmdQuery.Size = new System.Drawing.Size( 25, 19 );
			this.cmdQuery.TabIndex = 1;
			this.cmdQuery.Click += new System.EventHandler( this.cmdQuery_Click );
			// 
			// dcItem
			// 
			this.dcItem.Control = this.panDockContainer;
			this.dcItem.Name = "dcItem";
			this.dcItem.Text = "配件盘点历史记录";
			// 
			// dockSite2
			// 
			this.dockSite2.AccessibleRole = System.Windows.Forms.AccessibleRole.Window;
			this.dockSite2.Dock = System.Windows.Forms.DockStyle.Right;
			this.dockSite2.DocumentDockContainer = new DevComponents.DotNetBar.DocumentDockContainer();
			this.dockSite2.Location = new System.Drawing.Point( 1016, 119 );
			this.dockSite2.Name = "dockSite2";
			this.dockSite2.Size = new System.Drawing.Size( 0, 615 );
			this.dockSite2.TabIndex = 46;
			this.dockSite2.TabStop = false;
			// 
			// dockSite8
			// 
			this.dockSite8.AccessibleRole = System.Windows.Forms.AccessibleRole.Window;
			this.dockSite8.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.dockSite8.Location = new System.Drawing.Point( 0, 734 );
			this.dockSite8.Name = "dockSite8";
			this.dockSite8.Size = new System.Drawing.Size( 1016, 0 );
			this.dockSite8.TabIndex = 52;
			this.dockSite8.TabStop = false;
			// 
			// dockSite5
			// 
			this.dockSite5.AccessibleRole = System.Windows.Forms.AccessibleRole.Window;
			this.dockSite5.Dock = System.Windows.Forms.DockStyle.Left;
			this.dockSite5.Location = new System.Drawing.Point( 0, 119 );
			this.dockSite5.Name = "dockSite5";
			this.dockSite5.Size = new System.Drawing.Size( 0, 615 );
			this.dockSite5.TabIndex = 49;
			this.dockSite5.TabStop = false;
			// 
			// dockSite6
			// 
			this.dockSite6.AccessibleRole = System.Windows.Forms.AccessibleRole.Window;
			this.dockSite6.Dock = System.Windows.Forms.DockStyle.Right;
			this.dockSite6.Location = new System.Drawing.Point( 1016, 119 );
			this.dockSite6.Name = "dockSite6";
			this.dockSite6.Size = new System.Drawing.Size( 0, 615 );
			this.dockSite6.TabIndex = 50;
			this.dockSite6.TabStop = false;
			// 
			// dockSite7
			// 
			this.dockSite7.AccessibleRole = System.Windows.Forms.AccessibleRole.Window;
			this.dockSite7.Dock = System.Windows.Forms.DockStyle.Top;
			this.dockSite7.Location = new System.Drawing.Point( 0, 119 );
			this.dockSite7.Name = "dockSite7";
			this.dockSite7.Size = new System.Drawing.Size( 1016, 0 );
			this.dockSite7.TabIndex = 51;
			this.dockSite7.TabStop = false;
			// 
			// dockSite3
			// 
			this.dockSite3.AccessibleRole = System.Windows.Forms.AccessibleRole.Window;
			this.dockSite3.Dock = System.Windows.Forms.DockStyle.Top;
			this.dockSite3.DocumentDockContainer = new DevComponents.DotNetBar.DocumentDockContainer();
			this.dockSite3.Location = new System.Drawing.Point( 274, 119 );
			this.dockSite3.Name = "dockSite3";
			this.dockSite3.Size = new System.Drawing.Size( 742, 0 );
			this.dockSite3.TabIndex = 47;
			this.dockSite3.TabStop = false;
			// 
			// panFooter
			// 
			this.panFooter.CanvasColor = System.Drawing.SystemColors.Control;
			this.panFooter.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.VS2005;
			this.panFooter.Controls.Add( this.lblSum );
			this.panFooter.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.panFooter.Location = new System.Drawing.Point( 0, 580 );
			this.panFooter.Name = "panFooter";
			this.panFooter.Size = new System.Drawing.Size( 742, 35 );
			// 
			// 
			// 
			this.panFooter.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemPressedBackground2;
			this.panFooter.Style.BackColorGradientAngle = 90;
			this.panFooter.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemPressedBackground;
			this.panFooter.Style.Border = DevComponents.DotNetBar.eStyleBorderType.Solid;
			this.panFooter.Style.BorderBottomWidth = 1;
			this.panFooter.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemPressedBorder;
			this.panFooter.Style.BorderLeftWidth = 1;
			this.panFooter.Style.BorderRightWidth = 1;
			this.panFooter.Style.BorderTopWidth = 1;
			this.panFooter.Style.CornerDiameter = 4;
			this.panFooter.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
			this.panFooter.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
			this.panFooter.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemPressedText;
			this.panFooter.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
			this.panFooter.TabIndex = 54;
			// 
			// lblSum
			// 
			this.lblSum.AutoSize = true;
			this.lblSum.BackColor = System.Drawing.Color.Transparent;
			this.lblSum.Font = new System.Drawing.Font( "宋体", 16F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ( ( byte )( 134 ) ) );
			this.lblSum.ForeColor = System.Drawing.Color.Black;
			this.lblSum.Location = new System.Drawing.Point( 0, 3 );
			this.lblSum.Name = "lblSum";
			this.lblSum.Size = new System.Drawing.Size( 175, 27 );
			this.lblSum.TabIndex = 7;
			this.lblSum.Text = "合计：￥1289.09";
			// 
			// txtBillNo
			// 
			this.txtBillNo.BackColor = System.Drawing.Color.FromArgb( ( ( int )( ( ( byte )( 255 ) ) ) ), ( ( int )( ( ( byte )( 255 ) ) ) ), ( ( int )( ( ( byte )( 136 ) ) ) ) );
			// 
			// 
			// 
			this.txtBillNo.Border.Class = "TextBoxBorder";
			this.txtBillNo.Font = new System.Drawing.Font( "宋体", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ( ( byte )( 134 ) ) );
			this.txtBillNo.Location = new System.Drawing.Point( 78, 5 );
			this.txtBillNo.Name = "txtBillNo";
			this.txtBillNo.Size = new System.Drawing.Size( 146, 23 );
			this.txtBillNo.TabIndex = 1;
			this.txtBillNo.WatermarkText = "输入配件盘点单号";
			// 
			// panDetail
			// 
			this.panDetail.CanvasColor = System.Drawing.SystemColors.Control;
			this.panDetail.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.VS2005;
			this.panDetail.Controls.Add( this.grdDetail );
			this.panDetail.Controls.Add( this.panTopQuery );
			this.panDetail.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panDetail.Location = new System.Drawing.Point( 0, 68 );
			this.panDetail.Name = "panDetail";
			this.panDetail.Size = new System.Drawing.Size( 742, 512 );
			// 
			// 
			// 
			this.panDetail.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemPressedBackground2;
			this.panDetail.Style.BackColorGradientAngle = 90;
			this.panDetail.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemPressedBackground;
			this.panDetail.Style.Border = DevComponents.DotNetBar.eStyleBorderType.Solid;
			this.panDetail.Style.BorderBottomWidth = 1;
			this.panDetail.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemPressedBorder;
			this.panDetail.Style.BorderLeftWidth = 1;
			this.panDetail.Style.BorderRightWidth = 1;
			this.panDetail.Style.BorderTopWidth = 1;
			this.panDetail.Style.CornerDiameter = 4;
			this.panDetail.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
			this.panDetail.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemPressedText;
			this.panDetail.TabIndex = 43;
			this.panDetail.Text = "查询条件";
			// 
			// grdDetail
			// 
			this.grdDetail.DataSource = this.bsDetail;
			this.grdDetail.Dock = System.Windows.Forms.DockStyle.Fill;
			this.grdDetail.EmbeddedNavigator.Name = "";
			this.grdDetail.Location = new System.Drawing.Point( 0, 30 );
			this.grdDetail.MainView = this.gvDetail;
			this.grdDetail.Name = "grdDetail";
			this.grdDetail.RepositoryItems.AddRange( new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.delButton} );
			this.grdDetail.Size = new System.Drawing.Size( 736, 458 );
			this.grdDetail.TabIndex = 1;
			this.grdDetail.ViewCollection.AddRange( new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvDetail} );
			this.grdDetail.KeyDown += new System.Windows.Forms.KeyEventHandler( this.grdDetail_KeyDown );
			// 
			// gvDetail
			// 
			this.gvDetail.Columns.AddRange( new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gcAccessoryCode,
            this.gcAccessoryName,
            this.gcAccessoryUnit,
            this.gcIsOE,
            this.gcUsedVehicleModel,
            this.gcOrgAccessoryCode,
            this.gcAccessoryProductor,
            this.gcStorage,
            this.gcStoragePosition,
            this.gcAmount,
            this.gcEntityAmount,
            this.gcDetailItemRemark,
            this.gcDeleteButton,
            this.gridColumn1,
            this.gcPicAccessoryCode} );
			this.gvDetail.CustomizationFormBounds = new System.Drawing.Rectangle( 774, 537, 208, 191 );
			this.gvDetail.GridControl = this.grdDetail;
			this.gvDetail.HorzScrollVisibility = DevExpress.XtraGrid.Views.Base.ScrollVisibility.Auto;
			this.gvDetail.Name = "gvDetail";
			this.gvDetail.NewItemRowText = "在这里添加新的配件信息";
			this.gvDetail.OptionsNavigation.EnterMoveNextColumn = true;
			this.gvDetail.OptionsView.ColumnAutoWidth = false;
			this.gvDetail.OptionsView.ShowGroupPanel = false;
			this.gvDetail.ValidatingEditor += new DevExpress.XtraEditors.Controls.BaseContainerValidateEditorEventHandler( this.gvDetail_ValidatingEditor );
			this.gvDetail.RowUpdated += new DevExpress.XtraGrid.Views.Base.RowObjectEventHandler( this.gvDetail_RowUpdated );
			this.gvDetail.ValidateRow += new DevExpress.XtraGrid.Views.Base.ValidateRowEventHandler( this.gvDetail_ValidateRow );
			// 
			// gcAccessoryCode
			// 
			this.gcAccessoryCode.Caption = "配件编码";
			this.gcAccessoryCode.FieldName = "ACCESSORY_ENTITY_NAME_NO";
			this.gcAccessoryCode.Name = "gcAccessoryCode";
			this.gcAccessoryCode.OptionsColumn.AllowEdit = false;
			this.gcAccessoryCode.OptionsColumn.ReadOnly = true;
			this.gcAccessoryCode.OptionsFilter.AllowFilter = false;
			this.gcAccessoryCode.Visible = true;
			this.gcAccessoryCode.VisibleIndex = 2;
			this.gcAccessoryCode.Width = 124;
			// 
			// gcAccessoryName
			// 
			this.gcAccessoryName.Caption = "配件名称";
			this.gcAccessoryName.FieldName = "ACCESSORY_NAME";
			this.gcAccessoryName.Name = "gcAccessoryName";
			this.gcAccessoryName.OptionsColumn.AllowEdit = false;
			this.gcAccessoryName.OptionsColumn.ReadOnly = true;
			this.gcAccessoryName.OptionsFilter.AllowFilter = false;
			this.gcAccessoryName.Visible = true;
			this.gcAccessoryName.VisibleIndex = 3;
			this.gcAccessoryName.Width = 101;
			// 
			// gcAccessoryUnit
			// 
			this.gcAccessoryUnit.Caption = "单位";
			this.gcAccessoryUnit.FieldName = "ACCESSORY_UNIT_NAME";
			this.gcAccessoryUnit.Name = "gcAccessoryUnit";
			this.gcAccessoryUnit.OptionsColumn.AllowEdit = false;
			this.gcAccessoryUnit.OptionsColumn.ReadOnly = true;
			this.gcAccessoryUnit.OptionsFilter.AllowFilter = false;
			this.gcAccessoryUnit.Visible = true;
			this.gcAccessoryUnit.VisibleIndex = 5;
			this.gcAccessoryUnit.Width = 49;
			// 
			// gcIsOE
			// 
			this.gcIsOE.Caption = "正厂配件";
			this.gcIsOE.FieldName = "STORED_ACCESSORY_IS_OE";
			this.gcIsOE.Name = "gcIsOE";
			this.gcIsOE.OptionsColumn.AllowEdit = false;
			this.gcIsOE.OptionsColumn.ReadOnly = true;
			this.gcIsOE.OptionsFilter.AllowFilter = false;
			this.gcIsOE.Visible = true;
			this.gcIsOE.VisibleIndex = 8;
			this.gcIsOE.Width = 68;
			// 
			// gcUsedVehicleModel
			// 
			this.gcUsedVehicleModel.Caption = "适用车型";
			this.gcUsedVehicleModel.FieldName = "VEHICLE_MODEL_NAME";
			this.gcUsedVehicleModel.Name = "gcUsedVehicleModel";
			this.gcUsedVehicleModel.OptionsColumn.AllowEdit = false;
			this.gcUsedVehicleModel.OptionsColumn.ReadOnly = true;
			this.gcUsedVehicleModel.OptionsFilter.AllowFilter = false;
			this.gcUsedVehicleModel.Visible = true;
			this.gcUsedVehicleModel.VisibleIndex = 4;
			this.gcUsedVehicleModel.Width = 86;
			// 
			// gcOrgAccessoryCode
			// 
			this.gcOrgAccessoryCode.Caption = "原厂编码";
			this.gcOrgAccessoryCode.FieldName = "ACCESSORY_ORG_NO";
			this.gcOrgAccessoryCode.Name = "gcOrgAccessoryCode";
			this.gcOrgAccessoryCode.OptionsColumn.AllowEdit = false;
			this.gcOrgAccessoryCode.OptionsColumn.ReadOnly = true;
			this.gcOrgAccessoryCode.OptionsFilter.AllowFilter = false;
			this.gcOrgAccessoryCode.Visible = true;
			this.gcOrgAccessoryCode.VisibleIndex = 10;
			this.gcOrgAccessoryCode.Width = 81;
			// 
			// gcAccessoryProductor
			// 
			this.gcAccessoryProductor.Caption = "产地";
			this.gcAccessoryProductor.FieldName = "ACCESSORY_PRODUCTOR";
			this.gcAccessoryProductor.Name = "gcAccessoryProductor";
			this.gcAccessoryProductor.OptionsColumn.AllowEdit = false;
			this.gcAccessoryProductor.OptionsColumn.ReadOnly = true;
			this.gcAccessoryProductor.OptionsFilter.AllowFilter = false;
			this.gcAccessoryProductor.Visible = true;
			this.gcAccessoryProductor.VisibleIndex = 12;
			this.gcAccessoryProductor.Width = 103;
			// 
			// gcStorage
			// 
			this.gcStorage.Caption = "配件仓库";
			this.gcStorage.FieldName = "STORAGE_NAME";
			this.gcStorage.Name = "gcStorage";
			this.gcStorage.OptionsColumn.AllowEdit = false;
			this.gcStorage.OptionsColumn.ReadOnly = true;
			this.gcStorage.OptionsFilter.AllowFilter = false;
			this.gcStorage.Visible = true;
			this.gcStorage.VisibleIndex = 7;
			this.gcStorage.Width = 79;
			// 
			// gcStoragePosition
			// 
			this.gcStoragePosition.Caption = "仓位";
			this.gcStoragePosition.FieldName = "STORAGE_POSITION";
			this.gcStoragePosition.Name = "gcStoragePosition";
			this.gcStoragePosition.OptionsColumn.AllowEdit = false;
			this.gcStoragePosition.OptionsColumn.ReadOnly = true;
			this.gcStoragePosition.OptionsFilter.AllowFilter = false;
			this.gcStoragePosition.Visible = true;
			this.gcStoragePosition.VisibleIndex = 9;
			// 
			// gcAmount
			// 
			this.gcAmount.AppearanceHeader.ForeColor = System.Drawing.Color.Red;
			this.gcAmount.AppearanceHeader.Options.UseForeColor = true;
			this.gcAmount.Caption = "账面数量";
			this.gcAmount.DisplayFormat.FormatString = "{0:F2}";
			this.gcAmount.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.gcAmount.FieldName = "STOCK_COUNT_AMOUNT";
			this.gcAmount.Fixed = DevExpress.XtraGrid.Columns.FixedStyle.Left;
			this.gcAmount.Name = "gcAmount";
			this.gcAmount.OptionsColumn.AllowEdit = false;
			this.gcAmount.OptionsColumn.ReadOnly = true;
			this.gcAmount.OptionsFilter.AllowFilter = false;
			this.gcAmount.Visible = true;
			this.gcAmount.VisibleIndex = 1;
			this.gcAmount.Width = 73;
			// 
			// gcEntityAmount
			// 
			this.gcEntityAmount.AppearanceHeader.ForeColor = System.Drawing.Color.Red;
			this.gcEntityAmount.AppearanceHeader.Options.UseForeColor = true;
			this.gcEntityAmount.Caption = "实物数量";
			this.gcEntityAmount.DisplayFormat.FormatString = "{0:F2}";
			this.gcEntityAmount.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.gcEntityAmount.FieldName = "STOCK_COUNT_ENTITY_AMOUNT";
			this.gcEntityAmount.Fixed = DevExpress.XtraGrid.Columns.FixedStyle.Left;
			this.gcEntityAmount.Name = "gcEntityAmount";
			this.gcEntityAmount.OptionsFilter.AllowFilter = false;
			this.gcEntityAmount.Visible = true;
			this.gcEntityAmount.VisibleIndex = 0;
			// 
			// gcDetailItemRemark
			// 
			this.gcDetailItemRemark.Caption = "说明";
			this.gcDetailItemRemark.FieldName = "STOCK_COUNT_DETAIL_REMARK";
			this.gcDetailItemRemark.Name = "gcDetailItemRemark";
			this.gcDetailItemRemark.OptionsFilter.AllowFilter = false;
			this.gcDetailItemRemark.Visible = true;
			this.gcDetailItemRemark.VisibleIndex = 13;
			this.gcDetailItemRemark.Width = 248;
			// 
			// gcDeleteButton
			// 
			this.gcDeleteButton.ColumnEdit = this.delButton;
			this.gcDeleteButton.Fixed = DevExpress.XtraGrid.Columns.FixedStyle.Right;
			this.gcDeleteButton.Name = "gcDeleteButton";
			this.gcDeleteButton.OptionsFilter.AllowFilter = false;
			this.gcDeleteButton.Visible = true;
			this.gcDeleteButton.VisibleIndex = 14;
			this.gcDeleteButton.Width = 42;
			// 
			// delButton
			// 
			this.delButton.AutoHeight = false;
			this.delButton.Buttons.AddRange( new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, ( ( System.Drawing.Image )( resources.GetObject( "delButton.Buttons" ) ) ), null)} );
			this.delButton.Name = "delButton";
			this.delButton.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
			// 
			// gridColumn1
			// 
			this.gridColumn1.Caption = "供应商";
			this.gridColumn1.FieldName = "COMPANY_NAME";
			this.gridColumn1.Name = "gridColumn1";
			this.gridColumn1.OptionsColumn.AllowEdit = false;
			this.gridColumn1.OptionsColumn.ReadOnly = true;
			this.gridColumn1.Visible = true;
			this.gridColumn1.VisibleIndex = 6;
			this.gridColumn1.Width = 151;
			// 
			// gcPicAccessoryCode
			// 
			this.gcPicAccessoryCode.Caption = "图号";
			this.gcPicAccessoryCode.FieldName = "ACCESSORY_PIC_NO";
			this.gcPicAccessoryCode.Name = "gcPicAccessoryCode";
			this.gcPicAccessoryCode.OptionsColumn.AllowEdit = false;
			this.gcPicAccessoryCode.OptionsColumn.ReadOnly = true;
			this.gcPicAccessoryCode.OptionsFilter.AllowFilter = false;
			this.gcPicAccessoryCode.Visible = true;
			this.gcPicAccessoryCode.VisibleIndex = 11;
			this.gcPicAccessoryCode.Width = 91;
			// 
			// panTopQuery
			// 
			this.panTopQuery.Controls.Add( this.cmdQueryResult );
			this.panTopQuery.Controls.Add( this.dtTime4 );
			this.panTopQuery.Controls.Add( this.txtQueryResult );
			this.panTopQuery.Controls.Add( this.dtTime3 );
			this.panTopQuery.Controls.Add( this.cbCheckStyleList );
			this.panTopQuery.Dock = System.Windows.Forms.DockStyle.Top;
			this.panTopQuery.Location = new System.Drawing.Point( 0, 0 );
			this.panTopQuery.Name = "panTopQuery";
			this.panTopQuery.Size = new System.Drawing.Size( 736, 30 );
			this.panTopQuery.TabIndex = 2;
			// 
			// cmdQueryResult
			// 
			this.cmdQueryResult.Anchor = ( ( System.Windows.Forms.AnchorStyles )( ( System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right ) ) );
			this.cmdQueryResult.Location = new System.Drawing.Point( 658, 3 );
			this.cmdQueryResult.Name = "cmdQueryResult";
			this.cmdQueryResult.Size = new System.Drawing.Size( 75, 23 );
			this.cmdQueryResult.TabIndex = 1;
			this.cmdQueryResult.Text = "查询";
			// 
			// dtTime4
			// 
			this.dtTime4.EditValue = null;
			this.dtTime4.Location = new System.Drawing.Point( 289, 5 );
			this.dtTime4.Name = "dtTime4";
			this.dtTime4.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
			this.dtTime4.Properties.Buttons.AddRange( new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete, "清空", -1, true, true, false, DevExpress.Utils.HorzAlignment.Center, null)} );
			this.dtTime4.Properties.NullText = "截止日期";
			this.dtTime4.Properties.ShowToday = false;
			this.dtTime4.Properties.ValidateOnEnterKey = true;
			this.dtTime4.Properties.VistaTimeProperties.Buttons.AddRange( new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()} );
			this.dtTime4.Size = new System.Drawing.Size( 121, 21 );
			this.dtTime4.TabIndex = 9;
			this.dtTime4.EditValueChanged += new System.EventHandler( this.dtTime3_EditValueChanged );
			// 
			// txtQueryResult
			// 
			this.txtQueryResult.Anchor = ( ( System.Windows.Forms.AnchorStyles )( ( ( System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left )
						| System.Windows.Forms.AnchorStyles.Right ) ) );
			this.txtQueryResult.Location = new System.Drawing.Point( 424, 4 );
			this.txtQueryResult.Name = "txtQueryResult";
			this.txtQueryResult.Size = new System.Drawing.Size( 226, 21 );
			this.txtQueryResult.TabIndex = 0;
			this.txtQueryResult.TextChanged += new System.EventHandler( this.txtQueryResult_TextChanged );
			// 
			// dtTime3
			// 
			this.dtTime3.EditValue = null;
			this.dtTime3.Location = new System.Drawing.Point( 152, 5 );
			this.dtTime3.Name = "dtTime3";
			this.dtTime3.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
			this.dtTime3.Properties.Buttons.AddRange( new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete, "清空", -1, true, true, false, DevExpress.Utils.HorzAlignment.Center, null)} );
			this.dtTime3.Properties.NullText = "起始日期";
			this.dtTime3.Properties.ShowToday = false;
			this.dtTime3.Properties.ValidateOnEnterKey = true;
			this.dtTime3.Properties.VistaTimeProperties.Buttons.AddRange( new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()} );
			this.dtTime3.Size = new System.Drawing.Size( 122, 21 );
			this.dtTime3.TabIndex = 8;
			this.dtTime3.EditValueChanged += new System.EventHandler( this.dtTime3_EditValueChanged );
			// 
			// cbCheckStyleList
			// 
			this.cbCheckStyleList.DisplayMember = "Text";
			this.cbCheckStyleList.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
			this.cbCheckStyleList.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbCheckStyleList.FormattingEnabled = true;
			this.cbCheckStyleList.ItemHeight = 14;
			this.cbCheckStyleList.Items.AddRange( new object[] {
            this.cbItem1,
            this.cbItem2,
            this.cbItem3,
            this.cbItem4,
            this.cbItem5} );
			this.cbCheckStyleList.Location = new System.Drawing.Point( 6, 5 );
			this.cbCheckStyleList.Name = "cbCheckStyleList";
			this.cbCheckStyleList.Size = new System.Drawing.Size( 143, 20 );
			this.cbCheckStyleList.TabIndex = 7;
			this.cbCheckStyleList.SelectedIndexChanged += new System.EventHandler( this.cbCheckStyleList_SelectedIndexChanged );
			// 
			// cbItem1
			// 
			this.cbItem1.Text = "全部";
			// 
			// cbItem2
			// 
			this.cbItem2.Text = "当天有出入库情况的配件";
			// 
			// cbItem3
			// 
			this.cbItem3.Text = "一周内有出入库情况的配件";
			// 
			// cbItem4
			// 
			this.cbItem4.Text = "一月内有出入库情况的配件";
			// 
			// cbItem5
			// 
			this.cbItem5.Text = "自定义时间";
			// 
			// lblBillNo
			// 
			this.lblBillNo.AutoSize = true;
			this.lblBillNo.BackColor = System.Drawing.Color.Transparent;
			this.lblBillNo.ForeColor = System.Drawing.Color.Red;
			this.lblBillNo.Location = new System.Drawing.Point( 1, 10 );
			this.lblBillNo.Name = "lblBillNo";
			this.lblBillNo.Size = new System.Drawing.Size( 88, 16 );
			this.lblBillNo.TabIndex = 0;
			this.lblBillNo.Text = "配件盘点单号";
			// 
			// toolStripSeparator3
			// 
			this.toolStripSeparator3.Name = "toolStripSeparator3";
			this.toolStripSeparator3.Size = new System.Drawing.Size( 6, 39 );
			// 
			// cmdClose
			// 
			this.cmdClose.Image = GMIS_Client.Properties.Resources.close;
			this.cmdClose.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.cmdClose.Name = "cmdClose";
			this.cmdClose.Size = new System.Drawing.Size( 90, 36 );
			this.cmdClose.Text = "关闭(&X)";
			this.cmdClose.Click += new System.EventHandler( this.cmdClose_Click );
			// 
			// toolStripSeparator4
			// 
			this.toolStripSeparator4.Name = "toolStripSeparator4";
			this.toolStripSeparator4.Size = new System.Drawing.Size( 6, 39 );
			// 
			// cmdAdd
			// 
			this.cmdAdd.Image = GMIS_Client.Properties.Resources.添加;
			this.cmdAdd.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.cmdAdd.Name = "cmdAdd";
			this.cmdAdd.Size = new System.Drawing.Size( 142, 36 );
			this.cmdAdd.Text = "新建配件盘点单";
			this.cmdAdd.ToolTipText = "创建新的配件盘点单";
			this.cmdAdd.Click += new System.EventHandler( this.cmdAdd_Click );
			// 
			// cmdDelete
			// 
			this.cmdDelete.Image = GMIS_Client.Properties.Resources.删除32;
			this.cmdDelete.ImageTransparentColor = System.Drawing.Color.White;
			this.cmdDelete.Name = "cmdDelete";
			this.cmdDelete.Size = new System.Drawing.Size( 72, 36 );
			this.cmdDelete.Text = "删除";
			this.cmdDelete.ToolTipText = "删除当前的配件盘点单";
			this.cmdDelete.Click += new System.EventHandler( this.cmdDelete_Click );
			// 
			// cmdPrint
			// 
			this.cmdPrint.Image = GMIS_Client.Properties.Resources.打印;
			this.cmdPrint.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.cmdPrint.Name = "cmdPrint";
			this.cmdPrint.Size = new System.Drawing.Size( 142, 36 );
			this.cmdPrint.Text = "打印配件盘点单";
			this.cmdPrint.Click += new System.EventHandler( this.cmdPrint_Click );
			// 
			// cmdQueryHistory
			// 
			this.cmdQueryHistory.Image = GMIS_Client.Properties.Resources.时间历史;
			this.cmdQueryHistory.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.cmdQueryHistory.Name = "cmdQueryHistory";
			this.cmdQueryHistory.Size = new System.Drawing.Size( 128, 36 );
			this.cmdQueryHistory.Text = "查看历史单号";
			this.cmdQueryHistory.ToolTipText = "查看历史的配件盘点单，也可以打开并修改历史采购单";
			this.cmdQueryHistory.Click += new System.EventHandler( this.cmdQueryHistory_Click );
			// 
			// toolStripSeparator1
			// 
			this.toolStripSeparator1.Name = "toolStripSeparator1";
			this.toolStripSeparator1.Size = new System.Drawing.Size( 6, 39 );
			// 
			// cmdSave
			// 
			this.cmdSave.Image = GMIS_Client.Properties.Resources.保存32;
			this.cmdSave.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.cmdSave.Name = "cmdSave";
			this.cmdSave.Size = new System.Drawing.Size( 72, 36 );
			this.cmdSave.Text = "保存";
			this.cmdSave.Click += new System.EventHandler( this.cmdSave_Click );
			// 
			// panBillContent
			// 
			this.panBillContent.CanvasColor = System.Drawing.SystemColors.Control;
			this.panBillContent.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.VS2005;
			this.panBillContent.Controls.Add( this.labelX7 );
			this.panBillContent.Controls.Add( this.dtTime2 );
			this.panBillContent.Controls.Add( this.dtTime1 );
			this.panBillContent.Controls.Add( this.lueStorageList );
			this.panBillContent.Controls.Add( this.groupPanel1 );
			this.panBillContent.Controls.Add( this.txtBillNo );
			this.panBillContent.Controls.Add( this.lblStorageName );
			this.panBillContent.Controls.Add( this.lblBillNo );
			this.panBillContent.Controls.Add( this.labelX1 );
			this.panBillContent.Dock = System.Windows.Forms.DockStyle.Top;
			this.panBillContent.Location = new System.Drawing.Point( 0, 0 );
			this.panBillContent.Name = "panBillContent";
			this.panBillContent.Size = new System.Drawing.Size( 742, 68 );
			// 
			// 
			// 
			this.panBillContent.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemPressedBackground2;
			this.panBillContent.Style.BackColorGradientAngle = 90;
			this.panBillContent.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemPressedBackground;
			this.panBillContent.Style.Border = DevComponents.DotNetBar.eStyleBorderType.Solid;
			this.panBillContent.Style.BorderBottomWidth = 1;
			this.panBillContent.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemPressedBorder;
			this.panBillContent.Style.BorderLeftWidth = 1;
			this.panBillContent.Style.BorderRightWidth = 1;
			this.panBillContent.Style.BorderTopWidth = 1;
			this.panBillContent.Style.CornerDiameter = 4;
			this.panBillContent.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
			this.panBillContent.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
			this.panBillContent.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemPressedText;
			this.panBillContent.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
			this.panBillContent.TabIndex = 42;
			// 
			// labelX7
			// 
			this.labelX7.AutoSize = true;
			this.labelX7.BackColor = System.Drawing.Color.Transparent;
			this.labelX7.Location = new System.Drawing.Point( 225, 41 );
			this.labelX7.Name = "labelX7";
			this.labelX7.Size = new System.Drawing.Size( 11, 16 );
			this.labelX7.TabIndex = 17;
			this.labelX7.Text = "-";
			// 
			// dtTime2
			// 
			this.dtTime2.EditValue = null;
			this.dtTime2.Location = new System.Drawing.Point( 239, 38 );
			this.dtTime2.Name = "dtTime2";
			this.dtTime2.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
			this.dtTime2.Properties.Buttons.AddRange( new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete, "清空", -1, true, true, false, DevExpress.Utils.HorzAlignment.Center, null)} );
			this.dtTime2.Properties.NullText = "截止日期";
			this.dtTime2.Properties.ShowToday = false;
			this.dtTime2.Properties.ValidateOnEnterKey = true;
			this.dtTime2.Properties.VistaTimeProperties.Buttons.AddRange( new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()} );
			this.dtTime2.Size = new System.Drawing.Size( 182, 21 );
			this.dtTime2.TabIndex = 4;
			this.dtTime2.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler( this.dtTime2_ButtonClick );
			// 
			// dtTime1
			// 
			this.dtTime1.EditValue = null;
			this.dtTime1.Location = new System.Drawing.Point( 78, 38 );
			this.dtTime1.Name = "dtTime1";
			this.dtTime1.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
			this.dtTime1.Properties.Buttons.AddRange( new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete, "清空", -1, true, true, false, DevExpress.Utils.HorzAlignment.Center, null)} );
			this.dtTime1.Properties.NullText = "起始日期";
			this.dtTime1.Properties.ShowToday = false;
			this.dtTime1.Properties.ValidateOnEnterKey = true;
			this.dtTime1.Properties.VistaTimeProperties.Buttons.AddRange( new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()} );
			this.dtTime1.Size = new System.Drawing.Size( 146, 21 );
			this.dtTime1.TabIndex = 3;
			this.dtTime1.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler( this.dtTime2_ButtonClick );
			// 
			// groupPanel1
			// 
			this.groupPanel1.Anchor = ( ( System.Windows.Forms.AnchorStyles )( ( ( System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left )
						| System.Windows.Forms.AnchorStyles.Right ) ) );
			this.groupPanel1.CanvasColor = System.Drawing.SystemColors.Control;
			this.groupPanel1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.VS2005;
			this.groupPanel1.Controls.Add( this.txtRemark );
			this.groupPanel1.Location = new System.Drawing.Point( 424, 0 );
			this.groupPanel1.Name = "groupPanel1";
			this.groupPanel1.Size = new System.Drawing.Size( 312, 59 );
			// 
			// 
			// 
			this.groupPanel1.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemPressedBackground2;
			this.groupPanel1.Style.BackColorGradientAngle = 90;
			this.groupPanel1.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemPressedBackground;
			this.groupPanel1.Style.Border = DevComponents.DotNetBar.eStyleBorderType.Solid;
			this.groupPanel1.Style.BorderBottomWidth = 1;
			this.groupPanel1.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemPressedBorder;
			this.groupPanel1.Style.BorderLeftWidth = 1;
			this.groupPanel1.Style.BorderRightWidth = 1;
			this.groupPanel1.Style.BorderTopWidth = 1;
			this.groupPanel1.Style.CornerDiameter = 4;
			this.groupPanel1.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
			this.groupPanel1.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemPressedText;
			this.groupPanel1.TabIndex = 9;
			this.groupPanel1.Text = "备注";
			// 
			// txtRemark
			// 
			// 
			// 
			// 
			this.txtRemark.Border.Class = "TextBoxBorder";
			this.txtRemark.Dock = System.Windows.Forms.DockStyle.Fill;
			this.txtRemark.Location = new System.Drawing.Point( 0, 0 );
			this.txtRemark.Multiline = true;
			this.txtRemark.Name = "txtRemark";
			this.txtRemark.Size = new System.Drawing.Size( 306, 35 );
			this.txtRemark.TabIndex = 7;
			this.txtRemark.WatermarkText = "在此输入备注内容……";
			// 
			// labelX1
			// 
			this.labelX1.AutoSize = true;
			this.labelX1.BackColor = System.Drawing.Color.Transparent;
			this.labelX1.ForeColor = System.Drawing.Color.Red;
			this.labelX1.Location = new System.Drawing.Point( 22, 41 );
			this.labelX1.Name = "labelX1";
			this.labelX1.Size = new System.Drawing.Size( 61, 16 );
			this.labelX1.TabIndex = 4;
			this.labelX1.Text = "盘点时间";
			this.labelX1.TextAlignment = System.Drawing.StringAlignment.Center;
			// 
			// toolBar
			// 
			this.toolBar.BackColor = System.Drawing.Color.Transparent;
			this.toolBar.Font = new System.Drawing.Font( "Tahoma", 9F );
			this.toolBar.ImageScalingSize = new System.Drawing.Size( 32, 32 );
			this.toolBar.Items.AddRange( new System.Windows.Forms.ToolStripItem[] {
            this.cmdAdd,
            this.toolStripSeparator6,
            this.cmdDelete,
            this.toolStripSeparator7,
            this.cmdSave,
            this.toolStripSeparator1,
            this.cmdQueryHistory,
            this.toolStripSeparator4,
            this.cmdPrint,
            this.toolStripSeparator3,
            this.cmdExportToPLReport,
            this.toolStripSeparator2,
            this.cmdClose,
            this.toolStripSeparator5} );
			this.toolBar.Location = new System.Drawing.Point( 0, 0 );
			this.toolBar.Name = "toolBar";
			this.toolBar.Size = new System.Drawing.Size( 1016, 39 );
			this.toolBar.TabIndex = 53;
			this.toolBar.Text = "工具栏";
			// 
			// toolStripSeparator6
			// 
			this.toolStripSeparator6.Name = "toolStripSeparator6";
			this.toolStripSeparator6.Size = new System.Drawing.Size( 6, 39 );
			// 
			// toolStripSeparator7
			// 
			this.toolStripSeparator7.Name = "toolStripSeparator7";
			this.toolStripSeparator7.Size = new System.Drawing.Size( 6, 39 );
			// 
			// cmdExportToPLReport
			// 
			this.cmdExportToPLReport.Image = GMIS_Client.Properties.Resources.导出;
			this.cmdExportToPLReport.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.cmdExportToPLReport.Name = "cmdExportToPLReport";
			this.cmdExportToPLReport.Size = new System.Drawing.Size( 170, 36 );
			this.cmdExportToPLReport.Text = "导出到配件盈亏报告";
			this.cmdExportToPLReport.ToolTipText = "导出当前发生报警的配件到采购计划";
			this.cmdExportToPLReport.Click += new System.EventHandler( this.cmdExportToPLReport_Click );
			// 
			// toolStripSeparator2
			// 
			this.toolStripSeparator2.Name = "toolStripSeparator2";
			this.toolStripSeparator2.Size = new System.Drawing.Size( 6, 39 );
			// 
			// toolStripSeparator5
			// 
			this.toolStripSeparator5.Name = "toolStripSeparator5";
			this.toolStripSeparator5.Size = new System.Drawing.Size( 6, 39 );
			// 
			// gmisPanel1
			// 
			this.gmisPanel1.Controls.Add( this.panDetail );
			this.gmisPanel1.Controls.Add( this.panFooter );
			this.gmisPanel1.Controls.Add( this.panBillContent );
			this.gmisPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.gmisPanel1.Location = new System.Drawing.Point( 274, 119 );
			this.gmisPanel1.Name = "gmisPanel1";
			this.gmisPanel1.Size = new System.Drawing.Size( 742, 615 );
			this.gmisPanel1.TabIndex = 55;
			// 
			// lblTitle
			// 
			this.lblTitle.BackColor = System.Drawing.Color.Transparent;
			this.lblTitle.Dock = System.Windows.Forms.DockStyle.Top;
			this.lblTitle.Font = new System.Drawing.Font( "黑体", 21.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ( ( byte )( 134 ) ) );
			this.lblTitle.ForeColor = System.Drawing.Color.Blue;
			this.lblTitle.Location = new System.Drawing.Point( 0, 39 );
			this.lblTitle.Name = "lblTitle";
			this.lblTitle.Size = new System.Drawing.Size( 1016, 80 );
			this.lblTitle.TabIndex = 383;
			this.lblTitle.Text = "配件库存盘点";
			this.lblTitle.TextAlignment = System.Drawing.StringAlignment.Center;
			// 
			// uc_AdvisementStatic1
			// 
			this.uc_AdvisementStatic1.BackColor = System.Drawing.Color.Transparent;
			this.uc_AdvisementStatic1.Location = new System.Drawing.Point( 0, 39 );
			this.uc_AdvisementStatic1.Name = "uc_AdvisementStatic1";
			this.uc_AdvisementStatic1.Size = new System.Drawing.Size( 240, 80 );
			this.uc_AdvisementStatic1.TabIndex = 386;
			this.uc_AdvisementStatic1.Tag = "1";
			// 
			// uc_AdvisementStatic2
			// 
			this.uc_AdvisementStatic2.Anchor = ( ( System.Windows.Forms.AnchorStyles )( ( System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right ) ) );
			this.uc_AdvisementStatic2.BackColor = System.Drawing.Color.Transparent;
			this.uc_AdvisementStatic2.Location = new System.Drawing.Point( 776, 39 );
			this.uc_AdvisementStatic2.Name = "uc_AdvisementStatic2";
			this.uc_AdvisementStatic2.Size = new System.Drawing.Size( 240, 80 );
			this.uc_AdvisementStatic2.TabIndex = 386;
			this.uc_AdvisementStatic2.Tag = "1";
			// 
			// frmStockCheck
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF( 6F, 12F );
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size( 1016, 734 );
			this.Controls.Add( this.uc_AdvisementStatic2 );
			this.Controls.Add( this.uc_AdvisementStatic1 );
			this.Controls.Add( this.gmisPanel1 );
			this.Controls.Add( this.dockSite );
			this.Controls.Add( this.dockSite3 );
			this.Controls.Add( this.dockSite4 );
			this.Controls.Add( this.dsLeftSide );
			this.Controls.Add( this.dockSite2 );
			this.Controls.Add( this.dockSite5 );
			this.Controls.Add( this.dockSite6 );
			this.Controls.Add( this.dockSite8 );
			this.Controls.Add( this.dockSite7 );
			this.Controls.Add( this.lblTitle );
			this.Controls.Add( this.toolBar );
			this.LookAndFeel.SkinName = "Blue";
			this.LookAndFeel.UseDefaultLookAndFeel = false;
			this.Name = "frmStockCheck";
			this.Text = "配件库存盘点";
			this.Load += new System.EventHandler( this.frmStockCheck_Load );
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler( this.frmStockCheck_FormClosing );
			( ( System.ComponentModel.ISupportInitialize )( this.lueStorageList.Properties ) ).EndInit();
			( ( System.ComponentModel.ISupportInitialize )( this.bsStorageList ) ).EndInit();
			( ( System.ComponentModel.ISupportInitialize )( this.bsAllHistoryBill ) ).EndInit();
			this.dsLeftSide.ResumeLayout( false );
			( ( System.ComponentModel.ISupportInitialize )( this.barLeft ) ).EndInit();
			this.barLeft.ResumeLayout( false );
			this.panDockContainer.ResumeLayout( false );
			( ( System.ComponentModel.ISupportInitialize )( this.gcCardHistory ) ).EndInit();
			( ( System.ComponentModel.ISupportInitialize )( this.bpHistory ) ).EndInit();
			( ( System.ComponentModel.ISupportInitialize )( this.memEdit ) ).EndInit();
			( ( System.ComponentModel.ISupportInitialize )( this.btOperation ) ).EndInit();
			this.groupPanel3.ResumeLayout( false );
			this.panFooter.ResumeLayout( false );
			this.panFooter.PerformLayout();
			this.panDetail.ResumeLayout( false );
			( ( System.ComponentModel.ISupportInitialize )( this.grdDetail ) ).EndInit();
			( ( System.ComponentModel.ISupportInitialize )( this.bsDetail ) ).EndInit();
			( ( System.ComponentModel.ISupportInitialize )( this.gvDetail ) ).EndInit();
			( ( System.ComponentModel.ISupportInitialize )( this.delButton ) ).EndInit();
			( ( System.ComponentModel.ISupportInitialize )( this.panTopQuery ) ).EndInit();
			this.panTopQuery.ResumeLayout( false );
			( ( System.ComponentModel.ISupportInitialize )( this.dtTime4.Properties.VistaTimeProperties ) ).EndInit();
			( ( System.ComponentModel.ISupportInitialize )( this.dtTime4.Properties ) ).EndInit();
			( ( System.ComponentModel.ISupportInitialize )( this.txtQueryResult.Properties ) ).EndInit();
			( ( System.ComponentModel.ISupportInitialize )( this.dtTime3.Properties.VistaTimeProperties ) ).EndInit();
			( ( System.ComponentModel.ISupportInitialize )( this.dtTime3.Properties ) ).EndInit();
			this.panBillContent.ResumeLayout( false );
			this.panBillContent.PerformLayout();
			( ( System.ComponentModel.ISupportInitialize )( this.dtTime2.Properties.VistaTimeProperties ) ).EndInit();
			( ( System.ComponentModel.ISupportInitialize )( this.dtTime2.Properties ) ).EndInit();
			( ( System.ComponentModel.ISupportInitialize )( this.dtTime1.Properties.VistaTimeProperties ) ).EndInit();
			( ( System.ComponentModel.ISupportInitialize )( this.dtTime1.Properties ) ).EndInit();
			this.groupPanel1.ResumeLayout( false );
			this.toolBar.ResumeLayout( false );
			this.toolBar.PerformLayout();
			this.gmisPanel1.ResumeLayout( false );
			this.ResumeLayout( false );
			this.PerformLayout();

		}

		#endregion
	}
}
