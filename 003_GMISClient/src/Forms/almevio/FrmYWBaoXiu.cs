/*
 * Records a new repair order for one of the station's vehicles and lists the orders still in
 * repair. On load, the plate list, the repair type and property lists, the work categories and the
 * common repair items are read, and the in-repair orders are shown. FindVehicle turns the plate
 * text into m_VehicleId, m_OwnerCompanyId and m_LinkmanId. Saving and the new/edit buttons depend
 * on those values. Saving writes the order, its items and any newly typed item names in one
 * transaction, then clears the form for the next order. Item names typed during entry stay as
 * Added rows in m_dtStandardRepairItems until a save stores them.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraEditors.Repository;
using GMIS_Client.Classes.BL.almevio;

namespace GMIS_Client.Forms.almevio
{
    /// <summary>
    /// 车辆报修 (业务报修): 登记一辆车的报修, 即维修单 (REPAIR_BARGAIN, 状态 0 = 在修) 及其报修项目 (REPORT_REPAIR_ITEM);
    /// 配件领用 (frmAccessoryUse) 与维修结算 (frmWxjs) 随后在它们的维修单列表中找到这张单。
    /// 车辆按车牌号从本站车辆中选择, 没有的车辆、单位、联系人可在此新增, 所选车辆及其单位、联系人可在此修改 (VEHICLE_Add, Unit_Add, LINKMAN_Add)。
    /// 下方列出在修的维修单及其项目, 可调整完工时间 (frmRepairRCTime, frmRepairItemRCTime) 和导出。
    /// 救援报修 (frmRescueReady) 打开本窗口时给出 _RescueGuid 和 _VehicleNumberPlate。
    /// </summary>
    public class FrmYWBaoXiu : DevComponents.DotNetBar.Office2007Form
    {
        private Panel panIntake;
        private Label lblPlate, lblOwner, lblRepairType, lblProperty, lblRepairTime, lblOverTime, lblMiles, lblPhone, lblRemark, lblItems;
        private ComboBox cbPlate;
        private Label lblVehicleInfo;
        private Button btnNewVehicle, btnNewUnit, btnNewLinkman, btnEditVehicle, btnEditUnit, btnEditLinkman;
        private ComboBox cbRepairType, cbProperty;
        private DateTimePicker dtRepairTime, dtOverTime;
        private NumericUpDown nudMiles;
        private TextBox txtPhone, txtRemark;
        private GridControl gcRepairItems;
        private GridView gvRepairItems;
        private RepositoryItemLookUpEdit lueWorkCategory;
        private RepositoryItemGridLookUpEdit lueRepairItemName;
        private GridView gvRepairItemNames;
        private Button btnSave, btnClear;
        private Panel panOrders;
        private Label lblOrders;
        private Button btnOrderTime, btnItemTime, btnExport, btnRefresh;
        private GridControl gcOrders;
        private GridView gvOrders;
        private GridControl gcItems;
        private GridView gvItems;

        /// <summary>
        /// The station's vehicles with their plate, ids, model, company and linkman columns. It is
        /// reloaded after every vehicle, unit or linkman dialog, and FindVehicle searches it.
        /// </summary>
        private DataTable m_dtVehicles;
        /// <summary>
        /// Rows of the entry grid. ClearIntake replaces it with a fresh table, so all of its rows
        /// start in the Added state.
        /// </summary>
        private DataTable m_dtItems;
        /// <summary>
        /// Common repair items of the station. Rows with REPAIR_ITEM_ID 0 in the Added state are
        /// names typed in the entry grid that are not stored yet.
        /// </summary>
        private DataTable m_dtStandardRepairItems;
        /// <summary>
        /// Tables[0] holds the in-repair orders and Tables[1] holds the items of all of them.
        /// ShowItemsOfFocusedOrder filters Tables[1] by REPAIR_ID.
        /// </summary>
        private DataSet m_dsInRepair;
        /// <summary>
        /// 0 means the plate matched no vehicle, and btnSave_Click then refuses to save. The
        /// company and linkman ids are 0 when the vehicle row has DBNull for them.
        /// </summary>
        private long m_VehicleId;
        private long m_OwnerCompanyId;
        private long m_LinkmanId;
        /// <summary>
        /// Written with the order and reset to "" after a successful save, so only the first order
        /// saved links to the rescue.
        /// </summary>
        private string m_RescueGuid = "";

        /// <summary>救援单的 GUID: 由救援报修转来的维修单记下它。</summary>
        public string _RescueGuid
        {
            get { return m_RescueGuid; }
            set { m_RescueGuid = value ?? ""; }
        }

        /// <summary>车牌号: 设置后即选中该车辆。</summary>
        public string _VehicleNumberPlate
        {
            get { return cbPlate.Text; }
            // If this is set before Load, m_dtVehicles is still null and FindVehicle only clears.
            // FrmYWBaoXiu_Load keeps the text and matches it once the vehicles are loaded.
            set { cbPlate.Text = value ?? ""; FindVehicle(); }
        }

        public FrmYWBaoXiu()
        {
            InitializeComponent();
        }

        #region 界面
        /// <summary>
        /// Controls are added Fill first and the top panels last, because docking runs in reverse
        /// order of adding. So panIntake sits at the top, panOrders below it, gcItems at the bottom
        /// and gcOrders fills the rest. Grid column order matters: column 0 of gvRepairItems is the
        /// item name and column 1 is the work category.
        /// </summary>
        private void InitializeComponent()
        {
            this.panIntake = new Panel();
            this.lblPlate = new Label(); this.lblOwner = new Label(); this.lblRepairType = new Label(); this.lblProperty = new Label();
            this.lblRepairTime = new Label(); this.lblOverTime = new Label(); this.lblMiles = new Label(); this.lblPhone = new Label();
            this.lblRemark = new Label(); this.lblItems = new Label(); this.lblVehicleInfo = new Label();
            this.cbPlate = new ComboBox();
            this.btnNewVehicle = new Button(); this.btnNewUnit = new Button(); this.btnNewLinkman = new Button();
            this.btnEditVehicle = new Button(); this.btnEditUnit = new Button(); this.btnEditLinkman = new Button();
            this.cbRepairType = new ComboBox(); this.cbProperty = new ComboBox();
            this.dtRepairTime = new DateTimePicker(); this.dtOverTime = new DateTimePicker();
            this.nudMiles = new NumericUpDown();
            this.txtPhone = new TextBox(); this.txtRemark = new TextBox();
            this.gcRepairItems = new GridControl(); this.gvRepairItems = new GridView();
            this.lueWorkCategory = new RepositoryItemLookUpEdit();
            this.lueRepairItemName = new RepositoryItemGridLookUpEdit(); this.gvRepairItemNames = new GridView();
            this.btnSave = new Button(); this.btnClear = new Button();
            this.panOrders = new Panel();
            this.lblOrders = new Label();
            this.btnOrderTime = new Button(); this.btnItemTime = new Button(); this.btnExport = new Button(); this.btnRefresh = new Button();
            this.gcOrders = new GridControl(); this.gvOrders = new GridView();
            this.gcItems = new GridControl(); this.gvItems = new GridView();
            this.SuspendLayout();

            // 报修登记
            this.panIntake.Dock = DockStyle.Top;
            this.panIntake.Height = 330;
            Place(this.lblPlate, "车牌号", 10, 12, 60);
            this.cbPlate.Name = "cbPlate";
            this.cbPlate.SetBounds(75, 10, 150, 21);
            this.cbPlate.SelectedIndexChanged += new EventHandler(this.cbPlate_SelectedIndexChanged);
            this.cbPlate.Leave += new EventHandler(this.cbPlate_Leave);
            this.btnNewVehicle.Text = "新车辆"; this.btnNewVehicle.Name = "btnNewVehicle"; this.btnNewVehicle.SetBounds(235, 9, 70, 23);
            this.btnNewVehicle.Click += new EventHandler(this.btnNewVehicle_Click);
            this.btnNewUnit.Text = "新单位"; this.btnNewUnit.Name = "btnNewUnit"; this.btnNewUnit.SetBounds(310, 9, 70, 23);
            this.btnNewUnit.Click += new EventHandler(this.btnNewUnit_Click);
            this.btnNewLinkman.Text = "新联系人"; this.btnNewLinkman.Name = "btnNewLinkman"; this.btnNewLinkman.SetBounds(385, 9, 75, 23);
            this.btnNewLinkman.Click += new EventHandler(this.btnNewLinkman_Click);
            // 修改所选车辆及其单位、联系人: 与新增用同一窗口, 以修改方式 (Sate "2") 打开
            this.btnEditVehicle.Text = "修改车辆"; this.btnEditVehicle.Name = "btnEditVehicle"; this.btnEditVehicle.SetBounds(470, 9, 70, 23);
            this.btnEditVehicle.Click += new EventHandler(this.btnNewVehicle_Click);
            this.btnEditUnit.Text = "修改单位"; this.btnEditUnit.Name = "btnEditUnit"; this.btnEditUnit.SetBounds(545, 9, 70, 23);
            this.btnEditUnit.Click += new EventHandler(this.btnNewUnit_Click);
            this.btnEditLinkman.Text = "修改联系人"; this.btnEditLinkman.Name = "btnEditLinkman"; this.btnEditLinkman.SetBounds(620, 9, 80, 23);
            this.btnEditLinkman.Click += new EventHandler(this.btnNewLinkman_Click);
            Place(this.lblOwner, "车辆信息", 10, 42, 60);
            this.lblVehicleInfo.Name = "lblVehicleInfo";
            this.lblVehicleInfo.SetBounds(75, 42, 600, 20);
            this.lblVehicleInfo.ForeColor = Color.Maroon;
            Place(this.lblRepairType, "维修类别", 10, 72, 60);
            this.cbRepairType.Name = "cbRepairType"; this.cbRepairType.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbRepairType.SetBounds(75, 70, 150, 21);
            Place(this.lblProperty, "维修性质", 240, 72, 60);
            this.cbProperty.Name = "cbProperty"; this.cbProperty.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbProperty.SetBounds(305, 70, 150, 21);
            Place(this.lblMiles, "里程", 470, 72, 40);
            this.nudMiles.Name = "nudMiles"; this.nudMiles.Maximum = 100000000; this.nudMiles.SetBounds(515, 70, 100, 21);
            Place(this.lblRepairTime, "报修时间", 10, 102, 60);
            this.dtRepairTime.Name = "dtRepairTime"; this.dtRepairTime.Format = DateTimePickerFormat.Custom;
            this.dtRepairTime.CustomFormat = "yyyy-MM-dd HH:mm"; this.dtRepairTime.SetBounds(75, 100, 150, 21);
            Place(this.lblOverTime, "预计完工", 240, 102, 60);
            this.dtOverTime.Name = "dtOverTime"; this.dtOverTime.Format = DateTimePickerFormat.Custom;
            this.dtOverTime.CustomFormat = "yyyy-MM-dd HH:mm"; this.dtOverTime.SetBounds(305, 100, 150, 21);
            Place(this.lblPhone, "联系电话", 470, 102, 60);
            this.txtPhone.Name = "txtPhone"; this.txtPhone.SetBounds(535, 100, 140, 21);
            Place(this.lblRemark, "报修说明", 10, 132, 60);
            this.txtRemark.Name = "txtRemark"; this.txtRemark.SetBounds(75, 130, 600, 21);
            Place(this.lblItems, "报修项目", 10, 160, 60);
            // 报修项目: 如配件领用的明细, 在末行按下方向键添加一行, Delete 键删除当前行。
            this.gcRepairItems.Name = "gcRepairItems";
            this.gcRepairItems.SetBounds(75, 160, 600, 130);
            this.gcRepairItems.MainView = this.gvRepairItems;
            this.gcRepairItems.RepositoryItems.Add(this.lueWorkCategory);
            this.gcRepairItems.RepositoryItems.Add(this.lueRepairItemName);
            this.gcRepairItems.KeyDown += new KeyEventHandler(this.gcRepairItems_KeyDown);
            this.gvRepairItems.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.gvRepairItems_CellValueChanged);
            this.gvRepairItems.GridControl = this.gcRepairItems;
            this.gvRepairItems.OptionsView.NewItemRowPosition = NewItemRowPosition.Bottom;
            this.gvRepairItems.OptionsView.ShowGroupPanel = false;
            AddColumns(this.gvRepairItems, new string[,] { { "维修项目", "REPORT_REPAIR_ITEM_NAME" }, { "工种", "WORK_CATEGORY_ID" },
                { "工时", "REPORT_REPAIR_ITEM_MANHOUR" }, { "工时费", "REPORT_REPAIR_ITEM_HOUR_CHARGE" } });
            this.gvRepairItems.Columns[1].ColumnEdit = this.lueWorkCategory;
            this.lueWorkCategory.NullText = "";
            this.lueWorkCategory.ShowHeader = false;
            // 维修项目: 如维修结算, 从常用维修项目中选择或键入新的名称, 新名称在保存时加入常用维修项目
            this.gvRepairItems.Columns[0].ColumnEdit = this.lueRepairItemName;
            this.lueRepairItemName.DisplayMember = "REPAIR_ITEM_NAME";
            this.lueRepairItemName.ValueMember = "REPAIR_ITEM_NAME";
            this.lueRepairItemName.NullText = "";
            this.lueRepairItemName.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.lueRepairItemName.View = this.gvRepairItemNames;
            this.lueRepairItemName.ProcessNewValue += new DevExpress.XtraEditors.Controls.ProcessNewValueEventHandler(this.lueRepairItemName_ProcessNewValue);
            this.gvRepairItemNames.OptionsView.ShowGroupPanel = false;
            AddColumns(this.gvRepairItemNames, new string[,] { { "维修项目名称", "REPAIR_ITEM_NAME" }, { "工时", "REPAIR_ITEM_MAN_HOUR" },
                { "工时费", "REPAIR_ITEM_MANHOUR_MONEY" } });
            this.btnSave.Text = "保存报修"; this.btnSave.Name = "btnSave"; this.btnSave.SetBounds(75, 298, 90, 25);
            this.btnSave.Click += new EventHandler(this.btnSave_Click);
            this.btnClear.Text = "清空"; this.btnClear.Name = "btnClear"; this.btnClear.SetBounds(175, 298, 70, 25);
            this.btnClear.Click += new EventHandler(this.btnClear_Click);
            this.panIntake.Controls.AddRange(new Control[] { this.lblPlate, this.cbPlate, this.btnNewVehicle, this.btnNewUnit, this.btnNewLinkman,
                this.btnEditVehicle, this.btnEditUnit, this.btnEditLinkman,
                this.lblOwner, this.lblVehicleInfo, this.lblRepairType, this.cbRepairType, this.lblProperty, this.cbProperty, this.lblMiles,
                this.nudMiles, this.lblRepairTime, this.dtRepairTime, this.lblOverTime, this.dtOverTime, this.lblPhone, this.txtPhone,
                this.lblRemark, this.txtRemark, this.lblItems, this.gcRepairItems, this.btnSave, this.btnClear });

            // 在修的维修单
            this.panOrders.Dock = DockStyle.Top;
            this.panOrders.Height = 34;
            Place(this.lblOrders, "在修车辆", 10, 10, 70);
            this.btnOrderTime.Text = "调整完工时间"; this.btnOrderTime.Name = "btnOrderTime"; this.btnOrderTime.SetBounds(90, 5, 100, 25);
            this.btnOrderTime.Click += new EventHandler(this.btnOrderTime_Click);
            this.btnItemTime.Text = "调整项目进度"; this.btnItemTime.Name = "btnItemTime"; this.btnItemTime.SetBounds(195, 5, 100, 25);
            this.btnItemTime.Click += new EventHandler(this.btnItemTime_Click);
            this.btnExport.Text = "导出"; this.btnExport.Name = "btnExport"; this.btnExport.SetBounds(300, 5, 70, 25);
            this.btnExport.Click += new EventHandler(this.btnExport_Click);
            this.btnRefresh.Text = "刷新"; this.btnRefresh.Name = "btnRefresh"; this.btnRefresh.SetBounds(375, 5, 70, 25);
            this.btnRefresh.Click += new EventHandler(this.btnRefresh_Click);
            this.panOrders.Controls.AddRange(new Control[] { this.lblOrders, this.btnOrderTime, this.btnItemTime, this.btnExport, this.btnRefresh });

            this.gcOrders.Name = "gcOrders";
            this.gcOrders.Dock = DockStyle.Fill;
            this.gcOrders.MainView = this.gvOrders;
            this.gvOrders.GridControl = this.gcOrders;
            this.gvOrders.OptionsBehavior.Editable = false;
            AddColumns(this.gvOrders, new string[,] { { "报修单号", "REPAIR_NUMBER" }, { "车牌号", "VEHICLE_NUMBER_PLATE" }, { "单位", "COMPANY_NAME" },
                { "维修类别", "REPAIR_TYPE_NAME" }, { "维修性质", "REPAIR_PROPERTY_NAME" }, { "报修时间", "REPAIR_TIME" },
                { "预计完工时间", "OVER_TIME" }, { "完工时间", "REPAIR_COMPLETED_TIME" }, { "报修说明", "REPAIR_REMARK" } });
            this.gvOrders.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gvOrders_FocusedRowChanged);

            this.gcItems.Name = "gcItems";
            this.gcItems.Dock = DockStyle.Bottom;
            this.gcItems.Height = 130;
            this.gcItems.MainView = this.gvItems;
            this.gvItems.GridControl = this.gcItems;
            this.gvItems.OptionsBehavior.Editable = false;
            AddColumns(this.gvItems, new string[,] { { "维修项目", "REPORT_REPAIR_ITEM_NAME" }, { "工时", "REPORT_REPAIR_ITEM_MANHOUR" },
                { "工时费", "REPORT_REPAIR_ITEM_HOUR_CHARGE" }, { "开始时间", "REPORT_REPAIR_ITEM_START_TIME" },
                { "预计完工时间", "REPORT_REPAIR_ITEM_EXPECTED_TIME" }, { "完工时间", "REPORT_REPAIR_ITEM_COMPLETED_TIME" } });

            this.Controls.Add(this.gcOrders);
            this.Controls.Add(this.gcItems);
            this.Controls.Add(this.panOrders);
            this.Controls.Add(this.panIntake);
            this.ClientSize = new Size(820, 640);
            this.Name = "FrmYWBaoXiu";
            this.Text = "车辆报修";
            this.Load += new EventHandler(this.FrmYWBaoXiu_Load);
            this.ResumeLayout(false);
        }

        /// <summary>
        /// All labels get a height of 20, so only the position and width vary.
        /// </summary>
        private static void Place(Label label, string text, int x, int y, int width)
        {
            label.Text = text;
            label.SetBounds(x, y, width, 20);
        }

        /// <summary>
        /// Each row of columns is {caption, field name}, and the columns are shown in row order.
        /// </summary>
        private static void AddColumns(GridView view, string[,] columns)
        {
            for (int i = 0; i < columns.GetLength(0); i++)
            {
                GridColumn col = new GridColumn();
                col.Caption = columns[i, 0];
                col.FieldName = columns[i, 1];
                col.VisibleIndex = i;
                view.Columns.Add(col);
            }
        }
        #endregion

        #region 加载
        private void FrmYWBaoXiu_Load(object sender, EventArgs e)
        {
            // LoadVehicles clears the plate items, so a plate already set through
            // _VehicleNumberPlate is kept and put back.
            string plate = cbPlate.Text;
            LoadVehicles();
            cbPlate.Text = plate;

            DataTable dtType = YW_BX.WeiXiuLeiBie_bd_select();
            cbRepairType.DisplayMember = "REPAIR_TYPE_NAME";
            cbRepairType.ValueMember = "REPAIR_TYPE_ID";
            cbRepairType.DataSource = dtType;
            // The configured default is picked only if it matches a value in the loaded table.
            SelectDefault(cbRepairType, dtType, GMISConfig.GetSysConfigValue(SystemConfigType.默认维修类别));

            DataTable dtProperty = YW_BX.XZ_select();
            cbProperty.DisplayMember = "REPAIR_PROPERTY_NAME";
            cbProperty.ValueMember = "REPAIR_PROPERTY_ID";
            cbProperty.DataSource = dtProperty;
            SelectDefault(cbProperty, dtProperty, GMISConfig.GetSysConfigValue(SystemConfigType.默认维修性质));

            lueWorkCategory.DataSource = YW_BX.GongZhong_bd_select();
            lueWorkCategory.DisplayMember = "WORK_CATEGORY_NAME";
            lueWorkCategory.ValueMember = "WORK_CATEGORY_ID";

            // Also the data source of the item-name lookup, so names typed by the user are added
            // to this same table.
            m_dtStandardRepairItems = GLOBAL.s_CurrentDBA.ExecuteQueryTable("COMMON_REPAIR_ITEM_LIST_GetList1", GLOBAL.s_CurrentUserSession.RepairStationID);
            lueRepairItemName.DataSource = m_dtStandardRepairItems;

            // ClearIntake must run before FindVehicle. FindVehicle fills txtPhone from the
            // linkman, and ClearIntake leaves txtPhone alone.
            ClearIntake();
            LoadInRepair();
            FindVehicle();
        }

        private static void SelectDefault(ComboBox cb, DataTable dt, object configValue)
        {
            // Values are compared as strings, so a config "3" matches an id 3 of any numeric type.
            // If several rows match, the last one wins.
            if (dt == null || configValue == null) return;
            foreach (DataRow dr in dt.Rows)
                if (dr[cb.ValueMember].ToString() == configValue.ToString())
                    cb.SelectedValue = dr[cb.ValueMember];
        }

        private void LoadVehicles()
        {
            // Items hold plate strings only; FindVehicle finds the row again by matching the text.
            m_dtVehicles = YW_BX.CPH_select(GLOBAL.s_CurrentUserSession.RepairStationID.ToString());
            cbPlate.Items.Clear();
            if (m_dtVehicles == null) return;
            foreach (DataRow dr in m_dtVehicles.Rows)
                cbPlate.Items.Add(dr["VEHICLE_NUMBER_PLATE"].ToString());
        }

        private void ClearIntake()
        {
            // WORK_CATEGORY_ID is typed long to match the values of the work-category lookup. The
            // expected finish defaults to one day after now.
            m_dtItems = new DataTable();
            m_dtItems.Columns.Add("REPORT_REPAIR_ITEM_NAME", typeof(string));
            m_dtItems.Columns.Add("WORK_CATEGORY_ID", typeof(long));
            m_dtItems.Columns.Add("REPORT_REPAIR_ITEM_MANHOUR", typeof(double));
            m_dtItems.Columns.Add("REPORT_REPAIR_ITEM_HOUR_CHARGE", typeof(decimal));
            gcRepairItems.DataSource = m_dtItems;
            dtRepairTime.Value = DateTime.Now;
            dtOverTime.Value = DateTime.Now.AddDays(1);
            nudMiles.Value = 0;
            txtRemark.Text = "";
        }

        private void LoadInRepair()
        {
            m_dsInRepair = GLOBAL.s_CurrentDBA.ExecuteQueryDataSet("REPAIR_BARGAIN_GetInRepair", GLOBAL.s_CurrentUserSession.RepairStationID);
            // With fewer than two tables, both grids keep what they showed before.
            if (m_dsInRepair == null || m_dsInRepair.Tables.Count < 2) return;
            gcOrders.DataSource = m_dsInRepair.Tables[0];
            ShowItemsOfFocusedOrder();
        }
        #endregion

        #region 车辆
        private void cbPlate_SelectedIndexChanged(object sender, EventArgs e)
        {
            FindVehicle();
        }

        private void cbPlate_Leave(object sender, EventArgs e)
        {
            // Plates are stored in upper case, for example "ab123" becomes "AB123", though
            // FindVehicle also compares without case.
            cbPlate.Text = cbPlate.Text.Trim().ToUpper();
            FindVehicle();
        }

        /// <summary>按车牌号找本站车辆, 显示其车型、单位和联系人。</summary>
        private void FindVehicle()
        {
            // The ids and edit buttons are reset first, so any path that returns without a match
            // leaves m_VehicleId 0.
            m_VehicleId = 0;
            m_OwnerCompanyId = 0;
            m_LinkmanId = 0;
            btnEditVehicle.Enabled = btnEditUnit.Enabled = btnEditLinkman.Enabled = false;
            lblVehicleInfo.Text = "";
            if (m_dtVehicles == null || cbPlate.Text.Trim() == "") return;
            foreach (DataRow dr in m_dtVehicles.Rows)
            {
                if (string.Equals(dr["VEHICLE_NUMBER_PLATE"].ToString(), cbPlate.Text.Trim(), StringComparison.OrdinalIgnoreCase))
                {
                    m_VehicleId = Convert.ToInt64(dr["VEHICLE_ID"]);
                    m_OwnerCompanyId = dr["OWNER_COMPANY_ID"] is DBNull ? 0 : Convert.ToInt64(dr["OWNER_COMPANY_ID"]);
                    m_LinkmanId = dr["LINKMAN_ID"] is DBNull ? 0 : Convert.ToInt64(dr["LINKMAN_ID"]);
                    btnEditVehicle.Enabled = true;
                    btnEditUnit.Enabled = m_OwnerCompanyId > 0;
                    btnEditLinkman.Enabled = m_LinkmanId > 0;
                    lblVehicleInfo.Text = "车型: " + dr["VEHICLE_MODEL_NAME"] + "    单位: " + dr["COMPANY_NAME"] + "    联系人: " + dr["LINKMAN_NAME"];
                    // Only a matched vehicle overwrites the phone. An unmatched plate leaves the
                    // previous text.
                    txtPhone.Text = dr["LINKMAN_PHONE"].ToString();
                    return;
                }
            }
            lblVehicleInfo.Text = "未登记的车辆, 请点 \"新车辆\" 登记";
        }

        private void btnNewVehicle_Click(object sender, EventArgs e)
        {
            Unit_information.VEHICLE_Add frm = new Unit_information.VEHICLE_Add();
            // Both the new and edit buttons use this handler; the sender picks mode "2" (edit) or
            // "1" (new).
            frm.Sate = sender == btnEditVehicle ? "2" : "1";
            // 修改时 CorpNO 是车辆的键, 新增时是预选的单位
            frm.CorpNO = sender == btnEditVehicle ? m_VehicleId.ToString() : m_OwnerCompanyId > 0 ? m_OwnerCompanyId.ToString() : "";
            // The form grows and shrinks to its docked panels; Mono's layout sizes that to one pixel wide, so it keeps
            // its designed size here.
            frm.AutoSize = false;
            frm.ShowDialog(this);
            RefreshVehicle();
        }

        private void btnNewUnit_Click(object sender, EventArgs e)
        {
            Unit_information.Unit_Add frm = new Unit_information.Unit_Add();
            frm.Sate = sender == btnEditUnit ? "2" : "1";
            // Passes "0" when the vehicle has no company.
            frm.CorpNO = m_OwnerCompanyId.ToString();
            frm.ShowDialog(this);
            RefreshVehicle();
        }

        private void btnNewLinkman_Click(object sender, EventArgs e)
        {
            Unit_information.LINKMAN_Add frm = new Unit_information.LINKMAN_Add();
            frm.Sate = sender == btnEditLinkman ? "2" : "1";
            frm.CorpNO = m_OwnerCompanyId > 0 ? m_OwnerCompanyId.ToString() : "";
            // CorpNO1 carries the linkman id and CorpNO carries its company.
            frm.CorpNO1 = m_LinkmanId.ToString();
            frm.ShowDialog(this);
            RefreshVehicle();
        }

        private void RefreshVehicle()
        {
            // The dialog may have added or changed vehicles, so the list is reloaded and the plate
            // is matched again to pick up new ids and names.
            string plate = cbPlate.Text;
            LoadVehicles();
            cbPlate.Text = plate;
            FindVehicle();
        }
        #endregion

        #region 保存报修
        private void btnSave_Click(object sender, EventArgs e)
        {
            // Commits the cell being edited into m_dtItems, so the last typed value is saved.
            gvRepairItems.UpdateCurrentRow();
            if (m_VehicleId <= 0)
            {
                MsgBox.Show("请选择已登记的车辆, 或先登记新车辆！", "信息提示");
                cbPlate.Focus();
                return;
            }
            if (cbRepairType.SelectedValue == null)
            {
                MsgBox.Show("请选择维修类别！", "信息提示");
                cbRepairType.Focus();
                return;
            }

            // If no number comes back, the current time in yyyyMMddHHmmss (14 digits) is used as
            // the bill number.
            string repairNumber = DBA.GetNewBillNumber(SystemConfigType.报修单号);
            if (repairNumber == "")
                repairNumber = DateTime.Now.ToString("yyyyMMddHHmmss");

            TDBA tdba = GLOBAL.s_CurrentDBA.GetNewTransactionDBA();
            // Returns without a message when no transaction DBA is available.
            if (tdba == null) return;
            tdba.BeginTransaction();
            ReturnValue rvRepairId = new ReturnValue();
            // rvRepairId receives the new order's id, and every item row is linked to that id.
            int? ret = tdba.ExecuteNonQuery("REPAIR_BARGAIN_ADD", rvRepairId, GLOBAL.s_CurrentUserSession.RepairStationID,
                GLOBAL.s_CurrentUserSession.UserID, repairNumber, m_VehicleId, cbRepairType.SelectedValue,
                cbProperty.SelectedValue ?? DBNull.Value, dtRepairTime.Value, dtOverTime.Value, nudMiles.Value,
                txtPhone.Text.Trim(), txtRemark.Text.Trim(), m_RescueGuid);
            // Any failure rolls back the whole order, so no order is left without its items.
            if (ret == null || ret <= 0 || rvRepairId.LongValue <= 0)
            {
                tdba.RollbackTransaction();
                MsgBox.Show("报修保存失败！", "提示信息");
                return;
            }
            foreach (DataRow dr in m_dtItems.Rows)
            {
                // RowState is tested first, because reading a column of a deleted row throws. Rows
                // with a blank name are skipped.
                if (dr.RowState == DataRowState.Deleted || dr["REPORT_REPAIR_ITEM_NAME"].ToString().Trim() == "")
                    continue;
                ReturnValue rvItem = new ReturnValue();
                // Empty cells are saved as zero: 0m for the charge and 0d for the man-hours.
                object charge = dr["REPORT_REPAIR_ITEM_HOUR_CHARGE"] is DBNull ? 0m : dr["REPORT_REPAIR_ITEM_HOUR_CHARGE"];
                object manhour = dr["REPORT_REPAIR_ITEM_MANHOUR"] is DBNull ? 0d : dr["REPORT_REPAIR_ITEM_MANHOUR"];
                int? retItem = tdba.ExecuteNonQuery("REPORT_REPAIR_ITEM_ADD", rvItem, rvRepairId.LongValue, cbRepairType.SelectedValue,
                    dr["WORK_CATEGORY_ID"], dr["REPORT_REPAIR_ITEM_NAME"].ToString().Trim(), manhour, charge, 0m,
                    DBNull.Value, false, 0);
                if (retItem == null || retItem <= 0)
                {
                    tdba.RollbackTransaction();
                    MsgBox.Show("报修项目 " + dr["REPORT_REPAIR_ITEM_NAME"] + " 保存失败！", "提示信息");
                    return;
                }
                // 新键入的项目名称, 如维修结算, 加入常用维修项目
                foreach (DataRow drStandard in m_dtStandardRepairItems.Rows)
                {
                    // Only typed names still in the Added state are stored. Before inserting, a
                    // check on the name avoids adding a duplicate common item.
                    if (drStandard.RowState != DataRowState.Added || !dr["REPORT_REPAIR_ITEM_NAME"].Equals(drStandard["REPAIR_ITEM_NAME"]))
                        continue;
                    object objExists = tdba.ExecuteScalar("COMMON_REPAIR_ITEM_LIST_Exists", GLOBAL.s_CurrentUserSession.RepairStationID,
                        drStandard["REPAIR_ITEM_ID"], drStandard["REPAIR_ITEM_NAME"]);
                    if (objExists != null && Convert.ToInt32(objExists) == 0)
                        tdba.ExecuteNonQuery("COMMON_REPAIR_ITEM_LIST_ADD", new ReturnValue(), GLOBAL.s_CurrentUserSession.RepairStationID,
                            dr["WORK_CATEGORY_ID"], drStandard["REPAIR_ITEM_NAME"], manhour, charge, "");
                    // One list entry per item name is enough, so the search stops at the first
                    // match.
                    break;
                }
            }
            // Item rows and new common items are committed together. AcceptChanges below marks
            // stored names as ordinary rows. It must run before ClearIntake, since ItemNamed reads
            // m_dtItems.
            tdba.CommitTransaction();
            // 存入常用维修项目的键入名称成为普通行, 未用到的留待以后保存
            foreach (DataRow drTyped in m_dtStandardRepairItems.Select("", "", DataViewRowState.Added))
                if (ItemNamed(drTyped["REPAIR_ITEM_NAME"])) drTyped.AcceptChanges();
            MsgBox.Show("报修成功！报修单号：" + repairNumber, "提示信息");
            // The rescue link applies to one order only.
            m_RescueGuid = "";
            ClearIntake();
            LoadInRepair();
        }

        /// <summary>键入的维修项目名称不在常用维修项目中时, 加入列表 (保存时再存入常用维修项目)。</summary>
        private void lueRepairItemName_ProcessNewValue(object sender, DevExpress.XtraEditors.Controls.ProcessNewValueEventArgs e)
        {
            // 如维修结算, 先删除以前键入而没有项目用到的名称
            foreach (DataRow drTyped in m_dtStandardRepairItems.Select("", "", DataViewRowState.Added))
                if (!ItemNamed(drTyped["REPAIR_ITEM_NAME"])) drTyped.Delete();
            // The new name gets REPAIR_ITEM_ID 0, so gvRepairItems_CellValueChanged does not copy
            // values from it. Setting e.Handled keeps the typed text as the cell value.
            DataRow row = m_dtStandardRepairItems.NewRow();
            row["REPAIR_ITEM_NAME"] = e.DisplayValue;
            row["REPAIR_ITEM_ID"] = 0;
            row["WORK_CATEGORY_ID"] = 0;
            m_dtStandardRepairItems.Rows.Add(row);
            e.Handled = true;
        }

        /// <summary>如维修结算, 从常用维修项目中选择的项目带出其工种、工时和工时费; 键入的新名称 (REPAIR_ITEM_ID 0) 不带。</summary>
        private void gvRepairItems_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            DataRow dr = gvRepairItems.GetDataRow(e.RowHandle);
            if (dr == null || e.Column != gvRepairItems.Columns[0]) return;
            // If several common items share a name, the last one's values remain, because the loop
            // does not stop at a match.
            foreach (DataRow drStandard in m_dtStandardRepairItems.Select("REPAIR_ITEM_ID > 0"))
            {
                if (!drStandard["REPAIR_ITEM_NAME"].Equals(e.Value)) continue;
                dr["WORK_CATEGORY_ID"] = drStandard["WORK_CATEGORY_ID"];
                dr["REPORT_REPAIR_ITEM_MANHOUR"] = drStandard["REPAIR_ITEM_MAN_HOUR"];
                dr["REPORT_REPAIR_ITEM_HOUR_CHARGE"] = drStandard["REPAIR_ITEM_MANHOUR_MONEY"];
            }
        }

        /// <summary>报修项目中是否有用到该名称的行。</summary>
        private bool ItemNamed(object name)
        {
            // The match uses object equality with the stored value, so names must match exactly.
            foreach (DataRow dr in m_dtItems.Rows)
                if (dr["REPORT_REPAIR_ITEM_NAME"].Equals(name)) return true;
            return false;
        }

        private void gcRepairItems_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode != Keys.Delete) return;
            gvRepairItems.UpdateCurrentRow();
            // Deleting a row that is still Added removes it from m_dtItems outright.
            DataRow dr = gvRepairItems.GetDataRow(gvRepairItems.FocusedRowHandle);
            if (dr != null)
                dr.Delete();
        }

        private void btnClear_Click(object sender, EventArgs e)
        {
            cbPlate.Text = "";
            // The index is cleared as well, so the next pick of the same plate still raises
            // SelectedIndexChanged. FindVehicle then resets the ids and disables the edit buttons.
            cbPlate.SelectedIndex = -1;
            FindVehicle();
            ClearIntake();
        }
        #endregion

        #region 在修车辆
        private void gvOrders_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            ShowItemsOfFocusedOrder();
        }

        private void ShowItemsOfFocusedOrder()
        {
            if (m_dsInRepair == null || m_dsInRepair.Tables.Count < 2) return;
            // With no focused order the filter is "REPAIR_ID = 0"; for order 42 it is "REPAIR_ID =
            // 42". ToTable gives the grid its own copy.
            DataRow order = gvOrders.GetDataRow(gvOrders.FocusedRowHandle);
            DataView items = new DataView(m_dsInRepair.Tables[1]);
            items.RowFilter = "REPAIR_ID = " + (order == null ? "0" : order["REPAIR_ID"].ToString());
            gcItems.DataSource = items.ToTable();
        }

        private void btnOrderTime_Click(object sender, EventArgs e)
        {
            DataRow order = gvOrders.GetDataRow(gvOrders.FocusedRowHandle);
            if (order == null)
            {
                MsgBox.Show("请选择一张维修单！");
                return;
            }
            // Orders are reloaded only when the dialog returns Yes.
            if (new HC.frmRepairRCTime(order, 0).ShowDialog(this) == DialogResult.Yes)
                LoadInRepair();
        }

        private void btnItemTime_Click(object sender, EventArgs e)
        {
            DataRow item = gvItems.GetDataRow(gvItems.FocusedRowHandle);
            if (item == null)
            {
                MsgBox.Show("请选择一个报修项目！");
                return;
            }
            // 没有开始时间的项目先登记开始时间, 其余登记完工时间。
            int mode = item["REPORT_REPAIR_ITEM_START_TIME"] is DBNull ? 0 : 1;
            if (new HC.frmRepairItemRCTime(item, mode).ShowDialog(this) == DialogResult.Yes)
                LoadInRepair();
        }

        private void btnExport_Click(object sender, EventArgs e)
        {
            // The file name is "在修车辆" followed by the date and time in yyyy年MM月dd日HHmm.
            Export.ExportExcel(gcOrders, "在修车辆" + DateTime.Now.ToString("yyyy年MM月dd日HHmm"), "在修车辆");
        }

        private void btnRefresh_Click(object sender, EventArgs e)
        {
            LoadInRepair();
        }
        #endregion
    }
}
