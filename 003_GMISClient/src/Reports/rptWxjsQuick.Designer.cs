using System;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;

namespace GMIS_Client.Reports
{
    partial class rptWxjsQuick
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.Detail = new DevExpress.XtraReports.UI.DetailBand();
            this.PageHeader = new DevExpress.XtraReports.UI.PageHeaderBand();
            this.PageFooter = new DevExpress.XtraReports.UI.PageFooterBand();
            this.lblOnePage = new DevExpress.XtraReports.UI.XRLabel();
            this.xrPageInfo1 = new DevExpress.XtraReports.UI.XRPageInfo();
            this.ReportHeader = new DevExpress.XtraReports.UI.ReportHeaderBand();
            this.CompanyLogo = new DevExpress.XtraReports.UI.XRPictureBox();
            this.xrLabel2 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel_NO = new DevExpress.XtraReports.UI.XRLabel();
            this.lblTitle = new DevExpress.XtraReports.UI.XRLabel();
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
            this.xrTableCell19 = new DevExpress.XtraReports.UI.XRTableCell();
            this.ENGINE_NO = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell15 = new DevExpress.XtraReports.UI.XRTableCell();
            this.VEHICLE_MODEL = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell17 = new DevExpress.XtraReports.UI.XRTableCell();
            this.BUY_CAR_DATE = new DevExpress.XtraReports.UI.XRTableCell();
            this.DetailReport_RepairItems = new DevExpress.XtraReports.UI.DetailReportBand();
            this.Detail1 = new DevExpress.XtraReports.UI.DetailBand();
            this.xrTable3 = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow5 = new DevExpress.XtraReports.UI.XRTableRow();
            this.RI_INDEX = new DevExpress.XtraReports.UI.XRTableCell();
            this.REPAIR_ITEM_NAME = new DevExpress.XtraReports.UI.XRTableCell();
            this.WORK_CATEGORY_NAME = new DevExpress.XtraReports.UI.XRTableCell();
            this.MANHOUR_MONEY1 = new DevExpress.XtraReports.UI.XRTableCell();
            this.ReportHeader2 = new DevExpress.XtraReports.UI.ReportHeaderBand();
            this.xrTable2 = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow4 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell1 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell2 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell8 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell3 = new DevExpress.XtraReports.UI.XRTableCell();
            this.ReportFooter1 = new DevExpress.XtraReports.UI.ReportFooterBand();
            this.xrTable8 = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow18 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell48 = new DevExpress.XtraReports.UI.XRTableCell();
            this.MANHOUR_MONEY_T = new DevExpress.XtraReports.UI.XRTableCell();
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
            this.ReportFooter2 = new DevExpress.XtraReports.UI.ReportFooterBand();
            this.xrTable9 = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow19 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell37 = new DevExpress.XtraReports.UI.XRTableCell();
            this.ACCESSORY_MONEY_T = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrControlStyle1 = new DevExpress.XtraReports.UI.XRControlStyle();
            this.xrControlStyle2 = new DevExpress.XtraReports.UI.XRControlStyle();
            this.xrControlStyle3 = new DevExpress.XtraReports.UI.XRControlStyle();
            this.ReportFooter = new DevExpress.XtraReports.UI.ReportFooterBand();
            this.xrLine1 = new DevExpress.XtraReports.UI.XRLine();
            this.SETTLEMENT_DATE = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel3 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel1 = new DevExpress.XtraReports.UI.XRLabel();
            this.lblReportRemark = new DevExpress.XtraReports.UI.XRLabel();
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
            this.TOTAL_MONEY = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell57 = new DevExpress.XtraReports.UI.XRTableCell();
            this.TOTAL_RECEIVABLE_MONEY = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow22 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell13 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell12 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell59 = new DevExpress.XtraReports.UI.XRTableCell();
            this.DESK_CLERK = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell65 = new DevExpress.XtraReports.UI.XRTableCell();
            this.SETTLEMENT_OPERATOR = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow23 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell16 = new DevExpress.XtraReports.UI.XRTableCell();
            this.lblRepairStationAddress = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell67 = new DevExpress.XtraReports.UI.XRTableCell();
            this.BESPEAK_PHONE = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow24 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell18 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell73 = new DevExpress.XtraReports.UI.XRTableCell();
            this.tblRemark = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow12 = new DevExpress.XtraReports.UI.XRTableRow();
            this.celRemark = new DevExpress.XtraReports.UI.XRTableCell();
            this.celRemarkContent = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow8 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell10 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell14 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell25 = new DevExpress.XtraReports.UI.XRTableCell();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tblRemark)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // Detail
            // 
            this.Detail.Height = 0;
            this.Detail.Name = "Detail";
            // 
            // PageHeader
            // 
            this.PageHeader.Height = 0;
            this.PageHeader.Name = "PageHeader";
            // 
            // PageFooter
            // 
            this.PageFooter.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.lblOnePage,
            this.xrPageInfo1});
            this.PageFooter.Height = 33;
            this.PageFooter.Name = "PageFooter";
            this.PageFooter.Scripts.OnBeforePrint = "using System.Windows.Forms;\r\nprivate void OnBeforePrint(object sender, System.Drawing" +
                ".Printing.PrintEventArgs e) {\r\n}";
            // 
            // lblOnePage
            // 
            this.lblOnePage.Location = new System.Drawing.Point(583, 8);
            this.lblOnePage.Name = "lblOnePage";
            this.lblOnePage.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblOnePage.ParentStyleUsing.UseFont = false;
            this.lblOnePage.Size = new System.Drawing.Size(150, 25);
            this.lblOnePage.Text = "（该结算共一页）";
            this.lblOnePage.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.lblOnePage.Visible = false;
            // 
            // xrPageInfo1
            // 
            this.xrPageInfo1.Format = "第{0}页 共{1}页";
            this.xrPageInfo1.Location = new System.Drawing.Point(642, 8);
            this.xrPageInfo1.Name = "xrPageInfo1";
            this.xrPageInfo1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrPageInfo1.Size = new System.Drawing.Size(83, 18);
            this.xrPageInfo1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrPageInfo1.PrintOnPage += new DevExpress.XtraReports.UI.PrintOnPageEventHandler(this.xrPageInfo1_PrintOnPage);
            // 
            // ReportHeader
            // 
            this.ReportHeader.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.CompanyLogo,
            this.xrLabel2,
            this.xrLabel_NO,
            this.lblTitle,
            this.xrTable1});
            this.ReportHeader.Height = 142;
            this.ReportHeader.Name = "ReportHeader";
            // 
            // CompanyLogo
            // 
            this.CompanyLogo.Location = new System.Drawing.Point(0, 0);
            this.CompanyLogo.Name = "CompanyLogo";
            this.CompanyLogo.Size = new System.Drawing.Size(150, 67);
            // 
            // xrLabel2
            // 
            this.xrLabel2.Font = new System.Drawing.Font("Times New Roman", 11F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic | System.Drawing.FontStyle.Underline))));
            this.xrLabel2.ForeColor = System.Drawing.Color.Red;
            this.xrLabel2.Location = new System.Drawing.Point(542, 42);
            this.xrLabel2.Name = "xrLabel2";
            this.xrLabel2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel2.ParentStyleUsing.UseFont = false;
            this.xrLabel2.ParentStyleUsing.UseForeColor = false;
            this.xrLabel2.Size = new System.Drawing.Size(49, 25);
            this.xrLabel2.Text = "NO:";
            this.xrLabel2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrLabel_NO
            // 
            this.xrLabel_NO.Font = new System.Drawing.Font("Times New Roman", 11F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))));
            this.xrLabel_NO.Location = new System.Drawing.Point(592, 42);
            this.xrLabel_NO.Name = "xrLabel_NO";
            this.xrLabel_NO.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel_NO.ParentStyleUsing.UseFont = false;
            this.xrLabel_NO.Size = new System.Drawing.Size(142, 25);
            this.xrLabel_NO.Text = "xrLabel_NO";
            this.xrLabel_NO.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // lblTitle
            // 
            this.lblTitle.Font = new System.Drawing.Font("Times New Roman", 15.75F, System.Drawing.FontStyle.Bold);
            this.lblTitle.Location = new System.Drawing.Point(17, 0);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblTitle.ParentStyleUsing.UseFont = false;
            this.lblTitle.Size = new System.Drawing.Size(708, 33);
            this.lblTitle.Text = "单位名称";
            this.lblTitle.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrTable1
            // 
            this.xrTable1.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom) 
            | DevExpress.XtraPrinting.BorderSide.Left) 
            | DevExpress.XtraPrinting.BorderSide.Right)));
            this.xrTable1.BorderWidth = 0;
            this.xrTable1.Font = new System.Drawing.Font("Times New Roman", 10.5F);
            this.xrTable1.KeepTogether = true;
            this.xrTable1.Location = new System.Drawing.Point(0, 67);
            this.xrTable1.Name = "xrTable1";
            this.xrTable1.ParentStyleUsing.UseBorders = false;
            this.xrTable1.ParentStyleUsing.UseBorderWidth = false;
            this.xrTable1.ParentStyleUsing.UseFont = false;
            this.xrTable1.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow1,
            this.xrTableRow2,
            this.xrTableRow3});
            this.xrTable1.Size = new System.Drawing.Size(733, 75);
            this.xrTable1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrTableRow1
            // 
            this.xrTableRow1.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell4,
            this.COMPANY_NAME,
            this.xrTableCell5,
            this.VEHICLE_NO,
            this.xrTableCell6,
            this.PHONE});
            this.xrTableRow1.Name = "xrTableRow1";
            this.xrTableRow1.Size = new System.Drawing.Size(733, 25);
            // 
            // xrTableCell4
            // 
            this.xrTableCell4.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom) 
            | DevExpress.XtraPrinting.BorderSide.Left)));
            this.xrTableCell4.Location = new System.Drawing.Point(0, 0);
            this.xrTableCell4.Name = "xrTableCell4";
            this.xrTableCell4.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTableCell4.ParentStyleUsing.UseBorders = false;
            this.xrTableCell4.Size = new System.Drawing.Size(108, 25);
            this.xrTableCell4.Text = "客              户:";
            this.xrTableCell4.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // COMPANY_NAME
            // 
            this.COMPANY_NAME.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.COMPANY_NAME.Location = new System.Drawing.Point(108, 0);
            this.COMPANY_NAME.Name = "COMPANY_NAME";
            this.COMPANY_NAME.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.COMPANY_NAME.ParentStyleUsing.UseBorders = false;
            this.COMPANY_NAME.Size = new System.Drawing.Size(208, 25);
            this.COMPANY_NAME.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrTableCell5
            // 
            this.xrTableCell5.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom) 
            | DevExpress.XtraPrinting.BorderSide.Left)));
            this.xrTableCell5.Location = new System.Drawing.Point(316, 0);
            this.xrTableCell5.Name = "xrTableCell5";
            this.xrTableCell5.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTableCell5.ParentStyleUsing.UseBorders = false;
            this.xrTableCell5.Size = new System.Drawing.Size(84, 25);
            this.xrTableCell5.Text = "车  牌  号:";
            this.xrTableCell5.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // VEHICLE_NO
            // 
            this.VEHICLE_NO.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.VEHICLE_NO.Location = new System.Drawing.Point(400, 0);
            this.VEHICLE_NO.Name = "VEHICLE_NO";
            this.VEHICLE_NO.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.VEHICLE_NO.ParentStyleUsing.UseBorders = false;
            this.VEHICLE_NO.Size = new System.Drawing.Size(135, 25);
            this.VEHICLE_NO.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrTableCell6
            // 
            this.xrTableCell6.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom) 
            | DevExpress.XtraPrinting.BorderSide.Left)));
            this.xrTableCell6.Location = new System.Drawing.Point(535, 0);
            this.xrTableCell6.Name = "xrTableCell6";
            this.xrTableCell6.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTableCell6.ParentStyleUsing.UseBorders = false;
            this.xrTableCell6.Size = new System.Drawing.Size(84, 25);
            this.xrTableCell6.Text = "联系电话:";
            this.xrTableCell6.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // PHONE
            // 
            this.PHONE.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom) 
            | DevExpress.XtraPrinting.BorderSide.Right)));
            this.PHONE.Location = new System.Drawing.Point(619, 0);
            this.PHONE.Name = "PHONE";
            this.PHONE.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.PHONE.ParentStyleUsing.UseBorders = false;
            this.PHONE.Size = new System.Drawing.Size(114, 25);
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
            this.xrTableRow2.Name = "xrTableRow2";
            this.xrTableRow2.Size = new System.Drawing.Size(733, 25);
            // 
            // xrTableCell7
            // 
            this.xrTableCell7.Borders = DevExpress.XtraPrinting.BorderSide.Left;
            this.xrTableCell7.Location = new System.Drawing.Point(0, 0);
            this.xrTableCell7.Name = "xrTableCell7";
            this.xrTableCell7.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTableCell7.ParentStyleUsing.UseBorders = false;
            this.xrTableCell7.Size = new System.Drawing.Size(108, 25);
            this.xrTableCell7.Text = "车架号(VIN):";
            this.xrTableCell7.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // VIN
            // 
            this.VIN.BorderColor = System.Drawing.Color.Coral;
            this.VIN.BorderWidth = 0;
            this.VIN.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right)));
            this.VIN.Location = new System.Drawing.Point(108, 0);
            this.VIN.Name = "VIN";
            this.VIN.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.VIN.ParentStyleUsing.UseBorderColor = false;
            this.VIN.ParentStyleUsing.UseBorders = false;
            this.VIN.ParentStyleUsing.UseBorderWidth = false;
            this.VIN.Size = new System.Drawing.Size(208, 25);
            this.VIN.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrTableCell9
            // 
            this.xrTableCell9.Borders = DevExpress.XtraPrinting.BorderSide.Left;
            this.xrTableCell9.Location = new System.Drawing.Point(316, 0);
            this.xrTableCell9.Name = "xrTableCell9";
            this.xrTableCell9.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTableCell9.ParentStyleUsing.UseBorders = false;
            this.xrTableCell9.Size = new System.Drawing.Size(84, 25);
            this.xrTableCell9.Text = "维修里程:";
            this.xrTableCell9.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // RUN_MILEAGE
            // 
            this.RUN_MILEAGE.BorderWidth = 0;
            this.RUN_MILEAGE.Borders = DevExpress.XtraPrinting.BorderSide.Right;
            this.RUN_MILEAGE.Location = new System.Drawing.Point(400, 0);
            this.RUN_MILEAGE.Name = "RUN_MILEAGE";
            this.RUN_MILEAGE.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.RUN_MILEAGE.ParentStyleUsing.UseBorders = false;
            this.RUN_MILEAGE.ParentStyleUsing.UseBorderWidth = false;
            this.RUN_MILEAGE.Size = new System.Drawing.Size(135, 25);
            this.RUN_MILEAGE.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrTableCell11
            // 
            this.xrTableCell11.Borders = DevExpress.XtraPrinting.BorderSide.Left;
            this.xrTableCell11.Location = new System.Drawing.Point(535, 0);
            this.xrTableCell11.Name = "xrTableCell11";
            this.xrTableCell11.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTableCell11.ParentStyleUsing.UseBorders = false;
            this.xrTableCell11.Size = new System.Drawing.Size(84, 25);
            this.xrTableCell11.Text = "报修日期:";
            this.xrTableCell11.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // REPAIR_DATE
            // 
            this.REPAIR_DATE.Borders = DevExpress.XtraPrinting.BorderSide.Right;
            this.REPAIR_DATE.Location = new System.Drawing.Point(619, 0);
            this.REPAIR_DATE.Name = "REPAIR_DATE";
            this.REPAIR_DATE.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.REPAIR_DATE.ParentStyleUsing.UseBorders = false;
            this.REPAIR_DATE.Size = new System.Drawing.Size(114, 25);
            this.REPAIR_DATE.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrTableRow3
            // 
            this.xrTableRow3.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell19,
            this.ENGINE_NO,
            this.xrTableCell15,
            this.VEHICLE_MODEL,
            this.xrTableCell17,
            this.BUY_CAR_DATE});
            this.xrTableRow3.Name = "xrTableRow3";
            this.xrTableRow3.Size = new System.Drawing.Size(733, 25);
            // 
            // xrTableCell19
            // 
            this.xrTableCell19.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom) 
            | DevExpress.XtraPrinting.BorderSide.Left)));
            this.xrTableCell19.Location = new System.Drawing.Point(0, 0);
            this.xrTableCell19.Name = "xrTableCell19";
            this.xrTableCell19.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTableCell19.ParentStyleUsing.UseBorders = false;
            this.xrTableCell19.Size = new System.Drawing.Size(108, 25);
            this.xrTableCell19.Text = "发动     机号:";
            this.xrTableCell19.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // ENGINE_NO
            // 
            this.ENGINE_NO.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.ENGINE_NO.Location = new System.Drawing.Point(108, 0);
            this.ENGINE_NO.Name = "ENGINE_NO";
            this.ENGINE_NO.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.ENGINE_NO.ParentStyleUsing.UseBorders = false;
            this.ENGINE_NO.Size = new System.Drawing.Size(208, 25);
            this.ENGINE_NO.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrTableCell15
            // 
            this.xrTableCell15.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom) 
            | DevExpress.XtraPrinting.BorderSide.Left)));
            this.xrTableCell15.Location = new System.Drawing.Point(316, 0);
            this.xrTableCell15.Name = "xrTableCell15";
            this.xrTableCell15.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTableCell15.ParentStyleUsing.UseBorders = false;
            this.xrTableCell15.Size = new System.Drawing.Size(84, 25);
            this.xrTableCell15.Text = "车        型:";
            this.xrTableCell15.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // VEHICLE_MODEL
            // 
            this.VEHICLE_MODEL.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.VEHICLE_MODEL.Location = new System.Drawing.Point(400, 0);
            this.VEHICLE_MODEL.Name = "VEHICLE_MODEL";
            this.VEHICLE_MODEL.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.VEHICLE_MODEL.ParentStyleUsing.UseBorders = false;
            this.VEHICLE_MODEL.Size = new System.Drawing.Size(135, 25);
            this.VEHICLE_MODEL.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrTableCell17
            // 
            this.xrTableCell17.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom) 
            | DevExpress.XtraPrinting.BorderSide.Left)));
            this.xrTableCell17.Location = new System.Drawing.Point(535, 0);
            this.xrTableCell17.Name = "xrTableCell17";
            this.xrTableCell17.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTableCell17.ParentStyleUsing.UseBorders = false;
            this.xrTableCell17.Size = new System.Drawing.Size(84, 25);
            this.xrTableCell17.Text = "付款方式:";
            this.xrTableCell17.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // BUY_CAR_DATE
            // 
            this.BUY_CAR_DATE.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom) 
            | DevExpress.XtraPrinting.BorderSide.Right)));
            this.BUY_CAR_DATE.Location = new System.Drawing.Point(619, 0);
            this.BUY_CAR_DATE.Name = "BUY_CAR_DATE";
            this.BUY_CAR_DATE.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.BUY_CAR_DATE.ParentStyleUsing.UseBorders = false;
            this.BUY_CAR_DATE.Size = new System.Drawing.Size(114, 25);
            this.BUY_CAR_DATE.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // DetailReport_RepairItems
            // 
            this.DetailReport_RepairItems.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail1,
            this.ReportHeader2,
            this.ReportFooter1});
            this.DetailReport_RepairItems.Font = new System.Drawing.Font("Times New Roman", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.DetailReport_RepairItems.Name = "DetailReport_RepairItems";
            this.DetailReport_RepairItems.ParentStyleUsing.UseFont = false;
            // 
            // Detail1
            // 
            this.Detail1.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable3});
            this.Detail1.Height = 25;
            this.Detail1.Name = "Detail1";
            // 
            // xrTable3
            // 
            this.xrTable3.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom) 
            | DevExpress.XtraPrinting.BorderSide.Left) 
            | DevExpress.XtraPrinting.BorderSide.Right)));
            this.xrTable3.Font = new System.Drawing.Font("Times New Roman", 10.5F);
            this.xrTable3.Location = new System.Drawing.Point(0, 0);
            this.xrTable3.Name = "xrTable3";
            this.xrTable3.ParentStyleUsing.UseBorders = false;
            this.xrTable3.ParentStyleUsing.UseFont = false;
            this.xrTable3.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow5});
            this.xrTable3.Size = new System.Drawing.Size(733, 25);
            this.xrTable3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrTableRow5
            // 
            this.xrTableRow5.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.RI_INDEX,
            this.REPAIR_ITEM_NAME,
            this.WORK_CATEGORY_NAME,
            this.MANHOUR_MONEY1});
            this.xrTableRow5.Name = "xrTableRow5";
            this.xrTableRow5.Size = new System.Drawing.Size(733, 25);
            // 
            // RI_INDEX
            // 
            this.RI_INDEX.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.RI_INDEX.Location = new System.Drawing.Point(0, 0);
            this.RI_INDEX.Name = "RI_INDEX";
            this.RI_INDEX.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.RI_INDEX.ParentStyleUsing.UseBorders = false;
            this.RI_INDEX.ParentStyleUsing.UseFont = false;
            this.RI_INDEX.Size = new System.Drawing.Size(50, 25);
            this.RI_INDEX.Text = "Index";
            this.RI_INDEX.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // REPAIR_ITEM_NAME
            // 
            this.REPAIR_ITEM_NAME.Location = new System.Drawing.Point(50, 0);
            this.REPAIR_ITEM_NAME.Name = "REPAIR_ITEM_NAME";
            this.REPAIR_ITEM_NAME.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.REPAIR_ITEM_NAME.ParentStyleUsing.UseBorders = false;
            this.REPAIR_ITEM_NAME.ParentStyleUsing.UseBorderWidth = false;
            this.REPAIR_ITEM_NAME.Size = new System.Drawing.Size(350, 25);
            this.REPAIR_ITEM_NAME.Text = "Content";
            this.REPAIR_ITEM_NAME.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // WORK_CATEGORY_NAME
            // 
            this.WORK_CATEGORY_NAME.Location = new System.Drawing.Point(400, 0);
            this.WORK_CATEGORY_NAME.Name = "WORK_CATEGORY_NAME";
            this.WORK_CATEGORY_NAME.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.WORK_CATEGORY_NAME.ParentStyleUsing.UseBorders = false;
            this.WORK_CATEGORY_NAME.ParentStyleUsing.UseBorderWidth = false;
            this.WORK_CATEGORY_NAME.Size = new System.Drawing.Size(217, 25);
            this.WORK_CATEGORY_NAME.Text = "Work Category";
            this.WORK_CATEGORY_NAME.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // MANHOUR_MONEY1
            // 
            this.MANHOUR_MONEY1.Location = new System.Drawing.Point(617, 0);
            this.MANHOUR_MONEY1.Name = "MANHOUR_MONEY1";
            this.MANHOUR_MONEY1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.MANHOUR_MONEY1.ParentStyleUsing.UseBorders = false;
            this.MANHOUR_MONEY1.ParentStyleUsing.UseBorderWidth = false;
            this.MANHOUR_MONEY1.Size = new System.Drawing.Size(116, 25);
            this.MANHOUR_MONEY1.Text = "Manhour Money";
            this.MANHOUR_MONEY1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // ReportHeader2
            // 
            this.ReportHeader2.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom) 
            | DevExpress.XtraPrinting.BorderSide.Left) 
            | DevExpress.XtraPrinting.BorderSide.Right)));
            this.ReportHeader2.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable2});
            this.ReportHeader2.Height = 33;
            this.ReportHeader2.Name = "ReportHeader2";
            this.ReportHeader2.ParentStyleUsing.UseBorders = false;
            // 
            // xrTable2
            // 
            this.xrTable2.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom) 
            | DevExpress.XtraPrinting.BorderSide.Left) 
            | DevExpress.XtraPrinting.BorderSide.Right)));
            this.xrTable2.Font = new System.Drawing.Font("Times New Roman", 10.5F);
            this.xrTable2.Location = new System.Drawing.Point(0, 8);
            this.xrTable2.Name = "xrTable2";
            this.xrTable2.ParentStyleUsing.UseBorders = false;
            this.xrTable2.ParentStyleUsing.UseFont = false;
            this.xrTable2.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow4});
            this.xrTable2.Size = new System.Drawing.Size(733, 25);
            this.xrTable2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrTableRow4
            // 
            this.xrTableRow4.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell1,
            this.xrTableCell2,
            this.xrTableCell8,
            this.xrTableCell3});
            this.xrTableRow4.Name = "xrTableRow4";
            this.xrTableRow4.Size = new System.Drawing.Size(733, 25);
            // 
            // xrTableCell1
            // 
            this.xrTableCell1.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrTableCell1.Location = new System.Drawing.Point(0, 0);
            this.xrTableCell1.Name = "xrTableCell1";
            this.xrTableCell1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTableCell1.ParentStyleUsing.UseBorders = false;
            this.xrTableCell1.Size = new System.Drawing.Size(50, 25);
            this.xrTableCell1.Text = "序号";
            this.xrTableCell1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrTableCell2
            // 
            this.xrTableCell2.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrTableCell2.Location = new System.Drawing.Point(50, 0);
            this.xrTableCell2.Name = "xrTableCell2";
            this.xrTableCell2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTableCell2.ParentStyleUsing.UseBorders = false;
            this.xrTableCell2.Size = new System.Drawing.Size(350, 25);
            this.xrTableCell2.Text = "维修工作内容";
            this.xrTableCell2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrTableCell8
            // 
            this.xrTableCell8.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrTableCell8.Location = new System.Drawing.Point(400, 0);
            this.xrTableCell8.Name = "xrTableCell8";
            this.xrTableCell8.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTableCell8.ParentStyleUsing.UseBorders = false;
            this.xrTableCell8.Size = new System.Drawing.Size(216, 25);
            this.xrTableCell8.Text = "工种";
            this.xrTableCell8.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrTableCell3
            // 
            this.xrTableCell3.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell3.Location = new System.Drawing.Point(617, 0);
            this.xrTableCell3.Name = "xrTableCell3";
            this.xrTableCell3.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTableCell3.ParentStyleUsing.UseBorders = false;
            this.xrTableCell3.Size = new System.Drawing.Size(117, 25);
            this.xrTableCell3.Text = "工时费";
            this.xrTableCell3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // ReportFooter1
            // 
            this.ReportFooter1.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable8});
            this.ReportFooter1.Height = 25;
            this.ReportFooter1.Name = "ReportFooter1";
            // 
            // xrTable8
            // 
            this.xrTable8.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom) 
            | DevExpress.XtraPrinting.BorderSide.Left) 
            | DevExpress.XtraPrinting.BorderSide.Right)));
            this.xrTable8.Font = new System.Drawing.Font("Times New Roman", 10.5F);
            this.xrTable8.Location = new System.Drawing.Point(0, 0);
            this.xrTable8.Name = "xrTable8";
            this.xrTable8.ParentStyleUsing.UseBorders = false;
            this.xrTable8.ParentStyleUsing.UseFont = false;
            this.xrTable8.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow18});
            this.xrTable8.Size = new System.Drawing.Size(733, 25);
            this.xrTable8.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrTableRow18
            // 
            this.xrTableRow18.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell48,
            this.MANHOUR_MONEY_T});
            this.xrTableRow18.Name = "xrTableRow18";
            this.xrTableRow18.Size = new System.Drawing.Size(733, 25);
            // 
            // xrTableCell48
            // 
            this.xrTableCell48.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrTableCell48.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrTableCell48.Location = new System.Drawing.Point(0, 0);
            this.xrTableCell48.Name = "xrTableCell48";
            this.xrTableCell48.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTableCell48.ParentStyleUsing.UseBorders = false;
            this.xrTableCell48.ParentStyleUsing.UseFont = false;
            this.xrTableCell48.Size = new System.Drawing.Size(608, 25);
            this.xrTableCell48.Text = "总工时费:";
            this.xrTableCell48.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // MANHOUR_MONEY_T
            // 
            this.MANHOUR_MONEY_T.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.MANHOUR_MONEY_T.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.MANHOUR_MONEY_T.Location = new System.Drawing.Point(608, 0);
            this.MANHOUR_MONEY_T.Name = "MANHOUR_MONEY_T";
            this.MANHOUR_MONEY_T.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.MANHOUR_MONEY_T.ParentStyleUsing.UseBorders = false;
            this.MANHOUR_MONEY_T.ParentStyleUsing.UseFont = false;
            this.MANHOUR_MONEY_T.Size = new System.Drawing.Size(125, 25);
            this.MANHOUR_MONEY_T.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // DetailReport_Used_Accessory
            // 
            this.DetailReport_Used_Accessory.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail2,
            this.ReportHeader1,
            this.ReportFooter2});
            this.DetailReport_Used_Accessory.Font = new System.Drawing.Font("Times New Roman", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.DetailReport_Used_Accessory.Level = 1;
            this.DetailReport_Used_Accessory.Name = "DetailReport_Used_Accessory";
            this.DetailReport_Used_Accessory.ParentStyleUsing.UseFont = false;
            // 
            // Detail2
            // 
            this.Detail2.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable5});
            this.Detail2.Height = 25;
            this.Detail2.Name = "Detail2";
            // 
            // xrTable5
            // 
            this.xrTable5.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom) 
            | DevExpress.XtraPrinting.BorderSide.Left) 
            | DevExpress.XtraPrinting.BorderSide.Right)));
            this.xrTable5.Font = new System.Drawing.Font("Times New Roman", 10.5F);
            this.xrTable5.Location = new System.Drawing.Point(0, 0);
            this.xrTable5.Name = "xrTable5";
            this.xrTable5.ParentStyleUsing.UseBorders = false;
            this.xrTable5.ParentStyleUsing.UseFont = false;
            this.xrTable5.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow7});
            this.xrTable5.Size = new System.Drawing.Size(733, 25);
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
            this.XJ_MONEY});
            this.xrTableRow7.Name = "xrTableRow7";
            this.xrTableRow7.Size = new System.Drawing.Size(733, 25);
            // 
            // RA_INDEX
            // 
            this.RA_INDEX.Location = new System.Drawing.Point(0, 0);
            this.RA_INDEX.Name = "RA_INDEX";
            this.RA_INDEX.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.RA_INDEX.ParentStyleUsing.UseBorders = false;
            this.RA_INDEX.Size = new System.Drawing.Size(50, 25);
            this.RA_INDEX.Text = "Index";
            this.RA_INDEX.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // ACCESSORY_CODE
            // 
            this.ACCESSORY_CODE.Location = new System.Drawing.Point(50, 0);
            this.ACCESSORY_CODE.Name = "ACCESSORY_CODE";
            this.ACCESSORY_CODE.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.ACCESSORY_CODE.ParentStyleUsing.UseBorderColor = false;
            this.ACCESSORY_CODE.ParentStyleUsing.UseBorders = false;
            this.ACCESSORY_CODE.ParentStyleUsing.UseBorderWidth = false;
            this.ACCESSORY_CODE.Size = new System.Drawing.Size(133, 25);
            this.ACCESSORY_CODE.Text = "Accessory Code";
            this.ACCESSORY_CODE.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // ACCESSORY_NAME
            // 
            this.ACCESSORY_NAME.Location = new System.Drawing.Point(183, 0);
            this.ACCESSORY_NAME.Name = "ACCESSORY_NAME";
            this.ACCESSORY_NAME.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.ACCESSORY_NAME.ParentStyleUsing.UseBorders = false;
            this.ACCESSORY_NAME.ParentStyleUsing.UseBorderWidth = false;
            this.ACCESSORY_NAME.Size = new System.Drawing.Size(200, 25);
            this.ACCESSORY_NAME.Text = "Accessory Name";
            this.ACCESSORY_NAME.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // ACCESSORY_UNIT
            // 
            this.ACCESSORY_UNIT.Location = new System.Drawing.Point(383, 0);
            this.ACCESSORY_UNIT.Name = "ACCESSORY_UNIT";
            this.ACCESSORY_UNIT.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.ACCESSORY_UNIT.ParentStyleUsing.UseBorders = false;
            this.ACCESSORY_UNIT.ParentStyleUsing.UseBorderWidth = false;
            this.ACCESSORY_UNIT.Size = new System.Drawing.Size(50, 25);
            this.ACCESSORY_UNIT.Text = "Unit";
            this.ACCESSORY_UNIT.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // AMOUNT
            // 
            this.AMOUNT.Location = new System.Drawing.Point(433, 0);
            this.AMOUNT.Name = "AMOUNT";
            this.AMOUNT.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.AMOUNT.ParentStyleUsing.UseBorders = false;
            this.AMOUNT.ParentStyleUsing.UseBorderWidth = false;
            this.AMOUNT.Size = new System.Drawing.Size(92, 25);
            this.AMOUNT.Text = "Amount";
            this.AMOUNT.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // PRICE
            // 
            this.PRICE.Location = new System.Drawing.Point(525, 0);
            this.PRICE.Name = "PRICE";
            this.PRICE.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.PRICE.ParentStyleUsing.UseBorders = false;
            this.PRICE.ParentStyleUsing.UseBorderWidth = false;
            this.PRICE.Size = new System.Drawing.Size(92, 25);
            this.PRICE.Text = "Price";
            this.PRICE.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // XJ_MONEY
            // 
            this.XJ_MONEY.Location = new System.Drawing.Point(617, 0);
            this.XJ_MONEY.Name = "XJ_MONEY";
            this.XJ_MONEY.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.XJ_MONEY.ParentStyleUsing.UseBorders = false;
            this.XJ_MONEY.ParentStyleUsing.UseBorderWidth = false;
            this.XJ_MONEY.Size = new System.Drawing.Size(116, 25);
            this.XJ_MONEY.Text = "Total Money";
            this.XJ_MONEY.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // ReportHeader1
            // 
            this.ReportHeader1.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable4});
            this.ReportHeader1.Height = 25;
            this.ReportHeader1.Name = "ReportHeader1";
            // 
            // xrTable4
            // 
            this.xrTable4.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom) 
            | DevExpress.XtraPrinting.BorderSide.Left) 
            | DevExpress.XtraPrinting.BorderSide.Right)));
            this.xrTable4.Font = new System.Drawing.Font("Times New Roman", 10.5F);
            this.xrTable4.Location = new System.Drawing.Point(0, 0);
            this.xrTable4.Name = "xrTable4";
            this.xrTable4.ParentStyleUsing.UseBorders = false;
            this.xrTable4.ParentStyleUsing.UseFont = false;
            this.xrTable4.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow6});
            this.xrTable4.Size = new System.Drawing.Size(733, 25);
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
            this.xrTableCell24});
            this.xrTableRow6.Name = "xrTableRow6";
            this.xrTableRow6.Size = new System.Drawing.Size(733, 25);
            // 
            // xrTableCell21
            // 
            this.xrTableCell21.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrTableCell21.Location = new System.Drawing.Point(0, 0);
            this.xrTableCell21.Name = "xrTableCell21";
            this.xrTableCell21.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTableCell21.ParentStyleUsing.UseBorders = false;
            this.xrTableCell21.Size = new System.Drawing.Size(50, 25);
            this.xrTableCell21.Text = "序号";
            this.xrTableCell21.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrTableCell26
            // 
            this.xrTableCell26.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrTableCell26.Location = new System.Drawing.Point(50, 0);
            this.xrTableCell26.Name = "xrTableCell26";
            this.xrTableCell26.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTableCell26.ParentStyleUsing.UseBorders = false;
            this.xrTableCell26.Size = new System.Drawing.Size(133, 25);
            this.xrTableCell26.Text = "件号";
            this.xrTableCell26.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrTableCell27
            // 
            this.xrTableCell27.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrTableCell27.Location = new System.Drawing.Point(183, 0);
            this.xrTableCell27.Name = "xrTableCell27";
            this.xrTableCell27.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTableCell27.ParentStyleUsing.UseBorders = false;
            this.xrTableCell27.Size = new System.Drawing.Size(200, 25);
            this.xrTableCell27.Text = "配件名称";
            this.xrTableCell27.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrTableCell22
            // 
            this.xrTableCell22.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrTableCell22.Location = new System.Drawing.Point(383, 0);
            this.xrTableCell22.Name = "xrTableCell22";
            this.xrTableCell22.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTableCell22.ParentStyleUsing.UseBorders = false;
            this.xrTableCell22.Size = new System.Drawing.Size(50, 25);
            this.xrTableCell22.Text = "单位";
            this.xrTableCell22.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrTableCell23
            // 
            this.xrTableCell23.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrTableCell23.Location = new System.Drawing.Point(433, 0);
            this.xrTableCell23.Name = "xrTableCell23";
            this.xrTableCell23.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTableCell23.ParentStyleUsing.UseBorders = false;
            this.xrTableCell23.Size = new System.Drawing.Size(92, 25);
            this.xrTableCell23.Text = "数量";
            this.xrTableCell23.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrTableCell28
            // 
            this.xrTableCell28.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrTableCell28.Location = new System.Drawing.Point(525, 0);
            this.xrTableCell28.Name = "xrTableCell28";
            this.xrTableCell28.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTableCell28.ParentStyleUsing.UseBorders = false;
            this.xrTableCell28.Size = new System.Drawing.Size(92, 25);
            this.xrTableCell28.Text = "单价";
            this.xrTableCell28.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrTableCell24
            // 
            this.xrTableCell24.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrTableCell24.Location = new System.Drawing.Point(617, 0);
            this.xrTableCell24.Name = "xrTableCell24";
            this.xrTableCell24.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTableCell24.ParentStyleUsing.UseBorders = false;
            this.xrTableCell24.Size = new System.Drawing.Size(116, 25);
            this.xrTableCell24.Text = "金额";
            this.xrTableCell24.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // ReportFooter2
            // 
            this.ReportFooter2.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable9});
            this.ReportFooter2.Height = 25;
            this.ReportFooter2.Name = "ReportFooter2";
            // 
            // xrTable9
            // 
            this.xrTable9.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom) 
            | DevExpress.XtraPrinting.BorderSide.Left) 
            | DevExpress.XtraPrinting.BorderSide.Right)));
            this.xrTable9.Font = new System.Drawing.Font("Times New Roman", 10.5F);
            this.xrTable9.Location = new System.Drawing.Point(0, 0);
            this.xrTable9.Name = "xrTable9";
            this.xrTable9.ParentStyleUsing.UseBorders = false;
            this.xrTable9.ParentStyleUsing.UseFont = false;
            this.xrTable9.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow19});
            this.xrTable9.Size = new System.Drawing.Size(733, 25);
            this.xrTable9.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrTableRow19
            // 
            this.xrTableRow19.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell37,
            this.ACCESSORY_MONEY_T});
            this.xrTableRow19.Name = "xrTableRow19";
            this.xrTableRow19.Size = new System.Drawing.Size(733, 25);
            // 
            // xrTableCell37
            // 
            this.xrTableCell37.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrTableCell37.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrTableCell37.Location = new System.Drawing.Point(0, 0);
            this.xrTableCell37.Name = "xrTableCell37";
            this.xrTableCell37.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTableCell37.ParentStyleUsing.UseBorders = false;
            this.xrTableCell37.ParentStyleUsing.UseFont = false;
            this.xrTableCell37.Size = new System.Drawing.Size(608, 25);
            this.xrTableCell37.Text = "总材料费:";
            this.xrTableCell37.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // ACCESSORY_MONEY_T
            // 
            this.ACCESSORY_MONEY_T.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.ACCESSORY_MONEY_T.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ACCESSORY_MONEY_T.Location = new System.Drawing.Point(608, 0);
            this.ACCESSORY_MONEY_T.Name = "ACCESSORY_MONEY_T";
            this.ACCESSORY_MONEY_T.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.ACCESSORY_MONEY_T.ParentStyleUsing.UseBorders = false;
            this.ACCESSORY_MONEY_T.ParentStyleUsing.UseFont = false;
            this.ACCESSORY_MONEY_T.Size = new System.Drawing.Size(125, 25);
            this.ACCESSORY_MONEY_T.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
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
            this.ReportFooter.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLine1,
            this.SETTLEMENT_DATE,
            this.xrLabel3,
            this.xrLabel1,
            this.lblReportRemark,
            this.xrTable10,
            this.tblRemark});
            this.ReportFooter.Height = 258;
            this.ReportFooter.Name = "ReportFooter";
            // 
            // xrLine1
            // 
            this.xrLine1.Location = new System.Drawing.Point(600, 214);
            this.xrLine1.Name = "xrLine1";
            this.xrLine1.Size = new System.Drawing.Size(133, 17);
            // 
            // SETTLEMENT_DATE
            // 
            this.SETTLEMENT_DATE.Location = new System.Drawing.Point(592, 233);
            this.SETTLEMENT_DATE.Name = "SETTLEMENT_DATE";
            this.SETTLEMENT_DATE.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.SETTLEMENT_DATE.Size = new System.Drawing.Size(142, 25);
            this.SETTLEMENT_DATE.Text = "SETTLEMENT_DATE";
            this.SETTLEMENT_DATE.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel3
            // 
            this.xrLabel3.Location = new System.Drawing.Point(517, 233);
            this.xrLabel3.Name = "xrLabel3";
            this.xrLabel3.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel3.Size = new System.Drawing.Size(75, 25);
            this.xrLabel3.Text = "结算日期:";
            this.xrLabel3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel1
            // 
            this.xrLabel1.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold);
            this.xrLabel1.Location = new System.Drawing.Point(342, 200);
            this.xrLabel1.Name = "xrLabel1";
            this.xrLabel1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel1.ParentStyleUsing.UseFont = false;
            this.xrLabel1.Size = new System.Drawing.Size(250, 25);
            this.xrLabel1.Text = "客户签字:";
            this.xrLabel1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // lblReportRemark
            // 
            this.lblReportRemark.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold);
            this.lblReportRemark.Location = new System.Drawing.Point(0, 175);
            this.lblReportRemark.Multiline = true;
            this.lblReportRemark.Name = "lblReportRemark";
            this.lblReportRemark.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 2, 0, 100F);
            this.lblReportRemark.ParentStyleUsing.UseFont = false;
            this.lblReportRemark.Size = new System.Drawing.Size(733, 25);
            this.lblReportRemark.Text = "lblReportRemark";
            this.lblReportRemark.WordWrap = false;
            // 
            // xrTable10
            // 
            this.xrTable10.Font = new System.Drawing.Font("Times New Roman", 10.5F);
            this.xrTable10.Location = new System.Drawing.Point(0, 0);
            this.xrTable10.Name = "xrTable10";
            this.xrTable10.ParentStyleUsing.UseBorders = false;
            this.xrTable10.ParentStyleUsing.UseBorderWidth = false;
            this.xrTable10.ParentStyleUsing.UseFont = false;
            this.xrTable10.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow20,
            this.xrTableRow21,
            this.xrTableRow22,
            this.xrTableRow23,
            this.xrTableRow24});
            this.xrTable10.Size = new System.Drawing.Size(733, 125);
            this.xrTable10.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrTableRow20
            // 
            this.xrTableRow20.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell20,
            this.MANHOUR_MONEY,
            this.xrTableCell40,
            this.HELP_MONEY,
            this.TOTAL_YFJE});
            this.xrTableRow20.Name = "xrTableRow20";
            this.xrTableRow20.Size = new System.Drawing.Size(733, 25);
            // 
            // xrTableCell20
            // 
            this.xrTableCell20.Location = new System.Drawing.Point(0, 0);
            this.xrTableCell20.Name = "xrTableCell20";
            this.xrTableCell20.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTableCell20.ParentStyleUsing.UseBorders = false;
            this.xrTableCell20.Size = new System.Drawing.Size(58, 25);
            this.xrTableCell20.Text = "工时费:";
            this.xrTableCell20.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // MANHOUR_MONEY
            // 
            this.MANHOUR_MONEY.Location = new System.Drawing.Point(58, 0);
            this.MANHOUR_MONEY.Name = "MANHOUR_MONEY";
            this.MANHOUR_MONEY.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.MANHOUR_MONEY.ParentStyleUsing.UseBorders = false;
            this.MANHOUR_MONEY.Size = new System.Drawing.Size(184, 25);
            this.MANHOUR_MONEY.Text = "MANHOUR_MONEY";
            this.MANHOUR_MONEY.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrTableCell40
            // 
            this.xrTableCell40.Location = new System.Drawing.Point(242, 0);
            this.xrTableCell40.Name = "xrTableCell40";
            this.xrTableCell40.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTableCell40.ParentStyleUsing.UseBorders = false;
            this.xrTableCell40.Size = new System.Drawing.Size(75, 25);
            this.xrTableCell40.Text = "税　　费:";
            this.xrTableCell40.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // HELP_MONEY
            // 
            this.HELP_MONEY.Location = new System.Drawing.Point(317, 0);
            this.HELP_MONEY.Name = "HELP_MONEY";
            this.HELP_MONEY.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.HELP_MONEY.ParentStyleUsing.UseBorders = false;
            this.HELP_MONEY.Size = new System.Drawing.Size(142, 25);
            this.HELP_MONEY.Text = "HELP_MONEY";
            this.HELP_MONEY.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // TOTAL_YFJE
            // 
            this.TOTAL_YFJE.Location = new System.Drawing.Point(459, 0);
            this.TOTAL_YFJE.Name = "TOTAL_YFJE";
            this.TOTAL_YFJE.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.TOTAL_YFJE.ParentStyleUsing.UseBorders = false;
            this.TOTAL_YFJE.Size = new System.Drawing.Size(274, 25);
            this.TOTAL_YFJE.Text = "TOTAL_YFJE";
            this.TOTAL_YFJE.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrTableRow21
            // 
            this.xrTableRow21.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell53,
            this.ACCESSORY_MONEY,
            this.xrTableCell55,
            this.TOTAL_MONEY,
            this.xrTableCell57,
            this.TOTAL_RECEIVABLE_MONEY});
            this.xrTableRow21.Name = "xrTableRow21";
            this.xrTableRow21.Size = new System.Drawing.Size(733, 25);
            // 
            // xrTableCell53
            // 
            this.xrTableCell53.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrTableCell53.Location = new System.Drawing.Point(0, 0);
            this.xrTableCell53.Name = "xrTableCell53";
            this.xrTableCell53.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTableCell53.ParentStyleUsing.UseBorders = false;
            this.xrTableCell53.Size = new System.Drawing.Size(58, 25);
            this.xrTableCell53.Text = "材料费:";
            this.xrTableCell53.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // ACCESSORY_MONEY
            // 
            this.ACCESSORY_MONEY.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.ACCESSORY_MONEY.Location = new System.Drawing.Point(58, 0);
            this.ACCESSORY_MONEY.Name = "ACCESSORY_MONEY";
            this.ACCESSORY_MONEY.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.ACCESSORY_MONEY.ParentStyleUsing.UseBorders = false;
            this.ACCESSORY_MONEY.Size = new System.Drawing.Size(184, 25);
            this.ACCESSORY_MONEY.Text = "ACCESSORY_MONEY";
            this.ACCESSORY_MONEY.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrTableCell55
            // 
            this.xrTableCell55.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrTableCell55.Location = new System.Drawing.Point(242, 0);
            this.xrTableCell55.Name = "xrTableCell55";
            this.xrTableCell55.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTableCell55.ParentStyleUsing.UseBorders = false;
            this.xrTableCell55.Size = new System.Drawing.Size(75, 25);
            this.xrTableCell55.Text = "总修车费:";
            this.xrTableCell55.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // TOTAL_MONEY
            // 
            this.TOTAL_MONEY.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.TOTAL_MONEY.Location = new System.Drawing.Point(317, 0);
            this.TOTAL_MONEY.Name = "TOTAL_MONEY";
            this.TOTAL_MONEY.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.TOTAL_MONEY.ParentStyleUsing.UseBorders = false;
            this.TOTAL_MONEY.Size = new System.Drawing.Size(142, 25);
            this.TOTAL_MONEY.Text = "TOTAL_MONEY";
            this.TOTAL_MONEY.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrTableCell57
            // 
            this.xrTableCell57.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrTableCell57.Location = new System.Drawing.Point(459, 0);
            this.xrTableCell57.Name = "xrTableCell57";
            this.xrTableCell57.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTableCell57.ParentStyleUsing.UseBorders = false;
            this.xrTableCell57.Size = new System.Drawing.Size(74, 25);
            this.xrTableCell57.Text = "应收金额:";
            this.xrTableCell57.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // TOTAL_RECEIVABLE_MONEY
            // 
            this.TOTAL_RECEIVABLE_MONEY.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.TOTAL_RECEIVABLE_MONEY.Location = new System.Drawing.Point(533, 0);
            this.TOTAL_RECEIVABLE_MONEY.Name = "TOTAL_RECEIVABLE_MONEY";
            this.TOTAL_RECEIVABLE_MONEY.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.TOTAL_RECEIVABLE_MONEY.ParentStyleUsing.UseBorders = false;
            this.TOTAL_RECEIVABLE_MONEY.Size = new System.Drawing.Size(200, 25);
            this.TOTAL_RECEIVABLE_MONEY.Text = "TOTAL_RECEIVABLE_MONEY";
            this.TOTAL_RECEIVABLE_MONEY.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrTableRow22
            // 
            this.xrTableRow22.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell13,
            this.xrTableCell12,
            this.xrTableCell59,
            this.DESK_CLERK,
            this.xrTableCell65,
            this.SETTLEMENT_OPERATOR});
            this.xrTableRow22.Name = "xrTableRow22";
            this.xrTableRow22.Size = new System.Drawing.Size(733, 25);
            // 
            // xrTableCell13
            // 
            this.xrTableCell13.Location = new System.Drawing.Point(0, 0);
            this.xrTableCell13.Name = "xrTableCell13";
            this.xrTableCell13.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTableCell13.Size = new System.Drawing.Size(75, 25);
            this.xrTableCell13.Text = "修理单位:";
            this.xrTableCell13.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrTableCell12
            // 
            this.xrTableCell12.Location = new System.Drawing.Point(75, 0);
            this.xrTableCell12.Name = "xrTableCell12";
            this.xrTableCell12.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTableCell12.Size = new System.Drawing.Size(242, 25);
            this.xrTableCell12.Text = "xrTableCell12";
            this.xrTableCell12.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrTableCell59
            // 
            this.xrTableCell59.Location = new System.Drawing.Point(317, 0);
            this.xrTableCell59.Name = "xrTableCell59";
            this.xrTableCell59.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTableCell59.Size = new System.Drawing.Size(75, 25);
            this.xrTableCell59.Text = "服务顾问:";
            this.xrTableCell59.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // DESK_CLERK
            // 
            this.DESK_CLERK.Location = new System.Drawing.Point(392, 0);
            this.DESK_CLERK.Name = "DESK_CLERK";
            this.DESK_CLERK.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.DESK_CLERK.Size = new System.Drawing.Size(117, 25);
            this.DESK_CLERK.Text = "DESK_CLERK";
            this.DESK_CLERK.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrTableCell65
            // 
            this.xrTableCell65.Location = new System.Drawing.Point(509, 0);
            this.xrTableCell65.Name = "xrTableCell65";
            this.xrTableCell65.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTableCell65.Size = new System.Drawing.Size(74, 25);
            this.xrTableCell65.Text = "结  算  人:";
            this.xrTableCell65.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // SETTLEMENT_OPERATOR
            // 
            this.SETTLEMENT_OPERATOR.Location = new System.Drawing.Point(583, 0);
            this.SETTLEMENT_OPERATOR.Name = "SETTLEMENT_OPERATOR";
            this.SETTLEMENT_OPERATOR.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.SETTLEMENT_OPERATOR.Size = new System.Drawing.Size(150, 25);
            this.SETTLEMENT_OPERATOR.Text = "SETTLEMENT_OPERATOR";
            this.SETTLEMENT_OPERATOR.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrTableRow23
            // 
            this.xrTableRow23.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell16,
            this.lblRepairStationAddress,
            this.xrTableCell67,
            this.BESPEAK_PHONE});
            this.xrTableRow23.Name = "xrTableRow23";
            this.xrTableRow23.Size = new System.Drawing.Size(733, 25);
            // 
            // xrTableCell16
            // 
            this.xrTableCell16.Location = new System.Drawing.Point(0, 0);
            this.xrTableCell16.Name = "xrTableCell16";
            this.xrTableCell16.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTableCell16.Size = new System.Drawing.Size(58, 25);
            this.xrTableCell16.Text = "地址:";
            this.xrTableCell16.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // lblRepairStationAddress
            // 
            this.lblRepairStationAddress.Location = new System.Drawing.Point(58, 0);
            this.lblRepairStationAddress.Name = "lblRepairStationAddress";
            this.lblRepairStationAddress.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblRepairStationAddress.Size = new System.Drawing.Size(259, 25);
            this.lblRepairStationAddress.Text = "lblRepairStationAddress";
            this.lblRepairStationAddress.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrTableCell67
            // 
            this.xrTableCell67.Location = new System.Drawing.Point(317, 0);
            this.xrTableCell67.Name = "xrTableCell67";
            this.xrTableCell67.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTableCell67.Size = new System.Drawing.Size(125, 25);
            this.xrTableCell67.Text = "24小时服务热线:";
            this.xrTableCell67.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // BESPEAK_PHONE
            // 
            this.BESPEAK_PHONE.Location = new System.Drawing.Point(442, 0);
            this.BESPEAK_PHONE.Name = "BESPEAK_PHONE";
            this.BESPEAK_PHONE.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.BESPEAK_PHONE.Size = new System.Drawing.Size(291, 25);
            this.BESPEAK_PHONE.Text = "BESPEAK_PHONE";
            this.BESPEAK_PHONE.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrTableRow24
            // 
            this.xrTableRow24.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell18,
            this.xrTableCell14,
            this.xrTableCell25,
            this.xrTableCell73});
            this.xrTableRow24.Name = "xrTableRow24";
            this.xrTableRow24.Size = new System.Drawing.Size(733, 25);
            // 
            // xrTableCell18
            // 
            this.xrTableCell18.Location = new System.Drawing.Point(0, 0);
            this.xrTableCell18.Name = "xrTableCell18";
            this.xrTableCell18.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTableCell18.Size = new System.Drawing.Size(58, 25);
            this.xrTableCell18.Text = "开户行";
            this.xrTableCell18.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrTableCell73
            // 
            this.xrTableCell73.Location = new System.Drawing.Point(392, 0);
            this.xrTableCell73.Name = "xrTableCell73";
            this.xrTableCell73.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTableCell73.Size = new System.Drawing.Size(341, 25);
            this.xrTableCell73.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // tblRemark
            // 
            this.tblRemark.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom) 
            | DevExpress.XtraPrinting.BorderSide.Left) 
            | DevExpress.XtraPrinting.BorderSide.Right)));
            this.tblRemark.Font = new System.Drawing.Font("Times New Roman", 10.5F);
            this.tblRemark.Location = new System.Drawing.Point(0, 125);
            this.tblRemark.Name = "tblRemark";
            this.tblRemark.ParentStyleUsing.UseBorders = false;
            this.tblRemark.ParentStyleUsing.UseFont = false;
            this.tblRemark.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow12,
            this.xrTableRow8});
            this.tblRemark.Size = new System.Drawing.Size(733, 50);
            // 
            // xrTableRow12
            // 
            this.xrTableRow12.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.celRemark,
            this.celRemarkContent});
            this.xrTableRow12.Name = "xrTableRow12";
            this.xrTableRow12.Size = new System.Drawing.Size(733, 25);
            // 
            // celRemark
            // 
            this.celRemark.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom) 
            | DevExpress.XtraPrinting.BorderSide.Left) 
            | DevExpress.XtraPrinting.BorderSide.Right)));
            this.celRemark.BorderWidth = 0;
            this.celRemark.Location = new System.Drawing.Point(0, 0);
            this.celRemark.Name = "celRemark";
            this.celRemark.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.celRemark.ParentStyleUsing.UseBorders = false;
            this.celRemark.ParentStyleUsing.UseBorderWidth = false;
            this.celRemark.Size = new System.Drawing.Size(50, 25);
            this.celRemark.Text = "备注:";
            this.celRemark.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // celRemarkContent
            // 
            this.celRemarkContent.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom) 
            | DevExpress.XtraPrinting.BorderSide.Left) 
            | DevExpress.XtraPrinting.BorderSide.Right)));
            this.celRemarkContent.BorderWidth = 0;
            this.celRemarkContent.Location = new System.Drawing.Point(50, 0);
            this.celRemarkContent.Name = "celRemarkContent";
            this.celRemarkContent.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.celRemarkContent.ParentStyleUsing.UseBorders = false;
            this.celRemarkContent.ParentStyleUsing.UseBorderWidth = false;
            this.celRemarkContent.Size = new System.Drawing.Size(683, 25);
            this.celRemarkContent.Text = "celRemarkContent";
            this.celRemarkContent.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrTableRow8
            // 
            this.xrTableRow8.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell10});
            this.xrTableRow8.Name = "xrTableRow8";
            this.xrTableRow8.Size = new System.Drawing.Size(733, 25);
            // 
            // xrTableCell10
            // 
            this.xrTableCell10.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrTableCell10.Font = new System.Drawing.Font("Times New Roman", 10.5F);
            this.xrTableCell10.Location = new System.Drawing.Point(0, 0);
            this.xrTableCell10.Name = "xrTableCell10";
            this.xrTableCell10.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTableCell10.ParentStyleUsing.UseBorders = false;
            this.xrTableCell10.ParentStyleUsing.UseBorderWidth = false;
            this.xrTableCell10.ParentStyleUsing.UseFont = false;
            this.xrTableCell10.Size = new System.Drawing.Size(733, 25);
            this.xrTableCell10.Text = "建议下次保养公里:                                                         建议下次保养日期:";
            this.xrTableCell10.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrTableCell14
            // 
            this.xrTableCell14.Location = new System.Drawing.Point(58, 0);
            this.xrTableCell14.Name = "xrTableCell14";
            this.xrTableCell14.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTableCell14.Size = new System.Drawing.Size(259, 25);
            this.xrTableCell14.Text = "xrTableCell14";
            this.xrTableCell14.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrTableCell25
            // 
            this.xrTableCell25.Location = new System.Drawing.Point(317, 0);
            this.xrTableCell25.Name = "xrTableCell25";
            this.xrTableCell25.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTableCell25.Size = new System.Drawing.Size(75, 25);
            this.xrTableCell25.Text = "银行帐号:";
            this.xrTableCell25.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // rptWxjsQuick
            // 
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail,
            this.PageHeader,
            this.PageFooter,
            this.ReportHeader,
            this.DetailReport_RepairItems,
            this.DetailReport_Used_Accessory,
            this.ReportFooter});
            this.ExportOptions.Pdf.DocumentOptions.Author = "示例汽修管理软件";
            this.ExportOptions.Pdf.DocumentOptions.Title = "维修结算单";
            this.ExportOptions.Pdf.NeverEmbeddedFonts = "宋体";
            this.Margins = new System.Drawing.Printing.Margins(51, 42, 32, 51);
            this.PageHeight = 1169;
            this.PageWidth = 829;
            this.PaperKind = System.Drawing.Printing.PaperKind.Custom;
            this.StyleSheet.AddRange(new DevExpress.XtraReports.UI.XRControlStyle[] {
            this.xrControlStyle1,
            this.xrControlStyle2,
            this.xrControlStyle3});
            this.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.rptWxjs_BeforePrint);
            ((System.ComponentModel.ISupportInitialize)(this.xrTable1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tblRemark)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }
        #endregion
        private System.Windows.Forms.DialogResult m_dresult = System.Windows.Forms.DialogResult.None;
        private DevExpress.XtraReports.UI.DetailBand Detail;
        private DevExpress.XtraReports.UI.PageHeaderBand PageHeader;
        private DevExpress.XtraReports.UI.PageFooterBand PageFooter;
        private DevExpress.XtraReports.UI.ReportHeaderBand ReportHeader;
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
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell15;
        private DevExpress.XtraReports.UI.XRTableCell VEHICLE_MODEL;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell17;
        private DevExpress.XtraReports.UI.XRTableCell BUY_CAR_DATE;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell19;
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
        private DevExpress.XtraReports.UI.ReportHeaderBand ReportHeader1;
        private DevExpress.XtraReports.UI.XRTable xrTable3;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow5;
        private DevExpress.XtraReports.UI.XRTableCell RI_INDEX;
        private DevExpress.XtraReports.UI.XRTableCell REPAIR_ITEM_NAME;
        private DevExpress.XtraReports.UI.XRTableCell WORK_CATEGORY_NAME;
        private DevExpress.XtraReports.UI.XRTableCell MANHOUR_MONEY1;
        private DevExpress.XtraReports.UI.XRTable xrTable4;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow6;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell21;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell26;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell27;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell22;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell23;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell28;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell24;
        private DevExpress.XtraReports.UI.XRTable xrTable5;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow7;
        private DevExpress.XtraReports.UI.XRTableCell RA_INDEX;
        private DevExpress.XtraReports.UI.XRTableCell ACCESSORY_CODE;
        private DevExpress.XtraReports.UI.XRTableCell ACCESSORY_NAME;
        private DevExpress.XtraReports.UI.XRTableCell ACCESSORY_UNIT;
        private DevExpress.XtraReports.UI.XRTableCell AMOUNT;
        private DevExpress.XtraReports.UI.XRTableCell PRICE;
        private DevExpress.XtraReports.UI.XRTableCell XJ_MONEY;
        private DevExpress.XtraReports.UI.XRControlStyle xrControlStyle1;
        private DevExpress.XtraReports.UI.XRControlStyle xrControlStyle2;
        private DevExpress.XtraReports.UI.XRControlStyle xrControlStyle3;
        private DevExpress.XtraReports.UI.ReportFooterBand ReportFooter;
        private DevExpress.XtraReports.UI.XRPageInfo xrPageInfo1;
        private DevExpress.XtraReports.UI.XRLabel lblTitle;
        private DevExpress.XtraReports.UI.XRLabel lblOnePage;
        private DevExpress.XtraReports.UI.XRLabel xrLabel2;
        private DevExpress.XtraReports.UI.XRLabel xrLabel_NO;
        private XRTable tblRemark;
        private XRTableRow xrTableRow12;
        private XRTableCell celRemark;
        private XRTableCell celRemarkContent;
        private XRLabel lblReportRemark;
        private DevExpress.XtraReports.UI.ReportFooterBand ReportFooter1;
        private DevExpress.XtraReports.UI.XRTable xrTable8;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow18;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell48;
        private DevExpress.XtraReports.UI.XRTableCell MANHOUR_MONEY_T;
        private DevExpress.XtraReports.UI.ReportFooterBand ReportFooter2;
        private DevExpress.XtraReports.UI.XRTable xrTable9;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow19;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell37;
        private DevExpress.XtraReports.UI.XRTableCell ACCESSORY_MONEY_T;
        private DevExpress.XtraReports.UI.XRTable xrTable10;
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
        private XRTableCell TOTAL_MONEY;
        private XRTableCell xrTableCell57;
        private XRTableCell TOTAL_RECEIVABLE_MONEY;
        private XRTableRow xrTableRow22;
        private XRTableCell xrTableCell59;
        private XRTableCell DESK_CLERK;
        private XRTableCell xrTableCell65;
        private XRTableCell SETTLEMENT_OPERATOR;
        private XRTableRow xrTableRow23;
        private XRTableCell xrTableCell67;
        private XRTableCell BESPEAK_PHONE;
        private XRTableRow xrTableRow24;
        private XRTableCell xrTableCell73;
        private DevExpress.XtraReports.UI.XRPictureBox CompanyLogo;
        private XRLabel xrLabel1;
        private readonly bool m_ChooseCompany = Convert.ToBoolean(BLL.GMISConfig.GetSysConfigValue(BLL.SystemConfigType.允许在结算打印处选择结算单抬头));
        private readonly bool m_NoPrintCode = Convert.ToBoolean(BLL.GMISConfig.GetSysConfigValue(BLL.SystemConfigType.结算不打印配件编码));
        private XRTableRow xrTableRow8;
        private XRTableCell xrTableCell10;
        private XRTableCell xrTableCell12;
        private XRTableCell xrTableCell13;
        private XRTableCell xrTableCell16;
        private XRTableCell lblRepairStationAddress;
        private XRTableCell xrTableCell18;
        private XRLabel SETTLEMENT_DATE;
        private XRLabel xrLabel3;
        private XRLine xrLine1;
        private XRTableCell xrTableCell14;
        private XRTableCell xrTableCell25;
    }
}
