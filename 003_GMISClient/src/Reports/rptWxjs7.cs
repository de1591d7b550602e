/*
 * Holds the layout controls of a DevExpress XtraReport as private fields. These include page,
 * report and detail bands, two nested detail reports, tables built from rows and cells, labels, a
 * picture box, a line, a page-info control and three control styles. The fields hold no logic of
 * their own; they give code in the class a named handle on each control. Dispose releases the
 * components container before letting the base report release its own resources.
 */
#region

using DevExpress.XtraReports.UI;
using GMISServer_ClassLib;

#endregion

namespace GMIS_Client.Reports
{
    /// <summary>
    /// Summary description for rptWxjs7.
    /// </summary>
    public partial class rptWxjs7 : XtraReport
    {
        /// <summary>
        /// The main bands share a fixed print order. The report header prints once at the start,
        /// and the page header and footer print on every page. The detail band prints once per data
        /// row. A report footer field is declared further down.
        /// </summary>
        private DetailBand Detail;
        private PageHeaderBand PageHeader;
        private PageFooterBand PageFooter;
        private ReportHeaderBand ReportHeader;
        private XRLabel lblCaption;
        /// <summary>
        /// An XRTable holds its content through rows, and each row holds cells. To add or move a
        /// cell, both the cell field and its parent row must stay consistent, or the cell will not
        /// render where expected.
        /// </summary>
        private XRTable xrTable1;
        private XRTableRow xrTableRow1;
        private XRTableCell xrTableCell4;
        private XRTableCell COMPANY_NAME;
        private XRTableCell xrTableCell5;
        private XRTableCell VEHICLE_NO;
        private XRTableCell xrTableCell6;
        private XRTableCell PHONE;
        private XRTableRow xrTableRow2;
        private XRTableCell xrTableCell7;
        private XRTableCell VIN;
        private XRTableCell xrTableCell9;
        private XRTableCell RUN_MILEAGE;
        private XRTableCell xrTableCell11;
        private XRTableCell REPAIR_DATE;
        private XRTableRow xrTableRow3;
        private XRTableCell ENGINE_NO;
        private XRTableCell SONGXIUREN;
        private XRTableCell xrTableCell15;
        private XRTableCell VEHICLE_MODEL;
        private XRTableCell xrTableCell17;
        private XRTableCell SETTLEMENT_DATE;
        private XRTableCell xrTableCell19;
        private XRTableCell xrTableCell20;
        /// <summary>
        /// A DetailReportBand is a nested report with its own detail band. It can repeat Detail1
        /// for a separate list of rows, independently of the main Detail band.
        /// </summary>
        private DetailReportBand DetailReport_RepairItems;
        private DetailBand Detail1;
        /// <summary>
        /// This second nested report has its own detail band, Detail2. Its rows are printed apart
        /// from those of the first nested report and of the main detail band.
        /// </summary>
        private DetailReportBand DetailReport_Used_Accessory;
        private DetailBand Detail2;
        /// <summary>
        /// Two separate report header bands are declared here and below. A nested detail report can
        /// carry its own header, which prints once before that report's rows rather than once for
        /// the whole document.
        /// </summary>
        private ReportHeaderBand ReportHeader2;
        private XRTable xrTable2;
        private XRTableRow xrTableRow4;
        private XRTableCell xrTableCell1;
        private XRTableCell xrTableCell2;
        private XRTableCell xrTableCell8;
        private XRTableCell xrTableCell3;
        private XRTableCell xrTableCell12;
        private ReportHeaderBand ReportHeader1;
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
        /// Control styles hold shared appearance settings, such as fonts and borders. Any control
        /// that references one of these styles changes when the style changes.
        /// </summary>
        private XRControlStyle xrControlStyle1;
        private XRControlStyle xrControlStyle2;
        private XRControlStyle xrControlStyle3;
        /// <summary>
        /// The report footer prints once, after all detail rows and nested reports. It is therefore
        /// the band where closing content such as totals or remarks would appear.
        /// </summary>
        private ReportFooterBand ReportFooter;
        private XRTable xrTable6;
        private XRTableRow xrTableRow8;
        private XRTableCell MANHOUR_MONEY;
        private XRTableRow xrTableRow9;
        private XRTableCell ACCESSORY_MONEY;
        private XRTableCell xrTableCell43;
        private XRTableCell xrTableCell47;
        private XRTableCell xrTableCell44;
        private XRTableCell TOTAL_PREFERENCE;
        /// <summary>
        /// XRPageInfo renders page-level information, such as page numbers or the current date,
        /// computed when the report is generated rather than taken from a data field.
        /// </summary>
        private XRPageInfo xrPageInfo1;
        private XRTableCell MANHOUR_PREFERENCE;
        private XRTableCell TOTAL_MONEY;
        private XRTableCell ACCESSORY_PREFERENCE;
        private XRLabel lblTitle;
        private XRTableRow xrTableRow10;
        private XRTableCell xrTableCell18;
        private XRTableCell ACCESSORY_MAN_MONEY;
        private XRTableCell xrTableCell30;
        private XRTableCell MAN_PREFERENCE;
        private XRTableCell ACCESSORY_MAN_PREFERENCE;
        private XRTableCell xrTableCell33;
        private XRTableCell TOTAL_RECEIVABLE_MONEY;
        private XRTable xrTable7;
        private XRTableRow xrTableRow11;
        private XRTableCell xrTableCell29;
        private XRTableCell lblRepairStationAddress;
        private XRTableCell xrTableCell39;
        private XRTableCell lblBankName;
        private XRTableRow xrTableRow13;
        /// <summary>
        /// The field name is used exactly as declared. Renaming it means updating every reference
        /// to this identifier.
        /// </summary>
        private XRTableCell 联系电话;
        private XRTableCell lblRepairStationPhone;
        private XRTableCell xrTableCell61;
        private XRTableCell lblRepairStationFax;
        private XRTableCell xrTableCell63;
        private XRTableCell lblRepairStationAccount;
        private XRLabel xrLabel2;

        private XRLabel xrLabel_NO;
        private XRTable tblRemark;
        private XRTableRow xrTableRow12;
        private XRTableCell celRemark;
        private XRTableCell celRemarkContent;
        private XRLabel lblOperator;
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
        /// XRPictureBox displays an image inside the report layout.
        /// </summary>
        private XRPictureBox CompanyLogo;
        private XRLabel xrLblCph;
        private XRLabel xrLblCphBq;
        private XRLabel xrLabel4;
        private XRLabel xrLblWxghBq;
        private XRLabel xrLblWxgh;
        private XRTableRow xrTableRow16;
        private XRTableCell xrTableCell37;
        private XRTableCell xrTableCell38;
        private XRTableCell xrTableCell40;
        private XRTableCell xrTableCell48;
        private XRTableCell USER_NAME;
        private XRTableCell xrTableCell41;
        private XRTableCell MANHOUR_PREFERENCE_RATE;
        private XRTableCell ACCESSORY2_MONEY;
        private XRLabel xrLabel1;
        /// <summary>
        /// XRLine draws a straight line at its position in the layout.
        /// </summary>
        private XRLine xrLine2;
        private XRTableCell SHISHOU_MAN_HOUR_MONEY;
        private XRTableCell xrTableCell10;
        private XRLabel lb_PrintTime;
        private XRTableCell xrTableCell14;
        private XRTableCell xrTableCell16;
        private XRTableCell xrTableCell35;
        private XRTableCell xrTableCell36;

        /// <summary>
        /// Standard dispose pattern. When disposing is true, the call came from Dispose() and
        /// managed resources may be released. When it is false, only the base class cleanup runs.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // The components container may be null if no component was ever added to it, so the
            // check prevents a NullReferenceException.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            // Runs after the container is released so the base XtraReport can free its own bands,
            // controls and resources. Skipping this call would leave those resources held.
            base.Dispose(disposing);
        }
    }
}
