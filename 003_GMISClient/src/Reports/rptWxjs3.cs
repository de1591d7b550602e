/*
 * Declares one part of a DevExpress XtraReport: the bands, tables, cells, labels, pictures and
 * styles of a printed settlement sheet. The sheet has page and report headers, two nested detail
 * report bands (DetailReport_RepairItems and DetailReport_Used_Accessory), and a report footer.
 * Two boolean switches are read from the system configuration once per instance, in field
 * initializers that run before either constructor body. Both constructors build the control tree
 * through InitializeComponent, so every control field stays null until that call returns.
 * SetParameter takes the repair identifiers, dates and amounts, and forwards them to a wider
 * overload with one extra fixed argument.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraReports.UI;
using DevExpress.XtraTreeList;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevComponents.DotNetBar;

namespace GMIS_Client.Reports
{
	/// <summary>
	/// rptWxjs3 的摘要说明。
	/// </summary>
	public partial class rptWxjs3 : DevExpress.XtraReports.UI.XtraReport
	{
		/// <summary>
		/// Read once, when the instance is created and before the constructor body runs, so a
		/// configuration change made afterwards does not reach a report that already exists.
		/// Convert.ToBoolean turns a null value into false. If the stored value is text, only
		/// "true" or "false" in any letter case parses; anything else throws FormatException inside
		/// the field initializer, and construction of the report fails.
		/// </summary>
		bool m_ChooseCompany = Convert.ToBoolean(GMISConfig.GetSysConfigValue(SystemConfigType.允许在结算打印处选择结算单抬头));
		/// <summary>
		/// Same one-time read for the switch stored under 打印已收或未收金额, with the same null and parsing
		/// rules as m_ChooseCompany.
		/// </summary>
		bool m_AllowPrintYfkje = Convert.ToBoolean(GMISConfig.GetSysConfigValue(SystemConfigType.打印已收或未收金额));

		/// <summary>
		/// Starts at DialogResult.None, the enum value that stands for no answer from a dialog.
		/// </summary>
		DialogResult m_dresult = DialogResult.None;

		/// <summary>
		/// Designer-managed fields from here on are each assigned in InitializeComponent and are
		/// null before it. Constructor code may touch them only after that call.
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
		/// A DetailReportBand prints its own Detail band, here Detail1, once for every row of the
		/// data member it is bound to, nested inside the main report's output.
		/// </summary>
		private DevExpress.XtraReports.UI.DetailReportBand DetailReport_RepairItems;
		private DevExpress.XtraReports.UI.DetailBand Detail1;
		/// <summary>
		/// Second nested report band, repeating Detail2 once per row of its own data member,
		/// separately from the repair-items band.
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
		/// Named styles that several controls can reference, so changing one style changes the look
		/// of every control that uses it.
		/// </summary>
		private DevExpress.XtraReports.UI.XRControlStyle xrControlStyle1;
		private DevExpress.XtraReports.UI.XRControlStyle xrControlStyle2;
		private DevExpress.XtraReports.UI.XRControlStyle xrControlStyle3;
		/// <summary>
		/// In XtraReports a ReportFooterBand prints once, after all detail rows of the main report
		/// have been printed.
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
		/// XRPageInfo renders page-related values such as page numbers or the current date,
		/// depending on its PageInfo setting.
		/// </summary>
		private DevExpress.XtraReports.UI.XRPageInfo xrPageInfo1;
		private DevExpress.XtraReports.UI.XRTableCell MANHOUR_PREFERENCE;
		private DevExpress.XtraReports.UI.XRTableCell TOTAL_MONEY;
		private DevExpress.XtraReports.UI.XRTableCell ACCESSORY_PREFERENCE;
		private DevExpress.XtraReports.UI.XRLabel lblTitle;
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
		private DevExpress.XtraReports.UI.XRTableCell xrTableCell39;
		private DevExpress.XtraReports.UI.XRTableCell lblBankName;
		private DevExpress.XtraReports.UI.XRTableRow xrTableRow13;
		/// <summary>
		/// C# accepts non-ASCII identifiers, so this cell field is named 联系电话 and must be
		/// referenced by exactly that name.
		/// </summary>
		private DevExpress.XtraReports.UI.XRTableCell 联系电话;
		private DevExpress.XtraReports.UI.XRTableCell lblRepairStationPhone;
		private DevExpress.XtraReports.UI.XRTableCell xrTableCell61;
		private DevExpress.XtraReports.UI.XRTableCell lblRepairStationFax;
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
		private DevExpress.XtraReports.UI.XRTableCell xrTableCell13;
		private DevExpress.XtraReports.UI.XRTableCell lblRepairStationAccount;
		private DevExpress.XtraReports.UI.XRTableRow xrTableRow17;
		private DevExpress.XtraReports.UI.XRTableCell xrTableCell10;
		private DevExpress.XtraReports.UI.XRTableCell lblRepairStationAddress;
		private DevExpress.XtraReports.UI.XRTableCell xrTableCell14;
		private DevExpress.XtraReports.UI.XRTableCell xrTableCell35;
		private DevExpress.XtraReports.UI.XRTableCell xrTableCell29;
		private DevExpress.XtraReports.UI.XRTableCell xrTableCell36;
		private DevExpress.XtraReports.UI.XRTableCell xrTableCell16;
		private DevExpress.XtraReports.UI.XRTableCell xrTableCell45;
		private DevExpress.XtraReports.UI.XRTableCell ZHUXIUREN;
		private DevExpress.XtraReports.UI.XRTableCell xrTableCell46;
		/// <summary>
		/// 必需的设计器变量。
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Default constructor used when the report needs the standard layout with wrapping remark
		/// text.
		/// </summary>
		public rptWxjs3()
		{
			
			InitializeComponent();
			// Must follow InitializeComponent, because lblReportRemark does not exist before that
			// call and setting it earlier would throw NullReferenceException. With WordWrap on,
			// long remark text breaks onto further lines within the label's width instead of
			// staying on one line.
			this.lblReportRemark.WordWrap = true;
		}
		
		/// <summary>
		/// Builds the same layout as the default constructor. This overload does not set WordWrap,
		/// so lblReportRemark keeps whatever value InitializeComponent gave it.
		/// </summary>
		public rptWxjs3(int iPageHeight)
		{
			InitializeComponent();
		}

		/// <summary>
		/// Convenience overload: it passes true as the third argument and the other six values
		/// unchanged and in their order to the seven-parameter SetParameter. For example,
		/// SetParameter(1001, 3, d1, d2, x, 50m) becomes SetParameter(1001, 3, true, d1, d2, x,
		/// 50m). objYfje is typed decimal, so callers must supply a number. The two dates and
		/// objCzyfje accept any object, including null, and reach the wider overload as given.
		/// </summary>
		public void SetParameter(long lRepair_ID,long lRepair_Type_ID,object objRepairDate,object objJsDate,object objCzyfje,decimal objYfje)
		{
            this.SetParameter(lRepair_ID, lRepair_Type_ID, true, objRepairDate, objJsDate, objCzyfje, objYfje);
		}
		
	}
}
