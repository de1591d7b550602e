// Rebuilt designer part of rptWxjsB5: the first commit calls InitializeComponent() but lost its body.
// It creates the controls the fields declare, puts them in their bands (on the model of rptWxjs8),
// and wires the handlers the class has; the data bindings are made by SetParameter.
namespace GMIS_Client.Reports
{
    partial class rptWxjsB5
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
            this.RUN_MILEAGE = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell11 = new DevExpress.XtraReports.UI.XRTableCell();
            this.REPAIR_DATE = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow3 = new DevExpress.XtraReports.UI.XRTableRow();
            this.ENGINE_NO = new DevExpress.XtraReports.UI.XRTableCell();
            this.DESK_CLERK = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell15 = new DevExpress.XtraReports.UI.XRTableCell();
            this.VEHICLE_MODEL = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell17 = new DevExpress.XtraReports.UI.XRTableCell();
            this.SETTLEMENT_DATE = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell19 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell20 = new DevExpress.XtraReports.UI.XRTableCell();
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
            this.xrTable6 = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow8 = new DevExpress.XtraReports.UI.XRTableRow();
            this.MANHOUR_MONEY = new DevExpress.XtraReports.UI.XRTableCell();
            this.ACCESSORY2_MONEY1 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow9 = new DevExpress.XtraReports.UI.XRTableRow();
            this.ACCESSORY_MONEY = new DevExpress.XtraReports.UI.XRTableCell();
            this.ACCESSORY2_MONEY = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell43 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell45 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell47 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell44 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell46 = new DevExpress.XtraReports.UI.XRTableCell();
            this.TOTAL_PREFERENCE = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrPageInfo1 = new DevExpress.XtraReports.UI.XRPageInfo();
            this.MANHOUR_PREFERENCE = new DevExpress.XtraReports.UI.XRTableCell();
            this.TOTAL_MONEY = new DevExpress.XtraReports.UI.XRTableCell();
            this.ACCESSORY_MAN_PREFERENCE = new DevExpress.XtraReports.UI.XRTableCell();
            this.lblTitle = new DevExpress.XtraReports.UI.XRLabel();
            this.xrTableCell10 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell14 = new DevExpress.XtraReports.UI.XRTableCell();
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
            this.xrTable7 = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow11 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell29 = new DevExpress.XtraReports.UI.XRTableCell();
            this.lblRepairStationAddress = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell39 = new DevExpress.XtraReports.UI.XRTableCell();
            this.lblBankName = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow13 = new DevExpress.XtraReports.UI.XRTableRow();
            this.联系电话 = new DevExpress.XtraReports.UI.XRTableCell();
            this.lblRepairStationPhone = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell61 = new DevExpress.XtraReports.UI.XRTableCell();
            this.lblRepairStationFax = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell63 = new DevExpress.XtraReports.UI.XRTableCell();
            this.lblRepairStationAccount = new DevExpress.XtraReports.UI.XRTableCell();
            this.lblOnePage = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel2 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel_NO = new DevExpress.XtraReports.UI.XRLabel();
            this.tblRemark = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow12 = new DevExpress.XtraReports.UI.XRTableRow();
            this.celRemark = new DevExpress.XtraReports.UI.XRTableCell();
            this.celRemarkContent = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrPageInfo2 = new DevExpress.XtraReports.UI.XRPageInfo();
            this.lblOperator = new DevExpress.XtraReports.UI.XRLabel();
            this.tblRemarkManual = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow14 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell31 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell32 = new DevExpress.XtraReports.UI.XRTableCell();
            this.lblReportRemark = new DevExpress.XtraReports.UI.XRLabel();
            this.xrTableRow15 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell34 = new DevExpress.XtraReports.UI.XRTableCell();
            this.lblDXJE = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell42 = new DevExpress.XtraReports.UI.XRTableCell();
            this.lblPayStyleName1 = new DevExpress.XtraReports.UI.XRTableCell();
            this.lblPayStyleName = new DevExpress.XtraReports.UI.XRTableCell();
            this.CompanyLogo = new DevExpress.XtraReports.UI.XRPictureBox();
            this.xrTableRow16 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell37 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell38 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell40 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell48 = new DevExpress.XtraReports.UI.XRTableCell();
            // Detail
            this.Detail.Height = 0;
            this.Detail.Name = "Detail";
            // PageHeader
            this.PageHeader.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] { this.xrPageInfo2 });
            this.PageHeader.Height = 20;
            this.PageHeader.Name = "PageHeader";
            // xrPageInfo2
            this.xrPageInfo2.Name = "xrPageInfo2";
            this.xrPageInfo2.Location = new System.Drawing.Point(0, 0);
            this.xrPageInfo2.Size = new System.Drawing.Size(108, 20);
            this.xrPageInfo2.Format = "第{0}页 共{1}页";
            this.xrPageInfo2.PrintOnPage += new DevExpress.XtraReports.UI.PrintOnPageEventHandler(this.xrPageInfo1_PrintOnPage);
            // PageFooter
            this.PageFooter.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] { this.lblOperator, this.lblOnePage, this.xrPageInfo1 });
            this.PageFooter.Height = 25;
            this.PageFooter.Name = "PageFooter";
            // lblOperator
            this.lblOperator.Name = "lblOperator";
            this.lblOperator.Location = new System.Drawing.Point(0, 5);
            this.lblOperator.Size = new System.Drawing.Size(134, 20);
            this.lblOperator.Font = new System.Drawing.Font("Times New Roman", 9F);
            this.lblOperator.Text = "";
            this.lblOperator.PrintOnPage += new DevExpress.XtraReports.UI.PrintOnPageEventHandler(this.lblOperator_PrintOnPage);
            // lblOnePage
            this.lblOnePage.Name = "lblOnePage";
            this.lblOnePage.Location = new System.Drawing.Point(134, 5);
            this.lblOnePage.Size = new System.Drawing.Size(81, 20);
            this.lblOnePage.Text = "共1页";
            // xrPageInfo1
            this.xrPageInfo1.Name = "xrPageInfo1";
            this.xrPageInfo1.Location = new System.Drawing.Point(215, 5);
            this.xrPageInfo1.Size = new System.Drawing.Size(117, 20);
            this.xrPageInfo1.Format = "第{0}页 共{1}页";
            this.xrPageInfo1.PrintOnPage += new DevExpress.XtraReports.UI.PrintOnPageEventHandler(this.xrPageInfo1_PrintOnPage);
            // ReportHeader
            this.ReportHeader.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] { this.CompanyLogo, this.lblTitle, this.lblCaption, this.xrLabel2, this.xrLabel_NO, this.xrTable1 });
            this.ReportHeader.Height = 102;
            this.ReportHeader.Name = "ReportHeader";
            // CompanyLogo
            this.CompanyLogo.Name = "CompanyLogo";
            this.CompanyLogo.Location = new System.Drawing.Point(0, 0);
            this.CompanyLogo.Size = new System.Drawing.Size(90, 40);
            // lblTitle
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Location = new System.Drawing.Point(99, 0);
            this.lblTitle.Size = new System.Drawing.Size(460, 22);
            this.lblTitle.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold);
            this.lblTitle.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.lblTitle.Text = "单位名称";
            // lblCaption
            this.lblCaption.Name = "lblCaption";
            this.lblCaption.Location = new System.Drawing.Point(172, 22);
            this.lblCaption.Size = new System.Drawing.Size(307, 20);
            this.lblCaption.Font = new System.Drawing.Font("Times New Roman", 10F, System.Drawing.FontStyle.Bold);
            this.lblCaption.Text = "车辆维修结算单";
            this.lblCaption.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomCenter;
            // xrLabel2
            this.xrLabel2.Name = "xrLabel2";
            this.xrLabel2.Location = new System.Drawing.Point(486, 22);
            this.xrLabel2.Size = new System.Drawing.Size(44, 20);
            this.xrLabel2.Font = new System.Drawing.Font("Times New Roman", 10F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic | System.Drawing.FontStyle.Underline))));
            this.xrLabel2.ForeColor = System.Drawing.Color.Red;
            this.xrLabel2.Text = "NO:";
            this.xrLabel2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomRight;
            // xrLabel_NO
            this.xrLabel_NO.Name = "xrLabel_NO";
            this.xrLabel_NO.Location = new System.Drawing.Point(531, 22);
            this.xrLabel_NO.Size = new System.Drawing.Size(127, 20);
            this.xrLabel_NO.Font = new System.Drawing.Font("Times New Roman", 10F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))));
            this.xrLabel_NO.Text = "xrLabel_NO";
            this.xrLabel_NO.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomLeft;
            // xrTable1
            this.xrTable1.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] { this.xrTableRow1, this.xrTableRow2, this.xrTableRow3 });
            this.xrTable1.Name = "xrTable1";
            this.xrTable1.Location = new System.Drawing.Point(0, 42);
            this.xrTable1.Size = new System.Drawing.Size(657, 60);
            this.xrTable1.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrTable1.Font = new System.Drawing.Font("Times New Roman", 11.25F);
            this.xrTable1.KeepTogether = true;
            this.xrTable1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // xrTableRow1
            this.xrTableRow1.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] { this.xrTableCell4, this.COMPANY_NAME, this.xrTableCell5, this.VEHICLE_NO, this.xrTableCell6, this.PHONE });
            this.xrTableRow1.Name = "xrTableRow1";
            this.xrTableRow1.Size = new System.Drawing.Size(657, 20);
            this.xrTableRow1.Font = new System.Drawing.Font("Times New Roman", 9F);
            // xrTableCell4
            this.xrTableCell4.Name = "xrTableCell4";
            this.xrTableCell4.Size = new System.Drawing.Size(59, 20);
            this.xrTableCell4.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell4.Text = "车主:";
            this.xrTableCell4.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // COMPANY_NAME
            this.COMPANY_NAME.Name = "COMPANY_NAME";
            this.COMPANY_NAME.Size = new System.Drawing.Size(177, 20);
            this.COMPANY_NAME.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.COMPANY_NAME.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // xrTableCell5
            this.xrTableCell5.Name = "xrTableCell5";
            this.xrTableCell5.Size = new System.Drawing.Size(79, 20);
            this.xrTableCell5.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) | DevExpress.XtraPrinting.BorderSide.Bottom));
            this.xrTableCell5.Text = "车牌号:";
            this.xrTableCell5.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // VEHICLE_NO
            this.VEHICLE_NO.Name = "VEHICLE_NO";
            this.VEHICLE_NO.Size = new System.Drawing.Size(110, 20);
            this.VEHICLE_NO.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.VEHICLE_NO.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // xrTableCell6
            this.xrTableCell6.Name = "xrTableCell6";
            this.xrTableCell6.Size = new System.Drawing.Size(95, 20);
            this.xrTableCell6.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) | DevExpress.XtraPrinting.BorderSide.Bottom));
            this.xrTableCell6.Text = "联系电话:";
            this.xrTableCell6.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // PHONE
            this.PHONE.Name = "PHONE";
            this.PHONE.Size = new System.Drawing.Size(137, 20);
            this.PHONE.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right) | DevExpress.XtraPrinting.BorderSide.Bottom));
            this.PHONE.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // xrTableRow2
            this.xrTableRow2.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] { this.xrTableCell7, this.VIN, this.xrTableCell9, this.RUN_MILEAGE, this.xrTableCell11, this.REPAIR_DATE });
            this.xrTableRow2.Name = "xrTableRow2";
            this.xrTableRow2.Size = new System.Drawing.Size(657, 20);
            this.xrTableRow2.Font = new System.Drawing.Font("Times New Roman", 9F);
            // xrTableCell7
            this.xrTableCell7.Name = "xrTableCell7";
            this.xrTableCell7.Size = new System.Drawing.Size(90, 20);
            this.xrTableCell7.Borders = DevExpress.XtraPrinting.BorderSide.Left;
            this.xrTableCell7.Text = "车架号(VIN):";
            this.xrTableCell7.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // VIN
            this.VIN.Name = "VIN";
            this.VIN.Size = new System.Drawing.Size(233, 20);
            this.VIN.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right)));
            this.VIN.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // xrTableCell9
            this.xrTableCell9.Name = "xrTableCell9";
            this.xrTableCell9.Size = new System.Drawing.Size(73, 20);
            this.xrTableCell9.Borders = DevExpress.XtraPrinting.BorderSide.Left;
            this.xrTableCell9.Text = "维修里程:";
            this.xrTableCell9.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // RUN_MILEAGE
            this.RUN_MILEAGE.Name = "RUN_MILEAGE";
            this.RUN_MILEAGE.Size = new System.Drawing.Size(84, 20);
            this.RUN_MILEAGE.Borders = DevExpress.XtraPrinting.BorderSide.Right;
            this.RUN_MILEAGE.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // xrTableCell11
            this.xrTableCell11.Name = "xrTableCell11";
            this.xrTableCell11.Size = new System.Drawing.Size(73, 20);
            this.xrTableCell11.Borders = DevExpress.XtraPrinting.BorderSide.Left;
            this.xrTableCell11.Text = "报修日期:";
            this.xrTableCell11.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // REPAIR_DATE
            this.REPAIR_DATE.Name = "REPAIR_DATE";
            this.REPAIR_DATE.Size = new System.Drawing.Size(104, 20);
            this.REPAIR_DATE.Borders = DevExpress.XtraPrinting.BorderSide.Right;
            this.REPAIR_DATE.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // xrTableRow3
            this.xrTableRow3.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] { this.xrTableCell19, this.ENGINE_NO, this.xrTableCell20, this.VEHICLE_MODEL, this.xrTableCell15, this.DESK_CLERK, this.xrTableCell17, this.SETTLEMENT_DATE });
            this.xrTableRow3.Name = "xrTableRow3";
            this.xrTableRow3.Size = new System.Drawing.Size(657, 20);
            this.xrTableRow3.Font = new System.Drawing.Font("Times New Roman", 9F);
            // xrTableCell19
            this.xrTableCell19.Name = "xrTableCell19";
            this.xrTableCell19.Size = new System.Drawing.Size(74, 20);
            this.xrTableCell19.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) | DevExpress.XtraPrinting.BorderSide.Bottom));
            this.xrTableCell19.Text = "发动机号:";
            this.xrTableCell19.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // ENGINE_NO
            this.ENGINE_NO.Name = "ENGINE_NO";
            this.ENGINE_NO.Size = new System.Drawing.Size(105, 20);
            this.ENGINE_NO.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.ENGINE_NO.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // xrTableCell20
            this.xrTableCell20.Name = "xrTableCell20";
            this.xrTableCell20.Size = new System.Drawing.Size(45, 20);
            this.xrTableCell20.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) | DevExpress.XtraPrinting.BorderSide.Bottom));
            this.xrTableCell20.Text = "车型:";
            this.xrTableCell20.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // VEHICLE_MODEL
            this.VEHICLE_MODEL.Name = "VEHICLE_MODEL";
            this.VEHICLE_MODEL.Size = new System.Drawing.Size(99, 20);
            this.VEHICLE_MODEL.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.VEHICLE_MODEL.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // xrTableCell15
            this.xrTableCell15.Name = "xrTableCell15";
            this.xrTableCell15.Size = new System.Drawing.Size(73, 20);
            this.xrTableCell15.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) | DevExpress.XtraPrinting.BorderSide.Bottom));
            this.xrTableCell15.Text = "服务顾问:";
            this.xrTableCell15.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // DESK_CLERK
            this.DESK_CLERK.Name = "DESK_CLERK";
            this.DESK_CLERK.Size = new System.Drawing.Size(84, 20);
            this.DESK_CLERK.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.DESK_CLERK.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // xrTableCell17
            this.xrTableCell17.Name = "xrTableCell17";
            this.xrTableCell17.Size = new System.Drawing.Size(73, 20);
            this.xrTableCell17.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) | DevExpress.XtraPrinting.BorderSide.Bottom));
            this.xrTableCell17.Text = "结算日期:";
            this.xrTableCell17.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // SETTLEMENT_DATE
            this.SETTLEMENT_DATE.Name = "SETTLEMENT_DATE";
            this.SETTLEMENT_DATE.Size = new System.Drawing.Size(104, 20);
            this.SETTLEMENT_DATE.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right) | DevExpress.XtraPrinting.BorderSide.Bottom));
            this.SETTLEMENT_DATE.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // DetailReport_RepairItems
            this.DetailReport_RepairItems.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] { this.Detail1, this.ReportHeader2 });
            this.DetailReport_RepairItems.Name = "DetailReport_RepairItems";
            this.DetailReport_RepairItems.Font = new System.Drawing.Font("Times New Roman", 9F);
            // Detail1
            this.Detail1.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] { this.xrTable3 });
            this.Detail1.Height = 20;
            this.Detail1.Name = "Detail1";
            // xrTable3
            this.xrTable3.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] { this.xrTableRow5 });
            this.xrTable3.Name = "xrTable3";
            this.xrTable3.Location = new System.Drawing.Point(0, 0);
            this.xrTable3.Size = new System.Drawing.Size(657, 20);
            this.xrTable3.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrTable3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // xrTableRow5
            this.xrTableRow5.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] { this.RI_INDEX, this.REPAIR_ITEM_NAME, this.WORK_CATEGORY_NAME, this.MANHOUR_MONEY1, this.REPAIR_TYPE_NAME });
            this.xrTableRow5.Name = "xrTableRow5";
            this.xrTableRow5.Size = new System.Drawing.Size(657, 20);
            this.xrTableRow5.Font = new System.Drawing.Font("Times New Roman", 9F);
            // RI_INDEX
            this.RI_INDEX.Name = "RI_INDEX";
            this.RI_INDEX.Size = new System.Drawing.Size(45, 20);
            this.RI_INDEX.Borders = DevExpress.XtraPrinting.BorderSide.Left;
            this.RI_INDEX.Text = "Index";
            this.RI_INDEX.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // REPAIR_ITEM_NAME
            this.REPAIR_ITEM_NAME.Name = "REPAIR_ITEM_NAME";
            this.REPAIR_ITEM_NAME.Size = new System.Drawing.Size(359, 20);
            this.REPAIR_ITEM_NAME.Text = "Content";
            this.REPAIR_ITEM_NAME.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // WORK_CATEGORY_NAME
            this.WORK_CATEGORY_NAME.Name = "WORK_CATEGORY_NAME";
            this.WORK_CATEGORY_NAME.Size = new System.Drawing.Size(91, 20);
            this.WORK_CATEGORY_NAME.Borders = DevExpress.XtraPrinting.BorderSide.Left;
            this.WORK_CATEGORY_NAME.Text = "Work Category";
            this.WORK_CATEGORY_NAME.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // MANHOUR_MONEY1
            this.MANHOUR_MONEY1.Name = "MANHOUR_MONEY1";
            this.MANHOUR_MONEY1.Size = new System.Drawing.Size(97, 20);
            this.MANHOUR_MONEY1.Borders = DevExpress.XtraPrinting.BorderSide.Left;
            this.MANHOUR_MONEY1.Text = "Manhour Money";
            this.MANHOUR_MONEY1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // REPAIR_TYPE_NAME
            this.REPAIR_TYPE_NAME.Name = "REPAIR_TYPE_NAME";
            this.REPAIR_TYPE_NAME.Size = new System.Drawing.Size(65, 20);
            this.REPAIR_TYPE_NAME.Borders = DevExpress.XtraPrinting.BorderSide.Right;
            this.REPAIR_TYPE_NAME.Text = "Property";
            this.REPAIR_TYPE_NAME.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // ReportHeader2
            this.ReportHeader2.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] { this.xrTable2 });
            this.ReportHeader2.Height = 20;
            this.ReportHeader2.Name = "ReportHeader2";
            // xrTable2
            this.xrTable2.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] { this.xrTableRow4 });
            this.xrTable2.Name = "xrTable2";
            this.xrTable2.Location = new System.Drawing.Point(0, 0);
            this.xrTable2.Size = new System.Drawing.Size(657, 20);
            this.xrTable2.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrTable2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // xrTableRow4
            this.xrTableRow4.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] { this.xrTableCell1, this.xrTableCell2, this.xrTableCell8, this.xrTableCell3, this.xrTableCell12 });
            this.xrTableRow4.Name = "xrTableRow4";
            this.xrTableRow4.Size = new System.Drawing.Size(657, 20);
            this.xrTableRow4.Font = new System.Drawing.Font("Times New Roman", 9F);
            // xrTableCell1
            this.xrTableCell1.Name = "xrTableCell1";
            this.xrTableCell1.Size = new System.Drawing.Size(45, 20);
            this.xrTableCell1.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top)));
            this.xrTableCell1.Text = "序号";
            this.xrTableCell1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // xrTableCell2
            this.xrTableCell2.Name = "xrTableCell2";
            this.xrTableCell2.Size = new System.Drawing.Size(359, 20);
            this.xrTableCell2.Borders = DevExpress.XtraPrinting.BorderSide.Top;
            this.xrTableCell2.Text = "维修工作内容";
            this.xrTableCell2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // xrTableCell8
            this.xrTableCell8.Name = "xrTableCell8";
            this.xrTableCell8.Size = new System.Drawing.Size(91, 20);
            this.xrTableCell8.Borders = DevExpress.XtraPrinting.BorderSide.Top;
            this.xrTableCell8.Text = "工种";
            this.xrTableCell8.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // xrTableCell3
            this.xrTableCell3.Name = "xrTableCell3";
            this.xrTableCell3.Size = new System.Drawing.Size(97, 20);
            this.xrTableCell3.Borders = DevExpress.XtraPrinting.BorderSide.Top;
            this.xrTableCell3.Text = "工时费";
            this.xrTableCell3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // xrTableCell12
            this.xrTableCell12.Name = "xrTableCell12";
            this.xrTableCell12.Size = new System.Drawing.Size(65, 20);
            this.xrTableCell12.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right)));
            this.xrTableCell12.Text = "性质";
            this.xrTableCell12.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // DetailReport_Used_Accessory
            this.DetailReport_Used_Accessory.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] { this.Detail2, this.ReportHeader1 });
            this.DetailReport_Used_Accessory.Name = "DetailReport_Used_Accessory";
            this.DetailReport_Used_Accessory.Font = new System.Drawing.Font("Times New Roman", 9F);
            this.DetailReport_Used_Accessory.Level = 1;
            // Detail2
            this.Detail2.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] { this.xrTable5 });
            this.Detail2.Height = 20;
            this.Detail2.Name = "Detail2";
            this.Detail2.KeepTogether = true;
            // xrTable5
            this.xrTable5.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] { this.xrTableRow7 });
            this.xrTable5.Name = "xrTable5";
            this.xrTable5.Location = new System.Drawing.Point(0, 0);
            this.xrTable5.Size = new System.Drawing.Size(657, 20);
            this.xrTable5.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrTable5.Font = new System.Drawing.Font("Times New Roman", 9F);
            this.xrTable5.KeepTogether = true;
            this.xrTable5.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // xrTableRow7
            this.xrTableRow7.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] { this.RA_INDEX, this.ACCESSORY_CODE, this.ACCESSORY_NAME, this.ACCESSORY_UNIT, this.AMOUNT, this.PRICE, this.XJ_MONEY, this.REPAIR_TYPE_NAME1 });
            this.xrTableRow7.Name = "xrTableRow7";
            this.xrTableRow7.Size = new System.Drawing.Size(657, 20);
            this.xrTableRow7.Font = new System.Drawing.Font("Times New Roman", 9F);
            // RA_INDEX
            this.RA_INDEX.Name = "RA_INDEX";
            this.RA_INDEX.Size = new System.Drawing.Size(45, 20);
            this.RA_INDEX.Borders = DevExpress.XtraPrinting.BorderSide.Left;
            this.RA_INDEX.Text = "Index";
            this.RA_INDEX.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // ACCESSORY_CODE
            this.ACCESSORY_CODE.Name = "ACCESSORY_CODE";
            this.ACCESSORY_CODE.Size = new System.Drawing.Size(119, 20);
            this.ACCESSORY_CODE.Text = "Accessory Code";
            this.ACCESSORY_CODE.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // ACCESSORY_NAME
            this.ACCESSORY_NAME.Name = "ACCESSORY_NAME";
            this.ACCESSORY_NAME.Size = new System.Drawing.Size(187, 20);
            this.ACCESSORY_NAME.Text = "Accessory Name";
            this.ACCESSORY_NAME.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // ACCESSORY_UNIT
            this.ACCESSORY_UNIT.Name = "ACCESSORY_UNIT";
            this.ACCESSORY_UNIT.Size = new System.Drawing.Size(45, 20);
            this.ACCESSORY_UNIT.Text = "Unit";
            this.ACCESSORY_UNIT.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // AMOUNT
            this.AMOUNT.Name = "AMOUNT";
            this.AMOUNT.Size = new System.Drawing.Size(52, 20);
            this.AMOUNT.Text = "Amount";
            this.AMOUNT.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // PRICE
            this.PRICE.Name = "PRICE";
            this.PRICE.Size = new System.Drawing.Size(67, 20);
            this.PRICE.Text = "Price";
            this.PRICE.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // XJ_MONEY
            this.XJ_MONEY.Name = "XJ_MONEY";
            this.XJ_MONEY.Size = new System.Drawing.Size(76, 20);
            this.XJ_MONEY.Text = "Total Money";
            this.XJ_MONEY.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // REPAIR_TYPE_NAME1
            this.REPAIR_TYPE_NAME1.Name = "REPAIR_TYPE_NAME1";
            this.REPAIR_TYPE_NAME1.Size = new System.Drawing.Size(66, 20);
            this.REPAIR_TYPE_NAME1.Borders = DevExpress.XtraPrinting.BorderSide.Right;
            this.REPAIR_TYPE_NAME1.Text = "Property";
            this.REPAIR_TYPE_NAME1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // ReportHeader1
            this.ReportHeader1.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] { this.xrTable4 });
            this.ReportHeader1.Height = 20;
            this.ReportHeader1.Name = "ReportHeader1";
            this.ReportHeader1.KeepTogether = true;
            // xrTable4
            this.xrTable4.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] { this.xrTableRow6 });
            this.xrTable4.Name = "xrTable4";
            this.xrTable4.Location = new System.Drawing.Point(0, 0);
            this.xrTable4.Size = new System.Drawing.Size(657, 20);
            this.xrTable4.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrTable4.Font = new System.Drawing.Font("Times New Roman", 9F);
            this.xrTable4.KeepTogether = true;
            this.xrTable4.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // xrTableRow6
            this.xrTableRow6.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] { this.xrTableCell21, this.xrTableCell26, this.xrTableCell27, this.xrTableCell22, this.xrTableCell23, this.xrTableCell28, this.xrTableCell24, this.xrTableCell25 });
            this.xrTableRow6.Name = "xrTableRow6";
            this.xrTableRow6.Size = new System.Drawing.Size(657, 20);
            this.xrTableRow6.Font = new System.Drawing.Font("Times New Roman", 9F);
            // xrTableCell21
            this.xrTableCell21.Name = "xrTableCell21";
            this.xrTableCell21.Size = new System.Drawing.Size(45, 20);
            this.xrTableCell21.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top)));
            this.xrTableCell21.Text = "序号";
            this.xrTableCell21.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // xrTableCell26
            this.xrTableCell26.Name = "xrTableCell26";
            this.xrTableCell26.Size = new System.Drawing.Size(119, 20);
            this.xrTableCell26.Borders = DevExpress.XtraPrinting.BorderSide.Top;
            this.xrTableCell26.Text = "件号";
            this.xrTableCell26.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // xrTableCell27
            this.xrTableCell27.Name = "xrTableCell27";
            this.xrTableCell27.Size = new System.Drawing.Size(187, 20);
            this.xrTableCell27.Borders = DevExpress.XtraPrinting.BorderSide.Top;
            this.xrTableCell27.Text = "配件名称";
            this.xrTableCell27.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // xrTableCell22
            this.xrTableCell22.Name = "xrTableCell22";
            this.xrTableCell22.Size = new System.Drawing.Size(45, 20);
            this.xrTableCell22.Borders = DevExpress.XtraPrinting.BorderSide.Top;
            this.xrTableCell22.Text = "单位";
            this.xrTableCell22.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // xrTableCell23
            this.xrTableCell23.Name = "xrTableCell23";
            this.xrTableCell23.Size = new System.Drawing.Size(52, 20);
            this.xrTableCell23.Borders = DevExpress.XtraPrinting.BorderSide.Top;
            this.xrTableCell23.Text = "数量";
            this.xrTableCell23.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // xrTableCell28
            this.xrTableCell28.Name = "xrTableCell28";
            this.xrTableCell28.Size = new System.Drawing.Size(67, 20);
            this.xrTableCell28.Borders = DevExpress.XtraPrinting.BorderSide.Top;
            this.xrTableCell28.Text = "单价";
            this.xrTableCell28.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // xrTableCell24
            this.xrTableCell24.Name = "xrTableCell24";
            this.xrTableCell24.Size = new System.Drawing.Size(76, 20);
            this.xrTableCell24.Borders = DevExpress.XtraPrinting.BorderSide.Top;
            this.xrTableCell24.Text = "金额";
            this.xrTableCell24.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // xrTableCell25
            this.xrTableCell25.Name = "xrTableCell25";
            this.xrTableCell25.Size = new System.Drawing.Size(66, 20);
            this.xrTableCell25.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right)));
            this.xrTableCell25.Text = "性质";
            this.xrTableCell25.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // ReportFooter
            this.ReportFooter.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] { this.xrTable6, this.tblRemark, this.tblRemarkManual, this.xrTable7, this.lblReportRemark });
            this.ReportFooter.Height = 255;
            this.ReportFooter.Name = "ReportFooter";
            // xrTable6
            this.xrTable6.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] { this.xrTableRow8, this.xrTableRow9, this.xrTableRow10, this.xrTableRow15, this.xrTableRow16 });
            this.xrTable6.Name = "xrTable6";
            this.xrTable6.Location = new System.Drawing.Point(0, 0);
            this.xrTable6.Size = new System.Drawing.Size(657, 105);
            this.xrTable6.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrTable6.Font = new System.Drawing.Font("Times New Roman", 11.25F);
            // xrTableRow8
            this.xrTableRow8.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] { this.xrTableCell43, this.MANHOUR_MONEY, this.xrTableCell45, this.ACCESSORY2_MONEY1, this.MANHOUR_PREFERENCE, this.xrTableCell47, this.TOTAL_MONEY, this.xrTableCell10, this.xrTableCell14 });
            this.xrTableRow8.Name = "xrTableRow8";
            this.xrTableRow8.Size = new System.Drawing.Size(657, 20);
            this.xrTableRow8.Font = new System.Drawing.Font("Times New Roman", 9F);
            // xrTableCell43
            this.xrTableCell43.Name = "xrTableCell43";
            this.xrTableCell43.Size = new System.Drawing.Size(60, 20);
            this.xrTableCell43.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top)));
            this.xrTableCell43.Text = "工时费:";
            this.xrTableCell43.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // MANHOUR_MONEY
            this.MANHOUR_MONEY.Name = "MANHOUR_MONEY";
            this.MANHOUR_MONEY.Size = new System.Drawing.Size(82, 20);
            this.MANHOUR_MONEY.Borders = DevExpress.XtraPrinting.BorderSide.Top;
            this.MANHOUR_MONEY.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // xrTableCell45
            this.xrTableCell45.Name = "xrTableCell45";
            this.xrTableCell45.Size = new System.Drawing.Size(59, 20);
            this.xrTableCell45.Borders = DevExpress.XtraPrinting.BorderSide.Top;
            this.xrTableCell45.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // ACCESSORY2_MONEY1
            this.ACCESSORY2_MONEY1.Name = "ACCESSORY2_MONEY1";
            this.ACCESSORY2_MONEY1.Size = new System.Drawing.Size(60, 20);
            this.ACCESSORY2_MONEY1.Borders = DevExpress.XtraPrinting.BorderSide.Top;
            this.ACCESSORY2_MONEY1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // MANHOUR_PREFERENCE
            this.MANHOUR_PREFERENCE.Name = "MANHOUR_PREFERENCE";
            this.MANHOUR_PREFERENCE.Size = new System.Drawing.Size(104, 20);
            this.MANHOUR_PREFERENCE.Borders = DevExpress.XtraPrinting.BorderSide.Top;
            this.MANHOUR_PREFERENCE.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // xrTableCell47
            this.xrTableCell47.Name = "xrTableCell47";
            this.xrTableCell47.Size = new System.Drawing.Size(74, 20);
            this.xrTableCell47.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top)));
            this.xrTableCell47.Text = "总修车费:";
            this.xrTableCell47.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // TOTAL_MONEY
            this.TOTAL_MONEY.Name = "TOTAL_MONEY";
            this.TOTAL_MONEY.Size = new System.Drawing.Size(82, 20);
            this.TOTAL_MONEY.Borders = DevExpress.XtraPrinting.BorderSide.Top;
            this.TOTAL_MONEY.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // xrTableCell10
            this.xrTableCell10.Name = "xrTableCell10";
            this.xrTableCell10.Size = new System.Drawing.Size(74, 20);
            this.xrTableCell10.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top)));
            this.xrTableCell10.Text = "客户签字:";
            this.xrTableCell10.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // xrTableCell14
            this.xrTableCell14.Name = "xrTableCell14";
            this.xrTableCell14.Size = new System.Drawing.Size(62, 20);
            this.xrTableCell14.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right)));
            this.xrTableCell14.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // xrTableRow9
            this.xrTableRow9.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] { this.xrTableCell44, this.ACCESSORY_MONEY, this.xrTableCell46, this.ACCESSORY2_MONEY, this.ACCESSORY_MAN_PREFERENCE, this.TOTAL_PREFERENCE, this.xrTableCell13, this.xrTableCell16 });
            this.xrTableRow9.Name = "xrTableRow9";
            this.xrTableRow9.Size = new System.Drawing.Size(657, 20);
            this.xrTableRow9.Font = new System.Drawing.Font("Times New Roman", 9F);
            // xrTableCell44
            this.xrTableCell44.Name = "xrTableCell44";
            this.xrTableCell44.Size = new System.Drawing.Size(60, 20);
            this.xrTableCell44.Borders = DevExpress.XtraPrinting.BorderSide.Left;
            this.xrTableCell44.Text = "材料费:";
            this.xrTableCell44.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // ACCESSORY_MONEY
            this.ACCESSORY_MONEY.Name = "ACCESSORY_MONEY";
            this.ACCESSORY_MONEY.Size = new System.Drawing.Size(82, 20);
            this.ACCESSORY_MONEY.Borders = DevExpress.XtraPrinting.BorderSide.Right;
            this.ACCESSORY_MONEY.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // xrTableCell46
            this.xrTableCell46.Name = "xrTableCell46";
            this.xrTableCell46.Size = new System.Drawing.Size(59, 20);
            this.xrTableCell46.Borders = DevExpress.XtraPrinting.BorderSide.Left;
            this.xrTableCell46.Text = "辅料费:";
            this.xrTableCell46.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // ACCESSORY2_MONEY
            this.ACCESSORY2_MONEY.Name = "ACCESSORY2_MONEY";
            this.ACCESSORY2_MONEY.Size = new System.Drawing.Size(60, 20);
            this.ACCESSORY2_MONEY.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // ACCESSORY_MAN_PREFERENCE
            this.ACCESSORY_MAN_PREFERENCE.Name = "ACCESSORY_MAN_PREFERENCE";
            this.ACCESSORY_MAN_PREFERENCE.Size = new System.Drawing.Size(104, 20);
            this.ACCESSORY_MAN_PREFERENCE.Borders = DevExpress.XtraPrinting.BorderSide.Right;
            this.ACCESSORY_MAN_PREFERENCE.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // TOTAL_PREFERENCE
            this.TOTAL_PREFERENCE.Name = "TOTAL_PREFERENCE";
            this.TOTAL_PREFERENCE.Size = new System.Drawing.Size(157, 20);
            this.TOTAL_PREFERENCE.Borders = DevExpress.XtraPrinting.BorderSide.Left;
            this.TOTAL_PREFERENCE.Multiline = true;
            this.TOTAL_PREFERENCE.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.TOTAL_PREFERENCE.WordWrap = false;
            // xrTableCell13
            this.xrTableCell13.Name = "xrTableCell13";
            this.xrTableCell13.Size = new System.Drawing.Size(38, 20);
            this.xrTableCell13.Borders = DevExpress.XtraPrinting.BorderSide.Left;
            this.xrTableCell13.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // xrTableCell16
            this.xrTableCell16.Name = "xrTableCell16";
            this.xrTableCell16.Size = new System.Drawing.Size(97, 20);
            this.xrTableCell16.Borders = DevExpress.XtraPrinting.BorderSide.Right;
            this.xrTableCell16.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // xrTableRow10
            this.xrTableRow10.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] { this.xrTableCell18, this.ACCESSORY_MAN_MONEY, this.xrTableCell30, this.HELP_MONEY, this.ACCESSORY_PREFERENCE, this.xrTableCell33, this.TOTAL_RECEIVABLE_MONEY, this.xrTableCell35, this.xrTableCell36 });
            this.xrTableRow10.Name = "xrTableRow10";
            this.xrTableRow10.Size = new System.Drawing.Size(657, 20);
            this.xrTableRow10.Font = new System.Drawing.Font("Times New Roman", 9F);
            // xrTableCell18
            this.xrTableCell18.Name = "xrTableCell18";
            this.xrTableCell18.Size = new System.Drawing.Size(60, 20);
            this.xrTableCell18.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell18.Text = "管理费:";
            this.xrTableCell18.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // ACCESSORY_MAN_MONEY
            this.ACCESSORY_MAN_MONEY.Name = "ACCESSORY_MAN_MONEY";
            this.ACCESSORY_MAN_MONEY.Size = new System.Drawing.Size(82, 20);
            this.ACCESSORY_MAN_MONEY.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.ACCESSORY_MAN_MONEY.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // xrTableCell30
            this.xrTableCell30.Name = "xrTableCell30";
            this.xrTableCell30.Size = new System.Drawing.Size(59, 20);
            this.xrTableCell30.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrTableCell30.Text = "施救费:";
            this.xrTableCell30.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // HELP_MONEY
            this.HELP_MONEY.Name = "HELP_MONEY";
            this.HELP_MONEY.Size = new System.Drawing.Size(60, 20);
            this.HELP_MONEY.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.HELP_MONEY.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // ACCESSORY_PREFERENCE
            this.ACCESSORY_PREFERENCE.Name = "ACCESSORY_PREFERENCE";
            this.ACCESSORY_PREFERENCE.Size = new System.Drawing.Size(104, 20);
            this.ACCESSORY_PREFERENCE.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.ACCESSORY_PREFERENCE.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // xrTableCell33
            this.xrTableCell33.Name = "xrTableCell33";
            this.xrTableCell33.Size = new System.Drawing.Size(74, 20);
            this.xrTableCell33.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell33.Text = "应收金额:";
            this.xrTableCell33.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // TOTAL_RECEIVABLE_MONEY
            this.TOTAL_RECEIVABLE_MONEY.Name = "TOTAL_RECEIVABLE_MONEY";
            this.TOTAL_RECEIVABLE_MONEY.Size = new System.Drawing.Size(82, 20);
            this.TOTAL_RECEIVABLE_MONEY.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.TOTAL_RECEIVABLE_MONEY.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // xrTableCell35
            this.xrTableCell35.Name = "xrTableCell35";
            this.xrTableCell35.Size = new System.Drawing.Size(38, 20);
            this.xrTableCell35.Borders = DevExpress.XtraPrinting.BorderSide.Left;
            this.xrTableCell35.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // xrTableCell36
            this.xrTableCell36.Name = "xrTableCell36";
            this.xrTableCell36.Size = new System.Drawing.Size(98, 20);
            this.xrTableCell36.Borders = DevExpress.XtraPrinting.BorderSide.Right;
            this.xrTableCell36.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // xrTableRow15
            this.xrTableRow15.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] { this.xrTableCell34, this.lblDXJE, this.xrTableCell42, this.lblPayStyleName, this.lblPayStyleName1 });
            this.xrTableRow15.Name = "xrTableRow15";
            this.xrTableRow15.Size = new System.Drawing.Size(657, 20);
            this.xrTableRow15.Font = new System.Drawing.Font("Times New Roman", 9F);
            // xrTableCell34
            this.xrTableCell34.Name = "xrTableCell34";
            this.xrTableCell34.Size = new System.Drawing.Size(97, 20);
            this.xrTableCell34.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell34.Text = "人民币(大写):";
            this.xrTableCell34.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // lblDXJE
            this.lblDXJE.Name = "lblDXJE";
            this.lblDXJE.Size = new System.Drawing.Size(269, 20);
            this.lblDXJE.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.lblDXJE.Text = "lblDXJE";
            this.lblDXJE.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // xrTableCell42
            this.xrTableCell42.Name = "xrTableCell42";
            this.xrTableCell42.Size = new System.Drawing.Size(74, 20);
            this.xrTableCell42.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell42.Text = "支付方式:";
            this.xrTableCell42.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // lblPayStyleName
            this.lblPayStyleName.Name = "lblPayStyleName";
            this.lblPayStyleName.Size = new System.Drawing.Size(82, 20);
            this.lblPayStyleName.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.lblPayStyleName.Text = "lblPayStyleName";
            this.lblPayStyleName.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // lblPayStyleName1
            this.lblPayStyleName1.Name = "lblPayStyleName1";
            this.lblPayStyleName1.Size = new System.Drawing.Size(135, 20);
            this.lblPayStyleName1.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right) | DevExpress.XtraPrinting.BorderSide.Bottom));
            this.lblPayStyleName1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // xrTableRow16
            this.xrTableRow16.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] { this.xrTableCell37, this.xrTableCell38, this.xrTableCell40, this.xrTableCell48 });
            this.xrTableRow16.Name = "xrTableRow16";
            this.xrTableRow16.Size = new System.Drawing.Size(657, 25);
            this.xrTableRow16.Font = new System.Drawing.Font("Times New Roman", 9F);
            // xrTableCell37
            this.xrTableCell37.Name = "xrTableCell37";
            this.xrTableCell37.Size = new System.Drawing.Size(72, 25);
            this.xrTableCell37.Text = "预收金额:";
            this.xrTableCell37.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // xrTableCell38
            this.xrTableCell38.Name = "xrTableCell38";
            this.xrTableCell38.Size = new System.Drawing.Size(108, 25);
            this.xrTableCell38.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // xrTableCell40
            this.xrTableCell40.Name = "xrTableCell40";
            this.xrTableCell40.Size = new System.Drawing.Size(72, 25);
            this.xrTableCell40.Text = "应补金额:";
            this.xrTableCell40.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // xrTableCell48
            this.xrTableCell48.Name = "xrTableCell48";
            this.xrTableCell48.Size = new System.Drawing.Size(405, 25);
            this.xrTableCell48.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // tblRemark
            this.tblRemark.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] { this.xrTableRow12 });
            this.tblRemark.Name = "tblRemark";
            this.tblRemark.Location = new System.Drawing.Point(0, 105);
            this.tblRemark.Size = new System.Drawing.Size(657, 25);
            this.tblRemark.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.tblRemark.Font = new System.Drawing.Font("Times New Roman", 9F);
            // xrTableRow12
            this.xrTableRow12.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] { this.celRemark, this.celRemarkContent });
            this.xrTableRow12.Name = "xrTableRow12";
            this.xrTableRow12.Size = new System.Drawing.Size(657, 25);
            // celRemark
            this.celRemark.Name = "celRemark";
            this.celRemark.Size = new System.Drawing.Size(72, 25);
            this.celRemark.Text = "备注:";
            this.celRemark.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // celRemarkContent
            this.celRemarkContent.Name = "celRemarkContent";
            this.celRemarkContent.Size = new System.Drawing.Size(585, 25);
            this.celRemarkContent.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // tblRemarkManual
            this.tblRemarkManual.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] { this.xrTableRow14 });
            this.tblRemarkManual.Name = "tblRemarkManual";
            this.tblRemarkManual.Location = new System.Drawing.Point(0, 130);
            this.tblRemarkManual.Size = new System.Drawing.Size(657, 45);
            this.tblRemarkManual.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.tblRemarkManual.Font = new System.Drawing.Font("Times New Roman", 9F);
            // xrTableRow14
            this.xrTableRow14.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] { this.xrTableCell31, this.xrTableCell32 });
            this.xrTableRow14.Name = "xrTableRow14";
            this.xrTableRow14.Size = new System.Drawing.Size(657, 45);
            // xrTableCell31
            this.xrTableCell31.Name = "xrTableCell31";
            this.xrTableCell31.Size = new System.Drawing.Size(72, 45);
            this.xrTableCell31.Text = "客户意见:";
            this.xrTableCell31.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // xrTableCell32
            this.xrTableCell32.Name = "xrTableCell32";
            this.xrTableCell32.Size = new System.Drawing.Size(585, 45);
            this.xrTableCell32.Text = "";
            this.xrTableCell32.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // xrTable7
            this.xrTable7.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] { this.xrTableRow11, this.xrTableRow13 });
            this.xrTable7.Name = "xrTable7";
            this.xrTable7.Location = new System.Drawing.Point(0, 175);
            this.xrTable7.Size = new System.Drawing.Size(657, 40);
            this.xrTable7.Font = new System.Drawing.Font("Times New Roman", 9F);
            // xrTableRow11
            this.xrTableRow11.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] { this.xrTableCell29, this.lblRepairStationAddress, this.xrTableCell39, this.lblBankName });
            this.xrTableRow11.Name = "xrTableRow11";
            this.xrTableRow11.Size = new System.Drawing.Size(657, 20);
            // xrTableCell29
            this.xrTableCell29.Name = "xrTableCell29";
            this.xrTableCell29.Size = new System.Drawing.Size(54, 20);
            this.xrTableCell29.Text = "地址:";
            this.xrTableCell29.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // lblRepairStationAddress
            this.lblRepairStationAddress.Name = "lblRepairStationAddress";
            this.lblRepairStationAddress.Size = new System.Drawing.Size(269, 20);
            this.lblRepairStationAddress.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // xrTableCell39
            this.xrTableCell39.Name = "xrTableCell39";
            this.xrTableCell39.Size = new System.Drawing.Size(54, 20);
            this.xrTableCell39.Text = "开户行:";
            this.xrTableCell39.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // lblBankName
            this.lblBankName.Name = "lblBankName";
            this.lblBankName.Size = new System.Drawing.Size(280, 20);
            this.lblBankName.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // xrTableRow13
            this.xrTableRow13.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] { this.联系电话, this.lblRepairStationPhone, this.xrTableCell61, this.lblRepairStationFax, this.xrTableCell63, this.lblRepairStationAccount });
            this.xrTableRow13.Name = "xrTableRow13";
            this.xrTableRow13.Size = new System.Drawing.Size(657, 20);
            this.xrTableRow13.Font = new System.Drawing.Font("Times New Roman", 9F);
            // 联系电话
            this.联系电话.Name = "联系电话";
            this.联系电话.Size = new System.Drawing.Size(54, 20);
            this.联系电话.Text = "电话:";
            this.联系电话.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // lblRepairStationPhone
            this.lblRepairStationPhone.Name = "lblRepairStationPhone";
            this.lblRepairStationPhone.Size = new System.Drawing.Size(134, 20);
            this.lblRepairStationPhone.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.lblRepairStationPhone.Text = "lblRepairStationPhone";
            this.lblRepairStationPhone.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // xrTableCell61
            this.xrTableCell61.Name = "xrTableCell61";
            this.xrTableCell61.Size = new System.Drawing.Size(54, 20);
            this.xrTableCell61.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrTableCell61.Text = "传真:";
            this.xrTableCell61.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // lblRepairStationFax
            this.lblRepairStationFax.Name = "lblRepairStationFax";
            this.lblRepairStationFax.Size = new System.Drawing.Size(134, 20);
            this.lblRepairStationFax.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.lblRepairStationFax.Text = "lblRepairStationFax";
            this.lblRepairStationFax.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // xrTableCell63
            this.xrTableCell63.Name = "xrTableCell63";
            this.xrTableCell63.Size = new System.Drawing.Size(54, 20);
            this.xrTableCell63.Text = "帐号:";
            this.xrTableCell63.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // lblRepairStationAccount
            this.lblRepairStationAccount.Name = "lblRepairStationAccount";
            this.lblRepairStationAccount.Size = new System.Drawing.Size(227, 20);
            this.lblRepairStationAccount.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // lblReportRemark
            this.lblReportRemark.Name = "lblReportRemark";
            this.lblReportRemark.Location = new System.Drawing.Point(0, 215);
            this.lblReportRemark.Size = new System.Drawing.Size(657, 40);
            this.lblReportRemark.Multiline = true;
            this.lblReportRemark.Font = new System.Drawing.Font("Times New Roman", 9F);
            this.lblReportRemark.Text = "";
            this.xrControlStyle1.Name = "xrControlStyle1";
            this.xrControlStyle1.BackColor = System.Drawing.Color.Silver;
            this.xrControlStyle2.Name = "xrControlStyle2";
            this.xrControlStyle2.BackColor = System.Drawing.Color.Gainsboro;
            this.xrControlStyle3.Name = "xrControlStyle3";
            this.xrControlStyle3.BackColor = System.Drawing.Color.DimGray;
            // rptWxjsB5
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] { this.Detail, this.PageHeader, this.PageFooter, this.ReportHeader, this.DetailReport_RepairItems, this.DetailReport_Used_Accessory, this.ReportFooter });
            this.StyleSheet.AddRange(new DevExpress.XtraReports.UI.XRControlStyle[] { this.xrControlStyle1, this.xrControlStyle2, this.xrControlStyle3 });
            this.Margins = new System.Drawing.Printing.Margins(30, 30, 20, 20);
            this.PageHeight = 1012;
            this.PageWidth = 717;
            this.PaperKind = System.Drawing.Printing.PaperKind.Custom;
            this.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.rptWxjs_BeforePrint);
        }
    }
}
