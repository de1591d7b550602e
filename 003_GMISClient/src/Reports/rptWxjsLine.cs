/*
 * Defines a DevExpress report layout made of page and report header and footer bands, a main
 * detail band, and two nested detail-report bands, each holding tables of cells, labels and a
 * picture box. Each constructor runs InitializeComponent first, because the control fields are not
 * usable until it has run. The parameterless constructor then turns on wrapping for the report
 * remark label. A system configuration flag is read into a field when each instance is created.
 * Callers pass record keys and dates through the five-argument SetParameter, which forwards them
 * to a six-argument overload with a fixed true flag.
 */
using System;
using System.ComponentModel;
using DevExpress.XtraReports.UI;
using System.Data.SqlClient;
using DevExpress.XtraEditors;
using System.Windows.Forms;

namespace GMIS_Client.Reports
{
	/// <summary>
	/// rptWxjsLine 的摘要说明。
	/// </summary>
	public partial class rptWxjsLine : DevExpress.XtraReports.UI.XtraReport
	{
		/// <summary>
		/// Main detail band; it prints once per row of the report's own data source, while the
		/// nested bands below repeat their own rows independently.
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
		private DevExpress.XtraReports.UI.XRTableCell VEHICLE_NO;
		private DevExpress.XtraReports.UI.XRTableCell xrTableCell6;
		private DevExpress.XtraReports.UI.XRTableCell PHONE;
		private DevExpress.XtraReports.UI.XRTableRow xrTableRow2;
		private DevExpress.XtraReports.UI.XRTableCell xrTableCell7;
		private DevExpress.XtraReports.UI.XRTableCell VIN;
		private DevExpress.XtraReports.UI.XRTableCell xrTableCell9;
		private DevExpress.XtraReports.UI.XRTableCell xrTableCell11;
		private DevExpress.XtraReports.UI.XRTableCell REPAIR_DATE;
		private DevExpress.XtraReports.UI.XRTableRow xrTableRow3;
		private DevExpress.XtraReports.UI.XRTableCell xrTableCell15;
		private DevExpress.XtraReports.UI.XRTableCell VEHICLE_MODEL;
		private DevExpress.XtraReports.UI.XRTableCell xrTableCell17;
		private DevExpress.XtraReports.UI.XRTableCell BUY_CAR_DATE;
		private DevExpress.XtraReports.UI.XRTableCell xrTableCell19;
		/// <summary>
		/// Nested report band; DevExpress repeats a detail-report band's own detail band once per
		/// row of its data member, separately from the main Detail band's rows.
		/// </summary>
		private DevExpress.XtraReports.UI.DetailReportBand DetailReport_RepairItems;
		private DevExpress.XtraReports.UI.DetailBand Detail1;
		/// <summary>
		/// Second nested band, so two separate row lists can each repeat within one printed report.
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
	    private XRTable xrTable3;
        private XRTableRow xrTableRow5; 
        private XRTableCell RI_INDEX; 
        private XRTableCell REPAIR_ITEM_NAME; 
        private XRTableCell WORK_CATEGORY_NAME; 
        private XRTableCell MANHOUR_MONEY1; 
        private XRTableCell REPAIR_TYPE_NAME; 
        private XRTable xrTable4; 
        private XRTableRow xrTableRow6;
        private XRTableCell xrTableCell21;
        private XRTableCell xrTableCell26;
        private XRTableCell xrTableCell27;
        private XRTableCell xrTableCell22;
        private XRTableCell xrTableCell23;
        private XRTableCell xrTableCell28;
        private XRTableCell xrTableCell24;
        private XRTableCell xrTableCell25;
        private XRTable xrTable5;
        private XRTableRow xrTableRow7;
        private XRTableCell RA_INDEX;
        private XRTableCell ACCESSORY_CODE;
        private XRTableCell ACCESSORY_NAME;
        private XRTableCell ACCESSORY_UNIT;
        private XRTableCell AMOUNT;
        private XRTableCell PRICE;
        private XRTableCell XJ_MONEY;
        private XRTableCell REPAIR_TYPE_NAME1;
	    /// <summary>
	    /// Named styles that controls can reference, so changing one style reformats every control
	    /// that uses it.
	    /// </summary>
	    private XRControlStyle xrControlStyle1;
	    private XRControlStyle xrControlStyle2;
	    private XRControlStyle xrControlStyle3; 
	    /// <summary>
	    /// A report footer prints once after the last detail row of the report it belongs to,
	    /// unlike PageFooter, which repeats on every page.
	    /// </summary>
	    private ReportFooterBand ReportFooter;
	    /// <summary>
	    /// The report engine fills this in at render time rather than from bound data.
	    /// </summary>
	    private XRPageInfo xrPageInfo1;
	    private XRLabel lblTitle;
        private XRLabel xrLabel2;
        private XRLabel xrLabel_NO;
        private XRTable tblRemark;
        private XRTableRow xrTableRow12;
        private XRTableCell celRemark;
        private XRTableCell celRemarkContent;
        private XRLabel lblReportRemark;
        private XRPictureBox CompanyLogo;
        private XRTableRow xrTableRow16;
        private XRTableCell xrTableCell41;
        private XRTableRow xrTableRow17;
        private XRTableCell xrTableCell51;
        private ReportFooterBand ReportFooter1;
        private XRTable xrTable8;
        private XRTableRow xrTableRow18;
        private XRTableCell xrTableCell48;
        private XRTableCell MANHOUR_MONEY_T;
        private ReportFooterBand ReportFooter2;
        private XRTable xrTable9;
        private XRTableRow xrTableRow19;
        private XRTableCell xrTableCell37;
        private XRTableCell ACCESSORY_MONEY_T;
        private XRTable xrTable10;
        private XRTableRow xrTableRow20;
        private XRTableCell xrTableCell20;
        private XRTableCell MANHOUR_MONEY;
        private XRTableCell xrTableCell40;
        private XRTableCell HELP_MONEY;
        private XRTableCell TOTAL_YFJE;
        private XRTableRow xrTableRow21;
        private XRTableCell xrTableCell53;
        private XRTableCell ACCESSORY_MONEY;
        private XRTableCell xrTableCell55;
        private XRTableCell ACCESSORY_MAN_MONEY;
        private XRTableCell xrTableCell57;
        private XRTableCell TOTAL_MONEY;
        private XRTableRow xrTableRow22;
        private XRTableCell xrTableCell59;
        private XRTableCell DESK_CLERK;
        private XRTableCell xrTableCell62;
        private XRTableRow xrTableRow23;
        private XRTableCell xrTableCell67;
        private XRTableCell HOT_LINE_24H;
        private XRTableCell xrTableCell69;
        private XRTableCell REPAIR_STATION_FINANCE_PHONE;
        private XRTableCell xrTableCell71;
        private XRTableCell ACCESSORY_QUERY_PHONE;
        private XRTableRow xrTableRow24;
        private XRTableCell xrTableCell73;
        private XRTableCell lblRepairStationAddress;
        private XRTableCell xrTableCell77;
        private XRTableCell SETTLEMENT_DATE;
        private XRLabel xrLabel1;
        private XRTableRow xrTableRow8;
        private XRTableCell xrTableCell10;
        private XRTableCell USER_NAME;
        private XRTableCell xrTableCell14;
        private XRTableCell Remark;
        private XRTableCell xrTableCell16;
        private XRTableRow xrTableRow9;
        private XRTableCell xrTableCell13;
        private XRTableCell SETTLEMENT_OPERATOR;
        private XRTableCell xrTableCell29;
        private XRTableCell lblPayStyleName;
        private XRTableCell xrTableCell31;
        private XRTableCell lblBankName;
        private XRTableCell lblRepairStationAccount;
        private XRLabel xrLabel3;
        private XRLabel lb_Title2;
        private XRTableRow xrTableRow10;
        private XRTableCell xrTableCell18;
        private XRTableCell lblDXJE;
        private XRTableCell ENGINE_NO;
        private XRTableCell RUN_MILEAGE;
        private XRTableCell xrTableCell34;
        private XRTableCell REPAIR_OIL;
        private XRTableCell xrTableCell30;
        private XRTableCell TOTAL_RECEIVABLE_MONEY;
		/// <summary>
		/// Field initializer, so it runs before either constructor body and fixes the flag once per
		/// instance; a configuration value that Convert.ToBoolean cannot convert throws here,
		/// making construction of the report itself fail.
		/// </summary>
		private bool m_ChooseCompany = Convert.ToBoolean(GMISConfig.GetSysConfigValue(SystemConfigType.允许在结算打印处选择结算单抬头));
		/// <summary>
		/// Starts as DialogResult.None, meaning no dialog outcome has been recorded for this
		/// instance yet.
		/// </summary>
		private DialogResult m_dresult = DialogResult.None;

	    private System.ComponentModel.IContainer components = null;

		public rptWxjsLine()
		{
			// Must come first: the control fields cannot be used until InitializeComponent has
			// run, so the next line depends on this call completing beforehand.
			InitializeComponent();
			// Lets long remark text wrap onto further lines within the label's width instead of
			// being cut off at its edge.
			lblReportRemark.WordWrap = true;
		}
        /// <summary>
        /// The page height argument is never read. This constructor only builds the layout, so
        /// lblReportRemark keeps whatever WordWrap setting InitializeComponent gave it instead of
        /// the forced true above.
        /// </summary>
        public rptWxjsLine(int iPageHeight)
        {
            InitializeComponent();
        }

        #region 设置报表参数
        /// <summary>
        /// Overload for callers that have no value for the boolean flag. The two ids and the three
        /// loosely typed values are forwarded unchanged and in the same order.
        /// </summary>
        public void SetParameter(long lRepair_ID, long lRepair_Type_ID, object objRepairDate, object objJsDate, object objCzyfje)
        {
            // Inserts true as the third argument; for example, SetParameter(12, 3, d1, d2, v)
            // becomes SetParameter(12, 3, true, d1, d2, v). A null in any object parameter passes
            // straight through to the six-argument overload.
            SetParameter(lRepair_ID, lRepair_Type_ID, true, objRepairDate, objJsDate,objCzyfje);
        }
        #endregion
    }
}
