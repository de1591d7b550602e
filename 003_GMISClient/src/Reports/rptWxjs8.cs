/*
 * Builds and fills a DevExpress repair settlement sheet. It has a page header with vehicle and
 * customer details, two detail bands (repair items, then used materials) and a page footer with
 * money totals and the station's contact line. SetParameter loads one repair's data through a
 * stored procedure. It can strip charges paid by parties other than the customer, links the master
 * row to both item tables by REPAIR_ID, then binds or writes every cell. SetParameter must run
 * before the report is previewed or printed. BeforePrint then fills the title block and adjusts
 * paper and header visibility at render time. SetCustomParameters writes the header cells straight
 * from strings and touches no data source.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using GMIS_Client;

namespace GMIS_Client.Reports
{
    /// <summary>
    /// Summary description for rptWxjs8.
    /// </summary>
    public class rptWxjs8 : XtraReport
    {
        /// <summary>
        /// Main detail band; the designer gives it height 0, so all visible rows come from the two
        /// DetailReportBand sub-reports bound to relations.
        /// </summary>
        private DevExpress.XtraReports.UI.DetailBand Detail;
        private DevExpress.XtraReports.UI.PageHeaderBand PageHeader;
        private DevExpress.XtraReports.UI.PageFooterBand PageFooter;
        private DevExpress.XtraReports.UI.ReportHeaderBand ReportHeader;
        private DevExpress.XtraReports.UI.XRLabel lblCaption;
        private DevExpress.XtraReports.UI.XRTable xrTable1;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow1;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell4;
        private DevExpress.XtraReports.UI.XRTableCell COMPANY_NAME;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell5;
        private DevExpress.XtraReports.UI.XRTableCell LINKMAN;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell6;
        private DevExpress.XtraReports.UI.XRTableCell PHONE;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow2;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell7;
        private DevExpress.XtraReports.UI.XRTableCell VIN;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell9;
        private DevExpress.XtraReports.UI.XRTableCell RUN_MILEAGE;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell11;
        private DevExpress.XtraReports.UI.XRTableCell REPAIR_DATE;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow3;
        private DevExpress.XtraReports.UI.XRTableCell ENGINE_NO;
        private DevExpress.XtraReports.UI.XRTableCell VEHICLE_MODEL;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell15;
        private DevExpress.XtraReports.UI.XRTableCell DESK_CLERK;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell17;
        private DevExpress.XtraReports.UI.XRTableCell SETTLEMENT_DATE;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell19;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell20;
        /// <summary>
        /// Repair-item sub-report; SetParameter points its DataMember at the "维修项目" relation, so it
        /// prints the child rows of table 1 for the current repair.
        /// </summary>
        private DevExpress.XtraReports.UI.DetailReportBand DetailReport_RepairItems;
        private DevExpress.XtraReports.UI.DetailBand Detail1;
        /// <summary>
        /// Used-material sub-report at Level 1, so it prints after the repair items; its DataMember
        /// is the "使用材料" relation over table 2.
        /// </summary>
        private DevExpress.XtraReports.UI.DetailReportBand DetailReport_Used_Accessory;
        private DevExpress.XtraReports.UI.DetailBand Detail2;
        private DevExpress.XtraReports.UI.ReportHeaderBand ReportHeader2;
        private DevExpress.XtraReports.UI.XRTable xrTable2;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow4;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell1;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell2;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell8;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell3;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell12;
        private DevExpress.XtraReports.UI.ReportHeaderBand ReportHeader1;
        private DevExpress.XtraReports.UI.XRTable xrTable3;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow5;
        /// <summary>
        /// Row-number cell of the repair-item detail row, bound to ROW_INDEX with "{0:F0}" so a
        /// value such as 3.0 prints as "3".
        /// </summary>
        private DevExpress.XtraReports.UI.XRTableCell RI_INDEX;
        private DevExpress.XtraReports.UI.XRTableCell REPAIR_ITEM_NAME;
        private DevExpress.XtraReports.UI.XRTableCell WORK_CATEGORY_NAME;
        private DevExpress.XtraReports.UI.XRTableCell MANHOUR_MONEY1;
        private DevExpress.XtraReports.UI.XRTableCell REPAIR_TYPE_NAME;
        private DevExpress.XtraReports.UI.XRTable xrTable4;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow6;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell21;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell26;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell27;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell22;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell23;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell28;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell24;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell25;
        private DevExpress.XtraReports.UI.XRTable xrTable5;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow7;
        /// <summary>
        /// Row-number cell of the material detail row; SetParameter sets its width to 50 whenever
        /// the part-code column is removed.
        /// </summary>
        private DevExpress.XtraReports.UI.XRTableCell RA_INDEX;
        private DevExpress.XtraReports.UI.XRTableCell ACCESSORY_CODE;
        private DevExpress.XtraReports.UI.XRTableCell ACCESSORY_NAME;
        private DevExpress.XtraReports.UI.XRTableCell ACCESSORY_UNIT;
        private DevExpress.XtraReports.UI.XRTableCell AMOUNT;
        private DevExpress.XtraReports.UI.XRTableCell PRICE;
        private DevExpress.XtraReports.UI.XRTableCell XJ_MONEY;
        private DevExpress.XtraReports.UI.XRTableCell REPAIR_TYPE_NAME1;
        private DevExpress.XtraReports.UI.XRControlStyle xrControlStyle1;
        private DevExpress.XtraReports.UI.XRControlStyle xrControlStyle2;
        private DevExpress.XtraReports.UI.XRControlStyle xrControlStyle3;
        /// <summary>
        /// Report footer band; it is designed with height 0, and SetParameter sets it to 0 again
        /// under any of three configuration conditions.
        /// </summary>
        private DevExpress.XtraReports.UI.ReportFooterBand ReportFooter;
        private DevExpress.XtraReports.UI.XRTable xrTable6;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow8;
        private DevExpress.XtraReports.UI.XRTableCell MANHOUR_MONEY;
        private DevExpress.XtraReports.UI.XRTableCell ACCESSORY2_MONEY1;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow9;
        private DevExpress.XtraReports.UI.XRTableCell ACCESSORY_MONEY;
        private DevExpress.XtraReports.UI.XRTableCell ACCESSORY2_MONEY;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell43;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell45;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell47;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell44;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell46;
        /// <summary>
        /// Multiline, non-wrapping cell; SetParameter fills it with the preference text plus one
        /// line per repair type, joined by "\r\n".
        /// </summary>
        private DevExpress.XtraReports.UI.XRTableCell TOTAL_PREFERENCE;
        private DevExpress.XtraReports.UI.XRTableCell MANHOUR_PREFERENCE;
        private DevExpress.XtraReports.UI.XRTableCell TOTAL_MONEY;
        private DevExpress.XtraReports.UI.XRTableCell ACCESSORY_MAN_PREFERENCE;
        private DevExpress.XtraReports.UI.XRLabel lblTitle;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell10;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell14;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell13;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell16;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow10;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell18;
        private DevExpress.XtraReports.UI.XRTableCell ACCESSORY_MAN_MONEY;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell30;
        private DevExpress.XtraReports.UI.XRTableCell HELP_MONEY;
        private DevExpress.XtraReports.UI.XRTableCell ACCESSORY_PREFERENCE;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell33;
        private DevExpress.XtraReports.UI.XRTableCell TOTAL_RECEIVABLE_MONEY;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell35;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell36;
        private DevExpress.XtraReports.UI.XRTable xrTable7;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow13;
        /// <summary>
        /// Static label cell in the station contact row; only its designer text is set, and no code
        /// writes to it.
        /// </summary>
        private DevExpress.XtraReports.UI.XRTableCell 联系电话;
        private DevExpress.XtraReports.UI.XRTableCell lblRepairStationPhone;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell61;
        private DevExpress.XtraReports.UI.XRTableCell lblRepairStationFax;
        private DevExpress.XtraReports.UI.XRLabel xrLabel2;
        /// <summary>
        /// Receives REPAIR_NUMBER; a "*" is appended when the sheet is printed in non-settlement
        /// mode.
        /// </summary>
        private DevExpress.XtraReports.UI.XRLabel xrLabel_NO;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow15;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell34;
        /// <summary>
        /// Receives the receivable amount after it passes through Classes.Misc.GetNumToUpper.
        /// </summary>
        private DevExpress.XtraReports.UI.XRTableCell lblDXJE;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell42;
        private DevExpress.XtraReports.UI.XRTableCell lblPayStyleName1;
        /// <summary>
        /// Shows the payment style, the text "冲帐", or nothing, depending on CHONG_ZHANG and whether
        /// a single repair type is printed.
        /// </summary>
        private DevExpress.XtraReports.UI.XRTableCell lblPayStyleName;
        private DevExpress.XtraReports.UI.XRTableCell VEHICLE_NO;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell49;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell32;
        private DevExpress.XtraReports.UI.XRTableCell lblRepairStationAddress;
		//是否允许在结算打印处选择结算单抬头
		private bool m_ChooseCompany = Convert.ToBoolean(GMISConfig.GetSysConfigValue(SystemConfigType.允许在结算打印处选择结算单抬头));
        //全部打印时是否显示已收金额
        private bool m_AllowPrintYfkje = Convert.ToBoolean(GMISConfig.GetSysConfigValue(SystemConfigType.打印已收或未收金额));
        //是否打印配件编码
        private bool m_NoPrintCode = Convert.ToBoolean(GMISConfig.GetSysConfigValue(SystemConfigType.结算不打印配件编码));
        //是否显示 结算时间
        private bool m_AllowShowPrintTime = Convert.ToBoolean(GMISConfig.GetSysConfigValue(SystemConfigType.结算显示打印时间));

        /// <summary>
        /// Stores the head-office Yes/No answer. Later BeforePrint runs on the same instance reuse
        /// the first answer instead of asking again.
        /// </summary>
        private DialogResult m_dresult = DialogResult.None;
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Builds the designer layout only; no data is bound until SetParameter is called.
        /// </summary>
        public rptWxjs8()
        {

            InitializeComponent();
        }

        /// <summary>
        /// Builds the same layout as the parameterless constructor; the body only calls
        /// InitializeComponent.
        /// </summary>
        public rptWxjs8(int iPageHeight)
        {
            InitializeComponent();
        }

        // 在结算打印和预览时的调用函数
        public void SetParameter(long lRepair_ID,long lRepair_Type_ID, object objRepairDate, object objJsDate,object objCzyfje,decimal objYfje)
        {
            // Calls the full overload with blJsd = true, which selects the settlement query
            // "spReportWxjs" and keeps the paid-amount setting from configuration.
            SetParameter(lRepair_ID, lRepair_Type_ID, true, objRepairDate, objJsDate, objCzyfje, objYfje);
        }
        // 在结算打印和预览时的调用函数
        public void SetParameter(long lRepair_ID, long lRepair_Type_ID,bool blJsd, object objRepairDate, object objJsDate, object objCzyfje, decimal objYfje)
        {
            // The full overload loads the data and binds every cell. Table 0 holds one master row.
            // Table 1 holds repair items, table 2 used materials, and table 3 per-repair-type
            // summaries. Each lookup below reads Rows[0] of table 0, so a result with no master
            // row throws. It also depends on the stored procedures returning all four tables in
            // this order.
            DataSet ds;
            string fy;
            // blJsd picks the query: true uses "spReportWxjs" for a settlement sheet, and false
            // uses "spReportWxjsFalse".
            if (blJsd)
            {
                // A repair type of 0 means all types together. It passes null as the second
                // procedure argument, and only this case can strip non-customer charges.
                if (lRepair_Type_ID == 0)
                {
                    ds = GLOBAL.s_CurrentDBA.ExecuteQueryDataSet("spReportWxjs", lRepair_ID, null);
                    // Runs when the query returned data and the configuration value
                    // 全部打印时不显示非客户支付费用 converts to true. Every summary row whose payer type is not
                    // "1" is then removed from the printed totals.
                    if (ds != null && Convert.ToBoolean(GMISConfig.GetSysConfigValue(SystemConfigType.全部打印时不显示非客户支付费用)))
                    {
                        //减去非客户支付的费用，重新计费
                        try
                        {
                            // Each table 3 row is one payer's share. Its amounts are subtracted
                            // from the single master row, so the master row ends up with only the
                            // payer type "1" share. The try block wraps the loop, so a conversion
                            // failure stops it part way; the changes made before the failure
                            // remain.
                            foreach (DataRow dr in ds.Tables[3].Rows)
                            {
                                if (dr["SETTLEMENT_COMPANY_TYPE"].ToString() != "1")
                                {
                                    // Removes this payer's receivable plus its three preference
                                    // amounts from the grand total. Example: TOTAL_MONEY 1000,
                                    // TOTAL_RECEIVABLE 300 and preferences 10, 5 and 0 give 1000 −
                                    // 300 − 10 − 5 − 0 = 685.
                                    ds.Tables[0].Rows[0]["TOTAL_MONEY"] = Convert.ToDecimal(ds.Tables[0].Rows[0]["TOTAL_MONEY"]) - Convert.ToDecimal(dr["TOTAL_RECEIVABLE"]) - Convert.ToDecimal(dr["RSBDI_MANHOUR_PREFERENCE"]) - Convert.ToDecimal(dr["RSBDI_A_PREFERENCE"]) - Convert.ToDecimal(dr["RSBDI_A_MAN_PREFERENCE"]);
                                    // Zeroing this payer's receivable makes the per-type summary
                                    // lines built at the end print 0.00 for it.
                                    dr["TOTAL_RECEIVABLE"] = 0;
                                    // Labour money loses this payer's labour plus its labour
                                    // preference. Example: 400 − (120 + 10) = 270.
                                    ds.Tables[0].Rows[0]["RSBDI_MANHOUR_MONEY"] = Convert.ToDecimal(ds.Tables[0].Rows[0]["RSBDI_MANHOUR_MONEY"]) - (Convert.ToDecimal(dr["MANHOUR_MONEY"]) + Convert.ToDecimal(dr["RSBDI_MANHOUR_PREFERENCE"]));
                                    // Material money loses this payer's ACCESSORY_MONEY minus its
                                    // auxiliary-material part plus its material preference.
                                    // Example: ACCESSORY_MONEY 200, RSBDI_ACCESSORY2_MONEY 20 and
                                    // preference 5 subtract 185. The auxiliary amount itself comes
                                    // off RSBDI_ACCESSORY2_MONEY two lines below.
                                    ds.Tables[0].Rows[0]["RSBDI_ACCESSORY_MONEY"] = Convert.ToDecimal(ds.Tables[0].Rows[0]["RSBDI_ACCESSORY_MONEY"]) - (Convert.ToDecimal(dr["ACCESSORY_MONEY"]) - Convert.ToDecimal(dr["RSBDI_ACCESSORY2_MONEY"]) + Convert.ToDecimal(dr["RSBDI_A_PREFERENCE"]));
                                    ds.Tables[0].Rows[0]["RSBDI_A_MAN_MONEY"] = Convert.ToDecimal(ds.Tables[0].Rows[0]["RSBDI_A_MAN_MONEY"]) - (Convert.ToDecimal(dr["ACCESSORY_MAN_MONEY"]) + Convert.ToDecimal(dr["RSBDI_A_MAN_PREFERENCE"]));
                                    ds.Tables[0].Rows[0]["RSBDI_ACCESSORY2_MONEY"] = Convert.ToDecimal(ds.Tables[0].Rows[0]["RSBDI_ACCESSORY2_MONEY"]) - Convert.ToDecimal(dr["RSBDI_ACCESSORY2_MONEY"]);
                                    ds.Tables[0].Rows[0]["RSBDI_HELP_MONEY"] = Convert.ToDecimal(ds.Tables[0].Rows[0]["RSBDI_HELP_MONEY"]) - Convert.ToDecimal(dr["RSBDI_HELP_MONEY"]);
                                    // The preference columns hold text, either a bare number or
                                    // "label:number". The part after the first ASCII ':' is
                                    // parsed, reduced by this payer's preference and written back
                                    // with a fixed label. Example: "工时优惠:12.00" minus 5 becomes
                                    // "工时优惠:7.00".
                                    if (ds.Tables[0].Rows[0]["RSBDI_MANHOUR_PREFERENCE"] != DBNull.Value && !string.IsNullOrEmpty(ds.Tables[0].Rows[0]["RSBDI_MANHOUR_PREFERENCE"].ToString()))
                                    {
                                        if (!ds.Tables[0].Rows[0]["RSBDI_MANHOUR_PREFERENCE"].ToString().Contains(":"))
                                            fy = ds.Tables[0].Rows[0]["RSBDI_MANHOUR_PREFERENCE"].ToString();
                                        else
                                            fy = ds.Tables[0].Rows[0]["RSBDI_MANHOUR_PREFERENCE"].ToString().Split(':')[1];
                                        ds.Tables[0].Rows[0]["RSBDI_MANHOUR_PREFERENCE"] = string.Format("工时优惠:{0:f2}", Convert.ToDecimal(fy) - Convert.ToDecimal(dr["RSBDI_MANHOUR_PREFERENCE"]));
                                    }
                                    // Same rewrite as the labour preference, applied to the
                                    // material preference and labelled 材料优惠.
                                    if (ds.Tables[0].Rows[0]["RSBDI_A_PREFERENCE"] != DBNull.Value && !string.IsNullOrEmpty(ds.Tables[0].Rows[0]["RSBDI_A_PREFERENCE"].ToString()))
                                    {
                                        if (!ds.Tables[0].Rows[0]["RSBDI_A_PREFERENCE"].ToString().Contains(":"))
                                            fy = ds.Tables[0].Rows[0]["RSBDI_A_PREFERENCE"].ToString();
                                        else
                                            fy = ds.Tables[0].Rows[0]["RSBDI_A_PREFERENCE"].ToString().Split(':')[1];
                                        ds.Tables[0].Rows[0]["RSBDI_A_PREFERENCE"] = string.Format("材料优惠:{0:f2}", Convert.ToDecimal(fy) - Convert.ToDecimal(dr["RSBDI_A_PREFERENCE"]));
                                    }
                                    // Same rewrite for the management preference, labelled 管理优惠.
                                    if (ds.Tables[0].Rows[0]["RSBDI_A_MAN_PREFERENCE"] != DBNull.Value && !string.IsNullOrEmpty(ds.Tables[0].Rows[0]["RSBDI_A_MAN_PREFERENCE"].ToString()))
                                    {
                                        if (!ds.Tables[0].Rows[0]["RSBDI_A_MAN_PREFERENCE"].ToString().Contains(":"))
                                            fy = ds.Tables[0].Rows[0]["RSBDI_A_MAN_PREFERENCE"].ToString();
                                        else
                                            fy = ds.Tables[0].Rows[0]["RSBDI_A_MAN_PREFERENCE"].ToString().Split(':')[1];
                                        ds.Tables[0].Rows[0]["RSBDI_A_MAN_PREFERENCE"] = string.Format("管理优惠:{0:f2}", Convert.ToDecimal(fy) - Convert.ToDecimal(dr["RSBDI_A_MAN_PREFERENCE"]));
                                    }
                                    // The total preference drops by all three of this payer's
                                    // preferences. Example: "总优惠费:  15.00" minus 10, 5 and 0
                                    // becomes "总优惠费:  0.00".
                                    if (ds.Tables[0].Rows[0]["TOTAL_PREFERENCE"] != DBNull.Value && !string.IsNullOrEmpty(ds.Tables[0].Rows[0]["TOTAL_PREFERENCE"].ToString()))
                                    {
                                        if (!ds.Tables[0].Rows[0]["TOTAL_PREFERENCE"].ToString().Contains(":"))
                                            fy = ds.Tables[0].Rows[0]["TOTAL_PREFERENCE"].ToString();
                                        else
                                            fy = ds.Tables[0].Rows[0]["TOTAL_PREFERENCE"].ToString().Split(':')[1];
                                        ds.Tables[0].Rows[0]["TOTAL_PREFERENCE"] = string.Format("总优惠费:  {0:f2}", Convert.ToDecimal(fy) - Convert.ToDecimal(dr["RSBDI_MANHOUR_PREFERENCE"]) - Convert.ToDecimal(dr["RSBDI_A_PREFERENCE"]) - Convert.ToDecimal(dr["RSBDI_A_MAN_PREFERENCE"]));
                                    }
                                }
                            }
                        }
                        catch { }

                        //清除非客户支付的明细
                        foreach (DataRow dr in ds.Tables[1].Rows)
                        {
                            // Repair-item rows of other payers stay on the sheet, but their labour
                            // charge is set to 0, so they print as 0.00.
                            if (dr["SETTLEMENT_COMPANY_TYPE"].ToString() != "1")
                            {
                                dr["REPORT_REPAIR_ITEM_HOUR_CHARGE"] = 0;
                            }
                        }
                        foreach (DataRow dr in ds.Tables[2].Rows)
                        {
                            if (dr["SETTLEMENT_COMPANY_TYPE"].ToString() != "1")
                            {
                                // Material rows of other payers keep their quantity, but unit
                                // price and line total are set to 0.
                                dr["USED_ITEM_PRICE"] = 0;
                                dr["TOTAL_MONEY"] = 0;
                            }
                        }
                    } 
                }
                else
                {
                    // A single repair type passes its id to the procedure and skips the stripping
                    // step, so that payer's own figures print unchanged.
                    ds = GLOBAL.s_CurrentDBA.ExecuteQueryDataSet("spReportWxjs", lRepair_ID, lRepair_Type_ID);
                }

            }
            else
            {
                // A non-settlement print never shows the paid amount, whatever the configuration
                // says.
                m_AllowPrintYfkje = false;
                if (lRepair_Type_ID == 0)
                {
                    // Uses the same all-types call as the settlement branch, but against
                    // "spReportWxjsFalse".
                    ds = GLOBAL.s_CurrentDBA.ExecuteQueryDataSet("spReportWxjsFalse", lRepair_ID, null);
                    
                    // Repeats the same payer-stripping rules as the settlement branch. Any change
                    // to those rules has to be made in both places to keep the two prints
                    // consistent.
                    if (ds != null && Convert.ToBoolean(GMISConfig.GetSysConfigValue(SystemConfigType.全部打印时不显示非客户支付费用)))
                    {
                        //减去非客户支付的费用，重新计费
                        try
                        {
                            // Subtracts each non-customer summary row from the master totals, as
                            // in the settlement branch.
                            foreach (DataRow dr in ds.Tables[3].Rows)
                            {
                                if (dr["SETTLEMENT_COMPANY_TYPE"].ToString() != "1")
                                {
                                    // Grand total minus receivable and the three preferences, as
                                    // in the settlement branch.
                                    ds.Tables[0].Rows[0]["TOTAL_MONEY"] = Convert.ToDecimal(ds.Tables[0].Rows[0]["TOTAL_MONEY"]) - Convert.ToDecimal(dr["TOTAL_RECEIVABLE"]) - Convert.ToDecimal(dr["RSBDI_MANHOUR_PREFERENCE"]) - Convert.ToDecimal(dr["RSBDI_A_PREFERENCE"]) - Convert.ToDecimal(dr["RSBDI_A_MAN_PREFERENCE"]);
                                    dr["TOTAL_RECEIVABLE"] = 0;
                                    ds.Tables[0].Rows[0]["RSBDI_MANHOUR_MONEY"] = Convert.ToDecimal(ds.Tables[0].Rows[0]["RSBDI_MANHOUR_MONEY"]) - (Convert.ToDecimal(dr["MANHOUR_MONEY"]) + Convert.ToDecimal(dr["RSBDI_MANHOUR_PREFERENCE"]));
                                    ds.Tables[0].Rows[0]["RSBDI_ACCESSORY_MONEY"] = Convert.ToDecimal(ds.Tables[0].Rows[0]["RSBDI_ACCESSORY_MONEY"]) - (Convert.ToDecimal(dr["ACCESSORY_MONEY"]) - Convert.ToDecimal(dr["RSBDI_ACCESSORY2_MONEY"]) + Convert.ToDecimal(dr["RSBDI_A_PREFERENCE"]));
                                    ds.Tables[0].Rows[0]["RSBDI_A_MAN_MONEY"] = Convert.ToDecimal(ds.Tables[0].Rows[0]["RSBDI_A_MAN_MONEY"]) - (Convert.ToDecimal(dr["ACCESSORY_MAN_MONEY"]) + Convert.ToDecimal(dr["RSBDI_A_MAN_PREFERENCE"]));
                                    ds.Tables[0].Rows[0]["RSBDI_ACCESSORY2_MONEY"] = Convert.ToDecimal(ds.Tables[0].Rows[0]["RSBDI_ACCESSORY2_MONEY"]) - Convert.ToDecimal(dr["RSBDI_ACCESSORY2_MONEY"]);
                                    ds.Tables[0].Rows[0]["RSBDI_HELP_MONEY"] = Convert.ToDecimal(ds.Tables[0].Rows[0]["RSBDI_HELP_MONEY"]) - Convert.ToDecimal(dr["RSBDI_HELP_MONEY"]);
                                    // Rewrites each "label:number" preference text with this
                                    // payer's share removed.
                                    if (ds.Tables[0].Rows[0]["RSBDI_MANHOUR_PREFERENCE"] != DBNull.Value && !string.IsNullOrEmpty(ds.Tables[0].Rows[0]["RSBDI_MANHOUR_PREFERENCE"].ToString()))
                                    {
                                        if (!ds.Tables[0].Rows[0]["RSBDI_MANHOUR_PREFERENCE"].ToString().Contains(":"))
                                            fy = ds.Tables[0].Rows[0]["RSBDI_MANHOUR_PREFERENCE"].ToString();
                                        else
                                            fy = ds.Tables[0].Rows[0]["RSBDI_MANHOUR_PREFERENCE"].ToString().Split(':')[1];
                                        ds.Tables[0].Rows[0]["RSBDI_MANHOUR_PREFERENCE"] = string.Format("工时优惠:{0:f2}", Convert.ToDecimal(fy) - Convert.ToDecimal(dr["RSBDI_MANHOUR_PREFERENCE"]));
                                    }
                                    if (ds.Tables[0].Rows[0]["RSBDI_A_PREFERENCE"] != DBNull.Value && !string.IsNullOrEmpty(ds.Tables[0].Rows[0]["RSBDI_A_PREFERENCE"].ToString()))
                                    {
                                        if (!ds.Tables[0].Rows[0]["RSBDI_A_PREFERENCE"].ToString().Contains(":"))
                                            fy = ds.Tables[0].Rows[0]["RSBDI_A_PREFERENCE"].ToString();
                                        else
                                            fy = ds.Tables[0].Rows[0]["RSBDI_A_PREFERENCE"].ToString().Split(':')[1];
                                        ds.Tables[0].Rows[0]["RSBDI_A_PREFERENCE"] = string.Format("材料优惠:{0:f2}", Convert.ToDecimal(fy) - Convert.ToDecimal(dr["RSBDI_A_PREFERENCE"]));
                                    }
                                    if (ds.Tables[0].Rows[0]["RSBDI_A_MAN_PREFERENCE"] != DBNull.Value && !string.IsNullOrEmpty(ds.Tables[0].Rows[0]["RSBDI_A_MAN_PREFERENCE"].ToString()))
                                    {
                                        if (!ds.Tables[0].Rows[0]["RSBDI_A_MAN_PREFERENCE"].ToString().Contains(":"))
                                            fy = ds.Tables[0].Rows[0]["RSBDI_A_MAN_PREFERENCE"].ToString();
                                        else
                                            fy = ds.Tables[0].Rows[0]["RSBDI_A_MAN_PREFERENCE"].ToString().Split(':')[1];
                                        ds.Tables[0].Rows[0]["RSBDI_A_MAN_PREFERENCE"] = string.Format("管理优惠:{0:f2}", Convert.ToDecimal(fy) - Convert.ToDecimal(dr["RSBDI_A_MAN_PREFERENCE"]));
                                    }
                                    if (ds.Tables[0].Rows[0]["TOTAL_PREFERENCE"] != DBNull.Value && !string.IsNullOrEmpty(ds.Tables[0].Rows[0]["TOTAL_PREFERENCE"].ToString()))
                                    {
                                        if (!ds.Tables[0].Rows[0]["TOTAL_PREFERENCE"].ToString().Contains(":"))
                                            fy = ds.Tables[0].Rows[0]["TOTAL_PREFERENCE"].ToString();
                                        else
                                            fy = ds.Tables[0].Rows[0]["TOTAL_PREFERENCE"].ToString().Split(':')[1];
                                        ds.Tables[0].Rows[0]["TOTAL_PREFERENCE"] = string.Format("总优惠费:  {0:f2}", Convert.ToDecimal(fy) - Convert.ToDecimal(dr["RSBDI_MANHOUR_PREFERENCE"]) - Convert.ToDecimal(dr["RSBDI_A_PREFERENCE"]) - Convert.ToDecimal(dr["RSBDI_A_MAN_PREFERENCE"]));
                                    }
                                }
                            }
                        }
                        catch { }
                        //清除非客户支付的明细
                        foreach (DataRow dr in ds.Tables[1].Rows)
                        {
                            // Zeroes the labour charge of other payers' repair items.
                            if (dr["SETTLEMENT_COMPANY_TYPE"].ToString() != "1")
                            {
                                dr["REPORT_REPAIR_ITEM_HOUR_CHARGE"] = 0;
                            }
                        }
                        foreach (DataRow dr in ds.Tables[2].Rows)
                        {
                            // Zeroes the price and total of other payers' materials.
                            if (dr["SETTLEMENT_COMPANY_TYPE"].ToString() != "1")
                            {
                                dr["USED_ITEM_PRICE"] = 0;
                                dr["TOTAL_MONEY"] = 0;
                            }
                        }
                    }  
                }
                else
                {
                    // Single-type non-settlement print with no stripping.
                    ds = GLOBAL.s_CurrentDBA.ExecuteQueryDataSet("spReportWxjsFalse", lRepair_ID, lRepair_Type_ID);
                }
            }
            // A null result shows an error box and returns before any binding, so the report keeps
            // its designer placeholder texts.
            if (ds == null)
            {
                MsgBox.Show("获取打印数据出错!", "错误!!", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            DataRelation rel;
            // The relation names are the DataMember values of the two sub-reports and the prefixes
            // of their binding paths, such as "维修项目.ROW_INDEX". All three must stay identical.
            rel = new DataRelation("维修项目", ds.Tables[0].Columns["REPAIR_ID"], ds.Tables[1].Columns["REPAIR_ID"]);
            ds.Relations.Add(rel);
            rel = new DataRelation("使用材料", ds.Tables[0].Columns["REPAIR_ID"], ds.Tables[2].Columns["REPAIR_ID"]);
            ds.Relations.Add(rel);
            //重建报表数据输入源
            this.DataSource = ds.Tables[0];
            // Binding the sub-reports to relation names makes each one print only the child rows
            // whose REPAIR_ID matches the current master row.
            this.DetailReport_RepairItems.DataMember = "维修项目";
            this.DetailReport_Used_Accessory.DataMember = "使用材料";
            //单位名称
            this.COMPANY_NAME.Text = ds.Tables[0].Rows[0]["COMPANY_NAME"].ToString();
            //车牌号
            this.VEHICLE_NO.Text = ds.Tables[0].Rows[0]["VEHICLE_NUMBER_PLATE"].ToString();
            //客户电话
            try
            {
                // Uses the linkman phone when it has text, otherwise the company phone. A DBNull
                // value gives an empty string from ToString, so it also falls back to
                // COMPANY_PHONE.
                if (ds.Tables[0].Rows[0]["LINKMAN_PHONE"] == null || string.IsNullOrEmpty(ds.Tables[0].Rows[0]["LINKMAN_PHONE"].ToString()))
                    this.PHONE.DataBindings.Add("Text", ds, "COMPANY_PHONE");
                else
                    this.PHONE.DataBindings.Add("Text", ds, "LINKMAN_PHONE");
            }
            catch
            {
            }
            //联系人
            this.LINKMAN.Text = ds.Tables[0].Rows[0]["LINKMAN_NAME"].ToString(); 

            //车架号
            this.VIN.DataBindings.Add("Text", ds, "VEHICLE_VIN");
            //行驶里程
            this.RUN_MILEAGE.DataBindings.Add("Text", ds, "REPAIR_MILES", "{0:n0}KM");
            //维修日期
            if (objRepairDate == null || objRepairDate is DBNull)
            {
                // With no repair date supplied, the cell binds to REPAIR_TIME. A supplied date is
                // formatted once and written as fixed text instead.
                this.REPAIR_DATE.DataBindings.Add("Text", ds, "REPAIR_TIME", "{0:yyyy/MM/dd}");
            }
            else
            {
                this.REPAIR_DATE.Text = string.Format("{0:yyyy/MM/dd}", objRepairDate);
            }
            //发动机号
            this.ENGINE_NO.DataBindings.Add("Text", ds, "VEHICLE_ENGINE_NUM");           
            //服务顾问（业务员）
            this.DESK_CLERK.DataBindings.Add("Text", ds, "USER_NAME");
            //车型
            this.VEHICLE_MODEL.Text = ds.Tables[0].Rows[0]["VEHICLE_MODEL_NAME"].ToString();
            //结算日期
            if (objJsDate == null || objJsDate is DBNull)
            {
                // Same choice for the settlement date: bind to RSB_SETTLEMENT_TIME unless the
                // caller passes a value.
                this.SETTLEMENT_DATE.DataBindings.Add("Text", ds, "RSB_SETTLEMENT_TIME", "{0:yyyy/MM/dd}");
            }
            else
            {
                this.SETTLEMENT_DATE.Text = string.Format("{0:yyyy/MM/dd}", objJsDate);
            }
            //报单号
            if (blJsd)
            {
                // The settlement print shows the plain repair number.
                this.xrLabel_NO.Text = ds.Tables[0].Rows[0]["REPAIR_NUMBER"].ToString();
            }
            else
            {
                // The non-settlement print appends "*" so the two copies can be told apart, for
                // example "R001*".
                this.xrLabel_NO.Text = ds.Tables[0].Rows[0]["REPAIR_NUMBER"].ToString() + "*";
            }

            //付款方式
            if (ds.Tables[0].Columns.IndexOf("PAY_STYLE_NAME") != -1)
            {
                // bl becomes true only when a CHONG_ZHANG column exists and its master value
                // equals boolean true. A DBNull value or an integer 1 does not match.
                bool bl;
                bl = false;
                if (ds.Tables[0].Columns.IndexOf("CHONG_ZHANG") != -1)
                {
                    if (ds.Tables[0].Rows[0]["CHONG_ZHANG"].Equals(true))
                    {
                        bl = true;
                    }
                }

                // For a single repair type that has summary rows, both the payment label and its
                // value are blanked.
                if (lRepair_Type_ID > 0 && ds.Tables[3].Rows.Count > 0)
                {
                    //已打印的，都不显示支付方式
                    this.xrTableCell42.Text = "";
                    this.lblPayStyleName.Text = "";
                }
                else
                {
                    // Prints "冲帐" when bl is true, otherwise binds PAY_STYLE_NAME.
                    if (bl)
                        this.lblPayStyleName.Text = "冲帐";
                    else
                        this.lblPayStyleName.DataBindings.Add("Text", ds, "PAY_STYLE_NAME");
                }
                
            }
            else
            {
                //没有支付方式时不显示
                this.xrTableCell42.Text = "";
                // Without a PAY_STYLE_NAME column, the label and value cells are cleared instead
                // of showing their designer text.
                this.lblPayStyleName.Text = "";
            }
            //工时费
            this.MANHOUR_MONEY.DataBindings.Add("Text", ds, "RSBDI_MANHOUR_MONEY", "{0:n}");
            //材料费
            this.ACCESSORY_MONEY.DataBindings.Add("Text", ds, "RSBDI_ACCESSORY_MONEY", "{0:n}");
            //管理费
            this.ACCESSORY_MAN_MONEY.DataBindings.Add("Text", ds, "RSBDI_A_MAN_MONEY", "{0:n}");
            //辅料费
            this.ACCESSORY2_MONEY.DataBindings.Add("Text", ds, "RSBDI_ACCESSORY2_MONEY", "{0:n}");
            //施救费
            this.HELP_MONEY.DataBindings.Add("Text", ds, "RSBDI_HELP_MONEY", "{0:n}");
            //工时优惠
            this.MANHOUR_PREFERENCE.DataBindings.Add("Text", ds, "RSBDI_MANHOUR_PREFERENCE");
            //材料优惠
            this.ACCESSORY_PREFERENCE.DataBindings.Add("Text", ds, "RSBDI_A_PREFERENCE");
            //管理优惠 
            this.ACCESSORY_MAN_PREFERENCE.DataBindings.Add("Text", ds, "RSBDI_A_MAN_PREFERENCE");
            //修车费（总费用）
            this.TOTAL_MONEY.DataBindings.Add("Text", ds, "TOTAL_MONEY", "{0:n}");

            
            // For an all-types print, a non-null objCzyfje replaces the database receivable, both
            // in figures and in the text from GetNumToUpper.
            if (lRepair_Type_ID == 0 && objCzyfje != null && !(objCzyfje is DBNull))
            {
                this.TOTAL_RECEIVABLE_MONEY.Text = string.Format("{0:n2}", objCzyfje);
                // The value is formatted with "{0:n2}" and parsed back, which rounds it to two
                // decimals before conversion. Example: 1234.567 → "1,234.57" → 1234.57.
                this.lblDXJE.Text = Classes.Misc.GetNumToUpper(Convert.ToDecimal(string.Format("{0:n2}", objCzyfje)));
            }
            else
            {
                //应收金额（实收金额）
                this.TOTAL_RECEIVABLE_MONEY.DataBindings.Add("Text", ds, "TOTAL_RECEIVABLE_MONEY", "{0:n2}");
                //大写金额
                this.lblDXJE.Text = Classes.Misc.GetNumToUpper(Convert.ToDecimal(string.Format("{0:n2}", ds.Tables[0].Rows[0]["TOTAL_RECEIVABLE_MONEY"])));
            }

            //总优惠费
            fy = ds.Tables[0].Rows[0]["TOTAL_PREFERENCE"].ToString();
            // Keeps the total-preference text only when it contains '优', which every label written
            // above does. A bare number such as "15" is dropped and prints as nothing.
            if (fy.IndexOf('优') == -1) fy = "";

            // For a single repair type that has summary rows, the caption gains
            // "(REPAIR_TYPE_NAME)" from the first summary row, and the paid amount is turned off.
            if(lRepair_Type_ID>0 && ds.Tables[3].Rows.Count>0)
            {
                this.lblCaption.Text = this.lblCaption.Text + "("+ds.Tables[3].Rows[0]["REPAIR_TYPE_NAME"].ToString() + ")";
                //单独打印时，显示优惠金额，不显示已收款
                m_AllowPrintYfkje = false;
            }
            //不打印材料配件编号
            if (m_NoPrintCode)
            {
                // When part codes are hidden, the code cell is removed from both the material
                // header row and the material detail row, keeping the two tables' columns aligned.
                // The index cells are then set to width 50.
                this.xrTableRow6.Cells.Remove(this.xrTableCell26);
                this.xrTableRow7.Cells.Remove(this.ACCESSORY_CODE);
                this.xrTableCell21.Width = 50;
                this.RA_INDEX.Width = 50;
            }

            if (m_AllowPrintYfkje )//打印已收金额、优惠信息
            {
                if (lRepair_Type_ID == 0 && objCzyfje != null && !(objCzyfje is DBNull))
                {
                }
                else
                {
                }
            }
            else
            {
                // With the paid-amount flag off, the report footer height is set to 0.
                this.ReportFooter.Height = 0;
            }

            // The footer is also set to height 0 when 打印结算备注手写框 converts to false.
            if (!Convert.ToBoolean(GMISConfig.GetSysConfigValue(SystemConfigType.打印结算备注手写框).ToString()))
            {
                this.ReportFooter.Height = 0;
            }
            // The remarks text is read with ToString, and a blank or whitespace-only value sets
            // the footer height to 0 as well.
            string bzinfo = GMISConfig.GetSysConfigValue(SystemConfigType.结算单备注).ToString();
            if (bzinfo.Trim() == "")
            {
                this.ReportFooter.Height = 0;
            }

            //维修项目
            if (ds.Tables[1].Rows.Count == 0) this.DetailReport_RepairItems.Visible = false;
            else
            {
                // Bindings are added only when table 1 has rows. With no rows, the whole
                // sub-report, including its column header, is hidden.
                this.DetailReport_RepairItems.Visible = true;
                // Each path is "relation.column", so every printed detail row reads from its own
                // child row.
                this.RI_INDEX.DataBindings.Add("Text", ds, "维修项目.ROW_INDEX", "{0:F0}");
                this.REPAIR_ITEM_NAME.DataBindings.Add("Text", ds, "维修项目.REPORT_REPAIR_ITEM_NAME");
                this.WORK_CATEGORY_NAME.DataBindings.Add("Text", ds, "维修项目.WORK_CATEGORY_NAME");
                this.MANHOUR_MONEY1.DataBindings.Add("Text", ds, "维修项目.REPORT_REPAIR_ITEM_HOUR_CHARGE","{0:n}");
                this.REPAIR_TYPE_NAME.DataBindings.Add("Text", ds, "维修项目.REPAIR_TYPE_NAME");
            }
            
            //使用配件
            if (ds.Tables[2].Rows.Count == 0) this.DetailReport_Used_Accessory.Visible = false;
            else
            {
                // The material sub-report is shown, and bound, only when table 2 has rows.
                this.DetailReport_Used_Accessory.Visible = true;
                this.RA_INDEX.DataBindings.Add("Text", ds, "使用材料.ROW_INDEX", "{0:F0}");
                this.ACCESSORY_CODE.DataBindings.Add("Text", ds, "使用材料.ACCESSORY_ENTITY_NAME_NO");
                this.ACCESSORY_NAME.DataBindings.Add("Text", ds, "使用材料.ACCESSORY_NAME");
                this.ACCESSORY_UNIT.DataBindings.Add("Text", ds, "使用材料.ACCESSORY_UNIT_NAME");
                // Quantity uses "{0:f2}" without group separators, while price and line total use
                // "{0:n}".
                this.AMOUNT.DataBindings.Add("Text", ds, "使用材料.AMOUNT", "{0:f2}");
                this.PRICE.DataBindings.Add("Text", ds, "使用材料.USED_ITEM_PRICE", "{0:n}");
                this.XJ_MONEY.DataBindings.Add("Text", ds, "使用材料.TOTAL_MONEY", "{0:n}");
                this.REPAIR_TYPE_NAME1.DataBindings.Add("Text", ds, "使用材料.REPAIR_TYPE_NAME");
            }

            // For an all-types print, one line per summary row is appended to the preference text.
            // Each line is the repair type name, left-padded with full-width spaces to four
            // characters, then ':' and the receivable.
            if (lRepair_Type_ID == 0)
            {
                foreach (DataRow dr in ds.Tables[3].Rows)
                {
                    // The first line puts five spaces before the amount and later lines three.
                    // Example: with fy empty and a two-character type name, the result is two
                    // full-width spaces, the name, ":" and "     300.00".
                    if (string.IsNullOrEmpty(fy))fy = dr["REPAIR_TYPE_NAME"].ToString().PadLeft(4, '　') +":"+ string.Format("     {0:f2}", dr["TOTAL_RECEIVABLE"]);
                    else fy =fy+"\r\n" + dr["REPAIR_TYPE_NAME"].ToString().PadLeft(4, '　') + ":" + string.Format("   {0:f2}", dr["TOTAL_RECEIVABLE"]);
                }
            }
            // The text is written directly to the cell, so TOTAL_PREFERENCE has no data binding.
            TOTAL_PREFERENCE.Text = fy;
        }

        /// <summary>
        /// Runs before rendering. The title, address, fax and phone come first from the current
        /// user session's repair station. The head-office values can then replace them.
        /// </summary>
        private void rptWxjs_BeforePrint(object sender, System.Drawing.Printing.PrintEventArgs e)
        {
            this.lblTitle.Text = GLOBAL.s_CurrentUserSession.RepairStationName;
            this.lblRepairStationAddress.Text = GLOBAL.s_CurrentUserSession.RepairStationAddress;
            this.lblRepairStationFax.Text = GLOBAL.s_CurrentUserSession.RepairStationFax;
            this.lblRepairStationPhone.Text = GLOBAL.s_CurrentUserSession.RepairStationPhone;

            //检查是否允许在结算打印处选择结算单抬头
            
            if (m_ChooseCompany)
            {
                //是否以总公司名义结算打印
                if (m_dresult == DialogResult.None) m_dresult = MsgBox.Show("是否以总公司的名义开单？", "操作提示！", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                // After a Yes answer, all four texts are overwritten with the global configuration
                // values for the company. This only happens when m_ChooseCompany is true.
                if (m_dresult == DialogResult.Yes)
                {
                    this.lblTitle.Text = GMISConfig.GetGlobalConfigValue(GlobalConfigType.公司名称).ToString();
                    this.lblRepairStationAddress.Text = GMISConfig.GetGlobalConfigValue(GlobalConfigType.公司地址).ToString();
                    this.lblRepairStationPhone.Text = GMISConfig.GetGlobalConfigValue(GlobalConfigType.公司联系电话).ToString();
                    this.lblRepairStationFax.Text = GMISConfig.GetGlobalConfigValue(GlobalConfigType.公司传真).ToString();
                }
            }

            //重建边距对象(设置较小边距以适应单据打印或本地自定义纸张)
            base.Margins = new Margins(this.Margins.Left,this.Margins.Right,this.Margins.Top,this.Margins.Bottom);
	        //设置单据高宽
	        this.PaperKind = PaperKind.Custom;
	        this.PageHeight = this.PageHeight;
	        this.PageWidth = this.PageWidth;
	        //发送消息到打印机
	        this.PaperKind = PaperKind.Custom;
            // Clears the printing system's existing content before this run builds the document.
            base.PrintingSystem.ClearContent();


            // When the printing system holds exactly one page, the page header band is hidden.
            if (this.PrintingSystem.Pages.Count == 1)  //单据只有1页时不打印页眉
            {
                PageHeader.Visible = false;
            }
           
        }

       
        private void xrPageInfo1_PrintOnPage(object sender, DevExpress.XtraReports.UI.PrintOnPageEventArgs e)
        {

        }

        private void lblOperator_PrintOnPage(object sender, DevExpress.XtraReports.UI.PrintOnPageEventArgs e)
        {

        }

        /// <summary>
        /// On the first page of a one-page document this cancels the label's output and hides the
        /// page header. On every later page it makes the header visible again.
        /// </summary>
        private void xrLabel4_PrintOnPage(object sender, DevExpress.XtraReports.UI.PrintOnPageEventArgs e)
        {
            if (e.PageIndex == 0) //如果是第一页
            {
                if (e.PageCount > 1) //总共页数大于1页
                {
                }
                else
                {
                    e.Cancel = true;
                    this.PageHeader.Visible = false;
                }
            }
            else
            {
                this.PageHeader.Visible = true;
            }
        }

        //用于Excel导入打印,是专门为该类数据设计的模板
        public void SetCustomParameters(string repairNumber, string unitName, string linkmanName, string vehiclePlateNumber,
          string vehicleModel, string repairTime, string settlementTime)
        {
            // Writes fixed text into the header cells. No DataSource or binding is set, so it
            // fills in for SetParameter's header values when the data does not come from the
            // database.
            xrLabel_NO.Text = repairNumber;
            VEHICLE_MODEL.Text = vehicleModel;
            COMPANY_NAME.Text = unitName;
            LINKMAN.Text = linkmanName;
            VEHICLE_NO.Text = vehiclePlateNumber;
            REPAIR_DATE.Text = repairTime;
            SETTLEMENT_DATE.Text = settlementTime;
        }

        private void lb_PrintTime_PrintOnPage(object sender, DevExpress.XtraReports.UI.PrintOnPageEventArgs e)
        {

        }

        /// <summary>
        /// 释放使用的资源
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Disposes the designer container only when called from Dispose, then lets the base
            // report release its own resources.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.Detail = new DevExpress.XtraReports.UI.DetailBand();
            this.PageHeader = new DevExpress.XtraReports.UI.PageHeaderBand();
            this.xrLabel2 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel_NO = new DevExpress.XtraReports.UI.XRLabel();
            this.lblTitle = new DevExpress.XtraReports.UI.XRLabel();
            this.xrTable1 = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow1 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell4 = new DevExpress.XtraReports.UI.XRTableCell();
            this.COMPANY_NAME = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell5 = new DevExpress.XtraReports.UI.XRTableCell();
            this.VEHICLE_NO = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell49 = new DevExpress.XtraReports.UI.XRTableCell();
            this.LINKMAN = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell6 = new DevExpress.XtraReports.UI.XRTableCell();
            this.PHONE = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow2 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell7 = new DevExpress.XtraReports.UI.XRTableCell();
            this.VIN = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell9 = new DevExpress.XtraReports.UI.XRTableCell();
            this.RUN_MILEAGE = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell11 = new DevExpress.XtraReports.UI.XRTableCell();
            this.REPAIR_DATE = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow3 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell19 = new DevExpress.XtraReports.UI.XRTableCell();
            this.ENGINE_NO = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell20 = new DevExpress.XtraReports.UI.XRTableCell();
            this.VEHICLE_MODEL = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell15 = new DevExpress.XtraReports.UI.XRTableCell();
            this.DESK_CLERK = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell17 = new DevExpress.XtraReports.UI.XRTableCell();
            this.SETTLEMENT_DATE = new DevExpress.XtraReports.UI.XRTableCell();
            this.lblCaption = new DevExpress.XtraReports.UI.XRLabel();
            this.PageFooter = new DevExpress.XtraReports.UI.PageFooterBand();
            this.xrTable6 = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow8 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell43 = new DevExpress.XtraReports.UI.XRTableCell();
            this.MANHOUR_MONEY = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell45 = new DevExpress.XtraReports.UI.XRTableCell();
            this.ACCESSORY2_MONEY1 = new DevExpress.XtraReports.UI.XRTableCell();
            this.MANHOUR_PREFERENCE = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell47 = new DevExpress.XtraReports.UI.XRTableCell();
            this.TOTAL_MONEY = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell10 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell14 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow9 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell44 = new DevExpress.XtraReports.UI.XRTableCell();
            this.ACCESSORY_MONEY = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell46 = new DevExpress.XtraReports.UI.XRTableCell();
            this.ACCESSORY2_MONEY = new DevExpress.XtraReports.UI.XRTableCell();
            this.ACCESSORY_MAN_PREFERENCE = new DevExpress.XtraReports.UI.XRTableCell();
            this.TOTAL_PREFERENCE = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell13 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell16 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow10 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell18 = new DevExpress.XtraReports.UI.XRTableCell();
            this.ACCESSORY_MAN_MONEY = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell30 = new DevExpress.XtraReports.UI.XRTableCell();
            this.HELP_MONEY = new DevExpress.XtraReports.UI.XRTableCell();
            this.ACCESSORY_PREFERENCE = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell33 = new DevExpress.XtraReports.UI.XRTableCell();
            this.TOTAL_RECEIVABLE_MONEY = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell35 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell36 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow15 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell34 = new DevExpress.XtraReports.UI.XRTableCell();
            this.lblDXJE = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell42 = new DevExpress.XtraReports.UI.XRTableCell();
            this.lblPayStyleName = new DevExpress.XtraReports.UI.XRTableCell();
            this.lblPayStyleName1 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTable7 = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow13 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell32 = new DevExpress.XtraReports.UI.XRTableCell();
            this.lblRepairStationAddress = new DevExpress.XtraReports.UI.XRTableCell();
            this.联系电话 = new DevExpress.XtraReports.UI.XRTableCell();
            this.lblRepairStationPhone = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell61 = new DevExpress.XtraReports.UI.XRTableCell();
            this.lblRepairStationFax = new DevExpress.XtraReports.UI.XRTableCell();
            this.ReportHeader = new DevExpress.XtraReports.UI.ReportHeaderBand();
            this.DetailReport_RepairItems = new DevExpress.XtraReports.UI.DetailReportBand();
            this.Detail1 = new DevExpress.XtraReports.UI.DetailBand();
            this.xrTable3 = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow5 = new DevExpress.XtraReports.UI.XRTableRow();
            this.RI_INDEX = new DevExpress.XtraReports.UI.XRTableCell();
            this.REPAIR_ITEM_NAME = new DevExpress.XtraReports.UI.XRTableCell();
            this.WORK_CATEGORY_NAME = new DevExpress.XtraReports.UI.XRTableCell();
            this.MANHOUR_MONEY1 = new DevExpress.XtraReports.UI.XRTableCell();
            this.REPAIR_TYPE_NAME = new DevExpress.XtraReports.UI.XRTableCell();
            this.ReportHeader2 = new DevExpress.XtraReports.UI.ReportHeaderBand();
            this.xrTable2 = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow4 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell1 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell2 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell8 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell3 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell12 = new DevExpress.XtraReports.UI.XRTableCell();
            this.DetailReport_Used_Accessory = new DevExpress.XtraReports.UI.DetailReportBand();
            this.Detail2 = new DevExpress.XtraReports.UI.DetailBand();
            this.xrTable5 = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow7 = new DevExpress.XtraReports.UI.XRTableRow();
            this.RA_INDEX = new DevExpress.XtraReports.UI.XRTableCell();
            this.ACCESSORY_CODE = new DevExpress.XtraReports.UI.XRTableCell();
            this.ACCESSORY_NAME = new DevExpress.XtraReports.UI.XRTableCell();
            this.ACCESSORY_UNIT = new DevExpress.XtraReports.UI.XRTableCell();
            this.AMOUNT = new DevExpress.XtraReports.UI.XRTableCell();
            this.PRICE = new DevExpress.XtraReports.UI.XRTableCell();
            this.XJ_MONEY = new DevExpress.XtraReports.UI.XRTableCell();
            this.REPAIR_TYPE_NAME1 = new DevExpress.XtraReports.UI.XRTableCell();
            this.ReportHeader1 = new DevExpress.XtraReports.UI.ReportHeaderBand();
            this.xrTable4 = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow6 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell21 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell26 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell27 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell22 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell23 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell28 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell24 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell25 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrControlStyle1 = new DevExpress.XtraReports.UI.XRControlStyle();
            this.xrControlStyle2 = new DevExpress.XtraReports.UI.XRControlStyle();
            this.xrControlStyle3 = new DevExpress.XtraReports.UI.XRControlStyle();
            this.ReportFooter = new DevExpress.XtraReports.UI.ReportFooterBand();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // Detail
            // 
            this.Detail.Height = 0;
            this.Detail.Name = "Detail";
            // 
            // PageHeader
            // 
            this.PageHeader.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabel2,
            this.xrLabel_NO,
            this.lblTitle,
            this.xrTable1,
            this.lblCaption});
            this.PageHeader.Height = 102;
            this.PageHeader.Name = "PageHeader";
            // 
            // xrLabel2
            // 
            this.xrLabel2.Font = new System.Drawing.Font("Times New Roman", 10F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic | System.Drawing.FontStyle.Underline))));
            this.xrLabel2.ForeColor = System.Drawing.Color.Red;
            this.xrLabel2.Location = new System.Drawing.Point(542, 22);
            this.xrLabel2.Name = "xrLabel2";
            this.xrLabel2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel2.ParentStyleUsing.UseFont = false;
            this.xrLabel2.ParentStyleUsing.UseForeColor = false;
            this.xrLabel2.Size = new System.Drawing.Size(49, 20);
            this.xrLabel2.Text = "NO:";
            this.xrLabel2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomRight;
            // 
            // xrLabel_NO
            // 
            this.xrLabel_NO.Font = new System.Drawing.Font("Times New Roman", 10F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))));
            this.xrLabel_NO.Location = new System.Drawing.Point(592, 22);
            this.xrLabel_NO.Name = "xrLabel_NO";
            this.xrLabel_NO.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel_NO.ParentStyleUsing.UseFont = false;
            this.xrLabel_NO.Size = new System.Drawing.Size(142, 20);
            this.xrLabel_NO.Text = "xrLabel_NO";
            this.xrLabel_NO.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomLeft;
            // 
            // lblTitle
            // 
            this.lblTitle.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold);
            this.lblTitle.Location = new System.Drawing.Point(17, 0);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblTitle.ParentStyleUsing.UseFont = false;
            this.lblTitle.Size = new System.Drawing.Size(708, 20);
            this.lblTitle.Text = "单位名称";
            this.lblTitle.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrTable1
            // 
            this.xrTable1.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrTable1.Font = new System.Drawing.Font("Times New Roman", 11.25F);
            this.xrTable1.KeepTogether = true;
            this.xrTable1.Location = new System.Drawing.Point(0, 42);
            this.xrTable1.Name = "xrTable1";
            this.xrTable1.ParentStyleUsing.UseBorders = false;
            this.xrTable1.ParentStyleUsing.UseFont = false;
            this.xrTable1.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow1,
            this.xrTableRow2,
            this.xrTableRow3});
            this.xrTable1.Size = new System.Drawing.Size(733, 60);
            this.xrTable1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrTableRow1
            // 
            this.xrTableRow1.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell4,
            this.COMPANY_NAME,
            this.xrTableCell5,
            this.VEHICLE_NO,
            this.xrTableCell49,
            this.LINKMAN,
            this.xrTableCell6,
            this.PHONE});
            this.xrTableRow1.Font = new System.Drawing.Font("Times New Roman", 9F);
            this.xrTableRow1.Name = "xrTableRow1";
            this.xrTableRow1.ParentStyleUsing.UseFont = false;
            this.xrTableRow1.Size = new System.Drawing.Size(733, 20);
            // 
            // xrTableCell4
            // 
            this.xrTableCell4.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell4.Location = new System.Drawing.Point(0, 0);
            this.xrTableCell4.Name = "xrTableCell4";
            this.xrTableCell4.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTableCell4.ParentStyleUsing.UseBorders = false;
            this.xrTableCell4.Size = new System.Drawing.Size(50, 20);
            this.xrTableCell4.Text = "车主:";
            this.xrTableCell4.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // COMPANY_NAME
            // 
            this.COMPANY_NAME.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.COMPANY_NAME.Location = new System.Drawing.Point(50, 0);
            this.COMPANY_NAME.Name = "COMPANY_NAME";
            this.COMPANY_NAME.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.COMPANY_NAME.ParentStyleUsing.UseBorders = false;
            this.COMPANY_NAME.ParentStyleUsing.UseFont = false;
            this.COMPANY_NAME.Size = new System.Drawing.Size(150, 20);
            this.COMPANY_NAME.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrTableCell5
            // 
            this.xrTableCell5.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top)
                        | DevExpress.XtraPrinting.BorderSide.Bottom));
            this.xrTableCell5.Location = new System.Drawing.Point(200, 0);
            this.xrTableCell5.Name = "xrTableCell5";
            this.xrTableCell5.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTableCell5.ParentStyleUsing.UseBorders = false;
            this.xrTableCell5.Size = new System.Drawing.Size(67, 20);
            this.xrTableCell5.Text = "车牌号:";
            this.xrTableCell5.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // VEHICLE_NO
            // 
            this.VEHICLE_NO.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.VEHICLE_NO.Location = new System.Drawing.Point(267, 0);
            this.VEHICLE_NO.Name = "VEHICLE_NO";
            this.VEHICLE_NO.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.VEHICLE_NO.ParentStyleUsing.UseBorders = false;
            this.VEHICLE_NO.Size = new System.Drawing.Size(93, 20);
            this.VEHICLE_NO.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrTableCell49
            // 
            this.xrTableCell49.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top)
                        | DevExpress.XtraPrinting.BorderSide.Bottom));
            this.xrTableCell49.Location = new System.Drawing.Point(360, 0);
            this.xrTableCell49.Name = "xrTableCell49";
            this.xrTableCell49.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTableCell49.ParentStyleUsing.UseBorders = false;
            this.xrTableCell49.Size = new System.Drawing.Size(65, 20);
            this.xrTableCell49.Text = "联系人:";
            this.xrTableCell49.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // LINKMAN
            // 
            this.LINKMAN.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.LINKMAN.Location = new System.Drawing.Point(425, 0);
            this.LINKMAN.Name = "LINKMAN";
            this.LINKMAN.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.LINKMAN.ParentStyleUsing.UseBorders = false;
            this.LINKMAN.Size = new System.Drawing.Size(110, 20);
            this.LINKMAN.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrTableCell6
            // 
            this.xrTableCell6.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top)
                        | DevExpress.XtraPrinting.BorderSide.Bottom));
            this.xrTableCell6.Location = new System.Drawing.Point(535, 0);
            this.xrTableCell6.Name = "xrTableCell6";
            this.xrTableCell6.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTableCell6.ParentStyleUsing.UseBorders = false;
            this.xrTableCell6.Size = new System.Drawing.Size(81, 20);
            this.xrTableCell6.Text = "联系电话:";
            this.xrTableCell6.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // PHONE
            // 
            this.PHONE.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right)
                        | DevExpress.XtraPrinting.BorderSide.Bottom));
            this.PHONE.Location = new System.Drawing.Point(616, 0);
            this.PHONE.Name = "PHONE";
            this.PHONE.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.PHONE.ParentStyleUsing.UseBorders = false;
            this.PHONE.Size = new System.Drawing.Size(117, 20);
            this.PHONE.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrTableRow2
            // 
            this.xrTableRow2.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell7,
            this.VIN,
            this.xrTableCell9,
            this.RUN_MILEAGE,
            this.xrTableCell11,
            this.REPAIR_DATE});
            this.xrTableRow2.Font = new System.Drawing.Font("Times New Roman", 9F);
            this.xrTableRow2.Name = "xrTableRow2";
            this.xrTableRow2.ParentStyleUsing.UseFont = false;
            this.xrTableRow2.Size = new System.Drawing.Size(733, 20);
            // 
            // xrTableCell7
            // 
            this.xrTableCell7.Borders = DevExpress.XtraPrinting.BorderSide.Left;
            this.xrTableCell7.Location = new System.Drawing.Point(0, 0);
            this.xrTableCell7.Name = "xrTableCell7";
            this.xrTableCell7.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTableCell7.ParentStyleUsing.UseBorders = false;
            this.xrTableCell7.Size = new System.Drawing.Size(100, 20);
            this.xrTableCell7.Text = "车架号(VIN):";
            this.xrTableCell7.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // VIN
            // 
            this.VIN.BorderColor = System.Drawing.Color.Coral;
            this.VIN.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right)));
            this.VIN.BorderWidth = 0;
            this.VIN.Location = new System.Drawing.Point(100, 0);
            this.VIN.Name = "VIN";
            this.VIN.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.VIN.ParentStyleUsing.UseBorderColor = false;
            this.VIN.ParentStyleUsing.UseBorders = false;
            this.VIN.ParentStyleUsing.UseBorderWidth = false;
            this.VIN.Size = new System.Drawing.Size(260, 20);
            this.VIN.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrTableCell9
            // 
            this.xrTableCell9.Borders = DevExpress.XtraPrinting.BorderSide.Left;
            this.xrTableCell9.Location = new System.Drawing.Point(360, 0);
            this.xrTableCell9.Name = "xrTableCell9";
            this.xrTableCell9.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTableCell9.ParentStyleUsing.UseBorders = false;
            this.xrTableCell9.Size = new System.Drawing.Size(81, 20);
            this.xrTableCell9.Text = "维修里程:";
            this.xrTableCell9.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // RUN_MILEAGE
            // 
            this.RUN_MILEAGE.Borders = DevExpress.XtraPrinting.BorderSide.Right;
            this.RUN_MILEAGE.BorderWidth = 0;
            this.RUN_MILEAGE.Location = new System.Drawing.Point(441, 0);
            this.RUN_MILEAGE.Name = "RUN_MILEAGE";
            this.RUN_MILEAGE.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.RUN_MILEAGE.ParentStyleUsing.UseBorders = false;
            this.RUN_MILEAGE.ParentStyleUsing.UseBorderWidth = false;
            this.RUN_MILEAGE.Size = new System.Drawing.Size(94, 20);
            this.RUN_MILEAGE.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrTableCell11
            // 
            this.xrTableCell11.Borders = DevExpress.XtraPrinting.BorderSide.Left;
            this.xrTableCell11.Location = new System.Drawing.Point(535, 0);
            this.xrTableCell11.Name = "xrTableCell11";
            this.xrTableCell11.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTableCell11.ParentStyleUsing.UseBorders = false;
            this.xrTableCell11.Size = new System.Drawing.Size(81, 20);
            this.xrTableCell11.Text = "报修日期:";
            this.xrTableCell11.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // REPAIR_DATE
            // 
            this.REPAIR_DATE.Borders = DevExpress.XtraPrinting.BorderSide.Right;
            this.REPAIR_DATE.Location = new System.Drawing.Point(616, 0);
            this.REPAIR_DATE.Name = "REPAIR_DATE";
            this.REPAIR_DATE.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.REPAIR_DATE.ParentStyleUsing.UseBorders = false;
            this.REPAIR_DATE.Size = new System.Drawing.Size(117, 20);
            this.REPAIR_DATE.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrTableRow3
            // 
            this.xrTableRow3.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell19,
            this.ENGINE_NO,
            this.xrTableCell20,
            this.VEHICLE_MODEL,
            this.xrTableCell15,
            this.DESK_CLERK,
            this.xrTableCell17,
            this.SETTLEMENT_DATE});
            this.xrTableRow3.Font = new System.Drawing.Font("Times New Roman", 9F);
            this.xrTableRow3.Name = "xrTableRow3";
            this.xrTableRow3.ParentStyleUsing.UseFont = false;
            this.xrTableRow3.Size = new System.Drawing.Size(733, 20);
            // 
            // xrTableCell19
            // 
            this.xrTableCell19.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top)
                        | DevExpress.XtraPrinting.BorderSide.Bottom));
            this.xrTableCell19.Location = new System.Drawing.Point(0, 0);
            this.xrTableCell19.Name = "xrTableCell19";
            this.xrTableCell19.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTableCell19.ParentStyleUsing.UseBorders = false;
            this.xrTableCell19.Size = new System.Drawing.Size(83, 20);
            this.xrTableCell19.Text = "发动机号:";
            this.xrTableCell19.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // ENGINE_NO
            // 
            this.ENGINE_NO.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.ENGINE_NO.Location = new System.Drawing.Point(83, 0);
            this.ENGINE_NO.Name = "ENGINE_NO";
            this.ENGINE_NO.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.ENGINE_NO.ParentStyleUsing.UseBorders = false;
            this.ENGINE_NO.Size = new System.Drawing.Size(117, 20);
            this.ENGINE_NO.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrTableCell20
            // 
            this.xrTableCell20.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top)
                        | DevExpress.XtraPrinting.BorderSide.Bottom));
            this.xrTableCell20.Location = new System.Drawing.Point(200, 0);
            this.xrTableCell20.Name = "xrTableCell20";
            this.xrTableCell20.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTableCell20.ParentStyleUsing.UseBorders = false;
            this.xrTableCell20.Size = new System.Drawing.Size(50, 20);
            this.xrTableCell20.Text = "车型:";
            this.xrTableCell20.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // VEHICLE_MODEL
            // 
            this.VEHICLE_MODEL.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.VEHICLE_MODEL.Location = new System.Drawing.Point(250, 0);
            this.VEHICLE_MODEL.Name = "VEHICLE_MODEL";
            this.VEHICLE_MODEL.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.VEHICLE_MODEL.ParentStyleUsing.UseBorders = false;
            this.VEHICLE_MODEL.Size = new System.Drawing.Size(110, 20);
            this.VEHICLE_MODEL.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrTableCell15
            // 
            this.xrTableCell15.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top)
                        | DevExpress.XtraPrinting.BorderSide.Bottom));
            this.xrTableCell15.Location = new System.Drawing.Point(360, 0);
            this.xrTableCell15.Name = "xrTableCell15";
            this.xrTableCell15.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTableCell15.ParentStyleUsing.UseBorders = false;
            this.xrTableCell15.Size = new System.Drawing.Size(81, 20);
            this.xrTableCell15.Text = "服务顾问:";
            this.xrTableCell15.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // DESK_CLERK
            // 
            this.DESK_CLERK.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.DESK_CLERK.Location = new System.Drawing.Point(441, 0);
            this.DESK_CLERK.Name = "DESK_CLERK";
            this.DESK_CLERK.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.DESK_CLERK.ParentStyleUsing.UseBorders = false;
            this.DESK_CLERK.Size = new System.Drawing.Size(94, 20);
            this.DESK_CLERK.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrTableCell17
            // 
            this.xrTableCell17.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top)
                        | DevExpress.XtraPrinting.BorderSide.Bottom));
            this.xrTableCell17.Location = new System.Drawing.Point(535, 0);
            this.xrTableCell17.Name = "xrTableCell17";
            this.xrTableCell17.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTableCell17.ParentStyleUsing.UseBorders = false;
            this.xrTableCell17.Size = new System.Drawing.Size(81, 20);
            this.xrTableCell17.Text = "结算日期:";
            this.xrTableCell17.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // SETTLEMENT_DATE
            // 
            this.SETTLEMENT_DATE.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right)
                        | DevExpress.XtraPrinting.BorderSide.Bottom));
            this.SETTLEMENT_DATE.Location = new System.Drawing.Point(616, 0);
            this.SETTLEMENT_DATE.Name = "SETTLEMENT_DATE";
            this.SETTLEMENT_DATE.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.SETTLEMENT_DATE.ParentStyleUsing.UseBorders = false;
            this.SETTLEMENT_DATE.Size = new System.Drawing.Size(117, 20);
            this.SETTLEMENT_DATE.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // lblCaption
            // 
            this.lblCaption.Font = new System.Drawing.Font("Times New Roman", 10F, System.Drawing.FontStyle.Bold);
            this.lblCaption.Location = new System.Drawing.Point(192, 22);
            this.lblCaption.Name = "lblCaption";
            this.lblCaption.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblCaption.ParentStyleUsing.UseFont = false;
            this.lblCaption.Size = new System.Drawing.Size(342, 20);
            this.lblCaption.Text = "车辆维修结算单";
            this.lblCaption.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomCenter;
            // 
            // PageFooter
            // 
            this.PageFooter.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable6,
            this.xrTable7});
            this.PageFooter.Height = 103;
            this.PageFooter.Name = "PageFooter";
            this.PageFooter.Scripts.OnBeforePrint = "using System.Windows.Forms;\r\nprivate void OnBeforePrint(object sender, System.Drawi" +
                "ng.Printing.PrintEventArgs e) {\r\n}";
            // 
            // xrTable6
            // 
            this.xrTable6.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrTable6.Font = new System.Drawing.Font("Times New Roman", 11.25F);
            this.xrTable6.Location = new System.Drawing.Point(0, 0);
            this.xrTable6.Name = "xrTable6";
            this.xrTable6.ParentStyleUsing.UseBorders = false;
            this.xrTable6.ParentStyleUsing.UseFont = false;
            this.xrTable6.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow8,
            this.xrTableRow9,
            this.xrTableRow10,
            this.xrTableRow15});
            this.xrTable6.Size = new System.Drawing.Size(733, 80);
            // 
            // xrTableRow8
            // 
            this.xrTableRow8.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell43,
            this.MANHOUR_MONEY,
            this.xrTableCell45,
            this.ACCESSORY2_MONEY1,
            this.MANHOUR_PREFERENCE,
            this.xrTableCell47,
            this.TOTAL_MONEY,
            this.xrTableCell10,
            this.xrTableCell14});
            this.xrTableRow8.Font = new System.Drawing.Font("Times New Roman", 9F);
            this.xrTableRow8.Name = "xrTableRow8";
            this.xrTableRow8.ParentStyleUsing.UseFont = false;
            this.xrTableRow8.Size = new System.Drawing.Size(733, 20);
            // 
            // xrTableCell43
            // 
            this.xrTableCell43.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top)));
            this.xrTableCell43.Location = new System.Drawing.Point(0, 0);
            this.xrTableCell43.Name = "xrTableCell43";
            this.xrTableCell43.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTableCell43.ParentStyleUsing.UseBorders = false;
            this.xrTableCell43.Size = new System.Drawing.Size(67, 20);
            this.xrTableCell43.Text = "工时费:";
            this.xrTableCell43.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // MANHOUR_MONEY
            // 
            this.MANHOUR_MONEY.Borders = DevExpress.XtraPrinting.BorderSide.Top;
            this.MANHOUR_MONEY.Location = new System.Drawing.Point(67, 0);
            this.MANHOUR_MONEY.Name = "MANHOUR_MONEY";
            this.MANHOUR_MONEY.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.MANHOUR_MONEY.ParentStyleUsing.UseBorders = false;
            this.MANHOUR_MONEY.Size = new System.Drawing.Size(92, 20);
            this.MANHOUR_MONEY.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrTableCell45
            // 
            this.xrTableCell45.Borders = DevExpress.XtraPrinting.BorderSide.Top;
            this.xrTableCell45.Location = new System.Drawing.Point(159, 0);
            this.xrTableCell45.Name = "xrTableCell45";
            this.xrTableCell45.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTableCell45.ParentStyleUsing.UseBorders = false;
            this.xrTableCell45.Size = new System.Drawing.Size(66, 20);
            this.xrTableCell45.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // ACCESSORY2_MONEY1
            // 
            this.ACCESSORY2_MONEY1.Borders = DevExpress.XtraPrinting.BorderSide.Top;
            this.ACCESSORY2_MONEY1.Location = new System.Drawing.Point(225, 0);
            this.ACCESSORY2_MONEY1.Name = "ACCESSORY2_MONEY1";
            this.ACCESSORY2_MONEY1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.ACCESSORY2_MONEY1.ParentStyleUsing.UseBorders = false;
            this.ACCESSORY2_MONEY1.Size = new System.Drawing.Size(67, 20);
            this.ACCESSORY2_MONEY1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // MANHOUR_PREFERENCE
            // 
            this.MANHOUR_PREFERENCE.Borders = DevExpress.XtraPrinting.BorderSide.Top;
            this.MANHOUR_PREFERENCE.Location = new System.Drawing.Point(292, 0);
            this.MANHOUR_PREFERENCE.Name = "MANHOUR_PREFERENCE";
            this.MANHOUR_PREFERENCE.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.MANHOUR_PREFERENCE.ParentStyleUsing.UseBorders = false;
            this.MANHOUR_PREFERENCE.Size = new System.Drawing.Size(116, 20);
            this.MANHOUR_PREFERENCE.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrTableCell47
            // 
            this.xrTableCell47.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top)));
            this.xrTableCell47.Location = new System.Drawing.Point(408, 0);
            this.xrTableCell47.Name = "xrTableCell47";
            this.xrTableCell47.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTableCell47.ParentStyleUsing.UseBorders = false;
            this.xrTableCell47.Size = new System.Drawing.Size(83, 20);
            this.xrTableCell47.Text = "总修车费:";
            this.xrTableCell47.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // TOTAL_MONEY
            // 
            this.TOTAL_MONEY.Borders = DevExpress.XtraPrinting.BorderSide.Top;
            this.TOTAL_MONEY.Location = new System.Drawing.Point(491, 0);
            this.TOTAL_MONEY.Name = "TOTAL_MONEY";
            this.TOTAL_MONEY.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.TOTAL_MONEY.ParentStyleUsing.UseBorders = false;
            this.TOTAL_MONEY.Size = new System.Drawing.Size(92, 20);
            this.TOTAL_MONEY.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrTableCell10
            // 
            this.xrTableCell10.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top)));
            this.xrTableCell10.Location = new System.Drawing.Point(583, 0);
            this.xrTableCell10.Name = "xrTableCell10";
            this.xrTableCell10.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTableCell10.ParentStyleUsing.UseBorders = false;
            this.xrTableCell10.Size = new System.Drawing.Size(83, 20);
            this.xrTableCell10.Text = "客户签字:";
            this.xrTableCell10.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrTableCell14
            // 
            this.xrTableCell14.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right)));
            this.xrTableCell14.Location = new System.Drawing.Point(666, 0);
            this.xrTableCell14.Name = "xrTableCell14";
            this.xrTableCell14.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTableCell14.ParentStyleUsing.UseBorders = false;
            this.xrTableCell14.Size = new System.Drawing.Size(67, 20);
            // 
            // xrTableRow9
            // 
            this.xrTableRow9.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell44,
            this.ACCESSORY_MONEY,
            this.xrTableCell46,
            this.ACCESSORY2_MONEY,
            this.ACCESSORY_MAN_PREFERENCE,
            this.TOTAL_PREFERENCE,
            this.xrTableCell13,
            this.xrTableCell16});
            this.xrTableRow9.Font = new System.Drawing.Font("Times New Roman", 9F);
            this.xrTableRow9.Name = "xrTableRow9";
            this.xrTableRow9.ParentStyleUsing.UseFont = false;
            this.xrTableRow9.Size = new System.Drawing.Size(733, 20);
            // 
            // xrTableCell44
            // 
            this.xrTableCell44.Borders = DevExpress.XtraPrinting.BorderSide.Left;
            this.xrTableCell44.Location = new System.Drawing.Point(0, 0);
            this.xrTableCell44.Name = "xrTableCell44";
            this.xrTableCell44.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTableCell44.ParentStyleUsing.UseBorders = false;
            this.xrTableCell44.Size = new System.Drawing.Size(67, 20);
            this.xrTableCell44.Text = "材料费:";
            this.xrTableCell44.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // ACCESSORY_MONEY
            // 
            this.ACCESSORY_MONEY.Borders = DevExpress.XtraPrinting.BorderSide.Right;
            this.ACCESSORY_MONEY.BorderWidth = 0;
            this.ACCESSORY_MONEY.Location = new System.Drawing.Point(67, 0);
            this.ACCESSORY_MONEY.Name = "ACCESSORY_MONEY";
            this.ACCESSORY_MONEY.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.ACCESSORY_MONEY.ParentStyleUsing.UseBorders = false;
            this.ACCESSORY_MONEY.ParentStyleUsing.UseBorderWidth = false;
            this.ACCESSORY_MONEY.Size = new System.Drawing.Size(92, 20);
            this.ACCESSORY_MONEY.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrTableCell46
            // 
            this.xrTableCell46.Borders = DevExpress.XtraPrinting.BorderSide.Left;
            this.xrTableCell46.BorderWidth = 0;
            this.xrTableCell46.Location = new System.Drawing.Point(159, 0);
            this.xrTableCell46.Name = "xrTableCell46";
            this.xrTableCell46.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTableCell46.ParentStyleUsing.UseBorders = false;
            this.xrTableCell46.ParentStyleUsing.UseBorderWidth = false;
            this.xrTableCell46.Size = new System.Drawing.Size(66, 20);
            this.xrTableCell46.Text = "辅料费:";
            this.xrTableCell46.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // ACCESSORY2_MONEY
            // 
            this.ACCESSORY2_MONEY.BorderWidth = 0;
            this.ACCESSORY2_MONEY.Location = new System.Drawing.Point(225, 0);
            this.ACCESSORY2_MONEY.Name = "ACCESSORY2_MONEY";
            this.ACCESSORY2_MONEY.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.ACCESSORY2_MONEY.ParentStyleUsing.UseBorders = false;
            this.ACCESSORY2_MONEY.ParentStyleUsing.UseBorderWidth = false;
            this.ACCESSORY2_MONEY.Size = new System.Drawing.Size(67, 20);
            this.ACCESSORY2_MONEY.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // ACCESSORY_MAN_PREFERENCE
            // 
            this.ACCESSORY_MAN_PREFERENCE.Borders = DevExpress.XtraPrinting.BorderSide.Right;
            this.ACCESSORY_MAN_PREFERENCE.BorderWidth = 0;
            this.ACCESSORY_MAN_PREFERENCE.Location = new System.Drawing.Point(292, 0);
            this.ACCESSORY_MAN_PREFERENCE.Name = "ACCESSORY_MAN_PREFERENCE";
            this.ACCESSORY_MAN_PREFERENCE.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.ACCESSORY_MAN_PREFERENCE.ParentStyleUsing.UseBorders = false;
            this.ACCESSORY_MAN_PREFERENCE.ParentStyleUsing.UseBorderWidth = false;
            this.ACCESSORY_MAN_PREFERENCE.Size = new System.Drawing.Size(116, 20);
            this.ACCESSORY_MAN_PREFERENCE.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // TOTAL_PREFERENCE
            // 
            this.TOTAL_PREFERENCE.Borders = DevExpress.XtraPrinting.BorderSide.Left;
            this.TOTAL_PREFERENCE.Location = new System.Drawing.Point(408, 0);
            this.TOTAL_PREFERENCE.Multiline = true;
            this.TOTAL_PREFERENCE.Name = "TOTAL_PREFERENCE";
            this.TOTAL_PREFERENCE.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 1, 0, 100F);
            this.TOTAL_PREFERENCE.ParentStyleUsing.UseBorders = false;
            this.TOTAL_PREFERENCE.Size = new System.Drawing.Size(175, 20);
            this.TOTAL_PREFERENCE.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.TOTAL_PREFERENCE.WordWrap = false;
            // 
            // xrTableCell13
            // 
            this.xrTableCell13.Borders = DevExpress.XtraPrinting.BorderSide.Left;
            this.xrTableCell13.Location = new System.Drawing.Point(583, 0);
            this.xrTableCell13.Name = "xrTableCell13";
            this.xrTableCell13.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTableCell13.ParentStyleUsing.UseBorders = false;
            this.xrTableCell13.Size = new System.Drawing.Size(42, 20);
            // 
            // xrTableCell16
            // 
            this.xrTableCell16.Borders = DevExpress.XtraPrinting.BorderSide.Right;
            this.xrTableCell16.Location = new System.Drawing.Point(625, 0);
            this.xrTableCell16.Name = "xrTableCell16";
            this.xrTableCell16.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTableCell16.ParentStyleUsing.UseBorders = false;
            this.xrTableCell16.Size = new System.Drawing.Size(108, 20);
            // 
            // xrTableRow10
            // 
            this.xrTableRow10.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell18,
            this.ACCESSORY_MAN_MONEY,
            this.xrTableCell30,
            this.HELP_MONEY,
            this.ACCESSORY_PREFERENCE,
            this.xrTableCell33,
            this.TOTAL_RECEIVABLE_MONEY,
            this.xrTableCell35,
            this.xrTableCell36});
            this.xrTableRow10.Font = new System.Drawing.Font("Times New Roman", 9F);
            this.xrTableRow10.Name = "xrTableRow10";
            this.xrTableRow10.ParentStyleUsing.UseFont = false;
            this.xrTableRow10.Size = new System.Drawing.Size(733, 20);
            // 
            // xrTableCell18
            // 
            this.xrTableCell18.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell18.Location = new System.Drawing.Point(0, 0);
            this.xrTableCell18.Name = "xrTableCell18";
            this.xrTableCell18.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTableCell18.ParentStyleUsing.UseBorders = false;
            this.xrTableCell18.Size = new System.Drawing.Size(67, 20);
            this.xrTableCell18.Text = "管理费:";
            this.xrTableCell18.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // ACCESSORY_MAN_MONEY
            // 
            this.ACCESSORY_MAN_MONEY.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.ACCESSORY_MAN_MONEY.Location = new System.Drawing.Point(67, 0);
            this.ACCESSORY_MAN_MONEY.Name = "ACCESSORY_MAN_MONEY";
            this.ACCESSORY_MAN_MONEY.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.ACCESSORY_MAN_MONEY.ParentStyleUsing.UseBorders = false;
            this.ACCESSORY_MAN_MONEY.Size = new System.Drawing.Size(92, 20);
            this.ACCESSORY_MAN_MONEY.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrTableCell30
            // 
            this.xrTableCell30.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrTableCell30.Location = new System.Drawing.Point(159, 0);
            this.xrTableCell30.Name = "xrTableCell30";
            this.xrTableCell30.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTableCell30.ParentStyleUsing.UseBorders = false;
            this.xrTableCell30.Size = new System.Drawing.Size(66, 20);
            this.xrTableCell30.Text = "施救费:";
            this.xrTableCell30.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // HELP_MONEY
            // 
            this.HELP_MONEY.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.HELP_MONEY.Location = new System.Drawing.Point(225, 0);
            this.HELP_MONEY.Name = "HELP_MONEY";
            this.HELP_MONEY.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.HELP_MONEY.ParentStyleUsing.UseBorders = false;
            this.HELP_MONEY.Size = new System.Drawing.Size(67, 20);
            this.HELP_MONEY.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // ACCESSORY_PREFERENCE
            // 
            this.ACCESSORY_PREFERENCE.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.ACCESSORY_PREFERENCE.Location = new System.Drawing.Point(292, 0);
            this.ACCESSORY_PREFERENCE.Name = "ACCESSORY_PREFERENCE";
            this.ACCESSORY_PREFERENCE.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.ACCESSORY_PREFERENCE.ParentStyleUsing.UseBorders = false;
            this.ACCESSORY_PREFERENCE.Size = new System.Drawing.Size(116, 20);
            this.ACCESSORY_PREFERENCE.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrTableCell33
            // 
            this.xrTableCell33.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell33.Location = new System.Drawing.Point(408, 0);
            this.xrTableCell33.Name = "xrTableCell33";
            this.xrTableCell33.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTableCell33.ParentStyleUsing.UseBorders = false;
            this.xrTableCell33.Size = new System.Drawing.Size(83, 20);
            this.xrTableCell33.Text = "应收金额:";
            this.xrTableCell33.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // TOTAL_RECEIVABLE_MONEY
            // 
            this.TOTAL_RECEIVABLE_MONEY.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.TOTAL_RECEIVABLE_MONEY.Location = new System.Drawing.Point(491, 0);
            this.TOTAL_RECEIVABLE_MONEY.Name = "TOTAL_RECEIVABLE_MONEY";
            this.TOTAL_RECEIVABLE_MONEY.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.TOTAL_RECEIVABLE_MONEY.ParentStyleUsing.UseBorders = false;
            this.TOTAL_RECEIVABLE_MONEY.Size = new System.Drawing.Size(92, 20);
            this.TOTAL_RECEIVABLE_MONEY.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrTableCell35
            // 
            this.xrTableCell35.Borders = DevExpress.XtraPrinting.BorderSide.Left;
            this.xrTableCell35.Location = new System.Drawing.Point(583, 0);
            this.xrTableCell35.Name = "xrTableCell35";
            this.xrTableCell35.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTableCell35.ParentStyleUsing.UseBorders = false;
            this.xrTableCell35.Size = new System.Drawing.Size(42, 20);
            // 
            // xrTableCell36
            // 
            this.xrTableCell36.Borders = DevExpress.XtraPrinting.BorderSide.Right;
            this.xrTableCell36.Location = new System.Drawing.Point(625, 0);
            this.xrTableCell36.Name = "xrTableCell36";
            this.xrTableCell36.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTableCell36.ParentStyleUsing.UseBorders = false;
            this.xrTableCell36.Size = new System.Drawing.Size(108, 20);
            this.xrTableCell36.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrTableRow15
            // 
            this.xrTableRow15.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell34,
            this.lblDXJE,
            this.xrTableCell42,
            this.lblPayStyleName,
            this.lblPayStyleName1});
            this.xrTableRow15.Font = new System.Drawing.Font("Times New Roman", 9F);
            this.xrTableRow15.Name = "xrTableRow15";
            this.xrTableRow15.ParentStyleUsing.UseFont = false;
            this.xrTableRow15.Size = new System.Drawing.Size(733, 20);
            // 
            // xrTableCell34
            // 
            this.xrTableCell34.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell34.Location = new System.Drawing.Point(0, 0);
            this.xrTableCell34.Name = "xrTableCell34";
            this.xrTableCell34.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTableCell34.ParentStyleUsing.UseBorders = false;
            this.xrTableCell34.Size = new System.Drawing.Size(108, 20);
            this.xrTableCell34.Text = "人民币(大写):";
            this.xrTableCell34.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // lblDXJE
            // 
            this.lblDXJE.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.lblDXJE.Location = new System.Drawing.Point(108, 0);
            this.lblDXJE.Name = "lblDXJE";
            this.lblDXJE.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblDXJE.ParentStyleUsing.UseBorders = false;
            this.lblDXJE.Size = new System.Drawing.Size(300, 20);
            this.lblDXJE.Text = "lblDXJE";
            this.lblDXJE.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrTableCell42
            // 
            this.xrTableCell42.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell42.Location = new System.Drawing.Point(408, 0);
            this.xrTableCell42.Name = "xrTableCell42";
            this.xrTableCell42.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTableCell42.ParentStyleUsing.UseBorders = false;
            this.xrTableCell42.Size = new System.Drawing.Size(83, 20);
            this.xrTableCell42.Text = "支付方式:";
            this.xrTableCell42.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // lblPayStyleName
            // 
            this.lblPayStyleName.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.lblPayStyleName.Location = new System.Drawing.Point(491, 0);
            this.lblPayStyleName.Name = "lblPayStyleName";
            this.lblPayStyleName.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblPayStyleName.ParentStyleUsing.UseBorders = false;
            this.lblPayStyleName.Size = new System.Drawing.Size(92, 20);
            this.lblPayStyleName.Text = "lblPayStyleName";
            this.lblPayStyleName.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // lblPayStyleName1
            // 
            this.lblPayStyleName1.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right)
                        | DevExpress.XtraPrinting.BorderSide.Bottom));
            this.lblPayStyleName1.Location = new System.Drawing.Point(583, 0);
            this.lblPayStyleName1.Name = "lblPayStyleName1";
            this.lblPayStyleName1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblPayStyleName1.ParentStyleUsing.UseBorders = false;
            this.lblPayStyleName1.Size = new System.Drawing.Size(150, 20);
            this.lblPayStyleName1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrTable7
            // 
            this.xrTable7.Borders = DevExpress.XtraPrinting.BorderSide.Left;
            this.xrTable7.BorderWidth = 0;
            this.xrTable7.Font = new System.Drawing.Font("Times New Roman", 9F);
            this.xrTable7.Location = new System.Drawing.Point(0, 83);
            this.xrTable7.Name = "xrTable7";
            this.xrTable7.ParentStyleUsing.UseBorders = false;
            this.xrTable7.ParentStyleUsing.UseBorderWidth = false;
            this.xrTable7.ParentStyleUsing.UseFont = false;
            this.xrTable7.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow13});
            this.xrTable7.Size = new System.Drawing.Size(733, 20);
            // 
            // xrTableRow13
            // 
            this.xrTableRow13.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell32,
            this.lblRepairStationAddress,
            this.联系电话,
            this.lblRepairStationPhone,
            this.xrTableCell61,
            this.lblRepairStationFax});
            this.xrTableRow13.Font = new System.Drawing.Font("Times New Roman", 9F);
            this.xrTableRow13.Name = "xrTableRow13";
            this.xrTableRow13.ParentStyleUsing.UseFont = false;
            this.xrTableRow13.Size = new System.Drawing.Size(733, 20);
            // 
            // xrTableCell32
            // 
            this.xrTableCell32.Location = new System.Drawing.Point(0, 0);
            this.xrTableCell32.Name = "xrTableCell32";
            this.xrTableCell32.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTableCell32.Size = new System.Drawing.Size(67, 20);
            this.xrTableCell32.Text = "地址:";
            this.xrTableCell32.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // lblRepairStationAddress
            // 
            this.lblRepairStationAddress.Location = new System.Drawing.Point(67, 0);
            this.lblRepairStationAddress.Name = "lblRepairStationAddress";
            this.lblRepairStationAddress.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblRepairStationAddress.Size = new System.Drawing.Size(258, 20);
            this.lblRepairStationAddress.Text = "lblRepairStationAddress";
            this.lblRepairStationAddress.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // 联系电话
            // 
            this.联系电话.Location = new System.Drawing.Point(325, 0);
            this.联系电话.Name = "联系电话";
            this.联系电话.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.联系电话.ParentStyleUsing.UseFont = false;
            this.联系电话.Size = new System.Drawing.Size(83, 20);
            this.联系电话.Text = "联系电话:";
            this.联系电话.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // lblRepairStationPhone
            // 
            this.lblRepairStationPhone.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.lblRepairStationPhone.Location = new System.Drawing.Point(408, 0);
            this.lblRepairStationPhone.Name = "lblRepairStationPhone";
            this.lblRepairStationPhone.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblRepairStationPhone.ParentStyleUsing.UseBorders = false;
            this.lblRepairStationPhone.ParentStyleUsing.UseFont = false;
            this.lblRepairStationPhone.Size = new System.Drawing.Size(125, 20);
            this.lblRepairStationPhone.Text = "lblRepairStationPhone";
            this.lblRepairStationPhone.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrTableCell61
            // 
            this.xrTableCell61.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrTableCell61.Location = new System.Drawing.Point(533, 0);
            this.xrTableCell61.Name = "xrTableCell61";
            this.xrTableCell61.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTableCell61.ParentStyleUsing.UseBorders = false;
            this.xrTableCell61.ParentStyleUsing.UseFont = false;
            this.xrTableCell61.Size = new System.Drawing.Size(50, 20);
            this.xrTableCell61.Text = "传真:";
            this.xrTableCell61.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // lblRepairStationFax
            // 
            this.lblRepairStationFax.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.lblRepairStationFax.Location = new System.Drawing.Point(583, 0);
            this.lblRepairStationFax.Name = "lblRepairStationFax";
            this.lblRepairStationFax.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblRepairStationFax.ParentStyleUsing.UseBorders = false;
            this.lblRepairStationFax.ParentStyleUsing.UseFont = false;
            this.lblRepairStationFax.Size = new System.Drawing.Size(150, 20);
            this.lblRepairStationFax.Text = "lblRepairStationFax";
            this.lblRepairStationFax.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // ReportHeader
            // 
            this.ReportHeader.Height = 0;
            this.ReportHeader.Name = "ReportHeader";
            // 
            // DetailReport_RepairItems
            // 
            this.DetailReport_RepairItems.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail1,
            this.ReportHeader2});
            this.DetailReport_RepairItems.Font = new System.Drawing.Font("Times New Roman", 9F);
            this.DetailReport_RepairItems.Name = "DetailReport_RepairItems";
            this.DetailReport_RepairItems.ParentStyleUsing.UseFont = false;
            // 
            // Detail1
            // 
            this.Detail1.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable3});
            this.Detail1.Height = 20;
            this.Detail1.Name = "Detail1";
            // 
            // xrTable3
            // 
            this.xrTable3.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrTable3.Location = new System.Drawing.Point(0, 0);
            this.xrTable3.Name = "xrTable3";
            this.xrTable3.ParentStyleUsing.UseBorders = false;
            this.xrTable3.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow5});
            this.xrTable3.Size = new System.Drawing.Size(733, 20);
            this.xrTable3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrTableRow5
            // 
            this.xrTableRow5.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.RI_INDEX,
            this.REPAIR_ITEM_NAME,
            this.WORK_CATEGORY_NAME,
            this.MANHOUR_MONEY1,
            this.REPAIR_TYPE_NAME});
            this.xrTableRow5.Font = new System.Drawing.Font("Times New Roman", 9F);
            this.xrTableRow5.Name = "xrTableRow5";
            this.xrTableRow5.ParentStyleUsing.UseFont = false;
            this.xrTableRow5.Size = new System.Drawing.Size(733, 20);
            // 
            // RI_INDEX
            // 
            this.RI_INDEX.Borders = DevExpress.XtraPrinting.BorderSide.Left;
            this.RI_INDEX.Location = new System.Drawing.Point(0, 0);
            this.RI_INDEX.Name = "RI_INDEX";
            this.RI_INDEX.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.RI_INDEX.ParentStyleUsing.UseBorders = false;
            this.RI_INDEX.Size = new System.Drawing.Size(50, 20);
            this.RI_INDEX.Text = "Index";
            this.RI_INDEX.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // REPAIR_ITEM_NAME
            // 
            this.REPAIR_ITEM_NAME.BorderWidth = 0;
            this.REPAIR_ITEM_NAME.Location = new System.Drawing.Point(50, 0);
            this.REPAIR_ITEM_NAME.Name = "REPAIR_ITEM_NAME";
            this.REPAIR_ITEM_NAME.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.REPAIR_ITEM_NAME.ParentStyleUsing.UseBorderWidth = false;
            this.REPAIR_ITEM_NAME.Size = new System.Drawing.Size(400, 20);
            this.REPAIR_ITEM_NAME.Text = "Content";
            this.REPAIR_ITEM_NAME.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // WORK_CATEGORY_NAME
            // 
            this.WORK_CATEGORY_NAME.Borders = DevExpress.XtraPrinting.BorderSide.Left;
            this.WORK_CATEGORY_NAME.BorderWidth = 0;
            this.WORK_CATEGORY_NAME.Location = new System.Drawing.Point(450, 0);
            this.WORK_CATEGORY_NAME.Name = "WORK_CATEGORY_NAME";
            this.WORK_CATEGORY_NAME.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.WORK_CATEGORY_NAME.ParentStyleUsing.UseBorders = false;
            this.WORK_CATEGORY_NAME.ParentStyleUsing.UseBorderWidth = false;
            this.WORK_CATEGORY_NAME.Size = new System.Drawing.Size(102, 20);
            this.WORK_CATEGORY_NAME.Text = "Work Category";
            this.WORK_CATEGORY_NAME.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // MANHOUR_MONEY1
            // 
            this.MANHOUR_MONEY1.Borders = DevExpress.XtraPrinting.BorderSide.Left;
            this.MANHOUR_MONEY1.BorderWidth = 0;
            this.MANHOUR_MONEY1.Location = new System.Drawing.Point(552, 0);
            this.MANHOUR_MONEY1.Name = "MANHOUR_MONEY1";
            this.MANHOUR_MONEY1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.MANHOUR_MONEY1.ParentStyleUsing.UseBorders = false;
            this.MANHOUR_MONEY1.ParentStyleUsing.UseBorderWidth = false;
            this.MANHOUR_MONEY1.Size = new System.Drawing.Size(108, 20);
            this.MANHOUR_MONEY1.Text = "Manhour Money";
            this.MANHOUR_MONEY1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // REPAIR_TYPE_NAME
            // 
            this.REPAIR_TYPE_NAME.Borders = DevExpress.XtraPrinting.BorderSide.Right;
            this.REPAIR_TYPE_NAME.Location = new System.Drawing.Point(660, 0);
            this.REPAIR_TYPE_NAME.Name = "REPAIR_TYPE_NAME";
            this.REPAIR_TYPE_NAME.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.REPAIR_TYPE_NAME.ParentStyleUsing.UseBorders = false;
            this.REPAIR_TYPE_NAME.Size = new System.Drawing.Size(73, 20);
            this.REPAIR_TYPE_NAME.Text = "Property";
            this.REPAIR_TYPE_NAME.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // ReportHeader2
            // 
            this.ReportHeader2.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable2});
            this.ReportHeader2.Height = 20;
            this.ReportHeader2.Name = "ReportHeader2";
            // 
            // xrTable2
            // 
            this.xrTable2.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrTable2.Location = new System.Drawing.Point(0, 0);
            this.xrTable2.Name = "xrTable2";
            this.xrTable2.ParentStyleUsing.UseBorders = false;
            this.xrTable2.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow4});
            this.xrTable2.Size = new System.Drawing.Size(733, 20);
            this.xrTable2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrTableRow4
            // 
            this.xrTableRow4.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell1,
            this.xrTableCell2,
            this.xrTableCell8,
            this.xrTableCell3,
            this.xrTableCell12});
            this.xrTableRow4.Font = new System.Drawing.Font("Times New Roman", 9F);
            this.xrTableRow4.Name = "xrTableRow4";
            this.xrTableRow4.ParentStyleUsing.UseFont = false;
            this.xrTableRow4.Size = new System.Drawing.Size(733, 20);
            // 
            // xrTableCell1
            // 
            this.xrTableCell1.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top)));
            this.xrTableCell1.Location = new System.Drawing.Point(0, 0);
            this.xrTableCell1.Name = "xrTableCell1";
            this.xrTableCell1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTableCell1.ParentStyleUsing.UseBorders = false;
            this.xrTableCell1.Size = new System.Drawing.Size(50, 20);
            this.xrTableCell1.Text = "序号";
            this.xrTableCell1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrTableCell2
            // 
            this.xrTableCell2.Borders = DevExpress.XtraPrinting.BorderSide.Top;
            this.xrTableCell2.Location = new System.Drawing.Point(50, 0);
            this.xrTableCell2.Name = "xrTableCell2";
            this.xrTableCell2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTableCell2.ParentStyleUsing.UseBorders = false;
            this.xrTableCell2.Size = new System.Drawing.Size(400, 20);
            this.xrTableCell2.Text = "维修工作内容";
            this.xrTableCell2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrTableCell8
            // 
            this.xrTableCell8.Borders = DevExpress.XtraPrinting.BorderSide.Top;
            this.xrTableCell8.Location = new System.Drawing.Point(450, 0);
            this.xrTableCell8.Name = "xrTableCell8";
            this.xrTableCell8.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTableCell8.ParentStyleUsing.UseBorders = false;
            this.xrTableCell8.Size = new System.Drawing.Size(102, 20);
            this.xrTableCell8.Text = "工种";
            this.xrTableCell8.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrTableCell3
            // 
            this.xrTableCell3.Borders = DevExpress.XtraPrinting.BorderSide.Top;
            this.xrTableCell3.Location = new System.Drawing.Point(552, 0);
            this.xrTableCell3.Name = "xrTableCell3";
            this.xrTableCell3.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTableCell3.ParentStyleUsing.UseBorders = false;
            this.xrTableCell3.Size = new System.Drawing.Size(108, 20);
            this.xrTableCell3.Text = "工时费";
            this.xrTableCell3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrTableCell12
            // 
            this.xrTableCell12.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right)));
            this.xrTableCell12.Location = new System.Drawing.Point(660, 0);
            this.xrTableCell12.Name = "xrTableCell12";
            this.xrTableCell12.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTableCell12.ParentStyleUsing.UseBorders = false;
            this.xrTableCell12.Size = new System.Drawing.Size(73, 20);
            this.xrTableCell12.Text = "性质";
            this.xrTableCell12.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // DetailReport_Used_Accessory
            // 
            this.DetailReport_Used_Accessory.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail2,
            this.ReportHeader1});
            this.DetailReport_Used_Accessory.Font = new System.Drawing.Font("Times New Roman", 9F);
            this.DetailReport_Used_Accessory.Level = 1;
            this.DetailReport_Used_Accessory.Name = "DetailReport_Used_Accessory";
            this.DetailReport_Used_Accessory.ParentStyleUsing.UseFont = false;
            // 
            // Detail2
            // 
            this.Detail2.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable5});
            this.Detail2.Height = 20;
            this.Detail2.KeepTogether = true;
            this.Detail2.Name = "Detail2";
            // 
            // xrTable5
            // 
            this.xrTable5.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrTable5.Font = new System.Drawing.Font("Times New Roman", 9F);
            this.xrTable5.KeepTogether = true;
            this.xrTable5.Location = new System.Drawing.Point(0, 0);
            this.xrTable5.Name = "xrTable5";
            this.xrTable5.ParentStyleUsing.UseBorders = false;
            this.xrTable5.ParentStyleUsing.UseFont = false;
            this.xrTable5.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow7});
            this.xrTable5.Size = new System.Drawing.Size(733, 20);
            this.xrTable5.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrTableRow7
            // 
            this.xrTableRow7.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.RA_INDEX,
            this.ACCESSORY_CODE,
            this.ACCESSORY_NAME,
            this.ACCESSORY_UNIT,
            this.AMOUNT,
            this.PRICE,
            this.XJ_MONEY,
            this.REPAIR_TYPE_NAME1});
            this.xrTableRow7.Font = new System.Drawing.Font("Times New Roman", 9F);
            this.xrTableRow7.Name = "xrTableRow7";
            this.xrTableRow7.ParentStyleUsing.UseFont = false;
            this.xrTableRow7.Size = new System.Drawing.Size(733, 20);
            // 
            // RA_INDEX
            // 
            this.RA_INDEX.Borders = DevExpress.XtraPrinting.BorderSide.Left;
            this.RA_INDEX.Location = new System.Drawing.Point(0, 0);
            this.RA_INDEX.Name = "RA_INDEX";
            this.RA_INDEX.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.RA_INDEX.ParentStyleUsing.UseBorders = false;
            this.RA_INDEX.Size = new System.Drawing.Size(50, 20);
            this.RA_INDEX.Text = "Index";
            this.RA_INDEX.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // ACCESSORY_CODE
            // 
            this.ACCESSORY_CODE.BorderWidth = 0;
            this.ACCESSORY_CODE.Location = new System.Drawing.Point(50, 0);
            this.ACCESSORY_CODE.Name = "ACCESSORY_CODE";
            this.ACCESSORY_CODE.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.ACCESSORY_CODE.ParentStyleUsing.UseBorderWidth = false;
            this.ACCESSORY_CODE.ParentStyleUsing.UseFont = false;
            this.ACCESSORY_CODE.Size = new System.Drawing.Size(133, 20);
            this.ACCESSORY_CODE.Text = "Accessory Code";
            this.ACCESSORY_CODE.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // ACCESSORY_NAME
            // 
            this.ACCESSORY_NAME.BorderWidth = 0;
            this.ACCESSORY_NAME.Location = new System.Drawing.Point(183, 0);
            this.ACCESSORY_NAME.Name = "ACCESSORY_NAME";
            this.ACCESSORY_NAME.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.ACCESSORY_NAME.ParentStyleUsing.UseBorderWidth = false;
            this.ACCESSORY_NAME.Size = new System.Drawing.Size(209, 20);
            this.ACCESSORY_NAME.Text = "Accessory Name";
            this.ACCESSORY_NAME.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // ACCESSORY_UNIT
            // 
            this.ACCESSORY_UNIT.BorderWidth = 0;
            this.ACCESSORY_UNIT.Location = new System.Drawing.Point(392, 0);
            this.ACCESSORY_UNIT.Name = "ACCESSORY_UNIT";
            this.ACCESSORY_UNIT.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.ACCESSORY_UNIT.ParentStyleUsing.UseBorderWidth = false;
            this.ACCESSORY_UNIT.Size = new System.Drawing.Size(50, 20);
            this.ACCESSORY_UNIT.Text = "Unit";
            this.ACCESSORY_UNIT.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // AMOUNT
            // 
            this.AMOUNT.BorderWidth = 0;
            this.AMOUNT.Location = new System.Drawing.Point(442, 0);
            this.AMOUNT.Name = "AMOUNT";
            this.AMOUNT.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.AMOUNT.ParentStyleUsing.UseBorderWidth = false;
            this.AMOUNT.Size = new System.Drawing.Size(58, 20);
            this.AMOUNT.Text = "Amount";
            this.AMOUNT.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // PRICE
            // 
            this.PRICE.BorderWidth = 0;
            this.PRICE.Location = new System.Drawing.Point(500, 0);
            this.PRICE.Name = "PRICE";
            this.PRICE.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.PRICE.ParentStyleUsing.UseBorderWidth = false;
            this.PRICE.Size = new System.Drawing.Size(75, 20);
            this.PRICE.Text = "Price";
            this.PRICE.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // XJ_MONEY
            // 
            this.XJ_MONEY.BorderWidth = 0;
            this.XJ_MONEY.Location = new System.Drawing.Point(575, 0);
            this.XJ_MONEY.Name = "XJ_MONEY";
            this.XJ_MONEY.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.XJ_MONEY.ParentStyleUsing.UseBorderWidth = false;
            this.XJ_MONEY.Size = new System.Drawing.Size(85, 20);
            this.XJ_MONEY.Text = "Total Money";
            this.XJ_MONEY.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // REPAIR_TYPE_NAME1
            // 
            this.REPAIR_TYPE_NAME1.Borders = DevExpress.XtraPrinting.BorderSide.Right;
            this.REPAIR_TYPE_NAME1.Location = new System.Drawing.Point(660, 0);
            this.REPAIR_TYPE_NAME1.Name = "REPAIR_TYPE_NAME1";
            this.REPAIR_TYPE_NAME1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.REPAIR_TYPE_NAME1.ParentStyleUsing.UseBorders = false;
            this.REPAIR_TYPE_NAME1.Size = new System.Drawing.Size(73, 20);
            this.REPAIR_TYPE_NAME1.Text = "Property";
            this.REPAIR_TYPE_NAME1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // ReportHeader1
            // 
            this.ReportHeader1.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable4});
            this.ReportHeader1.Height = 20;
            this.ReportHeader1.KeepTogether = true;
            this.ReportHeader1.Name = "ReportHeader1";
            // 
            // xrTable4
            // 
            this.xrTable4.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrTable4.Font = new System.Drawing.Font("Times New Roman", 9F);
            this.xrTable4.KeepTogether = true;
            this.xrTable4.Location = new System.Drawing.Point(0, 0);
            this.xrTable4.Name = "xrTable4";
            this.xrTable4.ParentStyleUsing.UseBorders = false;
            this.xrTable4.ParentStyleUsing.UseFont = false;
            this.xrTable4.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow6});
            this.xrTable4.Size = new System.Drawing.Size(733, 20);
            this.xrTable4.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrTableRow6
            // 
            this.xrTableRow6.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell21,
            this.xrTableCell26,
            this.xrTableCell27,
            this.xrTableCell22,
            this.xrTableCell23,
            this.xrTableCell28,
            this.xrTableCell24,
            this.xrTableCell25});
            this.xrTableRow6.Font = new System.Drawing.Font("Times New Roman", 9F);
            this.xrTableRow6.Name = "xrTableRow6";
            this.xrTableRow6.ParentStyleUsing.UseFont = false;
            this.xrTableRow6.Size = new System.Drawing.Size(733, 20);
            // 
            // xrTableCell21
            // 
            this.xrTableCell21.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top)));
            this.xrTableCell21.Location = new System.Drawing.Point(0, 0);
            this.xrTableCell21.Name = "xrTableCell21";
            this.xrTableCell21.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTableCell21.ParentStyleUsing.UseBorders = false;
            this.xrTableCell21.Size = new System.Drawing.Size(50, 20);
            this.xrTableCell21.Text = "序号";
            this.xrTableCell21.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrTableCell26
            // 
            this.xrTableCell26.Borders = DevExpress.XtraPrinting.BorderSide.Top;
            this.xrTableCell26.Location = new System.Drawing.Point(50, 0);
            this.xrTableCell26.Name = "xrTableCell26";
            this.xrTableCell26.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTableCell26.ParentStyleUsing.UseBorders = false;
            this.xrTableCell26.Size = new System.Drawing.Size(133, 20);
            this.xrTableCell26.Text = "件号";
            this.xrTableCell26.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrTableCell27
            // 
            this.xrTableCell27.Borders = DevExpress.XtraPrinting.BorderSide.Top;
            this.xrTableCell27.Location = new System.Drawing.Point(183, 0);
            this.xrTableCell27.Name = "xrTableCell27";
            this.xrTableCell27.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTableCell27.ParentStyleUsing.UseBorders = false;
            this.xrTableCell27.Size = new System.Drawing.Size(209, 20);
            this.xrTableCell27.Text = "配件名称";
            this.xrTableCell27.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrTableCell22
            // 
            this.xrTableCell22.Borders = DevExpress.XtraPrinting.BorderSide.Top;
            this.xrTableCell22.Location = new System.Drawing.Point(392, 0);
            this.xrTableCell22.Name = "xrTableCell22";
            this.xrTableCell22.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTableCell22.ParentStyleUsing.UseBorders = false;
            this.xrTableCell22.Size = new System.Drawing.Size(50, 20);
            this.xrTableCell22.Text = "单位";
            this.xrTableCell22.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrTableCell23
            // 
            this.xrTableCell23.Borders = DevExpress.XtraPrinting.BorderSide.Top;
            this.xrTableCell23.Location = new System.Drawing.Point(442, 0);
            this.xrTableCell23.Name = "xrTableCell23";
            this.xrTableCell23.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTableCell23.ParentStyleUsing.UseBorders = false;
            this.xrTableCell23.Size = new System.Drawing.Size(58, 20);
            this.xrTableCell23.Text = "数量";
            this.xrTableCell23.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrTableCell28
            // 
            this.xrTableCell28.Borders = DevExpress.XtraPrinting.BorderSide.Top;
            this.xrTableCell28.Location = new System.Drawing.Point(500, 0);
            this.xrTableCell28.Name = "xrTableCell28";
            this.xrTableCell28.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTableCell28.ParentStyleUsing.UseBorders = false;
            this.xrTableCell28.Size = new System.Drawing.Size(75, 20);
            this.xrTableCell28.Text = "单价";
            this.xrTableCell28.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrTableCell24
            // 
            this.xrTableCell24.Borders = DevExpress.XtraPrinting.BorderSide.Top;
            this.xrTableCell24.Location = new System.Drawing.Point(575, 0);
            this.xrTableCell24.Name = "xrTableCell24";
            this.xrTableCell24.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTableCell24.ParentStyleUsing.UseBorders = false;
            this.xrTableCell24.Size = new System.Drawing.Size(85, 20);
            this.xrTableCell24.Text = "金额";
            this.xrTableCell24.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrTableCell25
            // 
            this.xrTableCell25.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right)));
            this.xrTableCell25.Location = new System.Drawing.Point(660, 0);
            this.xrTableCell25.Name = "xrTableCell25";
            this.xrTableCell25.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTableCell25.ParentStyleUsing.UseBorders = false;
            this.xrTableCell25.Size = new System.Drawing.Size(73, 20);
            this.xrTableCell25.Text = "性质";
            this.xrTableCell25.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrControlStyle1
            // 
            this.xrControlStyle1.BackColor = System.Drawing.Color.Silver;
            this.xrControlStyle1.Name = "xrControlStyle1";
            // 
            // xrControlStyle2
            // 
            this.xrControlStyle2.BackColor = System.Drawing.Color.Gainsboro;
            this.xrControlStyle2.Name = "xrControlStyle2";
            // 
            // xrControlStyle3
            // 
            this.xrControlStyle3.BackColor = System.Drawing.Color.DimGray;
            this.xrControlStyle3.Name = "xrControlStyle3";
            // 
            // ReportFooter
            // 
            this.ReportFooter.Height = 0;
            this.ReportFooter.Name = "ReportFooter";
            // 
            // rptWxjs8
            // 
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail,
            this.PageHeader,
            this.PageFooter,
            this.ReportHeader,
            this.DetailReport_RepairItems,
            this.DetailReport_Used_Accessory,
            this.ReportFooter});
            this.ExportOptions.Pdf.DocumentOptions.Author = "兴德汽修管理软件";
            this.ExportOptions.Pdf.DocumentOptions.Title = "维修结算单";
            this.ExportOptions.Pdf.NeverEmbeddedFonts = "宋体";
            this.Margins = new System.Drawing.Printing.Margins(51, 42, 5, 5);
            this.PageHeight = 1169;
            this.PageWidth = 828;
            this.PaperKind = System.Drawing.Printing.PaperKind.Custom;
            this.StyleSheet.AddRange(new DevExpress.XtraReports.UI.XRControlStyle[] {
            this.xrControlStyle1,
            this.xrControlStyle2,
            this.xrControlStyle3});
            this.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.rptWxjs_BeforePrint);
            ((System.ComponentModel.ISupportInitialize)(this.xrTable1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }
        #endregion

    }
}
