/*
 * Records a receipt against an accessory sale bill, or a refund payment against a sale-return
 * bill, depending on whether m_blIsPay is true. On load, SetInitValue relabels the form and
 * rebinds columns for the chosen mode, and Init loads the bill list through stored procedures.
 * Picking a bill loads its settlement rows and history, and the focused settlement row fills the
 * amount boxes. Edits to the amount boxes are checked against the row's RESIDUAL_MONEY, and OK
 * repeats those checks before one COMPANY_GATHERING call settles the bill. The mode flag, the
 * selected bill and company ids, and the two DataTables are shared by all these handlers.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Columns;
using System.Data;
using GMISServer_ClassLib;
using GMIS_Client;
using GMIS_Client.Classes.BL.Alvivik;
using GMIS_Client.Classes;

namespace GMIS_Client.Forms.ixnedor
{
	/// <summary>
	/// Summary description for frmAccessorySellReceiveAndPay.
	/// </summary>
	public partial class frmAccessorySellReceiveAndPay : DevExpress.XtraEditors.XtraForm
	{
        /// <summary>
        /// Set from the COMPANY_ID of the matching bill row when a bill is picked and passed to
        /// COMPANY_GATHERING; reset to 0 when the return-bill checkbox changes.
        /// </summary>
        private long m_selCompanyID = 0;
        /// <summary>
        /// When positive at Init time, the bill is preselected and the picker is locked;
        /// SetInitValue(0, ...) from Load or the checkboxes clears it.
        /// </summary>
        private long m_selBillID = 0; //用于外部调用时设置初始值
        /// <summary>
        /// True selects return-bill payment mode: it decides the stored procedures, id and amount
        /// field names, label wording and the record type code (4 for pay, 3 for receive).
        /// </summary>
        private bool m_blIsPay = false; //是否付款还是收款
        /// <summary>
        /// Rows behind lueBillList; Init adds a DISPLAY_MEMBER column, and the id-based lookups
        /// scan it row by row.
        /// </summary>
        private DataTable m_dtBillList;
        /// <summary>
        /// cmdOK_Click does nothing while this is null or empty, and it sends only the first row's
        /// RP_DETAIL_ID.
        /// </summary>
        private DataTable m_dtMoneyDetail; //用于存放配件销售单的结算明细
        /// <summary>
        /// Held false while SetInitValue sets chkShowReturnBill.Checked, so the CheckedChanged
        /// handlers return before calling SetInitValue and Init again.
        /// </summary>
        private bool m_blAllowModify = true;
        /// <summary>
        /// True only while gvPayBill_FocusedRowChanged writes txtRPMoney and txtIgnoreMoney, so
        /// Validating_EditValueChanging skips its limit check for those writes.
        /// </summary>
        private bool blEnableChanged = false;

        /// <summary>
        /// 初始化(收款:blIsPay=false,付款:blIsPay=true)
        /// </summary>
        /// <param name="lBillId">要收款的配件销售单,如果这个参数不为0,则会直接选择这个单号结算</param>
        /// <param name="blIsPay">是付款还是收款</param>
        public void SetInitValue(long lBillId, bool blIsPay)
        {
            // Only relabels controls and rebinds field names; nothing is reloaded, so Init has to
            // run afterwards, as Load and the checkbox handlers do.
            m_selBillID = lBillId;
            m_blIsPay = blIsPay;
            // Setting Checked can raise chkShowReturnBill_CheckedChanged; with the flag false that
            // handler returns early instead of re-entering this method.
            m_blAllowModify = false;
            chkShowReturnBill.Checked = blIsPay;
            m_blAllowModify = true;

            if (m_blIsPay)
            {
                this.Text = "配件销售退库付款";
                lblBillTitle.Text = "销售退库单";
                lueBillList.Properties.NullText = "选择配件销售退库单";
                // DISPLAY_MEMBER is the column Init adds; the ValueMember id field must match the
                // sIdField that lueBillList_EditValueChanged uses to find the row.
                lueBillList.Properties.DisplayMember = "DISPLAY_MEMBER";
                lueBillList.Properties.ValueMember = "RSELL_ID";
                lblSettlementTime.Text = "";
                lblSettlementTime.Text = "请选择配件销售退库单，再继续操作...";

                // gvPayBill_FocusedRowChanged reads dr[gridColumn3.FieldName] and
                // dr[gridColumn4.FieldName], so these bindings also decide which amounts the
                // summary label shows; gridColumn5 and gridColumn8 keep their designer fields in
                // both modes.
                gridColumn3.Caption = "应付款金额";
                gridColumn3.FieldName = "PAYABLE_MONEY";
                gridColumn4.Caption = "已付款金额";
                gridColumn4.FieldName = "PAID_MONEY";
                gridColumn5.Caption = "减免金额";
                gridColumn8.Caption = "未付款金额";
                gridColumn1.Caption = "销售退库单号";
                gridColumn1.FieldName = "RSELL_BILL_NO";
                gcOperator.Caption = "操作员";
                gcOperator.FieldName = "OPERATOR_NAME";
                gcCompany.Caption = "购买单位";
                gcCompany.FieldName = "COMPANY_NAME";
                gridColumn25.Caption = "退库时间";
                gridColumn25.FieldName = "RSELL_CR_TIME";
                gcLinkmanPhone.FieldName = "RSELL_REMARK";
                labelX1.Text = "本次付款金额";
                labelX7.Text = "少 付  金 额";
                panPay.Text = "付款明细";
                xtraTabPage1.Text = "销售退库付款";
                xtraTabPage2.Text = "付款历史记录";
            }            
            else
            {
                this.Text = "配件销售收款";
                lblBillTitle.Text = "配件销售单";
                lueBillList.Properties.NullText = "选择配件销售单";
                lueBillList.Properties.DisplayMember = "DISPLAY_MEMBER";
                lueBillList.Properties.ValueMember = "SELL_ID";
                lblSettlementTime.Text = "请选择配件销售单，再继续操作...";

                // Receive-mode counterparts of the pay-mode bindings; RECEIVABLE_MONEY and
                // RECEIVED_MONEY feed both the grid and the summary label.
                gridColumn3.Caption = "应收款金额";
                gridColumn3.FieldName = "RECEIVABLE_MONEY";
                gridColumn4.Caption = "已收款金额";
                gridColumn4.FieldName = "RECEIVED_MONEY";
                gridColumn5.Caption = "优惠金额";
                gridColumn8.Caption = "未收款金额";
                gridColumn1.Caption = "销售单号";
                gridColumn1.FieldName = "SELL_BILL_NO";
                gcOperator.Caption = "销售员";
                gcOperator.FieldName = "OPERATOR_NAME";
                gcCompany.Caption = "购买单位";
                gcCompany.FieldName = "COMPANY_NAME";
                gridColumn25.Caption = "销售时间";
                gridColumn25.FieldName = "SELL_CR_TIME";
                gcLinkmanPhone.FieldName = "SELL_REMARK";
                labelX1.Text = "本次收款金额";
                labelX7.Text = "少 收  金 额";
                panPay.Text = "收款明细";
                xtraTabPage1.Text = "配件销售收款";
                xtraTabPage2.Text = "收款历史记录";
            }
        }


		/// <summary>
		/// Without the permission the form is closed and the method returns before
		/// InitializeComponent runs.
		/// </summary>
		public frmAccessorySellReceiveAndPay()
		{
            if (!GLOBAL.s_CurrentUserSession.CheckPermission("CW_PJXSSFKDJ"))
            {
                MsgBox.Show("你无权操作此界面，请与系统管理员联系！", "操作提示！", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                this.Close();
                return;
            }
			InitializeComponent();

            // Starts as Cancel; only a successful settlement in cmdOK_Click sets OK, so a caller
            // can test the dialog result.
            DialogResult = DialogResult.Cancel;
            gvPayBill.GroupPanelText = "拖动指定列到此进行分组排序";
            gvPayBill.OptionsView.ShowGroupPanel = false;
            foreach (GridColumn aColumn in gvPayBill.Columns)
                aColumn.OptionsFilter.AllowFilter = false;

            if (this.Modal)
            {
                this.MinimizeBox = false;
                this.MaximizeBox = false;
            }

            // NoAction suppresses the grid's own handling of row validation errors in gvPayBill.
            gvPayBill.InvalidRowException += new DevExpress.XtraGrid.Views.Base.InvalidRowExceptionEventHandler((sender, e) =>
            {
                e.ExceptionMode = DevExpress.XtraEditors.Controls.ExceptionMode.NoAction;
            });
        }

        /// <summary>
        /// Reloads the bill list for the current mode and filter, builds the display text, binds
        /// the bill-type list and history grid, and applies any preselected bill.
        /// </summary>
        private void Init()
        {
            if (m_blIsPay)
            {
                // Pay mode ignores chkShowNotReceive and always lists all return bills of the
                // station.
                m_dtBillList = GLOBAL.s_CurrentDBA.ExecuteQueryTable("SELL_RETURN_BILL_GetList", GLOBAL.s_CurrentUserSession.RepairStationID);
            }           
            else
            {
                if (chkShowNotReceive.Checked)
                {
                    m_dtBillList = GLOBAL.s_CurrentDBA.ExecuteQueryTable("ACCESSORY_SELL_BILL_GetList_With_NotReceiveMoney", GLOBAL.s_CurrentUserSession.RepairStationID);
                }
                else
                {
                    m_dtBillList = GLOBAL.s_CurrentDBA.ExecuteQueryTable("ACCESSORY_SELL_BILL_GetList", GLOBAL.s_CurrentUserSession.RepairStationID);
                }
            }
            if (m_dtBillList != null)
            {
                // DefaultValue only affects rows added later, so the loop fills existing rows; a
                // bill "A1" of company "B" is shown as "A1(B)".
                m_dtBillList.Columns.Add("DISPLAY_MEMBER", typeof(System.String)).DefaultValue = "";
                foreach (DataRow r in m_dtBillList.Rows)
                    r["DISPLAY_MEMBER"] = r[m_blIsPay ? "RSELL_BILL_NO" :  "SELL_BILL_NO"].ToString()+"(" + r["COMPANY_NAME"].ToString() + ")";

            }
			bsBillList.DataSource = m_dtBillList;
			// The extra invoice amount starts at 0, so the tax amount derived from it also starts
			// at 0.
			txtMoreTax.EditValue = 0;
            // Supplies lookUpEdit1, whose handler acts only on byte values.
            bsBillTypeList.DataSource = DBA.GetData(GMIS_Client.CommonInputType.票据类别);
          

            // Setting EditValue raises lueBillList_EditValueChanged, which loads the settlement
            // rows; the picker is then locked and the mode checkbox hidden, so neither the bill
            // nor the mode can change.
            if (m_selBillID > 0)
            {
                lueBillList.EditValue = m_selBillID;
                lueBillList.Enabled = false;
                chkShowReturnBill.Visible = false;
            }


            // The history query runs when there is no selection (null or DBNull) or a long id;
            // type code 4 lists return-bill payments and 3 lists sale receipts.
            if (lueBillList.EditValue is Int64 || lueBillList.EditValue == null || lueBillList.EditValue is DBNull)
            {
                bsRPDetail.DataSource = GLOBAL.s_CurrentDBA.ExecuteQueryTable("RECEIVABLE_PAYABLE_MONEY_RECORD_GetList", GLOBAL.s_CurrentUserSession.RepairStationID,
                    chkShowReturnBill.Checked ? 4 : 3, null, lueBillList.EditValue, null, false);
            }
            // Payment date defaults to now and is sent as-is to COMPANY_GATHERING.
            dtPRDate.EditValue = DateTime.Now;
        }

		/// <summary>
		/// A zero m_selBillID means no preselected bill, so the mode is taken from the checkbox
		/// (receive when unchecked); a caller that preselected a bill keeps the mode it already
		/// passed to SetInitValue.
		/// </summary>
		private void frmAccessorySellReceiveAndPay_Load(object sender, EventArgs e)
		{
		    if(m_selBillID==0)
                SetInitValue(0, chkShowReturnBill.Checked);
            Init();
		}
	
		//显示应收款
		private void lueBillList_EditValueChanged(object sender, EventArgs e)
		{
            // Only a long value means a bill was picked; clearing the picker (null) does nothing
            // here, so callers that clear it reset the detail themselves.
            if (lueBillList.EditValue is Int64)
            {
                bsRPDetail.DataSource = GLOBAL.s_CurrentDBA.ExecuteQueryTable("RECEIVABLE_PAYABLE_MONEY_RECORD_GetList", GLOBAL.s_CurrentUserSession.RepairStationID,
                    chkShowReturnBill.Checked ? 4 : 3, null, lueBillList.EditValue, null, false);

                // Reloads history, locates the bill row to take its company and header text, loads
                // the settlement rows, then refreshes the amount boxes.
                long lSelId = (long)lueBillList.EditValue;
                DataRow drCurr = null;
                string sIdField = "";
                // Remembered as the current bill; SetInitValue(0, ...) clears it again.
                m_selBillID = lSelId;

                if (!m_blIsPay)
                    sIdField = "SELL_ID";
                else
                    sIdField = "RSELL_ID";

                foreach (DataRow r in m_dtBillList.Rows)
                {
                    // Equals compares boxed values, so a match needs the id column to hold Int64
                    // values just like lSelId; the COMPANY_ID cast below needs Int64 too.
                    if (r[sIdField].Equals(lSelId)) //锁定选中的单位ID
                    {
                        m_selCompanyID = (Int64)r["COMPANY_ID"]; 
                        drCurr = r;
                        break;
                    }
                }

                // With no matching row the method stops after the history reload, leaving the
                // previous settlement rows and company id in place.
                if (drCurr == null) return;
                lblSettlementTime.Text = !m_blIsPay ? "销售人员:" + drCurr["OPERATOR_NAME"].ToString() + "  购买单位:" + drCurr["COMPANY_NAME"].ToString() + "  销售时间:" + drCurr["SELL_CR_TIME"] : "退库人员:" + drCurr["OPERATOR_NAME"].ToString() + "  退库单位:" + drCurr["COMPANY_NAME"].ToString() + "  退库时间:" + drCurr["RSELL_CR_TIME"];

                if (m_blIsPay)
                {
                    // Same procedure for both modes; the type code 4 or 3 matches the one used for
                    // the history list.
                    m_dtMoneyDetail = GLOBAL.s_CurrentDBA.ExecuteQueryTable("RECEIVABLES_AND_PAYABLE_BILL_GetList_FOR_ACCESSORY_SELL", lSelId, 4);
                }
                else
                {
                    m_dtMoneyDetail = GLOBAL.s_CurrentDBA.ExecuteQueryTable("RECEIVABLES_AND_PAYABLE_BILL_GetList_FOR_ACCESSORY_SELL", lSelId, 3);
                }
                bsMoneyDetail.DataSource = m_dtMoneyDetail;
                // 刷新
                gvPayBill_FocusedRowChanged(gvPayBill, null);
            }
		}

        //刷新结算明细
        private void RefreshSettlementDetail()
        {
            if (lueBillList.EditValue is Int64)
            {
            }
        }

		//查看材料明细
		private void cmdShowMoneyDetail_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
		{
			//查看材料明细
			DataRow dr = gvPayBill.GetDataRow(gvPayBill.FocusedRowHandle);
			// Needs a focused settlement row, but the detail query uses the bill id from
			// lueBillList, not from that row.
			if(dr == null) return;
			DataTable dt = null;
            if (m_blIsPay)
                dt = GLOBAL.s_CurrentDBA.ExecuteQueryTable("SELL_RETURN_DETAIL_GetList", lueBillList.EditValue, GLOBAL.s_CurrentUserSession.RepairStationID);
            else
                dt = GLOBAL.s_CurrentDBA.ExecuteQueryTable("ACCESSORY_SELL_DETAIL_GetList", lueBillList.EditValue, GLOBAL.s_CurrentUserSession.RepairStationID);

			if (dt != null)
			{
                string msg = "<b><font size='18' color='blue'>费用明细如下:</font></b><p>配件编码\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000配件名称\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000单位\u3000\u3000\u3000数量\u3000\u3000\u3000\u3000\u3000单价\u3000\u3000\u3000\u3000\u3000金额</p><p>———————————————————————————————————————————</p>";
                if (m_blIsPay)
                {
                    // Each line shows code, name, unit, quantity, price and quantity × price as an
                    // unformatted double, for example 3 × 12.5 shown as 37.5.
                    foreach (DataRow r in dt.Rows)
                        msg += "<p></p>" +
                            r["ACCESSORY_ENTITY_NAME_NO"].ToString().PadRight(12, '\u3000') +
                            r["ACCESSORY_NAME"].ToString().PadRight(14, '\u3000') +
                            r["ACCESSORY_UNIT_NAME"].ToString().PadRight(5, '\u3000') +
                            r["SELL_RETURN_AMOUNT"].ToString().PadRight(7, '\u3000') +
                            string.Format("{0:N2}", r["SELL_RETURN_PRICE"]).PadRight(7, '\u3000') +
                            (Convert.ToDouble(r["SELL_RETURN_AMOUNT"]) * Convert.ToDouble(r["SELL_RETURN_PRICE"])).ToString();

                    // Bill rows are matched by string form of the id to add the bill-level
                    // discount line.
                    foreach (DataRow r in m_dtBillList.Rows)
                    {
                        if (r["RSELL_ID"].ToString() == lueBillList.EditValue.ToString())
                        {
                            msg += "<p></p><b><p><font size='10'>材料优惠金额:" + string.Format("{0:N2}", r["RSEL_DEC_MONEY"]) + "</font></p></b>";
                            break;
                        }
                    }
                    MsgBox.Show(msg,"配件销售退库明细", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                else
                {
                    foreach (DataRow r in dt.Rows)
                        msg += "<p></p>" +
                            r["ACCESSORY_ENTITY_NAME_NO"].ToString().PadRight(12, '\u3000') +
                            r["ACCESSORY_NAME"].ToString().PadRight(14, '\u3000') +
                            r["ACCESSORY_UNIT_NAME"].ToString().PadRight(5, '\u3000') +
                            r["SELL_AMOUNT"].ToString().PadRight(7, '\u3000') +
                            string.Format("{0:N2}", r["SELL_PRICE"]).PadRight(7, '\u3000') +
                            (Convert.ToDouble(r["SELL_AMOUNT"]) * Convert.ToDouble(r["SELL_PRICE"])).ToString();

                    // Sale mode adds the management fee and both discount fields from the matching
                    // bill row.
                    foreach (DataRow r in m_dtBillList.Rows)
                    {
                        if (r["SELL_ID"].ToString() == lueBillList.EditValue.ToString())
                        {
                            msg += "<p></p>"
                                 + "<b><p><font size='10'>管理费:"
                                 + string.Format("{0:N2}", r["SELL_MAN_MONEY"]).PadRight(7, '\u3000')
                                 + "管理费优惠:"
                                 + string.Format("{0:N2}", r["SELL_ACCESSORY_MAN_PREFERENCE"]).PadRight(7, '\u3000')
                                 + "材料费优惠:"
                                 + string.Format("{0:N2}", r["SELL_ACCESSORY_PREFERENCE"]).PadRight(7, '\u3000')
                                 + "</font></p></b>";
                            break;
                        }
                    }
                    MsgBox.Show(msg, "配件销售明细", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
			}
			// The detail table is used only for this message, so it is disposed here.
			if (dt != null)
				dt.Dispose();
		}

		//改变项目时重新计算
		private void gvPayBill_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
		{
			// Builds the summary labels with receive wording, then swaps the character for pay
			// mode, for example "应收款金额" becomes "应付款金额"; the third amount comes from gridColumn5,
			// OMIT_MONEY.
			DataRow dr = gvPayBill.GetDataRow(gvPayBill.FocusedRowHandle);
			if (dr == null) return;
			lblReceivableMoney.Text = "应收款金额：" + string.Format("{0:C2}", dr[gridColumn3.FieldName]) +
				"\u3000\u3000已收款金额：" + string.Format("{0:C2}",dr[gridColumn4.FieldName]) +
				"\u3000\u3000少收款金额：" + string.Format("{0:C2}",dr[gridColumn5.FieldName]);
            lblUnReceivedMoney.Text = "总的未收金额："+ string.Format("{0:C2}",dr["RESIDUAL_MONEY"]); 
			if(m_blIsPay)
			{
				lblReceivableMoney.Text = lblReceivableMoney.Text.Replace("收", "付");
                lblUnReceivedMoney.Text = lblUnReceivedMoney.Text.Replace("收", "付");
			}
            else
            {
                lblReceivableMoney.Text = lblReceivableMoney.Text.Replace("付", "收");
                lblUnReceivedMoney.Text = lblUnReceivedMoney.Text.Replace("付", "收");
            }
            
            // The flag makes Validating_EditValueChanging skip these writes; the payment defaults
            // to the full residual and the reduction to residual minus payment, for example
            // residual 500 gives 500 and 0.
            blEnableChanged=true;
            txtRPMoney.EditValue = Convert.ToDecimal(dr["RESIDUAL_MONEY"]);
            txtIgnoreMoney.EditValue = Convert.ToDecimal(dr["RESIDUAL_MONEY"]) - Convert.ToDecimal(txtRPMoney.EditValue);
            //实收款和少收款够重新计算的记录，在设置初始值过程要屏掉calc事件
            blEnableChanged=false;


            //初始化会员
            bsMemberList.DataSource = GLOBAL.s_CurrentDBA.ExecuteQueryTable("REPAIR_MEMBER_GetList",
                GLOBAL.s_CurrentUserSession.RepairStationID, dr["COMPANY_ID"],true);
		}

        // 改变发票
        private void lookUpEdit1_EditValueChanged(object sender, EventArgs e)
        {
            // Acts only on byte values, so the designer's string "0" hides the invoice panel until
            // a bill type is chosen; tax money is txtMoreTax × value / 100, for example 1000 at 6
            // gives 60.
            if (lookUpEdit1.EditValue is byte)
            {
                byte b = (byte)lookUpEdit1.EditValue;
                gmisPanel1.Visible = b>0;
                //重新计算发票税费
                txtMoreTaxMoney.EditValue = Convert.ToDouble(txtMoreTax.EditValue) * b / 100;
            }
            else
            {
                // Any non-byte value, null included, hides the panel without recalculating the tax
                // amount.
                gmisPanel1.Visible = false;
            }
        }

        //计算总金额
        private void Calc_TotalMoney(object sender, EventArgs e)
        {
            // Raised by changes to txtRPMoney and txtMoreTaxMoney; the total is their sum, for
            // example 450 + 60 shows 510.00.
            if (m_blIsPay)
                lblTotalMoney.Text = "本次实付金额:￥" + string.Format("{0:F2}", Convert.ToDouble(txtMoreTaxMoney.EditValue) + Convert.ToDouble(txtRPMoney.EditValue));
            else
                lblTotalMoney.Text = "本次实收金额:￥" + string.Format("{0:F2}", Convert.ToDouble(txtMoreTaxMoney.EditValue) + Convert.ToDouble(txtRPMoney.EditValue));
        }

        //计算发票金额
        private void txtMoreTax_EditValueChanged(object sender, EventArgs e)
        {
            // Re-runs the bill-type handler so the tax amount follows the new invoice amount.
            lookUpEdit1_EditValueChanged(lookUpEdit1, EventArgs.Empty);
        }

        //自动调整付款金额
        private void Validating_EditValueChanging(object sender, DevExpress.XtraEditors.Controls.ChangingEventArgs e)
        {
            // Runs before either txtRPMoney or txtIgnoreMoney accepts a value: the proposed value
            // replaces that box's current value, and the two are summed against RESIDUAL_MONEY of
            // the focused row.
            if (blEnableChanged)
                return;

            object RPMoneyTmp = txtIgnoreMoney.EditValue;
            object MoneyDECTMP = txtRPMoney.EditValue;

            if (sender.Equals(txtIgnoreMoney))
                RPMoneyTmp = Convert.ToDecimal(e.NewValue);//value

            if (sender.Equals(txtRPMoney))
                MoneyDECTMP = Convert.ToDecimal(e.NewValue);//value

            // An empty box counts as 0.
            if (RPMoneyTmp == null) RPMoneyTmp = 0m;
            if (MoneyDECTMP == null) MoneyDECTMP = 0m;

            decimal ResidualMoneyTmp = (decimal)RPMoneyTmp + (decimal)MoneyDECTMP;

            DataRow drTMP = gvPayBill.GetDataRow(gvPayBill.FocusedRowHandle);
            if (drTMP == null) return;

            //少收金额+实收款大于总的未收时，进行加载处理
            if ((decimal)drTMP["RESIDUAL_MONEY"] < ResidualMoneyTmp)
            {
                if (sender.Equals(txtIgnoreMoney))
                {
                    // Example: residual 500, payment 500, reduction typed as 50 gives a sum of
                    // 550, so the payment becomes 450 and the 50 is accepted; the payment write
                    // raises this handler again, but its new sum of exactly 500 passes.
                    if ((Convert.ToDecimal(drTMP["RESIDUAL_MONEY"]) - Convert.ToDecimal(RPMoneyTmp)) > 0)
                    {
                        //在实收款中减去少收加上原实收款正好等于总未收款的金额。
                        txtRPMoney.EditValue = Convert.ToDecimal(drTMP["RESIDUAL_MONEY"]) -Convert.ToDecimal(RPMoneyTmp);
                        //calc事件根据txtRPMoney的值计算少收的值
                        return;
                    }
                }
                
                // Reached when the payment edit overflows, or when the reduction alone is at least
                // the residual, for example 600 of 500.
                if (m_blIsPay)
                    MsgBox.Show("你所输入的付款金额和少付金额之和大于总的未付款金额!", "提示!!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                else
                    MsgBox.Show("你所输入的收款金额和少收金额之和大于总的未收款金额!", "提示!!", MessageBoxButtons.OK, MessageBoxIcon.Warning);

                // Cancelling keeps the box's previous value.
                e.Cancel = true;
                return;
            }
        }

        //选择支付方式
        private void cbPayStyleList_SelectedIndexChanged(object sender, EventArgs e)
        {
            //会员卡号
            if (cbPayStyleList.SelectedIndex == 2)
            {
                // Index 2 is the third payment-style entry; only then is the member picker shown,
                // and cmdOK_Click checks the prestored balance only for this index.
                labelX10.Visible = true;
                lueMembers.Visible = true;
            }
            else
            {
                labelX10.Visible = false;
                lueMembers.Visible = false;
            }           
        }

        //查看会员信息
        private void lueMembers_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // Tag "2" is the designer's glyph button; the member form opens only when a member id
            // (long) is selected.
            if (e.Button.Tag.ToString() == "2")
            {
                GMIS_Client.Forms.almevio.MemberManage.REPAIR_Add frm = null;
                if (lueMembers.EditValue != null && lueMembers.EditValue is Int64)
                {
                    frm = new GMIS_Client.Forms.almevio.MemberManage.REPAIR_Add();
                    frm.CorpNO = lueMembers.EditValue.ToString();
                    frm.Sate = "3";                 
                    frm.ShowDialog();
                }
            }
        }

		//确定
		private void cmdOK_Click(object sender, EventArgs e)
		{
			// Checks run in order: a bill is selected, settlement rows exist, amounts fit the
			// residual, member balance covers the payment; only then is the settlement written.
			if (lueBillList.EditValue == null)
			{
                MsgBox.Show("请先选择" + (m_blIsPay ? "配件销售退库单号!" :"配件销售单号!"), "操作提示!", MessageBoxButtons.OK, MessageBoxIcon.Information);
				return;
			}

            // With no settlement rows the click returns without any message.
            if (m_dtMoneyDetail == null || m_dtMoneyDetail.Rows.Count == 0)
            {                
                return;
            }
          
            //结算是否做倒在这里检查
            object RPMoneyTmp = txtIgnoreMoney.EditValue;
            // Repeats the editor's limit check, since box values could still exceed the residual,
            // for example after a row change.
            object MoneyDECTMP = txtRPMoney.EditValue;

            if (RPMoneyTmp == null) RPMoneyTmp = 0m;
            if (MoneyDECTMP == null) MoneyDECTMP = 0m;

            decimal ResidualMoneyTmp = (decimal)RPMoneyTmp + (decimal)MoneyDECTMP;

            DataRow drTMP = gvPayBill.GetDataRow(gvPayBill.FocusedRowHandle);
            if (drTMP == null) return;

            if ((decimal)drTMP["RESIDUAL_MONEY"] < ResidualMoneyTmp)
            {
                if (m_blIsPay)
                    MsgBox.Show("你所输入的付款金额和少付金额之和大于总的未付款金额!", "提示!!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                else
                    MsgBox.Show("你所输入的收款金额和少收金额之和大于总的未收款金额!", "提示!!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            //多开发票后应在检测一次
            object MoneyDECTMP_MORE = txtMoreTaxMoney.EditValue;
            // The invoice tax amount counts toward the member-card total and defaults to 0.
            if (MoneyDECTMP_MORE == null)
                MoneyDECTMP_MORE = 0m;

            //总收款不能大于客户账目里的总余额
            decimal ResidualMoneyTmp_MORE = Convert.ToDecimal(MoneyDECTMP) + Convert.ToDecimal(MoneyDECTMP_MORE);
            // The selected member's prestored balance; 0 when no member is selected.
            decimal otherMoney = 0;
            if (lueMembers.GetColumnValue("RMEMBER_PRESTORE_MONEY") != null)
                otherMoney = (decimal)lueMembers.GetColumnValue("RMEMBER_PRESTORE_MONEY");
            
            // Only receipts by member card are checked, for example payment 450 plus tax 60
            // against a balance of 500 is refused.
            if (cbPayStyleList.SelectedIndex == 2 && !m_blIsPay)
            {
                if (ResidualMoneyTmp_MORE > otherMoney)
                {                
                    MsgBox.Show("预存维修费少于交费金额!", "操作提示!", MessageBoxButtons.OK, MessageBoxIcon.Warning);                            
                    return;                
                }
            }                  

            //结算
            ReturnValue paramReturn = new ReturnValue();

            // One procedure call settles the bill; it passes the payment style as its list index
            // and the first settlement row's detail id.
            int ? returnValue = GLOBAL.s_CurrentDBA.ExecuteNonQuery("COMPANY_GATHERING"
                , paramReturn
                , GLOBAL.s_CurrentUserSession.RepairStationID
                ,m_selCompanyID
                , m_dtMoneyDetail.Rows[0]["RP_DETAIL_ID"].ToString()
                , lueMembers.EditValue
                , m_blIsPay
                , GLOBAL.s_CurrentUserSession.UserID
                , txtRPMoney.EditValue 
                , txtIgnoreMoney.EditValue 
                , lookUpEdit1.EditValue 
                , txtMoreTaxMoney.EditValue 
                , txtMoreTax.EditValue 
                , txtTaxBillNumber.EditValue 
                , cbPayStyleList.SelectedIndex 
                , txtRemark.EditValue
                , dtPRDate.EditValue
                    );

            LogCommon.LogCommonAdd("配件销售单：" + lueBillList.Text + " 结算成功！\r\n操作员：" + GLOBAL.s_CurrentUserSession.UserName+ "\r\n收款时间：" + DateTime.Now.ToString(), DateTime.Now, "配件销售收付款", LogTypeBLL.财务管理);
            // Failure is detected from a null return or a null output parameter; the form stays
            // open, while success sets OK and closes.
            if (returnValue == null || paramReturn.IsNull)
            {
                MsgBox.Show((m_blIsPay ? "付" : "收") + "款错误!!", "错误!!", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            else
            {
                DialogResult = DialogResult.OK;
                Close();
            }
		}
      
        /// <summary>
        /// Enter in any of the listed editor types is turned into Tab and consumed; other keys go
        /// through normal dialog handling.
        /// </summary>
        protected override bool ProcessDialogKey(Keys aKey)
        {
            //回车自动跳到下一输入框
            if (aKey == Keys.Return && (ActiveControl is TextBox || ActiveControl is DevComponents.DotNetBar.Controls.TextBoxX || ActiveControl is MonthCalendar
            || ActiveControl is LookUpEdit || ActiveControl is CalcEdit || ActiveControl is SpinEdit
            || ActiveControl is DevComponents.DotNetBar.Controls.ComboBoxEx || ActiveControl is RadioButton || ActiveControl is DateEdit))
            {
                this.Focus();
                SendKeys.Send("{TAB}");
                return true;
            }
            else
                return base.ProcessDialogKey(aKey);
        }

        /// <summary>
        /// Keeps the large heading in step with the caption that SetInitValue changes.
        /// </summary>
        private void frmAccessorySellReceiveAndPay_TextChanged(object sender, EventArgs e)
        {
            lblTitle.Text =this.Text;
        }

        /// <summary>
        /// The two checkboxes exclude each other; when not suppressed, the selection, company and
        /// settlement rows are cleared before the form is rebuilt for the new mode.
        /// </summary>
        private void chkShowReturnBill_CheckedChanged(object sender, EventArgs e)
        { if (chkShowReturnBill.Checked) chkShowNotReceive.Checked = false;
            if (!m_blAllowModify) return;
            lueBillList.EditValue = null;
            m_selCompanyID = 0;
            m_dtMoneyDetail = null;
            bsMoneyDetail.DataSource = null;
            SetInitValue(0, chkShowReturnBill.Checked);
            Init();
        }

        //删除历史付款记录
        private void cmdDelRpDetail_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // Deleting history needs its own permission, separate from the one checked when the
            // form is opened.
            if (!GLOBAL.s_CurrentUserSession.CheckPermission("CW_PJXS_SC"))
            {
                MsgBox.Show("您无权删除配件销售收付款历史记录，请与系统管理员联系！", "操作提示！", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            DataRow dr = gvRpDetail.GetDataRow(gvRpDetail.FocusedRowHandle);
            if (dr == null) return;
            if (MsgBox.Show("你确定要删除\""+dr["DETAIL"].ToString()+"\"的收款记录？", "操作提示！", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                if (GLOBAL.s_CurrentDBA.ExecuteNonQuery("RECEIVABLE_PAYABLE_MONEY_RECORD_Delete", dr["PAY_REC_ID"]).HasValue)
                {
                    // AcceptChanges drops the deleted row from the history table so that it is not
                    // left pending.
                    dr.Delete();
                    dr.AcceptChanges();
                    // Re-runs the bill-selection handler so history and residual amounts reflect
                    // the removed record.
                    lueBillList_EditValueChanged(sender, EventArgs.Empty);
                }
                else
                {
                    MsgBox.Show("删除时发生未错误!", "错误!", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }

        }

        /// <summary>
        /// Rebuilds the bill list with the not-yet-received filter; the mode still comes from
        /// chkShowReturnBill.
        /// </summary>
        private void chkShowNotReceive_CheckedChanged(object sender, EventArgs e)
        {
            if (chkShowNotReceive.Checked) chkShowReturnBill.Checked = false;
            if (!m_blAllowModify) return;
            SetInitValue(0, chkShowReturnBill.Checked);
            Init();
        }

        /// <summary>
        /// Picking the "挂账" payment style is cancelled, so the previous style stays selected.
        /// </summary>
        private void cbPayStyleList_EditValueChanging(object sender, DevExpress.XtraEditors.Controls.ChangingEventArgs e)
        {
            if (e.NewValue.Equals("挂账"))
            {
                e.Cancel = true;
            }
        }
	}
}
