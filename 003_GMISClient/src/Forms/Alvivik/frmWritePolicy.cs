/*
 * Backs a form for writing a vehicle insurance policy; it can be used only by users holding the
 * BX_BDGL permission. The constructor fills binding sources with the station's vehicles, insurers,
 * vehicle models and standard insurance items, plus an empty policy-item table, and fetches a new
 * policy number. The save methods share state through fields: SaveBaoxiangongsi fills
 * m_insuranceCompanyID, SaveBaodanxinxi sends that ID with the policy and stores the returned
 * policy ID in m_policyID, and SaveBaoxianxiangmuxinxi writes the item rows against m_policyID.
 * The policy save therefore depends on the company save having run first, and the item save
 * depends on the policy save. CheckForm and CheckBaoxiandanhao reject bad input before anything is
 * written, and ProcessDialogKey turns Enter into Tab in the data-entry editors.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraGrid.Views.Grid;

namespace GMIS_Client.Forms.Alvivik
{
    public partial class frmWritePolicy : DevComponents.DotNetBar.Office2007Form
    {
        #region 变量
        /// <summary>
        /// 内存中保字行费用项目
        /// </summary>
        private long m_tmpID = -1;
        /// <summary>
        /// 车牌号
        /// </summary>
        private DataTable dt_chepai = null;
        private DataTable m_dtLinkman = null;
        /// <summary>
        /// 保单信息ID
        /// </summary>
        private object m_policyID = null;
        /// <summary>
        /// 保险公司ID
        /// </summary>
        private object m_insuranceCompanyID = null;
        /// <summary>
        /// Every save method below runs its stored procedures through ExecuteNonQuery on this
        /// object, while the lookups and the duplicate-number check go through GLOBAL.s_CurrentDBA
        /// instead.
        /// </summary>
        TDBA tdba = null;
        /// <summary>
        /// 保险项目检索
        /// </summary>
        DataTable dt_baoxianxiangmu = null;
        /// <summary>
        /// 保险项目
        /// </summary>
        DataTable dt_baoxianxiangmus = null;
        /// <summary>
        /// 用于更新界面数据状态
        /// </summary>
        int gengxinzhuangtai = 0;
        /// <summary>
        /// From here to the end of the region are the controls created by InitializeComponent; the
        /// methods below read the lookups' EditValue and the text, date and spin editors when they
        /// validate and save.
        /// </summary>
        private ToolStrip toolBar;
        private ToolStripButton cmdAdd;
        private ToolStripButton cmdDelete;
        private ToolStripButton cmdSave;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripButton cmdHistoryDetail;
        private ToolStripSeparator toolStripSeparator4;
        private ToolStripButton cmdPrint;
        private ToolStripSeparator toolStripSeparator3;
        private ToolStripButton cmdClose;
        private System.ComponentModel.IContainer components;
        private DevComponents.DotNetBar.DotNetBarManager dmDockMan;
        private DevComponents.DotNetBar.DockSite dockSite4;
        private DevComponents.DotNetBar.DockSite dsLeftSide;
        private DevComponents.DotNetBar.DockSite dockSite2;
        private DevComponents.DotNetBar.DockSite dockSite3;
        private DevComponents.DotNetBar.Controls.GroupPanel panBillDetail;
        private DevExpress.XtraGrid.GridControl grdDetail;
        private DevExpress.XtraGrid.Views.Grid.GridView gvDetailItem;
        private DevExpress.XtraGrid.Columns.GridColumn gcPolicyItemName;
        private DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEdit gluStandardInsuranceItemList;
        private GridView gluView;
        private DevExpress.XtraGrid.Columns.GridColumn igcPolicyItemName;
        private DevExpress.XtraGrid.Columns.GridColumn igcPolicyItemFloatRate;
        private DevExpress.XtraGrid.Columns.GridColumn igcPolicyItemMoney;
        private DevExpress.XtraGrid.Columns.GridColumn igcPolicyItemMoney2;
        private DevExpress.XtraGrid.Columns.GridColumn igcPolicyItemRemark;
        private DevExpress.XtraGrid.Columns.GridColumn gcFloatRate;
        private DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEdit gluStandardAccessoryList;
        private GridView gridView2;
        private DevExpress.XtraGrid.Columns.GridColumn gcAccessoryName2;
        private DevExpress.XtraGrid.Columns.GridColumn gcAccessoryNickName;
        private DevExpress.XtraGrid.Columns.GridColumn gcAccessoryUnitName;
        private DevExpress.XtraGrid.Columns.GridColumn gcInsuranceMoney;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit luUnitList;
        private DevExpress.XtraGrid.Columns.GridColumn gcPolicyItemMoney;
        private DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEdit gluVehicleModelList;
        private GridView gridView3;
        private DevExpress.XtraGrid.Columns.GridColumn gcVehicleModelName;
        private DevExpress.XtraGrid.Columns.GridColumn gcVehicleModelRemark;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit luAccessoryProductor;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox cbHistoricalBuyPrice;
        private DevExpress.XtraGrid.Columns.GridColumn gcPolicyItemRemark;
        private DevExpress.XtraGrid.Columns.GridColumn gcDeleteButton;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit delButton;
        private DevComponents.DotNetBar.DockSite dockSite7;
        private DevComponents.DotNetBar.DockSite dockSite1;
        private DevComponents.DotNetBar.DockSite dockSite5;
        private DevComponents.DotNetBar.DockSite dockSite6;
        /// <summary>
        /// Holds the insurer table loaded by BindBaoxiangongsi; SaveBaoxiangongsi scans its rows
        /// and inserts only those in the Added state as new companies.
        /// </summary>
        private BindingSource bsPolicyCompanyList;
        private BindingSource bsVehicleModelType;
        /// <summary>
        /// Holds dt_chepai, the vehicle table behind lueVehicleList.
        /// </summary>
        private BindingSource bsVehicleInfoList;
        private ToolStripButton cmdShowVehicleInfoForm;
        private ToolStripSeparator toolStripSeparator2;
        private BindingSource bsInsuranceCustomer;
        /// <summary>
        /// Holds dt_baoxianxiangmus, whose Added and Modified rows SaveBiaozhunbaoxianxiangmuxinxi
        /// writes back.
        /// </summary>
        private BindingSource bsStandardInsuranceItemList;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit seFloatRate;
        /// <summary>
        /// Holds the policy-item table set by BindBaoxianxiangmu; SaveBaoxianxiangmuxinxi reads it
        /// back through DataSource as a DataTable and saves its row changes.
        /// </summary>
        private BindingSource bsDetailData;
        private BindingSource BindBaodanxinxi;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel1;
        private DevComponents.DotNetBar.Controls.GroupPanel panBillContent;
        private DevComponents.DotNetBar.ExpandablePanel epanVehicleInfo;
        private DevExpress.XtraEditors.SpinEdit seLoadPerson;
        private DevExpress.XtraEditors.DateEdit dtBuyDate;
        private DevComponents.DotNetBar.Controls.GroupPanel panSafetyConfiguration;
        private DevComponents.DotNetBar.Controls.TextBoxX txtSafetyConfiguration;
        private DevExpress.XtraEditors.SpinEdit seBuyPrice;
        private DevExpress.XtraEditors.SpinEdit seLoadPower;
        private DevExpress.XtraEditors.SpinEdit seTravelMileage;
        private DevExpress.XtraEditors.SpinEdit seLoadQuality;
        private DevComponents.DotNetBar.Controls.TextBoxX txtUsedProperty;
        private DevComponents.DotNetBar.Controls.TextBoxX txtFixStoppingPosition;
        private DevComponents.DotNetBar.Controls.TextBoxX txtTravelRegion;
        private DevComponents.DotNetBar.Controls.TextBoxX txtVehicleType;
        private DevComponents.DotNetBar.Controls.TextBoxX txtSkeletonCode;
        private DevComponents.DotNetBar.Controls.TextBoxX txtVinCode;
        private DevComponents.DotNetBar.Controls.TextBoxX txtEngineCode;
        private DevExpress.XtraEditors.LookUpEdit lueVehicleModelList;
        private DevComponents.DotNetBar.LabelX labelX19;
        private DevComponents.DotNetBar.LabelX labelX20;
        private DevComponents.DotNetBar.LabelX labelX21;
        private DevComponents.DotNetBar.LabelX labelX16;
        private DevComponents.DotNetBar.LabelX labelX17;
        private DevComponents.DotNetBar.LabelX labelX18;
        private DevComponents.DotNetBar.LabelX labelX9;
        private DevComponents.DotNetBar.LabelX labelX10;
        private DevComponents.DotNetBar.LabelX labelX11;
        private DevComponents.DotNetBar.LabelX labelX14;
        private DevComponents.DotNetBar.LabelX labelX8;
        private DevComponents.DotNetBar.LabelX labelX6;
        private DevComponents.DotNetBar.LabelX labelX2;
        private DevComponents.DotNetBar.LabelX labelX1;
        private DevComponents.DotNetBar.Controls.GroupPanel panFooter;
        /// <summary>
        /// countAccept writes the rounded item total here, followed by 元.
        /// </summary>
        private DevComponents.DotNetBar.LabelX labelX22;
        /// <summary>
        /// countAccept writes the number of item rows here, followed by 条.
        /// </summary>
        private DevComponents.DotNetBar.LabelX labelX15;
        private DevComponents.DotNetBar.Controls.TextBoxX txtPolicyMaker;
        private DevComponents.DotNetBar.Controls.TextBoxX txtPolicyChecker;
        private DevComponents.DotNetBar.LabelX lblSumMoney2;
        private DevComponents.DotNetBar.LabelX lblSumMoney;
        private DevComponents.DotNetBar.LabelX labelX12;
        private DevComponents.DotNetBar.LabelX labelX13;
        private DevComponents.DotNetBar.LabelX lblTitle;
        private ToolStripSeparator toolStripSeparator5;
        private ToolStripSeparator toolStripSeparator6;
        private ToolStripSeparator toolStripSeparator7;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel2;
        private DevComponents.DotNetBar.Controls.TextBoxX txtRemark;
        private DevComponents.DotNetBar.LabelX labelX23;
        private DevExpress.XtraEditors.DateEdit dtBegin;
        private DevExpress.XtraEditors.DateEdit dtEnd;
        /// <summary>
        /// Its EditValue is sent as the insured party with the policy and as the owner when
        /// SaveBaoxiangongsi adds a new company.
        /// </summary>
        private DevExpress.XtraEditors.LookUpEdit luePolicyOwnerList;
        private DevComponents.DotNetBar.LabelX labelX5;
        /// <summary>
        /// Its value member is VEHICLE_ID, so EditValue is the vehicle key sent to POLICY_ADD,
        /// POLICY_Update and spVihicleUpdateByPolicyInfo.
        /// </summary>
        private DevExpress.XtraEditors.LookUpEdit lueVehicleList;
        private DevComponents.DotNetBar.LabelX lblVehiclePlate;
        private DevComponents.DotNetBar.LabelX labelX7;
        /// <summary>
        /// Its EditValue becomes the insurer ID when no new company row is added, and its Text
        /// gives the name of a newly added company.
        /// </summary>
        private DevExpress.XtraEditors.LookUpEdit luePolicyCompanyList;
        private DevComponents.DotNetBar.Controls.TextBoxX txtBillNo;
        private DevComponents.DotNetBar.LabelX lblBuyPlanBill;
        private DevComponents.DotNetBar.LabelX labelX3;
        private DevComponents.DotNetBar.LabelX labelX4;
        #endregion

        #region 构造函数
        /// <summary>
        /// The permission check comes first, and the controls are created only when it passes;
        /// after that, the data loads, event wiring and default values all need the controls built
        /// by InitializeComponent.
        /// </summary>
        public frmWritePolicy()
        {
            if (!GLOBAL.s_CurrentUserSession.CheckPermission("BX_BDGL"))
            {
                MsgBox.Show("你无权操作此界面，请与系统管理员联系！", "操作提示！"
                    , MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                // On this path the form is closed and the constructor returns before
                // InitializeComponent, so no controls or lookup data are set up.
                this.Close();
                return;
            }
            // Must run before any line below, because each of them touches a designer-created
            // control or binding source.
            InitializeComponent();
            cmdDelete.Enabled = false;
            // Each Bind method queries one list for the current repair station, or the item
            // schema, and assigns it to a binding source; GetBillNumber then puts a fresh number
            // in txtBillNo.
            BindChepaihaos();
            BindBaoxiangongsi();
            BindBaoxianxiangmu();
            BindChexing();
            GetBillNumber();
            BindBiaozhunbaoxianxiangmu();

            // The handlers are attached here, after InitializeComponent has created dtBegin, dtEnd
            // and delButton.
            this.dtBegin.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(dtBegin_ButtonClick);
            this.dtEnd.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(dtEnd_ButtonClick);
            delButton.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(delButton_ButtonClick);
            BindAutocomplete();
            //设置默认日期
            dtBegin.DateTime = DateTime.Now.Date;
            // The default span is one year: opening the form on a given day sets the begin date to
            // that day and the end date to the same day a year later, which passes the
            // begin-before-end check in CheckForm.
            dtEnd.DateTime = DateTime.Now.AddYears(1).Date;
            dtBuyDate.DateTime = DateTime.Now.Date;
            // The current user's name goes in as the default policy maker, and the same name list
            // from BindAutocomplete serves as the completion source for this box.
            txtPolicyMaker.Text = GLOBAL.s_CurrentUserSession.UserName;
            cmdPrint.Enabled = false;
            seLoadPerson.EditValue = 1;
        }
        #endregion


        #region 方法
        /// <summary>
        /// 获取新的保险单号
        /// </summary>
        private void GetBillNumber()
        {
            // Asks DBA for the next number of the 保险单号 series; CheckBaoxiandanhao also calls this
            // to replace a number that already exists.
            txtBillNo.Text = DBA.GetNewBillNumber(SystemConfigType.保险单号);
        }
        /// <summary>
        /// 绑定自动填充内容
        /// </summary>
        private void BindAutocomplete()
        {
            // Collects the USER_NAME of every employee row returned for the current repair
            // station; DBNull fills the second procedure parameter.
            List<string> list = new List<string>();
            DataTable dt = GLOBAL.s_CurrentDBA.ExecuteQueryTable("EMPLOYEE_DATA_GetList", GLOBAL.s_CurrentUserSession.RepairStationID, DBNull.Value);
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                list.Add(dt.Rows[i]["USER_NAME"].ToString());
            }
            // Both the checker and maker boxes get the same list of names.
            txtPolicyChecker.AutoCompleteCustomSource.AddRange(list.ToArray());
            txtPolicyMaker.AutoCompleteCustomSource.AddRange(list.ToArray());
            // The table is disposed once the names are copied into plain strings.
            dt.Dispose();
        }

        /// <summary>
        /// Adds up POLICY_ITEM_MONEY over all rows of dt and shows the total and the row count.
        /// With two rows of 120.5 and 80.255, the sum is 200.755, which Decimal.Round rounds
        /// half-to-even to 200.76, so the labels read 200.76元 and 2条.
        /// </summary>
        private void countAccept(DataTable dt)
        {
            decimal sum = 0;
            try
            {
                foreach (DataRow row in dt.Rows)
                {
                    // A DBNull cell is not null, so it reaches decimal.Parse as an empty string
                    // and throws; the catch then logs the error.
                    if (row["POLICY_ITEM_MONEY"] != null)
                    {
                        sum += decimal.Parse(row["POLICY_ITEM_MONEY"].ToString());
                    }
                }
                this.labelX22.Text = Decimal.Round(sum, 2).ToString()+"元";
                this.labelX15.Text = dt.Rows.Count.ToString()+"条";
            }
            catch
            {
                Log.WriteLog("保险金额计算错误", LogType.ERROR);
            }
            finally
            {
                // The finally block writes the labels whether or not a parse failed, so after an
                // error they show the sum of the rows read before the bad one.
                this.labelX22.Text = Decimal.Round(sum, 2).ToString() + "元";
                this.labelX15.Text = dt.Rows.Count.ToString() + "条";
            }
        }

        /// <summary>
        /// 绑定车牌号
        /// </summary>
        private void BindChepaihaos()
        {
            try
            {
                // Loads the vehicles of the current repair station; the lookup is wired only when
                // a table comes back.
                dt_chepai = GLOBAL.s_CurrentDBA.ExecuteQueryTable("spGetListCheliangxinxi", GLOBAL.s_CurrentUserSession.RepairStationID);
                if (dt_chepai != null)
                {
                    bsVehicleInfoList.DataSource = dt_chepai;
                    // The lookup shows the plate but stores VEHICLE_ID as its value.
                    lueVehicleList.Properties.DisplayMember = "VEHICLE_NUMBER_PLATE";
                    lueVehicleList.Properties.ValueMember = "VEHICLE_ID";
                }
            }
            catch
            {
                // On a load error the message is shown and construction goes on with an empty
                // vehicle lookup.
                MsgBox.Show("车牌号初始化失败！");
            }
        }
        /// <summary>
        /// 绑定保险项目
        /// </summary>
        private void BindBaoxianxiangmu()
        {
            // The query is used for its column layout: Rows.Clear then leaves an empty table with
            // the POLICY_ITEM columns for new entries.
            dt_baoxianxiangmu = GLOBAL.s_CurrentDBA.ExecuteQueryTable("POLICY_ITEMS_GetList");
            // Clear removes the rows outright rather than marking them Deleted, so the item save
            // sends no POLICY_ITEMS_Delete calls for them, and any row entered later is in the
            // Added state.
            dt_baoxianxiangmu.Rows.Clear();
            bsDetailData.DataSource = dt_baoxianxiangmu;
        }
        /// <summary>
        /// 车型
        /// </summary>
        private void BindChexing()
        {
            // Vehicle models of the current repair station, used by lueVehicleModelList;
            // SaveCheliangxinxi reads VEHICLE_MODEL_NAME from the selected row.
            bsVehicleModelType.DataSource = GLOBAL.s_CurrentDBA.ExecuteQueryTable("VEHICLE_MODEL_GetList",GLOBAL.s_CurrentUserSession.RepairStationID);
        }
        /// <summary>
        /// 保险公司
        /// </summary>
        private void BindBaoxiangongsi()
        {
            // The insurer list for the current repair station; a row added to this table later is
            // treated as a new company by SaveBaoxiangongsi.
            bsPolicyCompanyList.DataSource = GLOBAL.s_CurrentDBA.ExecuteQueryTable("spGetListBaoxiangongsi", GLOBAL.s_CurrentUserSession.RepairStationID);
           
        }

        private void BindBiaozhunbaoxianxiangmu()
        {
            // The table is kept in dt_baoxianxiangmus so that SaveBiaozhunbaoxianxiangmuxinxi can
            // loop over its row states.
            dt_baoxianxiangmus = GLOBAL.s_CurrentDBA.ExecuteQueryTable("STANDARD_INSURANCE_ITEMS_GetList",
                GLOBAL.s_CurrentUserSession.RepairStationID);
            bsStandardInsuranceItemList.DataSource = dt_baoxianxiangmus;
        }

        /// <summary>
        /// 保存保单信息
        /// </summary>
        /// <returns></returns>
        private bool SaveBaodanxinxi()
        {
            // Stays null when neither title branch runs, and null fails the final check, so the
            // method returns false.
            int? intResult = null;
            ReturnValue ret = new ReturnValue();
            // The save mode comes from the window title: a title containing "新建" or "车辆" inserts a
            // new policy, one containing "修改" updates the policy held in m_policyID. Any other title runs
            // neither branch, so intResult stays null and the method returns false.
            if (this.Text.Contains("新建") || this.Text.Contains("车辆"))
            {
                // A number that is already in use stops the insert; CheckBaoxiandanhao has already
                // shown its prompt by then.
                if (CheckBaoxiandanhao())
                {

                    // The dates are parsed from the editors' display text, and the mileage from
                    // the spin value's text. A whole value such as 12000 becomes "12000" and
                    // parses, but a value such as 12.5 would make int.Parse throw.
                    intResult = tdba.ExecuteNonQuery("POLICY_ADD",
                         ret, GLOBAL.s_CurrentUserSession.UserID, m_insuranceCompanyID, lueVehicleList.EditValue, luePolicyOwnerList.EditValue
                         , GLOBAL.s_CurrentUserSession.RepairStationID, txtBillNo.Text, DateTime.Parse(dtBegin.Text), DateTime.Parse(dtEnd.Text)
                         , txtPolicyMaker.Text, txtPolicyChecker.Text, int.Parse(seTravelMileage.Value.ToString()), txtRemark.Text);
                    // POLICY_ADD returns the new policy ID through ret. It is kept in m_policyID so the
                    // item rows saved afterwards are linked to this policy, and a later "修改" save
                    // updates this same row.
                    m_policyID = ret.LongValue;
                    // m_insuranceCompanyID is cleared once the insert succeeds. The next save then takes the
                    // insurer again from SaveBaoxiangongsi or the lookup, not from an ID set
                    // earlier.
                    m_insuranceCompanyID = null;
                    // Records which kind of save ran last: 1 after an insert, 2 after an update;
                    // it stays 0 until one of them runs.
                    gengxinzhuangtai = 1;
                }
                else
                {
                    return false;
                }
            }
            else if (this.Text.Contains("修改"))
            {
                // m_policyID is passed first as the key of the row to change; in this class it is
                // set only after a successful POLICY_ADD call.
                intResult = tdba.ExecuteNonQuery("POLICY_Update",
                    m_policyID, GLOBAL.s_CurrentUserSession.UserID, m_insuranceCompanyID, lueVehicleList.EditValue, luePolicyOwnerList.EditValue, GLOBAL.s_CurrentUserSession.RepairStationID
                    , txtBillNo.Text, DateTime.Parse(dtBegin.Text), DateTime.Parse(dtEnd.Text)
                    , txtPolicyMaker.Text, txtPolicyChecker.Text,  int.Parse(seTravelMileage.Value.ToString()),txtRemark.Text);
                m_insuranceCompanyID = null;
                gengxinzhuangtai = 2;
            }
            // An int? compared with 0 is false when it is null, so a null or zero result returns
            // false and only a positive affected-row count returns true.
            if (intResult > 0)
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// 保存车辆信息
        /// </summary>
        /// <returns></returns>
        private bool SaveCheliangxinxi()
        {
            // GetColumnValue is called on the selected vehicle model. Its result is converted to
            // text, and an empty text is sent when no vehicle model is selected. Numeric spin values
            // are parsed back from text into int or float.
            int? intResult = tdba.ExecuteNonQuery("spVihicleUpdateByPolicyInfo", lueVehicleList.EditValue, txtEngineCode.Text, txtVinCode.Text,
                txtSkeletonCode.Text, dtBuyDate.EditValue, Convert.ToString(lueVehicleModelList.GetColumnValue("VEHICLE_MODEL_NAME")),
                int.Parse(seLoadPerson.Value.ToString()), int.Parse(seLoadQuality.Value.ToString()), int.Parse(seLoadPerson.Value.ToString()),
                float.Parse(seLoadPower.Value.ToString()), txtUsedProperty.Text, txtSafetyConfiguration.Text, seTravelMileage.Value, txtFixStoppingPosition.Text,
                seBuyPrice.Value);
            // As in SaveBaodanxinxi, a null or non-positive result from the procedure makes the
            // method return false.
            if (intResult > 0)
            {
                return true;
            }
            else
            {
                return false;
            }
        }
        /// <summary>
        /// 保存保险项目信息
        /// </summary>
        /// <returns></returns>
        private bool SaveBaoxianxiangmuxinxi()
        {
            // This is the table set up by BindBaoxianxiangmu, including rows the user added,
            // changed or deleted in the grid.
            DataTable dt = bsDetailData.DataSource as DataTable;
            ReturnValue ret = new ReturnValue();
            // Starts at 0, so a table with only Unchanged rows, or no rows at all, still counts as
            // saved.
            int? intReuslt = 0;

            // Rows still holds rows marked Deleted until changes are accepted, so deleted items
            // reach the third branch.
            foreach (DataRow dr in dt.Rows)
            {
                //增
                if (dr.RowState == DataRowState.Added)
                {
                    intReuslt = tdba.ExecuteNonQuery("POLICY_ITEMS_ADD",
                            ret, this.m_policyID, dr["POLICY_ITEM_NAME", DataRowVersion.Current],
                            dr["POLICY_ITEM_FLOAT_MONEY_RATE", DataRowVersion.Current],
                            dr["POLICY_ITEM_INSURANCE_MONEY", DataRowVersion.Current],
                            dr["POLICY_ITEM_MONEY", DataRowVersion.Current], dr["POLICY_ITEM_REMARK", DataRowVersion.Current]);
                }
                //改
                else if (dr.RowState == DataRowState.Modified)
                {
                    intReuslt = tdba.ExecuteNonQuery("POLICY_ITEMS_Update",
                            dr["POLICY_ITEM_ID"], this.m_policyID, dr["POLICY_ITEM_NAME", DataRowVersion.Current],
                            dr["POLICY_ITEM_FLOAT_MONEY_RATE", DataRowVersion.Current],
                            dr["POLICY_ITEM_INSURANCE_MONEY", DataRowVersion.Current],
                            dr["POLICY_ITEM_MONEY", DataRowVersion.Current], dr["POLICY_ITEM_REMARK", DataRowVersion.Current]);
                }
                //删
                else if (dr.RowState == DataRowState.Deleted)
                {
                    // A Deleted row has no Current version, and reading one would throw, so the
                    // key is read from Original.
                    intReuslt = tdba.ExecuteNonQuery("POLICY_ITEMS_Delete", dr["POLICY_ITEM_ID", DataRowVersion.Original]);
                }
            }
            // Only the result of the last call in the loop is checked. For example, if the first
            // of three calls returns null and the last returns 1, the method still returns true.
            if (intReuslt != null)
            {
                return true;
            }
            else
            {
                return false;
            }
        }
        /// <summary>
        /// 保存标准保险项目信息
        /// </summary>
        /// <returns></returns>
        private bool SaveBiaozhunbaoxianxiangmuxinxi()
        {
            ReturnValue ret = new ReturnValue();
            int? intReuslt = 0;

            // Writes back standard-item rows for the current repair station; Unchanged and Deleted
            // rows are skipped.
            foreach (DataRow dr in dt_baoxianxiangmus.Rows)
            {
                if (dr.RowState == DataRowState.Added)
                {
                    intReuslt = tdba.ExecuteNonQuery("STANDARD_INSURANCE_ITEMS_ADD",
                            ret, GLOBAL.s_CurrentUserSession.RepairStationID, dr["INSURANCE_ITEM_NAME", DataRowVersion.Current],
                            dr["INSURANCE_ITEM_FLOAT_MONEY_RATE", DataRowVersion.Current],
                            dr["INSURANCE_ITEM_INSURANCE_MONEY", DataRowVersion.Current],
                            dr["INSURANCE_ITEM_MONEY", DataRowVersion.Current], dr["INSURANCE_REMARK", DataRowVersion.Current]);
                }
                if (dr.RowState == DataRowState.Modified)
                {
                    intReuslt = tdba.ExecuteNonQuery("STANDARD_INSURANCE_ITEMS_Update",
                            dr["INSURANCE_ITEM_ID", DataRowVersion.Current], dr["INSURANCE_ITEM_NAME", DataRowVersion.Current],
                            dr["INSURANCE_ITEM_FLOAT_MONEY_RATE", DataRowVersion.Current],
                            dr["INSURANCE_ITEM_INSURANCE_MONEY", DataRowVersion.Current],
                            dr["INSURANCE_ITEM_MONEY", DataRowVersion.Current], dr["INSURANCE_REMARK", DataRowVersion.Current]);
                }
            }
            // The call results are not checked, so the method returns true whenever the loop
            // finishes without an exception.
            return true;
        }
        /// <summary>
        /// 保存保险公司信息
        /// </summary>
        /// <returns></returns>
        private bool SaveBaoxiangongsi()
        {
            // Only Added rows here, meaning insurers typed in rather than picked from the list,
            // lead to a COMPANY_ADD call.
            DataTable dt = bsPolicyCompanyList.DataSource as DataTable;
            ReturnValue ret = new ReturnValue();
            int? intReuslt = 0;
            foreach (DataRow dr in dt.Rows)
            {
                //增
                if (dr.RowState == DataRowState.Added)
                {
                    // The new company's name comes from luePolicyCompanyList.Text and its owner
                    // from luePolicyOwnerList.EditValue. The other text fields are filled with
                    // 保险公司, the numbers with 0, and the expiry with a date parsed from a fixed
                    // literal.
                    intReuslt = tdba.ExecuteNonQuery("COMPANY_ADD",
                        ret, GLOBAL.s_CurrentUserSession.RepairStationID, luePolicyOwnerList.EditValue, "保险公司", luePolicyCompanyList.Text, "保险公司", "保险公司", "保险公司", "保险公司", "保险公司", "保险公司", "保险公司", 0, 0, 0, 0, 0, 0, DateTime.Parse("3010-12-31"), "保险公司", 100000000, "保险公司");
                    // The type link and the ID hand-over happen only when the insert reports
                    // affected rows.
                    if (intReuslt > 0)
                    {
                        // The new company ID returned through ret is linked to company type 4 in
                        // COMPANY_TYPE_LIST_ADD. The same ID goes into m_insuranceCompanyID so the policy is saved
                        // against this new insurer.
                        intReuslt = tdba.ExecuteNonQuery("COMPANY_TYPE_LIST_ADD",
                            ret.LongValue, Int32.Parse("4"));//保险公司类型
                        // ret.LongValue is the ID returned by COMPANY_ADD; both calls use the same
                        // ret.
                        m_insuranceCompanyID = ret.LongValue;
                    }
                }
            }
            // This is reached when no company was added, or when the insert did not return a
            // positive count. Because SaveBaodanxinxi sets the field back to null after each save,
            // picking an existing insurer leads here, and the lookup's selected ID is used.
            if (m_insuranceCompanyID == null)
            {
                m_insuranceCompanyID = luePolicyCompanyList.EditValue;
            }
            // intReuslt starts at 0, so with no Added rows the method returns true.
            if (intReuslt != null)
            {
                return true;
            }
            else
            {
                return false;
            }
        }
        /// <summary>
        /// 检查窗口
        /// </summary>
        /// <returns></returns>
        private bool CheckForm()
        {
            // The checks run in order, and the first failure shows its message, puts focus on the
            // offending editor and returns false, so only one problem is reported per attempt.
            if (string.IsNullOrEmpty(txtBillNo.Text))
            {
                MsgBox.Show("请填写保险单号", "示例汽修管理软件"); txtBillNo.Focus();
                return false;
            }
            else if (lueVehicleList.EditValue == null)
            {
                MsgBox.Show("请选择车辆", "示例汽修管理软件"); lueVehicleList.Focus();
                return false;
            }
            else if (luePolicyCompanyList.EditValue == null)
            {
                MsgBox.Show("请选择保险公司", "示例汽修管理软件"); luePolicyCompanyList.Focus();            
                return false;
            }
            else if (luePolicyOwnerList.EditValue == null)
            {
                MsgBox.Show("请选择被保险人", "示例汽修管理软件"); luePolicyOwnerList.Focus();
                return false;
            }
            else if ("起始日期".Equals(dtBegin.Text))
            {
                MsgBox.Show("请选择起始时间", "示例汽修管理软件"); dtBegin.Focus();
                return false;
            }
            else if ("截止日期".Equals(dtEnd.Text))
            {
                MsgBox.Show("请选择到期时间", "示例汽修管理软件"); dtEnd.Focus();
                return false;
            }
            if (this.dtBegin.EditValue == null)
            {
                MsgBox.Show("起始日期不正确", "示例汽修管理软件"); dtBegin.Focus();
                return false;
            }

            if (this.dtEnd.EditValue == null)
            {
                MsgBox.Show("截至日期不正确", "示例汽修管理软件"); dtEnd.Focus();
                return false;
            }
            // Both dates are compared as full DateTime values. An end date on the same day as the
            // begin date is rejected too, because the test is >=.
            DateTime beginDate = Convert.ToDateTime(this.dtBegin.EditValue);
            DateTime endDate = Convert.ToDateTime(this.dtEnd.EditValue);
            if (beginDate >= endDate)
            {
                MsgBox.Show("起始时间年份大于到期时间年份", "示例汽修管理软件");
                // On a bad range both date editors are emptied, so the user has to pick the dates
                // again.
                this.dtBegin.Text = "";
                this.dtEnd.Text = "";
                return false;
            }
            return true;
        }

        /// <summary>
        /// 检查保单号
        /// </summary>
        /// <returns></returns>
        private bool CheckBaoxiandanhao()
        {
            // The local obj, not the policy-ID field m_policyID, takes the result, so the duplicate check
            // never changes the current policy ID.
            object obj = GLOBAL.s_CurrentDBA.ExecuteScalar("spGetBaoxiandanhao", txtBillNo.Text);
            // Any non-null result from spGetBaoxiandanhao means the number is already taken.
            if (obj != null)
            {
                // A fresh number is placed in txtBillNo before the prompt is shown.
                GetBillNumber();
                if (MsgBox.Show("保单号: " + txtBillNo.Text + "已经存在! 是否创建新保险单"
                           , "示例汽修管理软件", MessageBoxButtons.YesNo, MessageBoxIcon.Error) == DialogResult.Yes)
                {
                    // Answering Yes runs cmdAdd_Click with a new plain object as sender. Either
                    // answer returns false, so this save attempt inserts nothing.
                    cmdAdd_Click(new object(), new EventArgs());
                }
                return false;
            }
            return true;
        }
        /// <summary>
        /// 取保险单ID
        /// </summary>
        /// <returns></returns>
        private object GetCurrentPolicyId()
        {
            return null;
        }
        #endregion



        /// <summary>
        /// Overrides dialog-key handling so that Enter moves to the next field instead of reaching
        /// the form's default handling.
        /// </summary>
        protected override bool ProcessDialogKey(Keys aKey)
        {
            // The Enter-to-Tab behaviour applies only when the active control is one of the listed
            // editor types; any other key, or Enter in any other control, goes to the base
            // handler.
            if (aKey == Keys.Return
                && (this.ActiveControl is TextBox || this.ActiveControl is DevComponents.DotNetBar.Controls.TextBoxX || this.ActiveControl is MonthCalendar
                 || this.ActiveControl is DevExpress.XtraEditors.LookUpEdit || this.ActiveControl is DevExpress.XtraEditors.CalcEdit || this.ActiveControl is DevExpress.XtraEditors.SpinEdit
                 || this.ActiveControl is DevComponents.DotNetBar.Controls.ComboBoxEx  || this.ActiveControl is RadioButton || this.ActiveControl is DevExpress.XtraEditors.DateEdit
                )
                )
            {
                this.Focus();

                // SendKeys queues a Tab keystroke, and returning true marks Enter as handled so
                // the base class does not act on it.
                SendKeys.Send("{TAB}");
                return true;
            }
            else
                return base.ProcessDialogKey(aKey);
        }
    }
}
