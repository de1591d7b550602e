/*
 * Loads one repair order's settlement bill into this settlement form and recomputes its amounts
 * per repair type. The constructor checks the operator's permission and sets up the grids, and
 * Load calls Init, which clears the form and loads the station's lookup tables. cmdModifyBill
 * reads a saved bill from the FALSE_ tables if one exists. Otherwise it copies the ordinary
 * settlement bill with its row IDs zeroed, or starts a blank bill. It then binds the detail,
 * repair item and accessory tables, and applies the customer company's discount rates. Unsaved
 * bills go through jsmx, which rebuilds one detail row per repair type and totals it; saved bills
 * go straight to jsje. The shared tables m_dtBill, m_dtBillDetail, m_dtRepairtItems and
 * m_dtUsedAccessory are replaced on every load, so jsmx needs cmdModifyBill to have filled them
 * first.
 */
using System;
using System.Collections.Generic;
using DevExpress.XtraEditors;
using System.Windows.Forms;
using System.Data;
using System.Drawing;

using System.ComponentModel;
using System.Collections.Specialized;

namespace GMIS_Client.Forms.ixnedor
{
    /// <summary>
    /// 结算界面
    /// </summary>
    public partial class frmFalseWxjs : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Write-only: assigning it sets the repair number lookup editor's value, so a caller can
        /// preselect a repair order.
        /// </summary>
        public object EditValueBaoxiu
        {
            set
            {
                this.lueRepairNoList.EditValue = value;
            }
        }
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;



        /// <summary>
        /// Set in cmdModifyBill from the row of m_dtRepairNoList that matches the repair ID; Init
        /// does not reset it.
        /// </summary>
        private long m_selVehicleID = 0;//当前选择的车辆ID
        /// <summary>
        /// Set together with m_selVehicleID; it selects the company whose discount rates and member
        /// list are loaded.
        /// </summary>
        private long m_selCompanyID = 0;//当前选择的客户ID
        /// <summary>
        /// Read once, when the form is constructed. The currency sign is stripped before
        /// conversion, so a configured "￥35.00" becomes 35.00, and any other non-numeric text makes
        /// the conversion throw.
        /// </summary>
        private decimal decGsdj = System.Convert.ToDecimal(GMISConfig.GetSysConfigValue(SystemConfigType.默认工时单价).ToString().Replace("￥", ""));



        //使用的色彩组
        private Color[] m_cntColors = new Color[]
		{
		    Color.White,
			Color.White,
            Color.White,
            Color.White,
            Color.White,
            Color.White,
            Color.White,
            Color.White
		};

        /// <summary>
        /// The permission check runs before InitializeComponent. On denial the constructor returns
        /// early, so the controls, grid handlers and colour dictionary are not created.
        /// </summary>
        public frmFalseWxjs()
        {

            if (GLOBAL.s_CurrentUserSession.CheckPermission("JS_ECWXJS") == false)
            {
                MsgBox.Show("你无权操作此界面，请与系统管理员联系！",
                             "操作提示！",
                             MessageBoxButtons.OK,
                             MessageBoxIcon.Warning);
                this.Close();
                return;
            }

            InitializeComponent();
            // For each of the three grids, setting NoAction suppresses the grid's default reaction
            // to a row that fails validation.
            this.gvRepairItems.InvalidRowException +=
                new DevExpress.XtraGrid.Views.Base.InvalidRowExceptionEventHandler(
                    delegate(object sender, DevExpress.XtraGrid.Views.Base.InvalidRowExceptionEventArgs e)
                    {
                        e.ExceptionMode = DevExpress.XtraEditors.Controls.ExceptionMode.NoAction;
                    });
            this.gvUsedAccessory.InvalidRowException +=
                new DevExpress.XtraGrid.Views.Base.InvalidRowExceptionEventHandler(
                    delegate(object sender, DevExpress.XtraGrid.Views.Base.InvalidRowExceptionEventArgs e)
                    {
                        e.ExceptionMode = DevExpress.XtraEditors.Controls.ExceptionMode.NoAction;
                    });
            this.gvJsDetail.InvalidRowException +=
                new DevExpress.XtraGrid.Views.Base.InvalidRowExceptionEventHandler(
                    delegate(object sender, DevExpress.XtraGrid.Views.Base.InvalidRowExceptionEventArgs e)
                    {
                        e.ExceptionMode = DevExpress.XtraEditors.Controls.ExceptionMode.NoAction;
                    });
            //初始化色彩列表
            m_ldRepairTypeColors = new ListDictionary();
        }


        /// <summary>
        /// Returns the form to its empty state: all action buttons are off, lookups are reloaded
        /// for the current repair station, and bill data, labels and remarks are cleared. Load,
        /// cmdModifyBill and ShowLoadError all call it, so a failed load also ends in this state.
        /// </summary>
        private void Init()
        {
            cmdSave.Enabled = false;
            cmdPrint.Enabled = false;
            cmdPrint1.Enabled = false;
            cmdCancel.Enabled = false;
            //是否显示工时数量
            this.gridColumn31.Visible = !System.Convert.ToBoolean(GMISConfig.GetSysConfigValue(SystemConfigType.业务报修时不必输入工时数量));
            // This repair order list is also searched by REPAIR_ID in cmdModifyBill, to find the
            // company, vehicle and report time of the bill being loaded.
            m_dtRepairNoList = GLOBAL.s_CurrentDBA.ExecuteQueryTable("REPAIR_BARGAIN_GetList", GLOBAL.s_CurrentUserSession.RepairStationID, 2, 3);
            bsRepairNoList.DataSource = m_dtRepairNoList;
            m_dtRepairTypeList = GLOBAL.s_CurrentDBA.ExecuteQueryTable("REPAIR_TYPE_GetList", GLOBAL.s_CurrentUserSession.RepairStationID);
            bsRepairTypeList.DataSource = m_dtRepairTypeList;
            m_dtUserList = GLOBAL.s_CurrentDBA.ExecuteQueryTable("EMPLOYEE_DATA_GetList", GLOBAL.s_CurrentUserSession.RepairStationID, null);
            bsUserList.DataSource = m_dtUserList;
            m_dtWorkCategory = GLOBAL.s_CurrentDBA.ExecuteQueryTable("WORK_CATEGORY_GetList", GLOBAL.s_CurrentUserSession.RepairStationID);
            bsWorkCategory.DataSource = m_dtWorkCategory;
            m_dtStandardRepairItems = GLOBAL.s_CurrentDBA.ExecuteQueryTable("COMMON_REPAIR_ITEM_LIST_GetList1", GLOBAL.s_CurrentUserSession.RepairStationID);
            bsStandardRepairItems.DataSource = m_dtStandardRepairItems;
            // Two accessory lookups: one by name and one by entity name number, each bound to its
            // own source.
            m_dtEntityAccessoryNameList = GLOBAL.s_CurrentDBA.ExecuteQueryTable("FALSE_ACCESSORY_NAME_GetList", GLOBAL.s_CurrentUserSession.RepairStationID);
            bsEntityAccessoryNameList.DataSource = m_dtEntityAccessoryNameList;
            m_dtEntityAccessoryNameNOList = GLOBAL.s_CurrentDBA.ExecuteQueryTable("FALSE_ACCESSORY_ENTITY_NAME_GetList", GLOBAL.s_CurrentUserSession.RepairStationID);
            bsAccessoryNameNo.DataSource = m_dtEntityAccessoryNameNOList;
            this.lblTitle.Focus();
            // Unbinding the bill sources here keeps a previous bill's rows off screen until
            // cmdModifyBill binds the new tables.
            bsCompanyList.DataSource = null;
            bsMemberList.DataSource = null;
            bsJsmx.DataSource = null;
            bsUsedAccessory.DataSource = null;
            bsRepairItem.DataSource = null;
            txtTotalMoney.Text = "总共修车金额:￥0.00";
            txtTotalReceivable.Text = "车主应付金额:￥0.00";
            lblCompany.Text = "单位名称";
            lblVechiclePlate.Text = "车 牌 号";
            lblRepairTime.Text = "报修时间";
            lblJsDate.Text = "结算时间";
            txtRemark.Text = "";
            txtCheckAccessoryRemark.Text = "";
            lueMembers.EditValue = null;
            // The date editors stay hidden; the labels above carry the report and settlement times
            // as text.
            deRepairReportDate.Visible = false;
            deJsDate.Visible = false;
            gridColumn32.Visible = false;
            gridColumn34.Caption = "工时费";

        }
        /// <summary>
        /// Runs Init once when the form opens, then hides the member selector when the session's
        /// BANBEN_SATE is "1".
        /// </summary>
        private void frmFalseWxjs_Load(object sender, EventArgs e)
        {
            Init();
            long lResult = 0;
            long lItem = 0;

            foreach (DataRow dr in m_dtRepairTypeList.Rows)
            {
                if (dr.RowState == DataRowState.Deleted) continue;
                lItem = (long)dr["REPAIR_TYPE_ID"];
            }

            if (GLOBAL.s_CurrentUserSession.BANBEN_SATE == "1")
            {
                this.lblMember.Visible = false;
                this.lueMembers.Visible = false;
            }
        }
        //修改结算单
        private void cmdModifyBill(long lRepairId)
        {
            // Loads the bill for one repair order and fills every grid; Init runs first, so an
            // early return leaves a blank form. isNew marks a bill copied from the ordinary
            // settlement tables. In that case the IDs of its detail, item and accessory rows are
            // zeroed, and its RSB_ID is zeroed at the very end.
            Init();
            bool isNew = false;
            m_dtAccessoryCheckBill = GLOBAL.s_CurrentDBA.ExecuteQueryTable("USED_REPAIR_ACCESSORY_CHECK_GetModel", lRepairId);
            // Without an accessory check record the method stops here, with no message, because
            // both its remark and its adminicle charge are needed below.
            if (m_dtAccessoryCheckBill == null || m_dtAccessoryCheckBill.Rows.Count == 0) return;
            txtCheckAccessoryRemark.Text = m_dtAccessoryCheckBill.Rows[0]["USED_CHECK_REMARK"].ToString();
            // A bill already saved in the FALSE_ tables takes priority over the ordinary
            // settlement bill.
            m_dtBill = GLOBAL.s_CurrentDBA.ExecuteQueryTable("FALSE_REPAIR_SETTLEMENT_BILL_GetModel", lRepairId);
            if (m_dtBill == null) { ShowLoadError(); return; }
            // No saved FALSE_ bill: fall back to the ordinary settlement. Printing stays off
            // because nothing has been saved here yet.
            if (m_dtBill.Rows.Count == 0)
            {
                m_dtBill = GLOBAL.s_CurrentDBA.ExecuteQueryTable("REPAIR_SETTLEMENT_BILL_GetModel", lRepairId);
                if (m_dtBill == null) { ShowLoadError(); return; }
                if (m_dtBill.Rows.Count > 0)
                    isNew = true;
                cmdPrint.Enabled = false;
                cmdPrint1.Enabled = false;
            }
            else
            {
                cmdPrint.Enabled = true;
                cmdPrint1.Enabled = true;
            }
            if (m_dtBill.Rows.Count > 0)
            {
                lblJsDate.Text = "结算时间:" + m_dtBill.Rows[0]["RSB_SETTLEMENT_TIME"].ToString();
                deJsDate.EditValue = m_dtBill.Rows[0]["RSB_SETTLEMENT_TIME"];
            }
            // The FALSE_ query names its key FRSB_ID. Renaming it lets all later code read RSB_ID
            // whichever table the bill came from.
            if (m_dtBill.Columns[0].ColumnName == "FRSB_ID")
                m_dtBill.Columns[0].ColumnName = "RSB_ID";

            // Neither source had a bill, so a blank one is added by position. The fifteen values
            // must match the column order the query returned. RSB_ID 0 marks it as unsaved, and
            // the accessory-check charge seeds its second accessory amount.
            if (m_dtBill.Rows.Count == 0)
            {
                cmdSave.Enabled = true;
                m_dtBill.Rows.Add(0, lRepairId, GLOBAL.s_CurrentUserSession.UserID, GLOBAL.s_CurrentUserSession.RepairStationID, System.DateTime.Now, 0, 0, 0, 0, 0, 0, 0, 0, System.DBNull.Value, System.DBNull.Value);
                m_dtBill.Rows[0]["RSBDI_ACCESSORY2_MONEY"] = m_dtAccessoryCheckBill.Rows[0]["USED_CHECK_ADMINICLE_CHARGE"];
            }
            else
            {
                cmdSave.Enabled = true;
                // Cancel is offered only for a bill that already exists in the FALSE_ tables, not
                // for a copy.
                cmdCancel.Enabled = !isNew;
            }


            // Row 0 exists from here on, whether it was loaded or just added.
            txtRemark.Text = m_dtBill.Rows[0]["RSBDI_REMARK"].ToString();
            lueMembers.EditValue = m_dtBill.Rows[0]["RMEMBER_ID"];
            if (isNew)
            {
                // Copied details keep their amounts but get RSBDI_ID 0, so they are not tied to
                // the ordinary settlement's detail rows.
                m_dtBillDetail = GLOBAL.s_CurrentDBA.ExecuteQueryTable("REPAIR_SETTLEMENT_DETAIL_GetList", m_dtBill.Rows[0]["RSB_ID"]);
                if (m_dtBillDetail == null) { ShowLoadError(); return; }
                foreach (DataRow dr in m_dtBillDetail.Rows)
                {
                    if (dr.RowState == System.Data.DataRowState.Deleted) continue;
                    dr["RSBDI_ID"] = 0L;
                }
            }
            else
            {
                m_dtBillDetail = GLOBAL.s_CurrentDBA.ExecuteQueryTable("FALSE_REPAIR_SETTLEMENT_DETAIL_GetList", m_dtBill.Rows[0]["RSB_ID"]);
                if (m_dtBillDetail == null) { ShowLoadError(); return; }
            }
            // Tables that lack the IS_OWNER flag get it here, with a default of false, before it
            // is filled below.
            bool hasCol = false;
            foreach (DataColumn dc in m_dtBillDetail.Columns)
            {
                if (dc.ColumnName.Equals("IS_OWNER"))
                {
                    hasCol = true;
                    break;
                }
            }
            if (!hasCol)
            {
                DataColumn temp = m_dtBillDetail.Columns.Add("IS_OWNER", typeof(bool));
                temp.DefaultValue = false;
            }

            // A detail row is flagged as owner-paid when its repair type's paying company type is
            // 修车客户; jsmx uses this flag to place the bill-level second accessory amount.
            foreach (DataRow dr in m_dtBillDetail.Rows)
            {
                if (dr.RowState == DataRowState.Deleted)
                    continue;
                if (GetRepairTypePayCompanyType((long)dr["REPAIR_TYPE_ID"]) == CompanyType.修车客户)
                {
                    dr["IS_OWNER"] = true;
                }
                else
                {
                    dr["IS_OWNER"] = false;
                }
            }


            // Rows loaded here are labelled "汇总" below. Rows added later start with the empty
            // default, and jsmx sets no label on them.
            m_dtBillDetail.Columns.Add("sum", typeof(string)).DefaultValue = "";
            m_dtBillDetail.Columns["RSBDI_ID"].DefaultValue = 0;
            // Details of a copied or blank bill carry RSB_ID 0; details of a saved bill carry its
            // ID. jsmx overwrites this from m_dtBill in any case.
            m_dtBillDetail.Columns["RSB_ID"].DefaultValue = isNew ? 0 : m_dtBill.Rows[0]["RSB_ID"];
            // The money columns default to empty, so jsmx's empty checks fill them with 0 or
            // computed values on rows it creates.
            m_dtBillDetail.Columns["REPAIR_TYPE_ID"].DefaultValue = null;
            m_dtBillDetail.Columns["RSBDI_ACCESSORY_MONEY"].DefaultValue = null;
            m_dtBillDetail.Columns["RSBDI_ACCESSORY2_MONEY"].DefaultValue = null;
            m_dtBillDetail.Columns["RSBDI_A_MAN_MONEY"].DefaultValue = null;
            m_dtBillDetail.Columns["RSBDI_A_PREFERENCE"].DefaultValue = null;
            m_dtBillDetail.Columns["RSBDI_A_MAN_PREFERENCE"].DefaultValue = null;
            m_dtBillDetail.Columns["RSBDI_MANHOUR_MONEY"].DefaultValue = null;
            m_dtBillDetail.Columns["RSBDI_MANHOUR_PREFERENCE"].DefaultValue = null;
            m_dtBillDetail.Columns["RSBDI_HELP_MONEY"].DefaultValue = null;
            m_dtBillDetail.Columns["RSBDI_REMARK"].DefaultValue = null;
            m_dtBillDetail.Columns["TOTAL_RECEIVABLE"].DefaultValue = null;
            m_dtBillDetail.Columns["TOTAL_PREFERENCE"].DefaultValue = null;

            // 加入"汇总"项
            foreach (DataRow dr in m_dtBillDetail.Rows)
            {
                if (dr.RowState == DataRowState.Deleted) continue;
                dr["sum"] = "汇总";
            }

            if (isNew)
            {
                // Items copied from the ordinary settlement get REPORT_REPAIR_ITEM_ID 0, like the
                // copied details.
                m_dtRepairtItems = GLOBAL.s_CurrentDBA.ExecuteQueryTable("spGetAllJSRepairItem", null, lRepairId);
                if (m_dtRepairtItems == null) { ShowLoadError(); return; }
                foreach (DataRow dr in m_dtRepairtItems.Rows)
                {
                    if (dr.RowState == DataRowState.Deleted) continue;
                    dr["REPORT_REPAIR_ITEM_ID"] = 0L;
                }
            }
            else
            {
                m_dtRepairtItems = GLOBAL.s_CurrentDBA.ExecuteQueryTable("FALSE_REPORT_REPAIR_ITEM_GetList", m_dtBill.Rows[0]["RSB_ID"]);
                if (m_dtRepairtItems == null) { ShowLoadError(); return; }
            }
            if (isNew)
            {
                // This still passes the ordinary settlement's own RSB_ID, which is one reason
                // m_dtBill's RSB_ID is zeroed only at the end. The accessory name number column is
                // renamed so the table has the shape of the FALSE_ accessory list.
                m_dtUsedAccessory = GLOBAL.s_CurrentDBA.ExecuteQueryTable("spGetAllJSAccessory", m_dtBill.Rows[0]["RSB_ID"], lRepairId, ">0");
                if (m_dtUsedAccessory == null) { ShowLoadError(); return; }
                m_dtUsedAccessory.Columns["ACCESSORY_ENTITY_NAME_NO"].ColumnName = "FALSE_USED_ITEM_NO";
                foreach (DataRow dr in m_dtUsedAccessory.Rows)
                {
                    if (dr.RowState == DataRowState.Deleted) continue;
                    dr["USED_ITEM_ID"] = 0L;
                }
            }
            else
            {
                m_dtUsedAccessory = GLOBAL.s_CurrentDBA.ExecuteQueryTable("FALSE_REPAIR_USED_ACCESSORY_DETAIL_GetList", m_dtBill.Rows[0]["RSB_ID"]);
                if (m_dtUsedAccessory == null) { ShowLoadError(); return; }
            }
            // If no repair order matches, the labels stay blank and the company and vehicle IDs
            // keep the values they already held.
            DataRow drRepairInfo = null;
            foreach (DataRow dr in m_dtRepairNoList.Rows)
            {
                if (dr.RowState == DataRowState.Deleted) continue;
                // Equals on the boxed values matches only a long that equals lRepairId.
                if (dr["REPAIR_ID"].Equals(lRepairId))
                {
                    drRepairInfo = dr;
                    m_selCompanyID = (long)dr["OWNER_COMPANY_ID"];
                    m_selVehicleID = (long)dr["VEHICLE_ID"];
                    break;
                }
            }
            if (drRepairInfo != null)
            {
                lblCompany.Text = "单位:" + drRepairInfo["COMPANY_NAME"].ToString();
                lblVechiclePlate.Text = "车牌:" + drRepairInfo["VEHICLE_NUMBER_PLATE"].ToString();
                lblRepairTime.Text = "报修日期:" + drRepairInfo["REPAIR_TIME"].ToString();
                deRepairReportDate.EditValue = drRepairInfo["REPAIR_TIME"];
            }
            DataTable dtTemp = GLOBAL.s_CurrentDBA.ExecuteQueryTable("COMPANY_GetModel", m_selCompanyID);
            // The three rates are reset first, so a company without a row or with empty columns
            // cannot inherit the previous company's discounts.
            m_selyfjg.m_gsyf = 0.0;
            m_selyfjg.m_clyf = 0.0;
            m_selyfjg.m_glyf = 0.0;
            if (dtTemp != null && dtTemp.Rows.Count > 0)
            {
                // Only columns with a value overwrite the discounts. An empty column leaves its
                // discount at zero.
                if (dtTemp.Rows[0]["MAN_HOUR_CONCESSIONS"] != null && !(dtTemp.Rows[0]["MAN_HOUR_CONCESSIONS"] is System.DBNull))
                    m_selyfjg.m_gsyf = System.Convert.ToDouble(dtTemp.Rows[0]["MAN_HOUR_CONCESSIONS"]);

                if (dtTemp.Rows[0]["METERIAL_CONCESSIONS"] != null && !(dtTemp.Rows[0]["METERIAL_CONCESSIONS"] is System.DBNull))
                    m_selyfjg.m_clyf = System.Convert.ToDouble(dtTemp.Rows[0]["METERIAL_CONCESSIONS"]);

                if (dtTemp.Rows[0]["METERIAL_MAN_CONCESSIONS"] != null && !(dtTemp.Rows[0]["METERIAL_MAN_CONCESSIONS"] is System.DBNull))
                    m_selyfjg.m_glyf = System.Convert.ToDouble(dtTemp.Rows[0]["METERIAL_MAN_CONCESSIONS"]);

            }
            else
            {
                m_selyfjg.m_gsyf = 0.0;
                m_selyfjg.m_clyf = 0.0;
                m_selyfjg.m_glyf = 0.0;
            }
            bsJsmx.DataSource = m_dtBillDetail;
            bsUsedAccessory.DataSource = m_dtUsedAccessory;
            // SSGSF is the hour charge after the MAN_HOUR_CONCESSIONS rate, rounded to 2 places
            // with the default to-even rule. For example, 120 with a rate of 0.1 gives 120 × 0.9 =
            // 108.00. The column is added to a freshly queried table, so it never already exists.
            m_dtRepairtItems.Columns.Add("SSGSF", typeof(decimal));
            foreach (DataRow dr in m_dtRepairtItems.Rows)
            {
                dr["SSGSF"] = Math.Round(Convert.ToDecimal( Convert.ToDouble(dr["REPORT_REPAIR_ITEM_HOUR_CHARGE"])*(1.0-m_selyfjg.m_gsyf)),2);
            }
            bsRepairItem.DataSource = m_dtRepairtItems;

            // Clears the historical sell price choices left over from the previous bill.
            cbHistoricalSellPrice.Items.Clear();


            // Only RSB_ID 0, a blank bill, goes through jsmx to build and total the detail rows.
            // Saved bills and copies are shown with their stored amounts through jsje. A copy
            // still holds the ordinary settlement's RSB_ID at this point.
            if (m_dtBill.Rows[0]["RSB_ID"].Equals((long)0))
                jsmx();
            else
            {
                jsje();
                cmdPrintMenu();
            }

            // Calls the focused-row handler directly, with null event args, so that whatever it
            // updates matches the freshly bound accessory list.
            gvUsedAccessory_FocusedRowChanged(gvUsedAccessory, null);
            // Members are listed for the company found above, or for whatever m_selCompanyID held
            // if no repair order matched.
            m_dtMembersList = GLOBAL.s_CurrentDBA.ExecuteQueryTable("REPAIR_MEMBER_GetList", GLOBAL.s_CurrentUserSession.RepairStationID, m_selCompanyID);
            bsMemberList.DataSource = m_dtMembersList;
            // Zeroing the copied bill's ID last keeps the earlier queries and the jsje branch
            // above on the ordinary settlement's ID.
            if (isNew)
                m_dtBill.Rows[0]["RSB_ID"] = 0L;

            return;
        }

        /// <summary>
        /// Shows a generic error, then calls Init so that no partly loaded tables stay bound to the
        /// grids.
        /// </summary>
        private void ShowLoadError()
        {
            MsgBox.Show("未知错误!",
                            "错误提示!",
                            MessageBoxButtons.OK,
                            MessageBoxIcon.Error);
            Init();
        }

        /// <summary>
        /// Makes m_dtBillDetail hold exactly one live row per repair type used by any repair item
        /// or accessory, then recomputes each row's amounts. A missing type reuses a deleted row of
        /// that type if there is one, and otherwise gets a new row. Rows whose type is no longer
        /// used are deleted. The method ends by refreshing IS_OWNER, the print menu and the totals
        /// through jsje.
        /// </summary>
        private void jsmx()
        {

            // Distinct repair type IDs, collected across repair items and accessories; any detail
            // row whose type is not in this list is deleted later.
            List<long> drType = new List<long>();
            bool isSame = true;
            bool configT = true;
            bool configB = true;
            DataRow drNew = null;
            foreach (DataRow dr in m_dtRepairtItems.Rows)
            {
                if (dr.RowState == System.Data.DataRowState.Deleted) continue;


                isSame = false;
                foreach (long item in drType)
                {
                    if (dr["REPAIR_TYPE_ID"].Equals(item))
                    {
                        isSame = true;
                        break;
                    }
                }


                // configT is true when a live detail row already exists for this item's repair
                // type.
                configT = false;
                foreach (DataRow drCh in m_dtBillDetail.Rows)
                {
                    if (drCh.RowState == System.Data.DataRowState.Deleted) continue;
                    if (drCh["REPAIR_TYPE_ID"].Equals(dr["REPAIR_TYPE_ID"]))
                    {
                        configT = true;
                        break;
                    }

                }

                if (!isSame) drType.Add((long)dr["REPAIR_TYPE_ID"]);
                if (!configT)
                {
                    // A deleted row only exposes its Original version, so that version is
                    // compared. RejectChanges brings the row back with its old values instead of
                    // creating a duplicate.
                    configB = false;
                    foreach (DataRow drCh in m_dtBillDetail.Rows)
                    {
                        if (drCh.RowState != System.Data.DataRowState.Deleted) continue;
                        if (drCh["REPAIR_TYPE_ID", DataRowVersion.Original].Equals(dr["REPAIR_TYPE_ID"]))
                        {
                            configB = true;
                            drCh.RejectChanges();
                            // The restored row gets RSBDI_ID 0, the same value a newly created row
                            // gets.
                            drCh["RSBDI_ID"] = 0;
                            break;
                        }

                    }
                    if (!configB)
                    {
                        // A new row needs only its ID, type and owner flag; its money columns
                        // start empty and are filled in the totals loop below.
                        drNew = m_dtBillDetail.NewRow();

                        drNew["RSBDI_ID"] = 0;
                        drNew["REPAIR_TYPE_ID"] = dr["REPAIR_TYPE_ID"];
                        drNew["IS_OWNER"] = GetRepairTypePayCompanyType((long)dr["REPAIR_TYPE_ID"]) == CompanyType.修车客户;
                        m_dtBillDetail.Rows.Add(drNew);
                    }
                }


            }
            // Same steps as for repair items, so a repair type used only by accessories also gets
            // a detail row.
            foreach (DataRow dr in m_dtUsedAccessory.Rows)
            {
                if (dr.RowState == System.Data.DataRowState.Deleted) continue;
                isSame = false;
                foreach (long item in drType)
                {
                    if (dr["REPAIR_TYPE_ID"].Equals(item))
                    {
                        isSame = true;
                        break;
                    }
                }
                configT = false;
                foreach (DataRow drCh in m_dtBillDetail.Rows)
                {
                    if (drCh.RowState == System.Data.DataRowState.Deleted) continue;
                    if (drCh["REPAIR_TYPE_ID"].Equals(dr["REPAIR_TYPE_ID"]))
                    {
                        configT = true;
                        break;
                    }

                }

                if (!isSame) drType.Add((long)dr["REPAIR_TYPE_ID"]);
                if (!configT)
                {
                    configB = false;
                    foreach (DataRow drCh in m_dtBillDetail.Rows)
                    {
                        if (drCh.RowState != System.Data.DataRowState.Deleted) continue;
                        if (drCh["REPAIR_TYPE_ID", DataRowVersion.Original].Equals(dr["REPAIR_TYPE_ID"]))
                        {
                            configB = true;
                            drCh.RejectChanges();
                            drCh["RSBDI_ID"] = 0;
                            break;
                        }

                    }
                    if (!configB)
                    {
                        drNew = m_dtBillDetail.NewRow();

                        drNew["RSBDI_ID"] = 0;
                        drNew["REPAIR_TYPE_ID"] = dr["REPAIR_TYPE_ID"];
                        drNew["IS_OWNER"] = GetRepairTypePayCompanyType((long)dr["REPAIR_TYPE_ID"]) == CompanyType.修车客户;
                        m_dtBillDetail.Rows.Add(drNew);
                    }
                }


            }
            int count = m_dtBillDetail.Rows.Count;

            // Deleting an Added row removes it from Rows and shifts the later indexes, so the loop
            // walks backwards to keep the unvisited indexes valid.
            for (int i = count - 1; i >= 0; i--)
            {
                drNew = m_dtBillDetail.Rows[i];
                if (drNew.RowState == System.Data.DataRowState.Deleted) continue;




                isSame = false;
                foreach (long item in drType)
                {
                    if (drNew["REPAIR_TYPE_ID"].Equals(item))
                    {
                        isSame = true;
                        break;
                    }
                }

                if (!isSame)
                {
                    drNew.Delete();
                }
            }

            decimal zcxs = new decimal();
            decimal clsj = new decimal();
            decimal hj = new decimal();
            decimal gsfz = new decimal();
            decimal deductionMoneyA = new decimal();
            decimal deductionMoneyAM = new decimal();
            decimal deductionMoneyM = new decimal();
            decimal helpMoney = new decimal();
            decimal whole = new decimal();
            bool hadAddA = false;
            // Each live detail row gets the sum of hour charges and the sum of accessory totals
            // for its repair type. Empty preference and help amounts are written back as 0, and
            // the receivable is derived from these values.
            foreach (DataRow dr in m_dtBillDetail.Rows)
            {
                zcxs = new decimal();
                clsj = new decimal();
                hj = new decimal();
                gsfz = new decimal();
                deductionMoneyA = new decimal(); ;
                deductionMoneyAM = new decimal(); ;
                deductionMoneyM = new decimal(); ;
                helpMoney = new decimal();
                whole = new decimal();
                if (dr.RowState == System.Data.DataRowState.Deleted) continue;
                dr["RSB_ID"] = m_dtBill.Rows[0]["RSB_ID"];
                foreach (DataRow drCh in m_dtRepairtItems.Rows)
                {
                    if (drCh.RowState == System.Data.DataRowState.Deleted) continue;

                    if (drCh["REPAIR_TYPE_ID"].Equals(dr["REPAIR_TYPE_ID"]))
                    {
                        // The labour sum uses the undiscounted REPORT_REPAIR_ITEM_HOUR_CHARGE, not
                        // the SSGSF value computed in cmdModifyBill.
                        gsfz += (decimal)drCh["REPORT_REPAIR_ITEM_HOUR_CHARGE"];
                    }
                }
                foreach (DataRow drCh in m_dtUsedAccessory.Rows)
                {
                    if (drCh.RowState == System.Data.DataRowState.Deleted) continue;

                    if (drCh["REPAIR_TYPE_ID"].Equals(dr["REPAIR_TYPE_ID"]))
                    {
                        clsj += Convert.ToDecimal(drCh["TOTAL_MONEY"]);
                    }
                }
                dr["RSBDI_ACCESSORY_MONEY"] = clsj;

                dr["RSBDI_MANHOUR_MONEY"] = gsfz;
                // The bill-level second accessory amount goes to the first owner-paid row that has
                // none, so it is counted once. Later empty owner rows get 0, and any row that
                // already has a value keeps it.
                if (dr["IS_OWNER"].Equals(true))
                {
                    if (dr["RSBDI_ACCESSORY2_MONEY"] == null || dr["RSBDI_ACCESSORY2_MONEY"] is System.DBNull)
                    {
                        if (!hadAddA)
                        {
                            dr["RSBDI_ACCESSORY2_MONEY"] = m_dtBill.Rows[0]["RSBDI_ACCESSORY2_MONEY"];
                            hadAddA = true;
                        }
                        else
                        {
                            dr["RSBDI_ACCESSORY2_MONEY"] = 0;
                        }
                    }
                }
                else
                {
                    if (dr["RSBDI_ACCESSORY2_MONEY"] == null || dr["RSBDI_ACCESSORY2_MONEY"] is System.DBNull) dr["RSBDI_ACCESSORY2_MONEY"] = 0;
                }

                // The management fee is the accessory total times the configured rate, computed in
                // double. For example, 200 × 0.05 gives 10.
                zcxs = (decimal)((double)clsj * Convert.ToDouble(GMISConfig.GetSysConfigValue(SystemConfigType.默认配件管理费率)));
                dr["RSBDI_A_MAN_MONEY"] = zcxs;
                // Each empty preference or help amount is stored as 0; otherwise the stored value
                // is read, and the cast needs it to be decimal.
                if (dr["RSBDI_A_PREFERENCE"] == null || dr["RSBDI_A_PREFERENCE"] is System.DBNull)
                {
                    deductionMoneyA = new decimal(0);
                    dr["RSBDI_A_PREFERENCE"] = deductionMoneyA;
                }
                else
                {
                    deductionMoneyA = (decimal)dr["RSBDI_A_PREFERENCE"];
                }
                if (dr["RSBDI_A_MAN_PREFERENCE"] == null || dr["RSBDI_A_MAN_PREFERENCE"] is System.DBNull)
                {
                    deductionMoneyAM = new decimal(0);
                    dr["RSBDI_A_MAN_PREFERENCE"] = deductionMoneyAM;
                }
                else
                {
                    deductionMoneyAM = (decimal)dr["RSBDI_A_MAN_PREFERENCE"];
                }
                if (dr["RSBDI_MANHOUR_PREFERENCE"] == null || dr["RSBDI_MANHOUR_PREFERENCE"] is System.DBNull)
                {
                    deductionMoneyM = new decimal(0);
                    dr["RSBDI_MANHOUR_PREFERENCE"] = deductionMoneyM;
                }
                else
                {
                    deductionMoneyM = (decimal)dr["RSBDI_MANHOUR_PREFERENCE"];
                }
                if (dr["RSBDI_HELP_MONEY"] == null || dr["RSBDI_HELP_MONEY"] is System.DBNull)
                {
                    helpMoney = new decimal(0);
                    dr["RSBDI_HELP_MONEY"] = helpMoney;
                }
                else
                {
                    helpMoney = (decimal)dr["RSBDI_HELP_MONEY"];
                }

                // The total preference is the sum of the labour, accessory-management and
                // accessory preferences.
                whole = deductionMoneyM + deductionMoneyAM + deductionMoneyA;
                dr["TOTAL_PREFERENCE"] = whole;

                // Receivable is accessories + labour + help + management fee + second accessory
                // amount − preferences. For example, 200 + 150 + 20 + 10 + 30 − 15 gives 395.
                hj = clsj + gsfz + helpMoney + zcxs + (decimal)dr["RSBDI_ACCESSORY2_MONEY"] - whole;
                dr["TOTAL_RECEIVABLE"] = hj;

            }

            // Recomputes the owner flag on every live row, including rows restored by
            // RejectChanges, which came back with their old flag.
            foreach (DataRow dr in m_dtBillDetail.Rows)
            {
                if (dr.RowState == System.Data.DataRowState.Deleted) continue;
                if (GetRepairTypePayCompanyType((long)dr["REPAIR_TYPE_ID"]) == CompanyType.修车客户)
                {
                    dr["IS_OWNER"] = true;
                }
                else
                {
                    dr["IS_OWNER"] = false;
                }
            }

            // With the rows and amounts final, the print menu and the displayed totals are
            // refreshed from them.
            cmdPrintMenu();
            jsje();
        }
    }
}
