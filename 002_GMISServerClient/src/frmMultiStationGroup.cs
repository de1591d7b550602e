/*
 * Loads share groups and their repair stations from the server and shows them in one grid. Each
 * group is a master row, and its stations appear as cards beneath it. RefreshData rebuilds the
 * shared ds field on Load and again after a station is added. The toolbar and in-row buttons open
 * frmShareGroupInfo or frmRepairStationInfo on a row of ds and send the edited values through
 * GLOBAL.s_clsServerObject.ShareGroup. A returned ID of 0 is treated as failure. Group ID 0 is a
 * client-side placeholder for stations in no group, and the modify and delete handlers refuse to
 * change it.
 */
using System;
using System.Data;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace GMISServer_Client
{
	public class frmMultiStationGroup : DevExpress.XtraEditors.XtraForm
	{
		/// <summary>
		/// Holds tables named "SHARE_GROUP" and "REPAIR_STATIONS" once RefreshData has run. Every
		/// handler looks tables up by these names, so none of them works before the form has
		/// loaded.
		/// </summary>
		DataSet ds;
		private DevExpress.XtraEditors.GroupControl grpGroupList;
		private DevExpress.XtraGrid.GridControl gcGroups;
		private DevExpress.XtraGrid.Views.Grid.GridView gvGroup;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumn8;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumn9;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumn10;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumn11;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumn12;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumn13;
		private DevExpress.XtraGrid.Views.Card.CardView cvRepairStation;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumn14;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumn15;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumn16;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumn17;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumn18;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumn19;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumn20;
		private DevExpress.XtraGrid.Columns.GridColumn gcOperation;
		/// <summary>
		/// Carries the two per-group buttons. Their tags "0" and "1" are what
		/// btCommandList_ButtonClick switches on, so changing a tag changes which action runs.
		/// </summary>
		private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit btCommandList;
		private System.Windows.Forms.ToolStrip toolStrip2;
		private System.Windows.Forms.ToolStripButton cmdAddNewGroup;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
		private System.Windows.Forms.ToolStripButton cmdDeleteGroup;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
		private System.Windows.Forms.ToolStripButton cmdModifyGroup;
		private System.Windows.Forms.ToolStripButton cmdClose;
		private System.Windows.Forms.BindingSource bsGroupList;
		private DevExpress.XtraGrid.Columns.GridColumn gcOp;
		/// <summary>
		/// Gives each station card a button whose click opens that station for editing.
		/// </summary>
		private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit btCommandShowRepairStationInfo;
		/// <summary> 
		/// 必需的设计器变量。
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		public frmMultiStationGroup()
		{
			//
			// Windows 窗体设计器支持所必需的
			//
			InitializeComponent();
		}


		private void frmMultiStationGroup_Load(object sender, System.EventArgs e)
		{
			RefreshData();
		}

		/// <summary>
		/// Replaces ds with a fresh query result and rebinds the grid to it, so any unsaved local
		/// row changes are dropped.
		/// </summary>
		private void RefreshData()
		{
			// The second result set lists each station once per group link, plus every station
			// with no link under SHARE_GROUP_ID 0. For example, a station with no relationship row
			// comes back with SHARE_GROUP_ID 0, and a station linked to two groups comes back
			// twice.
			ds = GLOBAL.s_clsServerObject.ExecuteQuery(GLOBAL.s_blIsTestDb,
				"SELECT * FROM SHARE_GROUP; \r\n                  SELECT A.SHARE_GROUP_ID,C.* FROM SHARE_GROUP A \r\n                    INNER JOIN SHARE_GROUP_WITH_REPAIR_STATION_RELATIONSHIP B \r\n                        ON A.SHARE_GROUP_ID = B.SHARE_GROUP_ID\r\n                    INNER JOIN REPAIR_STATIONS C\r\n                        ON B.REPAIR_STATION_ID = C.REPAIR_STATION_ID\r\n                    UNION ALL\r\n                    SELECT CAST(0 AS BIGINT) AS SHARE_GROUP_ID,* \r\n                    FROM REPAIR_STATIONS\r\n                    WHERE REPAIR_STATION_ID NOT IN (\r\n                        SELECT REPAIR_STATION_ID \r\n                        FROM SHARE_GROUP_WITH_REPAIR_STATION_RELATIONSHIP\r\n                    );");

			// The values are positional and must follow the SHARE_GROUP column order. This row
			// must exist before the relation is added below, because the relation's constraint
			// rejects station rows whose SHARE_GROUP_ID 0 has no parent row.
			ds.Tables[0].Rows.Add(new object[]{
												  0,				//SHARE_GROUP_ID, 
												  "未分组",			//SHARE_GROUP_NAME, 
												  "",				//SHARE_GROUP_COMPANY_ID, 
												  false,			//SHARE_COMPANY_INFO, 
												  false,			//SHARE_CHECK_ACCOUNT, 
												  false,			//SHARE_VEHICLE_INFO, 
												  false,			//SHARE_MEMBER, 
												  "这个特殊分组为所有未分组的站点组成!",				//SHARE_GROUP_REMARK
												  false				//REPAIR_STATION_UPLOAD_LICENSEID
											  });

			ds.Relations.Clear();
			// The relation name must equal gridLevelNode1.RelationName in InitializeComponent, or
			// the station cards will not show under a group.
			ds.Relations.Add(
				new DataRelation(
				"共享分组成员",
				ds.Tables[0].Columns["SHARE_GROUP_ID"],
				ds.Tables[1].Columns["SHARE_GROUP_ID"]
				)
				);
			ds.Tables[0].TableName = "SHARE_GROUP";
			// With these defaults a row from NewRow starts false instead of DBNull. Without them,
			// Convert.ToBoolean in cmdAddNewGroup_Click would throw if the dialog left a flag
			// unset.
			ds.Tables[0].Columns["SHARE_COMPANY_INFO"].DefaultValue = false;
			ds.Tables[0].Columns["SHARE_VEHICLE_INFO"].DefaultValue = false;
			ds.Tables[0].Columns["SHARE_CHECK_ACCOUNT"].DefaultValue = false;
			ds.Tables[0].Columns["SHARE_MEMBER"].DefaultValue = false;
			ds.Tables[1].TableName = "REPAIR_STATIONS";
			// New stations made with NewRow start enabled unless the dialog changes this value.
			ds.Tables[1].Columns["REPAIR_STATION_STATUS"].DefaultValue = true;
			bsGroupList.DataSource = ds;
			// Shows the group table as the master level. The station table is reached only through
			// the relation.
			gcGroups.DataMember = "SHARE_GROUP";
		}
		/// <summary> 
		/// 清理所有正在使用的资源。
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				if (components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

		#region Windows 窗体设计器生成的代码
		/// <summary>
		/// 设计器支持所需的方法 - 不要使用代码编辑器
		/// 修改此方法的内容。
		/// </summary>
		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            DevExpress.XtraGrid.GridLevelNode gridLevelNode1 = new DevExpress.XtraGrid.GridLevelNode();
            this.cvRepairStation = new DevExpress.XtraGrid.Views.Card.CardView();
            this.gridColumn14 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn15 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn16 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn17 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn18 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn19 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn20 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcOp = new DevExpress.XtraGrid.Columns.GridColumn();
            this.btCommandShowRepairStationInfo = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.gcGroups = new DevExpress.XtraGrid.GridControl();
            this.bsGroupList = new System.Windows.Forms.BindingSource(this.components);
            this.gvGroup = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn8 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn9 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn10 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn11 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn12 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn13 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcOperation = new DevExpress.XtraGrid.Columns.GridColumn();
            this.btCommandList = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.grpGroupList = new DevExpress.XtraEditors.GroupControl();
            this.toolStrip2 = new System.Windows.Forms.ToolStrip();
            this.cmdAddNewGroup = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.cmdDeleteGroup = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.cmdModifyGroup = new System.Windows.Forms.ToolStripButton();
            this.cmdClose = new System.Windows.Forms.ToolStripButton();
            ((System.ComponentModel.ISupportInitialize)(this.cvRepairStation)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btCommandShowRepairStationInfo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcGroups)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsGroupList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btCommandList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpGroupList)).BeginInit();
            this.grpGroupList.SuspendLayout();
            this.toolStrip2.SuspendLayout();
            this.SuspendLayout();
            // 
            // cvRepairStation
            // 
            this.cvRepairStation.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn14,
            this.gridColumn15,
            this.gridColumn16,
            this.gridColumn17,
            this.gridColumn18,
            this.gridColumn19,
            this.gridColumn20,
            this.gcOp});
            this.cvRepairStation.FocusedCardTopFieldIndex = 0;
            this.cvRepairStation.GridControl = this.gcGroups;
            this.cvRepairStation.Name = "cvRepairStation";
            this.cvRepairStation.OptionsView.ShowQuickCustomizeButton = false;
            this.cvRepairStation.VertScrollVisibility = DevExpress.XtraGrid.Views.Base.ScrollVisibility.Auto;
            this.cvRepairStation.CustomDrawCardCaption += new DevExpress.XtraGrid.Views.Card.CardCaptionCustomDrawEventHandler(this.cvRepairStation_CustomDrawCardCaption);
            // 
            // gridColumn14
            // 
            this.gridColumn14.Caption = "站点编号";
            this.gridColumn14.FieldName = "REPAIR_STATION_NO";
            this.gridColumn14.Name = "gridColumn14";
            this.gridColumn14.OptionsColumn.AllowEdit = false;
            this.gridColumn14.OptionsColumn.ReadOnly = true;
            this.gridColumn14.Visible = true;
            this.gridColumn14.VisibleIndex = 0;
            // 
            // gridColumn15
            // 
            this.gridColumn15.Caption = "站点名称";
            this.gridColumn15.FieldName = "REPAIR_STATION_NAME";
            this.gridColumn15.Name = "gridColumn15";
            this.gridColumn15.OptionsColumn.AllowEdit = false;
            this.gridColumn15.OptionsColumn.ReadOnly = true;
            this.gridColumn15.Visible = true;
            this.gridColumn15.VisibleIndex = 1;
            // 
            // gridColumn16
            // 
            this.gridColumn16.Caption = "站点地址";
            this.gridColumn16.FieldName = "REPAIR_STATION_ADDR";
            this.gridColumn16.Name = "gridColumn16";
            this.gridColumn16.OptionsColumn.AllowEdit = false;
            this.gridColumn16.OptionsColumn.ReadOnly = true;
            this.gridColumn16.Visible = true;
            this.gridColumn16.VisibleIndex = 2;
            // 
            // gridColumn17
            // 
            this.gridColumn17.Caption = "站点开户行";
            this.gridColumn17.FieldName = "REPAIR_STATION_BANK";
            this.gridColumn17.Name = "gridColumn17";
            this.gridColumn17.OptionsColumn.AllowEdit = false;
            this.gridColumn17.OptionsColumn.ReadOnly = true;
            this.gridColumn17.Visible = true;
            this.gridColumn17.VisibleIndex = 3;
            // 
            // gridColumn18
            // 
            this.gridColumn18.Caption = "站点银行帐号";
            this.gridColumn18.FieldName = "REPAIR_STATION_ACCOUNT";
            this.gridColumn18.Name = "gridColumn18";
            this.gridColumn18.OptionsColumn.AllowEdit = false;
            this.gridColumn18.OptionsColumn.ReadOnly = true;
            this.gridColumn18.Visible = true;
            this.gridColumn18.VisibleIndex = 4;
            // 
            // gridColumn19
            // 
            this.gridColumn19.Caption = "传真";
            this.gridColumn19.FieldName = "REPAIR_STATION_FAX";
            this.gridColumn19.Name = "gridColumn19";
            this.gridColumn19.OptionsColumn.AllowEdit = false;
            this.gridColumn19.OptionsColumn.ReadOnly = true;
            this.gridColumn19.Visible = true;
            this.gridColumn19.VisibleIndex = 5;
            // 
            // gridColumn20
            // 
            this.gridColumn20.Caption = "联系电话";
            this.gridColumn20.FieldName = "REPAIR_STATION_RELATION_PHONE";
            this.gridColumn20.Name = "gridColumn20";
            this.gridColumn20.OptionsColumn.AllowEdit = false;
            this.gridColumn20.OptionsColumn.ReadOnly = true;
            this.gridColumn20.Visible = true;
            this.gridColumn20.VisibleIndex = 6;
            // 
            // gcOp
            // 
            this.gcOp.Caption = "操作";
            this.gcOp.ColumnEdit = this.btCommandShowRepairStationInfo;
            this.gcOp.Name = "gcOp";
            this.gcOp.Visible = true;
            this.gcOp.VisibleIndex = 7;
            // 
            // btCommandShowRepairStationInfo
            // 
            this.btCommandShowRepairStationInfo.AutoHeight = false;
            this.btCommandShowRepairStationInfo.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "修改信息", -1, true, true, false, DevExpress.Utils.HorzAlignment.Center, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), "修改当前选定的维修站点信息")});
            this.btCommandShowRepairStationInfo.Name = "btCommandShowRepairStationInfo";
            this.btCommandShowRepairStationInfo.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.btCommandShowRepairStationInfo.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.btCommandShowRepairStationInfo_ButtonClick);
            // 
            // gcGroups
            // 
            this.gcGroups.DataSource = this.bsGroupList;
            this.gcGroups.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcGroups.EmbeddedNavigator.Name = "";
            gridLevelNode1.LevelTemplate = this.cvRepairStation;
            gridLevelNode1.RelationName = "共享分组成员";
            this.gcGroups.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
            gridLevelNode1});
            this.gcGroups.Location = new System.Drawing.Point(2, 21);
            this.gcGroups.MainView = this.gvGroup;
            this.gcGroups.Name = "gcGroups";
            this.gcGroups.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.btCommandList,
            this.btCommandShowRepairStationInfo});
            this.gcGroups.Size = new System.Drawing.Size(800, 553);
            this.gcGroups.TabIndex = 0;
            this.gcGroups.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvGroup,
            this.cvRepairStation});
            // 
            // gvGroup
            // 
            this.gvGroup.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn8,
            this.gridColumn9,
            this.gridColumn10,
            this.gridColumn11,
            this.gridColumn12,
            this.gridColumn13,
            this.gcOperation});
            this.gvGroup.GridControl = this.gcGroups;
            this.gvGroup.Name = "gvGroup";
            this.gvGroup.OptionsView.ShowGroupPanel = false;
            this.gvGroup.DoubleClick += new System.EventHandler(this.gvGroup_DoubleClick);
            // 
            // gridColumn8
            // 
            this.gridColumn8.Caption = "分组名称";
            this.gridColumn8.FieldName = "SHARE_GROUP_NAME";
            this.gridColumn8.Name = "gridColumn8";
            this.gridColumn8.OptionsColumn.AllowEdit = false;
            this.gridColumn8.OptionsColumn.ReadOnly = true;
            this.gridColumn8.Visible = true;
            this.gridColumn8.VisibleIndex = 0;
            this.gridColumn8.Width = 94;
            // 
            // gridColumn9
            // 
            this.gridColumn9.Caption = "共享往来单位信息";
            this.gridColumn9.FieldName = "SHARE_COMPANY_INFO";
            this.gridColumn9.Name = "gridColumn9";
            this.gridColumn9.OptionsColumn.AllowEdit = false;
            this.gridColumn9.OptionsColumn.ReadOnly = true;
            this.gridColumn9.Visible = true;
            this.gridColumn9.VisibleIndex = 1;
            this.gridColumn9.Width = 107;
            // 
            // gridColumn10
            // 
            this.gridColumn10.Caption = "共享客户车辆信息";
            this.gridColumn10.FieldName = "SHARE_VEHICLE_INFO";
            this.gridColumn10.Name = "gridColumn10";
            this.gridColumn10.OptionsColumn.AllowEdit = false;
            this.gridColumn10.OptionsColumn.ReadOnly = true;
            this.gridColumn10.Visible = true;
            this.gridColumn10.VisibleIndex = 2;
            this.gridColumn10.Width = 109;
            // 
            // gridColumn11
            // 
            this.gridColumn11.Caption = "共享单位往来帐";
            this.gridColumn11.FieldName = "SHARE_CHECK_ACCOUNT";
            this.gridColumn11.Name = "gridColumn11";
            this.gridColumn11.OptionsColumn.AllowEdit = false;
            this.gridColumn11.OptionsColumn.ReadOnly = true;
            this.gridColumn11.Visible = true;
            this.gridColumn11.VisibleIndex = 3;
            this.gridColumn11.Width = 101;
            // 
            // gridColumn12
            // 
            this.gridColumn12.Caption = "共享会员信息";
            this.gridColumn12.FieldName = "SHARE_MEMBER";
            this.gridColumn12.Name = "gridColumn12";
            this.gridColumn12.OptionsColumn.AllowEdit = false;
            this.gridColumn12.OptionsColumn.ReadOnly = true;
            this.gridColumn12.Visible = true;
            this.gridColumn12.VisibleIndex = 4;
            this.gridColumn12.Width = 82;
            // 
            // gridColumn13
            // 
            this.gridColumn13.Caption = "备注";
            this.gridColumn13.FieldName = "SHARE_GROUP_REMARK";
            this.gridColumn13.Name = "gridColumn13";
            this.gridColumn13.OptionsColumn.AllowEdit = false;
            this.gridColumn13.OptionsColumn.ReadOnly = true;
            this.gridColumn13.Visible = true;
            this.gridColumn13.VisibleIndex = 5;
            this.gridColumn13.Width = 127;
            // 
            // gcOperation
            // 
            this.gcOperation.Caption = "操作";
            this.gcOperation.ColumnEdit = this.btCommandList;
            this.gcOperation.Name = "gcOperation";
            this.gcOperation.OptionsColumn.AllowSize = false;
            this.gcOperation.OptionsColumn.FixedWidth = true;
            this.gcOperation.Visible = true;
            this.gcOperation.VisibleIndex = 6;
            this.gcOperation.Width = 159;
            // 
            // btCommandList
            // 
            this.btCommandList.AutoHeight = false;
            this.btCommandList.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "增加站点", -1, true, true, false, DevExpress.Utils.HorzAlignment.Center, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), "增加新的维修站点到此共享分组里面", "0"),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "修改分组信息", -1, true, true, false, DevExpress.Utils.HorzAlignment.Center, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), "修改当前的共享分组信息", "1")});
            this.btCommandList.Name = "btCommandList";
            this.btCommandList.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.btCommandList.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.btCommandList_ButtonClick);
            // 
            // grpGroupList
            // 
            this.grpGroupList.Controls.Add(this.gcGroups);
            this.grpGroupList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grpGroupList.Location = new System.Drawing.Point(0, 25);
            this.grpGroupList.Name = "grpGroupList";
            this.grpGroupList.Size = new System.Drawing.Size(804, 576);
            this.grpGroupList.TabIndex = 2;
            this.grpGroupList.Text = "维修站点分组列表";
            // 
            // toolStrip2
            // 
            this.toolStrip2.BackColor = System.Drawing.Color.Transparent;
            this.toolStrip2.CanOverflow = false;
            this.toolStrip2.ImageScalingSize = new System.Drawing.Size(32, 32);
            this.toolStrip2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.cmdAddNewGroup,
            this.toolStripSeparator1,
            this.cmdDeleteGroup,
            this.toolStripSeparator5,
            this.cmdModifyGroup,
            this.cmdClose});
            this.toolStrip2.Location = new System.Drawing.Point(0, 0);
            this.toolStrip2.Name = "toolStrip2";
            this.toolStrip2.Size = new System.Drawing.Size(804, 25);
            this.toolStrip2.TabIndex = 42;
            this.toolStrip2.Text = "修改";
            // 
            // cmdAddNewGroup
            // 
            this.cmdAddNewGroup.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.cmdAddNewGroup.Name = "cmdAddNewGroup";
            this.cmdAddNewGroup.Size = new System.Drawing.Size(69, 22);
            this.cmdAddNewGroup.Text = "增加新分组";
            this.cmdAddNewGroup.Click += new System.EventHandler(this.cmdAddNewGroup_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
            // 
            // cmdDeleteGroup
            // 
            this.cmdDeleteGroup.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.cmdDeleteGroup.Name = "cmdDeleteGroup";
            this.cmdDeleteGroup.Size = new System.Drawing.Size(57, 22);
            this.cmdDeleteGroup.Text = "删除分组";
            this.cmdDeleteGroup.Click += new System.EventHandler(this.cmdDeleteGroup_Click);
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            this.toolStripSeparator5.Size = new System.Drawing.Size(6, 25);
            // 
            // cmdModifyGroup
            // 
            this.cmdModifyGroup.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.cmdModifyGroup.Name = "cmdModifyGroup";
            this.cmdModifyGroup.Size = new System.Drawing.Size(57, 22);
            this.cmdModifyGroup.Text = "修改分组";
            this.cmdModifyGroup.Click += new System.EventHandler(this.cmdModifyGroup_Click);
            // 
            // cmdClose
            // 
            this.cmdClose.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.cmdClose.Name = "cmdClose";
            this.cmdClose.Size = new System.Drawing.Size(33, 22);
            this.cmdClose.Text = "关闭";
            this.cmdClose.Click += new System.EventHandler(this.toolStripButton2_Click);
            // 
            // frmMultiStationGroup
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(804, 601);
            this.Controls.Add(this.grpGroupList);
            this.Controls.Add(this.toolStrip2);
            this.LookAndFeel.SkinName = "Blue";
            this.LookAndFeel.UseDefaultLookAndFeel = false;
            this.Name = "frmMultiStationGroup";
            this.Text = "维修站点维护";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.frmMultiStationGroup_Load);
            ((System.ComponentModel.ISupportInitialize)(this.cvRepairStation)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btCommandShowRepairStationInfo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcGroups)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsGroupList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvGroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btCommandList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpGroupList)).EndInit();
            this.grpGroupList.ResumeLayout(false);
            this.toolStrip2.ResumeLayout(false);
            this.toolStrip2.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

		}
		#endregion

		/// <summary>
		/// Appends a disabled or enabled marker to the station name. A status of DBNull does not
		/// equal false, so it shows as enabled. Any exception is swallowed and the default caption
		/// is kept.
		/// </summary>
		private void cvRepairStation_CustomDrawCardCaption(object sender, DevExpress.XtraGrid.Views.Card.CardCaptionCustomDrawEventArgs e)
		{
			try
			{
				System.Data.DataRow dr = ((DevExpress.XtraGrid.Views.Card.ViewInfo.CardInfo)e.CardInfo).ViewInfo.VisibleRows[e.RowHandle].RowKey as System.Data.DataRow;
				if (dr != null)
				{
					if (dr["REPAIR_STATION_STATUS"].Equals(false))
					{
						e.CardCaption = dr["REPAIR_STATION_NAME"].ToString() + "(禁用)";
					}
					else
					{
						e.CardCaption = dr["REPAIR_STATION_NAME"].ToString() + "(启用)";
					}
				}
				else
				{
					// With no DataRow, the caption falls back to the display text of the card's
					// second field.
					e.CardCaption = ((DevExpress.XtraEditors.ViewInfo.BaseControlViewInfo)((DevExpress.XtraGrid.Views.Card.ViewInfo.CardInfo)e.CardInfo).Fields[1].EditViewInfo).DisplayText;
				}

			}
			catch
			{
			}


		}

		/// <summary>
		/// Toggles the focused group's station cards on double-click.
		/// </summary>
		private void gvGroup_DoubleClick(object sender, System.EventArgs e)
		{
			if (gvGroup.GetMasterRowExpanded(gvGroup.FocusedRowHandle))
			{
				gvGroup.CollapseMasterRow(gvGroup.FocusedRowHandle);
				return;
			}
			gvGroup.ExpandMasterRow(gvGroup.FocusedRowHandle);
		}

		private void toolStripButton2_Click(object sender, System.EventArgs e)
		{
			this.Close();
		}

		/// <summary>
		/// The new row stays detached while the dialog edits it, so cancelling or a failed save
		/// leaves the table unchanged. An ID of 0 asks the server to create a group.
		/// </summary>
		private void cmdAddNewGroup_Click(object sender, System.EventArgs e)
		{
			frmShareGroupInfo fsgi = new frmShareGroupInfo();
			DataRow EditDr = ds.Tables["SHARE_GROUP"].NewRow();
			fsgi.EditData = EditDr;
			fsgi.ShowDialog(this);
			if (fsgi.DialogResult == DialogResult.OK)
			{
				EditDr["SHARE_GROUP_ID"] = GLOBAL.s_clsServerObject.ShareGroup.AddOrUpdateShareGroupInfo(
					GLOBAL.s_blIsTestDb,
					0,
					EditDr["SHARE_GROUP_NAME"].ToString(),
					Convert.ToBoolean(EditDr["SHARE_COMPANY_INFO"]),
					Convert.ToBoolean(EditDr["SHARE_CHECK_ACCOUNT"]),
					Convert.ToBoolean(EditDr["SHARE_VEHICLE_INFO"]),
					Convert.ToBoolean(EditDr["SHARE_MEMBER"]),
					EditDr["SHARE_GROUP_REMARK"].ToString());
				// Compares with a boxed long, so it matches only when the column holds Int64
				// values.
				if (EditDr["SHARE_GROUP_ID"].Equals((long)0))
				{
					MessageBox.Show("添加新的共享分组失败!", "错误!!", MessageBoxButtons.OK, MessageBoxIcon.Error);
					return;
				}
				ds.Tables["SHARE_GROUP"].Rows.Add(EditDr);
				// Marks the row unchanged so it matches what the server already stores.
				EditDr.AcceptChanges();
			}
		}

		/// <summary>
		/// The dialog edits the live grid row. If the server returns 0, RejectChanges restores both
		/// the edited fields and the overwritten ID.
		/// </summary>
		private void cmdModifyGroup_Click(object sender, System.EventArgs e)
		{
			DataRow dr = gvGroup.GetDataRow(gvGroup.FocusedRowHandle);
			if (dr == null)
			{
				return;
			}
			if (dr["SHARE_GROUP_ID"].Equals((long)0))
			{
				MessageBox.Show("这个特殊共享分组不能修改,请重新选择一个共享分组再修改!", "错误!!", MessageBoxButtons.OK, MessageBoxIcon.Error);
				return;
			}
			frmShareGroupInfo fsgi = new frmShareGroupInfo();
			fsgi.EditData = dr;
			fsgi.ShowDialog(this);
			if (fsgi.DialogResult == DialogResult.OK)
			{
				dr["SHARE_GROUP_ID"] = GLOBAL.s_clsServerObject.ShareGroup.AddOrUpdateShareGroupInfo(
					GLOBAL.s_blIsTestDb,
					Convert.ToInt64(dr["SHARE_GROUP_ID"]),
					dr["SHARE_GROUP_NAME"].ToString(),
					Convert.ToBoolean(dr["SHARE_COMPANY_INFO"]),
					Convert.ToBoolean(dr["SHARE_CHECK_ACCOUNT"]),
					Convert.ToBoolean(dr["SHARE_VEHICLE_INFO"]),
					Convert.ToBoolean(dr["SHARE_MEMBER"]),
					dr["SHARE_GROUP_REMARK"].ToString());
				if (dr["SHARE_GROUP_ID"].Equals((long)0))
				{
					dr.RejectChanges();
					MessageBox.Show("修改共享分组失败!", "错误!!", MessageBoxButtons.OK, MessageBoxIcon.Error);
					return;
				}
				dr.AcceptChanges();
			}
		}

		private void cmdDeleteGroup_Click(object sender, System.EventArgs e)
		{
			DataRow dr = gvGroup.GetDataRow(gvGroup.FocusedRowHandle);
			if (dr == null)
			{
				return;
			}
			// Blocks the placeholder group, which does not exist on the server.
			if (dr["SHARE_GROUP_ID"].Equals((long)0))
			{
				MessageBox.Show("这个特殊共享分组不能修改,请重新选择一个共享分组再修改!", "错误!!", MessageBoxButtons.OK, MessageBoxIcon.Error);
				return;
			}
			if (MessageBox.Show("你真的要删除选定的共享分组吗?",
				"删除确认!",
				MessageBoxButtons.YesNo,
				MessageBoxIcon.Question) == DialogResult.Yes)
			{
				if (GLOBAL.s_clsServerObject.ShareGroup.DeleteShareGroup(
					GLOBAL.s_blIsTestDb,
					Convert.ToInt64(dr["SHARE_GROUP_ID"])))
				{
					// Delete followed by AcceptChanges removes the row from the table. The
					// relation's default cascade rule also removes its station rows from ds.
					dr.Delete();
					dr.AcceptChanges();
				}
				else
				{
					MessageBox.Show("删除共享分组失败!\r\n请确认该共享分组下无任何维修站点存在!", "错误!!", MessageBoxButtons.OK, MessageBoxIcon.Error);
				}
			}
		}

		/// <summary>
		/// Tag "0" adds a station to the focused group, including the placeholder group with ID 0.
		/// Tag "1" reuses the modify handler, which reads the same focused row.
		/// </summary>
		private void btCommandList_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
		{
			if (e.Button.Tag.ToString() == "0")
			{
				DataRow dr = gvGroup.GetDataRow(gvGroup.FocusedRowHandle);
				if (dr == null)
				{
					return;
				}
				frmRepairStationInfo fri = new frmRepairStationInfo();
				DataRow EditDr = ds.Tables["REPAIR_STATIONS"].NewRow();
				fri.EditData = EditDr;
				// ID 0 makes AddOrUpdateRepairStationInfo create the station rather than update
				// one.
				EditDr["REPAIR_STATION_ID"] = 0;
				// Starts with empty admin details for the dialog to fill in. InitRepairStationData
				// reads them back from fri.UserInfo.
				fri.UserInfo = new GMISServer_ClassLib.clsShareGroup.AdminInfo();
				fri.ShowDialog(this);
				if (fri.DialogResult == DialogResult.OK)
				{
					EditDr["REPAIR_STATION_ID"] = GLOBAL.s_clsServerObject.ShareGroup.AddOrUpdateRepairStationInfo(
						GLOBAL.s_blIsTestDb,
						Convert.ToInt64(dr["SHARE_GROUP_ID"]),
						Convert.ToInt64(EditDr["REPAIR_STATION_ID"]),
						EditDr["REPAIR_STATION_NO"],
						EditDr["REPAIR_STATION_NAME"],
						EditDr["REPAIR_STATION_ADDR"],
						EditDr["REPAIR_STATION_BANK"],
						EditDr["REPAIR_STATION_ACCOUNT"],
						EditDr["REPAIR_STATION_POSTCODE"],
						EditDr["REPAIR_STATION_FAX"],
						EditDr["REPAIR_STATION_RELATION_PHONE"],
						EditDr["REPAIR_STATION_REPAIR_HOT_LINE"],
						EditDr["REPAIR_STATION_STOCK_PHONE"],
						EditDr["REPAIR_STATION_FINANCE_PHONE"],
						EditDr["REPAIR_STATION_EMAIL"],
						EditDr["REPAIR_STATION_STATUS"]
						);
					if (EditDr["REPAIR_STATION_ID"].Equals((long)0))
					{
						MessageBox.Show("添加新的维修站点失败!", "错误!!", MessageBoxButtons.OK, MessageBoxIcon.Error);
						return;
					}
					// The new station gets its initial data set up with the admin credentials
					// entered in the dialog. The grid reloads either way, and a failed init is
					// reported so the station is not left uninitialised unnoticed.
					if (!GLOBAL.s_clsServerObject.ShareGroup.InitRepairStationData(
						GLOBAL.s_blIsTestDb,
						Convert.ToInt64(EditDr["REPAIR_STATION_ID"]),
						fri.UserInfo.AdminName, fri.UserInfo.AdminPassword))
					{
						MessageBox.Show("初始化新维修站点数据失败!", "错误!!", MessageBoxButtons.OK, MessageBoxIcon.Error);
					}
					RefreshData();
				}

			}
			else if (e.Button.Tag.ToString() == "1")
			{
				cmdModifyGroup_Click(cmdModifyGroup, EventArgs.Empty);
			}
		}

		/// <summary>
		/// Acts only when a station card view has focus, so a click while a group row is focused
		/// does nothing.
		/// </summary>
		private void btCommandShowRepairStationInfo_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
		{
			DevExpress.XtraGrid.Views.Card.CardView cv = null;
			if (gcGroups.FocusedView is DevExpress.XtraGrid.Views.Card.CardView)
			{
				cv = gcGroups.FocusedView as DevExpress.XtraGrid.Views.Card.CardView;
			}
			else
			{
				return;
			}
			DataRow dr = cv.GetDataRow(cv.FocusedRowHandle);
			if (dr == null)
			{
				return;
			}
			if (dr["REPAIR_STATION_ID"].Equals((long)0))
			{
				return;
			}
			frmRepairStationInfo fri = new frmRepairStationInfo();
			fri.EditData = dr;
			// Loads the station's current admin details from the server so the dialog can show
			// them.
			fri.UserInfo = GLOBAL.s_clsServerObject.ShareGroup.GetAdminInfo(GLOBAL.s_blIsTestDb, Convert.ToInt64(dr["REPAIR_STATION_ID"]));
			fri.ShowDialog(this);
			if (fri.DialogResult == DialogResult.OK)
			{
				// Unlike the add path, this call sends 0 as the group argument together with the
				// station's existing ID.
				dr["REPAIR_STATION_ID"] = GLOBAL.s_clsServerObject.ShareGroup.AddOrUpdateRepairStationInfo(
					GLOBAL.s_blIsTestDb, 0,
					Convert.ToInt64(dr["REPAIR_STATION_ID"]),
					dr["REPAIR_STATION_NO"],
					dr["REPAIR_STATION_NAME"],
					dr["REPAIR_STATION_ADDR"],
					dr["REPAIR_STATION_BANK"],
					dr["REPAIR_STATION_ACCOUNT"],
					dr["REPAIR_STATION_POSTCODE"],
					dr["REPAIR_STATION_FAX"],
					dr["REPAIR_STATION_RELATION_PHONE"],
					dr["REPAIR_STATION_REPAIR_HOT_LINE"],
					dr["REPAIR_STATION_STOCK_PHONE"],
					dr["REPAIR_STATION_FINANCE_PHONE"],
					dr["REPAIR_STATION_EMAIL"],
					dr["REPAIR_STATION_STATUS"]
					);
				if (dr["REPAIR_STATION_ID"].Equals((long)0))
				{
					// Restores the edited fields and the ID that the failed call overwrote.
					dr.RejectChanges();
					MessageBox.Show("修改维修站点信息失败!", "错误!!", MessageBoxButtons.OK, MessageBoxIcon.Error);
					return;
				}
				dr.AcceptChanges();
			}


		}


	}
}
