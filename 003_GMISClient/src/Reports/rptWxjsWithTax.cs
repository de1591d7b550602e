/*
 * Defines a DevExpress XtraReport for a settlement document: a layout of page, report and detail
 * bands plus tables of cells and labels, all declared as fields here and built by
 * InitializeComponent. Three boolean options are read from system configuration as field
 * initializers, so every new instance picks up the configuration values current at construction
 * time. The visible public entry point is the six-argument SetParameter, which only forwards to a
 * seven-argument overload with a fixed true flag, so report filling happens there.
 */
using System;
using System.Windows.Forms;

using DevExpress.XtraReports;
using DevExpress.XtraReports.UI;

using DevExpress.XtraEditors;
using DevExpress.Utils;

namespace GMIS_Client.Reports
{
    public partial class rptWxjsWithTax : DevExpress.XtraReports.UI.XtraReport
    {
        /// <summary>
        /// Report bands that structure the layout; the controls declared below are laid out inside
        /// these bands.
        /// </summary>
        private DevExpress.XtraReports.UI.DetailBand Detail;
        private DevExpress.XtraReports.UI.PageHeaderBand PageHeader;
        private DevExpress.XtraReports.UI.PageFooterBand PageFooter;
        private DevExpress.XtraReports.UI.ReportHeaderBand ReportHeader;
        private DevExpress.XtraReports.UI.XRLabel lblCaption;
        /// <summary>
        /// First header table, three rows (xrTableRow1 to xrTableRow3). Cells with upper-case names
        /// such as COMPANY_NAME or VIN are kept as fields alongside the numbered xrTableCellN cells
        /// so that code can reach them by these names.
        /// </summary>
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
        /// Two nested detail report bands, each with its own DetailBand (Detail1, Detail2); the
        /// ReportHeaderBand fields declared after them are separate bands with their own tables.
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
        /// <summary>
        /// Row cells of xrTable3. They have their own fields, unlike most numbered cells, so each
        /// can be addressed directly.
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
        private DevExpress.XtraReports.UI.XRTableCell RA_INDEX;
        private DevExpress.XtraReports.UI.XRTableCell ACCESSORY_CODE;
        private DevExpress.XtraReports.UI.XRTableCell ACCESSORY_NAME;
        private DevExpress.XtraReports.UI.XRTableCell ACCESSORY_UNIT;
        private DevExpress.XtraReports.UI.XRTableCell AMOUNT;
        private DevExpress.XtraReports.UI.XRTableCell PRICE;
        private DevExpress.XtraReports.UI.XRTableCell XJ_MONEY;
        private DevExpress.XtraReports.UI.XRTableCell REPAIR_TYPE_NAME1;
        /// <summary>
        /// Three XRControlStyle objects that controls can share, so a style change applies to every
        /// control using it.
        /// </summary>
        private XRControlStyle xrControlStyle1;
        private XRControlStyle xrControlStyle2;
        private XRControlStyle xrControlStyle3;
        /// <summary>
        /// Report footer with the totals table xrTable6. Amount cells such as MANHOUR_MONEY,
        /// TAX_MONEY, TAX_RATE and TOTAL_MONEY have their own fields alongside their numbered
        /// neighbour cells.
        /// </summary>
        private DevExpress.XtraReports.UI.ReportFooterBand ReportFooter;
        private DevExpress.XtraReports.UI.XRTable xrTable6;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow8;
        private DevExpress.XtraReports.UI.XRTableCell MANHOUR_MONEY;
        private DevExpress.XtraReports.UI.XRTableCell TAX_MONEY;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow9;
        private DevExpress.XtraReports.UI.XRTableCell ACCESSORY_MONEY;
        private DevExpress.XtraReports.UI.XRTableCell ACCESSORY2_MONEY;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell43;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell47;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell44;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell46;
        private DevExpress.XtraReports.UI.XRTableCell TOTAL_PREFERENCE;
        private XRPageInfo xrPageInfo1;
        private DevExpress.XtraReports.UI.XRTableCell TOTAL_MONEY;
        private DevExpress.XtraReports.UI.XRLabel lblTitle;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell10;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell14;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell13;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell16;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow10;
        private XRTableCell xrTableCell18;
        private XRTableCell ACCESSORY_MAN_MONEY;
        private XRTableCell xrTableCell30;
        private XRTableCell HELP_MONEY;
        private XRTableCell xrTableCell33;
        private XRTableCell TOTAL_RECEIVABLE_MONEY;
        private XRTableCell xrTableCell35;
        private XRTableCell xrTableCell36;
        /// <summary>
        /// xrTable7 holds the lbl-prefixed cells, which have fields so their text can be set from
        /// code rather than only in the designer.
        /// </summary>
        private XRTable xrTable7;
        private XRTableRow xrTableRow11;
        private XRTableCell xrTableCell29;
        private XRTableCell lblRepairStationAddress;
        private XRTableCell xrTableCell39;
        private XRTableCell lblBankName;
        private XRTableRow xrTableRow13;
        /// <summary>
        /// The field name is kept exactly as written; renaming it means changing every place that
        /// refers to it.
        /// </summary>
        private XRTableCell 联系电话;
        private XRTableCell lblRepairStationPhone;
        private XRTableCell xrTableCell61;
        private XRTableCell lblRepairStationFax;
        private XRTableCell xrTableCell63;
        private XRTableCell lblRepairStationAccount;
        private XRLabel lblOnePage;
        private XRLabel xrLabel2;
        private XRLabel xrLabel_NO;
        /// <summary>
        /// Two separate remark tables plus the lblReportRemark label; the first constructor changes
        /// only the label's wrapping.
        /// </summary>
        private XRTable tblRemark;
        private XRTableRow xrTableRow12;
        private XRTableCell celRemark;
        private XRTableCell celRemarkContent;
        private XRLabel lblOperator;
        private XRPageInfo xrPageInfo2;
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
        /// Picture box and labels placed in the page header; xrLblCph pairs by name with xrLblCphBq
        /// and xrLblWxgh with xrLblWxghBq.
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
        private XRTableCell xrTableCell41;
        private XRTableCell xrTableCell51;
        private XRTableCell TAX_RATE;
        private XRTableCell xrTableCell45;
        private XRTableRow xrTableRow17;
        private XRTableCell xrTableCell49;
        private XRTableCell lblRepairStationClaimPhone;
        private XRTableCell xrTableCell52;
        private XRTableCell lblRepairStationTaxNum;
        private XRTableCell xrTableCell54;
        private XRTableCell xrTableCell55;
        /// <summary>
        /// Field initializers run before any constructor body, so each instance reads these three
        /// configuration values once, at construction, and later configuration changes do not
        /// affect an instance already built. Convert.ToBoolean turns a null value into false and
        /// throws if the stored value cannot be converted to a boolean, so a bad setting makes
        /// construction fail.
        /// </summary>
        private bool m_ChooseCompany = Convert.ToBoolean(GMISConfig.GetSysConfigValue(SystemConfigType.允许在结算打印处选择结算单抬头));
        private bool m_AllowPrintYfkje = Convert.ToBoolean(GMISConfig.GetSysConfigValue(SystemConfigType.打印已收或未收金额));
        private bool m_NoPrintCode = Convert.ToBoolean(GMISConfig.GetSysConfigValue(SystemConfigType.结算不打印配件编码));
        /// <summary>
        /// Starts as DialogResult.None on every new instance; nothing in the code shown assigns it.
        /// </summary>
        private System.Windows.Forms.DialogResult m_dresult = DialogResult.None;
        /// <summary>
        /// Standard designer container field, initialised to null.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Parameterless constructor: builds the layout, then sets one label property that the
        /// designer layout does not cover.
        /// </summary>
        public rptWxjsWithTax()
        {
            // Must run first, because the next line dereferences lblReportRemark, and that field
            // has to be assigned by InitializeComponent before then.
            InitializeComponent();
            // Lets long remark text wrap onto several lines inside the label instead of being cut
            // off at its width.
            this.lblReportRemark.WordWrap = true;
        }
        /// <summary>
        /// Builds the same layout as the parameterless constructor but does not set
        /// lblReportRemark.WordWrap, so that label keeps whatever wrapping InitializeComponent
        /// gives it.
        /// </summary>
        public rptWxjsWithTax(int iPageHeight)
        {
            InitializeComponent();
        }

        /// <summary>
        /// 设置结算单参数
        /// </summary>
        /// <param name="lRepair_ID">工单ID</param>
        /// <param name="lRepair_Type_ID">结算类型</param>
        /// <param name="objRepairDate">维修时间</param>
        /// <param name="objJsDate">结算时间</param>
        public void SetParameter(long lRepair_ID, long lRepair_Type_ID, object objRepairDate, object objJsDate, object objCzyfje, decimal objYfje)
        {
            // Passes all six arguments through unchanged in the same order and inserts true as the
            // third argument, so this overload always takes the true branch of whatever that flag
            // controls. For example, SetParameter(5, 2, d1, d2, x, 10m) becomes SetParameter(5, 2,
            // true, d1, d2, x, 10m). The decimal objYfje stays a decimal, while the dates and
            // objCzyfje stay as object.
            SetParameter(lRepair_ID, lRepair_Type_ID, true, objRepairDate, objJsDate, objCzyfje, objYfje);
        }
    }
}
