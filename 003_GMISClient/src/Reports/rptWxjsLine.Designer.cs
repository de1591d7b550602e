// Rebuilt designer part of rptWxjsLine: the first commit calls InitializeComponent() but lost its body.
// It creates the controls the fields declare, puts them in their bands (on the model of rptWxjsQuick),
// and wires the handlers the class has; the data bindings are made by SetParameter.
namespace GMIS_Client.Reports
{
    partial class rptWxjsLine
    {
        private void InitializeComponent()
        {
            this.Detail = new DevExpress.XtraReports.UI.DetailBand();
            this.PageHeader = new DevExpress.XtraReports.UI.PageHeaderBand();
            this.PageFooter = new DevExpress.XtraReports.UI.PageFooterBand();
            this.ReportHeader = new DevExpress.XtraReports.UI.ReportHeaderBand();
            this.lblCaption = new DevExpress.XtraReports.UI.XRLabel();
            this.xrTable1 = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow1 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell4 = new DevExpress.XtraReports.UI.XRTableCell();
            this.COMPANY_NAME = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell5 = new DevExpress.XtraReports.UI.XRTableCell();
            this.VEHICLE_NO = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell6 = new DevExpress.XtraReports.UI.XRTableCell();
            this.PHONE = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow2 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell7 = new DevExpress.XtraReports.UI.XRTableCell();
            this.VIN = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell9 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell11 = new DevExpress.XtraReports.UI.XRTableCell();
            this.REPAIR_DATE = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow3 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell15 = new DevExpress.XtraReports.UI.XRTableCell();
            this.VEHICLE_MODEL = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell17 = new DevExpress.XtraReports.UI.XRTableCell();
            this.BUY_CAR_DATE = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell19 = new DevExpress.XtraReports.UI.XRTableCell();
            this.DetailReport_RepairItems = new DevExpress.XtraReports.UI.DetailReportBand();
            this.Detail1 = new DevExpress.XtraReports.UI.DetailBand();
            this.DetailReport_Used_Accessory = new DevExpress.XtraReports.UI.DetailReportBand();
            this.Detail2 = new DevExpress.XtraReports.UI.DetailBand();
            this.ReportHeader2 = new DevExpress.XtraReports.UI.ReportHeaderBand();
            this.xrTable2 = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow4 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell1 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell2 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell8 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell3 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell12 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell32 = new DevExpress.XtraReports.UI.XRTableCell();
            this.ReportHeader1 = new DevExpress.XtraReports.UI.ReportHeaderBand();
            this.xrTable3 = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow5 = new DevExpress.XtraReports.UI.XRTableRow();
            this.RI_INDEX = new DevExpress.XtraReports.UI.XRTableCell();
            this.REPAIR_ITEM_NAME = new DevExpress.XtraReports.UI.XRTableCell();
            this.WORK_CATEGORY_NAME = new DevExpress.XtraReports.UI.XRTableCell();
            this.MANHOUR_MONEY1 = new DevExpress.XtraReports.UI.XRTableCell();
            this.REPAIR_TYPE_NAME = new DevExpress.XtraReports.UI.XRTableCell();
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
            this.xrControlStyle1 = new DevExpress.XtraReports.UI.XRControlStyle();
            this.xrControlStyle2 = new DevExpress.XtraReports.UI.XRControlStyle();
            this.xrControlStyle3 = new DevExpress.XtraReports.UI.XRControlStyle();
            this.ReportFooter = new DevExpress.XtraReports.UI.ReportFooterBand();
            this.xrPageInfo1 = new DevExpress.XtraReports.UI.XRPageInfo();
            this.lblTitle = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel2 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel_NO = new DevExpress.XtraReports.UI.XRLabel();
            this.tblRemark = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow12 = new DevExpress.XtraReports.UI.XRTableRow();
            this.celRemark = new DevExpress.XtraReports.UI.XRTableCell();
            this.celRemarkContent = new DevExpress.XtraReports.UI.XRTableCell();
            this.lblReportRemark = new DevExpress.XtraReports.UI.XRLabel();
            this.CompanyLogo = new DevExpress.XtraReports.UI.XRPictureBox();
            this.xrTableRow16 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell41 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow17 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell51 = new DevExpress.XtraReports.UI.XRTableCell();
            this.ReportFooter1 = new DevExpress.XtraReports.UI.ReportFooterBand();
            this.xrTable8 = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow18 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell48 = new DevExpress.XtraReports.UI.XRTableCell();
            this.MANHOUR_MONEY_T = new DevExpress.XtraReports.UI.XRTableCell();
            this.ReportFooter2 = new DevExpress.XtraReports.UI.ReportFooterBand();
            this.xrTable9 = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow19 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell37 = new DevExpress.XtraReports.UI.XRTableCell();
            this.ACCESSORY_MONEY_T = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTable10 = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow20 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell20 = new DevExpress.XtraReports.UI.XRTableCell();
            this.MANHOUR_MONEY = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell40 = new DevExpress.XtraReports.UI.XRTableCell();
            this.HELP_MONEY = new DevExpress.XtraReports.UI.XRTableCell();
            this.TOTAL_YFJE = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow21 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell53 = new DevExpress.XtraReports.UI.XRTableCell();
            this.ACCESSORY_MONEY = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell55 = new DevExpress.XtraReports.UI.XRTableCell();
            this.ACCESSORY_MAN_MONEY = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell57 = new DevExpress.XtraReports.UI.XRTableCell();
            this.TOTAL_MONEY = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow22 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell59 = new DevExpress.XtraReports.UI.XRTableCell();
            this.DESK_CLERK = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell62 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow23 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell67 = new DevExpress.XtraReports.UI.XRTableCell();
            this.HOT_LINE_24H = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell69 = new DevExpress.XtraReports.UI.XRTableCell();
            this.REPAIR_STATION_FINANCE_PHONE = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell71 = new DevExpress.XtraReports.UI.XRTableCell();
            this.ACCESSORY_QUERY_PHONE = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow24 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell73 = new DevExpress.XtraReports.UI.XRTableCell();
            this.lblRepairStationAddress = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell77 = new DevExpress.XtraReports.UI.XRTableCell();
            this.SETTLEMENT_DATE = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrLabel1 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrTableRow8 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell10 = new DevExpress.XtraReports.UI.XRTableCell();
            this.USER_NAME = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell14 = new DevExpress.XtraReports.UI.XRTableCell();
            this.Remark = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell16 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow9 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell13 = new DevExpress.XtraReports.UI.XRTableCell();
            this.SETTLEMENT_OPERATOR = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell29 = new DevExpress.XtraReports.UI.XRTableCell();
            this.lblPayStyleName = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell31 = new DevExpress.XtraReports.UI.XRTableCell();
            this.lblBankName = new DevExpress.XtraReports.UI.XRTableCell();
            this.lblRepairStationAccount = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrLabel3 = new DevExpress.XtraReports.UI.XRLabel();
            this.lb_Title2 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrTableRow10 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell18 = new DevExpress.XtraReports.UI.XRTableCell();
            this.lblDXJE = new DevExpress.XtraReports.UI.XRTableCell();
            this.ENGINE_NO = new DevExpress.XtraReports.UI.XRTableCell();
            this.RUN_MILEAGE = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell34 = new DevExpress.XtraReports.UI.XRTableCell();
            this.REPAIR_OIL = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell30 = new DevExpress.XtraReports.UI.XRTableCell();
            this.TOTAL_RECEIVABLE_MONEY = new DevExpress.XtraReports.UI.XRTableCell();
            // Detail
            this.Detail.Height = 0;
            this.Detail.Name = "Detail";
            // PageHeader
            this.PageHeader.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] { this.lb_Title2 });
            this.PageHeader.Height = 20;
            this.PageHeader.Name = "PageHeader";
            // lb_Title2
            this.lb_Title2.Name = "lb_Title2";
            this.lb_Title2.Location = new System.Drawing.Point(0, 0);
            this.lb_Title2.Size = new System.Drawing.Size(733, 20);
            this.lb_Title2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.lb_Title2.Text = "";
            this.lb_Title2.PrintOnPage += new DevExpress.XtraReports.UI.PrintOnPageEventHandler(this.lblOperator_PrintOnPage);
            // PageFooter
            this.PageFooter.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] { this.xrPageInfo1 });
            this.PageFooter.Height = 26;
            this.PageFooter.Name = "PageFooter";
            // xrPageInfo1
            this.xrPageInfo1.Name = "xrPageInfo1";
            this.xrPageInfo1.Location = new System.Drawing.Point(642, 8);
            this.xrPageInfo1.Size = new System.Drawing.Size(83, 18);
            this.xrPageInfo1.Format = "第{0}页 共{1}页";
            this.xrPageInfo1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrPageInfo1.PrintOnPage += new DevExpress.XtraReports.UI.PrintOnPageEventHandler(this.xrPageInfo1_PrintOnPage);
            // ReportHeader
            this.ReportHeader.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] { this.CompanyLogo, this.lblTitle, this.lblCaption, this.xrLabel2, this.xrLabel_NO, this.xrTable1 });
            this.ReportHeader.Height = 142;
            this.ReportHeader.Name = "ReportHeader";
            // CompanyLogo
            this.CompanyLogo.Name = "CompanyLogo";
            this.CompanyLogo.Location = new System.Drawing.Point(0, 0);
            this.CompanyLogo.Size = new System.Drawing.Size(150, 67);
            // lblTitle
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Location = new System.Drawing.Point(17, 0);
            this.lblTitle.Size = new System.Drawing.Size(708, 33);
            this.lblTitle.Font = new System.Drawing.Font("Times New Roman", 15.75F, System.Drawing.FontStyle.Bold);
            this.lblTitle.Text = "单位名称";
            this.lblTitle.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // lblCaption
            this.lblCaption.Name = "lblCaption";
            this.lblCaption.Location = new System.Drawing.Point(192, 42);
            this.lblCaption.Size = new System.Drawing.Size(342, 25);
            this.lblCaption.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold);
            this.lblCaption.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.lblCaption.Text = "车辆维修结算单";
            // xrLabel2
            this.xrLabel2.Name = "xrLabel2";
            this.xrLabel2.Location = new System.Drawing.Point(542, 42);
            this.xrLabel2.Size = new System.Drawing.Size(49, 25);
            this.xrLabel2.Font = new System.Drawing.Font("Times New Roman", 11F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic | System.Drawing.FontStyle.Underline))));
            this.xrLabel2.ForeColor = System.Drawing.Color.Red;
            this.xrLabel2.Text = "NO:";
            this.xrLabel2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // xrLabel_NO
            this.xrLabel_NO.Name = "xrLabel_NO";
            this.xrLabel_NO.Location = new System.Drawing.Point(592, 42);
            this.xrLabel_NO.Size = new System.Drawing.Size(142, 25);
            this.xrLabel_NO.Font = new System.Drawing.Font("Times New Roman", 11F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))));
            this.xrLabel_NO.Text = "xrLabel_NO";
            this.xrLabel_NO.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // xrTable1
            this.xrTable1.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] { this.xrTableRow1, this.xrTableRow2, this.xrTableRow3 });
            this.xrTable1.Name = "xrTable1";
            this.xrTable1.Location = new System.Drawing.Point(0, 67);
            this.xrTable1.Size = new System.Drawing.Size(733, 75);
            this.xrTable1.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom) | DevExpress.XtraPrinting.BorderSide.Left) | DevExpress.XtraPrinting.BorderSide.Right)));
            this.xrTable1.Font = new System.Drawing.Font("Times New Roman", 10.5F);
            this.xrTable1.KeepTogether = true;
            this.xrTable1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // xrTableRow1
            this.xrTableRow1.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] { this.xrTableCell4, this.COMPANY_NAME, this.xrTableCell5, this.VEHICLE_NO, this.xrTableCell6, this.PHONE });
            this.xrTableRow1.Name = "xrTableRow1";
            this.xrTableRow1.Size = new System.Drawing.Size(733, 25);
            // xrTableCell4
            this.xrTableCell4.Name = "xrTableCell4";
            this.xrTableCell4.Size = new System.Drawing.Size(108, 25);
            this.xrTableCell4.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom) | DevExpress.XtraPrinting.BorderSide.Left)));
            this.xrTableCell4.Text = "客              户:";
            this.xrTableCell4.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // COMPANY_NAME
            this.COMPANY_NAME.Name = "COMPANY_NAME";
            this.COMPANY_NAME.Size = new System.Drawing.Size(208, 25);
            this.COMPANY_NAME.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.COMPANY_NAME.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // xrTableCell5
            this.xrTableCell5.Name = "xrTableCell5";
            this.xrTableCell5.Size = new System.Drawing.Size(84, 25);
            this.xrTableCell5.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom) | DevExpress.XtraPrinting.BorderSide.Left)));
            this.xrTableCell5.Text = "车  牌  号:";
            this.xrTableCell5.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // VEHICLE_NO
            this.VEHICLE_NO.Name = "VEHICLE_NO";
            this.VEHICLE_NO.Size = new System.Drawing.Size(135, 25);
            this.VEHICLE_NO.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.VEHICLE_NO.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // xrTableCell6
            this.xrTableCell6.Name = "xrTableCell6";
            this.xrTableCell6.Size = new System.Drawing.Size(84, 25);
            this.xrTableCell6.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom) | DevExpress.XtraPrinting.BorderSide.Left)));
            this.xrTableCell6.Text = "联系电话:";
            this.xrTableCell6.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // PHONE
            this.PHONE.Name = "PHONE";
            this.PHONE.Size = new System.Drawing.Size(114, 25);
            this.PHONE.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom) | DevExpress.XtraPrinting.BorderSide.Right)));
            this.PHONE.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // xrTableRow2
            this.xrTableRow2.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] { this.xrTableCell7, this.VIN, this.xrTableCell9, this.RUN_MILEAGE, this.xrTableCell11, this.REPAIR_DATE });
            this.xrTableRow2.Name = "xrTableRow2";
            this.xrTableRow2.Size = new System.Drawing.Size(733, 25);
            // xrTableCell7
            this.xrTableCell7.Name = "xrTableCell7";
            this.xrTableCell7.Size = new System.Drawing.Size(108, 25);
            this.xrTableCell7.Borders = DevExpress.XtraPrinting.BorderSide.Left;
            this.xrTableCell7.Text = "车架号(VIN):";
            this.xrTableCell7.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // VIN
            this.VIN.Name = "VIN";
            this.VIN.Size = new System.Drawing.Size(208, 25);
            this.VIN.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right)));
            this.VIN.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // xrTableCell9
            this.xrTableCell9.Name = "xrTableCell9";
            this.xrTableCell9.Size = new System.Drawing.Size(84, 25);
            this.xrTableCell9.Borders = DevExpress.XtraPrinting.BorderSide.Left;
            this.xrTableCell9.Text = "维修里程:";
            this.xrTableCell9.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // RUN_MILEAGE
            this.RUN_MILEAGE.Name = "RUN_MILEAGE";
            this.RUN_MILEAGE.Size = new System.Drawing.Size(135, 25);
            this.RUN_MILEAGE.Borders = DevExpress.XtraPrinting.BorderSide.Right;
            this.RUN_MILEAGE.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // xrTableCell11
            this.xrTableCell11.Name = "xrTableCell11";
            this.xrTableCell11.Size = new System.Drawing.Size(84, 25);
            this.xrTableCell11.Borders = DevExpress.XtraPrinting.BorderSide.Left;
            this.xrTableCell11.Text = "报修日期:";
            this.xrTableCell11.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // REPAIR_DATE
            this.REPAIR_DATE.Name = "REPAIR_DATE";
            this.REPAIR_DATE.Size = new System.Drawing.Size(114, 25);
            this.REPAIR_DATE.Borders = DevExpress.XtraPrinting.BorderSide.Right;
            this.REPAIR_DATE.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // xrTableRow3
            this.xrTableRow3.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] { this.xrTableCell19, this.ENGINE_NO, this.xrTableCell15, this.VEHICLE_MODEL, this.xrTableCell17, this.BUY_CAR_DATE });
            this.xrTableRow3.Name = "xrTableRow3";
            this.xrTableRow3.Size = new System.Drawing.Size(733, 25);
            // xrTableCell19
            this.xrTableCell19.Name = "xrTableCell19";
            this.xrTableCell19.Size = new System.Drawing.Size(108, 25);
            this.xrTableCell19.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom) | DevExpress.XtraPrinting.BorderSide.Left)));
            this.xrTableCell19.Text = "发动     机号:";
            this.xrTableCell19.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // ENGINE_NO
            this.ENGINE_NO.Name = "ENGINE_NO";
            this.ENGINE_NO.Size = new System.Drawing.Size(208, 25);
            this.ENGINE_NO.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.ENGINE_NO.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // xrTableCell15
            this.xrTableCell15.Name = "xrTableCell15";
            this.xrTableCell15.Size = new System.Drawing.Size(84, 25);
            this.xrTableCell15.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom) | DevExpress.XtraPrinting.BorderSide.Left)));
            this.xrTableCell15.Text = "车        型:";
            this.xrTableCell15.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // VEHICLE_MODEL
            this.VEHICLE_MODEL.Name = "VEHICLE_MODEL";
            this.VEHICLE_MODEL.Size = new System.Drawing.Size(135, 25);
            this.VEHICLE_MODEL.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.VEHICLE_MODEL.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // xrTableCell17
            this.xrTableCell17.Name = "xrTableCell17";
            this.xrTableCell17.Size = new System.Drawing.Size(84, 25);
            this.xrTableCell17.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom) | DevExpress.XtraPrinting.BorderSide.Left)));
            this.xrTableCell17.Text = "购车日期:";
            this.xrTableCell17.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // BUY_CAR_DATE
            this.BUY_CAR_DATE.Name = "BUY_CAR_DATE";
            this.BUY_CAR_DATE.Size = new System.Drawing.Size(114, 25);
            this.BUY_CAR_DATE.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom) | DevExpress.XtraPrinting.BorderSide.Right)));
            this.BUY_CAR_DATE.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // DetailReport_RepairItems
            this.DetailReport_RepairItems.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] { this.Detail1, this.ReportHeader2, this.ReportFooter1 });
            this.DetailReport_RepairItems.Name = "DetailReport_RepairItems";
            this.DetailReport_RepairItems.Font = new System.Drawing.Font("Times New Roman", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            // Detail1
            this.Detail1.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] { this.xrTable3 });
            this.Detail1.Height = 25;
            this.Detail1.Name = "Detail1";
            // xrTable3
            this.xrTable3.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] { this.xrTableRow5 });
            this.xrTable3.Name = "xrTable3";
            this.xrTable3.Location = new System.Drawing.Point(0, 0);
            this.xrTable3.Size = new System.Drawing.Size(733, 25);
            this.xrTable3.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom) | DevExpress.XtraPrinting.BorderSide.Left) | DevExpress.XtraPrinting.BorderSide.Right)));
            this.xrTable3.Font = new System.Drawing.Font("Times New Roman", 10.5F);
            this.xrTable3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // xrTableRow5
            this.xrTableRow5.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] { this.RI_INDEX, this.REPAIR_ITEM_NAME, this.WORK_CATEGORY_NAME, this.MANHOUR_MONEY1, this.REPAIR_TYPE_NAME, this.USER_NAME });
            this.xrTableRow5.Name = "xrTableRow5";
            this.xrTableRow5.Size = new System.Drawing.Size(733, 25);
            // RI_INDEX
            this.RI_INDEX.Name = "RI_INDEX";
            this.RI_INDEX.Size = new System.Drawing.Size(42, 25);
            this.RI_INDEX.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.RI_INDEX.Text = "Index";
            this.RI_INDEX.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // REPAIR_ITEM_NAME
            this.REPAIR_ITEM_NAME.Name = "REPAIR_ITEM_NAME";
            this.REPAIR_ITEM_NAME.Size = new System.Drawing.Size(294, 25);
            this.REPAIR_ITEM_NAME.Text = "Content";
            this.REPAIR_ITEM_NAME.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // WORK_CATEGORY_NAME
            this.WORK_CATEGORY_NAME.Name = "WORK_CATEGORY_NAME";
            this.WORK_CATEGORY_NAME.Size = new System.Drawing.Size(182, 25);
            this.WORK_CATEGORY_NAME.Text = "Work Category";
            this.WORK_CATEGORY_NAME.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // MANHOUR_MONEY1
            this.MANHOUR_MONEY1.Name = "MANHOUR_MONEY1";
            this.MANHOUR_MONEY1.Size = new System.Drawing.Size(97, 25);
            this.MANHOUR_MONEY1.Text = "Manhour Money";
            this.MANHOUR_MONEY1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // REPAIR_TYPE_NAME
            this.REPAIR_TYPE_NAME.Name = "REPAIR_TYPE_NAME";
            this.REPAIR_TYPE_NAME.Size = new System.Drawing.Size(67, 25);
            this.REPAIR_TYPE_NAME.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // USER_NAME
            this.USER_NAME.Name = "USER_NAME";
            this.USER_NAME.Size = new System.Drawing.Size(51, 25);
            this.USER_NAME.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // ReportHeader2
            this.ReportHeader2.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] { this.xrTable2 });
            this.ReportHeader2.Height = 33;
            this.ReportHeader2.Name = "ReportHeader2";
            this.ReportHeader2.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom) | DevExpress.XtraPrinting.BorderSide.Left) | DevExpress.XtraPrinting.BorderSide.Right)));
            // xrTable2
            this.xrTable2.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] { this.xrTableRow4 });
            this.xrTable2.Name = "xrTable2";
            this.xrTable2.Location = new System.Drawing.Point(0, 8);
            this.xrTable2.Size = new System.Drawing.Size(733, 25);
            this.xrTable2.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom) | DevExpress.XtraPrinting.BorderSide.Left) | DevExpress.XtraPrinting.BorderSide.Right)));
            this.xrTable2.Font = new System.Drawing.Font("Times New Roman", 10.5F);
            this.xrTable2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // xrTableRow4
            this.xrTableRow4.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] { this.xrTableCell1, this.xrTableCell2, this.xrTableCell8, this.xrTableCell3, this.xrTableCell32, this.xrTableCell12 });
            this.xrTableRow4.Name = "xrTableRow4";
            this.xrTableRow4.Size = new System.Drawing.Size(733, 25);
            // xrTableCell1
            this.xrTableCell1.Name = "xrTableCell1";
            this.xrTableCell1.Size = new System.Drawing.Size(42, 25);
            this.xrTableCell1.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrTableCell1.Text = "序号";
            this.xrTableCell1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // xrTableCell2
            this.xrTableCell2.Name = "xrTableCell2";
            this.xrTableCell2.Size = new System.Drawing.Size(294, 25);
            this.xrTableCell2.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrTableCell2.Text = "维修工作内容";
            this.xrTableCell2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // xrTableCell8
            this.xrTableCell8.Name = "xrTableCell8";
            this.xrTableCell8.Size = new System.Drawing.Size(182, 25);
            this.xrTableCell8.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrTableCell8.Text = "工种";
            this.xrTableCell8.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // xrTableCell3
            this.xrTableCell3.Name = "xrTableCell3";
            this.xrTableCell3.Size = new System.Drawing.Size(97, 25);
            this.xrTableCell3.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell3.Text = "工时费";
            this.xrTableCell3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // xrTableCell32: the caption over REPAIR_TYPE_NAME
            this.xrTableCell32.Name = "xrTableCell32";
            this.xrTableCell32.Size = new System.Drawing.Size(67, 25);
            this.xrTableCell32.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell32.Text = "性质";
            this.xrTableCell32.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // xrTableCell12
            this.xrTableCell12.Name = "xrTableCell12";
            this.xrTableCell12.Size = new System.Drawing.Size(51, 25);
            this.xrTableCell12.Text = "主修人";
            this.xrTableCell12.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // ReportFooter1
            this.ReportFooter1.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] { this.xrTable8 });
            this.ReportFooter1.Height = 25;
            this.ReportFooter1.Name = "ReportFooter1";
            // xrTable8
            this.xrTable8.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] { this.xrTableRow18 });
            this.xrTable8.Name = "xrTable8";
            this.xrTable8.Location = new System.Drawing.Point(0, 0);
            this.xrTable8.Size = new System.Drawing.Size(733, 25);
            this.xrTable8.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom) | DevExpress.XtraPrinting.BorderSide.Left) | DevExpress.XtraPrinting.BorderSide.Right)));
            this.xrTable8.Font = new System.Drawing.Font("Times New Roman", 10.5F);
            this.xrTable8.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // xrTableRow18
            this.xrTableRow18.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] { this.xrTableCell48, this.MANHOUR_MONEY_T });
            this.xrTableRow18.Name = "xrTableRow18";
            this.xrTableRow18.Size = new System.Drawing.Size(733, 25);
            // xrTableCell48
            this.xrTableCell48.Name = "xrTableCell48";
            this.xrTableCell48.Size = new System.Drawing.Size(608, 25);
            this.xrTableCell48.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrTableCell48.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrTableCell48.Text = "总工时费:";
            this.xrTableCell48.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // MANHOUR_MONEY_T
            this.MANHOUR_MONEY_T.Name = "MANHOUR_MONEY_T";
            this.MANHOUR_MONEY_T.Size = new System.Drawing.Size(125, 25);
            this.MANHOUR_MONEY_T.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.MANHOUR_MONEY_T.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.MANHOUR_MONEY_T.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // DetailReport_Used_Accessory
            this.DetailReport_Used_Accessory.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] { this.Detail2, this.ReportHeader1, this.ReportFooter2 });
            this.DetailReport_Used_Accessory.Name = "DetailReport_Used_Accessory";
            this.DetailReport_Used_Accessory.Font = new System.Drawing.Font("Times New Roman", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.DetailReport_Used_Accessory.Level = 1;
            // Detail2
            this.Detail2.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] { this.xrTable5 });
            this.Detail2.Height = 25;
            this.Detail2.Name = "Detail2";
            // xrTable5
            this.xrTable5.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] { this.xrTableRow7 });
            this.xrTable5.Name = "xrTable5";
            this.xrTable5.Location = new System.Drawing.Point(0, 0);
            this.xrTable5.Size = new System.Drawing.Size(733, 25);
            this.xrTable5.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom) | DevExpress.XtraPrinting.BorderSide.Left) | DevExpress.XtraPrinting.BorderSide.Right)));
            this.xrTable5.Font = new System.Drawing.Font("Times New Roman", 10.5F);
            this.xrTable5.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // xrTableRow7
            this.xrTableRow7.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] { this.RA_INDEX, this.ACCESSORY_CODE, this.ACCESSORY_NAME, this.ACCESSORY_UNIT, this.AMOUNT, this.PRICE, this.XJ_MONEY, this.REPAIR_TYPE_NAME1 });
            this.xrTableRow7.Name = "xrTableRow7";
            this.xrTableRow7.Size = new System.Drawing.Size(733, 25);
            // RA_INDEX
            this.RA_INDEX.Name = "RA_INDEX";
            this.RA_INDEX.Size = new System.Drawing.Size(45, 25);
            this.RA_INDEX.Text = "Index";
            this.RA_INDEX.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // ACCESSORY_CODE
            this.ACCESSORY_CODE.Name = "ACCESSORY_CODE";
            this.ACCESSORY_CODE.Size = new System.Drawing.Size(120, 25);
            this.ACCESSORY_CODE.Text = "Accessory Code";
            this.ACCESSORY_CODE.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // ACCESSORY_NAME
            this.ACCESSORY_NAME.Name = "ACCESSORY_NAME";
            this.ACCESSORY_NAME.Size = new System.Drawing.Size(180, 25);
            this.ACCESSORY_NAME.Text = "Accessory Name";
            this.ACCESSORY_NAME.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // ACCESSORY_UNIT
            this.ACCESSORY_UNIT.Name = "ACCESSORY_UNIT";
            this.ACCESSORY_UNIT.Size = new System.Drawing.Size(45, 25);
            this.ACCESSORY_UNIT.Text = "Unit";
            this.ACCESSORY_UNIT.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // AMOUNT
            this.AMOUNT.Name = "AMOUNT";
            this.AMOUNT.Size = new System.Drawing.Size(83, 25);
            this.AMOUNT.Text = "Amount";
            this.AMOUNT.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // PRICE
            this.PRICE.Name = "PRICE";
            this.PRICE.Size = new System.Drawing.Size(83, 25);
            this.PRICE.Text = "Price";
            this.PRICE.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // XJ_MONEY
            this.XJ_MONEY.Name = "XJ_MONEY";
            this.XJ_MONEY.Size = new System.Drawing.Size(105, 25);
            this.XJ_MONEY.Text = "Total Money";
            this.XJ_MONEY.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // REPAIR_TYPE_NAME1
            this.REPAIR_TYPE_NAME1.Name = "REPAIR_TYPE_NAME1";
            this.REPAIR_TYPE_NAME1.Size = new System.Drawing.Size(72, 25);
            this.REPAIR_TYPE_NAME1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // ReportHeader1
            this.ReportHeader1.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] { this.xrTable4 });
            this.ReportHeader1.Height = 25;
            this.ReportHeader1.Name = "ReportHeader1";
            // xrTable4
            this.xrTable4.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] { this.xrTableRow6 });
            this.xrTable4.Name = "xrTable4";
            this.xrTable4.Location = new System.Drawing.Point(0, 0);
            this.xrTable4.Size = new System.Drawing.Size(733, 25);
            this.xrTable4.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom) | DevExpress.XtraPrinting.BorderSide.Left) | DevExpress.XtraPrinting.BorderSide.Right)));
            this.xrTable4.Font = new System.Drawing.Font("Times New Roman", 10.5F);
            this.xrTable4.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // xrTableRow6
            this.xrTableRow6.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] { this.xrTableCell21, this.xrTableCell26, this.xrTableCell27, this.xrTableCell22, this.xrTableCell23, this.xrTableCell28, this.xrTableCell24, this.xrTableCell25 });
            this.xrTableRow6.Name = "xrTableRow6";
            this.xrTableRow6.Size = new System.Drawing.Size(733, 25);
            // xrTableCell21
            this.xrTableCell21.Name = "xrTableCell21";
            this.xrTableCell21.Size = new System.Drawing.Size(45, 25);
            this.xrTableCell21.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrTableCell21.Text = "序号";
            this.xrTableCell21.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // xrTableCell26
            this.xrTableCell26.Name = "xrTableCell26";
            this.xrTableCell26.Size = new System.Drawing.Size(120, 25);
            this.xrTableCell26.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrTableCell26.Text = "件号";
            this.xrTableCell26.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // xrTableCell27
            this.xrTableCell27.Name = "xrTableCell27";
            this.xrTableCell27.Size = new System.Drawing.Size(180, 25);
            this.xrTableCell27.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrTableCell27.Text = "配件名称";
            this.xrTableCell27.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // xrTableCell22
            this.xrTableCell22.Name = "xrTableCell22";
            this.xrTableCell22.Size = new System.Drawing.Size(45, 25);
            this.xrTableCell22.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrTableCell22.Text = "单位";
            this.xrTableCell22.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // xrTableCell23
            this.xrTableCell23.Name = "xrTableCell23";
            this.xrTableCell23.Size = new System.Drawing.Size(83, 25);
            this.xrTableCell23.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrTableCell23.Text = "数量";
            this.xrTableCell23.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // xrTableCell28
            this.xrTableCell28.Name = "xrTableCell28";
            this.xrTableCell28.Size = new System.Drawing.Size(83, 25);
            this.xrTableCell28.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrTableCell28.Text = "单价";
            this.xrTableCell28.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // xrTableCell24
            this.xrTableCell24.Name = "xrTableCell24";
            this.xrTableCell24.Size = new System.Drawing.Size(105, 25);
            this.xrTableCell24.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrTableCell24.Text = "金额";
            this.xrTableCell24.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // xrTableCell25
            this.xrTableCell25.Name = "xrTableCell25";
            this.xrTableCell25.Size = new System.Drawing.Size(72, 25);
            this.xrTableCell25.Text = "性质";
            this.xrTableCell25.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // ReportFooter2
            this.ReportFooter2.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] { this.xrTable9 });
            this.ReportFooter2.Height = 25;
            this.ReportFooter2.Name = "ReportFooter2";
            // xrTable9
            this.xrTable9.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] { this.xrTableRow19 });
            this.xrTable9.Name = "xrTable9";
            this.xrTable9.Location = new System.Drawing.Point(0, 0);
            this.xrTable9.Size = new System.Drawing.Size(733, 25);
            this.xrTable9.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom) | DevExpress.XtraPrinting.BorderSide.Left) | DevExpress.XtraPrinting.BorderSide.Right)));
            this.xrTable9.Font = new System.Drawing.Font("Times New Roman", 10.5F);
            this.xrTable9.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // xrTableRow19
            this.xrTableRow19.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] { this.xrTableCell37, this.ACCESSORY_MONEY_T });
            this.xrTableRow19.Name = "xrTableRow19";
            this.xrTableRow19.Size = new System.Drawing.Size(733, 25);
            // xrTableCell37
            this.xrTableCell37.Name = "xrTableCell37";
            this.xrTableCell37.Size = new System.Drawing.Size(608, 25);
            this.xrTableCell37.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrTableCell37.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrTableCell37.Text = "总材料费:";
            this.xrTableCell37.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // ACCESSORY_MONEY_T
            this.ACCESSORY_MONEY_T.Name = "ACCESSORY_MONEY_T";
            this.ACCESSORY_MONEY_T.Size = new System.Drawing.Size(125, 25);
            this.ACCESSORY_MONEY_T.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.ACCESSORY_MONEY_T.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ACCESSORY_MONEY_T.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // ReportFooter
            this.ReportFooter.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] { this.xrTable10, this.tblRemark, this.lblReportRemark, this.xrLabel1, this.xrLabel3 });
            this.ReportFooter.Height = 290;
            this.ReportFooter.Name = "ReportFooter";
            // xrTable10
            this.xrTable10.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] { this.xrTableRow20, this.xrTableRow21, this.xrTableRow22, this.xrTableRow9, this.xrTableRow10, this.xrTableRow23, this.xrTableRow24, this.xrTableRow8 });
            this.xrTable10.Name = "xrTable10";
            this.xrTable10.Location = new System.Drawing.Point(0, 0);
            this.xrTable10.Size = new System.Drawing.Size(733, 190);
            this.xrTable10.Font = new System.Drawing.Font("Times New Roman", 10.5F);
            this.xrTable10.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // xrTableRow20
            this.xrTableRow20.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] { this.xrTableCell20, this.MANHOUR_MONEY, this.xrTableCell40, this.HELP_MONEY, this.xrTableCell41, this.TOTAL_YFJE });
            this.xrTableRow20.Name = "xrTableRow20";
            this.xrTableRow20.Size = new System.Drawing.Size(733, 25);
            // xrTableCell20
            this.xrTableCell20.Name = "xrTableCell20";
            this.xrTableCell20.Size = new System.Drawing.Size(56, 25);
            this.xrTableCell20.Text = "工时费:";
            this.xrTableCell20.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // MANHOUR_MONEY
            this.MANHOUR_MONEY.Name = "MANHOUR_MONEY";
            this.MANHOUR_MONEY.Size = new System.Drawing.Size(179, 25);
            this.MANHOUR_MONEY.Text = "MANHOUR_MONEY";
            this.MANHOUR_MONEY.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // xrTableCell40
            this.xrTableCell40.Name = "xrTableCell40";
            this.xrTableCell40.Size = new System.Drawing.Size(73, 25);
            this.xrTableCell40.Text = "施救费:";
            this.xrTableCell40.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // HELP_MONEY
            this.HELP_MONEY.Name = "HELP_MONEY";
            this.HELP_MONEY.Size = new System.Drawing.Size(138, 25);
            this.HELP_MONEY.Text = "HELP_MONEY";
            this.HELP_MONEY.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // xrTableCell41
            this.xrTableCell41.Name = "xrTableCell41";
            this.xrTableCell41.Size = new System.Drawing.Size(19, 25);
            this.xrTableCell41.Text = "";
            this.xrTableCell41.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // TOTAL_YFJE
            this.TOTAL_YFJE.Name = "TOTAL_YFJE";
            this.TOTAL_YFJE.Size = new System.Drawing.Size(268, 25);
            this.TOTAL_YFJE.Text = "TOTAL_YFJE";
            this.TOTAL_YFJE.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // xrTableRow21
            this.xrTableRow21.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] { this.xrTableCell53, this.ACCESSORY_MONEY, this.xrTableCell57, this.ACCESSORY_MAN_MONEY, this.xrTableCell55, this.TOTAL_MONEY });
            this.xrTableRow21.Name = "xrTableRow21";
            this.xrTableRow21.Size = new System.Drawing.Size(733, 25);
            // xrTableCell53
            this.xrTableCell53.Name = "xrTableCell53";
            this.xrTableCell53.Size = new System.Drawing.Size(69, 25);
            this.xrTableCell53.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrTableCell53.Text = "材料费:";
            this.xrTableCell53.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // ACCESSORY_MONEY
            this.ACCESSORY_MONEY.Name = "ACCESSORY_MONEY";
            this.ACCESSORY_MONEY.Size = new System.Drawing.Size(220, 25);
            this.ACCESSORY_MONEY.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.ACCESSORY_MONEY.Text = "ACCESSORY_MONEY";
            this.ACCESSORY_MONEY.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // xrTableCell57
            this.xrTableCell57.Name = "xrTableCell57";
            this.xrTableCell57.Size = new System.Drawing.Size(88, 25);
            this.xrTableCell57.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrTableCell57.Text = "管理费:";
            this.xrTableCell57.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // ACCESSORY_MAN_MONEY
            this.ACCESSORY_MAN_MONEY.Name = "ACCESSORY_MAN_MONEY";
            this.ACCESSORY_MAN_MONEY.Size = new System.Drawing.Size(96, 25);
            this.ACCESSORY_MAN_MONEY.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // xrTableCell55
            this.xrTableCell55.Name = "xrTableCell55";
            this.xrTableCell55.Size = new System.Drawing.Size(90, 25);
            this.xrTableCell55.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrTableCell55.Text = "总修车费:";
            this.xrTableCell55.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // TOTAL_MONEY
            this.TOTAL_MONEY.Name = "TOTAL_MONEY";
            this.TOTAL_MONEY.Size = new System.Drawing.Size(170, 25);
            this.TOTAL_MONEY.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.TOTAL_MONEY.Text = "TOTAL_MONEY";
            this.TOTAL_MONEY.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // xrTableRow22
            this.xrTableRow22.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] { this.xrTableCell59, this.DESK_CLERK, this.xrTableCell13, this.SETTLEMENT_OPERATOR, this.xrTableCell62, this.xrTableCell51 });
            this.xrTableRow22.Name = "xrTableRow22";
            this.xrTableRow22.Size = new System.Drawing.Size(733, 25);
            // xrTableCell59
            this.xrTableCell59.Name = "xrTableCell59";
            this.xrTableCell59.Size = new System.Drawing.Size(124, 25);
            this.xrTableCell59.Text = "服务顾问:";
            this.xrTableCell59.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // DESK_CLERK
            this.DESK_CLERK.Name = "DESK_CLERK";
            this.DESK_CLERK.Size = new System.Drawing.Size(194, 25);
            this.DESK_CLERK.Text = "DESK_CLERK";
            this.DESK_CLERK.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // xrTableCell13
            this.xrTableCell13.Name = "xrTableCell13";
            this.xrTableCell13.Size = new System.Drawing.Size(116, 25);
            this.xrTableCell13.Text = "结算员:";
            this.xrTableCell13.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // SETTLEMENT_OPERATOR
            this.SETTLEMENT_OPERATOR.Name = "SETTLEMENT_OPERATOR";
            this.SETTLEMENT_OPERATOR.Size = new System.Drawing.Size(165, 25);
            this.SETTLEMENT_OPERATOR.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // xrTableCell62
            this.xrTableCell62.Name = "xrTableCell62";
            this.xrTableCell62.Size = new System.Drawing.Size(132, 25);
            this.xrTableCell62.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // xrTableCell51
            this.xrTableCell51.Name = "xrTableCell51";
            this.xrTableCell51.Size = new System.Drawing.Size(2, 25);
            this.xrTableCell51.Text = "";
            this.xrTableCell51.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // xrTableRow9
            this.xrTableRow9.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] { this.xrTableCell29, this.lblPayStyleName, this.xrTableCell31, this.lblBankName, this.lblRepairStationAccount });
            this.xrTableRow9.Name = "xrTableRow9";
            this.xrTableRow9.Size = new System.Drawing.Size(733, 20);
            // xrTableCell29
            this.xrTableCell29.Name = "xrTableCell29";
            this.xrTableCell29.Size = new System.Drawing.Size(80, 20);
            this.xrTableCell29.Text = "结算方式:";
            this.xrTableCell29.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // lblPayStyleName
            this.lblPayStyleName.Name = "lblPayStyleName";
            this.lblPayStyleName.Size = new System.Drawing.Size(100, 20);
            this.lblPayStyleName.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // xrTableCell31
            this.xrTableCell31.Name = "xrTableCell31";
            this.xrTableCell31.Size = new System.Drawing.Size(80, 20);
            this.xrTableCell31.Text = "开户行:";
            this.xrTableCell31.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // lblBankName
            this.lblBankName.Name = "lblBankName";
            this.lblBankName.Size = new System.Drawing.Size(200, 20);
            this.lblBankName.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // lblRepairStationAccount
            this.lblRepairStationAccount.Name = "lblRepairStationAccount";
            this.lblRepairStationAccount.Size = new System.Drawing.Size(273, 20);
            this.lblRepairStationAccount.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // xrTableRow10
            this.xrTableRow10.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] { this.xrTableCell18, this.lblDXJE, this.xrTableCell34, this.REPAIR_OIL, this.xrTableCell30, this.TOTAL_RECEIVABLE_MONEY });
            this.xrTableRow10.Name = "xrTableRow10";
            this.xrTableRow10.Size = new System.Drawing.Size(733, 20);
            // xrTableCell18
            this.xrTableCell18.Name = "xrTableCell18";
            this.xrTableCell18.Size = new System.Drawing.Size(80, 20);
            this.xrTableCell18.Text = "大写金额:";
            this.xrTableCell18.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // lblDXJE
            this.lblDXJE.Name = "lblDXJE";
            this.lblDXJE.Size = new System.Drawing.Size(300, 20);
            this.lblDXJE.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // xrTableCell34
            this.xrTableCell34.Name = "xrTableCell34";
            this.xrTableCell34.Size = new System.Drawing.Size(80, 20);
            this.xrTableCell34.Text = "进厂油量:";
            this.xrTableCell34.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // REPAIR_OIL
            this.REPAIR_OIL.Name = "REPAIR_OIL";
            this.REPAIR_OIL.Size = new System.Drawing.Size(60, 20);
            this.REPAIR_OIL.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // xrTableCell30
            this.xrTableCell30.Name = "xrTableCell30";
            this.xrTableCell30.Size = new System.Drawing.Size(80, 20);
            this.xrTableCell30.Text = "应收金额:";
            this.xrTableCell30.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // TOTAL_RECEIVABLE_MONEY
            this.TOTAL_RECEIVABLE_MONEY.Name = "TOTAL_RECEIVABLE_MONEY";
            this.TOTAL_RECEIVABLE_MONEY.Size = new System.Drawing.Size(133, 20);
            this.TOTAL_RECEIVABLE_MONEY.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.TOTAL_RECEIVABLE_MONEY.Text = "TOTAL_RECEIVABLE_MONEY";
            this.TOTAL_RECEIVABLE_MONEY.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // xrTableRow23
            this.xrTableRow23.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] { this.xrTableCell67, this.HOT_LINE_24H, this.xrTableCell69, this.REPAIR_STATION_FINANCE_PHONE, this.xrTableCell71, this.ACCESSORY_QUERY_PHONE });
            this.xrTableRow23.Name = "xrTableRow23";
            this.xrTableRow23.Size = new System.Drawing.Size(733, 25);
            // xrTableCell67
            this.xrTableCell67.Name = "xrTableCell67";
            this.xrTableCell67.Size = new System.Drawing.Size(175, 25);
            this.xrTableCell67.Text = "24小时服务热线:";
            this.xrTableCell67.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // HOT_LINE_24H
            this.HOT_LINE_24H.Name = "HOT_LINE_24H";
            this.HOT_LINE_24H.Size = new System.Drawing.Size(112, 25);
            this.HOT_LINE_24H.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // xrTableCell69
            this.xrTableCell69.Name = "xrTableCell69";
            this.xrTableCell69.Size = new System.Drawing.Size(112, 25);
            this.xrTableCell69.Text = "财务电话:";
            this.xrTableCell69.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // REPAIR_STATION_FINANCE_PHONE
            this.REPAIR_STATION_FINANCE_PHONE.Name = "REPAIR_STATION_FINANCE_PHONE";
            this.REPAIR_STATION_FINANCE_PHONE.Size = new System.Drawing.Size(112, 25);
            this.REPAIR_STATION_FINANCE_PHONE.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // xrTableCell71
            this.xrTableCell71.Name = "xrTableCell71";
            this.xrTableCell71.Size = new System.Drawing.Size(112, 25);
            this.xrTableCell71.Text = "配件查询:";
            this.xrTableCell71.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // ACCESSORY_QUERY_PHONE
            this.ACCESSORY_QUERY_PHONE.Name = "ACCESSORY_QUERY_PHONE";
            this.ACCESSORY_QUERY_PHONE.Size = new System.Drawing.Size(110, 25);
            this.ACCESSORY_QUERY_PHONE.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // xrTableRow24
            this.xrTableRow24.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] { this.xrTableCell73, this.lblRepairStationAddress, this.xrTableCell77, this.SETTLEMENT_DATE });
            this.xrTableRow24.Name = "xrTableRow24";
            this.xrTableRow24.Size = new System.Drawing.Size(733, 25);
            // xrTableCell73
            this.xrTableCell73.Name = "xrTableCell73";
            this.xrTableCell73.Size = new System.Drawing.Size(329, 25);
            this.xrTableCell73.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrTableCell73.Text = "地址:";
            // lblRepairStationAddress
            this.lblRepairStationAddress.Name = "lblRepairStationAddress";
            this.lblRepairStationAddress.Size = new System.Drawing.Size(250, 25);
            this.lblRepairStationAddress.Text = "lblRepairStationAddress";
            this.lblRepairStationAddress.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // xrTableCell77
            this.xrTableCell77.Name = "xrTableCell77";
            this.xrTableCell77.Size = new System.Drawing.Size(77, 25);
            this.xrTableCell77.Text = "结算日期:";
            this.xrTableCell77.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // SETTLEMENT_DATE
            this.SETTLEMENT_DATE.Name = "SETTLEMENT_DATE";
            this.SETTLEMENT_DATE.Size = new System.Drawing.Size(77, 25);
            this.SETTLEMENT_DATE.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // xrTableRow8
            this.xrTableRow8.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] { this.xrTableCell10, this.Remark, this.xrTableCell14, this.xrTableCell16 });
            this.xrTableRow8.Name = "xrTableRow8";
            this.xrTableRow8.Size = new System.Drawing.Size(733, 25);
            // xrTableCell10
            this.xrTableCell10.Name = "xrTableCell10";
            this.xrTableCell10.Size = new System.Drawing.Size(80, 25);
            this.xrTableCell10.Text = "客户意见:";
            this.xrTableCell10.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // Remark
            this.Remark.Name = "Remark";
            this.Remark.Size = new System.Drawing.Size(400, 25);
            this.Remark.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // xrTableCell14
            this.xrTableCell14.Name = "xrTableCell14";
            this.xrTableCell14.Size = new System.Drawing.Size(80, 25);
            this.xrTableCell14.Text = "";
            this.xrTableCell14.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // xrTableCell16
            this.xrTableCell16.Name = "xrTableCell16";
            this.xrTableCell16.Size = new System.Drawing.Size(173, 25);
            this.xrTableCell16.Text = "";
            this.xrTableCell16.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // tblRemark
            this.tblRemark.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] { this.xrTableRow12 });
            this.tblRemark.Name = "tblRemark";
            this.tblRemark.Location = new System.Drawing.Point(0, 190);
            this.tblRemark.Size = new System.Drawing.Size(733, 25);
            this.tblRemark.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom) | DevExpress.XtraPrinting.BorderSide.Left) | DevExpress.XtraPrinting.BorderSide.Right)));
            this.tblRemark.Font = new System.Drawing.Font("Times New Roman", 10.5F);
            // xrTableRow12
            this.xrTableRow12.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] { this.celRemark, this.celRemarkContent });
            this.xrTableRow12.Name = "xrTableRow12";
            this.xrTableRow12.Size = new System.Drawing.Size(733, 25);
            // celRemark
            this.celRemark.Name = "celRemark";
            this.celRemark.Size = new System.Drawing.Size(50, 25);
            this.celRemark.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom) | DevExpress.XtraPrinting.BorderSide.Left) | DevExpress.XtraPrinting.BorderSide.Right)));
            this.celRemark.Text = "备注:";
            this.celRemark.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // celRemarkContent
            this.celRemarkContent.Name = "celRemarkContent";
            this.celRemarkContent.Size = new System.Drawing.Size(683, 25);
            this.celRemarkContent.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom) | DevExpress.XtraPrinting.BorderSide.Left) | DevExpress.XtraPrinting.BorderSide.Right)));
            this.celRemarkContent.Text = "celRemarkContent";
            this.celRemarkContent.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // lblReportRemark
            this.lblReportRemark.Name = "lblReportRemark";
            this.lblReportRemark.Location = new System.Drawing.Point(0, 215);
            this.lblReportRemark.Size = new System.Drawing.Size(733, 25);
            this.lblReportRemark.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold);
            this.lblReportRemark.Multiline = true;
            this.lblReportRemark.Text = "lblReportRemark";
            this.lblReportRemark.WordWrap = false;
            // xrLabel1
            this.xrLabel1.Name = "xrLabel1";
            this.xrLabel1.Location = new System.Drawing.Point(342, 240);
            this.xrLabel1.Size = new System.Drawing.Size(250, 25);
            this.xrLabel1.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold);
            this.xrLabel1.Text = "客户签字:";
            this.xrLabel1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // xrLabel3
            this.xrLabel3.Name = "xrLabel3";
            this.xrLabel3.Location = new System.Drawing.Point(517, 265);
            this.xrLabel3.Size = new System.Drawing.Size(75, 25);
            this.xrLabel3.Text = "";
            this.xrLabel3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // xrTableRow16
            this.xrTableRow16.Name = "xrTableRow16";
            this.xrTableRow16.Size = new System.Drawing.Size(733, 20);
            // xrTableRow17
            this.xrTableRow17.Name = "xrTableRow17";
            this.xrTableRow17.Size = new System.Drawing.Size(733, 20);
            this.xrControlStyle1.Name = "xrControlStyle1";
            this.xrControlStyle1.BackColor = System.Drawing.Color.Silver;
            this.xrControlStyle2.Name = "xrControlStyle2";
            this.xrControlStyle2.BackColor = System.Drawing.Color.Gainsboro;
            this.xrControlStyle3.Name = "xrControlStyle3";
            this.xrControlStyle3.BackColor = System.Drawing.Color.DimGray;
            // rptWxjsLine
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] { this.Detail, this.PageHeader, this.PageFooter, this.ReportHeader, this.DetailReport_RepairItems, this.DetailReport_Used_Accessory, this.ReportFooter });
            this.StyleSheet.AddRange(new DevExpress.XtraReports.UI.XRControlStyle[] { this.xrControlStyle1, this.xrControlStyle2, this.xrControlStyle3 });
            this.Margins = new System.Drawing.Printing.Margins(51, 42, 32, 51);
            this.PageHeight = 1169;
            this.PageWidth = 829;
            this.PaperKind = System.Drawing.Printing.PaperKind.Custom;
            this.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.rptWxjs_BeforePrint);
        }

        private DevExpress.XtraReports.UI.XRTableCell xrTableCell32;
    }
}
