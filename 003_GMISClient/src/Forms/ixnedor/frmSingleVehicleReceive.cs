/*
 * Runs the single-vehicle repair payment dialog. The user picks a repair number, and the form
 * loads that repair's settlement bills, package items and payment history from stored procedures.
 * The user can then record a payment, deduct a member package, or delete a past payment.
 * lueRepairNoList_EditValueChanged is the hub: it reloads the lists through Init, then refills the
 * bill grid, the member card panel and the settlement label, and other handlers call it to
 * refresh. The m_ fields hold the selected repair, company and owner member ids, and the flags
 * MEMBER_JS_OK and m_blCheckIn control the package tab; cmdOK_Click acts on whichever tab is
 * selected and sets DialogResult to OK only when it finishes.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Drawing;
using System.Data.SqlClient;
using DevExpress.XtraEditors;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Views.Base;
using GMISServer_ClassLib;
using GMIS_Client.Classes.BL.Alvivik;

namespace GMIS_Client.Forms.ixnedor
{
    /// <summary>
    /// An XtraForm with three tabs: tabJsmx settles bills, tabTcItems deducts a member package, and
    /// xtraTabPage1 lists past payments. The selected tab decides what cmdOK_Click does and which
    /// buttons are visible.
    /// </summary>
    public class frmSingleVehicleReceive : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Ids of the selected repair, owner company, vehicle and card member. m_selRepairID also
        /// backs the RepairID preset: when it is above 0 at load, Init selects that repair and
        /// locks the lookup.
        /// </summary>
        long m_selCompanyID = 0, m_selVehicleID = 0, m_selRepairID = 0, m_selMemberID = 0;
        /// <summary>
        /// Owner member id read from the settlement record. 0 means there is none, which blocks the
        /// package tab and the package deduction.
        /// </summary>
        long m_OwnerMemberID = 0;//会员ID
        /// <summary>
        /// Password returned by the card dialog. In this class only its emptiness is checked, to
        /// avoid asking for the card a second time.
        /// </summary>
        string m_strMemberPassword = "";//会员密码
        /// <summary>
        /// True once the owner member has passed the package-tab check. Init clears it, so the
        /// check runs again for each new repair.
        /// </summary>
        bool m_blCheckIn = false;//第一次加载套餐结算数据
        /// <summary>
        /// Mirrors the settlement record's MEMBER_JS_OK column. While it is true, cmdOK_Click
        /// refuses to deduct the package again.
        /// </summary>
        bool MEMBER_JS_OK = false;//用来标识会员是否已经计算了消费

        /// <summary>
        /// Repair list behind the lookup. It is also searched by REPAIR_ID to find the company, the
        /// vehicle and the plate number.
        /// </summary>
        private DataTable m_dtRepairNoList;
        private DataTable m_dtMoneyDetail;
        /// <summary>
        /// Member list that is searched by RMEMBER_ID when a member id is validated.
        /// </summary>
        private DataTable m_dtMembersList;
        private DataTable m_dtTcItems;
        /// <summary>
        /// Repair id applied once in the Load handler and then set back to null.
        /// </summary>
        private object corpNO= null;
        /// <summary>
        /// Setting this before the form loads preselects that repair number and locks the lookup.
        /// </summary>
        public long RepairID 
        {
            get { return m_selRepairID; }
            set { m_selRepairID = value; }
        }
        public object CorpNO
        {
            get { return corpNO; }
            set { corpNO = value; }
            
        }


        /// <summary>
        /// Gates the card prompt in cbPayStyleList_EditValueChanging. Nothing in the class assigns
        /// it, so it stays true.
        /// </summary>
        bool m_blShowCard = true;//是否自动显示刷卡信息

        /// <summary>
        /// True only while gvPayBill_FocusedRowChanged writes the amount boxes. It lets those
        /// writes pass Validating_EditValueChanging without checks.
        /// </summary>
        bool blEnableChanged = false;

        /// <summary>
        /// Preset card-member id. When it is nonzero, choosing member card payment uses this id
        /// without opening the card dialog.
        /// </summary>
        public long lueMemberID = 0;//会员卡ID
        public frmSingleVehicleReceive()
        {
            if (!GLOBAL.s_CurrentUserSession.CheckPermission("CW_DCSK"))
            {
                MsgBox.Show("你无权操作此界面，请与系统管理员联系！", "操作提示！", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                this.Close();
                return;
            }
            InitializeComponent();
            // The result defaults to Cancel, so a caller sees Cancel unless cmdOK_Click completes
            // and switches it to OK.
            DialogResult = System.Windows.Forms.DialogResult.Cancel;
            //显示XtraGrid的选项并更改分组提示
            this.gvPayBill.GroupPanelText = "拖动指定列到此进行分组排序";
            this.gvPayBill.OptionsView.ShowGroupPanel = false;//显示拖动列放置处
            //禁用掉表格中的所有字段的数据筛选功能
            foreach (DevExpress.XtraGrid.Columns.GridColumn gcTmp in this.gvPayBill.Columns)
            {
                gcTmp.OptionsFilter.AllowFilter = false;
            }

            if (this.Modal)
            {
                this.MinimizeBox = false;
                this.MaximizeBox = false;
            }
            // Setting ExceptionMode to NoAction stops the grid from showing its own error prompt
            // when a row fails validation.
            this.gvPayBill.InvalidRowException += new InvalidRowExceptionEventHandler(delegate(object sender, InvalidRowExceptionEventArgs e)
            {
                e.ExceptionMode = DevExpress.XtraEditors.Controls.ExceptionMode.NoAction;
            });
            // No repair has been picked yet at this point, so the history grid is filled with a
            // null repair argument. The type test keeps any value other than a long, null or
            // DBNull out of the query.
            if (this.lueRepairNoList.EditValue is long || this.lueRepairNoList.EditValue == null ||this.lueRepairNoList.EditValue is DBNull)
                this.bsRPDetail.DataSource = GLOBAL.s_CurrentDBA.ExecuteQueryTable("RECEIVABLE_PAYABLE_MONEY_RECORD_GetList", new object[] { GLOBAL.s_CurrentUserSession.RepairStationID, 6, null, this.lueRepairNoList.EditValue, null, false});
        }
        /// <summary>
        /// Reloads the repair-number, bill-type and member lists and resets the member, password,
        /// pay-style and package flags. The two repair-list calls differ only in their second and
        /// fourth arguments, chosen by chkShowSkJl. Callers that want a plain refresh set
        /// m_selRepairID to 0 first, so no repair is selected and locked.
        /// </summary>
        private void Init()
        {
            if (this.chkShowSkJl.Checked)
                this.m_dtRepairNoList = GLOBAL.s_CurrentDBA.ExecuteQueryTable("REPAIR_BARGAIN_GetList", new object[] { GLOBAL.s_CurrentUserSession.RepairStationID, 3, null, null, true });
            else
                this.m_dtRepairNoList = GLOBAL.s_CurrentDBA.ExecuteQueryTable("REPAIR_BARGAIN_GetList", new object[] { GLOBAL.s_CurrentUserSession.RepairStationID, null, null, true, true });
            this.bsRepairNoList.DataSource = m_dtRepairNoList;
            // Starts the extra-invoice amount at 0, so the extra tax is computed from a zero base
            // until the user types an amount.
            this.txtMoreTax.EditValue = 0;
            this.bsBillTypeList.DataSource = DBA.GetData(CommonInputType.票据类别);
            //查询会员信息
            //会员 
            this.m_dtMembersList = GLOBAL.s_CurrentDBA.ExecuteQueryTable("REPAIR_MEMBER_GetList", new object[] { GLOBAL.s_CurrentUserSession.RepairStationID, null, true });
            this.bsMemberList.DataSource = m_dtMembersList;

            lueMembers.EditValue = null;
            // Index 0 is cash in the list. For an existing repair,
            // lueRepairNoList_EditValueChanged later overwrites it with the stored PAY_STYLE.
            this.cbPayStyleList.SelectedIndex = 0;
            this.m_selMemberID = 0;
            this.m_strMemberPassword = "";
            this.m_blCheckIn = false;
            this.m_OwnerMemberID = 0;
            this.MEMBER_JS_OK = false;
            if (this.m_selRepairID > 0)
            {
                // Setting EditValue raises lueRepairNoList_EditValueChanged, which loads
                // everything for this repair.
                this.lueRepairNoList.EditValue = m_selRepairID;
                // The preset counts only if the lookup now holds exactly m_selRepairID as a boxed
                // long. Any other value, such as null or the same number boxed as another type,
                // closes the form.
                if (!this.lueRepairNoList.EditValue.Equals(m_selRepairID))
                {
                    this.Close();
                    return;
                }
                // Locks the lookup so a repair number passed in by the caller cannot be swapped
                // for another.
                this.lueRepairNoList.Enabled = false;
            }
            // The payment date defaults to now and is sent as the last argument of
            // SINGLE_VEHICLE_GATHERING.
            this.dtPRDate.EditValue = DateTime.Now;
        }
        /// <summary>
        /// Runs Init, then applies the one-shot CorpNO preselection and clears it, so later
        /// refreshes do not apply it again.
        /// </summary>
        private void frmSingleVehicleReceive_Load(object sender, System.EventArgs e)
        {
            this.chkShowOwnerPay.Checked = true;
            Init();
            if (corpNO != null)
            {
                lueRepairNoList.EditValue = corpNO;
                corpNO = null;
            }
            // The exit-slip button starts hidden. lueRepairNoList_EditValueChanged shows it
            // whenever the repair selection changes.
            buttonX1.Visible = false;
            // When the session's BANBEN_SATE is "2", the pay-style list is cut down to cash and
            // cheque. Index 2 (member card) and higher then no longer exist.
            if (GLOBAL.s_CurrentUserSession.BANBEN_SATE == "2")
            {
                this.cbPayStyleList.Properties.Items.Clear();
                this.cbPayStyleList.Properties.Items.Add("现金");
                this.cbPayStyleList.Properties.Items.Add("支票");
            }
        }

        /// <summary>
        /// Refreshes everything for the selected repair number. A null value clears the bill,
        /// package and member views. A long value reloads the history, reruns Init, restores the
        /// selection, then loads the settlement header, the money bills and the package items. Any
        /// other value type does nothing here.
        /// </summary>
        private void lueRepairNoList_EditValueChanged(object sender, System.EventArgs e)
        {
            buttonX1.Visible = true;
            if (this.lueRepairNoList.EditValue == null)
            {
                this.bsRPDetail.DataSource = GLOBAL.s_CurrentDBA.ExecuteQueryTable("RECEIVABLE_PAYABLE_MONEY_RECORD_GetList", new object[] { GLOBAL.s_CurrentUserSession.RepairStationID, 6, null, this.lueRepairNoList.EditValue, null, false});
                this.lblSettlementTime.Text = "请选择维修工号，再继续操作...";
                this.bsMoneyDetail.DataSource = null;
                this.bsTcItems.DataSource = null;
                // Called directly with null arguments. The handler ignores them, reads the focused
                // row, and returns at once when the grid is empty.
                this.gvPayBill_FocusedRowChanged(this.gvPayBill, null);
                this.cbPayStyleList.SelectedIndex = 0;
                this.lueMembers.EditValue = null;
            }
            if (this.lueRepairNoList.EditValue is long)
            {
                long selectRepairID = (long)this.lueRepairNoList.EditValue;
                // gh is built from the repair list as it was before the Init call below, and is
                // passed as an extra argument to the history query.
                string gh = "";
                foreach (DataRow dr in this.m_dtRepairNoList.Rows)
                {
                    if (dr["REPAIR_ID"].Equals(selectRepairID))
                    {
                        gh = "报修单号:" + dr["REPAIR_NUMBER"].ToString();
                        break;
                    }
                }
                this.bsRPDetail.DataSource = GLOBAL.s_CurrentDBA.ExecuteQueryTable("RECEIVABLE_PAYABLE_MONEY_RECORD_GetList", new object[] { GLOBAL.s_CurrentUserSession.RepairStationID, 6, null, this.lueRepairNoList.EditValue, null, null, gh });
                // Setting m_selRepairID to 0 keeps Init from setting and disabling the lookup. The
                // id is restored right after, so chkShowOwnerPay_CheckedChanged and cmdOK_Click
                // still see it.
                this.m_selRepairID = 0;
                this.Init();
                this.m_selRepairID = selectRepairID;
                // Looks up the company and vehicle in the reloaded list. If the id is missing,
                // both keep their previous values.
                foreach (DataRow dr in m_dtRepairNoList.Rows)
                {
                    if (dr["REPAIR_ID"].Equals(selectRepairID))
                    {
                        this.m_selCompanyID = (long)dr["OWNER_COMPANY_ID"];
                        this.m_selVehicleID = (long)dr["VEHICLE_ID"];
                        break;
                    }
                }

                //显示该工号对应的结算时间和操作员
                DataTable dt = GLOBAL.s_CurrentDBA.ExecuteQueryTable("REPAIR_SETTLEMENT_BILL_GetModel", new object[] { selectRepairID });
                // The label is filled only when exactly one settlement row comes back; otherwise
                // the earlier text stays.
                if (dt != null && dt.Rows.Count == 1)
                    this.lblSettlementTime.Text = "结算人员:" + dt.Rows[0]["USER_NAME"].ToString() + "  结算时间:" + dt.Rows[0]["RSB_SETTLEMENT_TIME"].ToString();
                //显示对应的应收付款明细

                this.m_dtMoneyDetail = GLOBAL.s_CurrentDBA.ExecuteQueryTable("RECEIVABLES_AND_PAYABLE_BILL_GetList_BY_REPAIRID", new object[] { selectRepairID, this.chkShowOwnerPay.Checked ? this.m_selCompanyID : 0 });
                this.bsMoneyDetail.DataSource = this.m_dtMoneyDetail;
                //显示对应的套餐项目
                this.tabJsItems.SelectedTabPage = this.tabJsmx;
                this.m_dtTcItems = GLOBAL.s_CurrentDBA.ExecuteQueryTable("sp_GetAllTCRepairItem", new object[] { selectRepairID });
                this.bsTcItems.DataSource = this.m_dtTcItems;
                // A missing settlement row, or a row whose MEMBER_JS_OK is not exactly true,
                // counts as not yet deducted.
                this.MEMBER_JS_OK = dt != null && dt.Rows.Count > 0 && dt.Rows[0]["MEMBER_JS_OK"].Equals(true);
                // The package tab is hidden when the repair has no package items.
                if (this.m_dtTcItems.Rows.Count == 0)
                {
                    this.tabTcItems.Hide();
                }
                else
                {
                    this.tabTcItems.Show();
                    //能够预先取得会员的会员卡号
                    if (dt != null && dt.Rows.Count > 0 && dt.Rows[0]["RMEMBER_ID"] != null && !(dt.Rows[0]["RMEMBER_ID"] is DBNull))
                    {
                        this.m_OwnerMemberID = Convert.ToInt64(dt.Rows[0]["RMEMBER_ID"]);
                        DataTable dtMemberList = GLOBAL.s_CurrentDBA.ExecuteQueryTable("REPAIR_MEMBER_GetModel_By_ID", new object[] { GLOBAL.s_CurrentUserSession.RepairStationID, dt.Rows[0]["RMEMBER_ID"] });
                        this.lblCarNo.Text = "会员卡号:" + dtMemberList.Rows[0]["RMEMBER_NO"].ToString();
                        this.labelControl3.Text = "会员类别:" + dtMemberList.Rows[0]["RMEMBER_TYPE_NAME"].ToString();
                        this.labelControl1.Text = "会员单位/个人:" + dtMemberList.Rows[0]["COMPANY_NAME"].ToString();
                        this.labelControl2.Text = "持卡人姓名:" + dtMemberList.Rows[0]["LINKMAN_NAME"].ToString();
                        this.labelControl5.Text = "身份证号码:" + dtMemberList.Rows[0]["USER_ID_NUMBER"].ToString();
                        // F2 formatting shows two decimals; for example, 1234.5 is shown as
                        // 1234.50.
                        this.labelControl6.Text = "预存维修费余额:￥" + string.Format("{0:F2}", dtMemberList.Rows[0]["RMEMBER_PRESTORE_MONEY"]);
                        this.labelControl4.Text = "注册日期:" + string.Format("{0:yyyy-MM-dd}", dtMemberList.Rows[0]["RMEMBER_DATE"]);
                        this.lb_TCStatus.Text = "状态:" + (MEMBER_JS_OK ? "已扣除" : "未扣除");
                    }
                }
                this.gvPayBill_FocusedRowChanged(this.gvPayBill, null);
                if (dt != null && dt.Rows.Count == 1)
                {
                    // Restores the saved pay style as the combo index. Values 0 to 2 and 4 map
                    // directly to list positions, and 3 (挂账) is skipped because
                    // cbPayStyleList_EditValueChanging refuses it. For example, PAY_STYLE 4
                    // selects 公司转帐.
                    if (Convert.ToInt32(dt.Rows[0]["PAY_STYLE"]) < 3 || Convert.ToInt32(dt.Rows[0]["PAY_STYLE"]) == 4)
                        this.cbPayStyleList.SelectedIndex = Convert.ToInt32(dt.Rows[0]["PAY_STYLE"]);

                }
            }
        }
        private void RefreshSettlementDetail()
        {
            if (this.lueRepairNoList.EditValue is long)
            {
                        
            }
        }

        //显示收款明细
        private void cmdShowMoneyDetail_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            DataRow CurrentRow = this.gvPayBill.GetDataRow(this.gvPayBill.FocusedRowHandle);
            if (CurrentRow == null) return;
            DataTable dtDetail = GLOBAL.s_CurrentDBA.ExecuteQueryTable("REPAIR_SETTLEMENT_DETAIL_GetModel_By_RP_DETAIL_ID", new object[] { CurrentRow["RP_DETAIL_ID"] });
            // The eight-line fee breakdown is shown only when exactly one detail row matches the
            // focused bill's RP_DETAIL_ID.
            if (dtDetail != null && dtDetail.Rows.Count == 1)
            {
                string strMessage = "<b><font size='18' color='blue'>费用明细如下:</font></b><p>———————————————————————————————————————————</p>";
                strMessage += "<font size='14'>　　　        ①" + string.Format("材料费:　　　　￥{0:F2}", dtDetail.Rows[0]["RSBDI_ACCESSORY_MONEY"]);
                strMessage += "<p></p>　　　        ②" + string.Format("辅料费:　　　　￥{0:F2}", dtDetail.Rows[0]["RSBDI_ACCESSORY2_MONEY"]);
                strMessage += "<p></p>　　　        ③" + string.Format("材料管理费:　　￥{0:F2}", dtDetail.Rows[0]["RSBDI_A_MAN_MONEY"]);
                strMessage += "<p></p>　　　        ④" + string.Format("材料优惠费:　　￥{0:F2}", dtDetail.Rows[0]["RSBDI_A_PREFERENCE"]);
                strMessage += "<p></p>　　　        ⑤" + string.Format("材料管理费优惠:￥{0:F2}", dtDetail.Rows[0]["RSBDI_A_MAN_PREFERENCE"]);
                strMessage += "<p></p>　　　        ⑥" + string.Format("工时费:　　　　￥{0:F2}", dtDetail.Rows[0]["RSBDI_MANHOUR_MONEY"]);
                strMessage += "<p></p>　　　        ⑦" + string.Format("工时优惠:　　　￥{0:F2}", dtDetail.Rows[0]["RSBDI_MANHOUR_PREFERENCE"]);
                strMessage += "<p></p>　　　        ⑧" + string.Format("施救费:　　　　￥{0:F2}", dtDetail.Rows[0]["RSBDI_HELP_MONEY"])+"</font>";
                MsgBox.Show(strMessage, "该结算账单对应的结算明细", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            dtDetail.Dispose();
        }

        //是否显示车主应付款
        private void chkShowOwnerPay_CheckedChanged(object sender, EventArgs e)
        {
            // With no repair selected there is nothing to reload.
            if (this.m_selRepairID == 0) return;
            // Reruns the bill query used by the repair handler, so the bill grid follows the
            // checkbox state.
            this.m_dtMoneyDetail = GLOBAL.s_CurrentDBA.ExecuteQueryTable("RECEIVABLES_AND_PAYABLE_BILL_GetList_BY_REPAIRID", new object[] { m_selRepairID, this.chkShowOwnerPay.Checked ? m_selCompanyID : 0 });
            this.bsMoneyDetail.DataSource = m_dtMoneyDetail;
        }

        /// <summary>
        /// Shows the focused bill's receivable, received, omitted and residual sums. It then
        /// prefills the two amount boxes so that they add up to the residual.
        /// </summary>
        private void gvPayBill_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            DataRow dr = this.gvPayBill.GetDataRow(this.gvPayBill.FocusedRowHandle);
            if (dr == null) return;
            this.lblReceivableMoney.Text = "应收款金额：" + string.Format("{0:C2}", dr["RECEIVABLE_MONEY"])+"　　已收款金额："+string.Format("{0:C2}", dr["RECEIVED_MONEY"])+"　　少收款金额："+string.Format("{0:C2}", dr["OMIT_MONEY"]);
            this.lblUnReceivedMoney.Text = "总的未收款金额：" + string.Format("{0:C2}", dr["RESIDUAL_MONEY"]);
            blEnableChanged = true;
            // The cast through int drops the fraction toward zero. A residual of 123.45 puts 123
            // in the receive box and 0.45 in the ignore box; a residual of 99.99 gives 99 and
            // 0.99.
            this.txtReceiveMoney.EditValue = (decimal)(int)(decimal)dr["RESIDUAL_MONEY"];
            this.txtIgnoreMoney.EditValue = (decimal)dr["RESIDUAL_MONEY"] - (decimal)this.txtReceiveMoney.EditValue;
            blEnableChanged = false;
        }

        /// <summary>
        /// When the bill type arrives as a byte above 0, the extra-invoice panel is shown and the
        /// extra tax is set to the extra amount times the type divided by 100. Any other value,
        /// including the designer's initial string "0", hides the panel. For example, an extra
        /// amount of 1000 with type 6 gives 60, and 250 with type 3 gives 7.5.
        /// </summary>
        private void lookUpEdit1_EditValueChanged(object sender, EventArgs e)
        {
            if ((this.lookUpEdit1.EditValue is byte))
            {
                byte odd = (byte)this.lookUpEdit1.EditValue;
                this.gmisPanel1.Visible = (odd > 0);
                this.txtMoreTaxMoney.EditValue = (Convert.ToDouble(this.txtMoreTax.EditValue) * odd) / 100;
            }
            else
                this.gmisPanel1.Visible = false; 
        }

        /// <summary>
        /// The displayed total is the receive amount plus the extra tax, so 500 plus 30 shows
        /// 530.00. This handler is wired to both boxes' EditValueChanged events.
        /// </summary>
        private void Calc_TotalMoney(object sender, EventArgs e)
        {
            this.lblTotalMoney.Text = "本次实收金额:￥" + string.Format("{0:F2}", Convert.ToDouble(this.txtMoreTaxMoney.EditValue) + Convert.ToDouble(this.txtReceiveMoney.EditValue));
        }

        /// <summary>
        /// Recomputes the extra tax when the extra amount changes, by reusing the bill-type
        /// handler.
        /// </summary>
        private void txtMoreTax_EditValueChanged(object sender, EventArgs e)
        {
            lookUpEdit1_EditValueChanged(lookUpEdit1, EventArgs.Empty);
            
        }

        /// <summary>
        /// Runs while either amount box is changing, and keeps the receive amount plus the ignore
        /// amount at or below the focused bill's residual. The box being edited contributes its new
        /// value, the other box its current value, and an empty box counts as 0.
        /// </summary>
        private void Validating_EditValueChanging(object sender, DevExpress.XtraEditors.Controls.ChangingEventArgs e)
        {
            // Skips the check while gvPayBill_FocusedRowChanged writes the prefilled values.
            if (this.blEnableChanged) return;
            object txtIMoney = this.txtIgnoreMoney.EditValue;
            object txtRMoney = this.txtReceiveMoney.EditValue;
            if (sender.Equals(this.txtIgnoreMoney)) txtIMoney = Convert.ToDecimal(e.NewValue);
            if (sender.Equals(this.txtReceiveMoney)) txtRMoney = Convert.ToDecimal(e.NewValue);
            if (txtIMoney == null) txtIMoney = 0m;
            if (txtRMoney == null) txtRMoney = 0m;
            decimal txtTotalMoney = (decimal)txtIMoney + (decimal)txtRMoney;
            DataRow drCurrentBill = this.gvPayBill.GetDataRow(this.gvPayBill.FocusedRowHandle);
            if (drCurrentBill == null) return;
            // Only a total above the residual is acted on; a total equal to the residual is
            // allowed.
            if ((decimal)drCurrentBill["RESIDUAL_MONEY"] < txtTotalMoney)
            {
                // An edit to the ignore box shrinks the receive box to fit instead of being
                // refused. With residual 100 and receive 100, entering ignore 10 sets receive to
                // 90. If the ignore value alone reaches the residual, such as 100 or 120 against
                // 100, the edit is cancelled.
                if (sender.Equals(this.txtIgnoreMoney))
                {
                    if (Convert.ToDecimal(drCurrentBill["RESIDUAL_MONEY"]) - Convert.ToDecimal(txtIMoney) > 0)
                    {
                        this.txtReceiveMoney.EditValue = Convert.ToDecimal(drCurrentBill["RESIDUAL_MONEY"]) - Convert.ToDecimal(txtIMoney);
                    }
                    else
                    {
                        MsgBox.Show("你所输入的收款金额和少收金额之和大于总的未收款金额!", "提示!!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        e.Cancel = true;
                    }
                }
                else
                {
                    // An edit to the receive box that goes past the residual is refused. With
                    // residual 100 and ignore 10, any receive amount above 90 is rejected.
                    MsgBox.Show("你所输入的收款金额和少收金额之和大于总的未收款金额!", "提示!!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    e.Cancel = true;
                }
            }
        }

        private void cbPayStyleList_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Index 2 is 会员刷卡 (member card) in the designer's list. Only that choice shows the
            // member picker and brings it in front of overlapping controls.
            if (this.cbPayStyleList.SelectedIndex == 2)
            {
                this.labelX10.Visible = true;
                this.lueMembers.Visible = true;
                this.lueMembers.BringToFront();
            }
            else
            {
                this.labelX10.Visible = false;
                this.lueMembers.Visible = false;
            }
        }

        private void lueMembers_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            almevio.MemberManage.REPAIR_Add f = null;
            // Only the button tagged "2", the 查看会员信息 glyph, does anything. If a member id is
            // selected, it opens REPAIR_Add modally for that id with Sate set to "3".
            switch (e.Button.Tag.ToString())
            {
                case "2":
                    if (this.lueMembers.EditValue != null && this.lueMembers.EditValue is long)
                    {
                        f = new GMIS_Client.Forms.almevio.MemberManage.REPAIR_Add();
                        f.CorpNO = this.lueMembers.EditValue.ToString();
                        f.Sate = "3";
                        f.ShowDialog();
                    }
                    break;
                default:
                    break;

            }
        }
        /// <summary>
        /// 该次车辆结算
        /// </summary>
        private void cmdOK_Click(object sender, EventArgs e)
        {
            // On the settlement tab the checks run in this order: repair chosen, bills loaded,
            // zero-amount confirmation, optional invoice flag, total within the residual, and
            // member balance. Only then come SINGLE_VEHICLE_GATHERING and a system message. Any
            // early return leaves DialogResult at Cancel and the form open.
            if (this.tabJsItems.SelectedTabPage.Equals(tabJsmx))
           {
               if (this.lueRepairNoList.EditValue == null)
               {
                   MsgBox.Show("请先选择维修工号!", "操作提示!", MessageBoxButtons.OK, MessageBoxIcon.Information);
                   return;
               }
               // Returns without a message when the repair has no bills.
               if (this.m_dtMoneyDetail == null || this.m_dtMoneyDetail.Rows.Count == 0) return;
               // When both boxes are empty or zero the user is only asked to confirm, so a zero
               // payment can still be posted.
               if ((this.txtReceiveMoney.EditValue == null || Convert.ToDecimal(this.txtReceiveMoney.EditValue) == 0) && (this.txtIgnoreMoney.EditValue == null || Convert.ToDecimal(this.txtIgnoreMoney.EditValue) == 0))
               {
                   if (MsgBox.Show("收款金额为零!!!是否继续收款?", "操作提示!", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No) return;
               }
               //收款开票

               if (Convert.ToBoolean(GMISConfig.GetSysConfigValue(SystemConfigType.收付款开票提示)))
               {
                   bool? gg = null;
                   DialogResult dr = MsgBox.Show("是否开票?", "开票提示!", MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
                   if (dr == DialogResult.Yes)
                       gg = true;
                   else if (dr == DialogResult.No)
                       gg = false;
                   else
                       gg = null;
                   int? iret = GLOBAL.s_CurrentDBA.ExecuteNonQuery("REPAIR_BARGAIN_Update_Invoice", new object[] { this.lueRepairNoList.EditValue, gg });
                   if (!iret.HasValue)
                       MsgBox.Show("收付款失败!", "开票提示!", MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
               }           //收款开票结束

               // Repeats the residual check from Validating_EditValueChanging against the focused
               // bill, just before posting.
               object txtIMoney = this.txtIgnoreMoney.EditValue;
               object txtRMoney = this.txtReceiveMoney.EditValue;
               if (txtIMoney == null) txtIMoney = 0m;
               if (txtRMoney == null) txtRMoney = 0m;
               decimal txtTotalMoney = (decimal)txtIMoney + (decimal)txtRMoney;
               DataRow drCurrentBill = this.gvPayBill.GetDataRow(this.gvPayBill.FocusedRowHandle);
               if (drCurrentBill == null) return;
               if ((decimal)drCurrentBill["RESIDUAL_MONEY"] < txtTotalMoney)
               {
                   MsgBox.Show("你所输入的收款金额和少收金额之和大于总的未收款金额!", "提示!!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                   return;
               }

               // The invoiced total is the receive amount plus the extra tax; for example, 500
               // plus 30 gives 530.
               object txtMoreTaxMoney = this.txtMoreTaxMoney.EditValue;
               if (txtMoreTaxMoney == null) txtMoreTaxMoney = 0m;
               //开发票的总金额
               decimal ReceiveTotalMoney = Convert.ToDecimal(txtRMoney) + Convert.ToDecimal(txtMoreTaxMoney);
               //会员预存金额
               decimal OwnerPayTotalMoney = 0;
               // The balance comes from the member row selected in lueMembers. With no member
               // selected it stays 0.
               if (this.lueMembers.GetColumnValue("RMEMBER_PRESTORE_MONEY") != null)
                   OwnerPayTotalMoney = (decimal)this.lueMembers.GetColumnValue("RMEMBER_PRESTORE_MONEY");
               // For member card payment the balance must cover the invoiced total: 530 against a
               // balance of 520 is refused, while 530 against 530 passes.
               if (this.cbPayStyleList.SelectedIndex == 2)
               {
                   if (ReceiveTotalMoney > OwnerPayTotalMoney)
                   {
                       MsgBox.Show("预存维修费少于交费金额!", "操作提示!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                       return;
                   }
               }
               // rt is passed as the first procedure argument and tested with IsNull afterwards. A
               // null call result or a null rt counts as failure and stops before any logging.
               ReturnValue rt = new ReturnValue();
               // The arguments include the focused bill's RP_DETAIL_ID, the pay style as a list
               // index, and the raw editor values. Empty boxes are therefore sent as whatever
               // their EditValue holds.
               int? rs = GLOBAL.s_CurrentDBA.ExecuteNonQuery("SINGLE_VEHICLE_GATHERING", new object[] { rt, GLOBAL.s_CurrentUserSession.RepairStationID, this.lueRepairNoList.EditValue, drCurrentBill["RP_DETAIL_ID"], this.lueMembers.EditValue, GLOBAL.s_CurrentUserSession.UserID, this.txtReceiveMoney.EditValue, this.txtIgnoreMoney.EditValue, this.lookUpEdit1.EditValue, this.txtMoreTaxMoney.EditValue, this.txtMoreTax.EditValue, this.txtTaxBillNumber.EditValue, this.cbPayStyleList.SelectedIndex, txtRemark.EditValue, dtPRDate.EditValue });
               if (!rs.HasValue || rt.IsNull)
               {
                   MsgBox.Show("收款失败!!", "错误!!", MessageBoxButtons.OK, MessageBoxIcon.Error);
                   return;
               }


               // The plate number comes from the repair-list row for the selection, or is empty
               // when no row matches. It becomes the subject of the system message.
               DataRow pm = null;
               foreach (DataRow dr in this.m_dtRepairNoList.Rows)
               {
                   if (dr["REPAIR_ID"].Equals(this.lueRepairNoList.EditValue))
                   {
                       pm = dr;
                       break;
                   }
               }
               string VehicleNumberPlate = pm==null?"":pm["VEHICLE_NUMBER_PLATE"].ToString();
               //写系統消息
               ReturnValue returnvalue4 = new ReturnValue();
               int isAlret = 0;
               // A failure to write the system message is reported, but the payment that was
               // already posted stands.
               try
               {
                   rs = Convert.ToInt32(GLOBAL.s_CurrentDBA.ExecuteScalar("SYSTEMMESSAGE_BILL_ADD", new object[] { returnvalue4, VehicleNumberPlate, "收付款完成", "收付款完成", GLOBAL.s_CurrentUserSession.UserName, DateTime.Now.ToString(), isAlret, GLOBAL.s_CurrentUserSession.RepairStationID }));
               }
               catch
               {
                   MsgBox.Show("系统消息保存失败！", "提示信息");
               }

           }
           // On the package tab, a deduction already marked in MEMBER_JS_OK is refused and a
           // missing owner member returns quietly. Otherwise the consumption is recorded through
           // SINGLE_VEHICLE_JS_MEMBER_ITEMS.
           if (this.tabJsItems.SelectedTabPage.Equals(tabTcItems))
           {
               if (MEMBER_JS_OK)
               {
                   MsgBox.Show("该车辆对应的套餐消费已经扣除了,请不要重复扣除!", "操作提示!", MessageBoxButtons.OK, MessageBoxIcon.Information);
                   return;
               }
               if (this.m_OwnerMemberID == 0) return;
               
               int? iTmp = GLOBAL.s_CurrentDBA.ExecuteNonQuery("SINGLE_VEHICLE_JS_MEMBER_ITEMS", new object[] { this.lueRepairNoList.EditValue, this.m_OwnerMemberID,GLOBAL.s_CurrentUserSession.UserID });
               if (!iTmp.HasValue)
               {
                   MsgBox.Show("记录会员的套餐消费记录失败!!", "错误!!", MessageBoxButtons.OK, MessageBoxIcon.Error);
                   return;
               }
           }

           // Reached after either tab's work succeeds. It writes the finance log, sets
           // DialogResult to OK and closes the form.
           LogCommon.LogCommonAdd("维修工号：" + this.lueRepairNoList.Text + " 收款成功！" + "\r\n操作员：" + GLOBAL.s_CurrentUserSession.UserName + "\r\n收款时间：" + DateTime.Now.ToString(), DateTime.Now, "单车维修收款", LogTypeBLL.财务管理);
           DialogResult = System.Windows.Forms.DialogResult.OK;
           MsgBox.Show("该次收款完成!", "操作提示!", MessageBoxButtons.OK, MessageBoxIcon.Information);
           this.Close();
        }

        protected override bool ProcessDialogKey(Keys aKey)
        {
            // Enter in any of the listed editor types acts like Tab: focus goes to the form, a Tab
            // keystroke is queued, and returning true stops Enter from being processed further.
            // Other keys and other controls get the default handling.
            if (aKey == Keys.Return && (this.ActiveControl is TextBox || this.ActiveControl is TextBoxX
                || this.ActiveControl is MonthCalendar || this.ActiveControl is LookUpEdit || this.ActiveControl is CalcEdit
                || this.ActiveControl is SpinEdit || this.ActiveControl is ComboBoxEx || this.ActiveControl is RadioButton || this.ActiveControl is DateEdit))
            {
                this.Focus();
                SendKeys.Send("{TAB}");
                return true;
            }
            return base.ProcessDialogKey(aKey);
        }


        private void cbPayStyleList_EditValueChanging(object sender, ChangingEventArgs e)
        {
            // Vetoes an empty value and 挂账, so neither can be picked. Choosing 会员刷卡 needs a member
            // first. An id already read together with a password is kept, a preset lueMemberID is
            // used without prompting, and otherwise frmInputCardNoAndPwd asks for the card and
            // password. The pay style changes whether or not that dialog returns OK.
            if (e.NewValue == null || e.NewValue.Equals("挂账"))
            {
                e.Cancel = true;
            }
            else if (e.NewValue.Equals("会员刷卡") && m_blShowCard)
            {
                if (this.m_selMemberID > 0 && !String.IsNullOrEmpty(this.m_strMemberPassword))
                    return;
                if (this.lueMemberID != 0)
                {
                    this.m_selMemberID = this.lueMemberID;
                    this.lueMembers.EditValue = this.lueMemberID;
                }
                else
                {
                    frmInputCardNoAndPwd frmInputCardNo = new frmInputCardNoAndPwd();
                    frmInputCardNo.ShowDialog();
                    if (frmInputCardNo.DialogResult == DialogResult.OK)
                    {
                        this.m_selMemberID = frmInputCardNo.MemberID;
                        this.m_strMemberPassword = frmInputCardNo.Password;

                        this.lueMembers.EditValue = frmInputCardNo.MemberID;
                    }
                }
                // Closes the drop-down so it does not stay open after the card dialog.
                this.cbPayStyleList.ClosePopup();
            }
        }

        private void lueMembers_EditValueChanging(object sender, ChangingEventArgs e)
        {

            // Closes the member popup only when the new value is a listed member id that differs
            // from m_selMemberID. Values that are not longs, the current member and unknown ids
            // pass through, and nothing is ever cancelled here.
            if (!(e.NewValue is long))return;
            if (e.NewValue.Equals(this.m_selMemberID)) return;

            DataRow dr = null;
            foreach (DataRow pm in this.m_dtMembersList.Rows)
            {
                if (pm["RMEMBER_ID"].Equals(e.NewValue))
                {
                    dr = pm;
                    break;
                }
            }
            if (dr == null) return;

            this.lueMembers.ClosePopup();
        }

        private void lueMembers_EditValueChanged(object sender, EventArgs e)
        {
        }

        private void tabJsItems_SelectedPageChanged(object sender, DevExpress.XtraTab.TabPageChangedEventArgs e)
        {
            // Sets the title and buttons for each tab. The settlement tab reruns
            // lueRepairNoList_EditValueChanged so its data is fresh. The history tab hides cmdOK
            // and shows btnDelete, which sits at the same position.
            if (e.Page.Equals(this.tabJsmx))
            {
                this.Text = "单车维修收款";
                this.cmdOK.Visible = true;
                this.cmdCancel.Visible = true;
                this.btnDelete.Visible = false;
                this.lueRepairNoList_EditValueChanged(sender, EventArgs.Empty);

            }
            else if (e.Page.Equals(this.tabTcItems))
            {
                this.Text = "扣除会员套餐";
                this.cmdOK.Visible = true;
                this.cmdCancel.Visible = true;
                this.btnDelete.Visible = false;
            }
            else
            {
                this.Text = "收款历史记录";
                this.cmdOK.Visible = false;
                this.cmdCancel.Visible = true;
                this.btnDelete.Visible = true;
                this.xtraTabPage1.Show();
                this.xtraTabPage1.BringToFront();
            }
        }

        private void tabJsItems_SelectedPageChanging(object sender, DevExpress.XtraTab.TabPageChangingEventArgs e)
        {
            // Entering the package tab is allowed only if m_OwnerMemberID appears in the member
            // list. A passed check is remembered in m_blCheckIn until Init resets it; a failed
            // check blocks the switch and runs again on the next attempt. With no owner member (id
            // 0), the switch is blocked unless some member row has id 0.
            if (e.Page.Equals(this.tabTcItems))
            {
                if (!m_blCheckIn)//还未校验会员
                {
                    DataRow dr = null;
                    foreach (DataRow pm in this.m_dtMembersList.Rows)
                    {
                        if (pm["RMEMBER_ID"].Equals(this.m_OwnerMemberID))
                        {
                            dr = pm;
                            break;
                        }
                    }
                    if (dr == null)
                    {
                        e.Cancel = true;
                    }
                    else
                        this.m_blCheckIn = true;
                }
            }
        }

        private void frmSingleVehicleReceive_TextChanged(object sender, EventArgs e)
        {
            // Copies the form caption into the large header label, so the per-tab titles appear
            // there.
            this.lblTitle.Text = this.Text;
        }

        private void cmdDelRpDetail_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // Deletes the focused history record from the grid's button cell. It requires
            // CW_DCSK_SC, refuses rows with OP_TYPE "1", asks for confirmation, and then deletes
            // by PAY_REC_ID.
            if (!GLOBAL.s_CurrentUserSession.CheckPermission("CW_DCSK_SC"))
            {
                MsgBox.Show("您无权删除单车收款历史记录，请与系统管理员联系！", "操作提示！", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            DataRow currRow = this.gvRpDetail.GetDataRow(this.gvRpDetail.FocusedRowHandle);
            if (currRow == null) { return; }
            // According to the message, OP_TYPE "1" rows belong to a company payment that covers
            // several bills and must be deleted from the company payment screen.
            if (currRow["OP_TYPE"].ToString() == "1")
            {
                MsgBox.Show("你想要删除的收款记录是以单位进行收款的,该次收款包括多个帐单,如果删除将删除对应的多个帐单的收款记录,请在单位收款处删除此次收款记录!", "操作提示！", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            if (MsgBox.Show("你确定要删除\"" + currRow["DETAIL"].ToString() + "\"的收款记录？", "操作提示！", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                int? iResult = GLOBAL.s_CurrentDBA.ExecuteNonQuery("RECEIVABLE_PAYABLE_MONEY_RECORD_Delete", new object[] { currRow["PAY_REC_ID"] });
                // A null result from the delete procedure is treated as failure.
                if (iResult.HasValue)
                {
                    DataRow pm = null;
                    foreach (DataRow dr in this.m_dtRepairNoList.Rows)
                    {
                        if (dr["REPAIR_ID"].Equals(this.lueRepairNoList.EditValue))
                        {
                            pm = dr;
                            break;
                        }
                    }
                    string VehicleNumberPlate = "";
                    if (null != pm)
                    {
                        VehicleNumberPlate = pm["VEHICLE_NUMBER_PLATE"].ToString();
                    }
                    else
                    {
                        // When the repair list has no matching row, the record's DETAIL text is
                        // used as the message subject instead.
                        VehicleNumberPlate = currRow["DETAIL"].ToString();
                    }
                    // Calling Delete and then AcceptChanges removes the row from its table at
                    // once, so the grid drops it without requerying.
                    currRow.Delete();
                    currRow.AcceptChanges();
                    //写系統消息
                    ReturnValue returnvalue4 = new ReturnValue();
                    int isAlret = 0;
                    try
                    {
                        iResult = Convert.ToInt32(GLOBAL.s_CurrentDBA.ExecuteScalar("SYSTEMMESSAGE_BILL_ADD", new object[] { returnvalue4, VehicleNumberPlate, "收付款删除", "收付款删除", GLOBAL.s_CurrentUserSession.UserName, DateTime.Now.ToString(), isAlret, GLOBAL.s_CurrentUserSession.RepairStationID }));
                    }
                    catch
                    {
                        MsgBox.Show("系统消息保存失败！", "提示信息");
                    }

                    // Answering Yes leaves the user on the history tab. Answering No leads to a
                    // second question: Yes goes back to taking payments, No closes the form. If
                    // the history grid is now empty and a repair is chosen, chkShowSkJl is cleared
                    // first.
                    DialogResult mbr = MsgBox.Show("删除收款记录成功！\n要继续删除吗？", "下一步做什么？", MessageBoxButtons.YesNo);
                    if (mbr == DialogResult.No)
                    {
                        if (MsgBox.Show("要开始收款吗？", "下一步做什么？", MessageBoxButtons.YesNo) == DialogResult.Yes)
                        {
                            if (this.gvRpDetail.GetDataRow(this.gvRpDetail.FocusedRowHandle) == null && this.lueRepairNoList.EditValue != null)
                                this.chkShowSkJl.Checked = false;
                            // Reloading through the repair handler refreshes the bills and history
                            // before the settlement tab is selected.
                            this.lueRepairNoList_EditValueChanged(sender, EventArgs.Empty);
                            this.tabJsItems.SelectedTabPage = this.tabJsmx;
                        }
                        else
                            this.Close();
                    }
                    else
                    {
                        if (this.gvRpDetail.GetDataRow(this.gvRpDetail.FocusedRowHandle) == null && this.lueRepairNoList.EditValue != null)
                            this.chkShowSkJl.Checked = false;
                    }
                }
                else
                {
                    MsgBox.Show("删除时发生未错误!", "错误!", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }
        /// <summary>
        /// 是否显示已收款车辆
        /// </summary>
        private void chkShowSkJl_Click(object sender, EventArgs e)
        {
            // Setting m_selRepairID to 0 keeps Init from selecting the previous repair again. The
            // repair list reloads according to the new checkbox state.
            this.m_selRepairID = 0;
            Init();
        }
        /// <summary>
        /// 在历史中删除收款记录
        /// </summary>
        private void delRpDetail(object sender, EventArgs e)
        {
            // Runs the same steps as cmdDelRpDetail_ButtonClick, but is started from btnDelete on
            // the history tab.
            if (!GLOBAL.s_CurrentUserSession.CheckPermission("CW_DCSK_SC"))
            {
                MsgBox.Show("您无权删除单车收款历史记录，请与系统管理员联系！", "操作提示！", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            DataRow currRow = this.gvRpDetail.GetDataRow(this.gvRpDetail.FocusedRowHandle);
            if (currRow == null)
            {
                return;
            }
            if (currRow["OP_TYPE"].ToString() == "1")
            {
                MsgBox.Show("你想要删除的收款记录是以单位进行收款的,该次收款包括多个帐单,如果删除将删除对应的多个帐单的收款记录,请在单位收款处删除此次收款记录!", "操作提示！", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            if (MsgBox.Show("你确定要删除\"" + currRow["DETAIL"].ToString() + "\"的收款记录？", "操作提示！", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                int? iResult = GLOBAL.s_CurrentDBA.ExecuteNonQuery("RECEIVABLE_PAYABLE_MONEY_RECORD_Delete", new object[] { currRow["PAY_REC_ID"] });
                if (iResult.HasValue)
                {
                    DataRow pm = null;
                    foreach (DataRow dr in this.m_dtRepairNoList.Rows)
                    {
                        if (dr["REPAIR_ID"].Equals(this.lueRepairNoList.EditValue))
                        {
                            pm = dr;
                            break;
                        }
                    }
                    string VehicleNumberPlate = "";

                    if (null != pm)
                    {
                        VehicleNumberPlate = pm["VEHICLE_NUMBER_PLATE"].ToString();
                    }
                    else
                    {
                        VehicleNumberPlate = currRow["DETAIL"].ToString();
                    }

                    // As in the button-cell handler, the row is removed locally only after the
                    // database delete returns a result.
                    currRow.Delete();
                    currRow.AcceptChanges();
                    //写系統消息
                    ReturnValue returnvalue4 = new ReturnValue();
                    int isAlret = 0;
                    try
                    {
                        iResult = Convert.ToInt32(GLOBAL.s_CurrentDBA.ExecuteScalar("SYSTEMMESSAGE_BILL_ADD", new object[] { returnvalue4, VehicleNumberPlate, "收付款删除", "收付款删除", GLOBAL.s_CurrentUserSession.UserName, DateTime.Now.ToString(), isAlret, GLOBAL.s_CurrentUserSession.RepairStationID}));
                    }
                    catch
                    {
                        MsgBox.Show("系统消息保存失败！", "提示信息");
                    }

                    // Uses the same follow-up prompts as the button-cell handler.
                    DialogResult mbr = MsgBox.Show("删除收款记录成功！\n要继续删除吗？", "下一步做什么？", MessageBoxButtons.YesNo);
                    if (mbr == DialogResult.No)
                    {
                        if (MsgBox.Show("要开始收款吗？", "下一步做什么？", MessageBoxButtons.YesNo) == DialogResult.Yes)
                        {
                            if (this.gvRpDetail.GetDataRow(this.gvRpDetail.FocusedRowHandle) == null && this.lueRepairNoList.EditValue != null)
                                this.chkShowSkJl.Checked = false;
                            this.lueRepairNoList_EditValueChanged(sender, EventArgs.Empty);
                            this.tabJsItems.SelectedTabPage = this.tabJsmx;
                        }
                        else
                            this.Close();
                    }
                    else
                    {
                        if (this.gvRpDetail.GetDataRow(this.gvRpDetail.FocusedRowHandle) == null && this.lueRepairNoList.EditValue != null)
                            this.chkShowSkJl.Checked = false;
                    }
                }
                else
                {
                    MsgBox.Show("删除时发生未错误!", "错误!", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        /// <summary>
        /// Opens the exit slip (出门单) through a main-form menu handler, passing this button as the
        /// sender.
        /// </summary>
        private void buttonX1_Click(object sender, EventArgs e)
        {
            //出门单
            GLOBAL.s_AppMainForm.barButtonItem161_ItemClick(sender, null);
        }

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Standard designer disposal: the component container is disposed first, then the base
        /// form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. The index checks elsewhere depend on the cbPayStyleList item order: 0
        /// 现金, 1 支票, 2 会员刷卡, 3 挂账, 4 公司转帐. lookUpEdit1 starts with the string "0", which is not a
        /// byte, so the extra-invoice panel stays hidden until a bill type is chosen.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.lueRepairNoList = new DevExpress.XtraEditors.GridLookUpEdit();
            this.bsRepairNoList = new System.Windows.Forms.BindingSource(this.components);
            this.gvInnerDetail = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcVehiclePlateNo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcCompany = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn25 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn12 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.labelX2 = new DevComponents.DotNetBar.LabelX();
            this.gcPayBill = new DevExpress.XtraGrid.GridControl();
            this.bsMoneyDetail = new System.Windows.Forms.BindingSource(this.components);
            this.gvPayBill = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn8 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn6 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn7 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.cmdShowMoneyDetail = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.gridView2 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.panPay = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.lueMembers = new DevExpress.XtraEditors.LookUpEdit();
            this.bsMemberList = new System.Windows.Forms.BindingSource(this.components);
            this.dtPRDate = new DevExpress.XtraEditors.DateEdit();
            this.lookUpEdit1 = new DevExpress.XtraEditors.LookUpEdit();
            this.bsBillTypeList = new System.Windows.Forms.BindingSource(this.components);
            this.txtRemark = new DevExpress.XtraEditors.MemoEdit();
            this.cbPayStyleList = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelX8 = new DevComponents.DotNetBar.LabelX();
            this.txtIgnoreMoney = new DevExpress.XtraEditors.CalcEdit();
            this.txtReceiveMoney = new DevExpress.XtraEditors.CalcEdit();
            this.lblUnReceivedMoney = new DevComponents.DotNetBar.LabelX();
            this.labelX9 = new DevComponents.DotNetBar.LabelX();
            this.lblTotalMoney = new DevComponents.DotNetBar.LabelX();
            this.labelX7 = new DevComponents.DotNetBar.LabelX();
            this.labelX3 = new DevComponents.DotNetBar.LabelX();
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.lblReceivableMoney = new DevComponents.DotNetBar.LabelX();
            this.gmisPanel1 = new GMIS_Client.Classes.GMISPanel();
            this.txtMoreTaxMoney = new DevExpress.XtraEditors.CalcEdit();
            this.txtMoreTax = new DevExpress.XtraEditors.CalcEdit();
            this.txtTaxBillNumber = new DevExpress.XtraEditors.TextEdit();
            this.labelX6 = new DevComponents.DotNetBar.LabelX();
            this.labelX4 = new DevComponents.DotNetBar.LabelX();
            this.labelX5 = new DevComponents.DotNetBar.LabelX();
            this.labelX10 = new DevComponents.DotNetBar.LabelX();
            this.labelX11 = new DevComponents.DotNetBar.LabelX();
            this.cmdOK = new DevComponents.DotNetBar.ButtonX();
            this.cmdCancel = new DevComponents.DotNetBar.ButtonX();
            this.lblSettlementTime = new DevComponents.DotNetBar.LabelX();
            this.chkShowOwnerPay = new System.Windows.Forms.CheckBox();
            this.lblTitle = new DevComponents.DotNetBar.LabelX();
            this.tabJsItems = new DevExpress.XtraTab.XtraTabControl();
            this.tabJsmx = new DevExpress.XtraTab.XtraTabPage();
            this.tabTcItems = new DevExpress.XtraTab.XtraTabPage();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.bsTcItems = new System.Windows.Forms.BindingSource(this.components);
            this.gvTcItems = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gcTCName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcRepairItemName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcWorkCategoryName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcItemCount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemButtonEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.gridView3 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.lb_TCStatus = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.lblCarNo = new DevExpress.XtraEditors.LabelControl();
            this.xtraTabPage1 = new DevExpress.XtraTab.XtraTabPage();
            this.gcRpDetail = new DevExpress.XtraGrid.GridControl();
            this.bsRPDetail = new System.Windows.Forms.BindingSource(this.components);
            this.gvRpDetail = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn9 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn10 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn11 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn17 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn19 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn20 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn18 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn26 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.cmdDelRpDetail = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.chkShowSkJl = new System.Windows.Forms.CheckBox();
            this.btnDelete = new DevComponents.DotNetBar.ButtonX();
            this.buttonX1 = new DevComponents.DotNetBar.ButtonX();
            ((System.ComponentModel.ISupportInitialize)(this.lueRepairNoList.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsRepairNoList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvInnerDetail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcPayBill)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsMoneyDetail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvPayBill)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmdShowMoneyDetail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).BeginInit();
            this.panPay.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lueMembers.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsMemberList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtPRDate.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtPRDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsBillTypeList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRemark.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbPayStyleList.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtIgnoreMoney.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtReceiveMoney.Properties)).BeginInit();
            this.gmisPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtMoreTaxMoney.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMoreTax.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTaxBillNumber.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabJsItems)).BeginInit();
            this.tabJsItems.SuspendLayout();
            this.tabJsmx.SuspendLayout();
            this.tabTcItems.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsTcItems)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvTcItems)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            this.xtraTabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcRpDetail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsRPDetail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvRpDetail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmdDelRpDetail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            this.SuspendLayout();

            this.lueRepairNoList.Location = new System.Drawing.Point(65, 52);
            this.lueRepairNoList.Name = "lueRepairNoList";
            this.lueRepairNoList.Properties.Appearance.Font = new System.Drawing.Font("宋体", 12F);
            this.lueRepairNoList.Properties.Appearance.Options.UseFont = true;
            this.lueRepairNoList.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lueRepairNoList.Properties.DataSource = this.bsRepairNoList;
            this.lueRepairNoList.Properties.DisplayMember = "REPAIR_NUMBER_WITH_VEHICLE_NUMBER";
            this.lueRepairNoList.Properties.MultiColumnsLookup = "REPAIR_NUMBER,VEHICLE_NUMBER_PLATE,COMPANY_NAME,LINKMAN_NAME,COMPANY_PY_NAME";
            this.lueRepairNoList.Properties.NullText = "选择结算工号";
            this.lueRepairNoList.Properties.PopupFormMinSize = new System.Drawing.Size(600, 0);
            this.lueRepairNoList.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.lueRepairNoList.Properties.ValueMember = "REPAIR_ID";
            this.lueRepairNoList.Properties.View = this.gvInnerDetail;
            this.lueRepairNoList.Size = new System.Drawing.Size(243, 25);
            this.lueRepairNoList.TabIndex = 63;
            this.lueRepairNoList.EditValueChanged += new System.EventHandler(this.lueRepairNoList_EditValueChanged);

            this.bsRepairNoList.Filter = "";

            this.gvInnerDetail.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn1,
            this.gcVehiclePlateNo,
            this.gcCompany,
            this.gridColumn25,
            this.gridColumn12});
            this.gvInnerDetail.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gvInnerDetail.Name = "gvInnerDetail";
            this.gvInnerDetail.OptionsFilter.AllowMRUFilterList = false;
            this.gvInnerDetail.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvInnerDetail.OptionsView.ShowGroupPanel = false;

            this.gridColumn1.Caption = "领用工号";
            this.gridColumn1.FieldName = "REPAIR_NUMBER";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.OptionsFilter.AllowFilter = false;
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 0;
            this.gridColumn1.Width = 219;

            this.gcVehiclePlateNo.Caption = "车牌号";
            this.gcVehiclePlateNo.FieldName = "VEHICLE_NUMBER_PLATE";
            this.gcVehiclePlateNo.Name = "gcVehiclePlateNo";
            this.gcVehiclePlateNo.OptionsFilter.AllowFilter = false;
            this.gcVehiclePlateNo.Visible = true;
            this.gcVehiclePlateNo.VisibleIndex = 1;
            this.gcVehiclePlateNo.Width = 218;

            this.gcCompany.Caption = "单位/车主名称";
            this.gcCompany.FieldName = "COMPANY_NAME";
            this.gcCompany.Name = "gcCompany";
            this.gcCompany.OptionsFilter.AllowFilter = false;
            this.gcCompany.Visible = true;
            this.gcCompany.VisibleIndex = 3;
            this.gcCompany.Width = 241;

            this.gridColumn25.Caption = "报修时间";
            this.gridColumn25.DisplayFormat.FormatString = "yyyy-MM-dd HH:mm";
            this.gridColumn25.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.gridColumn25.FieldName = "REPAIR_TIME";
            this.gridColumn25.Name = "gridColumn25";
            this.gridColumn25.OptionsColumn.AllowEdit = false;
            this.gridColumn25.OptionsColumn.ReadOnly = true;
            this.gridColumn25.Visible = true;
            this.gridColumn25.VisibleIndex = 4;
            this.gridColumn25.Width = 296;

            this.gridColumn12.Caption = "车型";
            this.gridColumn12.FieldName = "VEHICLE_MODEL_NAME";
            this.gridColumn12.Name = "gridColumn12";
            this.gridColumn12.OptionsColumn.AllowEdit = false;
            this.gridColumn12.Visible = true;
            this.gridColumn12.VisibleIndex = 2;
            this.gridColumn12.Width = 200;

            this.labelX2.AutoSize = true;
            this.labelX2.BackColor = System.Drawing.Color.Transparent;
            this.labelX2.ForeColor = System.Drawing.Color.Red;
            this.labelX2.Location = new System.Drawing.Point(4, 56);
            this.labelX2.Name = "labelX2";
            this.labelX2.Size = new System.Drawing.Size(62, 17);
            this.labelX2.TabIndex = 64;
            this.labelX2.Text = "维修工号";
            this.labelX2.TextAlignment = System.Drawing.StringAlignment.Center;

            this.gcPayBill.DataSource = this.bsMoneyDetail;
            this.gcPayBill.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcPayBill.EmbeddedNavigator.Name = "";
            this.gcPayBill.Location = new System.Drawing.Point(0, 0);
            this.gcPayBill.MainView = this.gvPayBill;
            this.gcPayBill.Name = "gcPayBill";
            this.gcPayBill.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.cmdShowMoneyDetail});
            this.gcPayBill.Size = new System.Drawing.Size(750, 190);
            this.gcPayBill.TabIndex = 0;
            this.gcPayBill.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvPayBill,
            this.gridView2});

            this.bsMoneyDetail.Filter = "";

            this.gvPayBill.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn2,
            this.gridColumn3,
            this.gridColumn4,
            this.gridColumn5,
            this.gridColumn8,
            this.gridColumn6,
            this.gridColumn7});
            this.gvPayBill.GridControl = this.gcPayBill;
            this.gvPayBill.Name = "gvPayBill";
            this.gvPayBill.OptionsView.ShowGroupPanel = false;
            this.gvPayBill.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gvPayBill_FocusedRowChanged);

            this.gridColumn2.Caption = "欠款单位";
            this.gridColumn2.FieldName = "COMPANY_NAME";
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.OptionsColumn.AllowEdit = false;
            this.gridColumn2.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn2.OptionsColumn.ReadOnly = true;
            this.gridColumn2.OptionsFilter.AllowFilter = false;
            this.gridColumn2.Visible = true;
            this.gridColumn2.VisibleIndex = 0;
            this.gridColumn2.Width = 135;

            this.gridColumn3.Caption = "应收款金额";
            this.gridColumn3.DisplayFormat.FormatString = "c2";
            this.gridColumn3.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn3.FieldName = "RECEIVABLE_MONEY";
            this.gridColumn3.Name = "gridColumn3";
            this.gridColumn3.OptionsColumn.AllowEdit = false;
            this.gridColumn3.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn3.OptionsColumn.ReadOnly = true;
            this.gridColumn3.OptionsFilter.AllowFilter = false;
            this.gridColumn3.Visible = true;
            this.gridColumn3.VisibleIndex = 1;
            this.gridColumn3.Width = 83;

            this.gridColumn4.Caption = "已收款金额";
            this.gridColumn4.DisplayFormat.FormatString = "c2";
            this.gridColumn4.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn4.FieldName = "RECEIVED_MONEY";
            this.gridColumn4.Name = "gridColumn4";
            this.gridColumn4.OptionsColumn.AllowEdit = false;
            this.gridColumn4.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn4.OptionsColumn.ReadOnly = true;
            this.gridColumn4.OptionsFilter.AllowFilter = false;
            this.gridColumn4.Visible = true;
            this.gridColumn4.VisibleIndex = 2;
            this.gridColumn4.Width = 86;

            this.gridColumn5.Caption = "少收金额";
            this.gridColumn5.DisplayFormat.FormatString = "c2";
            this.gridColumn5.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn5.FieldName = "OMIT_MONEY";
            this.gridColumn5.Name = "gridColumn5";
            this.gridColumn5.OptionsColumn.AllowEdit = false;
            this.gridColumn5.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn5.OptionsColumn.ReadOnly = true;
            this.gridColumn5.OptionsFilter.AllowFilter = false;
            this.gridColumn5.Visible = true;
            this.gridColumn5.VisibleIndex = 3;
            this.gridColumn5.Width = 91;

            this.gridColumn8.Caption = "未收款金额";
            this.gridColumn8.DisplayFormat.FormatString = "c2";
            this.gridColumn8.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn8.FieldName = "RESIDUAL_MONEY";
            this.gridColumn8.Name = "gridColumn8";
            this.gridColumn8.OptionsColumn.AllowEdit = false;
            this.gridColumn8.OptionsColumn.ReadOnly = true;
            this.gridColumn8.OptionsFilter.AllowFilter = false;
            this.gridColumn8.Visible = true;
            this.gridColumn8.VisibleIndex = 4;
            this.gridColumn8.Width = 93;

            this.gridColumn6.Caption = "备注说明";
            this.gridColumn6.FieldName = "REMARK";
            this.gridColumn6.Name = "gridColumn6";
            this.gridColumn6.OptionsColumn.AllowEdit = false;
            this.gridColumn6.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn6.OptionsColumn.ReadOnly = true;
            this.gridColumn6.OptionsFilter.AllowFilter = false;
            this.gridColumn6.Visible = true;
            this.gridColumn6.VisibleIndex = 5;
            this.gridColumn6.Width = 177;

            this.gridColumn7.ColumnEdit = this.cmdShowMoneyDetail;
            this.gridColumn7.Name = "gridColumn7";
            this.gridColumn7.OptionsFilter.AllowFilter = false;
            this.gridColumn7.Visible = true;
            this.gridColumn7.VisibleIndex = 6;
            this.gridColumn7.Width = 67;

            this.cmdShowMoneyDetail.AutoHeight = false;
            this.cmdShowMoneyDetail.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "费用明细", -1, true, true, false, DevExpress.Utils.HorzAlignment.Center, null)});
            this.cmdShowMoneyDetail.Name = "cmdShowMoneyDetail";
            this.cmdShowMoneyDetail.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.cmdShowMoneyDetail.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.cmdShowMoneyDetail_ButtonClick);

            this.gridView2.GridControl = this.gcPayBill;
            this.gridView2.Name = "gridView2";

            this.panPay.CanvasColor = System.Drawing.SystemColors.Control;
            this.panPay.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.panPay.Controls.Add(this.lueMembers);
            this.panPay.Controls.Add(this.dtPRDate);
            this.panPay.Controls.Add(this.lookUpEdit1);
            this.panPay.Controls.Add(this.txtRemark);
            this.panPay.Controls.Add(this.cbPayStyleList);
            this.panPay.Controls.Add(this.labelX8);
            this.panPay.Controls.Add(this.txtIgnoreMoney);
            this.panPay.Controls.Add(this.txtReceiveMoney);
            this.panPay.Controls.Add(this.lblUnReceivedMoney);
            this.panPay.Controls.Add(this.labelX9);
            this.panPay.Controls.Add(this.lblTotalMoney);
            this.panPay.Controls.Add(this.labelX7);
            this.panPay.Controls.Add(this.labelX3);
            this.panPay.Controls.Add(this.labelX1);
            this.panPay.Controls.Add(this.lblReceivableMoney);
            this.panPay.Controls.Add(this.gmisPanel1);
            this.panPay.Controls.Add(this.labelX10);
            this.panPay.Controls.Add(this.labelX11);
            this.panPay.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panPay.Location = new System.Drawing.Point(0, 190);
            this.panPay.Name = "panPay";
            this.panPay.Size = new System.Drawing.Size(750, 184);
            this.panPay.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panPay.Style.BackColorGradientAngle = 90;
            this.panPay.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panPay.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.panPay.Style.BorderBottomWidth = 1;
            this.panPay.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panPay.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.panPay.Style.BorderLeftWidth = 1;
            this.panPay.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.panPay.Style.BorderRightWidth = 1;
            this.panPay.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.panPay.Style.BorderTopWidth = 1;
            this.panPay.Style.CornerDiameter = 4;
            this.panPay.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.panPay.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.panPay.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panPay.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.panPay.TabIndex = 66;
            this.panPay.Text = "付款明细";

            this.lueMembers.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lueMembers.Location = new System.Drawing.Point(256, 94);
            this.lueMembers.Name = "lueMembers";
            this.lueMembers.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton("0", DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, DevExpress.Utils.HorzAlignment.Center, GMIS_Client.Properties.Resources.查询16, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), "查看会员信息", "2")});
            this.lueMembers.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("RMEMBER_NO", "会员编码", 20, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("COMPANY_NAME", "单位名称", 20, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("VEHICLE_NUMBER_PLATE", "车牌号", 20, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("LINKMAN_NAME", "联系人", 20, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("LINKMAN_PHONE", "联系电话", 20, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("RMEMBER_PRESTORE_MONEY", "预存维修费", 20, DevExpress.Utils.FormatType.Numeric, "c2", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None)});
            this.lueMembers.Properties.DataSource = this.bsMemberList;
            this.lueMembers.Properties.DisplayMember = "RMEMBER_NO";
            this.lueMembers.Properties.MultiColumnsLookup = "RMEMBER_NO";
            this.lueMembers.Properties.NullText = "";
            this.lueMembers.Properties.PopupWidth = 400;
            this.lueMembers.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.lueMembers.Properties.ValueMember = "RMEMBER_ID";
            this.lueMembers.Size = new System.Drawing.Size(288, 22);
            this.lueMembers.TabIndex = 4;
            this.lueMembers.Visible = false;
            this.lueMembers.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lueMembers_ButtonClick);
            this.lueMembers.EditValueChanged += new System.EventHandler(this.lueMembers_EditValueChanged);
            this.lueMembers.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(this.lueMembers_EditValueChanging);

            this.bsMemberList.Filter = "";

            this.dtPRDate.EditValue = null;
            this.dtPRDate.Location = new System.Drawing.Point(620, 1);
            this.dtPRDate.Name = "dtPRDate";
            this.dtPRDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtPRDate.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dtPRDate.Size = new System.Drawing.Size(121, 21);
            this.dtPRDate.TabIndex = 23;

            this.lookUpEdit1.EditValue = "0";
            this.lookUpEdit1.Location = new System.Drawing.Point(440, 33);
            this.lookUpEdit1.Name = "lookUpEdit1";
            this.lookUpEdit1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookUpEdit1.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("STR_NAME", "", 35, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None)});
            this.lookUpEdit1.Properties.DataSource = this.bsBillTypeList;
            this.lookUpEdit1.Properties.DisplayMember = "STR_NAME";
            this.lookUpEdit1.Properties.NullText = "请选择票据类别";
            this.lookUpEdit1.Properties.ShowFooter = false;
            this.lookUpEdit1.Properties.ShowHeader = false;
            this.lookUpEdit1.Properties.ValueMember = "STR_VALUE";
            this.lookUpEdit1.Size = new System.Drawing.Size(104, 21);
            this.lookUpEdit1.TabIndex = 5;
            this.lookUpEdit1.EditValueChanged += new System.EventHandler(this.lookUpEdit1_EditValueChanged);

            this.bsBillTypeList.Filter = "";

            this.txtRemark.Location = new System.Drawing.Point(572, 34);
            this.txtRemark.Name = "txtRemark";
            this.txtRemark.Size = new System.Drawing.Size(173, 82);
            this.txtRemark.TabIndex = 9;

            this.cbPayStyleList.Cursor = System.Windows.Forms.Cursors.Default;
            this.cbPayStyleList.EditValue = "现金";
            this.cbPayStyleList.Location = new System.Drawing.Point(91, 94);
            this.cbPayStyleList.Name = "cbPayStyleList";
            this.cbPayStyleList.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbPayStyleList.Properties.Items.AddRange(new object[] {
            "现金",
            "支票",
            "会员刷卡",
            "挂账",
            "公司转帐"});
            this.cbPayStyleList.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbPayStyleList.Size = new System.Drawing.Size(98, 21);
            this.cbPayStyleList.TabIndex = 3;
            this.cbPayStyleList.SelectedIndexChanged += new System.EventHandler(this.cbPayStyleList_SelectedIndexChanged);
            this.cbPayStyleList.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(this.cbPayStyleList_EditValueChanging);

            this.labelX8.BackColor = System.Drawing.Color.Transparent;
            this.labelX8.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelX8.Location = new System.Drawing.Point(555, 57);
            this.labelX8.Name = "labelX8";
            this.labelX8.Size = new System.Drawing.Size(18, 44);
            this.labelX8.TabIndex = 7;
            this.labelX8.Text = "备注";
            this.labelX8.WordWrap = true;

            this.txtIgnoreMoney.Location = new System.Drawing.Point(256, 33);
            this.txtIgnoreMoney.Name = "txtIgnoreMoney";
            this.txtIgnoreMoney.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtIgnoreMoney.Properties.DisplayFormat.FormatString = "c2";
            this.txtIgnoreMoney.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtIgnoreMoney.Properties.EditFormat.FormatString = "f2";
            this.txtIgnoreMoney.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtIgnoreMoney.Size = new System.Drawing.Size(96, 21);
            this.txtIgnoreMoney.TabIndex = 2;
            this.txtIgnoreMoney.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(this.Validating_EditValueChanging);

            this.txtReceiveMoney.Location = new System.Drawing.Point(92, 33);
            this.txtReceiveMoney.Name = "txtReceiveMoney";
            this.txtReceiveMoney.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtReceiveMoney.Properties.DisplayFormat.FormatString = "c2";
            this.txtReceiveMoney.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtReceiveMoney.Properties.EditFormat.FormatString = "f2";
            this.txtReceiveMoney.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtReceiveMoney.Size = new System.Drawing.Size(98, 21);
            this.txtReceiveMoney.TabIndex = 1;
            this.txtReceiveMoney.EditValueChanged += new System.EventHandler(this.Calc_TotalMoney);
            this.txtReceiveMoney.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(this.Validating_EditValueChanging);

            this.lblUnReceivedMoney.BackColor = System.Drawing.Color.Transparent;
            this.lblUnReceivedMoney.Font = new System.Drawing.Font("宋体", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblUnReceivedMoney.ForeColor = System.Drawing.Color.Red;
            this.lblUnReceivedMoney.Location = new System.Drawing.Point(4, 119);
            this.lblUnReceivedMoney.Name = "lblUnReceivedMoney";
            this.lblUnReceivedMoney.Size = new System.Drawing.Size(344, 39);
            this.lblUnReceivedMoney.TabIndex = 9;
            this.lblUnReceivedMoney.Text = "总的未收金额:￥0.00";
            this.lblUnReceivedMoney.TextAlignment = System.Drawing.StringAlignment.Far;

            this.labelX9.AutoSize = true;
            this.labelX9.BackColor = System.Drawing.Color.Transparent;
            this.labelX9.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelX9.Location = new System.Drawing.Point(8, 97);
            this.labelX9.Name = "labelX9";
            this.labelX9.Size = new System.Drawing.Size(96, 17);
            this.labelX9.TabIndex = 8;
            this.labelX9.Text = "支 付 方 式：";

            this.lblTotalMoney.BackColor = System.Drawing.Color.Transparent;
            this.lblTotalMoney.Font = new System.Drawing.Font("宋体", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblTotalMoney.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.lblTotalMoney.Location = new System.Drawing.Point(354, 119);
            this.lblTotalMoney.Name = "lblTotalMoney";
            this.lblTotalMoney.Size = new System.Drawing.Size(387, 39);
            this.lblTotalMoney.TabIndex = 21;
            this.lblTotalMoney.Text = "本次实收金额:￥0.00";
            this.lblTotalMoney.TextAlignment = System.Drawing.StringAlignment.Far;

            this.labelX7.AutoSize = true;
            this.labelX7.BackColor = System.Drawing.Color.Transparent;
            this.labelX7.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelX7.Location = new System.Drawing.Point(193, 36);
            this.labelX7.Name = "labelX7";
            this.labelX7.Size = new System.Drawing.Size(76, 17);
            this.labelX7.TabIndex = 6;
            this.labelX7.Text = "少收金额：";

            this.labelX3.AutoSize = true;
            this.labelX3.BackColor = System.Drawing.Color.Transparent;
            this.labelX3.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelX3.Location = new System.Drawing.Point(358, 36);
            this.labelX3.Name = "labelX3";
            this.labelX3.Size = new System.Drawing.Size(96, 17);
            this.labelX3.TabIndex = 2;
            this.labelX3.Text = "票 据 类 别：";

            this.labelX1.AutoSize = true;
            this.labelX1.BackColor = System.Drawing.Color.Transparent;
            this.labelX1.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelX1.Location = new System.Drawing.Point(4, 36);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new System.Drawing.Size(103, 17);
            this.labelX1.TabIndex = 1;
            this.labelX1.Text = "本次收款金额：";

            this.lblReceivableMoney.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.lblReceivableMoney.Font = new System.Drawing.Font("宋体", 10F, System.Drawing.FontStyle.Bold);
            this.lblReceivableMoney.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblReceivableMoney.Location = new System.Drawing.Point(3, -1);
            this.lblReceivableMoney.Name = "lblReceivableMoney";
            this.lblReceivableMoney.Size = new System.Drawing.Size(541, 23);
            this.lblReceivableMoney.TabIndex = 0;
            this.lblReceivableMoney.Text = "应收款金额:￥0.0   已收款金额:￥0.0   少收金额:￥0.0";

            this.gmisPanel1.BackColor = System.Drawing.Color.Transparent;
            this.gmisPanel1.Controls.Add(this.txtMoreTaxMoney);
            this.gmisPanel1.Controls.Add(this.txtMoreTax);
            this.gmisPanel1.Controls.Add(this.txtTaxBillNumber);
            this.gmisPanel1.Controls.Add(this.labelX6);
            this.gmisPanel1.Controls.Add(this.labelX4);
            this.gmisPanel1.Controls.Add(this.labelX5);
            this.gmisPanel1.Location = new System.Drawing.Point(1, 63);
            this.gmisPanel1.Name = "gmisPanel1";
            this.gmisPanel1.Size = new System.Drawing.Size(548, 26);
            this.gmisPanel1.TabIndex = 22;
            this.gmisPanel1.Visible = false;

            this.txtMoreTaxMoney.Location = new System.Drawing.Point(439, 2);
            this.txtMoreTaxMoney.Name = "txtMoreTaxMoney";
            this.txtMoreTaxMoney.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtMoreTaxMoney.Properties.DisplayFormat.FormatString = "c2";
            this.txtMoreTaxMoney.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtMoreTaxMoney.Properties.EditFormat.FormatString = "f2";
            this.txtMoreTaxMoney.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtMoreTaxMoney.Size = new System.Drawing.Size(104, 21);
            this.txtMoreTaxMoney.TabIndex = 8;
            this.txtMoreTaxMoney.EditValueChanged += new System.EventHandler(this.Calc_TotalMoney);

            this.txtMoreTax.Location = new System.Drawing.Point(91, 2);
            this.txtMoreTax.Name = "txtMoreTax";
            this.txtMoreTax.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtMoreTax.Properties.DisplayFormat.FormatString = "c2";
            this.txtMoreTax.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtMoreTax.Properties.EditFormat.FormatString = "f2";
            this.txtMoreTax.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtMoreTax.Size = new System.Drawing.Size(98, 21);
            this.txtMoreTax.TabIndex = 6;
            this.txtMoreTax.EditValueChanged += new System.EventHandler(this.txtMoreTax_EditValueChanged);

            this.txtTaxBillNumber.Location = new System.Drawing.Point(255, 2);
            this.txtTaxBillNumber.Name = "txtTaxBillNumber";
            this.txtTaxBillNumber.Size = new System.Drawing.Size(96, 21);
            this.txtTaxBillNumber.TabIndex = 7;

            this.labelX6.AutoSize = true;
            this.labelX6.BackColor = System.Drawing.Color.Transparent;
            this.labelX6.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelX6.Location = new System.Drawing.Point(192, 5);
            this.labelX6.Name = "labelX6";
            this.labelX6.Size = new System.Drawing.Size(76, 17);
            this.labelX6.TabIndex = 5;
            this.labelX6.Text = "发 票 号：";

            this.labelX4.AutoSize = true;
            this.labelX4.BackColor = System.Drawing.Color.Transparent;
            this.labelX4.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelX4.Location = new System.Drawing.Point(353, 5);
            this.labelX4.Name = "labelX4";
            this.labelX4.Size = new System.Drawing.Size(103, 17);
            this.labelX4.TabIndex = 3;
            this.labelX4.Text = "多开发票税费：";

            this.labelX5.AutoSize = true;
            this.labelX5.BackColor = System.Drawing.Color.Transparent;
            this.labelX5.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelX5.Location = new System.Drawing.Point(3, 5);
            this.labelX5.Name = "labelX5";
            this.labelX5.Size = new System.Drawing.Size(103, 17);
            this.labelX5.TabIndex = 4;
            this.labelX5.Text = "多开发票金额：";

            this.labelX10.BackColor = System.Drawing.Color.Transparent;
            this.labelX10.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelX10.Location = new System.Drawing.Point(194, 97);
            this.labelX10.Name = "labelX10";
            this.labelX10.Size = new System.Drawing.Size(75, 17);
            this.labelX10.TabIndex = 20;
            this.labelX10.Text = "会员卡号：";
            this.labelX10.Visible = false;

            this.labelX11.AutoSize = true;
            this.labelX11.BackColor = System.Drawing.Color.Transparent;
            this.labelX11.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelX11.Location = new System.Drawing.Point(555, 3);
            this.labelX11.Name = "labelX11";
            this.labelX11.Size = new System.Drawing.Size(69, 17);
            this.labelX11.TabIndex = 24;
            this.labelX11.Text = "收款日期:";

            this.cmdOK.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.cmdOK.Location = new System.Drawing.Point(195, 494);
            this.cmdOK.Name = "cmdOK";
            this.cmdOK.Size = new System.Drawing.Size(79, 27);
            this.cmdOK.TabIndex = 67;
            this.cmdOK.Text = "收款(&P)";
            this.cmdOK.Click += new System.EventHandler(this.cmdOK_Click);

            this.cmdCancel.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.cmdCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cmdCancel.Location = new System.Drawing.Point(466, 495);
            this.cmdCancel.Name = "cmdCancel";
            this.cmdCancel.Size = new System.Drawing.Size(79, 27);
            this.cmdCancel.TabIndex = 68;
            this.cmdCancel.Text = "离开(&E)";

            this.lblSettlementTime.BackColor = System.Drawing.Color.Black;
            this.lblSettlementTime.ForeColor = System.Drawing.Color.Yellow;
            this.lblSettlementTime.Location = new System.Drawing.Point(314, 53);
            this.lblSettlementTime.Name = "lblSettlementTime";
            this.lblSettlementTime.Size = new System.Drawing.Size(340, 22);
            this.lblSettlementTime.TabIndex = 69;
            this.lblSettlementTime.Text = "请选择维修工号，再继续操作...";

            this.chkShowOwnerPay.AutoSize = true;
            this.chkShowOwnerPay.Checked = true;
            this.chkShowOwnerPay.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkShowOwnerPay.Location = new System.Drawing.Point(657, 57);
            this.chkShowOwnerPay.Name = "chkShowOwnerPay";
            this.chkShowOwnerPay.Size = new System.Drawing.Size(138, 18);
            this.chkShowOwnerPay.TabIndex = 70;
            this.chkShowOwnerPay.Text = "仅显示车主应付款";
            this.chkShowOwnerPay.UseVisualStyleBackColor = true;
            this.chkShowOwnerPay.CheckedChanged += new System.EventHandler(this.chkShowOwnerPay_CheckedChanged);

            this.lblTitle.BackColor = System.Drawing.Color.Transparent;
            this.lblTitle.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblTitle.Font = new System.Drawing.Font("黑体", 21.75F, System.Drawing.FontStyle.Bold);
            this.lblTitle.ForeColor = System.Drawing.Color.Blue;
            this.lblTitle.Location = new System.Drawing.Point(0, 0);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new System.Drawing.Size(775, 42);
            this.lblTitle.TabIndex = 71;
            this.lblTitle.Text = "单车维修收款";
            this.lblTitle.TextAlignment = System.Drawing.StringAlignment.Center;

            this.tabJsItems.Font = new System.Drawing.Font("宋体", 10F);
            this.tabJsItems.Location = new System.Drawing.Point(7, 83);
            this.tabJsItems.Name = "tabJsItems";
            this.tabJsItems.SelectedTabPage = this.tabJsmx;
            this.tabJsItems.Size = new System.Drawing.Size(759, 405);
            this.tabJsItems.TabIndex = 72;
            this.tabJsItems.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tabJsmx,
            this.tabTcItems,
            this.xtraTabPage1});
            this.tabJsItems.SelectedPageChanging += new DevExpress.XtraTab.TabPageChangingEventHandler(this.tabJsItems_SelectedPageChanging);
            this.tabJsItems.SelectedPageChanged += new DevExpress.XtraTab.TabPageChangedEventHandler(this.tabJsItems_SelectedPageChanged);

            this.tabJsmx.Controls.Add(this.gcPayBill);
            this.tabJsmx.Controls.Add(this.panPay);
            this.tabJsmx.Name = "tabJsmx";
            this.tabJsmx.Size = new System.Drawing.Size(750, 374);
            this.tabJsmx.Text = "结算明细";

            this.tabTcItems.Controls.Add(this.gridControl1);
            this.tabTcItems.Controls.Add(this.groupControl1);
            this.tabTcItems.Name = "tabTcItems";
            this.tabTcItems.Size = new System.Drawing.Size(750, 374);
            this.tabTcItems.Text = "会员套餐消费项目";

            this.gridControl1.DataSource = this.bsTcItems;
            this.gridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl1.EmbeddedNavigator.Name = "";
            this.gridControl1.Location = new System.Drawing.Point(0, 0);
            this.gridControl1.MainView = this.gvTcItems;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemButtonEdit1});
            this.gridControl1.Size = new System.Drawing.Size(750, 250);
            this.gridControl1.TabIndex = 1;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvTcItems,
            this.gridView3});

            this.bsTcItems.Filter = "";

            this.gvTcItems.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gcTCName,
            this.gcRepairItemName,
            this.gcWorkCategoryName,
            this.gcItemCount});
            this.gvTcItems.GridControl = this.gridControl1;
            this.gvTcItems.Name = "gvTcItems";
            this.gvTcItems.OptionsBehavior.Editable = false;
            this.gvTcItems.OptionsView.ShowGroupPanel = false;

            this.gcTCName.Caption = "套餐名称";
            this.gcTCName.FieldName = "TC_NAME";
            this.gcTCName.Name = "gcTCName";
            this.gcTCName.OptionsFilter.AllowFilter = false;
            this.gcTCName.Visible = true;
            this.gcTCName.VisibleIndex = 0;
            this.gcTCName.Width = 229;

            this.gcRepairItemName.Caption = "项目名称";
            this.gcRepairItemName.FieldName = "REPORT_REPAIR_ITEM_NAME";
            this.gcRepairItemName.Name = "gcRepairItemName";
            this.gcRepairItemName.OptionsColumn.AllowEdit = false;
            this.gcRepairItemName.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gcRepairItemName.OptionsColumn.ReadOnly = true;
            this.gcRepairItemName.OptionsFilter.AllowFilter = false;
            this.gcRepairItemName.Visible = true;
            this.gcRepairItemName.VisibleIndex = 1;
            this.gcRepairItemName.Width = 421;

            this.gcWorkCategoryName.Caption = "工种名称";
            this.gcWorkCategoryName.DisplayFormat.FormatString = "c2";
            this.gcWorkCategoryName.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gcWorkCategoryName.FieldName = "WORK_CATEGORY_NAME";
            this.gcWorkCategoryName.Name = "gcWorkCategoryName";
            this.gcWorkCategoryName.OptionsColumn.AllowEdit = false;
            this.gcWorkCategoryName.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gcWorkCategoryName.OptionsColumn.ReadOnly = true;
            this.gcWorkCategoryName.OptionsFilter.AllowFilter = false;
            this.gcWorkCategoryName.Visible = true;
            this.gcWorkCategoryName.VisibleIndex = 2;
            this.gcWorkCategoryName.Width = 220;

            this.gcItemCount.Caption = "消费次数";
            this.gcItemCount.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gcItemCount.FieldName = "ITEM_COUNT";
            this.gcItemCount.Name = "gcItemCount";
            this.gcItemCount.OptionsColumn.AllowEdit = false;
            this.gcItemCount.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gcItemCount.OptionsColumn.ReadOnly = true;
            this.gcItemCount.OptionsFilter.AllowFilter = false;
            this.gcItemCount.Visible = true;
            this.gcItemCount.VisibleIndex = 3;
            this.gcItemCount.Width = 218;

            this.repositoryItemButtonEdit1.AutoHeight = false;
            this.repositoryItemButtonEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "费用明细", -1, true, true, false, DevExpress.Utils.HorzAlignment.Center, null)});
            this.repositoryItemButtonEdit1.Name = "repositoryItemButtonEdit1";
            this.repositoryItemButtonEdit1.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;

            this.gridView3.GridControl = this.gridControl1;
            this.gridView3.Name = "gridView3";

            this.groupControl1.Appearance.Font = new System.Drawing.Font("Tahoma", 10F);
            this.groupControl1.Appearance.Options.UseFont = true;
            this.groupControl1.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.groupControl1.AppearanceCaption.Options.UseFont = true;
            this.groupControl1.Controls.Add(this.labelControl6);
            this.groupControl1.Controls.Add(this.labelControl5);
            this.groupControl1.Controls.Add(this.labelControl4);
            this.groupControl1.Controls.Add(this.labelControl3);
            this.groupControl1.Controls.Add(this.labelControl2);
            this.groupControl1.Controls.Add(this.lb_TCStatus);
            this.groupControl1.Controls.Add(this.labelControl1);
            this.groupControl1.Controls.Add(this.lblCarNo);
            this.groupControl1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.groupControl1.Location = new System.Drawing.Point(0, 250);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(750, 124);
            this.groupControl1.TabIndex = 4;
            this.groupControl1.Text = "持卡用户信息";

            this.labelControl6.Appearance.Font = new System.Drawing.Font("Tahoma", 10F);
            this.labelControl6.Appearance.Options.UseFont = true;
            this.labelControl6.Location = new System.Drawing.Point(283, 103);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(110, 16);
            this.labelControl6.TabIndex = 6;
            this.labelControl6.Text = "预存维修费余额:";

            this.labelControl5.Appearance.Font = new System.Drawing.Font("Tahoma", 10F);
            this.labelControl5.Appearance.Options.UseFont = true;
            this.labelControl5.Location = new System.Drawing.Point(7, 103);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(65, 16);
            this.labelControl5.TabIndex = 5;
            this.labelControl5.Text = "身份证号:";

            this.labelControl4.Appearance.Font = new System.Drawing.Font("Tahoma", 10F);
            this.labelControl4.Appearance.Options.UseFont = true;
            this.labelControl4.Location = new System.Drawing.Point(524, 103);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(65, 16);
            this.labelControl4.TabIndex = 4;
            this.labelControl4.Text = "注册日期:";

            this.labelControl3.Appearance.Font = new System.Drawing.Font("Tahoma", 10F);
            this.labelControl3.Appearance.Options.UseFont = true;
            this.labelControl3.Location = new System.Drawing.Point(283, 67);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(65, 16);
            this.labelControl3.TabIndex = 3;
            this.labelControl3.Text = "会员类别:";

            this.labelControl2.Appearance.Font = new System.Drawing.Font("Tahoma", 10F);
            this.labelControl2.Appearance.Options.UseFont = true;
            this.labelControl2.Location = new System.Drawing.Point(524, 67);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(80, 16);
            this.labelControl2.TabIndex = 2;
            this.labelControl2.Text = "持卡人姓名:";

            this.lb_TCStatus.Appearance.Font = new System.Drawing.Font("Tahoma", 10F);
            this.lb_TCStatus.Appearance.Options.UseFont = true;
            this.lb_TCStatus.Location = new System.Drawing.Point(283, 29);
            this.lb_TCStatus.Name = "lb_TCStatus";
            this.lb_TCStatus.Size = new System.Drawing.Size(35, 16);
            this.lb_TCStatus.TabIndex = 1;
            this.lb_TCStatus.Text = "状态:";

            this.labelControl1.Appearance.Font = new System.Drawing.Font("Tahoma", 10F);
            this.labelControl1.Appearance.Options.UseFont = true;
            this.labelControl1.Location = new System.Drawing.Point(7, 29);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(100, 16);
            this.labelControl1.TabIndex = 1;
            this.labelControl1.Text = "会员单位/个人:";

            this.lblCarNo.Appearance.Font = new System.Drawing.Font("Tahoma", 10F);
            this.lblCarNo.Appearance.Options.UseFont = true;
            this.lblCarNo.Location = new System.Drawing.Point(7, 67);
            this.lblCarNo.Name = "lblCarNo";
            this.lblCarNo.Size = new System.Drawing.Size(149, 16);
            this.lblCarNo.TabIndex = 0;
            this.lblCarNo.Text = "会员卡号:等待输入......";

            this.xtraTabPage1.Controls.Add(this.gcRpDetail);
            this.xtraTabPage1.Name = "xtraTabPage1";
            this.xtraTabPage1.Size = new System.Drawing.Size(750, 374);
            this.xtraTabPage1.Text = "收款历史记录";

            this.gcRpDetail.DataSource = this.bsRPDetail;
            this.gcRpDetail.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcRpDetail.EmbeddedNavigator.Name = "";
            this.gcRpDetail.Location = new System.Drawing.Point(0, 0);
            this.gcRpDetail.MainView = this.gvRpDetail;
            this.gcRpDetail.Name = "gcRpDetail";
            this.gcRpDetail.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.cmdDelRpDetail});
            this.gcRpDetail.Size = new System.Drawing.Size(750, 374);
            this.gcRpDetail.TabIndex = 2;
            this.gcRpDetail.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvRpDetail,
            this.gridView1});

            this.bsRPDetail.Filter = "";

            this.gvRpDetail.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn9,
            this.gridColumn10,
            this.gridColumn11,
            this.gridColumn17,
            this.gridColumn19,
            this.gridColumn20,
            this.gridColumn18,
            this.gridColumn26});
            this.gvRpDetail.CustomizationFormBounds = new System.Drawing.Rectangle(1062, 517, 208, 189);
            this.gvRpDetail.GridControl = this.gcRpDetail;
            this.gvRpDetail.Name = "gvRpDetail";
            this.gvRpDetail.OptionsView.ShowGroupPanel = false;

            this.gridColumn9.Caption = "操作员";
            this.gridColumn9.FieldName = "USER_NAME";
            this.gridColumn9.Name = "gridColumn9";
            this.gridColumn9.OptionsColumn.AllowEdit = false;
            this.gridColumn9.OptionsColumn.ReadOnly = true;
            this.gridColumn9.OptionsFilter.AllowFilter = false;
            this.gridColumn9.Visible = true;
            this.gridColumn9.VisibleIndex = 0;
            this.gridColumn9.Width = 60;

            this.gridColumn10.Caption = "时间";
            this.gridColumn10.DisplayFormat.FormatString = "d";
            this.gridColumn10.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.gridColumn10.FieldName = "PR_TIME";
            this.gridColumn10.Name = "gridColumn10";
            this.gridColumn10.OptionsColumn.AllowEdit = false;
            this.gridColumn10.OptionsColumn.ReadOnly = true;
            this.gridColumn10.OptionsFilter.AllowFilter = false;
            this.gridColumn10.Visible = true;
            this.gridColumn10.VisibleIndex = 1;
            this.gridColumn10.Width = 86;

            this.gridColumn11.Caption = "支付方式";
            this.gridColumn11.FieldName = "PAY_STYLE_NAME";
            this.gridColumn11.Name = "gridColumn11";
            this.gridColumn11.OptionsColumn.AllowEdit = false;
            this.gridColumn11.OptionsColumn.ReadOnly = true;
            this.gridColumn11.OptionsFilter.AllowFilter = false;
            this.gridColumn11.Visible = true;
            this.gridColumn11.VisibleIndex = 2;
            this.gridColumn11.Width = 120;

            this.gridColumn17.Caption = "收支类别";
            this.gridColumn17.FieldName = "PORR_NAME";
            this.gridColumn17.Name = "gridColumn17";
            this.gridColumn17.OptionsColumn.AllowEdit = false;
            this.gridColumn17.OptionsColumn.ReadOnly = true;
            this.gridColumn17.OptionsFilter.AllowFilter = false;
            this.gridColumn17.Visible = true;
            this.gridColumn17.VisibleIndex = 5;
            this.gridColumn17.Width = 74;

            this.gridColumn19.Caption = "单位名称";
            this.gridColumn19.FieldName = "COMPANY_NAME";
            this.gridColumn19.Name = "gridColumn19";
            this.gridColumn19.OptionsColumn.AllowEdit = false;
            this.gridColumn19.OptionsColumn.ReadOnly = true;
            this.gridColumn19.OptionsFilter.AllowFilter = false;
            this.gridColumn19.Visible = true;
            this.gridColumn19.VisibleIndex = 3;
            this.gridColumn19.Width = 91;

            this.gridColumn20.Caption = "账目来源";
            this.gridColumn20.FieldName = "DETAIL";
            this.gridColumn20.Name = "gridColumn20";
            this.gridColumn20.OptionsColumn.AllowEdit = false;
            this.gridColumn20.OptionsColumn.ReadOnly = true;
            this.gridColumn20.OptionsFilter.AllowFilter = false;
            this.gridColumn20.Visible = true;
            this.gridColumn20.VisibleIndex = 4;
            this.gridColumn20.Width = 229;

            this.gridColumn18.Caption = "金额";
            this.gridColumn18.DisplayFormat.FormatString = "c";
            this.gridColumn18.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn18.FieldName = "PORR_MONEY";
            this.gridColumn18.Name = "gridColumn18";
            this.gridColumn18.OptionsColumn.AllowEdit = false;
            this.gridColumn18.OptionsColumn.ReadOnly = true;
            this.gridColumn18.OptionsFilter.AllowFilter = false;
            this.gridColumn18.Visible = true;
            this.gridColumn18.VisibleIndex = 6;
            this.gridColumn18.Width = 37;

            this.gridColumn26.ColumnEdit = this.cmdDelRpDetail;
            this.gridColumn26.FieldName = "SELECTED";
            this.gridColumn26.Name = "gridColumn26";
            this.gridColumn26.OptionsFilter.AllowFilter = false;
            this.gridColumn26.Visible = true;
            this.gridColumn26.VisibleIndex = 7;
            this.gridColumn26.Width = 32;

            this.cmdDelRpDetail.AutoHeight = false;
            this.cmdDelRpDetail.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, GMIS_Client.Properties.Resources.Delete, (DevExpress.Utils.SuperToolTip)null)});
            this.cmdDelRpDetail.Name = "cmdDelRpDetail";
            this.cmdDelRpDetail.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.cmdDelRpDetail.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.cmdDelRpDetail_ButtonClick);

            this.gridView1.GridControl = this.gcRpDetail;
            this.gridView1.Name = "gridView1";

            this.chkShowSkJl.AutoSize = true;
            this.chkShowSkJl.Location = new System.Drawing.Point(657, 78);
            this.chkShowSkJl.Name = "chkShowSkJl";
            this.chkShowSkJl.Size = new System.Drawing.Size(124, 18);
            this.chkShowSkJl.TabIndex = 73;
            this.chkShowSkJl.Text = "显示已收款车辆";
            this.chkShowSkJl.UseVisualStyleBackColor = true;
            this.chkShowSkJl.Click += new System.EventHandler(this.chkShowSkJl_Click);

            this.btnDelete.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnDelete.Location = new System.Drawing.Point(195, 494);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(79, 27);
            this.btnDelete.TabIndex = 74;
            this.btnDelete.Text = "删除(&D)";
            this.btnDelete.Visible = false;
            this.btnDelete.Click += new System.EventHandler(this.delRpDetail);

            this.buttonX1.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonX1.Location = new System.Drawing.Point(657, 12);
            this.buttonX1.Name = "buttonX1";
            this.buttonX1.Size = new System.Drawing.Size(97, 29);
            this.buttonX1.TabIndex = 75;
            this.buttonX1.Text = "出门单";
            this.buttonX1.Click += new System.EventHandler(this.buttonX1_Click);

            this.Appearance.Font = new System.Drawing.Font("宋体", 10F);
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.cmdCancel;
            this.ClientSize = new System.Drawing.Size(775, 527);
            this.Controls.Add(this.buttonX1);
            this.Controls.Add(this.chkShowSkJl);
            this.Controls.Add(this.tabJsItems);
            this.Controls.Add(this.chkShowOwnerPay);
            this.Controls.Add(this.cmdCancel);
            this.Controls.Add(this.lueRepairNoList);
            this.Controls.Add(this.lblSettlementTime);
            this.Controls.Add(this.lblTitle);
            this.Controls.Add(this.labelX2);
            this.Controls.Add(this.cmdOK);
            this.Controls.Add(this.btnDelete);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.LookAndFeel.SkinName = "Blue";
            this.LookAndFeel.UseDefaultLookAndFeel = false;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmSingleVehicleReceive";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "单车维修收款";
            this.Load += new System.EventHandler(this.frmSingleVehicleReceive_Load);
            this.TextChanged += new System.EventHandler(this.frmSingleVehicleReceive_TextChanged);
            ((System.ComponentModel.ISupportInitialize)(this.lueRepairNoList.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsRepairNoList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvInnerDetail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcPayBill)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsMoneyDetail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvPayBill)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmdShowMoneyDetail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).EndInit();
            this.panPay.ResumeLayout(false);
            this.panPay.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lueMembers.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsMemberList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtPRDate.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtPRDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsBillTypeList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRemark.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbPayStyleList.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtIgnoreMoney.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtReceiveMoney.Properties)).EndInit();
            this.gmisPanel1.ResumeLayout(false);
            this.gmisPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtMoreTaxMoney.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMoreTax.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTaxBillNumber.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabJsItems)).EndInit();
            this.tabJsItems.ResumeLayout(false);
            this.tabJsmx.ResumeLayout(false);
            this.tabTcItems.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsTcItems)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvTcItems)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.groupControl1.PerformLayout();
            this.xtraTabPage1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gcRpDetail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsRPDetail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvRpDetail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmdDelRpDetail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// ValueMember is REPAIR_ID, so the handlers test that EditValue is a long before using it
        /// as a repair id.
        /// </summary>
        private DevExpress.XtraEditors.GridLookUpEdit lueRepairNoList;
        private DevExpress.XtraGrid.Views.Grid.GridView gvInnerDetail;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn gcVehiclePlateNo;
        private DevExpress.XtraGrid.Columns.GridColumn gcCompany;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn25;
        private DevComponents.DotNetBar.LabelX labelX2;
        private System.Windows.Forms.BindingSource bsRepairNoList;
        private DevExpress.XtraGrid.GridControl gcPayBill;
        private DevExpress.XtraGrid.Views.Grid.GridView gvPayBill;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView2;
        private DevComponents.DotNetBar.Controls.GroupPanel panPay;
        private DevComponents.DotNetBar.ButtonX cmdOK;
        private DevComponents.DotNetBar.ButtonX cmdCancel;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn5;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn6;
        private DevComponents.DotNetBar.LabelX lblSettlementTime;
        private DevComponents.DotNetBar.LabelX lblReceivableMoney;
        private DevComponents.DotNetBar.LabelX labelX3;
        private DevComponents.DotNetBar.LabelX labelX1;
        private DevComponents.DotNetBar.LabelX labelX8;
        private DevComponents.DotNetBar.LabelX labelX7;
        private DevComponents.DotNetBar.LabelX labelX6;
        private DevComponents.DotNetBar.LabelX labelX5;
        private DevComponents.DotNetBar.LabelX labelX4;
        private DevComponents.DotNetBar.LabelX lblUnReceivedMoney;
        private DevComponents.DotNetBar.LabelX labelX9;
        private DevExpress.XtraEditors.CalcEdit txtReceiveMoney;
        private DevExpress.XtraEditors.CalcEdit txtIgnoreMoney;
        private DevExpress.XtraEditors.TextEdit txtTaxBillNumber;
        private DevExpress.XtraEditors.CalcEdit txtMoreTax;
        private DevExpress.XtraEditors.CalcEdit txtMoreTaxMoney;
        private DevExpress.XtraEditors.MemoEdit txtRemark;
        /// <summary>
        /// Its SelectedIndex is sent as the pay style, and index 2 switches the form to member card
        /// payment.
        /// </summary>
        private DevExpress.XtraEditors.ComboBoxEdit cbPayStyleList;
        /// <summary>
        /// Chooses between the owner company id and 0 as the second argument of the bill query.
        /// </summary>
        private System.Windows.Forms.CheckBox chkShowOwnerPay;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn7;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit cmdShowMoneyDetail;
        private System.Windows.Forms.BindingSource bsMoneyDetail;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn8;
        /// <summary>
        /// Bill-type lookup whose value is STR_VALUE; it is acted on only when that value arrives
        /// as a byte.
        /// </summary>
        private DevExpress.XtraEditors.LookUpEdit lookUpEdit1;
        private System.Windows.Forms.BindingSource bsBillTypeList;
        private DevComponents.DotNetBar.LabelX labelX10;
        /// <summary>
        /// Member lookup that is visible only for member card payment. RMEMBER_PRESTORE_MONEY from
        /// its selected row is the balance checked in cmdOK_Click.
        /// </summary>
        private DevExpress.XtraEditors.LookUpEdit lueMembers;
        private DevComponents.DotNetBar.LabelX lblTotalMoney;
        private System.Windows.Forms.BindingSource bsMemberList;
        /// <summary>
        /// Extra-invoice panel holding the amount, invoice number and tax. It is shown only for a
        /// byte bill type above 0.
        /// </summary>
        private GMIS_Client.Classes.GMISPanel gmisPanel1;
        private DevComponents.DotNetBar.LabelX lblTitle;
        private DevExpress.XtraTab.XtraTabControl tabJsItems;
        private DevExpress.XtraTab.XtraTabPage tabJsmx;
        private DevExpress.XtraTab.XtraTabPage tabTcItems;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gvTcItems;
        private DevExpress.XtraGrid.Columns.GridColumn gcRepairItemName;
        private DevExpress.XtraGrid.Columns.GridColumn gcItemCount;
        private DevExpress.XtraGrid.Columns.GridColumn gcWorkCategoryName;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonEdit1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView3;
        private System.Windows.Forms.BindingSource bsTcItems;
        private DevExpress.XtraGrid.Columns.GridColumn gcTCName;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl lblCarNo;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage1;
        private DevExpress.XtraGrid.GridControl gcRpDetail;
        private DevExpress.XtraGrid.Views.Grid.GridView gvRpDetail;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn9;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn10;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn11;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn17;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn19;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn20;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn18;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn26;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit cmdDelRpDetail;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private System.Windows.Forms.BindingSource bsRPDetail;
        /// <summary>
        /// A user Click on this box, handled by chkShowSkJl_Click, is what reloads the repair list.
        /// </summary>
        private System.Windows.Forms.CheckBox chkShowSkJl;
        private DevExpress.XtraEditors.DateEdit dtPRDate;
        private DevComponents.DotNetBar.LabelX labelX11;
        /// <summary>
        /// Shown only on the history tab, where it takes cmdOK's place and runs delRpDetail.
        /// </summary>
        private DevComponents.DotNetBar.ButtonX btnDelete;
        /// <summary>
        /// Exit-slip button, made visible by lueRepairNoList_EditValueChanged.
        /// </summary>
        private DevComponents.DotNetBar.ButtonX buttonX1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn12;
        private DevExpress.XtraEditors.LabelControl lb_TCStatus;
    }
}
