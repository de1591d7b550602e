/*
 * Fills the settlement report for one repair, printed either as a settlement statement or as a
 * settlement invoice, from a stored procedure that returns four tables: a one-row header, repair
 * items, used materials and a breakdown by settlement company. When all repair types are
 * requested, it can first remove the amounts owed by non-customer settlement companies. It then
 * uses the m_JSDY field to print only the fee side or only the labor side, asking through
 * frmSelectDialog when the field is 3, and stores the customer-paid total in objCzyfje. Next it
 * links the child tables to the header by REPAIR_ID, binds labels and detail bands, and hides or
 * moves layout blocks according to m_AllowPrintYfkje, m_NoPrintCode and system configuration. Each
 * call adds bindings and relations, removes table cells and moves controls by fixed offsets, so a
 * second call on the same instance starts from an already changed layout.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using GMIS_Client.Classes;
using GMIS_Client.Forms.HC;

namespace GMIS_Client.Reports
{
    public partial class rptWxjs : DevExpress.XtraReports.UI.XtraReport
    {
        #region 设置打印主窗体参数  lRepair_ID 维修ID;  lRepair_Type_ID=0 标记为返回所有三包类型结算单；lRepair_Type_ID>0 返回指定三包类型结算单 objRepairDate 修改维修日期

        /// <summary>
        /// 设置打印结算单参数
        /// </summary>
        /// <param name="lRepair_ID">当结算发票时代表报修ID</param>
        /// <param name="lRepair_Type_ID">为0时返回多个结算单，否则返回单个结算单</param>
        /// <param name="blJsd">是否为结算单，用于区分结算单打印与结算发票打印</param>
        /// <param name="objRepairDate">修改后的维修日期</param>
        /// <param name="objJsDate">修改后的结算日期</param>
        /// <param name="objCzyfje">修改后的收费金额</param>
        /// <param name="objYfje">开票金额</param>
        public void SetParameter(long lRepair_ID, long lRepair_Type_ID, bool blJsd, object objRepairDate, object objJsDate, object objCzyfje, decimal objYfje)
        {
            // ds holds the query result. Tables[0] is always read at row 0, so the header must
            // contain at least one row or the first Rows[0] access throws.
            DataSet ds;
            DataRow dr;
            // tmp_Str is reused: first for the numeric part cut out of a preference label, later
            // for the text built for the TOTAL_PREFERENCE label.
            string tmp_Str;
            DataRow dr1; 

            // Both branches below share one structure. The invoice branch calls spReportWxjsFalse,
            // turns off the prepayment row, and hides fewer controls in the by-fee and labor-only
            // modes.
            if (blJsd)      //结算单
            {
                #region 结算单
                // Zero means all repair types. The procedure then gets null as its second
                // argument, and only this path runs the customer-only adjustment and the m_JSDY
                // print-mode logic.
                if (lRepair_Type_ID == 0)
                {
                    ds = GLOBAL.s_CurrentDBA.ExecuteQueryDataSet("spReportWxjs", lRepair_ID, null);
                    #region 如果发票号为空,并且为了不让用户在生成结算单时多次选择需要打印的费用 则用户选择不显示非客户支付费用后,将结算出的非客户支付费用清0
                    // This config switch decides whether the amounts of non-customer settlement
                    // companies are removed from the printed header and zeroed in the detail
                    // tables. Rows whose SETTLEMENT_COMPANY_TYPE is "1" belong to the customer and
                    // are left untouched.
                    if (Convert.ToBoolean(GMISConfig .GetSysConfigValue (SystemConfigType.全部打印时不显示非客户支付费用)))
                    {
                        #region 把其他结算公司的优惠减掉
                        // Any exception inside the loop shows an error and stops filling the
                        // report, because the rows already processed stay changed and the remaining
                        // rows are left as they were, so the header would be partly adjusted.
                        try
                        {
                            foreach (DataRow dtr in ds.Tables[3].Rows )
                            {
                                dr = dtr;
                                // The type is compared as text, so a DBNull type becomes an empty
                                // string and the row is treated as non-customer.
                                if (dr["SETTLEMENT_COMPANY_TYPE"].ToString() != "1")    //不是客户结算公司
                                {
                                    // Removes this company's receivable and its three preferences
                                    // from the header total. Example: a TOTAL_MONEY of 1000 with a
                                    // row holding TOTAL_RECEIVABLE 300 and preferences 20, 10 and
                                    // 5 becomes 1000 - 300 - 20 - 10 - 5 = 665. A DBNull in any of
                                    // these columns makes Convert.ToDecimal throw, which lands in
                                    // the catch below.
                                    ds.Tables[0].Rows[0]["TOTAL_MONEY"] = Convert.ToDecimal(ds.Tables[0].Rows[0]["TOTAL_MONEY"])
                                        - Convert.ToDecimal(dr["TOTAL_RECEIVABLE"])
                                        - Convert.ToDecimal(dr["RSBDI_MANHOUR_PREFERENCE"])
                                        - Convert.ToDecimal(dr["RSBDI_A_PREFERENCE"])
                                        - Convert.ToDecimal(dr["RSBDI_A_MAN_PREFERENCE"]);
                                    // Zeroing the row's receivable also makes this type print 0.00
                                    // in the per-type lines built for TOTAL_PREFERENCE near the
                                    // end of the method.
                                    dr["TOTAL_RECEIVABLE"] = 0.0M;
                                    // Header labor drops by the row's labor money plus its labor
                                    // preference. Example: 400 - (150 + 20) = 230.
                                    ds.Tables[0].Rows[0]["RSBDI_MANHOUR_MONEY"] = Convert.ToDecimal(ds.Tables[0].Rows[0]["RSBDI_MANHOUR_MONEY"]) - (Convert.ToDecimal(dr["MANHOUR_MONEY"]) + Convert.ToDecimal(dr["RSBDI_MANHOUR_PREFERENCE"]));
                                    // Materials drop by ACCESSORY_MONEY minus the body-material
                                    // part, plus the materials preference, because body material
                                    // is taken off its own column two lines down. Example: 500 -
                                    // (200 - 50 + 10) = 340, and RSBDI_ACCESSORY2_MONEY then drops
                                    // by 50 separately.
                                    ds.Tables[0].Rows[0]["RSBDI_ACCESSORY_MONEY"] = Convert.ToDecimal(ds.Tables[0].Rows[0]["RSBDI_ACCESSORY_MONEY"]) - (Convert.ToDecimal(dr["ACCESSORY_MONEY"]) - Convert.ToDecimal(dr["RSBDI_ACCESSORY2_MONEY"]) + Convert.ToDecimal(dr["RSBDI_A_PREFERENCE"]));
                                    // The management fee and the rescue fee follow the same rule:
                                    // subtract the row's amount, and for management also subtract
                                    // its preference.
                                    ds.Tables[0].Rows[0]["RSBDI_A_MAN_MONEY"] = Convert.ToDecimal(ds.Tables[0].Rows[0]["RSBDI_A_MAN_MONEY"]) - (Convert.ToDecimal(dr["ACCESSORY_MAN_MONEY"]) + Convert.ToDecimal(dr["RSBDI_A_MAN_PREFERENCE"]));
                                    ds.Tables[0].Rows[0]["RSBDI_ACCESSORY2_MONEY"] = Convert.ToDecimal(ds.Tables[0].Rows[0]["RSBDI_ACCESSORY2_MONEY"]) - Convert.ToDecimal(dr["RSBDI_ACCESSORY2_MONEY"]);
                                    ds.Tables[0].Rows[0]["RSBDI_HELP_MONEY"] = Convert.ToDecimal(ds.Tables[0].Rows[0]["RSBDI_HELP_MONEY"]) - Convert.ToDecimal(dr["RSBDI_HELP_MONEY"]);

                                    // The header preference columns hold a label, a colon and a
                                    // number rather than a bare amount. Each one is parsed,
                                    // reduced by this row's preference and written back with the
                                    // same label and two decimals, so "工时优惠:50" with a row
                                    // preference of 20 becomes "工时优惠:30.00". Because the result is
                                    // written back, the next non-customer row parses the already
                                    // reduced text.
                                    if (ds.Tables[0].Rows[0]["RSBDI_MANHOUR_PREFERENCE"] != DBNull.Value && !string.IsNullOrEmpty(ds.Tables[0].Rows[0]["RSBDI_MANHOUR_PREFERENCE"].ToString()))
                                    {
                                        // Only the text between the first and second colon is
                                        // parsed. A value with a second colon loses everything
                                        // after it, and text that does not parse throws, which
                                        // jumps to the catch that stops the print.
                                        tmp_Str = (ds.Tables[0].Rows[0]["RSBDI_MANHOUR_PREFERENCE"].ToString().Contains(":")) ? ds.Tables[0].Rows[0]["RSBDI_MANHOUR_PREFERENCE"].ToString().Split(new char[] { ':' })[1] : ds.Tables[0].Rows[0]["RSBDI_MANHOUR_PREFERENCE"].ToString();
                                        ds.Tables[0].Rows[0]["RSBDI_MANHOUR_PREFERENCE"] = string.Format("工时优惠:{0:f2}", Convert.ToDecimal(tmp_Str) - Convert.ToDecimal(dr["RSBDI_MANHOUR_PREFERENCE"]));
                                    }
                                    if (ds.Tables[0].Rows[0]["RSBDI_A_PREFERENCE"] != DBNull.Value && !string.IsNullOrEmpty(ds.Tables[0].Rows[0]["RSBDI_A_PREFERENCE"].ToString()))
                                    {
                                        tmp_Str = (ds.Tables[0].Rows[0]["RSBDI_A_PREFERENCE"].ToString().Contains(":")) ? ds.Tables[0].Rows[0]["RSBDI_A_PREFERENCE"].ToString().Split(new char[] { ':' })[1] : ds.Tables[0].Rows[0]["RSBDI_A_PREFERENCE"].ToString();
                                        ds.Tables[0].Rows[0]["RSBDI_A_PREFERENCE"] = string.Format("材料优惠:{0:f2}", Convert.ToDecimal(tmp_Str) - Convert.ToDecimal(dr["RSBDI_A_PREFERENCE"]));
                                    }
                                    if (ds.Tables[0].Rows[0]["RSBDI_A_MAN_PREFERENCE"] != DBNull.Value && !string.IsNullOrEmpty(ds.Tables[0].Rows[0]["RSBDI_A_MAN_PREFERENCE"].ToString()))
                                    {
                                        tmp_Str = (ds.Tables[0].Rows[0]["RSBDI_A_MAN_PREFERENCE"].ToString().Contains(":")) ? ds.Tables[0].Rows[0]["RSBDI_A_MAN_PREFERENCE"].ToString().Split(new char[] { ':' })[1] : ds.Tables[0].Rows[0]["RSBDI_A_MAN_PREFERENCE"].ToString();
                                        ds.Tables[0].Rows[0]["RSBDI_A_MAN_PREFERENCE"] = string.Format("管理优惠:{0:f2}", Convert.ToDecimal(tmp_Str) - Convert.ToDecimal(dr["RSBDI_A_MAN_PREFERENCE"]));
                                    }
                                    if (ds.Tables[0].Rows[0]["TOTAL_PREFERENCE"] != DBNull.Value && !string.IsNullOrEmpty(ds.Tables[0].Rows[0]["TOTAL_PREFERENCE"].ToString()))
                                    {
                                        tmp_Str = (ds.Tables[0].Rows[0]["TOTAL_PREFERENCE"].ToString().Contains(":")) ? ds.Tables[0].Rows[0]["TOTAL_PREFERENCE"].ToString().Split(new char[] { ':' })[1] : ds.Tables[0].Rows[0]["TOTAL_PREFERENCE"].ToString();
                                        // The total preference subtracts all three of the row's
                                        // preferences at once. Example: 60 - 20 - 10 - 5 gives
                                        // 25.00 after the label.
                                        ds.Tables[0].Rows[0]["TOTAL_PREFERENCE"] = string.Format("总优惠费:  {0:f2}", Convert.ToDecimal(tmp_Str) - Convert.ToDecimal(dr["RSBDI_MANHOUR_PREFERENCE"]) - Convert.ToDecimal(dr["RSBDI_A_PREFERENCE"]) - Convert.ToDecimal(dr["RSBDI_A_MAN_PREFERENCE"]));
                                    }   

                                }
                            }
                        }
                        catch (Exception)
                        {
                            // Returning here leaves the report with no DataSource and no bindings.
                            MsgBox.Show("获取打印数据出错!", "错误!!", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            return;
                        }
                        #endregion

                        #region 把其他结算公司的维修项目清0
                        // These zeroing loops run outside the try, so an error here does not
                        // produce the message box. Non-customer repair items keep their rows but
                        // print a zero charge.
                        foreach (DataRow itemDr in ds.Tables[1].Rows)
                        {
                            dr1 = itemDr;
                            if (dr1["SETTLEMENT_COMPANY_TYPE"].ToString() != "1")    //不是客户结算公司
                            {
                                dr1["REPORT_REPAIR_ITEM_HOUR_CHARGE"] = 0.0M;
                            }
                        }
                        #endregion

                        #region 把其他结算公司的材料清0
                        // Both the price and the line total are zeroed, so the materials band
                        // shows no amount for non-customer rows. The sums in the by-fee mode below
                        // read only customer rows in any case.
                        foreach (DataRow item in ds.Tables[2].Rows)
                        {
                            dr1 = item; 
                            if (dr1["SETTLEMENT_COMPANY_TYPE"].ToString() != "1")    //不是客户结算公司
                            {
                                dr1["USED_ITEM_PRICE"] = 0.0M;  
                                dr1["TOTAL_MONEY"] = 0.0M;
                            }
                        }
                        #endregion
                    }
                    #endregion
                    
                    // The value 3 means ask the user. Yes maps to 1 (labor only), No maps to 2
                    // (fees without labor), and any other result, such as closing the dialog, maps
                    // to 0, which prints everything. The field is overwritten, so later checks in
                    // this method, and any later call on the same instance, use the chosen mode
                    // and do not ask again.
                    if (m_JSDY == 3)  //选择时显示询问用户是否只打印指定费用  按费用
                    {
                        frmSelectDialog frmSelect = new frmSelectDialog();
                        DialogResult dRes = frmSelect.ShowDialog();
                        if (dRes == DialogResult.Yes)
                        {
                            m_JSDY = 1;
                        }
                        else if (dRes == DialogResult.No)
                        {
                            m_JSDY = 2;
                        }
                        else
                        {
                            m_JSDY = 0;
                        }
                    }
                    if (m_JSDY == 2)           //按费用不必显示工时打印--取消工时在金额中
                    {
                        // dWxyhfy collects the preferences granted to non-customer companies,
                        // excluding labor preference, and dScphfy collects their management fees.
                        // Both are later taken out of what the customer pays.
                        decimal dWxyhfy = 0.0M;
                        decimal dScphfy = 0.0M;
                        #region 计算每个结算公司的维修优惠费及生产厂家配件优惠费  整体计算优惠费
                        foreach (DataRow itemDr in ds.Tables[3].Rows)
                        {
                            dr = itemDr;
                            if (dr["SETTLEMENT_COMPANY_TYPE"].ToString() != "1")    //不是客户结算公司
                            {
                                // Counts non-customer rows only. Example: a TOTAL_PREFERENCE of 30
                                // with a labor preference of 18 adds 12 to dWxyhfy.
                                dWxyhfy = dWxyhfy + Convert.ToDecimal(dr["TOTAL_PREFERENCE"]) - Convert.ToDecimal(dr["RSBDI_MANHOUR_PREFERENCE"]);
                                dScphfy += Convert.ToDecimal(dr["ACCESSORY_MAN_MONEY"]);
                            }
                        }
                        // The total preference shown in this mode is the header's management
                        // preference plus materials preference, taken from the columns ending in
                        // "1". The config adjustment above does not modify those columns.
                        decimal dSumyhfy = Convert.ToDecimal(ds.Tables[0].Rows[0]["RSBDI_A_MAN_PREFERENCE1"])
                            + Convert.ToDecimal(ds.Tables[0].Rows[0]["RSBDI_A_PREFERENCE1"]);                       //代替付款的总优惠
                        ds.Tables[0].Rows[0]["TOTAL_PREFERENCE1"] = dSumyhfy;
                        #endregion

                        #region 计算客户支付费用（配件费＋工时费）
                        // dCzyfy starts from the material totals of customer rows in Tables[2].
                        // Non-customer rows may have been zeroed above, but they are skipped here
                        // regardless.
                        decimal dCzyfy = 0.0M;
                        foreach (DataRow itemDr in ds.Tables[2].Rows)
                        {
                            dr = itemDr;
                            if (dr["SETTLEMENT_COMPANY_TYPE"].ToString() == "1")    //客户结算公司
                            {
                                dCzyfy = Convert.ToDecimal(dCzyfy) + Convert.ToDecimal(dr["TOTAL_MONEY"]);
                            }
                        }
                        //减客户应付配件优惠
                        decimal dKhff = Convert.ToDecimal(ds.Tables[0].Rows[0]["RSBDI_A_MAN_MONEY"]) - dScphfy;
                        //从客户自付的费用中加上客户优惠费用
                        dCzyfy = dCzyfy + dKhff - (dSumyhfy - dWxyhfy);
                        #endregion

                        // The header total loses its labor share before RSBDI_MANHOUR_MONEY is set
                        // to zero two lines later; swapping the order would subtract nothing.
                        // Example: 665 - 230 = 435.
                        ds.Tables[0].Rows[0]["TOTAL_MONEY"] = Convert.ToDecimal(ds.Tables[0].Rows[0]["TOTAL_MONEY"]) - Convert.ToDecimal(ds.Tables[0].Rows[0]["RSBDI_MANHOUR_MONEY"]);
                        // objCzyfje is a by-value parameter, so this assignment affects only this
                        // call. It replaces any value passed in and is what the amount and
                        // prepayment cells print below. Example: materials 400; header management
                        // 60 minus dScphfy 10 gives 50; dSumyhfy 30 minus dWxyhfy 12 gives 18; so
                        // dCzyfy = 400 + 50 - 18 = 432.
                        objCzyfje = dCzyfy;
                        ds.Tables[0].Rows[0]["RSBDI_MANHOUR_MONEY"] = 0;
                        ds.Tables[0].Rows[0]["RSBDI_MANHOUR_PREFERENCE"] = "工时优惠:0";

                        // Labor is left out of this print, so the repair items band is hidden,
                        // along with two table cells and the bank name and account labels.
                        this.DetailReport_RepairItems.Visible = false;
                        this.xrTableCell39.Visible = false;
                        this.xrTableCell63.Visible = false;
                        this.lblBankName.Visible = false;
                        this.lblRepairStationAccount.Visible = false;
                    }
                    else if (m_JSDY == 1)      //按工时不必显示配件打印--取消配件费用
                    {
                        // In labor-only mode, only the labor preferences of non-customer companies
                        // count; they are collected in dWxyhfy.
                        decimal dWxyhfy = 0.0M;
                        #region 计算每个结算公司的工时优惠费  不考虑材料优惠费  材料优惠先把计算规则再分析一下

                        foreach (DataRow itemDr in ds.Tables[3].Rows)
                        {
                            dr = itemDr;
                            if (dr["SETTLEMENT_COMPANY_TYPE"].ToString() != "1")    //不是客户结算公司
                            {
                                dWxyhfy += Convert.ToDecimal(dr["RSBDI_MANHOUR_PREFERENCE"]);
                            }
                        }
                        // The total preference shown here is the header's
                        // RSBDI_MANHOUR_PREFERENCE1 on its own.
                        decimal dSumyhfy = Convert.ToDecimal(ds.Tables[0].Rows[0]["RSBDI_MANHOUR_PREFERENCE1"]);           //代替付款的总优惠
                        ds.Tables[0].Rows[0]["TOTAL_PREFERENCE1"] = dSumyhfy;
                        #endregion

                        #region 计算客户支付费用（配件费＋工时费）
                        decimal dCzyfy = 0.0M;

                        // The customer-paid amount is the sum of customer repair item charges in
                        // Tables[1], minus the part of the total labor preference not granted to
                        // other companies. Example: charges 300, dSumyhfy 40 and dWxyhfy 15 give
                        // 300 - 25 = 275.
                        foreach (DataRow itemDr in ds.Tables[1].Rows)
                        {
                            dr = itemDr;
                            if (dr["SETTLEMENT_COMPANY_TYPE"].ToString() == "1")    //客户结算公司
                            {
                                dCzyfy = Convert.ToDecimal(dCzyfy) + Convert.ToDecimal(dr["REPORT_REPAIR_ITEM_HOUR_CHARGE"]);
                            }
                        }
                        dCzyfy -= (dSumyhfy - dWxyhfy);             //减客户优惠费用
                        #endregion

                        // The header total becomes the labor money alone, which the config
                        // adjustment may already have reduced. The material, body-material,
                        // management and rescue columns are then zeroed, and their preference
                        // labels are reset to zero text.
                        ds.Tables[0].Rows[0]["TOTAL_MONEY"] = Convert.ToDecimal(ds.Tables[0].Rows[0]["RSBDI_MANHOUR_MONEY"]);
                        objCzyfje = dCzyfy;

                        //取消配件计算
                        ds.Tables[0].Rows[0]["RSBDI_ACCESSORY_MONEY"] = 0;
                        ds.Tables[0].Rows[0]["RSBDI_ACCESSORY2_MONEY"] = 0;
                        ds.Tables[0].Rows[0]["RSBDI_A_MAN_MONEY"] = 0;
                        ds.Tables[0].Rows[0]["RSBDI_HELP_MONEY"] = 0;
                        ds.Tables[0].Rows[0]["RSBDI_A_PREFERENCE"] = "材料优惠:0";                  //配件优惠
                        ds.Tables[0].Rows[0]["RSBDI_A_MAN_PREFERENCE"] = "管理优惠:0";              //管理优惠
                        // The materials band is hidden, together with the same cells and bank
                        // labels as in the by-fee mode.
                        this.DetailReport_Used_Accessory.Visible = false;
                        this.xrTableCell39.Visible = false;
                        this.xrTableCell63.Visible = false;
                        this.lblBankName.Visible = false;
                        this.lblRepairStationAccount.Visible = false;
                    }
                }
                else
                {
                    // A specific repair type skips the customer-only adjustment and the dialog.
                    // m_JSDY keeps whatever value it had, and the mode checks at the end of the
                    // method still read it.
                    ds = GLOBAL.s_CurrentDBA.ExecuteQueryDataSet("spReportWxjs", lRepair_ID, lRepair_Type_ID);
                }
                #endregion
            }
            else            //结算发票
            {
                #region 结算发票
                // Invoices do not print the prepayment row. With this flag false, the row is
                // removed further down and the later blocks move up.
                m_AllowPrintYfkje = false;
                if (lRepair_Type_ID == 0)
                {
                    // The invoice path repeats the statement logic line for line against
                    // spReportWxjsFalse. Any change to the adjustment or mode arithmetic above has
                    // to be made in both places to keep statements and invoices consistent.
                    ds = GLOBAL.s_CurrentDBA.ExecuteQueryDataSet("spReportWxjsFalse", lRepair_ID, null);
                    #region 如果发票号为空,并且为了不让用户在生成结算单时多次选择需要打印的费用 则用户选择不显示非客户支付费用后,将结算出的非客户支付费用清0
                    if (Convert.ToBoolean(GMISConfig.GetSysConfigValue(SystemConfigType.全部打印时不显示非客户支付费用)))
                    {
                        #region 把其他结算公司的优惠减掉
                        try
                        {
                            foreach (DataRow item in ds.Tables[3].Rows)
                            {
                                dr = item;
                                if (dr["SETTLEMENT_COMPANY_TYPE"].ToString() != "1")    //不是客户结算公司
                                {
                                    ds.Tables[0].Rows[0]["TOTAL_MONEY"] = Convert.ToDecimal(ds.Tables[0].Rows[0]["TOTAL_MONEY"])
                                        - Convert.ToDecimal(dr["TOTAL_RECEIVABLE"])
                                        - Convert.ToDecimal(dr["RSBDI_MANHOUR_PREFERENCE"])
                                        - Convert.ToDecimal(dr["RSBDI_A_PREFERENCE"])
                                        - Convert.ToDecimal(dr["RSBDI_A_MAN_PREFERENCE"]);
                                    dr["TOTAL_RECEIVABLE"] = 0.0M;
                                    ds.Tables[0].Rows[0]["RSBDI_MANHOUR_MONEY"] = Convert.ToDecimal(ds.Tables[0].Rows[0]["RSBDI_MANHOUR_MONEY"]) - (Convert.ToDecimal(dr["MANHOUR_MONEY"]) + Convert.ToDecimal(dr["RSBDI_MANHOUR_PREFERENCE"]));
                                    ds.Tables[0].Rows[0]["RSBDI_ACCESSORY_MONEY"] = Convert.ToDecimal(ds.Tables[0].Rows[0]["RSBDI_ACCESSORY_MONEY"]) - (Convert.ToDecimal(dr["ACCESSORY_MONEY"]) - Convert.ToDecimal(dr["RSBDI_ACCESSORY2_MONEY"]) + Convert.ToDecimal(dr["RSBDI_A_PREFERENCE"]));
                                    ds.Tables[0].Rows[0]["RSBDI_A_MAN_MONEY"] = Convert.ToDecimal(ds.Tables[0].Rows[0]["RSBDI_A_MAN_MONEY"]) - (Convert.ToDecimal(dr["ACCESSORY_MAN_MONEY"]) + Convert.ToDecimal(dr["RSBDI_A_MAN_PREFERENCE"]));
                                    ds.Tables[0].Rows[0]["RSBDI_ACCESSORY2_MONEY"] = Convert.ToDecimal(ds.Tables[0].Rows[0]["RSBDI_ACCESSORY2_MONEY"]) - Convert.ToDecimal(dr["RSBDI_ACCESSORY2_MONEY"]);
                                    ds.Tables[0].Rows[0]["RSBDI_HELP_MONEY"] = Convert.ToDecimal(ds.Tables[0].Rows[0]["RSBDI_HELP_MONEY"]) - Convert.ToDecimal(dr["RSBDI_HELP_MONEY"]);

                                    if (ds.Tables[0].Rows[0]["RSBDI_MANHOUR_PREFERENCE"] != DBNull.Value && !string.IsNullOrEmpty(ds.Tables[0].Rows[0]["RSBDI_MANHOUR_PREFERENCE"].ToString()))
                                    {
                                        tmp_Str = (ds.Tables[0].Rows[0]["RSBDI_MANHOUR_PREFERENCE"].ToString().Contains(":")) ? ds.Tables[0].Rows[0]["RSBDI_MANHOUR_PREFERENCE"].ToString().Split(new char[] { ':' })[1] : ds.Tables[0].Rows[0]["RSBDI_MANHOUR_PREFERENCE"].ToString();
                                        ds.Tables[0].Rows[0]["RSBDI_MANHOUR_PREFERENCE"] = string.Format("工时优惠:{0:f2}", Convert.ToDecimal(tmp_Str) - Convert.ToDecimal(dr["RSBDI_MANHOUR_PREFERENCE"]));
                                    }
                                    if (ds.Tables[0].Rows[0]["RSBDI_A_PREFERENCE"] != DBNull.Value && !string.IsNullOrEmpty(ds.Tables[0].Rows[0]["RSBDI_A_PREFERENCE"].ToString()))
                                    {
                                        tmp_Str = (ds.Tables[0].Rows[0]["RSBDI_A_PREFERENCE"].ToString().Contains(":")) ? ds.Tables[0].Rows[0]["RSBDI_A_PREFERENCE"].ToString().Split(new char[] { ':' })[1] : ds.Tables[0].Rows[0]["RSBDI_A_PREFERENCE"].ToString();
                                        ds.Tables[0].Rows[0]["RSBDI_A_PREFERENCE"] = string.Format("材料优惠:{0:f2}", Convert.ToDecimal(tmp_Str) - Convert.ToDecimal(dr["RSBDI_A_PREFERENCE"]));
                                    }
                                    if (ds.Tables[0].Rows[0]["RSBDI_A_MAN_PREFERENCE"] != DBNull.Value && !string.IsNullOrEmpty(ds.Tables[0].Rows[0]["RSBDI_A_MAN_PREFERENCE"].ToString()))
                                    {
                                        tmp_Str = (ds.Tables[0].Rows[0]["RSBDI_A_MAN_PREFERENCE"].ToString().Contains(":")) ? ds.Tables[0].Rows[0]["RSBDI_A_MAN_PREFERENCE"].ToString().Split(new char[] { ':' })[1] : ds.Tables[0].Rows[0]["RSBDI_A_MAN_PREFERENCE"].ToString();
                                        ds.Tables[0].Rows[0]["RSBDI_A_MAN_PREFERENCE"] = string.Format("管理优惠:{0:f2}", Convert.ToDecimal(tmp_Str) - Convert.ToDecimal(dr["RSBDI_A_MAN_PREFERENCE"]));
                                    }
                                    if (ds.Tables[0].Rows[0]["TOTAL_PREFERENCE"] != DBNull.Value && !string.IsNullOrEmpty(ds.Tables[0].Rows[0]["TOTAL_PREFERENCE"].ToString()))
                                    {
                                        tmp_Str = (ds.Tables[0].Rows[0]["TOTAL_PREFERENCE"].ToString().Contains(":")) ? ds.Tables[0].Rows[0]["TOTAL_PREFERENCE"].ToString().Split(new char[] { ':' })[1] : ds.Tables[0].Rows[0]["TOTAL_PREFERENCE"].ToString();
                                        ds.Tables[0].Rows[0]["TOTAL_PREFERENCE"] = string.Format("总优惠费:  {0:f2}", Convert.ToDecimal(tmp_Str) - Convert.ToDecimal(dr["RSBDI_MANHOUR_PREFERENCE"]) - Convert.ToDecimal(dr["RSBDI_A_PREFERENCE"]) - Convert.ToDecimal(dr["RSBDI_A_MAN_PREFERENCE"]));
                                    }
                                }
                            }
                        }
                        catch (Exception)
                        {
                            MsgBox.Show("获取打印数据出错!", "错误!!", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            return;
                        }
                        #endregion

                        #region 把其他结算公司的维修项目清0
                        foreach (DataRow item in ds.Tables[1].Rows)
                        {
                            dr = item; 
                            if (dr["SETTLEMENT_COMPANY_TYPE"].ToString() != "1")    //不是客户结算公司
                            {
                                dr["REPORT_REPAIR_ITEM_HOUR_CHARGE"] = 0.0M;
                            }
                        }
                        #endregion

                        #region 把其他结算公司的材料清0
                        foreach (DataRow item in ds.Tables[2].Rows)
                        {
                            dr = item; 
                            if (dr["SETTLEMENT_COMPANY_TYPE"].ToString() != "1")    //不是客户结算公司
                            {
                                dr["USED_ITEM_PRICE"] = 0.0M;  
                                dr["TOTAL_MONEY"] = 0.0M;
                            }
                        }
                        #endregion
                    }
                    #endregion

                    if (m_JSDY == 3)  //选择时显示询问用户是否只打印指定费用  按费用
                    {
                        frmSelectDialog frmSelect = new frmSelectDialog();
                        DialogResult dRes = frmSelect.ShowDialog();
                        if (dRes == DialogResult.Yes)
                        {
                            m_JSDY = 1;
                        }
                        else if (dRes == DialogResult.No)
                        {
                            m_JSDY = 2;
                        }
                        else
                        {
                            m_JSDY = 0;
                        }
                    }
                    // Same by-fee computation as the statement path, except that only the repair
                    // items band is hidden. On invoices the bank labels and the two cells stay
                    // visible.
                    if (m_JSDY == 2)           //按费用不必显示工时打印--取消工时在金额中
                    {
                        decimal dWxyhfy = 0.0M;
                        decimal dScphfy = 0.0M;
                        #region 计算每个结算公司的维修优惠费及生产厂家配件优惠费  整体计算优惠费
                        foreach (DataRow item in ds.Tables[3].Rows)
                        {
                            dr = item;
                            if (dr["SETTLEMENT_COMPANY_TYPE"].ToString() != "1")    //不是客户结算公司
                            {
                                dWxyhfy = dWxyhfy + Convert.ToDecimal(dr["TOTAL_PREFERENCE"]) - Convert.ToDecimal(dr["RSBDI_MANHOUR_PREFERENCE"]);
                                dScphfy += Convert.ToDecimal(dr["ACCESSORY_MAN_MONEY"]);
                            }
                        }
                        decimal dSumyhfy = Convert.ToDecimal(ds.Tables[0].Rows[0]["RSBDI_A_MAN_PREFERENCE1"])
                            + Convert.ToDecimal(ds.Tables[0].Rows[0]["RSBDI_A_PREFERENCE1"]);                       //代替付款的总优惠
                        ds.Tables[0].Rows[0]["TOTAL_PREFERENCE1"] = dSumyhfy;
                        #endregion

                        #region 计算客户支付费用（配件费＋工时费）
                        decimal dCzyfy = 0.0M;
                        foreach (DataRow item in ds.Tables[2].Rows)
                        {
                            dr = item;
                            if (dr["SETTLEMENT_COMPANY_TYPE"].ToString() == "1")    //客户结算公司
                            {
                                dCzyfy = Convert.ToDecimal(dCzyfy) + Convert.ToDecimal(dr["TOTAL_MONEY"]);
                            }
                        }
                        //减客户应付配件优惠
                        decimal dKhff = Convert.ToDecimal(ds.Tables[0].Rows[0]["RSBDI_A_MAN_MONEY"]) - dScphfy;
                        //从客户自付的费用中加上客户优惠费用
                        dCzyfy = dCzyfy + dKhff - (dSumyhfy - dWxyhfy);
                        #endregion

                        ds.Tables[0].Rows[0]["TOTAL_MONEY"] = Convert.ToDecimal(ds.Tables[0].Rows[0]["TOTAL_MONEY"]) - Convert.ToDecimal(ds.Tables[0].Rows[0]["RSBDI_MANHOUR_MONEY"]);
                        objCzyfje = dCzyfy;
                        ds.Tables[0].Rows[0]["RSBDI_MANHOUR_MONEY"] = 0;
                        ds.Tables[0].Rows[0]["RSBDI_MANHOUR_PREFERENCE"] = "工时优惠:0";

                        this.DetailReport_RepairItems.Visible = false;
                    }
                    else if (m_JSDY == 1)      //按工时不必显示配件打印--取消配件费用
                    {
                        // Same labor-only computation as the statement path. Here only the
                        // materials band is hidden.
                        decimal dWxyhfy = 0.0M;
                        #region 计算每个结算公司的工时优惠费  不考虑材料优惠费  材料优惠先把计算规则再分析一下

                        foreach (DataRow item in ds.Tables[3].Rows)
                        {
                            dr = item; 
                            if (dr["SETTLEMENT_COMPANY_TYPE"].ToString() != "1")    //不是客户结算公司
                            {
                                dWxyhfy += Convert.ToDecimal(dr["RSBDI_MANHOUR_PREFERENCE"]);
                            }
                        }
                        decimal dSumyhfy = Convert.ToDecimal(ds.Tables[0].Rows[0]["RSBDI_MANHOUR_PREFERENCE1"]);           //代替付款的总优惠
                        ds.Tables[0].Rows[0]["TOTAL_PREFERENCE1"] = dSumyhfy;
                        #endregion

                        #region 计算客户支付费用（配件费＋工时费）
                        decimal dCzyfy = 0.0M;

                        foreach (DataRow item in ds.Tables[1].Rows)
                        {
                            dr = item; 
                            if (dr["SETTLEMENT_COMPANY_TYPE"].ToString() == "1")    //客户结算公司
                            {
                                dCzyfy = Convert.ToDecimal(dCzyfy) + Convert.ToDecimal(dr["REPORT_REPAIR_ITEM_HOUR_CHARGE"]);
                            }
                        }
                        dCzyfy -= (dSumyhfy - dWxyhfy);             //减客户优惠费用
                        #endregion

                        ds.Tables[0].Rows[0]["TOTAL_MONEY"] = Convert.ToDecimal(ds.Tables[0].Rows[0]["RSBDI_MANHOUR_MONEY"]);
                        objCzyfje = dCzyfy;

                        //取消配件计算
                        ds.Tables[0].Rows[0]["RSBDI_ACCESSORY_MONEY"] = 0;
                        ds.Tables[0].Rows[0]["RSBDI_ACCESSORY2_MONEY"] = 0;
                        ds.Tables[0].Rows[0]["RSBDI_A_MAN_MONEY"] = 0;
                        ds.Tables[0].Rows[0]["RSBDI_HELP_MONEY"] = 0;
                        ds.Tables[0].Rows[0]["RSBDI_A_PREFERENCE"] = "材料优惠:0";                  //配件优惠
                        ds.Tables[0].Rows[0]["RSBDI_A_MAN_PREFERENCE"] = "管理优惠:0";              //管理优惠
                        this.DetailReport_Used_Accessory.Visible = false;
                    }
                }
                else
                {
                    ds = GLOBAL.s_CurrentDBA.ExecuteQueryDataSet("spReportWxjsFalse", lRepair_ID, lRepair_Type_ID);
                }
                #endregion
            }
            // A null result shows the error and returns before any relation or binding is set up.
            if (ds == null)
            {
                MsgBox.Show("获取打印数据出错!", "错误!!", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            //建立实体关系
            DataRelation dataRelation = new DataRelation("维修项目", ds.Tables[0].Columns["REPAIR_ID"], ds.Tables[1].Columns["REPAIR_ID"]);
            ds.Relations.Add(dataRelation);

            dataRelation = new DataRelation("使用材料", ds.Tables[0].Columns["REPAIR_ID"], ds.Tables[2].Columns["REPAIR_ID"]);
            ds.Relations.Add(dataRelation);

            // The header table drives the report's main band. Its single row is also read directly
            // through Rows[0] for labels that are set by text rather than by binding.
            this.DataSource = ds.Tables[0];
            this.DetailReport_RepairItems.DataMember = "维修项目";
            this.DetailReport_Used_Accessory.DataMember = "使用材料";

            //关联数据项
            this.COMPANY_NAME.Text = ds.Tables[0].Rows[0]["COMPANY_NAME"].ToString();                      //关联送修单位
            // The plate number goes to two labels, as the repair number does below.
            this.VEHICLE_NO.Text = ds.Tables[0].Rows[0]["VEHICLE_NUMBER_PLATE"].ToString();
            this.xrLblCph.Text = ds.Tables[0].Rows[0]["VEHICLE_NUMBER_PLATE"].ToString();
            // A DBNull phone is never equal to null, but its ToString is empty, so IsNullOrEmpty
            // routes it to the company phone. Any error here is swallowed, and the phone label is
            // then simply left without a binding.
            try
            {
                //送修人电话
                if (ds.Tables[0].Rows[0]["LINKMAN_PHONE"] == null || string.IsNullOrEmpty(ds.Tables[0].Rows[0]["LINKMAN_PHONE"].ToString()))
                {
                    this.PHONE.DataBindings.Add("Text", ds, "COMPANY_PHONE");
                }
                else
                {
                    this.PHONE.DataBindings.Add("Text", ds, "LINKMAN_PHONE");
                }
            }
            catch
            {
                // ignored
            }
            this.LINKMAN.Text = ds.Tables[0].Rows[0]["LINKMAN_NAME"].ToString();           //关联送修人

            this.VIN.DataBindings.Add("Text", ds, "VEHICLE_VIN");                                           //关联车辆VIN
            // Mileage is formatted with group separators and no decimals. Example: 12345 shows as
            // "12,345KM".
            this.RUN_MILEAGE.DataBindings.Add("Text", ds, "REPAIR_MILES", "{0:n0}KM");                        //行驶里程

            // A caller-supplied repair date replaces the bound REPAIR_TIME; null and DBNull both
            // fall back to the column. The settlement date below follows the same rule, using
            // objJsDate and RSB_SETTLEMENT_TIME.
            if(objRepairDate == null || objRepairDate is DBNull)
                this.REPAIR_DATE.DataBindings.Add("Text", ds, "REPAIR_TIME", "{0:yyyy/MM/dd}");                   //送修日期
            else
                this.REPAIR_DATE.Text = string.Format("{0:yyyy/MM/dd}", objRepairDate);

            this.ENGINE_NO.DataBindings.Add("Text", ds, "VEHICLE_ENGINE_NUM");                              //关联发动机号
            this.DESK_CLERK.DataBindings.Add("Text", ds, "USER_NAME");                                      //关联服务台人
            this.VEHICLE_MODEL.Text = ds.Tables[0].Rows[0]["VEHICLE_MODEL_NAME"].ToString();                //关联车辆型号
            //关联结算日期
            if (objJsDate == null || objJsDate is DBNull)
                this.SETTLEMENT_DATE.DataBindings.Add("Text", ds, "RSB_SETTLEMENT_TIME", "{0:yyyy/MM/dd}");
            else
                this.SETTLEMENT_DATE.Text = string.Format("{0:yyyy/MM/dd}", objJsDate);

            // Invoice prints add an asterisk after the repair number on both labels, which tells
            // the two kinds of print apart on paper.
            if (blJsd)                  //结算单 工单号码连接
            {
                this.xrLabel_NO.Text = ds.Tables[0].Rows[0]["REPAIR_NUMBER"].ToString();
                this.xrLblWxgh.Text = ds.Tables[0].Rows[0]["REPAIR_NUMBER"].ToString();
            }
            else
            {
                this.xrLabel_NO.Text = ds.Tables[0].Rows[0]["REPAIR_NUMBER"].ToString() + "*";
                this.xrLblWxgh.Text = ds.Tables[0].Rows[0]["REPAIR_NUMBER"].ToString() + "*";
            }


            //结算方式
            #region 设置结算方式及关联结算方式清单
            if (ds.Tables[0].Columns.IndexOf("PAY_STYLE_NAME") != -1)
            {
                // The payment style is shown only when the procedure returns PAY_STYLE_NAME.
                // CHONG_ZHANG counts only when the cell holds a boxed true; DBNull, false or an
                // integer 1 all leave isChongZhang false.
                bool isChongZhang = false;
                if (ds.Tables[0].Columns.IndexOf("CHONG_ZHANG") != -1)
                {
                    if (ds.Tables[0].Rows[0]["CHONG_ZHANG"].Equals(true))
                    {
                        isChongZhang = true;
                    }
                }
                //根据三包类型无法输出金额明细结果结算方式，也无法得到结算方式清单
                if (lRepair_Type_ID > 0 && ds.Tables[3].Rows.Count > 0)
                {
                    // For a single repair type that has breakdown rows, the payment style is
                    // blanked in both the caption cell and the value label.
                    this.xrTableCell42.Text = "";                //结算方式
                    this.lblPayStyleName.Text = "";
                }
                else
                {
                    //如果有冲帐则为冲帐，无论其他结算方式如何
                    if(isChongZhang)
                        this.lblPayStyleName.Text = "冲帐";
                    else
                        this.lblPayStyleName.DataBindings.Add("Text", ds, "PAY_STYLE_NAME");
                }
            }
            else
            {
                // Without the column, both the caption cell and the label are left blank.
                this.xrTableCell42.Text = "";                        //结算方式
                this.lblPayStyleName.Text = "";
            }
            #endregion

            #region 绑定金额
            // 绑定金额
            this.MANHOUR_MONEY.DataBindings.Add("Text", ds, "RSBDI_MANHOUR_MONEY","{0:n}");                 //工时费
            // The "n" format prints group separators and the culture's default number of decimals.
            this.ACCESSORY_MONEY.DataBindings.Add("Text", ds, "RSBDI_ACCESSORY_MONEY", "{0:n}");            //材料费（配件费）
            this.ACCESSORY_MAN_MONEY.DataBindings.Add("Text", ds, "RSBDI_A_MAN_MONEY", "{0:n}");            //配件管理费
            this.ACCESSORY2_MONEY.DataBindings.Add("Text", ds, "RSBDI_ACCESSORY2_MONEY", "{0:n}");          //车身材料
            this.HELP_MONEY.DataBindings.Add("Text", ds, "RSBDI_HELP_MONEY", "{0:n}");                      //救援费 
            //优惠描述
            this.MANHOUR_PREFERENCE.DataBindings.Add("Text", ds, "RSBDI_MANHOUR_PREFERENCE");               //工时优惠
            // Preference values are label text such as "材料优惠:0", possibly rewritten above, so they
            // are bound without a format string.
            this.ACCESSORY_PREFERENCE.DataBindings.Add("Text", ds, "RSBDI_A_PREFERENCE");                   //材料优惠
            this.ACCESSORY_MAN_PREFERENCE.DataBindings.Add("Text", ds, "RSBDI_A_MAN_PREFERENCE");           //管理优惠

            this.TOTAL_MONEY.DataBindings.Add("Text", ds, "TOTAL_MONEY", "{0:n}");                          //金额合计

            // objCzyfje is used only for all types and only when it is neither null nor DBNull.
            // That covers both the value set by the by-fee or labor-only mode and a value passed
            // in by the caller.
            if (lRepair_Type_ID == 0 && objCzyfje != null && !(objCzyfje is DBNull))
            {
                this.TOTAL_RECEIVABLE_MONEY.Text = string.Format("{0:n2}", objCzyfje);
                // The amount is rounded to two decimals by formatting with "n2" and parsing back;
                // for example, 1234.567 becomes "1,234.57" and then 1234.57. Misc.GetNumToUpper
                // then builds the lblDXJE text from that value.
                this.lblDXJE.Text = Misc.GetNumToUpper(Convert.ToDecimal(string.Format("{0:n2}", objCzyfje)));
            }
            else
            {
                this.TOTAL_RECEIVABLE_MONEY.DataBindings.Add("Text", ds, "TOTAL_RECEIVABLE_MONEY", "{0:n2}");
                this.lblDXJE.Text = Misc.GetNumToUpper(Convert.ToDecimal(string.Format("{0:n2}", ds.Tables[0].Rows[0]["TOTAL_RECEIVABLE_MONEY"])));
            }
            #endregion

            // The existing total preference text is kept only if it contains '优', a character in
            // the preference labels. Otherwise the per-type lines below start from an empty
            // string.
            string str = ds.Tables[0].Rows[0]["TOTAL_PREFERENCE"].ToString();
            if (str.IndexOf('优') == -1) str = "";
            // An empty remark hides its table, sets the footer height to that table's height and
            // removes the cell borders. Later steps can still set the footer height to 0, and the
            // last assignment wins.
            if (ds.Tables[0].Rows[0]["RSBDI_REMARK"] == null || ds.Tables[0].Rows[0]["RSBDI_REMARK"] is DBNull || ds.Tables[0].Rows[0]["RSBDI_REMARK"].ToString() == "")
            {          
                this.tblRemark.Visible = false;
                this.ReportFooter.Height = this.tblRemark.Height;
                this.celRemark.Borders = BorderSide.None;
                this.celRemarkContent.Borders = BorderSide.None;
            }
            else
            {
                //备注
                this.celRemarkContent.DataBindings.Add("Text", ds, "RSBDI_REMARK");
                //备注边框
                this.celRemark.Borders = (BorderSide.Bottom | BorderSide.Left);
                this.celRemarkContent.Borders = (BorderSide.Bottom | BorderSide.Right);
            }
            // A single repair type adds its name to the caption in parentheses and also turns off
            // the prepayment row, as invoices do.
            if (lRepair_Type_ID > 0 && ds.Tables[3].Rows.Count > 0)
            {
                lblCaption.Text += "(" + ds.Tables[3].Rows[0]["REPAIR_TYPE_NAME"].ToString() + ")";
                m_AllowPrintYfkje = false;
            }
            //是否打印配件代码
            if (m_NoPrintCode)
            {
                // Removing the code header cell and the code cell drops that column; both index
                // cells are then set to a width of 50.
                this.xrTableRow6.Cells.Remove(this.xrTableCell26);
                this.xrTableRow7.Cells.Remove(this.ACCESSORY_CODE);
                this.xrTableCell21.Width = 50;
                this.RA_INDEX.Width = 50;
            }
            //是否打印预收
            if (m_AllowPrintYfkje)
            {
                // Fills in the prepaid amount and the balance. The balance uses the same source
                // choice as the receivable above. Example: a receivable of 432 and objYfje of 200
                // give 232.00.
                this.xrTableCell38.Text = string.Format("{0:n2}", objYfje);
                if (lRepair_Type_ID == 0 && objCzyfje != null && !(objCzyfje is DBNull))
                {
                    this.xrTableCell48.Text = string.Format("{0:n2}", Convert.ToDecimal(objCzyfje) - objYfje);
                }
                else
                {
                    this.xrTableCell48.Text = string.Format("{0:n2}", Convert.ToDecimal(ds.Tables[0].Rows[0]["TOTAL_RECEIVABLE_MONEY"]) - objYfje);
                }
            }
            else
            {
                // The row is removed from its table, the blocks below it move up by 25, and the
                // footer height is set to 0.
                this.xrTable6.Rows.Remove(xrTableRow16);
                xrTableRow16.Visible = false;
                this.tblRemark.Top -= 25;
                this.tblRemarkManual.Top -= 25;
                this.xrTable7.Top -= 25;
                this.lblReportRemark.Top -= 25;
                this.ReportFooter.Height = 0;
            }
            // Every hidden block moves the blocks below it up. Example: with the prepayment row
            // removed and the remark hidden, tblRemarkManual moves up 25 + 25 = 50. xrTable7 and
            // lblReportRemark move up by 50, plus the manual box's height if that box is hidden
            // too.
            this.tblRemarkManual.Top -= this.tblRemark.Visible ? 0 : 25;

            // The manual remark box is hidden unless its configuration value converts to true. The
            // offsets below read its visibility, so this check has to come before them.
            if(!Convert .ToBoolean (GMISConfig.GetSysConfigValue (SystemConfigType.打印结算备注手写框).ToString ()))
            {
                this.tblRemarkManual.Visible = false;
                this.ReportFooter.Height = 0; 
            }

            this.xrTable7.Top -= this.tblRemark.Visible ? 0 : 25;
            this.xrTable7.Top -= this.tblRemarkManual.Visible ? 0 : this.tblRemarkManual.Height;

            this.lblReportRemark.Top -= this.tblRemark.Visible ? 0 : 25;
            this.lblReportRemark.Top -= this.tblRemarkManual.Visible ? 0 : this.tblRemarkManual.Height;


            string sTmp;
            // The statement remark text comes from system configuration. Blank or whitespace-only
            // text hides the label instead of printing an empty line.
            sTmp = GMISConfig.GetSysConfigValue(SystemConfigType.结算单备注).ToString();
            if (sTmp.Trim() == "")
            {
                this.lblReportRemark.Visible = false;
                this.ReportFooter.Height = 0;
            }
            else
            {
                this.lblReportRemark.Text = sTmp;
            }

            // Child bindings are added only when rows exist; an empty table hides its band
            // instead. The binding paths go through the relation names, so each band repeats once
            // per child row of the header.
            if (ds.Tables[1].Rows.Count == 0)
                this.DetailReport_RepairItems.Visible = false;
            else
            {
                //维修项目：index，维修项目名称，工种名称，工时费，维修类型名称
                RI_INDEX.DataBindings.Add("Text", ds, "维修项目.ROW_INDEX", "{0:F0}");
                // When the config adjustment ran, non-customer repair items show a zero charge
                // here.
                REPAIR_ITEM_NAME.DataBindings.Add("Text", ds, "维修项目.REPORT_REPAIR_ITEM_NAME");
                WORK_CATEGORY_NAME.DataBindings.Add("Text", ds, "维修项目.WORK_CATEGORY_NAME");
                MANHOUR_MONEY1.DataBindings.Add("Text", ds, "维修项目.REPORT_REPAIR_ITEM_HOUR_CHARGE", "{0:n}");
                REPAIR_TYPE_NAME.DataBindings.Add("Text", ds, "维修项目.REPAIR_TYPE_NAME");
            }

            if (ds.Tables[2].Rows.Count == 0)
                this.DetailReport_Used_Accessory.Visible = false;
            else
            {
                //使用配件：index，配件代码，配件名，单位，数量，价格，配件总价，维修类型
                RA_INDEX.DataBindings.Add("Text", ds, "使用材料.ROW_INDEX", "{0:F0}");
                ACCESSORY_CODE.DataBindings.Add("Text", ds, "使用材料.ACCESSORY_ENTITY_NAME_NO");
                ACCESSORY_NAME.DataBindings.Add("Text", ds, "使用材料.ACCESSORY_NAME");
                ACCESSORY_UNIT.DataBindings.Add("Text", ds, "使用材料.ACCESSORY_UNIT_NAME");
                // Quantity prints with two fixed decimals and no group separator, while price and
                // line total use "n".
                AMOUNT.DataBindings.Add("Text", ds, "使用材料.AMOUNT", "{0:f2}");
                PRICE.DataBindings.Add("Text", ds, "使用材料.USED_ITEM_PRICE", "{0:n}");
                XJ_MONEY.DataBindings.Add("Text", ds, "使用材料.TOTAL_MONEY", "{0:n}");
                REPAIR_TYPE_NAME1.DataBindings.Add("Text", ds, "使用材料.REPAIR_TYPE_NAME");
            }

            //同时根据三包类型的金额情况填写发票中优惠说明和计算
            //打印发票时 生成对应的三包类别的优惠费 如果没有则优惠费为零
            //以便财务人员手动填写在发票上,如果选择了按费用或工时打印 则总优惠费也要修改
            tmp_Str = str;
            // For all types, one line per breakdown row is appended. Each line is the type name,
            // left-padded with full-width spaces to four characters so the colons line up,
            // followed by the receivable with two decimals. The first line puts five spaces before
            // the number; later lines follow a CRLF and use three. For example, a two-character
            // name gets two full-width spaces in front.
            if (lRepair_Type_ID == 0)
            {
                foreach (DataRow item in ds.Tables[3].Rows)
                {
                    dr = item;
                    if (string.IsNullOrEmpty(tmp_Str))
                        tmp_Str = dr["REPAIR_TYPE_NAME"].ToString().PadLeft(4, '　') + ":" + 
                            string.Format("     {0:f2}", dr["TOTAL_RECEIVABLE"]);
                    else
                        tmp_Str = tmp_Str + "\r\n" + dr["REPAIR_TYPE_NAME"].ToString().PadLeft(4, '　') + ":" + 
                            string.Format("   {0:f2}", dr["TOTAL_RECEIVABLE"]);
                }
            }
            // This text serves mode 0; modes 2 and 1 below overwrite it with their own total
            // preference.
            this.TOTAL_PREFERENCE.Text = tmp_Str;
            // tmp_Str starts with the total preference line, so each breakdown row is appended
            // after a line break. In this mode a row shows its receivable minus its labor money.
            // Example: 300 - 120 = 180.00.
            if (m_JSDY == 2)            //按费用不必显示工时打印--取消工时在金额中
            {
                tmp_Str = "总优惠：" + Convert.ToDecimal(ds.Tables[0].Rows[0]["TOTAL_PREFERENCE1"]).ToString("N2");
                if (lRepair_Type_ID == 0)
                {
                    foreach (DataRow item in ds.Tables[3].Rows)
                    {
                        dr = item;
                        if (string.IsNullOrEmpty(tmp_Str))
                            tmp_Str = dr["REPAIR_TYPE_NAME"].ToString().PadLeft(4, '　') + ":" + "     " + 
                                string.Format("{0:f2}", Convert.ToDecimal(dr["TOTAL_RECEIVABLE"]) - Convert.ToDecimal(dr["MANHOUR_MONEY"]));
                        else
                            tmp_Str = tmp_Str + "\r\n" + dr["REPAIR_TYPE_NAME"].ToString().PadLeft(4, '　') + ":" 
                                + "   " + string.Format("{0:f2}", Convert.ToDecimal(dr["TOTAL_RECEIVABLE"]) - Convert.ToDecimal(dr["MANHOUR_MONEY"]));
                    }
                }
                this.TOTAL_PREFERENCE.Text = tmp_Str;
            }
            else if (m_JSDY == 1)       //按工时不必显示配件打印--取消配件费用
            {
                // In labor-only mode, each breakdown row shows only its labor money, after the
                // TOTAL_PREFERENCE1 total computed for that mode.
                tmp_Str = "总优惠：" + Convert.ToDecimal(ds.Tables[0].Rows[0]["TOTAL_PREFERENCE1"]).ToString("N2");  
                if (lRepair_Type_ID == 0)
                {
                    foreach (DataRow item in ds.Tables[3].Rows)
                    {
                        dr = item;
                        if (string.IsNullOrEmpty(tmp_Str))
                            tmp_Str = dr["REPAIR_TYPE_NAME"].ToString().PadLeft(4, '　') + ":" + "     " +
                                string.Format("{0:f2}", Convert.ToDecimal(dr["MANHOUR_MONEY"]));
                        else
                            tmp_Str = tmp_Str + "\r\n" + dr["REPAIR_TYPE_NAME"].ToString().PadLeft(4, '　') + ":"
                                + "   " + string.Format("{0:f2}", Convert.ToDecimal(dr["MANHOUR_MONEY"]));
                    }
                }
                this.TOTAL_PREFERENCE.Text = tmp_Str;
            }
        }
        #endregion
    }
}
