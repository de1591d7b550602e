/*
 * Declares the fields behind a DevExpress XtraReport: its bands, the tables, rows and cells that
 * lay out its fields, labels, control styles, a page-info control and a picture box, together with
 * an override of Dispose. Two DetailReportBand fields, each with its own DetailBand, give the
 * report two nested detail sections under the main detail band. Extra ReportHeaderBand fields and
 * a ReportFooterBand let content print once before a section's rows and once after all data.
 * Besides declaring these fields, the code only disposes the `components` container and then
 * defers to XtraReport's own cleanup.
 */
using DevExpress.XtraReports.UI;
using DevExpress.XtraPrinting;
using DevExpress.XtraPrintingLinks;
using System.Windows.Forms;
using System.Data.SqlClient;
using GMIS_Client;
using Microsoft.Win32;

namespace GMIS_Client.Reports
{
    public partial class rptWxjs : DevExpress.XtraReports.UI.XtraReport
    {
        #region
        /// <summary>
        /// The report's top-level bands. Detail repeats per data row of the main report, PageHeader
        /// and PageFooter repeat on every page, and ReportHeader prints once at the very start.
        /// </summary>
        private DevExpress.XtraReports.UI.DetailBand Detail;
        private DevExpress.XtraReports.UI.PageHeaderBand PageHeader;
        private DevExpress.XtraReports.UI.PageFooterBand PageFooter;
        private DevExpress.XtraReports.UI.ReportHeaderBand ReportHeader;
        private DevExpress.XtraReports.UI.XRLabel lblCaption;
        /// <summary>
        /// xrTable1 has three rows, xrTableRow1 through xrTableRow3. Its cells alternate between
        /// generically numbered cells and cells named in upper case, such as COMPANY_NAME or VIN,
        /// so each named cell can be reached directly as a field.
        /// </summary>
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
        /// In DevExpress, a DetailReportBand prints its own DetailBand once per row of its own data
        /// source or member, nested inside the master report. Detail1 belongs to this band and
        /// Detail2 to the next, so swapping those pairs moves rows between sections.
        /// </summary>
        private DevExpress.XtraReports.UI.DetailReportBand DetailReport_RepairItems;
        private DevExpress.XtraReports.UI.DetailBand Detail1;
        private DevExpress.XtraReports.UI.DetailReportBand DetailReport_Used_Accessory;
        private DevExpress.XtraReports.UI.DetailBand Detail2;

        /// <summary>
        /// ReportHeader2 and ReportHeader1 are ReportHeaderBand fields in addition to ReportHeader.
        /// A DetailReportBand can carry its own report header, which prints once before that
        /// section's rows rather than once per report.
        /// </summary>
        private DevExpress.XtraReports.UI.ReportHeaderBand ReportHeader2;
        private DevExpress.XtraReports.UI.XRTable xrTable2;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow4;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell1;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell2;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell8;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell3;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell12;

        /// <summary>
        /// xrTable3's single row holds five cells. Like xrTable2's five cells, they form one
        /// fixed-width row.
        /// </summary>
        private DevExpress.XtraReports.UI.ReportHeaderBand ReportHeader1;
        private DevExpress.XtraReports.UI.XRTable xrTable3;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow5;
        private DevExpress.XtraReports.UI.XRTableCell RI_INDEX;
        private DevExpress.XtraReports.UI.XRTableCell REPAIR_ITEM_NAME;
        private DevExpress.XtraReports.UI.XRTableCell WORK_CATEGORY_NAME;
        private DevExpress.XtraReports.UI.XRTableCell MANHOUR_MONEY1;
        private DevExpress.XtraReports.UI.XRTableCell REPAIR_TYPE_NAME;
        /// <summary>
        /// xrTable4 and xrTable5 each have one row of eight cells.
        /// </summary>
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
        /// An XRControlStyle can be assigned to many controls at once, so editing one of these
        /// three styles changes every control that uses it.
        /// </summary>
        private DevExpress.XtraReports.UI.XRControlStyle xrControlStyle1;
        private DevExpress.XtraReports.UI.XRControlStyle xrControlStyle2;
        private DevExpress.XtraReports.UI.XRControlStyle xrControlStyle3;
        /// <summary>
        /// The ReportFooter prints once after all detail data. xrTable6, declared next, has rows
        /// xrTableRow8, xrTableRow9, xrTableRow10, xrTableRow15 and xrTableRow16, declared at
        /// different points in this list.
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
        private DevExpress.XtraReports.UI.XRTableCell TOTAL_PREFERENCE;
        /// <summary>
        /// XRPageInfo fills in its text, such as a page number or the current date, when the
        /// document is generated rather than from bound data.
        /// </summary>
        private XRPageInfo xrPageInfo1;
        private XRTableCell MANHOUR_PREFERENCE;
        private XRTableCell TOTAL_MONEY;
        private XRTableCell ACCESSORY_MAN_PREFERENCE;
        private XRLabel lblTitle;
        private XRTableCell xrTableCell10;
        private XRTableCell xrTableCell14;
        private XRTableCell xrTableCell13;
        private XRTableCell xrTableCell16;
        private XRTableRow xrTableRow10;
        private XRTableCell xrTableCell18;
        private XRTableCell ACCESSORY_MAN_MONEY;
        private XRTableCell xrTableCell30;
        private XRTableCell HELP_MONEY;
        private XRTableCell ACCESSORY_PREFERENCE;
        private XRTableCell xrTableCell33;
        private XRTableCell TOTAL_RECEIVABLE_MONEY;
        private XRTableCell xrTableCell35;
        private XRTableCell xrTableCell36;
        /// <summary>
        /// xrTable7 holds rows xrTableRow11 and xrTableRow13. The cells named with an lbl prefix
        /// are separate fields, so their text can be set individually.
        /// </summary>
        private XRTable xrTable7;
        private XRTableRow xrTableRow11;
        private XRTableCell xrTableCell29;
        private XRTableCell lblRepairStationAddress;
        private XRTableCell xrTableCell39;
        private XRTableCell lblBankName;
        private XRTableRow xrTableRow13;
        /// <summary>
        /// C# accepts Unicode letters in identifiers, so this field name is valid and is used
        /// exactly as written.
        /// </summary>
        private XRTableCell 联系电话;
        private XRTableCell lblRepairStationPhone;
        private XRTableCell xrTableCell61;
        private XRTableCell lblRepairStationFax;
        private XRTableCell xrTableCell63;
        private XRTableCell lblRepairStationAccount;
        private XRLabel xrLabel2;
        private XRLabel xrLabel_NO;
        private XRLabel lblOperator;
        /// <summary>
        /// tblRemarkManual has one row, xrTableRow14, with two cells.
        /// </summary>
        private XRTable tblRemarkManual;
        private XRTableRow xrTableRow14;
        private XRTableCell xrTableCell31;
        private XRTableCell xrTableCell32;
        private XRLabel lblReportRemark;
        private XRTableRow xrTableRow15;
        private XRTableCell xrTableCell34;
        private XRTableCell lblDXJE;
        private XRTableCell xrTableCell42;
        private XRTableCell lblPayStyleName1;
        private XRTableCell lblPayStyleName;
        /// <summary>
        /// An XRPictureBox renders an image inside its bounds.
        /// </summary>
        private XRPictureBox CompanyLogo;
        private XRTableRow xrTableRow16;
        private XRTableCell xrTableCell37;
        private XRTableCell xrTableCell38;
        private XRTableCell xrTableCell40;
        private XRTableCell xrTableCell48;
        private XRTableCell VEHICLE_NO;
        private XRTableCell xrTableCell49;
        /// <summary>
        /// Passing true for disposing releases the components container along with the report.
        /// Passing false, as from a finalizer, skips it, because other managed objects may already
        /// be finalized by then. The null check keeps disposal from throwing when the container was
        /// never created.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // This call is made last and in both cases, so XtraReport always gets to release its
            // own bands and resources, even when `components` is null.
            base.Dispose(disposing);
        }
        #endregion

        /// <summary>
        /// tblRemark has one row, xrTableRow12, with two cells, celRemark and celRemarkContent.
        /// </summary>
        private XRTable tblRemark;
        private XRTableRow xrTableRow12;
        private XRTableCell celRemark;
        private XRTableCell celRemarkContent;
        /// <summary>
        /// Six XRLabel fields declared outside the region. The first four come in name pairs, each
        /// base name with and without a Bq suffix.
        /// </summary>
        private XRLabel xrLblWxghBq;
        private XRLabel xrLblWxgh;
        private XRLabel xrLblCphBq;
        private XRLabel xrLblCph;
        private XRLabel lb_PrintTime;
        private XRLabel lb_Title2;
    }
}
