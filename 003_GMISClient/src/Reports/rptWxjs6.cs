/*
 * Declares part of a DevExpress XtraReport whose layout is held entirely in designer-style fields:
 * top-level bands, two nested DetailReportBand sections, tables whose cells are mostly named after
 * data columns, shared styles, page-info controls, a picture box and a report footer. Two booleans
 * are read from the system configuration as each instance is created, before either constructor
 * body runs. Both constructors build the layout through InitializeComponent, and only the
 * parameterless one adjusts a control afterwards. The public SetParameter overload adds no logic
 * of its own; it forwards to a longer overload, supplying true for the extra argument.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraReports.UI;
using GMISServer_ClassLib;

namespace GMIS_Client.Reports 
{
	/// <summary>
	/// Summary description for rptWxjs6.
	/// </summary>
	public partial class rptWxjs6 : DevExpress.XtraReports.UI.XtraReport
	{
		/// <summary>
		/// In XtraReports, ReportHeader prints once at the start, PageHeader and PageFooter print
		/// on every page, and Detail prints once for each row of the report's data source.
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
		private DevExpress.XtraReports.UI.XRTableCell RUN_MILEAGE;
		private DevExpress.XtraReports.UI.XRTableCell xrTableCell11;
		private DevExpress.XtraReports.UI.XRTableCell REPAIR_DATE;
		private DevExpress.XtraReports.UI.XRTableRow xrTableRow3;
		private DevExpress.XtraReports.UI.XRTableCell ENGINE_NO;
		private DevExpress.XtraReports.UI.XRTableCell DESK_CLERK;
		private DevExpress.XtraReports.UI.XRTableCell xrTableCell15;
		private DevExpress.XtraReports.UI.XRTableCell VEHICLE_MODEL;
		private DevExpress.XtraReports.UI.XRTableCell xrTableCell17;
		private DevExpress.XtraReports.UI.XRTableCell SETTLEMENT_DATE;
		private DevExpress.XtraReports.UI.XRTableCell xrTableCell19;
		private DevExpress.XtraReports.UI.XRTableCell xrTableCell20;
		/// <summary>
		/// A DetailReportBand is a nested report that prints its own inner Detail band once per row
		/// of its own data member, so Detail1 and Detail2 repeat independently of the outer Detail
		/// band.
		/// </summary>
		private DevExpress.XtraReports.UI.DetailReportBand DetailReport_RepairItems;
		private DevExpress.XtraReports.UI.DetailBand Detail1;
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
		private DevExpress.XtraReports.UI.XRTableCell RA_INDEX;
		private DevExpress.XtraReports.UI.XRTableCell ACCESSORY_CODE;
		private DevExpress.XtraReports.UI.XRTableCell ACCESSORY_NAME;
		private DevExpress.XtraReports.UI.XRTableCell ACCESSORY_UNIT;
		private DevExpress.XtraReports.UI.XRTableCell AMOUNT;
		private DevExpress.XtraReports.UI.XRTableCell PRICE;
		private DevExpress.XtraReports.UI.XRTableCell XJ_MONEY;
		private DevExpress.XtraReports.UI.XRTableCell REPAIR_TYPE_NAME1;
		/// <summary>
		/// Named control styles can be assigned to many controls, so changing one style's fonts,
		/// borders or colours changes every control that uses it.
		/// </summary>
		private DevExpress.XtraReports.UI.XRControlStyle xrControlStyle1;
		private DevExpress.XtraReports.UI.XRControlStyle xrControlStyle2;
		private DevExpress.XtraReports.UI.XRControlStyle xrControlStyle3;
		/// <summary>
		/// A ReportFooterBand prints once, after all detail rows and nested sections have been
		/// printed.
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
		private DevExpress.XtraReports.UI.XRTableCell xrTableCell47;
		private DevExpress.XtraReports.UI.XRTableCell xrTableCell44;
		private DevExpress.XtraReports.UI.XRTableCell TOTAL_PREFERENCE;
		/// <summary>
		/// An XRPageInfo prints a page number or the current date and time, depending on its
		/// PageInfo setting, rather than a bound data value.
		/// </summary>
		private DevExpress.XtraReports.UI.XRPageInfo xrPageInfo1;
		private DevExpress.XtraReports.UI.XRTableCell MANHOUR_PREFERENCE;
		private DevExpress.XtraReports.UI.XRTableCell TOTAL_MONEY;
		private DevExpress.XtraReports.UI.XRTableCell ACCESSORY_PREFERENCE;
		private DevExpress.XtraReports.UI.XRLabel lblTitle;
		private System.ComponentModel.IContainer components = null;
		private DevExpress.XtraReports.UI.XRTableRow xrTableRow10;
		private DevExpress.XtraReports.UI.XRTableCell xrTableCell18;
		private DevExpress.XtraReports.UI.XRTableCell ACCESSORY_MAN_MONEY;
		private DevExpress.XtraReports.UI.XRTableCell xrTableCell30;
		private DevExpress.XtraReports.UI.XRTableCell HELP_MONEY;
		private DevExpress.XtraReports.UI.XRTableCell ACCESSORY_MAN_PREFERENCE;
		private DevExpress.XtraReports.UI.XRTableCell xrTableCell33;
		private DevExpress.XtraReports.UI.XRTableCell TOTAL_RECEIVABLE_MONEY;
		private DevExpress.XtraReports.UI.XRTable xrTable7;
		private DevExpress.XtraReports.UI.XRTableRow xrTableRow11;
		private DevExpress.XtraReports.UI.XRTableCell xrTableCell29;
		private DevExpress.XtraReports.UI.XRTableCell lblRepairStationAddress;
		private DevExpress.XtraReports.UI.XRTableCell xrTableCell39;
		private DevExpress.XtraReports.UI.XRTableCell lblBankName;
		private DevExpress.XtraReports.UI.XRTableRow xrTableRow13;
		private DevExpress.XtraReports.UI.XRTableCell 联系电话;
		private DevExpress.XtraReports.UI.XRTableCell lblRepairStationPhone;
		private DevExpress.XtraReports.UI.XRTableCell xrTableCell61;
		private DevExpress.XtraReports.UI.XRTableCell lblRepairStationFax;
		private DevExpress.XtraReports.UI.XRTableCell xrTableCell63;
		private DevExpress.XtraReports.UI.XRTableCell lblRepairStationAccount;
		private DevExpress.XtraReports.UI.XRLabel lblOnePage;
		private DevExpress.XtraReports.UI.XRLabel xrLabel2;
		private DevExpress.XtraReports.UI.XRLabel xrLabel_NO;
		private DevExpress.XtraReports.UI.XRTable tblRemark;
		private DevExpress.XtraReports.UI.XRTableRow xrTableRow12;
		private DevExpress.XtraReports.UI.XRTableCell celRemark;
		private DevExpress.XtraReports.UI.XRTableCell celRemarkContent;
		private DevExpress.XtraReports.UI.XRLabel lblOperator;
		private DevExpress.XtraReports.UI.XRPageInfo xrPageInfo2;
		private DevExpress.XtraReports.UI.XRTable tblRemarkManual;
		private DevExpress.XtraReports.UI.XRTableRow xrTableRow14;
		private DevExpress.XtraReports.UI.XRTableCell xrTableCell31;
		private DevExpress.XtraReports.UI.XRTableCell xrTableCell32;
		private DevExpress.XtraReports.UI.XRLabel lblReportRemark;
		private DevExpress.XtraReports.UI.XRTableRow xrTableRow15;
		private DevExpress.XtraReports.UI.XRTableCell xrTableCell34;
		private DevExpress.XtraReports.UI.XRTableCell lblDXJE;
		private DevExpress.XtraReports.UI.XRTableCell xrTableCell42;
		private DevExpress.XtraReports.UI.XRTableCell lblPayStyleName1;
		private DevExpress.XtraReports.UI.XRTableCell lblPayStyleName;
		/// <summary>
		/// An XRPictureBox prints an image inside its bounds; the image it shows is not set
		/// anywhere in this class body.
		/// </summary>
		private DevExpress.XtraReports.UI.XRPictureBox CompanyLogo;
		private DevExpress.XtraReports.UI.XRLabel xrLblCph;
		private DevExpress.XtraReports.UI.XRLabel xrLblCphBq;
		private DevExpress.XtraReports.UI.XRLabel xrLabel4;
		private DevExpress.XtraReports.UI.XRLabel xrLblWxghBq;
		private DevExpress.XtraReports.UI.XRLabel xrLblWxgh;
		private DevExpress.XtraReports.UI.XRTableRow xrTableRow16;
		private DevExpress.XtraReports.UI.XRTableCell xrTableCell37;
		private DevExpress.XtraReports.UI.XRTableCell xrTableCell38;
		private DevExpress.XtraReports.UI.XRTableCell xrTableCell40;
		private DevExpress.XtraReports.UI.XRTableCell xrTableCell48;
		private DevExpress.XtraReports.UI.XRTableCell USER_NAME;
		private DevExpress.XtraReports.UI.XRTableCell xrTableCell41;
		private DevExpress.XtraReports.UI.XRTableCell MANHOUR_PREFERENCE_RATE;
		private DevExpress.XtraReports.UI.XRTableCell ACCESSORY_PREFERENCE_RATE;
        private DevExpress.XtraReports.UI.XRTableCell ACCESSORY_MAN_PREFERENCE_RATE;
        private DevExpress.XtraReports.UI.XRTableCell SHISHOU_MAN_HOUR_MONEY;
        /// <summary>
        /// XRTableCell can be written without qualification here because DevExpress.XtraReports.UI
        /// is imported at the top; these fields are the same type as the fully qualified cells
        /// above.
        /// </summary>
        private XRTableCell xrTableCell10;
        private XRTableCell ZHUXIUREN;
        private XRTableCell xrTableCell13;
        private XRTableCell xrTableCell14;
        /// <summary>
        /// Field initializers run before the constructor body, so this setting is read once per
        /// report instance; a configuration change made after the report is created does not reach
        /// that instance. A null configuration value converts to false. The line after the next
        /// comment reads a second setting the same way.
        /// </summary>
        private bool m_ChooseCompany = Convert.ToBoolean(GMISConfig.GetSysConfigValue(SystemConfigType.允许在结算打印处选择结算单抬头));

        /// <summary>
        /// 是否打印已收金额或未收金额
        /// </summary>
        private bool m_AllowPrintYfkje = Convert.ToBoolean(GMISConfig.GetSysConfigValue(SystemConfigType.打印已收或未收金额));

        /// <summary>
        /// Starts at DialogResult.None, the enum's zero value, which stands for no dialog result
        /// recorded yet.
        /// </summary>
        private DialogResult m_dresult = DialogResult.None;

		/// <summary>
		/// Builds every band, table and control through InitializeComponent and then switches on
		/// word wrap for the report remark label, so long remark text breaks onto further lines
		/// inside the label's width instead of running past it.
		/// </summary>
		public rptWxjs6()
		{
			//
			// Required for Windows Forms Class Composition Designer support
			//
			InitializeComponent();

			// This assignment must stay after InitializeComponent, which creates the label; before
			// that call the field is still null and the assignment would throw
			// NullReferenceException.
			this.lblReportRemark.WordWrap = true;
		}
        /// <summary>
        /// Builds the same layout through InitializeComponent only; unlike the parameterless
        /// constructor, it leaves lblReportRemark's WordWrap as the designer set it, so remark text
        /// may not wrap when a report is created this way.
        /// </summary>
        public rptWxjs6(int iPageHeight)
        {
            //
            // Required for Windows Forms Class Composition Designer support
            //
            InitializeComponent();
        }

		/// <summary>
		/// Passes every argument through unchanged and inserts true as the third argument of the
		/// longer overload, so callers of this shorter form always get the behaviour that overload
		/// gives for true. The repair and settlement dates and objCzyfje arrive as object, while
		/// objYfje is already a decimal. Example: SetParameter(12, 3, d1, d2, x, 50m) becomes
		/// SetParameter(12, 3, true, d1, d2, x, 50m).
		/// </summary>
		public void SetParameter(long lRepair_ID, long lRepair_Type_ID, object objRepairDate, object objJsDate, object objCzyfje, decimal objYfje) {
            SetParameter(lRepair_ID, lRepair_Type_ID, true, objRepairDate, objJsDate, objCzyfje, objYfje);
		}
	}
}
