/*
 * Records one payment against a spare-part purchase bill, or one receipt against a purchase-return
 * bill, and lists and deletes earlier records for the chosen bill. SetInitValue sets m_blIsPay,
 * which picks the mode: it switches the captions, column field names and lookup keys. Init then
 * loads the bill list, bill types and history through stored procedures. Choosing a bill loads its
 * money detail and fills in the default amounts. The EditValueChanging handlers keep the amount
 * plus the shortfall within the residual. On OK, COMPANY_GATHERING is called with every input, and
 * the form closes with DialogResult.OK only if that call succeeds.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using GMIS_Client.Classes;
using GMIS_Client.Forms;
using GMIS_Client.Forms.almevio.MemberManage;

namespace GMIS_Client.Forms.ixnedor
{
    public partial class frmSingleStockInOutReceiveAndPay : DevExpress.XtraEditors.XtraForm
    {
        public frmSingleStockInOutReceiveAndPay()
        {
            // The permission check runs before InitializeComponent; without the right, the user is
            // warned, Close is called and the constructor returns without building any controls.
            if (!GLOBAL.s_CurrentUserSession.CheckPermission("CW_PJCGSFKDJ"))
            {
                MsgBox.Show("你无权操作此界面，请与系统管理员联系！", "操作提示！", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                this.Close();
                return;
            }

            InitializeComponent();
            // Cancel is the default result, so every way of closing except a successful
            // cmdOK_Click reports Cancel to the caller.
            this.DialogResult = DialogResult.Cancel;

            gvPayBill.GroupPanelText = "拖动指定列到此进行分组排序";
            gvPayBill.OptionsView.ShowGroupPanel = false;
            foreach (DevExpress.XtraGrid.Columns.GridColumn c in gvPayBill.Columns)
                c.OptionsFilter.AllowFilter = false;

            if (this.Modal)
            {
                this.MinimizeBox = false;
                this.MaximizeBox = false;
            }

            // NoAction stops the grid from showing its own dialog when a row fails validation.
            gvPayBill.InvalidRowException +=new DevExpress.XtraGrid.Views.Base.InvalidRowExceptionEventHandler(delegate(object sender, DevExpress.XtraGrid.Views.Base.InvalidRowExceptionEventArgs e) { e.ExceptionMode = DevExpress.XtraEditors.Controls.ExceptionMode.NoAction; });
        }

        /// <summary>
        /// Company of the chosen bill, copied from its bill-list row in
        /// lueBillList_EditValueChanged and sent to COMPANY_GATHERING.
        /// </summary>
        private long m_selCompanyID = 0;
        /// <summary>
        /// A value above zero set by the caller before Load preselects that bill and locks the
        /// lookup in Init.
        /// </summary>
        private long m_selBillID = 0;
        /// <summary>
        /// True means paying a purchase bill; false means receiving money for a return bill. Nearly
        /// every query, caption and column name depends on it.
        /// </summary>
        private bool m_blIsPay = false;

        /// <summary>
        /// Can be called before the form is shown to fix the mode and bill. The checkbox is kept as
        /// the inverse of blIsPay, so checked means return mode.
        /// </summary>
        public void SetInitValue(long lBillId, bool blIsPay)
        {
            m_selBillID = lBillId;
            m_blIsPay = blIsPay;
            // Clearing m_blAllowModify stops chkShowReturnBill_CheckedChanged from running while
            // Checked is set here; that handler itself calls SetInitValue and Init.
            m_blAllowModify = false;
            chkShowReturnBill.Checked = !blIsPay;
            m_blAllowModify = true;

            if (m_blIsPay)
            {
                // Setting Text also updates lblTitle through
                // frmSingleStockInOutReceiveAndPay_TextChanged.
                this.Text = "配件采购付款";
                lblBillTitle.Text = "配件采购单";
                lueBillList.Properties.NullText = "选择配件采购单";
                lueBillList.Properties.DisplayMember = "DISPLAY_MEMBER";
                lueBillList.Properties.ValueMember = "STORING_ID";
                lblSettlementTime.Text = "";
                lblSettlementTime.Text = "请选择配件采购单，再继续操作...";
                gridColumn3.Caption = "应付款金额";
                // gvPayBill_FocusedRowChanged reads amounts through these FieldName values, so
                // each mode's names must match the columns returned by its money-detail query.
                gridColumn3.FieldName = "PAYABLE_MONEY";
                gridColumn4.Caption = "已付款金额";
                gridColumn4.FieldName = "PAID_MONEY";
                gridColumn5.Caption = "减免金额";
                gridColumn8.Caption = "未付款金额";
                gridColumn1.Caption = "配件采购单号";
                gridColumn1.FieldName = "STORING_NO";
                gcOperator.Caption = "入库人员";
                gcOperator.FieldName = "OPERATOR_NAME";
                gcCompany.Caption = "配件供应商";
                gcCompany.FieldName = "COMPANY_NAME";
                gridColumn25.Caption = "入库时间";
                gridColumn25.FieldName = "STORING_CR_TIME";
                gcLinkMan.Caption = "采购员";
                gcLinkMan.FieldName = "BUYER_NAME";
                gcLinkmanPhone.FieldName = "STORING_REMARK";
                labelX1.Text = "本次付款金额";
                labelX7.Text = "少 付  金 额";
                panPay.Text = "付款明细";
                xtraTabPage1.Text = "配件采购付款";
                xtraTabPage2.Text = "付款历史记录";
            }
            else
            {
                this.Text = "配件采购退货收款";
                lblBillTitle.Text = "配件采购退货单";
                lueBillList.Properties.NullText = "选择配件采购退货单";
                lueBillList.Properties.DisplayMember = "DISPLAY_MEMBER";
                lueBillList.Properties.ValueMember = "RETURN_BILL_ID";
                lblSettlementTime.Text = "请选择配件采购退货单，再继续操作...";
                gridColumn3.Caption = "应收款金额";
                gridColumn3.FieldName = "RECEIVABLE_MONEY";
                gridColumn4.Caption = "已收款金额";
                gridColumn4.FieldName = "RECEIVED_MONEY";
                gridColumn5.Caption = "优惠金额";
                gridColumn8.Caption = "未收款金额";
                gridColumn1.Caption = "配件采购退货单号";
                gridColumn1.FieldName = "RETURN_BILL_NO";
                gcOperator.Caption = "操作员";
                gcOperator.FieldName = "OPERATOR_NAME";
                gcCompany.Caption = "配件供应商";
                gcCompany.FieldName = "COMPANY_NAME";
                gridColumn25.Caption = "退货时间";
                gridColumn25.FieldName = "RETURN_CR_TIME";
                gcLinkMan.Caption = "采购员";
                gcLinkMan.FieldName = "RETURN_USER_NAME";
                gcLinkmanPhone.FieldName = "RETURN_REMARK";
                labelX1.Text = "本次收款金额";
                labelX7.Text = "少 收  金 额";
                panPay.Text = "收款明细";
                xtraTabPage1.Text = "配件采购退货收款";
                xtraTabPage2.Text = "收款历史记录";
            }
        }

        /// <summary>
        /// Loads the data for the current mode. It must run after SetInitValue, because it reads
        /// m_blIsPay, m_selBillID and the checkbox state.
        /// </summary>
        private void Init()
        {
            if (m_blIsPay)
                m_dtBillList = GLOBAL.s_CurrentDBA.ExecuteQueryTable("STORING_ACCESSORY_BILL_GetList", GLOBAL.s_CurrentUserSession.RepairStationID);
            else
                m_dtBillList = GLOBAL.s_CurrentDBA.ExecuteQueryTable("RETURN_ACCESSORY_BILL_GetList", GLOBAL.s_CurrentUserSession.RepairStationID);
            if (m_dtBillList != null)
            {
                // Adds a display text of the form number(company); for example, STORING_NO "A12"
                // with supplier "X" shows as "A12(X)".
                m_dtBillList.Columns.Add("DISPLAY_MEMBER", typeof(string)).DefaultValue = "";
                foreach (DataRow dr in m_dtBillList.Rows)
                    dr["DISPLAY_MEMBER"] = dr[(m_blIsPay ? "STORING_NO" : "RETURN_BILL_NO")].ToString() + "(" + dr["COMPANY_NAME"].ToString() + ")";
            }
            bsBillList.DataSource = m_dtBillList;

            // Starts the tax rate at zero, so lookUpEdit1_EditValueChanged computes a tax money of
            // zero until a rate is typed.
            txtMoreTax.EditValue = 0;

            bsBillTypeList.DataSource = DBA.GetData(CommonInputType.票据类别);

            if (m_selBillID > 0)
            {
                // Setting EditValue raises lueBillList_EditValueChanged, which loads the money
                // detail for the preselected bill.
                lueBillList.EditValue = m_selBillID;
                lueBillList.Enabled = false;
                chkShowReturnBill.Visible = false;
            }

            // With no bill chosen, EditValue is null and the history query receives null as the
            // bill argument. The checkbox picks code 5 or 1, the same codes the money-detail query
            // uses.
            if (lueBillList.EditValue is System.Int64 || lueBillList.EditValue == null || lueBillList.EditValue is System.DBNull)
                bsRPDetail.DataSource = GLOBAL.s_CurrentDBA.ExecuteQueryTable("RECEIVABLE_PAYABLE_MONEY_RECORD_GetList",
                                                                              GLOBAL.s_CurrentUserSession.RepairStationID,
                                                                              chkShowReturnBill.Checked ? 5 : 1,
                                                                              null, lueBillList.EditValue, null, false);
            dtPRDate.EditValue = DateTime.Now;
        }

        private void frmSingleStockInOutReceiveAndPay_Load(object sender, EventArgs e)
        {
            // Without a preselected bill, Load sets the mode from the checkbox; it is unchecked by
            // default, so the form starts in pay mode. A caller that passed a bill has already
            // called SetInitValue.
            if (m_selBillID == 0)
                SetInitValue(0, !chkShowReturnBill.Checked);
            Init();
        }

        /// <summary>
        /// Acts only on Int64 values, so setting the lookup to null, as
        /// chkShowReturnBill_CheckedChanged does, leaves the grids as they are.
        /// </summary>
        private void lueBillList_EditValueChanged(object sender, EventArgs e)
        {
            if (lueBillList.EditValue is System.Int64)
            {
                bsRPDetail.DataSource = GLOBAL.s_CurrentDBA.ExecuteQueryTable("RECEIVABLE_PAYABLE_MONEY_RECORD_GetList",
                                                                              GLOBAL.s_CurrentUserSession.RepairStationID,
                                                                              chkShowReturnBill.Checked ? 5 : 1,
                                                                              null, lueBillList.EditValue, null, false);

                Int64 lBillId = (Int64)lueBillList.EditValue;
                DataRow drInfo = null;
                string strBillIDColName = "";
                m_selBillID = lBillId;
                if (m_blIsPay) strBillIDColName = "STORING_ID";
                else strBillIDColName = "RETURN_BILL_ID";
                // Scans the bill list for the row whose mode-specific id equals the chosen value.
                // If none matches, m_selCompanyID keeps its old value and the info label is
                // cleared.
                if (m_dtBillList != null)
                foreach (DataRow dr in m_dtBillList.Rows)
                {
                    if (dr[strBillIDColName].Equals(lBillId))
                    {
                        m_selCompanyID = (System.Int64)dr["COMPANY_ID"];
                        drInfo = dr;
                        break;
                    }
                }
                if (drInfo == null)
                    lblSettlementTime.Text = "";
                else if (m_blIsPay)
                    lblSettlementTime.Text = "采购人员:" + drInfo["BUYER_NAME"].ToString() +
                                         "  入库人员:" + drInfo["OPERATOR_NAME"].ToString() +
                                         "  入库时间:" + drInfo["STORING_CR_TIME"].ToString();
                else
                    lblSettlementTime.Text = "退货人员:" + drInfo["RETURN_USER_NAME"].ToString() +
                                         "  操作员:" + drInfo["OPERATOR_NAME"].ToString() +
                                         "  退货时间:" + drInfo["RETURN_CR_TIME"].ToString();


                if (m_blIsPay)
                    m_dtMoneyDetail = GLOBAL.s_CurrentDBA.ExecuteQueryTable("RECEIVABLES_AND_PAYABLE_BILL_GetList_FOR_ACCESSORY",
                                                                            lBillId, 1);
                else
                    m_dtMoneyDetail = GLOBAL.s_CurrentDBA.ExecuteQueryTable("RECEIVABLES_AND_PAYABLE_BILL_GetList_FOR_ACCESSORY",
                                                                            lBillId, 5);
                // Rebinding replaces the money-detail rows that the validation, the labels and
                // cmdOK_Click all read.
                bsMoneyDetail.DataSource = m_dtMoneyDetail;

                // Called directly so that the labels, default amounts and member list reflect the
                // focused row of the new table, even when the row handle has not changed.
                gvPayBill_FocusedRowChanged(gvPayBill, null);
            }
        }

        private void RefreshSettlementDetail()
        {
            if (lueBillList.EditValue is System.Int64)
            {
            }
        }

        /// <summary>
        /// The grid row only guards against an empty grid; the line items are fetched by the bill
        /// in lueBillList. The two procedures take the bill and station in opposite argument order.
        /// </summary>
        private void cmdShowMoneyDetail_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            DataRow dr = gvPayBill.GetDataRow(gvPayBill.FocusedRowHandle);
            if (dr == null) return;
            DataTable dt = null;
            if (m_blIsPay)
                dt = GLOBAL.s_CurrentDBA.ExecuteQueryTable("STORED_ACCESSORY_GetList", GLOBAL.s_CurrentUserSession.RepairStationID, lueBillList.EditValue);
            else
                dt = GLOBAL.s_CurrentDBA.ExecuteQueryTable("RETURNED_ACCESSORY_GetList", lueBillList.EditValue, GLOBAL.s_CurrentUserSession.RepairStationID);
            if (dt != null)
            {
                // The header and each line are padded with full-width spaces (U+3000) so the
                // columns roughly line up in the message box.
                string strInfo = "<b><font size='18' color='blue'>费用明细如下:</font></b>" +
                                "<p>配件编码\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000配件名称\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000单位\u3000\u3000\u3000数量\u3000\u3000\u3000\u3000\u3000单价\u3000\u3000\u3000\u3000\u3000金额</p>"
                                + "<p>———————————————————————————————————————————</p>";
                if (m_blIsPay)
                {
                    foreach (DataRow drDetail in dt.Rows)
                    {
                        // The line amount is quantity times price as a double and is not
                        // formatted; for example, 3 × 12.50 prints as 37.5.
                        strInfo = strInfo + "<p></p>" +
                            drDetail["ACCESSORY_ENTITY_NAME_NO"].ToString().PadRight(12, '　') +
                                            drDetail["ACCESSORY_NAME"].ToString().PadRight(14, '　') +
                                            drDetail["ACCESSORY_UNIT_NAME"].ToString().PadRight(5, '　') +
                                            drDetail["STORED_ACCESSORY_AMOUNT"].ToString().PadRight(7, '　') +
                                            string.Format("{0:N2}", drDetail["STORED_ACCESSORY_PRICE"]).PadRight(7, '　') +
                                            (Convert.ToDouble(drDetail["STORED_ACCESSORY_AMOUNT"]) * Convert.ToDouble(drDetail["STORED_ACCESSORY_PRICE"])).ToString();
                    }
                    MsgBox.Show(strInfo, "配件采购明细", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                else
                {
                    foreach (DataRow drDetail in dt.Rows)
                    {
                        strInfo = strInfo + "<p></p>" +
                            drDetail["ACCESSORY_ENTITY_NAME_NO"].ToString().PadRight(12, '　') +
                                            drDetail["ACCESSORY_NAME"].ToString().PadRight(14, '　') +
                                            drDetail["ACCESSORY_UNIT_NAME"].ToString().PadRight(5, '　') +
                                            drDetail["RETURN_ACCESSORY_AMOUNT"].ToString().PadRight(7, '　') +
                                            string.Format("{0:N2}", drDetail["RETURN_ACCESSORY_PRICE"]).PadRight(7, '　') +
                                            (Convert.ToDouble(drDetail["RETURN_ACCESSORY_AMOUNT"]) * Convert.ToDouble(drDetail["RETURN_ACCESSORY_PRICE"])).ToString();
                    }
                    MsgBox.Show(strInfo, "配件采购退货明细", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
            if (dt != null) dt.Dispose();
        }


        /// <summary>
        /// Builds the summary labels from the focused detail row. It runs on focus change and is
        /// also called directly after a bill is chosen.
        /// </summary>
        private void gvPayBill_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            DataRow dr = gvPayBill.GetDataRow(gvPayBill.FocusedRowHandle);
            if (dr == null) return;
            // The captions are written in receive wording, and the Replace calls below turn 收 into
            // 付 in pay mode, or back again in return mode.
            lblReceivableMoney.Text = "应收款金额：" + string.Format("{0:C2}", dr[gridColumn3.FieldName])
                                      + "\u3000\u3000已收款金额：" + string.Format("{0:C2}", dr[gridColumn4.FieldName]) +
                                      "\u3000\u3000少收款金额：" + string.Format("{0:C2}", dr[gridColumn5.FieldName]);

            lblUnReceivedMoney.Text = "总的未收款金额：" + string.Format("{0:C2}", dr["RESIDUAL_MONEY"]);
            if (m_blIsPay)
            {
                lblReceivableMoney.Text = lblReceivableMoney.Text.Replace("收", "付");
                lblUnReceivedMoney.Text = lblUnReceivedMoney.Text.Replace("收", "付");
            }
            else
            {
                lblReceivableMoney.Text = lblReceivableMoney.Text.Replace("付", "收");
                lblUnReceivedMoney.Text = lblUnReceivedMoney.Text.Replace("付", "收");
            }

            // blEnableChanged makes Validating_EditValueChanging return at once, so filling in the
            // defaults cannot trigger its checks or messages.
            blEnableChanged = true;
            txtRPMoney.EditValue = Convert.ToDecimal(dr["RESIDUAL_MONEY"]);
            // The default pays off the whole residual with no shortfall; for example, a residual
            // of 500 gives 500 and 0.
            txtIgnoreMoney.EditValue = Convert.ToDecimal(dr["RESIDUAL_MONEY"]) - Convert.ToDecimal(txtRPMoney.EditValue);
            blEnableChanged = false;

            // The member list is filtered by the focused row's company and is used for the card
            // payment style.
            bsMemberList.DataSource = GLOBAL.s_CurrentDBA.ExecuteQueryTable("REPAIR_MEMBER_GetList", GLOBAL.s_CurrentUserSession.RepairStationID, dr["COMPANY_ID"], true);
        }

        /// <summary>
        /// A byte bill type above zero shows the tax panel and computes tax money = rate × type /
        /// 100. For example, a rate of 1000 with type 6 gives 60. Any other value hides the panel
        /// and zeroes the tax money.
        /// </summary>
        private void lookUpEdit1_EditValueChanged(object sender, EventArgs e)
        {
            if (lookUpEdit1.EditValue is byte)
            {
                byte btSel = (byte)lookUpEdit1.EditValue;
                gmisPanel1.Visible = (btSel > 0);
                txtMoreTaxMoney.EditValue = (Convert.ToDouble(txtMoreTax.EditValue) * btSel / 100.0);
            }
            else
            {
                gmisPanel1.Visible = false;
                txtMoreTaxMoney.EditValue = 0;
            }
        }

        /// <summary>
        /// Shows the amount paid now plus the extra tax money, to two decimals; for example, 500 +
        /// 60 shows as 560.00. It is raised by changes to either of those editors.
        /// </summary>
        private void Calc_TotalMoney(object sender, EventArgs e)
        {
            if (m_blIsPay)
                lblTotalMoney.Text = "本次实付金额:￥" + string.Format("{0:F2}", Convert.ToDouble(txtMoreTaxMoney.EditValue) + Convert.ToDouble(txtRPMoney.EditValue));
            else
                lblTotalMoney.Text = "本次实收金额:￥" + string.Format("{0:F2}", Convert.ToDouble(txtMoreTaxMoney.EditValue) + Convert.ToDouble(txtRPMoney.EditValue));
        }

        /// <summary>
        /// Recomputes the tax money whenever the rate changes, reusing the bill-type handler.
        /// </summary>
        private void txtMoreTax_EditValueChanged(object sender, EventArgs e)
        {
            lookUpEdit1_EditValueChanged(lookUpEdit1, EventArgs.Empty);
        }

        /// <summary>
        /// Set only while code fills in amounts, so Validating_EditValueChanging skips its checks.
        /// </summary>
        private bool blEnableChanged = false;
        /// <summary>
        /// Runs before a value is committed. For the editor being changed it uses the new value,
        /// and for the other editor it uses the current value. The casts expect both values and
        /// RESIDUAL_MONEY to be boxed decimals.
        /// </summary>
        private void Validating_EditValueChanging(object sender, DevExpress.XtraEditors.Controls.ChangingEventArgs e)
        {
            if (blEnableChanged) return;
            object oIgnoreMoney = txtIgnoreMoney.EditValue, oPRMoney = txtRPMoney.EditValue;
            if (sender.Equals(txtIgnoreMoney)) oIgnoreMoney = Convert.ToDecimal(e.NewValue);
            if (sender.Equals(txtRPMoney)) oPRMoney = Convert.ToDecimal(e.NewValue);
            if (oIgnoreMoney == null) oIgnoreMoney = new decimal(0);
            if (oPRMoney == null) oPRMoney = new decimal(0);

            decimal tempValue = ((decimal)oIgnoreMoney + (decimal)oPRMoney);
            DataRow drSel = gvPayBill.GetDataRow(gvPayBill.FocusedRowHandle);
            if (drSel == null) return;
            // The sum of the amount paid now and the shortfall must not exceed the residual.
            if ((decimal)drSel["RESIDUAL_MONEY"] < tempValue)
            {
                if (sender.Equals(txtIgnoreMoney))
                {
                    // Raising the shortfall lowers the amount paid now instead of refusing. For
                    // example, with a residual of 500 and a payment of 500, typing 50 sets the
                    // payment to 450. That nested change is checked against the old shortfall,
                    // which is still uncommitted at that point.
                    if ((Convert.ToDecimal(drSel["RESIDUAL_MONEY"]) - Convert.ToDecimal(oIgnoreMoney)) > 0)
                    {
                        txtRPMoney.EditValue = Convert.ToDecimal(drSel["RESIDUAL_MONEY"]) - Convert.ToDecimal(oIgnoreMoney);
                        return;
                    }
                }
                if (m_blIsPay)
                    MsgBox.Show("你所输入的付款金额和少付金额之和大于总的未付款金额!", "提示!!",
                                     MessageBoxButtons.OK, MessageBoxIcon.Warning);
                else
                    MsgBox.Show("你所输入的收款金额和少收金额之和大于总的未收款金额!", "提示!!",
                                     MessageBoxButtons.OK, MessageBoxIcon.Warning);
                // Cancelling keeps the editor's previous value.
                e.Cancel = true;
            }
        }

        /// <summary>
        /// Index 2 is the third item of the designer's payment-style list, so reordering that list
        /// changes which choice shows the member lookup.
        /// </summary>
        private void cbPayStyleList_SelectedIndexChanged(object sender, EventArgs e)
        {
            // 如果是使用会员返现
            if (cbPayStyleList.SelectedIndex == 2)
            {
                labelX10.Visible = true;
                lueMembers.Visible = true;
            }
            else
            {
                labelX10.Visible = false;
                lueMembers.Visible = false;
            }
        }

        /// <summary>
        /// Only the glyph button, whose designer Tag is "2", does anything, and only when a member
        /// id is selected; the combo button has tag "0" and falls through.
        /// </summary>
        private void lueMembers_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            REPAIR_Add frm = null;
            switch (e.Button.Tag.ToString())
            {
                case "2":
                    if (lueMembers.EditValue != null && lueMembers.EditValue is System.Int64)
                    {
                        frm = new REPAIR_Add();
                        frm.CorpNO = lueMembers.EditValue.ToString();
                        frm.Sate = "3";
                        frm.ShowDialog();
                    }
                    break;
            }
        }

        /// <summary>
        /// The checks run in order: a bill must be chosen, detail rows must be loaded, at least one
        /// amount must be non-zero, and the sum must be within the focused row's residual. Each
        /// failure returns without saving.
        /// </summary>
        private void cmdOK_Click(object sender, EventArgs e)
        {
            if (lueBillList.EditValue == null)
            {
                MsgBox.Show("请先选择" + (m_blIsPay ? "配件采购单号!" : "配件采购退货单号!"), "操作提示!",
                                 MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            // Returns without any message when no money detail has been loaded.
            if (m_dtMoneyDetail == null || m_dtMoneyDetail.Rows.Count == 0) return;
            if ((txtRPMoney.EditValue == null || Convert.ToDecimal(txtRPMoney.EditValue) == 0)
                && (txtIgnoreMoney.EditValue == null || Convert.ToDecimal(txtIgnoreMoney.EditValue) == 0))
            {
                MsgBox.Show((m_blIsPay ? "付" : "收") + "款金额必需大于零!!", "操作提示!",
                                 MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            object oIgnoreMoney = txtIgnoreMoney.EditValue, oPRMoney = txtRPMoney.EditValue;
            if (oIgnoreMoney == null) oIgnoreMoney = new decimal(0);
            if (oPRMoney == null) oPRMoney = new decimal(0);
            decimal tempValue = ((decimal)oIgnoreMoney + (decimal)oPRMoney);
            DataRow drSel = gvPayBill.GetDataRow(gvPayBill.FocusedRowHandle);
            if (drSel == null) return;
            if ((decimal)drSel["RESIDUAL_MONEY"] < tempValue)
            {
                if (m_blIsPay)
                    MsgBox.Show("你所输入的付款金额和少付金额之和大于总的未付款金额!", "提示!!",
                                     MessageBoxButtons.OK, MessageBoxIcon.Warning);
                else
                    MsgBox.Show("你所输入的收款金额和少收金额之和大于总的未收款金额!", "提示!!",
                                     MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            object oMoreTaxMoney = txtMoreTaxMoney.EditValue;
            if (oMoreTaxMoney == null) oMoreTaxMoney = new decimal(0);
            // The amount paid now plus the extra tax money is compared with the member's prestored
            // money, but only for card payment in return mode.
            decimal tempValue1 = Convert.ToDecimal(oPRMoney) + Convert.ToDecimal(oMoreTaxMoney);
            decimal dclSurplusMoney = new decimal(0);
            if (lueMembers.GetColumnValue("RMEMBER_PRESTORE_MONEY") != null)
                dclSurplusMoney = (decimal)lueMembers.GetColumnValue("RMEMBER_PRESTORE_MONEY");

            // 如果是使用会员返现
            if (cbPayStyleList.SelectedIndex == 2 && !m_blIsPay)
            {
                if (tempValue1 > dclSurplusMoney)
                {
                    MsgBox.Show("预存维修费少于交费金额!", "操作提示!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
            }

            ReturnValue rv = new ReturnValue();
            // RP_DETAIL_ID is always taken from the first money-detail row, whichever row is
            // focused.
            int? iRet = GLOBAL.s_CurrentDBA.ExecuteNonQuery("COMPANY_GATHERING",
                                                            rv,
                                                            GLOBAL.s_CurrentUserSession.RepairStationID,
                                                            m_selCompanyID,
                                                            m_dtMoneyDetail.Rows[0]["RP_DETAIL_ID"].ToString(),
                                                            lueMembers.EditValue,
                                                            m_blIsPay,
                                                            GLOBAL.s_CurrentUserSession.UserID,
                                                            txtRPMoney.EditValue,
                                                            txtIgnoreMoney.EditValue,
                                                            lookUpEdit1.EditValue,                       // 票据类别
                                                            txtMoreTaxMoney.EditValue,                   // 多开发票金额
                                                            txtMoreTax.EditValue,                        // 多开发票税费
                                                            txtTaxBillNumber.EditValue,                  // 发票号
                                                            cbPayStyleList.SelectedIndex,
                                                            txtRemark.EditValue,                         // 备注
                                                            dtPRDate.EditValue //收款日期
                                                            );

            // The call counts as failed if it returns no count or leaves the output value null;
            // the form then stays open.
            if (!iRet.HasValue || rv.IsNull)
            {
                MsgBox.Show((m_blIsPay ? "付" : "收") + "款错误!!", "错误!!",
                                 MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            Classes.BL.Alvivik.LogCommon.LogCommonAdd("配件采购单：" + lueBillList.Text + " 采购成功！\r\n操作员：" + GLOBAL.s_CurrentUserSession.UserName + "\r\n收款时间：" + System.DateTime.Now, System.DateTime.Now, "配件采购收付款", Classes.BL.Alvivik.LogTypeBLL.财务管理);
            // OK is reported only after the procedure succeeds and the log entry is written.
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        /// <summary>
        /// Pressing Enter in any of the listed editor types moves focus to the next control with a
        /// Tab. Enter on other controls, such as the buttons, keeps its normal behaviour.
        /// </summary>
        protected override bool ProcessDialogKey(Keys aKey)
        {
            if (aKey == Keys.Enter)
                if (this.ActiveControl is System.Windows.Forms.TextBox
                    || this.ActiveControl is DevComponents.DotNetBar.Controls.TextBoxX
                    || this.ActiveControl is System.Windows.Forms.MonthCalendar
                    || this.ActiveControl is DevExpress.XtraEditors.LookUpEdit
                    || this.ActiveControl is DevExpress.XtraEditors.CalcEdit
                    || this.ActiveControl is DevExpress.XtraEditors.SpinEdit
                    || this.ActiveControl is DevComponents.DotNetBar.Controls.ComboBoxEx
                    || this.ActiveControl is RadioButton
                    || this.ActiveControl is DevExpress.XtraEditors.DateEdit)
                {
                    this.Focus();
                    SendKeys.Send("{TAB}");
                    return true;
                }
                else
                    return base.ProcessDialogKey(aKey);

            return base.ProcessDialogKey(aKey);
        }

        private void frmSingleStockInOutReceiveAndPay_TextChanged(object sender, EventArgs e)
        {
            // Keeps the large header in step with the mode-specific text set in SetInitValue.
            lblTitle.Text = this.Text;
        }

        /// <summary>
        /// Set to false only inside SetInitValue while it sets the checkbox, to stop that change
        /// from re-entering.
        /// </summary>
        private bool m_blAllowModify = true;

        /// <summary>
        /// Switching modes clears the chosen bill and money detail, then rebuilds the captions and
        /// reloads the lists for the new mode.
        /// </summary>
        private void chkShowReturnBill_CheckedChanged(object sender, EventArgs e)
        {
            if (!m_blAllowModify) return;
            lueBillList.EditValue = null;
            m_dtMoneyDetail = null;
            bsMoneyDetail.DataSource = null;
            SetInitValue(0, !chkShowReturnBill.Checked);
            Init();
        }

        private void cmdDelRpDetail_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (!GLOBAL.s_CurrentUserSession.CheckPermission("CW_PJCG_SC"))
            {
                MsgBox.Show("您无权删除配件采购收付款历史记录，请与系统管理员联系！", "操作提示！", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            DataRow dr = gvRpDetail.GetDataRow(gvRpDetail.FocusedRowHandle);
            if (dr == null) return;

            if (MsgBox.Show("你确定要删除\"" + dr["DETAIL"].ToString() + "\"的收款记录？", "操作提示！", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                // The record is deleted by its PAY_REC_ID. A returned count means success; only
                // then is the row removed locally.
                int? iRet = GLOBAL.s_CurrentDBA.ExecuteNonQuery("RECEIVABLE_PAYABLE_MONEY_RECORD_Delete", dr["PAY_REC_ID"]);
                if (iRet.HasValue)
                {
                    // Delete followed by AcceptChanges removes the row from the table at once,
                    // without leaving a pending change.
                    dr.Delete();
                    dr.AcceptChanges();
                    // Rerunning the bill handler reloads the history and residual amounts after
                    // the delete; it does nothing if no bill is chosen.
                    lueBillList_EditValueChanged(sender, EventArgs.Empty);
                }
                else
                {
                    MsgBox.Show("删除时发生未错误!", "错误!", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        private void cbPayStyleList_EditValueChanging(object sender, DevExpress.XtraEditors.Controls.ChangingEventArgs e)
        {
            // 挂账 stays in the list but cannot be selected; choosing it keeps the previous value.
            if (e.NewValue.Equals("挂账"))
            {
                e.Cancel = true;
            }
        }
    }
}
