/*
 * Loads one repair order's settlement into the form, as a new editable bill when none is saved or
 * as a read-only view of a saved one, then builds the print menus and prints. cmdModifyBill calls
 * Init with the repair ID, then queries the parts-check record, the bill header, its detail rows,
 * the repair items and the used parts in that order; later queries are keyed by the header's
 * RSB_ID. A null result from most of these queries jumps to LAST, which shows an error and calls
 * the parameterless Init. Discount rates go into m_selyfjg before the repair items' SSGSF column
 * is computed from them. cmdPrintMenu gives each detail row an entry in both print drop-downs, and
 * HandlePrintButtonClick picks a report from the width setting and the clicked item's text, with
 * the item's Tag as the repair type.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data;
using DevExpress.XtraEditors.Controls;
namespace GMIS_Client.Forms.ixnedor
{
    /// <summary>
    /// 维修结算打单
    /// </summary>
    public partial class frmWxjs : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// 修改或新增
        /// </summary>
        /// <param name="lRepairId">报修单ID</param>
        public void cmdModifyBill(long? lRepairId)
        {
            Init(lRepairId);
            // These defaults reach a new bill unchanged when the parts-check query returns rows
            // only through the else branch below; the config-true branch sets the same values
            // explicitly.
            string searchAccessoyRemark = "";
            object searchAccessoyPrice = 0m;
            // Only the first row of the parts-check result is read, for its remark and its
            // auxiliary charge.
            m_dtAccessoryCheckBill = GLOBAL.s_CurrentDBA.ExecuteQueryTable("USED_REPAIR_ACCESSORY_CHECK_GetModel", lRepairId);
            if (m_dtAccessoryCheckBill == null || m_dtAccessoryCheckBill.Rows.Count == 0)
            {

                // When the setting is true, settlement goes ahead without a parts check, with
                // charge 0. When it is false, the repair's status in m_dtRepairNoList decides: no
                // matching row or a status of "0" or "1" closes the form.
                if (System.Convert.ToBoolean(GMISConfig.GetSysConfigValue(SystemConfigType.不材料结算可维修结算)))
                {
                    searchAccessoyRemark = "未进行维修领料审核!";
                    searchAccessoyPrice = 0m;
                }
                else
                {
                    DataRow _dr = null;
                    // Linear search by REPAIR_ID. Boxed Equals compares type as well as value, so
                    // a match needs the cell to hold an Int64, and a null lRepairId never matches.
                    foreach (DataRow dr in m_dtRepairNoList.Rows)
                    {
                        if (dr["REPAIR_ID"].Equals(lRepairId))
                        {
                            _dr = dr; break;
                        }
                    }

                    // The status is compared with the strings "0" and "1", so only cells holding
                    // those exact strings stop the settlement here.
                    if (_dr == null || (_dr["REPAIR_STATUS"].Equals("0")  || _dr["REPAIR_STATUS"].Equals("1")))
                    {
                        MsgBox.Show("此时系统设置为需要进行领料审核才能进行维修结算，请先进行领料审核！"
                            , "条件错误！"
                            , MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        // Close is followed by return so that none of the queries below run
                        // against a closed form.
                        this.Close();
                        return;
                    }
                }

            }
            else
            {
                searchAccessoyRemark = m_dtAccessoryCheckBill.Rows[0]["USED_CHECK_REMARK"].ToString();
                // The charge is kept as the raw cell object and later copied into
                // RSBDI_ACCESSORY2_MONEY of a new bill.
                searchAccessoyPrice = m_dtAccessoryCheckBill.Rows[0]["USED_CHECK_ADMINICLE_CHARGE"];
            }
            // Zero rows means the repair has no saved settlement yet. A non-empty result is
            // treated as a saved bill and only row 0 is used.
            this.m_dtBill = GLOBAL.s_CurrentDBA.ExecuteQueryTable("REPAIR_SETTLEMENT_BILL_GetModel", lRepairId);

            if (this.m_dtBill == null)
            {
                goto LAST;
            }
            // New-bill layout: the remark box grows to 105 high and the received-money label and
            // box are hidden; the saved-bill branch shows them only when AllowPrintSkJe is set.
            if (m_dtBill.Rows.Count == 0)//新结算
            {
                this.labelX1.Top = 60;
                this.txtCheckAccessoryRemark.Height = 105;
                this.labelX4.Visible = false;
                this.textEdit1.Visible = false;
                cmdSave.Enabled = true;
                // The values are positional, so their count (19) and order must match the columns
                // the header query returns; the row is added to the table, not to the database.
                m_dtBill.Rows.Add(0, lRepairId, GLOBAL.s_CurrentUserSession.UserID
                , GLOBAL.s_CurrentUserSession.RepairStationID, DateTime.Now, 0, 0, 0, 0, 0, 0, 0, 0, DBNull.Value, DBNull.Value, 0, 0, 3, 0);
                // Overwrites the value just added with the charge from the parts check, or 0 when
                // there was none.
                m_dtBill.Rows[0]["RSBDI_ACCESSORY2_MONEY"] = searchAccessoyPrice;
                // The setting chooses between the full current timestamp and a date-only
                // yyyy-MM-dd label; the same choice is made for the saved bill and for the report
                // date below.
                if (System.Convert.ToBoolean(GMISConfig.GetSysConfigValue(SystemConfigType.报修相关数据允许显示具体时间)))
                {
                    lblJsDate.Text = "结算时间:" + DateTime.Now.ToString();
                }
                else
                {
                    lblJsDate.Text = "结算时间:" + DateTime.Now.ToString("yyyy-MM-dd");
                }

                deJsDate.EditValue = DateTime.Now;

                this.lueMembers.Enabled = true;
                this.cbPayStyleList.Enabled = true;
                this.chkAllowChong.Enabled = true;
                this.txtRemark.Enabled = true;
                // Both item grids are editable only with the JS_XG_GSPJ permission. The new-item
                // row at the top and the delete column are shown regardless of permission.
                this.gvRepairItems.OptionsBehavior.Editable = GLOBAL.s_CurrentUserSession.CheckPermission("JS_XG_GSPJ");
                
                this.gvRepairItems.OptionsView.NewItemRowPosition = DevExpress.XtraGrid.Views.Grid.NewItemRowPosition.Top;
                this.gridColumn46.Visible = true;

                this.gvUsedAccessory.OptionsBehavior.Editable = GLOBAL.s_CurrentUserSession.CheckPermission("JS_XG_GSPJ");
                this.gvUsedAccessory.OptionsView.NewItemRowPosition = DevExpress.XtraGrid.Views.Grid.NewItemRowPosition.Top;
                this.gcDeleteButton.Visible = true;
                this.gvJsDetail.OptionsBehavior.Editable = true;
                this.Text = "维修结算打单";
            }
            else
            {
                #region 其他数据
                // For a saved bill the received total comes from GET_RECEIVED_MONEY for this
                // RSB_ID, and a null scalar is shown as 0.
                if (AllowPrintSkJe)
                {
                    this.labelX1.Top = 37;
                    this.txtCheckAccessoryRemark.Height = 51;
                    this.labelX4.Visible = true;
                    this.textEdit1.Visible = true;
                    object sum = GLOBAL.s_CurrentDBA.ExecuteScalar("GET_RECEIVED_MONEY", m_dtBill.Rows[0]["RSB_ID"]);
                    if (sum != null)
                        textEdit1.EditValue = sum;
                    else textEdit1.EditValue = 0;
                }
                #endregion
                // Same search as above. Here the status is converted to a number: 2 or no matching
                // row enables cancel, 3 disables it, and any other value leaves the buttons as
                // they were.
                DataRow _dr = null;
                foreach (DataRow dr in m_dtRepairNoList.Rows)
                {
                    if (dr["REPAIR_ID"].Equals(lRepairId))
                    {
                        _dr = dr; break;
                    }
                }
                if (_dr == null || System.Convert.ToInt16(_dr["REPAIR_STATUS"]) == 2)
                {
                    cmdSave.Enabled = true;
                    cmdCancel.Enabled = true;
                }
                else if (System.Convert.ToInt16(_dr["REPAIR_STATUS"]) == 3)
                {
                    cmdSave.Enabled = false;
                    cmdCancel.Enabled = false;
                }
                // A locked bill whose PAY_STYLE is 3 cannot be cancelled. The cell must hold a
                // byte for this Equals to match.
                if (m_dtBill.Rows[0]["LOCKED"].Equals(true) && m_dtBill.Rows[0]["PAY_STYLE"].Equals((byte)3))
                    cmdCancel.Enabled = false;

                cmdPrint.Enabled = true;
                cmdPrint1.Enabled = true;

                toolStripButton1.Enabled = true;
                cmdReceiveMoney.Enabled = true;
                // A saved bill shows its stored settlement time instead of the current time.
                deJsDate.EditValue = m_dtBill.Rows[0]["RSB_SETTLEMENT_TIME"];
                if (System.Convert.ToBoolean(GMISConfig.GetSysConfigValue(SystemConfigType.报修相关数据允许显示具体时间)))
                {
                    lblJsDate.Text = "结算时间:" + m_dtBill.Rows[0]["RSB_SETTLEMENT_TIME"].ToString();
                }
                else
                {
                    lblJsDate.Text = "结算时间:" + Convert.ToDateTime(m_dtBill.Rows[0]["RSB_SETTLEMENT_TIME"]).ToString("yyyy-MM-dd");
                }

                // From here on the saved bill is view-only: inputs, grids, new-item rows and the
                // delete column are all switched off.
                this.lueMembers.Enabled = false;




                this.cbPayStyleList.Enabled = false;
                this.chkAllowChong.Enabled = false;
                
                this.cmdSave.Enabled = false;
                this.txtRemark.Enabled = false;
                this.gvRepairItems.OptionsBehavior.Editable = false;
                this.gvRepairItems.OptionsView.NewItemRowPosition = DevExpress.XtraGrid.Views.Grid.NewItemRowPosition.None;
                this.gridColumn46.Visible = false;
                this.gvUsedAccessory.OptionsBehavior.Editable = false;
                this.gvUsedAccessory.OptionsView.NewItemRowPosition = DevExpress.XtraGrid.Views.Grid.NewItemRowPosition.None;
                this.gcDeleteButton.Visible = false;
                this.gvJsDetail.OptionsBehavior.Editable = false;
                this.Text = "维修结算打单(已结算)(仅供查看)";
                // With BANBEN_SATE "1", cancel is re-enabled after the lines above and the
                // read-only suffix is dropped from the title.
                if (GLOBAL.s_CurrentUserSession.BANBEN_SATE == "1")
                {
                    cmdCancel.Enabled = true;
                    this.Text = "维修结算打单";
                }
            }
            // Shared by both branches, so row 0 is either the row just added or the saved header.
            // PAY_STYLE is used directly as a list index.
            this.txtRemark.Text = m_dtBill.Rows[0]["RSBDI_REMARK"].ToString();
            this.lueMembers.EditValue = m_dtBill.Rows[0]["RMEMBER_ID"];
            this.cbPayStyleList.SelectedIndex = Convert.ToInt32(m_dtBill.Rows[0]["PAY_STYLE"]);
            // BANBEN_SATE "1" overrides the stored pay style with the first entry.
            if (GLOBAL.s_CurrentUserSession.BANBEN_SATE == "1")
            {
                cbPayStyleList.SelectedIndex = 0;
            }

            // The detail rows of this bill are the per-repair-type subtotals; they drive the print
            // menu entries and the company list below.
            this.m_dtBillDetail = GLOBAL.s_CurrentDBA.ExecuteQueryTable("REPAIR_SETTLEMENT_DETAIL_GetList", m_dtBill.Rows[0]["RSB_ID"]);

            if (this.m_dtBillDetail == null)
            {
                goto LAST;
            }

            // Every decimal cell equal to 0 is replaced with DBNull, so such cells show empty;
            // cells of other types are left as they are.
            foreach (DataRow dr in m_dtBillDetail.Rows)
            {
                foreach (DataColumn dc in m_dtBillDetail.Columns)
                {
                    if (dr[dc.ColumnName] != null && dr[dc.ColumnName] is decimal)
                    {
                        if (dr[dc.ColumnName].Equals(Convert.ToDecimal(0)))
                            dr[dc.ColumnName] = DBNull.Value;
                    }
                }
            }

            // The extra text column holds "汇总" on each loaded row; rows added later get the ""
            // default.
            DataColumn dcT = m_dtBillDetail.Columns.Add("sum", typeof(string));
            dcT.DefaultValue = "";
            // Defaults apply to detail rows added later: a zero RSBDI_ID and the current bill's
            // RSB_ID, with the money and reference columns left empty.
            m_dtBillDetail.Columns["RSBDI_ID"].DefaultValue = 0;
            m_dtBillDetail.Columns["RP_DETAIL_ID"].DefaultValue = null;
            m_dtBillDetail.Columns["RSB_ID"].DefaultValue = m_dtBill.Rows[0]["RSB_ID"];
            m_dtBillDetail.Columns["COMPANY_ID"].DefaultValue = null;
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
            foreach (DataRow dr in m_dtBillDetail.Rows)
            {

                dr["sum"] = "汇总";

            }


            //维修项目
            m_dtRepairtItems = GLOBAL.s_CurrentDBA.ExecuteQueryTable("spGetAllJSRepairItem", m_dtBill.Rows[0]["RSB_ID"], lRepairId);
            if (this.m_dtRepairtItems == null)
            {
                goto LAST;
            }

            // New repair-item rows get the configured default repair type, ITEM_TYPE 1, no linked
            // report item (0) and IS_MEMBER_ITEM 0.
            this.m_dtRepairtItems.Columns["REPAIR_TYPE_ID"].DefaultValue = GMISConfig.GetSysConfigValue(SystemConfigType.默认维修类别);
            this.m_dtRepairtItems.Columns["ITEM_TYPE"].DefaultValue = 1;
            this.m_dtRepairtItems.Columns["REPORT_REPAIR_ITEM_ID"].DefaultValue = 0;
            this.m_dtRepairtItems.Columns["IS_MEMBER_ITEM"].DefaultValue = 0;

            // The third argument is passed to the procedure as the literal string ">0".
            this.m_dtUsedAccessory = GLOBAL.s_CurrentDBA.ExecuteQueryTable("spGetAllJSAccessory", m_dtBill.Rows[0]["RSB_ID"], lRepairId, ">0");

            // The return-repair check runs only when the header's RSB_ID reads as "0", meaning the
            // bill has not been saved.
            if (m_dtBill.Rows[0]["RSB_ID"].ToString() == "0")
            {
                DataTable dtdr = GLOBAL.s_CurrentDBA.ExecuteQueryTable("sp_VehicleNeedReturnRepair", lRepairId, GLOBAL.s_CurrentUserSession.RepairStationID);
                if (dtdr != null && dtdr.Rows.Count > 0)
                {
                    // On Yes, each returned row is copied column by column into the parts table,
                    // and a text note with its amount is appended to the remark.
                    if (MsgBox.Show("该车有返修信息，是否进行返修结算?", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        foreach (DataRow dr in dtdr.Rows)
                        {
                            DataRow dra = m_dtUsedAccessory.NewRow();
                            dra["ACCESSORY_ENTITY_NAME_ID"] = dr["ACCESSORY_ENTITY_NAME_ID"];
                            dra["ACCESSORY_ENTITY_NAME_NO"] = dr["ACCESSORY_ENTITY_NAME_NO"];
                            dra["ACCESSORY_NAME"] = dr["ACCESSORY_NAME"];
                            dra["ACCESSORY_UNIT_NAME"] = dr["ACCESSORY_UNIT_NAME"];
                            dra["AMOUNT"] = dr["AMOUNT"];
                            dra["USED_ITEM_PRICE"] = dr["USED_ITEM_PRICE"];
                            dra["TOTAL_MONEY"] = dr["TOTAL_MONEY"];
                            dra["REPAIR_TYPE_ID"] = dr["REPAIR_TYPE_ID"];
                            dra["REPAIR_TYPE_NAME"] = dr["REPAIR_TYPE_NAME"];
                            dra["USED_ITEM_ID"] = dr["USED_ITEM_ID"];
                            dra["USED_TYPE"] = dr["USED_TYPE"];

                            m_dtUsedAccessory.Rows.Add(dra);
                            // AcceptChanges marks each copied row as Unchanged, so the copied rows
                            // do not appear among the table's pending changes.
                            m_dtUsedAccessory.AcceptChanges();
                            // Only the RUSED_BILL_ID of the last returned row is kept. The flag
                            // records that a return status is still to be updated.
                            m_RUSED_BILL_ID = dr["RUSED_BILL_ID"].ToString();
                            m_NeedUpdateReturnStatus = true;
                            // C2 formats the amount as currency with two decimals in the current
                            // culture.
                            txtRemark.AppendText("少收" + dr["ACCESSORY_NAME"].ToString() + "金额：" + Convert.ToDecimal(dr["TOTAL_MONEY"]).ToString("C2") + "；");
                        }
                    }
                }
            }
            if (m_dtUsedAccessory == null)
            {
                goto LAST;
            }
            // These defaults are set after the null check above, so a null parts table reaches
            // LAST.
            m_dtUsedAccessory.Columns["USED_TYPE"].DefaultValue = 1;
            m_dtUsedAccessory.Columns["USED_ITEM_ID"].DefaultValue = 0;
            DataRow drtmp = null;
            // The matching repair row supplies company, vehicle and charge-off settings. The
            // (Int64) casts need the cells to hold longs exactly, otherwise they throw.
            foreach (DataRow dr in m_dtRepairNoList.Rows)
            {
                if (dr["REPAIR_ID"].Equals(lRepairId))
                {
                    drtmp = dr;
                    this.m_selCompanyID = (Int64)dr["OWNER_COMPANY_ID"];
                    this.m_selVehicleID = (Int64)dr["VEHICLE_ID"];
                    DataTable dtp = GLOBAL.s_CurrentDBA.ExecuteQueryTable("VEHICLE_MODEL_GetModel", dr["VEHICLE_MODEL_ID"]);

                    // The vehicle-grade price type is set only when the model lookup returns
                    // exactly one row; otherwise it keeps its earlier value.
                    if (dtp != null && dtp.Rows.Count == 1)
                        m_selVehicleModelPriceType = Convert.ToDouble(dtp.Rows[0]["VEHICLE_GRADE"]);



                    if (dr["CHONG_ZHANG"].Equals(true))
                    {
                        chkAllowChong.SelectedIndex = 1;
                    }
                    else chkAllowChong.SelectedIndex = 0;
                    break;
                }
            }
            // Header labels are filled only when the repair was found in the list.
            if (drtmp != null)
            {
                lblCompany.Text = "单位:" + drtmp["COMPANY_NAME"].ToString();
                lblVechiclePlate.Text = "车牌:" + drtmp["VEHICLE_NUMBER_PLATE"].ToString() + " 车型:" + drtmp["VEHICLE_MODEL_NAME"].ToString();
                deRepairReportDate.EditValue = drtmp["REPAIR_TIME"];
                if (System.Convert.ToBoolean(GMISConfig.GetSysConfigValue(SystemConfigType.报修相关数据允许显示具体时间)))
                {
                    lblRepairTime.Text = "报修日期:" + drtmp["REPAIR_TIME"].ToString();
                }
                else
                {
                    lblRepairTime.Text = "报修日期:" + Convert.ToDateTime(drtmp["REPAIR_TIME"]).ToString("yyyy-MM-dd");
                }
            }
            this.m_dtCompanyList = GLOBAL.s_CurrentDBA.ExecuteQueryTable("COMPANY_GetList", GLOBAL.s_CurrentUserSession.RepairStationID, 4, 5);
            // The owner company's row is used twice: for the fallback discount rates and as the
            // first company added to the picker.
            DataTable dt = GLOBAL.s_CurrentDBA.ExecuteQueryTable("COMPANY_GetModel", m_selCompanyID);
            // The rates are reset first so that nothing from a previously loaded repair survives
            // any path below.
            m_selyfjg.m_gsyf = 0;
            m_selyfjg.m_clyf = 0;
            m_selyfjg.m_glyf = 0;

            // Member discount rates win when any one of the three is non-zero. Otherwise the owner
            // company's concession rates are used, one by one; a null column leaves its rate 0.
            // When there is no company row, all three rates become 0. A rate of 0.1 means 10% off.
            DataTable dtt = GLOBAL.s_CurrentDBA.ExecuteQueryTable("sp_GetVehicleTypeByREPAIR_ID", lueRepairNoList.EditValue);
            // The lookup is keyed by the repair picker's EditValue rather than by lRepairId, so it
            // follows what the picker holds.
            if (dtt != null && dtt.Rows.Count > 0)
            {
                if (Convert.ToDouble(dtt.Rows[0]["RMEMBER_MAN_HOUR_PREFERENCE_RATE"]) != 0 ||
                    Convert.ToDouble(dtt.Rows[0]["RMEMBER_ACCESSORY_PREFERENCE_RATE"]) != 0 ||
                    Convert.ToDouble(dtt.Rows[0]["RMEMBER_ACCESSORY_MAN_PREFERENCE"]) != 0)
                {
                    m_selyfjg.m_gsyf = Convert.ToDouble(dtt.Rows[0]["RMEMBER_MAN_HOUR_PREFERENCE_RATE"]);
                    m_selyfjg.m_clyf = Convert.ToDouble(dtt.Rows[0]["RMEMBER_ACCESSORY_PREFERENCE_RATE"]);
                    m_selyfjg.m_glyf = Convert.ToDouble(dtt.Rows[0]["RMEMBER_ACCESSORY_MAN_PREFERENCE"]);
                }
                else
                {
                    if (dt != null && dt.Rows.Count > 0)
                    {
                        if (dt.Rows[0]["MAN_HOUR_CONCESSIONS"] != null && !(dt.Rows[0]["MAN_HOUR_CONCESSIONS"] is DBNull))
                            m_selyfjg.m_gsyf = Convert.ToDouble(dt.Rows[0]["MAN_HOUR_CONCESSIONS"]);


                        if (dt.Rows[0]["METERIAL_CONCESSIONS"] != null && !(dt.Rows[0]["METERIAL_CONCESSIONS"] is DBNull))
                            m_selyfjg.m_clyf = Convert.ToDouble(dt.Rows[0]["METERIAL_CONCESSIONS"]);


                        if (dt.Rows[0]["METERIAL_MAN_CONCESSIONS"] != null && !(dt.Rows[0]["METERIAL_MAN_CONCESSIONS"] is DBNull))
                            m_selyfjg.m_glyf = Convert.ToDouble(dt.Rows[0]["METERIAL_MAN_CONCESSIONS"]);

                    }
                    else
                    {
                        m_selyfjg.m_gsyf = 0;
                        m_selyfjg.m_clyf = 0;
                        m_selyfjg.m_glyf = 0;
                    }
                }
            }
            else { if (dt != null && dt.Rows.Count > 0)
                {
                    if (dt.Rows[0]["MAN_HOUR_CONCESSIONS"] != null && !(dt.Rows[0]["MAN_HOUR_CONCESSIONS"] is DBNull))
                        m_selyfjg.m_gsyf = Convert.ToDouble(dt.Rows[0]["MAN_HOUR_CONCESSIONS"]);


                    if (dt.Rows[0]["METERIAL_CONCESSIONS"] != null && !(dt.Rows[0]["METERIAL_CONCESSIONS"] is DBNull))
                        m_selyfjg.m_clyf = Convert.ToDouble(dt.Rows[0]["METERIAL_CONCESSIONS"]);


                    if (dt.Rows[0]["METERIAL_MAN_CONCESSIONS"] != null && !(dt.Rows[0]["METERIAL_MAN_CONCESSIONS"] is DBNull))
                        m_selyfjg.m_glyf = Convert.ToDouble(dt.Rows[0]["METERIAL_MAN_CONCESSIONS"]);

                }
                else
                {
                    m_selyfjg.m_gsyf = 0;
                    m_selyfjg.m_clyf = 0;
                    m_selyfjg.m_glyf = 0;
                } }
          
            // The logged-in user's own company, added to the picker after the owner company.
            DataTable dt0 = GLOBAL.s_CurrentDBA.ExecuteQueryTable("COMPANY_GetModel", GLOBAL.s_CurrentUserSession.OwnerCompany);
            // dt and dt0 are checked for null here. The owner company and the user's own
            // company are added to the picker only when each lookup returns exactly one row.
            if (dt != null && dt0 != null && dt.Rows.Count == 1 && dt0.Rows.Count == 1)
            {
                DataRow dr = m_dtCompanyList.NewRow();
                dr["COMPANY_ID"] = dt.Rows[0]["COMPANY_ID"];
                dr["COMPANY_NAME"] = dt.Rows[0]["COMPANY_NAME"];
                dr["LINKMAN_NAME"] = dt.Rows[0]["LINKMAN_NAME"];
                dr["LINKMAN_PHONE"] = dt.Rows[0]["LINKMAN_PHONE"];
                m_dtCompanyList.Rows.Add(dr);

                dr = m_dtCompanyList.NewRow();
                dr["COMPANY_ID"] = dt0.Rows[0]["COMPANY_ID"];
                dr["COMPANY_NAME"] = dt0.Rows[0]["COMPANY_NAME"];
                dr["LINKMAN_NAME"] = dt0.Rows[0]["LINKMAN_NAME"];
                dr["LINKMAN_PHONE"] = dt0.Rows[0]["LINKMAN_PHONE"];
                m_dtCompanyList.Rows.Add(dr);
            }

            // Each detail row's company is looked up with one query per row and added only if its
            // COMPANY_ID is not already in the picker list.
            foreach (DataRow dr in m_dtBillDetail.Rows)
            {
                DataTable dt2 = GLOBAL.s_CurrentDBA.ExecuteQueryTable("COMPANY_GetModel", dr["COMPANY_ID"]);
                if (dt2 != null)
                    if (dt2.Rows.Count == 1)
                    {
                        bool exist = false;
                        foreach (DataRow dr2 in m_dtCompanyList.Rows)
                        {
                            if (dr2["COMPANY_ID"].Equals(dt2.Rows[0]["COMPANY_ID"]))
                            {
                                exist = true;
                                break;
                            }
                        }

                        if (!exist)
                        {
                            DataRow dr1 = m_dtCompanyList.NewRow();
                            dr1["COMPANY_ID"] = dt2.Rows[0]["COMPANY_ID"];
                            dr1["COMPANY_NAME"] = dt2.Rows[0]["COMPANY_NAME"];
                            dr1["LINKMAN_NAME"] = dt2.Rows[0]["LINKMAN_NAME"];
                            dr1["LINKMAN_PHONE"] = dt2.Rows[0]["LINKMAN_PHONE"];
                            m_dtCompanyList.Rows.Add(dr1);
                        }
                    }
            }
            // The grids are bound only after all their tables and extra columns are in place.
            bsCompanyList.DataSource = m_dtCompanyList;
            bsJsmx.DataSource = m_dtBillDetail;
            bsUsedAccessory.DataSource = m_dtUsedAccessory;
            // SSGSF is the hour charge after the hour discount, rounded to 2 places with
            // Math.Round's default to-even rule. For example, a charge of 12.25 and a rate of 0.5
            // give 6.125, which becomes 6.12.
            m_dtRepairtItems.Columns.Add("SSGSF", typeof(decimal));
            foreach (DataRow dr in m_dtRepairtItems.Rows)
            {
                dr["SSGSF"] = Math.Round(System.Convert.ToDecimal(Convert.ToDouble(dr["REPORT_REPAIR_ITEM_HOUR_CHARGE"]) * (1 - m_selyfjg.m_gsyf)), 2);
            }
            bsRepairItem.DataSource = m_dtRepairtItems;
            cbHistoricalSellPrice.Items.Clear();
            // A new bill (RSB_ID of boxed long 0) gets jsmx before jsje. A saved bill skips jsmx
            // and gets its print menus, so only saved bills have per-type print entries.
            if (m_dtBill.Rows[0]["RSB_ID"].Equals(0L))
            {
                jsmx();
                jsje();
            }
            else { jsje();
                cmdPrintMenu();
            }
            // Called directly with null event args to refresh whatever depends on the currently
            // focused parts row.
            gvUsedAccessory_FocusedRowChanged(gvUsedAccessory, null);
            this.m_dtMembersList = GLOBAL.s_CurrentDBA.ExecuteQueryTable("REPAIR_MEMBER_GetList", GLOBAL.s_CurrentUserSession.RepairStationID, null, true);
            bsMemberList.DataSource = m_dtMembersList;
            // Return keeps the success path from falling into the error block at LAST.
            return;
        LAST:
            MsgBox.Show("未知错误!", "错误提示!", MessageBoxButtons.OK, MessageBoxIcon.Error);
            // The parameterless Init runs after the error message, on every path that jumps here.
            Init();
        }
        /// <summary>
        /// Both drop-downs are cleared and rebuilt, so calling this again does not duplicate
        /// entries. The three fixed cmdPrint entries have no Tag, and Convert.ToInt64(null) is 0,
        /// so they print with repair type 0, the same as the explicit 0L on cmdPrint1.
        /// </summary>
        private void cmdPrintMenu()
        {
            cmdPrint.DropDownItems.Clear();
            cmdPrint1.DropDownItems.Clear();
            ToolStripItem menuItem = null;
            menuItem = cmdPrint.DropDownItems.Add("打印全部", global::GMIS_Client.Properties.Resources.Add, HandlePrintButtonClick);
            menuItem = cmdPrint.DropDownItems.Add("公务车结算打印", global::GMIS_Client.Properties.Resources.Add, HandlePrintButtonClick);
            menuItem = cmdPrint.DropDownItems.Add("公务车结算打印-2012", global::GMIS_Client.Properties.Resources.Add, HandlePrintButtonClick);
            menuItem = cmdPrint1.DropDownItems.Add("打印全部", global::GMIS_Client.Properties.Resources.Add, HandlePrintButtonClick2);
            menuItem.Tag = 0L;
            foreach (DataRow dr in m_dtBillDetail.Rows)
            {
                // Reading fields of a deleted DataRow throws, so deleted detail rows are skipped.
                if (dr.RowState == DataRowState.Deleted)
                    continue;
                // The (long) cast needs REPAIR_TYPE_ID to hold a long; the same value becomes the
                // Tag that HandlePrintButtonClick passes to the report as the repair type.
                menuItem = cmdPrint.DropDownItems.Add(GetRepairTypeName((long)dr["REPAIR_TYPE_ID"]) + "打印", global::GMIS_Client.Properties.Resources.Add, HandlePrintButtonClick);
                menuItem.Tag = dr["REPAIR_TYPE_ID"];



                menuItem = cmdPrint1.DropDownItems.Add(GetRepairTypeName((long)dr["REPAIR_TYPE_ID"]) + "打印", global::GMIS_Client.Properties.Resources.Add, HandlePrintButtonClick2);
                menuItem.Tag = dr["REPAIR_TYPE_ID"];


            }
        }

        /// <summary>
        /// The menu item that raised the click supplies both the report choice (its Text) and the
        /// repair type (its Tag). A width setting of "B5" always uses the B5 report, so the
        /// official-vehicle entries only take effect with other settings.
        /// </summary>
        private void HandlePrintButtonClick(object sender, EventArgs e)
        {
            ToolStripItem mi = sender as ToolStripItem;
            string wideType = GMISConfig.GetSysConfigValue(SystemConfigType.结算单宽度设置).ToString();
            GMIS_Client.Forms.Base.BaseReport br = new GMIS_Client.Forms.Base.BaseReport();
            br.Text = "维修结算单";
            if (wideType == "B5")
            {
                GMIS_Client.Reports.rptWxjs2B5 rpt = new GMIS_Client.Reports.rptWxjs2B5();
                // The parameters are the repair ID from the picker, the repair type from the Tag
                // (0 for print all), and the report and settlement dates from the form.
                rpt.SetParameter(Convert.ToInt64(lueRepairNoList.EditValue), Convert.ToInt64(mi.Tag), deRepairReportDate.EditValue, deJsDate.EditValue);

                br.Report = rpt;
            }
            else
            {
                // Branches match the exact menu texts added in cmdPrintMenu, so renaming an entry
                // there sends it to the default report.
                if (mi.Text == "公务车结算打印")
                {
                    GMIS_Client.Forms.HC.frmWxjsOffical frmWxjsOffical = new GMIS_Client.Forms.HC.frmWxjsOffical();
                    // The dialog must return DialogResult.Yes; any other result returns without
                    // showing a report. Its three values are passed to the report's constructor.
                    if (frmWxjsOffical.ShowDialog() == DialogResult.Yes)
                    {
                        GMIS_Client.Reports.rptWxjsOfficial rpt = new GMIS_Client.Reports.rptWxjsOfficial(frmWxjsOffical.PaiLiang, frmWxjsOffical.FuZaXiShu, frmWxjsOffical.JinHuoDi);

                        rpt.SetParameter(Convert.ToInt64(lueRepairNoList.EditValue), Convert.ToInt64(mi.Tag), true);

                        br.Report = rpt;
                    }
                    else return;
                }
                else if (mi.Text == "公务车结算打印-2012")
                {
                    // The 2012 variant opens the same parameter dialog through its int constructor
                    // and uses the 2012 report class. It needs the same Yes result as above.
                    GMIS_Client.Forms.HC.frmWxjsOffical frmWxjsOffical = new GMIS_Client.Forms.HC.frmWxjsOffical(1);
                    if (frmWxjsOffical.ShowDialog() == DialogResult.Yes)
                    {
                        GMIS_Client.Reports.rptWxjsOfficial2012 rpt = new GMIS_Client.Reports.rptWxjsOfficial2012(frmWxjsOffical.PaiLiang, frmWxjsOffical.FuZaXiShu, frmWxjsOffical.JinHuoDi);

                        rpt.SetParameter(Convert.ToInt64(lueRepairNoList.EditValue), Convert.ToInt64(mi.Tag), true);

                        br.Report = rpt;
                    }
                    else return;
                }
                else
                {
                    // The default report takes the same four parameters as the B5 report.
                    GMIS_Client.Reports.rptWxjs2 rpt = new GMIS_Client.Reports.rptWxjs2();
                    rpt.SetParameter(Convert.ToInt64(lueRepairNoList.EditValue), Convert.ToInt64(mi.Tag), deRepairReportDate.EditValue, deJsDate.EditValue);

                    br.Report = rpt;
                }
               

            }

                // The viewer opens modally with whichever report was set above; the Yes-dialog
                // branches return before this when the dialog is dismissed.
                br.ShowDialog();
        }
    }
}
