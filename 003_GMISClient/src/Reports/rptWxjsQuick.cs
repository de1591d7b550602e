/*
 * Builds a printable repair settlement sheet on a DevExpress report. SetParameter loads a DataSet
 * from one of two stored procedures and can remove charges owed by non-customer settlement
 * parties. It then relates the header table to the repair-item and material tables and fills the
 * designer's cells by text or by binding. Table 0 row 0 carries the header and totals, tables 1
 * and 2 feed the two detail bands, and table 3 lists per-party sub-bills. At print time,
 * BeforePrint writes station title, address, bank and logo from the session, or from head-company
 * settings. SetParameter must run before printing.
 */
using System;
using System.Collections.Generic;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using System.Drawing.Printing;
using System.Data;
using System.Windows.Forms;

namespace GMIS_Client.Reports
{
    /// <summary>
    ///  维修结单
    /// </summary>
    public partial class rptWxjsQuick : DevExpress.XtraReports.UI.XtraReport
    {
        /// <summary>
        /// Turns word wrap on for the configured remark label, which the designer leaves off, so a
        /// long note wraps inside its 733-wide box instead of being cut.
        /// </summary>
        public rptWxjsQuick()
        {
            InitializeComponent();
            lblReportRemark.WordWrap = true;
        }
        /// <summary>
        /// Builds only the designer layout, so the remark label keeps word wrap off.
        /// </summary>
        public rptWxjsQuick(int iPageHeight)
        {
            InitializeComponent();
        }

        /// <summary>
        /// Convenience overload that always prints the real settlement, meaning it takes the
        /// spReportWxjs path and prints the repair number without the trailing asterisk.
        /// </summary>
        public void SetParameter(long lRepair_ID, long lRepair_Type_ID, object objRepairDate, object objJsDate, object objCzyfje)
        {
            SetParameter(lRepair_ID, lRepair_Type_ID, true, objRepairDate, objJsDate, objCzyfje);
        }

        /// <summary>
        /// blJsd selects spReportWxjs or spReportWxjsFalse. A repair type of 0 loads the whole
        /// bill, and any other value is passed to the procedure as a filter. objRepairDate and
        /// objJsDate replace the stored dates when they are neither null nor DBNull. objCzyfje
        /// replaces the receivable only on a whole bill.
        /// </summary>
        public void SetParameter(long lRepair_ID, long lRepair_Type_ID, bool blJsd, object objRepairDate, object objJsDate, object objCzyfje)
        {
            DataSet ds;
            if (blJsd)
            {
                // With type 0 the procedure gets null as its second argument. The non-customer
                // stripping below runs only on this whole-bill load.
                if (lRepair_Type_ID == 0)
                {
                    ds = GLOBAL.s_CurrentDBA.ExecuteQueryDataSet("spReportWxjs", lRepair_ID, null);
                    // The stripping runs only when the procedure returned data and the setting
                    // that hides non-customer-paid charges on a full print is on.
                    if (ds != null && Convert.ToBoolean(GMISConfig.GetSysConfigValue(SystemConfigType.全部打印时不显示非客户支付费用)))
                    {
                        // The try wraps only the table 3 loop. A conversion failure, such as
                        // DBNull in a money column, stops the adjustment partway. Rows already
                        // processed stay subtracted, and the item and material zeroing below still
                        // runs.
                        try
                        {
                            // Each table 3 row is one settlement party's share. Any row whose
                            // SETTLEMENT_COMPANY_TYPE is not "1" is taken out of the customer's
                            // figures.
                            foreach (DataRow private_dr in ds.Tables[3].Rows)
                            {
                                if (private_dr["SETTLEMENT_COMPANY_TYPE"].ToString() != "1")
                                {
                                    // Example: TOTAL_MONEY 1000, party receivable 300, preferences
                                    // 20, 10 and 0 give 1000-300-20-10-0 = 670. The receivable
                                    // must be read here before the next line zeroes it.
                                    ds.Tables[0].Rows[0]["TOTAL_MONEY"] = Convert.ToDecimal(ds.Tables[0].Rows[0]["TOTAL_MONEY"]) - Convert.ToDecimal(private_dr["TOTAL_RECEIVABLE"]) - Convert.ToDecimal(private_dr["RSBDI_MANHOUR_PREFERENCE"]) - Convert.ToDecimal(private_dr["RSBDI_A_PREFERENCE"]) - Convert.ToDecimal(private_dr["RSBDI_A_MAN_PREFERENCE"]);
                                    // Zeroing the party's receivable keeps anything later reading
                                    // this row from counting it again.
                                    private_dr["TOTAL_RECEIVABLE"] = 0;
                                    ds.Tables[0].Rows[0]["RSBDI_MANHOUR_MONEY"] = Convert.ToDecimal(ds.Tables[0].Rows[0]["RSBDI_MANHOUR_MONEY"]) - (Convert.ToDecimal(private_dr["MANHOUR_MONEY"]) + Convert.ToDecimal(private_dr["RSBDI_MANHOUR_PREFERENCE"]));
                                    // The party's accessory money is reduced by its ACCESSORY2
                                    // part and increased by its preference before being
                                    // subtracted. Example: 500 - (200 - 50 + 10) = 340.
                                    ds.Tables[0].Rows[0]["RSBDI_ACCESSORY_MONEY"] = Convert.ToDecimal(ds.Tables[0].Rows[0]["RSBDI_ACCESSORY_MONEY"]) - (Convert.ToDecimal(private_dr["ACCESSORY_MONEY"]) - Convert.ToDecimal(private_dr["RSBDI_ACCESSORY2_MONEY"]) + Convert.ToDecimal(private_dr["RSBDI_A_PREFERENCE"]));
                                    ds.Tables[0].Rows[0]["RSBDI_A_MAN_MONEY"] = Convert.ToDecimal(ds.Tables[0].Rows[0]["RSBDI_A_MAN_MONEY"]) - (Convert.ToDecimal(private_dr["ACCESSORY_MAN_MONEY"]) + Convert.ToDecimal(private_dr["RSBDI_A_MAN_PREFERENCE"]));
                                    ds.Tables[0].Rows[0]["RSBDI_ACCESSORY2_MONEY"] = Convert.ToDecimal(ds.Tables[0].Rows[0]["RSBDI_ACCESSORY2_MONEY"]) - Convert.ToDecimal(private_dr["RSBDI_ACCESSORY2_MONEY"]);
                                    ds.Tables[0].Rows[0]["RSBDI_HELP_MONEY"] = Convert.ToDecimal(ds.Tables[0].Rows[0]["RSBDI_HELP_MONEY"]) - Convert.ToDecimal(private_dr["RSBDI_HELP_MONEY"]);
                                    // A preference column may hold a bare number or labelled text
                                    // such as "工时优惠:30.00". The part after the first colon is
                                    // parsed, and the party's amount is taken off. The result is
                                    // stored back as labelled two-decimal text, e.g. 30 minus 10
                                    // gives "工时优惠:20.00". The colon split lets a second party row
                                    // re-parse text the first row already relabelled.
                                    if (ds.Tables[0].Rows[0]["RSBDI_MANHOUR_PREFERENCE"] != DBNull.Value && !string.IsNullOrEmpty(ds.Tables[0].Rows[0]["RSBDI_MANHOUR_PREFERENCE"].ToString()))
                                    {
                                        string str = ds.Tables[0].Rows[0]["RSBDI_MANHOUR_PREFERENCE"].ToString().Contains(":") ? ds.Tables[0].Rows[0]["RSBDI_MANHOUR_PREFERENCE"].ToString().Split(new char[] { ':' })[1] : ds.Tables[0].Rows[0]["RSBDI_MANHOUR_PREFERENCE"].ToString();
                                        ds.Tables[0].Rows[0]["RSBDI_MANHOUR_PREFERENCE"] = string.Format("工时优惠:{0:f2}", (Convert.ToDecimal(str) - Convert.ToDecimal(private_dr["RSBDI_MANHOUR_PREFERENCE"])));
                                    }
                                    if (ds.Tables[0].Rows[0]["RSBDI_A_PREFERENCE"] != DBNull.Value && !string.IsNullOrEmpty(ds.Tables[0].Rows[0]["RSBDI_A_PREFERENCE"].ToString()))
                                    {
                                        string str = ds.Tables[0].Rows[0]["RSBDI_A_PREFERENCE"].ToString().Contains(":") ? ds.Tables[0].Rows[0]["RSBDI_A_PREFERENCE"].ToString().Split(new char[] { ':' })[1] : ds.Tables[0].Rows[0]["RSBDI_A_PREFERENCE"].ToString();
                                        ds.Tables[0].Rows[0]["RSBDI_A_PREFERENCE"] = string.Format("材料优惠:{0:f2}", (Convert.ToDecimal(str) - Convert.ToDecimal(private_dr["RSBDI_A_PREFERENCE"])));
                                    }
                                    if (ds.Tables[0].Rows[0]["RSBDI_A_MAN_PREFERENCE"] != DBNull.Value && !string.IsNullOrEmpty(ds.Tables[0].Rows[0]["RSBDI_A_MAN_PREFERENCE"].ToString()))
                                    {
                                        string str = ds.Tables[0].Rows[0]["RSBDI_A_MAN_PREFERENCE"].ToString().Contains(":") ? ds.Tables[0].Rows[0]["RSBDI_A_MAN_PREFERENCE"].ToString().Split(new char[] { ':' })[1] : ds.Tables[0].Rows[0]["RSBDI_A_MAN_PREFERENCE"].ToString();
                                        ds.Tables[0].Rows[0]["RSBDI_A_MAN_PREFERENCE"] = string.Format("管理优惠:{0:f2}", (Convert.ToDecimal(str) - Convert.ToDecimal(private_dr["RSBDI_A_MAN_PREFERENCE"])));
                                    }
                                    // The total preference drops by all three of the party's
                                    // preferences together (hours, accessories and management).
                                    if (ds.Tables[0].Rows[0]["TOTAL_PREFERENCE"] != DBNull.Value && !string.IsNullOrEmpty(ds.Tables[0].Rows[0]["TOTAL_PREFERENCE"].ToString()))
                                    {
                                        string str = ds.Tables[0].Rows[0]["TOTAL_PREFERENCE"].ToString().Contains(":") ? ds.Tables[0].Rows[0]["TOTAL_PREFERENCE"].ToString().Split(new char[] { ':' })[1] : ds.Tables[0].Rows[0]["TOTAL_PREFERENCE"].ToString();
                                        ds.Tables[0].Rows[0]["TOTAL_PREFERENCE"] = string.Format("总优惠费:  {0:f2}", (Convert.ToDecimal(str) - Convert.ToDecimal(private_dr["RSBDI_MANHOUR_PREFERENCE"]) - Convert.ToDecimal(private_dr["RSBDI_A_PREFERENCE"]) - Convert.ToDecimal(private_dr["RSBDI_A_MAN_PREFERENCE"])));
                                    }
                                }
                            }
                        }
                        catch { }
                        // Repair-item lines of non-customer parties stay on the sheet but print a
                        // zero hour charge.
                        foreach (DataRow private_dr in ds.Tables[1].Rows)
                        {
                            if (private_dr["SETTLEMENT_COMPANY_TYPE"].ToString() != "1")
                            {
                                private_dr["REPORT_REPAIR_ITEM_HOUR_CHARGE"] = 0;
                            }
                        }
                        // Material lines of non-customer parties keep name and amount but print
                        // zero price and zero line total.
                        foreach (DataRow private_dr in ds.Tables[2].Rows)
                        {
                            if (private_dr["SETTLEMENT_COMPANY_TYPE"].ToString() != "1")
                            {
                                private_dr["USED_ITEM_PRICE"] = 0;
                                private_dr["TOTAL_MONEY"] = 0;
                            }
                        }
                    }
                }
                else
                {
                    // For a single repair type the data prints as returned, with no stripping.
                    ds = GLOBAL.s_CurrentDBA.ExecuteQueryDataSet("spReportWxjs", lRepair_ID, lRepair_Type_ID);
                }
            }
            else
            {
                // The non-settlement print follows the same steps against spReportWxjsFalse. The
                // adjustment block repeats the one above step for step, so edits belong in both.
                if (lRepair_Type_ID == 0)
                {
                    ds = GLOBAL.s_CurrentDBA.ExecuteQueryDataSet("spReportWxjsFalse", lRepair_ID, null);
                    if (ds != null && Convert.ToBoolean(GMISConfig.GetSysConfigValue(SystemConfigType.全部打印时不显示非客户支付费用)))
                    {
                        try
                        {
                            foreach (DataRow private_dr in ds.Tables[3].Rows)
                            {
                                if (private_dr["SETTLEMENT_COMPANY_TYPE"].ToString() != "1")
                                {
                                    ds.Tables[0].Rows[0]["TOTAL_MONEY"] = Convert.ToDecimal(ds.Tables[0].Rows[0]["TOTAL_MONEY"]) - Convert.ToDecimal(private_dr["TOTAL_RECEIVABLE"]) - Convert.ToDecimal(private_dr["RSBDI_MANHOUR_PREFERENCE"]) - Convert.ToDecimal(private_dr["RSBDI_A_PREFERENCE"]) - Convert.ToDecimal(private_dr["RSBDI_A_MAN_PREFERENCE"]);
                                    private_dr["TOTAL_RECEIVABLE"] = 0;
                                    ds.Tables[0].Rows[0]["RSBDI_MANHOUR_MONEY"] = Convert.ToDecimal(ds.Tables[0].Rows[0]["RSBDI_MANHOUR_MONEY"]) - (Convert.ToDecimal(private_dr["MANHOUR_MONEY"]) + Convert.ToDecimal(private_dr["RSBDI_MANHOUR_PREFERENCE"]));
                                    ds.Tables[0].Rows[0]["RSBDI_ACCESSORY_MONEY"] = Convert.ToDecimal(ds.Tables[0].Rows[0]["RSBDI_ACCESSORY_MONEY"]) - (Convert.ToDecimal(private_dr["ACCESSORY_MONEY"]) - Convert.ToDecimal(private_dr["RSBDI_ACCESSORY2_MONEY"]) + Convert.ToDecimal(private_dr["RSBDI_A_PREFERENCE"]));
                                    ds.Tables[0].Rows[0]["RSBDI_A_MAN_MONEY"] = Convert.ToDecimal(ds.Tables[0].Rows[0]["RSBDI_A_MAN_MONEY"]) - (Convert.ToDecimal(private_dr["ACCESSORY_MAN_MONEY"]) + Convert.ToDecimal(private_dr["RSBDI_A_MAN_PREFERENCE"]));
                                    ds.Tables[0].Rows[0]["RSBDI_ACCESSORY2_MONEY"] = Convert.ToDecimal(ds.Tables[0].Rows[0]["RSBDI_ACCESSORY2_MONEY"]) - Convert.ToDecimal(private_dr["RSBDI_ACCESSORY2_MONEY"]);
                                    ds.Tables[0].Rows[0]["RSBDI_HELP_MONEY"] = Convert.ToDecimal(ds.Tables[0].Rows[0]["RSBDI_HELP_MONEY"]) - Convert.ToDecimal(private_dr["RSBDI_HELP_MONEY"]);
                                    if (ds.Tables[0].Rows[0]["RSBDI_MANHOUR_PREFERENCE"] != DBNull.Value && !string.IsNullOrEmpty(ds.Tables[0].Rows[0]["RSBDI_MANHOUR_PREFERENCE"].ToString()))
                                    {
                                        string str = ds.Tables[0].Rows[0]["RSBDI_MANHOUR_PREFERENCE"].ToString().Contains(":") ? ds.Tables[0].Rows[0]["RSBDI_MANHOUR_PREFERENCE"].ToString().Split(new char[] { ':' })[1] : ds.Tables[0].Rows[0]["RSBDI_MANHOUR_PREFERENCE"].ToString();
                                        ds.Tables[0].Rows[0]["RSBDI_MANHOUR_PREFERENCE"] = string.Format("工时优惠:{0:f2}", (Convert.ToDecimal(str) - Convert.ToDecimal(private_dr["RSBDI_MANHOUR_PREFERENCE"])));
                                    }
                                    if (ds.Tables[0].Rows[0]["RSBDI_A_PREFERENCE"] != DBNull.Value && !string.IsNullOrEmpty(ds.Tables[0].Rows[0]["RSBDI_A_PREFERENCE"].ToString()))
                                    {
                                        string str = ds.Tables[0].Rows[0]["RSBDI_A_PREFERENCE"].ToString().Contains(":") ? ds.Tables[0].Rows[0]["RSBDI_A_PREFERENCE"].ToString().Split(new char[] { ':' })[1] : ds.Tables[0].Rows[0]["RSBDI_A_PREFERENCE"].ToString();
                                        ds.Tables[0].Rows[0]["RSBDI_A_PREFERENCE"] = string.Format("材料优惠:{0:f2}", (Convert.ToDecimal(str) - Convert.ToDecimal(private_dr["RSBDI_A_PREFERENCE"])));
                                    }
                                    if (ds.Tables[0].Rows[0]["RSBDI_A_MAN_PREFERENCE"] != DBNull.Value && !string.IsNullOrEmpty(ds.Tables[0].Rows[0]["RSBDI_A_MAN_PREFERENCE"].ToString()))
                                    {
                                        string str = ds.Tables[0].Rows[0]["RSBDI_A_MAN_PREFERENCE"].ToString().Contains(":") ? ds.Tables[0].Rows[0]["RSBDI_A_MAN_PREFERENCE"].ToString().Split(new char[] { ':' })[1] : ds.Tables[0].Rows[0]["RSBDI_A_MAN_PREFERENCE"].ToString();
                                        ds.Tables[0].Rows[0]["RSBDI_A_MAN_PREFERENCE"] = string.Format("管理优惠:{0:f2}", (Convert.ToDecimal(str) - Convert.ToDecimal(private_dr["RSBDI_A_MAN_PREFERENCE"])));
                                    }
                                    if (ds.Tables[0].Rows[0]["TOTAL_PREFERENCE"] != DBNull.Value && !string.IsNullOrEmpty(ds.Tables[0].Rows[0]["TOTAL_PREFERENCE"].ToString()))
                                    {
                                        string str = ds.Tables[0].Rows[0]["TOTAL_PREFERENCE"].ToString().Contains(":") ? ds.Tables[0].Rows[0]["TOTAL_PREFERENCE"].ToString().Split(new char[] { ':' })[1] : ds.Tables[0].Rows[0]["TOTAL_PREFERENCE"].ToString();
                                        ds.Tables[0].Rows[0]["TOTAL_PREFERENCE"] = string.Format("总优惠费:  {0:f2}", (Convert.ToDecimal(str) - Convert.ToDecimal(private_dr["RSBDI_MANHOUR_PREFERENCE"]) - Convert.ToDecimal(private_dr["RSBDI_A_PREFERENCE"]) - Convert.ToDecimal(private_dr["RSBDI_A_MAN_PREFERENCE"])));
                                    }
                                }
                            }
                        }
                        catch { }
                        foreach (DataRow private_dr in ds.Tables[1].Rows)
                        {
                            if (private_dr["SETTLEMENT_COMPANY_TYPE"].ToString() != "1")
                            {
                                private_dr["REPORT_REPAIR_ITEM_HOUR_CHARGE"] = 0;
                            }
                        }
                        foreach (DataRow private_dr in ds.Tables[2].Rows)
                        {
                            if (private_dr["SETTLEMENT_COMPANY_TYPE"].ToString() != "1")
                            {
                                private_dr["USED_ITEM_PRICE"] = 0;
                                private_dr["TOTAL_MONEY"] = 0;
                            }
                        }
                    }
                }
                else
                {
                    ds = GLOBAL.s_CurrentDBA.ExecuteQueryDataSet("spReportWxjsFalse", lRepair_ID, lRepair_Type_ID);
                }
            }
            // With no data the user sees an error box and the report is left unbound.
            if (ds == null)
            {
                MsgBox.Show("获取打印数据出错!", "错误!!", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            DataRow publicDr = null;
            // The station record supplies the hotline number below. A failed or empty lookup is
            // swallowed here and leaves publicDr null.
            try { publicDr = GLOBAL.s_CurrentDBA.ExecuteQueryTable("REPAIR_STATIONS_GetModel", GLOBAL.s_CurrentUserSession.RepairStationID).Rows[0]; }
            catch { }
            // Both relations key on REPAIR_ID from the header table. Their names are the
            // DataMember paths the detail bands and cell bindings use, e.g. "使用材料.ACCESSORY_NAME".
            DataRelation dr = new DataRelation("维修项目", ds.Tables[0].Columns["REPAIR_ID"], ds.Tables[1].Columns["REPAIR_ID"]);
            ds.Relations.Add(dr);
            dr = new DataRelation("使用材料", ds.Tables[0].Columns["REPAIR_ID"], ds.Tables[2].Columns["REPAIR_ID"]);
            ds.Relations.Add(dr);

            this.DataSource = ds.Tables[0];
            DetailReport_RepairItems.DataMember = "维修项目";
            DetailReport_Used_Accessory.DataMember = "使用材料";
            // Customer name and plate are copied as plain text from the first header row rather
            // than bound.
            COMPANY_NAME.Text = ds.Tables[0].Rows[0]["COMPANY_NAME"].ToString();
            VEHICLE_NO.Text = ds.Tables[0].Rows[0]["VEHICLE_NUMBER_PLATE"].ToString();
            try
            {
                // The linkman phone is preferred. A DBNull value converts to an empty string, so
                // it falls back to the company phone.
                if (ds.Tables[0].Rows[0]["LINKMAN_PHONE"] == null || string.IsNullOrEmpty(ds.Tables[0].Rows[0]["LINKMAN_PHONE"].ToString()))
                    PHONE.DataBindings.Add("Text", ds, "COMPANY_PHONE");
                else PHONE.DataBindings.Add("Text", ds, "LINKMAN_PHONE");
            }
            catch { }
            VIN.DataBindings.Add("Text", ds, "VEHICLE_VIN");
            try
            {
                // Mileage prints only when positive, with thousands separators and a KM suffix:
                // 12345 becomes "12,345KM". DBNull makes the conversion throw, and the catch
                // leaves the cell blank.
                if (Convert.ToInt32(ds.Tables[0].Rows[0]["REPAIR_MILES"]) > 0)
                    RUN_MILEAGE.DataBindings.Add("Text", ds, "REPAIR_MILES", "{0:n0}KM");
            }
            catch { }
            // A caller-supplied repair date wins over the stored REPAIR_TIME. Both are formatted
            // as yyyy/MM/dd.
            if (objRepairDate == null || objRepairDate is DBNull)
                REPAIR_DATE.DataBindings.Add("Text", ds, "REPAIR_TIME", "{0:yyyy/MM/dd}");
            else REPAIR_DATE.Text = string.Format("{0:yyyy/MM/dd}", objRepairDate);
            ENGINE_NO.DataBindings.Add("Text", ds, "VEHICLE_ENGINE_NUM");
            VEHICLE_MODEL.Text = ds.Tables[0].Rows[0]["VEHICLE_MODEL_NAME"].ToString();
            // The non-settlement print marks its number with a trailing asterisk, e.g. "R001"
            // becomes "R001*".
            if (blJsd) xrLabel_NO.Text = ds.Tables[0].Rows[0]["REPAIR_NUMBER"].ToString();
            else xrLabel_NO.Text = ds.Tables[0].Rows[0]["REPAIR_NUMBER"].ToString() + "*";

            // The cell beside the payment-method label shows PAY_STYLE_NAME only when the
            // procedure returned that column. Otherwise it is blanked.
            if (ds.Tables[0].Columns.IndexOf("PAY_STYLE_NAME") != -1)
            {
                if (lRepair_Type_ID > 0 && ds.Tables[3].Rows.Count > 0) //当为子项的结算单时「支付方式和支付余额这两个信息不需要打印到结算单上。 」）
                {
                    BUY_CAR_DATE.Text = "";
                }
                else
                    BUY_CAR_DATE.DataBindings.Add("Text", ds, "PAY_STYLE_NAME");
            }
            else
            {
                BUY_CAR_DATE.Text = "";
            }
            // A caller-supplied settlement date wins over RSB_SETTLEMENT_TIME.
            if (objJsDate == null || objJsDate is DBNull)
                SETTLEMENT_DATE.DataBindings.Add("Text", ds, "RSB_SETTLEMENT_TIME", "{0:yyyy/MM/dd}");
            else SETTLEMENT_DATE.Text = string.Format("{0:yyyy/MM/dd}", objJsDate);
            DESK_CLERK.DataBindings.Add("Text", ds, "USER_NAME");
            // The cell beside the tax label shows RSBDI_A_MAN_MONEY.
            HELP_MONEY.DataBindings.Add("Text", ds, "RSBDI_A_MAN_MONEY", "{0:n}");
            MANHOUR_MONEY.DataBindings.Add("Text", ds, "RSBDI_MANHOUR_MONEY", "{0:n}");
            MANHOUR_MONEY_T.DataBindings.Add("Text", ds, "RSBDI_MANHOUR_MONEY", "{0:n}");
            ACCESSORY_MONEY.DataBindings.Add("Text", ds, "RSBDI_ACCESSORY_MONEY", "{0:n}");
            ACCESSORY_MONEY_T.DataBindings.Add("Text", ds, "RSBDI_ACCESSORY_MONEY", "{0:n}");
            // A missing total preference is set to 0, so the cell prints 0.00 and the text check
            // below finds no label.
            if (ds.Tables[0].Rows[0]["TOTAL_PREFERENCE"] == null || ds.Tables[0].Rows[0]["TOTAL_PREFERENCE"] is DBNull) ds.Tables[0].Rows[0]["TOTAL_PREFERENCE"] = 0d;
            TOTAL_YFJE.DataBindings.Add("Text", ds, "TOTAL_PREFERENCE", "{0:n}");
            SETTLEMENT_OPERATOR.Text = GLOBAL.s_CurrentUserSession.UserName;
            BESPEAK_PHONE.Text = publicDr["REPAIR_STATION_RELATION_PHONE"].ToString();
            TOTAL_MONEY.DataBindings.Add("Text", ds, "TOTAL_MONEY", "{0:n}");
            // The caller's receivable amount is used only on a whole bill. A specific repair type
            // always prints the stored TOTAL_RECEIVABLE_MONEY.
            if (lRepair_Type_ID == 0 && objCzyfje != null && !(objCzyfje is DBNull))
            {
                TOTAL_RECEIVABLE_MONEY.Text = string.Format("{0:n2}", objCzyfje);
            }
            else {
                TOTAL_RECEIVABLE_MONEY.DataBindings.Add("Text", ds, "TOTAL_RECEIVABLE_MONEY", "{0:n2}");
            }
            // sYHXX keeps the preference text only when it carries the '优' of a label such as
            // "总优惠费". A bare number becomes "".
            string sYHXX = ds.Tables[0].Rows[0]["TOTAL_PREFERENCE"].ToString();
            if (sYHXX.IndexOf('优') == -1) sYHXX = "";
            // An empty remark hides the remark table and sets the footer height to the table's 50.
            if (ds.Tables[0].Rows[0]["RSBDI_REMARK"] == null || ds.Tables[0].Rows[0]["RSBDI_REMARK"] is DBNull || ds.Tables[0].Rows[0]["RSBDI_REMARK"].ToString() == "")
            {
                tblRemark.Visible = false;
                ReportFooter.Height = tblRemark.Height;
            }
            else
            {
                celRemarkContent.DataBindings.Add("Text", ds, "RSBDI_REMARK");
            }

            // With the remark table hidden, the configured remark label moves up 25, from 175 to
            // 150, into the freed space.
            lblReportRemark.Top -= tblRemark.Visible ? 0 : 25;
            string reportRemark = GMISConfig.GetSysConfigValue(SystemConfigType.结算单备注).ToString();
            // A blank settlement-note setting hides the label and sets the footer height to 0,
            // overriding any height set above.
            if (reportRemark.Trim() == "")
            {
                lblReportRemark.Visible = false;
                ReportFooter.Height = 0;
            }
            else
            {
                lblReportRemark.Text = reportRemark;
            }

            // When accessory codes are not to be printed, the code header and code cell are
            // removed from their rows, and both index cells are reset to width 50.
            if (m_NoPrintCode)
            {
                xrTableRow6.Cells.Remove(xrTableCell26);
                xrTableRow7.Cells.Remove(ACCESSORY_CODE);
                xrTableCell21.Width = 50;
                RA_INDEX.Width = 50;
            }

            // With no repair items, the whole repair-item band, header and footer included, is
            // hidden.
            if (ds.Tables[1].Rows.Count == 0) DetailReport_RepairItems.Visible = false;
            else
            {
                DetailReport_RepairItems.Visible = true;
                // Fewer than 8 items are padded to exactly 8 rows with "----" fillers, e.g. 3
                // items get 5 fillers. The copy types ROW_INDEX and the hour charge as string so
                // those cells can hold "----".
                if (ds.Tables[1].Rows.Count > 0 && (ds.Tables[1].Rows.Count) < 8)
                {
                    DataTable dt = new DataTable();
                    foreach (DataColumn dc in ds.Tables[1].Columns)
                    {
                        DataColumn dc1 = new DataColumn();
                        if (dc.ColumnName != "ROW_INDEX"
                            && dc.ColumnName != "REPORT_REPAIR_ITEM_HOUR_CHARGE")
                        {
                            dc1.ColumnName = dc.ColumnName;
                            dc1.DataType = dc.DataType;
                        }
                        else
                        {
                            dc1.ColumnName = dc.ColumnName;
                            dc1.DataType = typeof(string);
                        }
                        dt.Columns.Add(dc1);
                    }
                    foreach (DataRow dr1 in ds.Tables[1].Rows)
                    {
                        DataRow dr2 = dt.NewRow();
                        // Copying by ItemArray turns the numeric index and charge values into
                        // their string forms in the string-typed columns.
                        dr2.ItemArray = dr1.ItemArray;
                        dt.Rows.Add(dr2);
                    }
                    // The row count is read from the source table, so the filler count does not
                    // change as dt grows.
                    int iShowCount = ds.Tables[1].Rows.Count;
                    for (int i = 0; i < 8 - iShowCount; i++)
                    {
                        DataRow dr2 = dt.NewRow();
                        dr2["ROW_INDEX"] = "----";
                        dr2["REPORT_REPAIR_ITEM_NAME"] = "----";
                        dr2["WORK_CATEGORY_NAME"] = "----";
                        dr2["REPORT_REPAIR_ITEM_HOUR_CHARGE"] = "----";
                        dt.Rows.Add(dr2);
                    }
                    DetailReport_RepairItems.DataSource = dt;
                    // Charge strings with more than two decimals are cut, not rounded: "12.3456"
                    // becomes "12.34". Fillers and whole numbers have no '.' at position above 0
                    // and are left alone.
                    foreach (DataRow dr1 in dt.Rows)
                    {
                        if (!string.IsNullOrEmpty(dr1["REPORT_REPAIR_ITEM_HOUR_CHARGE"].ToString()))
                        {
                            if (dr1["REPORT_REPAIR_ITEM_HOUR_CHARGE"].ToString().IndexOf('.') > 0
                            && dr1["REPORT_REPAIR_ITEM_HOUR_CHARGE"].ToString().Substring(dr1["REPORT_REPAIR_ITEM_HOUR_CHARGE"].ToString().IndexOf('.') + 1).Length > 2)
                                dr1["REPORT_REPAIR_ITEM_HOUR_CHARGE"] = dr1["REPORT_REPAIR_ITEM_HOUR_CHARGE"].ToString().Substring(0, dr1["REPORT_REPAIR_ITEM_HOUR_CHARGE"].ToString().IndexOf('.') + 3);
                        }
                    }
                    RI_INDEX.DataBindings.Add("Text", dt, "维修项目.ROW_INDEX", "{0:F0}");
                    REPAIR_ITEM_NAME.DataBindings.Add("Text", dt, "维修项目.REPORT_REPAIR_ITEM_NAME");
                    WORK_CATEGORY_NAME.DataBindings.Add("Text", dt, "维修项目.WORK_CATEGORY_NAME");
                    MANHOUR_MONEY1.DataBindings.Add("Text", dt, "维修项目.REPORT_REPAIR_ITEM_HOUR_CHARGE", "{0:n}");
                    MANHOUR_MONEY_T.DataBindings.Add("Text", ds, "RSBDI_MANHOUR_MONEY", "{0:n}");
                }
                else
                {
                    // With 8 or more items the cells bind straight through the relation, with no
                    // padding.
                    RI_INDEX.DataBindings.Add("Text", ds, "维修项目.ROW_INDEX", "{0:F0}");
                    REPAIR_ITEM_NAME.DataBindings.Add("Text", ds, "维修项目.REPORT_REPAIR_ITEM_NAME");
                    WORK_CATEGORY_NAME.DataBindings.Add("Text", ds, "维修项目.WORK_CATEGORY_NAME");
                    MANHOUR_MONEY1.DataBindings.Add("Text", ds, "维修项目.REPORT_REPAIR_ITEM_HOUR_CHARGE", "{0:n}");
                    MANHOUR_MONEY_T.DataBindings.Add("Text", ds, "RSBDI_MANHOUR_MONEY", "{0:n}");
                }
            }
            // With no materials used, the material band is hidden. Otherwise each cell binds
            // through the materials relation.
            if (ds.Tables[2].Rows.Count == 0) DetailReport_Used_Accessory.Visible = false;
            else
            {
                DetailReport_Used_Accessory.Visible = true;
                RA_INDEX.DataBindings.Add("Text", ds, "使用材料.ROW_INDEX", "{0:F0}");
                ACCESSORY_CODE.DataBindings.Add("Text", ds, "使用材料.ACCESSORY_ENTITY_NAME_NO");
                ACCESSORY_NAME.DataBindings.Add("Text", ds, "使用材料.ACCESSORY_NAME");
                ACCESSORY_UNIT.DataBindings.Add("Text", ds, "使用材料.ACCESSORY_UNIT_NAME");
                // Amount prints with two fixed decimals. Price and line total use number format
                // with group separators.
                AMOUNT.DataBindings.Add("Text", ds, "使用材料.AMOUNT", "{0:f2}");
                PRICE.DataBindings.Add("Text", ds, "使用材料.USED_ITEM_PRICE", "{0:n}");
                XJ_MONEY.DataBindings.Add("Text", ds, "使用材料.TOTAL_MONEY", "{0:n}");
            }
            string TotalNoPay = sYHXX;
            if (lRepair_Type_ID == 0)
            {
                foreach (DataRow dr1 in ds.Tables[3].Rows)
                {
                    if (string.IsNullOrEmpty(TotalNoPay))
                        TotalNoPay = dr1["REPAIR_TYPE_NAME"].ToString().PadLeft(4, '　') + ":" + string.Format("     {0:f2}", dr1["TOTAL_RECEIVABLE"]);
                    else TotalNoPay += "\r\n" + dr1["REPAIR_TYPE_NAME"].ToString().PadLeft(4, '　') + ":" + string.Format("   {0:f2}", dr1["TOTAL_RECEIVABLE"]);
                }
            }
        }

        /// <summary>
        /// First writes the current station's name, address, bank and account. If the header-choice
        /// setting is on, the user may switch these to the head company's values.
        /// </summary>
        private void rptWxjs_BeforePrint(object sender, PrintEventArgs e)
        {

            lblTitle.Text = GLOBAL.s_CurrentUserSession.RepairStationName + "业务结算清单";
            xrTableCell12.Text = GLOBAL.s_CurrentUserSession.RepairStationName;
            lblRepairStationAddress.Text = GLOBAL.s_CurrentUserSession.RepairStationAddress;
            xrTableCell14.Text = GLOBAL.s_CurrentUserSession.RepairStationBankName;
            xrTableCell73.Text = GLOBAL.s_CurrentUserSession.RepairStationBankAccount;
            if (GLOBAL.s_CurrentUserSession.RepairStationLogo != null)
            {
                // A logo larger than the 150x67 picture box is zoomed to fit, and a smaller one is
                // centred at its own size. With no logo the box is simply cleared.
                if (GLOBAL.s_CurrentUserSession.RepairStationLogo.Width > CompanyLogo.Width || GLOBAL.s_CurrentUserSession.RepairStationLogo.Height > CompanyLogo.Height)
                {
                    CompanyLogo.Sizing = DevExpress.XtraPrinting.ImageSizeMode.ZoomImage;
                }
                else
                {
                    CompanyLogo.Sizing = DevExpress.XtraPrinting.ImageSizeMode.CenterImage;
                }
            }
            CompanyLogo.Image = GLOBAL.s_CurrentUserSession.RepairStationLogo;

            if (m_ChooseCompany)
            {
                // The question is asked only once per report instance. The answer is kept in
                // m_dresult, so repeated rendering of the same report does not ask again.
                if (m_dresult == DialogResult.None) m_dresult = MsgBox.Show("是否以总公司的名义开单？", "操作提示！", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                if (m_dresult == DialogResult.Yes)
                {
                    // Choosing the head company changes title, address and bank details. The
                    // repair-unit cell still shows the station name.
                    lblTitle.Text = GMISConfig.GetGlobalConfigValue(GlobalConfigType.公司名称).ToString() + "业务结算清单";
                    xrTableCell12.Text = GLOBAL.s_CurrentUserSession.RepairStationName;
                    lblRepairStationAddress.Text = GMISConfig.GetGlobalConfigValue(GlobalConfigType.公司地址).ToString();
                    xrTableCell14.Text = GMISConfig.GetGlobalConfigValue(GlobalConfigType.开户行).ToString();
                    xrTableCell73.Text = GMISConfig.GetGlobalConfigValue(GlobalConfigType.银行帐号).ToString();
                }
            }

            Margins = new Margins(Margins.Left, Margins.Right, Margins.Top, Margins.Bottom);
            PaperKind = PaperKind.Custom;
            PageHeight = PageHeight;
            PageWidth = PageWidth;
            PaperKind = System.Drawing.Printing.PaperKind.Custom;
        }

        /// <summary>
        /// On a one-page result the page-number text is cancelled and the one-page label is shown
        /// in its place. Otherwise the label stays hidden and page x of y prints.
        /// </summary>
        private void xrPageInfo1_PrintOnPage(object sender, PrintOnPageEventArgs e)
        {
            if (e.PageCount == 1)
            {
                e.Cancel = true;
                lblOnePage.Visible = true;
            }
            else
            {
                lblOnePage.Visible = false;
            }
        }

        private void lblOperator_PrintOnPage(object sender, PrintOnPageEventArgs e)
        {

        }

        /// <summary>
        /// Overwrites the header and date texts with caller strings. SetParameter writes these same
        /// cells, so this must be called after it to take effect.
        /// </summary>
        public void SetCustomParameters(string repairNumber, string unitName, string vehiclePlateNumber, string vehicleModel, string repairTime, string settlementTime)
        {
            xrLabel_NO.Text = repairNumber;
            VEHICLE_MODEL.Text = vehicleModel;
            COMPANY_NAME.Text= unitName;
            VEHICLE_NO.Text = vehiclePlateNumber;
            REPAIR_DATE.Text = repairTime;
            SETTLEMENT_DATE.Text = settlementTime;
        }
    }
}
