/*
 * Defines a DevExpress printable report whose layout lives in band, table, cell, label, line,
 * picture and style fields, which the constructors build by calling InitializeComponent. Three
 * boolean switches are read from the system configuration by field initializers. Those
 * initializers run before any constructor body, so the switches already hold their values when
 * InitializeComponent runs. The parameterless constructor then turns on word wrapping for the
 * report remark label. The six-argument SetParameter only forwards to a seven-argument overload,
 * with its third argument fixed to true.
 */
using System;
using System.ComponentModel;
using System.Runtime.Remoting;
using System.Windows.Forms;
using DevExpress.XtraReports.UI;
using DevExpress.XtraPrinting;

namespace GMIS_Client.Reports
{
    public partial class rptWxjs4 : DevExpress.XtraReports.UI.XtraReport
    {
        /// <summary>
        /// These four are the master report's top-level bands: the Detail band prints once per data
        /// row, PageHeader and PageFooter repeat on every page, and ReportHeader prints once before
        /// the first Detail row.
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
        /// The two DetailReportBand fields are nested reports, and each holds its own DetailBand.
        /// Their rows therefore print as separate lists inside the master report rather than in the
        /// master Detail band.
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
        /// <summary>
        /// Report header bands, like ReportHeader1 and ReportHeader2, print once at the start of
        /// the report that owns them. Inside a nested detail report that is once before that
        /// report's rows, so they suit column captions for a list.
        /// </summary>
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
        /// Each XRControlStyle holds shared appearance that controls pick up by referencing the
        /// style, so changing one style alters every control that uses it at once.
        /// </summary>
        private DevExpress.XtraReports.UI.XRControlStyle xrControlStyle1;
        private DevExpress.XtraReports.UI.XRControlStyle xrControlStyle2;
        private DevExpress.XtraReports.UI.XRControlStyle xrControlStyle3;
        /// <summary>
        /// The report footer band prints a single time, after all master and nested detail rows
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
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell29;
        private DevExpress.XtraReports.UI.XRTableCell lblRepairStationAddress;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell39;
        private DevExpress.XtraReports.UI.XRTableCell lblBankName;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow13;
        /// <summary>
        /// This cell's identifier is written in non-Latin characters, which C# permits. Keep the
        /// exact name when editing, because any code that refers to the field uses it verbatim.
        /// </summary>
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
        private DevExpress.XtraReports.UI.XRLabel xrLabel1;
        private DevExpress.XtraReports.UI.XRLine xrLine2;
        private DevExpress.XtraReports.UI.XRTableCell SHISHOU_MAN_HOUR_MONEY;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell10;
        private DevExpress.XtraReports.UI.XRTableCell PEFRENCE_RATE;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell13;
        private DevExpress.XtraReports.UI.XRLabel lb_PrintTime;

        /// <summary>
        /// Each flag is read once per report instance, at construction. Whatever GetSysConfigValue
        /// returns goes through Convert.ToBoolean. A null object gives false, and a string must
        /// read True or False, ignoring case. Any other string throws FormatException before the
        /// constructor body runs, so construction fails.
        /// </summary>
        private bool m_ChooseCompany = Convert.ToBoolean(GMIS_Client.GMISConfig.GetSysConfigValue(GMIS_Client.SystemConfigType.允许在结算打印处选择结算单抬头));
        /// <summary>
        /// This follows the same rule as the flag above. Because it is a field initializer, its
        /// value is fixed when the report is created, and later changes to the configuration do not
        /// reach an existing instance.
        /// </summary>
        private bool m_AllowPrintYfkje = Convert.ToBoolean(GMIS_Client.GMISConfig.GetSysConfigValue(GMIS_Client.SystemConfigType.打印已收或未收金额));
        /// <summary>
        /// This is read the same way as the two flags above, so a null value leaves it false.
        /// </summary>
        private bool m_AllowShowPrintTime = Convert.ToBoolean(GMIS_Client.GMISConfig.GetSysConfigValue(GMIS_Client.SystemConfigType.结算显示打印时间));
        /// <summary>
        /// This field starts at DialogResult.None, the enum value that means no dialog result has
        /// been recorded yet.
        /// </summary>
        private DialogResult m_dresult = DialogResult.None;

        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// This is the default constructor. The field initializers above have already run when its
        /// body starts.
        /// </summary>
        public rptWxjs4()
        {
            // InitializeComponent must run before any control field is touched. Until something
            // assigns them, the control fields hold null, and the next line would throw
            // NullReferenceException.
            InitializeComponent();
            // This runs after InitializeComponent, so it overrides whatever WordWrap value the
            // layout code gives the label. Long remark text then breaks onto further lines within
            // the label's width instead of staying on one line.
            this.lblReportRemark.WordWrap = true;
        } //end of method rptWxjs4.rptWxjs4

        /// <summary>
        /// This overload builds the same layout and runs the same field initializers as the default
        /// constructor. It does not set WordWrap on lblReportRemark, so that label keeps whatever
        /// InitializeComponent gives it.
        /// </summary>
        public rptWxjs4(int iPageHeight)
        {
            // The layout is created here exactly as in the parameterless constructor. No other
            // statement follows, so the controls stay as InitializeComponent leaves them.
            InitializeComponent();
        }

        /// <summary>
        /// The arguments pass through unchanged and in the same order, with true inserted as the
        /// third. For example, SetParameter(1001, 2, d1, d2, x, 50m) becomes SetParameter(1001, 2,
        /// true, d1, d2, x, 50m). The date arguments and objCzyfje travel as object, so no type
        /// checking happens at this level.
        /// </summary>
        public void SetParameter(long lRepair_ID, long lRepair_Type_ID, object objRepairDate, object objJsDate, object objCzyfje, decimal objYfje)
        {
            // Any exception from the seven-argument overload propagates straight to the caller,
            // since this call is the method's only statement.
            SetParameter(lRepair_ID, lRepair_Type_ID, true, objRepairDate, objJsDate, objCzyfje, objYfje);
        }

    } //end of class rptWxjs4
} //end of namespace GMIS_Client.Reports
