/*
 * Prints a landscape DevExpress report that lists repair orders with their material, labour,
 * rescue and total fees, plus a totals row. A caller builds the report, then passes a DataTable to
 * SetParameter. SetParameter binds each detail cell to a column, writes the station name, the
 * operator and the column sums as fixed text, and does nothing when the table has no rows. At
 * print time, two handlers hide the page counter on one-page output and switch the page settings
 * to custom landscape.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Printing;
using System.Data;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using DevExpress.Utils;

namespace GMIS_Client.Reports.KufangTongji
{
    /// <summary>
    /// 站报打印
    /// </summary>
    public class rptTwoBalance : DevExpress.XtraReports.UI.XtraReport
    {
        /// <summary>
        /// Main detail band with height 0; the data rows print through DetailReport instead.
        /// </summary>
        private DetailBand Detail;
        private PageHeaderBand PageHeader;
        private PageFooterBand PageFooter;
        private XRLabel xrLabel1;
        /// <summary>
        /// Nested band whose data source is the DataTable; it holds the column captions
        /// (ReportHeader), one bound row per record (Detail1) and the totals (ReportFooter).
        /// </summary>
        private DetailReportBand DetailReport;
        private DetailBand Detail1;
        private ReportHeaderBand ReportHeader;
        private ReportFooterBand ReportFooter;
        private XRTable xrTable1;
        private XRTableRow xrTableRow1;
        private XRTableCell xrTableCell1;
        private XRTableCell xrTableCell12;
        private XRTableCell xrTableCell4;
        private XRTableCell xrTableCell11;
        private XRTableCell xrTableCell2;
        private XRTableCell xrTableCell10;
        private XRTableCell xrTableCell9;
        private XRTableCell xrTableCell3;
        private XRTableCell xrTableCell8;
        private XRTableCell xrTableCell6;
        private XRTableCell xrTableCell13;
        /// <summary>
        /// Shows page X of Y in the footer, and is hidden by xrPageInfo1_PrintOnPage when there is
        /// only one page.
        /// </summary>
        private XRPageInfo xrPageInfo1;
        private XRTable xrTable2;
        private XRTableRow xrTableRow2;
        private XRTableCell listNo;
        private XRTableCell cailiaofei;
        private XRTableCell cailioaguanlifei;
        private XRTableCell cailiaoyouhuifei;
        private XRTableCell cailiaoguanliyouhuifei;
        private XRTableCell gongshifei;
        private XRTableCell gongshiyouhuifei;
        private XRTableCell shijiufei;
        private XRTableCell sum;
        private XRTableCell time;
        private XRTableCell detal;
        private XRTable xrTable3;
        private XRTableRow xrTableRow3;
        private XRTableCell xrTableCell5;
        private XRTableCell zongcailiaofei;
        private XRTableCell zongcailiaoguanlifei;
        private XRTableCell zongcailiaoyouhuifei;
        private XRTableCell zongcailiaoguanliyouhuifei;
        private XRTableCell zonggongshifei;
        private XRTableCell zonggongshiyouhuifei;
        private XRTableCell zongshijiufei;
        private XRTableCell quanbufeiyong;
        private XRTableCell xrTableCell21;
        private XRTableCell xrTableCell22;
        private XRLabel lbl_title;
        private XRPageInfo xrPageInfo2;
        private XRLabel lblOperator;

        private System.ComponentModel.IContainer components = null;

        public rptTwoBalance()
        {
            InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// With an empty table the report keeps its placeholder texts: the station title, a blank
        /// totals row and the operator caption.
        /// </summary>
        internal void SetParameter(DataTable yuyuedanhao)
        {
            if (yuyuedanhao.Rows.Count > 0)
            {
                // Looks up the current session's repair station; if no row comes back, the title
                // keeps its designer text.
                DataTable dtStation = GLOBAL.s_CurrentDBA.ExecuteQueryTable("sp_REPAIR_STATIONS",GLOBAL.s_CurrentUserSession.RepairStationID);
                if (dtStation.Rows.Count > 0)
                {
                    lbl_title.Text = dtStation.Rows[0]["REPAIR_STATION_NAME"].ToString();
                }
                // Each cell must bind to the same table as the DataSource so the Detail1 row
                // repeats once per record; n2 prints two decimals with group separators.
                this.DetailReport.DataSource = yuyuedanhao;
                listNo.DataBindings.Add("Text", yuyuedanhao, "REPAIR_NUMBER");//显示报修单号
                cailiaofei.DataBindings.Add("Text", yuyuedanhao, "RSBDI_ACCESSORY_MONEY", "{0:n2}");//显示材料费
                cailioaguanlifei.DataBindings.Add("Text", yuyuedanhao, "RSBDI_A_MAN_MONEY", "{0:n2}");//显示材料管理费
                cailiaoyouhuifei.DataBindings.Add("Text", yuyuedanhao, "RSBDI_A_PREFERENCE", "{0:n2}");//显示材料优惠费
                cailiaoguanliyouhuifei.DataBindings.Add("Text", yuyuedanhao, "RSBDI_A_MAN_PREFERENCE", "{0:n2}");//显示材料管理优惠费
                gongshifei.DataBindings.Add("Text", yuyuedanhao, "RSBDI_MANHOUR_MONEY", "{0:n2}");//工时费
                gongshiyouhuifei.DataBindings.Add("Text", yuyuedanhao, "RSBDI_MANHOUR_PREFERENCE", "{0:n2}");//工时优惠费
                shijiufei.DataBindings.Add("Text", yuyuedanhao, "RSBDI_HELP_MONEY", "{0:n2}");//施救费
                sum.DataBindings.Add("Text", yuyuedanhao, "SUM_Money", "{0:n2}");//总费用
                time.DataBindings.Add("Text", yuyuedanhao, "RSB_SETTLEMENT_TIME");//结算时间
                detal.DataBindings.Add("Text", yuyuedanhao, "RSBDI_REMARK");//备注

                // Column sums are built here from the rows in code, not from the report's
                // bindings.
                decimal zongCailiao = 0;
                decimal zongCailiaoguanli = 0;
                decimal zongCailiaoyouhui = 0;
                decimal zongCailiaoguanliyouhuifei = 0;
                decimal zongGongshi = 0;
                decimal ZongGongshiyouhuifei = 0;
                decimal zongshijiu = 0;
                decimal zongquanbu = 0;
                foreach (DataRow item in yuyuedanhao.Rows)
                {
                    // A row that fails to convert is logged and skipped from that point on.
                    // Columns added before the failing one stay in the totals.
                    try
                    {
                        zongCailiao = zongCailiao + Fee(item, "RSBDI_ACCESSORY_MONEY");
                        zongCailiaoguanli = zongCailiaoguanli + Fee(item, "RSBDI_A_MAN_MONEY");
                        zongCailiaoyouhui = zongCailiaoyouhui + Fee(item, "RSBDI_A_PREFERENCE");
                        zongCailiaoguanliyouhuifei = zongCailiaoguanliyouhuifei + Fee(item, "RSBDI_A_MAN_PREFERENCE");
                        zongGongshi = zongGongshi + Fee(item, "RSBDI_MANHOUR_MONEY");
                        ZongGongshiyouhuifei = ZongGongshiyouhuifei + Fee(item, "RSBDI_MANHOUR_PREFERENCE");
                        zongshijiu = zongshijiu + Fee(item, "RSBDI_HELP_MONEY");
                        zongquanbu = zongquanbu + Fee(item, "SUM_Money");
                    }
                    catch (Exception ex)
                    {
                        Log.WriteLog(ex.Message + "位于" + ex.Source, LogType.DEBUG);
                    }
                }
                // decimal.ToString keeps the scale of the rounded sums, for example 12.50, but
                // adds no group separators, unlike the n2 detail cells.
                zongcailiaofei.Text = zongCailiao.ToString();
                zongcailiaoguanlifei.Text = zongCailiaoguanli.ToString();
                zongcailiaoyouhuifei.Text = zongCailiaoyouhui.ToString();
                zongcailiaoguanliyouhuifei.Text = zongCailiaoguanliyouhuifei.ToString();
                zonggongshifei.Text = zongGongshi.ToString();
                zonggongshiyouhuifei.Text = ZongGongshiyouhuifei.ToString();
                zongshijiufei.Text = zongshijiu.ToString();
                quanbufeiyong.Text = zongquanbu.ToString();
                // The footer shows the session's user name in place of the designer text.
                this.lblOperator.Text = GLOBAL.s_CurrentUserSession.UserName;
            }
        }

        /// <summary>A fee of the row rounded to 2 places; an empty cell counts as 0.</summary>
        private static decimal Fee(DataRow item, string column)
        {
            // decimal.Round with two places rounds half to even, so 2.345 becomes 2.34 and 2.355
            // becomes 2.36; a DBNull cell adds 0.
            return item.IsNull(column) ? 0m : decimal.Round(Convert.ToDecimal(item[column]), 2);
        }

        /// <summary>
        /// Cancelling the print of this control on a one-page report leaves out a pointless "page 1
        /// of 1".
        /// </summary>
        private void xrPageInfo1_PrintOnPage(object sender, PrintOnPageEventArgs e)
        {
            if (e.PageCount == 1)
            {
                e.Cancel = true;
            }
        }

        /// <summary>
        /// Attached to BeforePrint of both PageFooter and ReportHeader, so it runs each time either
        /// band prints.
        /// </summary>
        private void rptPolicy_BeforePrint(object sender, PrintEventArgs e)
        {
            // Assigns a new Margins object built from the current four values, which leaves the
            // margin sizes unchanged.
            this.Margins = new System.Drawing.Printing.Margins(this.Margins.Left, this.Margins.Right, this.Margins.Top, this.Margins.Bottom);
            // With a custom paper kind, the page size comes from PageWidth and PageHeight (1169 by
            // 827) set in InitializeComponent.
            this.PaperKind =  System.Drawing.Printing.PaperKind.Custom;
            this.Landscape = true;
            this.PaperKind =System.Drawing.Printing.PaperKind.Custom;
        }

        /// <summary>
        /// The caption, detail and totals tables use the same eleven column widths, which add up to
        /// 1075. With margins of 51 and 42, the usable width is 1169 - 93 = 1076, so a table fits
        /// on the page. Resize all three tables together.
        /// </summary>
        private void InitializeComponent()
        {
            this.Detail = new DetailBand();
            this.PageHeader = new PageHeaderBand();
            this.xrLabel1 = new XRLabel();
            this.PageFooter = new PageFooterBand();
            this.DetailReport = new DetailReportBand();
            this.Detail1 = new DetailBand();
            this.ReportHeader = new ReportHeaderBand();
            this.ReportFooter = new ReportFooterBand();
            this.xrTable1 = new XRTable();
            this.xrTableRow1 = new XRTableRow();
            this.xrTableCell1 = new XRTableCell();
            this.xrTableCell12 = new XRTableCell();
            this.xrTableCell4 = new XRTableCell();
            this.xrTableCell11 = new XRTableCell();
            this.xrTableCell2 = new XRTableCell();
            this.xrTableCell10 = new XRTableCell();
            this.xrTableCell9 = new XRTableCell();
            this.xrTableCell3 = new XRTableCell();
            this.xrTableCell8 = new XRTableCell();
            this.xrTableCell6 = new XRTableCell();
            this.xrTableCell13 = new XRTableCell();
            this.xrPageInfo1 = new XRPageInfo();
            this.xrTable2 = new XRTable();
            this.xrTableRow2 = new XRTableRow();
            this.listNo = new XRTableCell();
            this.cailiaofei = new XRTableCell();
            this.cailioaguanlifei = new XRTableCell();
            this.cailiaoyouhuifei = new XRTableCell();
            this.cailiaoguanliyouhuifei = new XRTableCell();
            this.gongshifei = new XRTableCell();
            this.gongshiyouhuifei = new XRTableCell();
            this.shijiufei = new XRTableCell();
            this.sum = new XRTableCell();
            this.time = new XRTableCell();
            this.detal = new XRTableCell();
            this.xrTable3 = new XRTable();
            this.xrTableRow3 = new XRTableRow();
            this.xrTableCell5 = new XRTableCell();
            this.zongcailiaofei = new XRTableCell();
            this.zongcailiaoguanlifei = new XRTableCell();
            this.zongcailiaoyouhuifei = new XRTableCell();
            this.zongcailiaoguanliyouhuifei = new XRTableCell();
            this.zonggongshifei = new XRTableCell();
            this.zonggongshiyouhuifei = new XRTableCell();
            this.zongshijiufei = new XRTableCell();
            this.quanbufeiyong = new XRTableCell();
            this.xrTableCell21 = new XRTableCell();
            this.xrTableCell22 = new XRTableCell();
            this.lbl_title = new XRLabel();
            this.lblOperator = new XRLabel();
            this.xrPageInfo2 = new XRPageInfo();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // Detail
            // 
            this.Detail.Height = 0;
            this.Detail.Name = "Detail";
            // 
            // PageHeader
            // 
            this.PageHeader.Controls.AddRange(new XRControl[] {
            this.lbl_title,
            this.xrLabel1});
            this.PageHeader.Height = 66;
            this.PageHeader.Name = "PageHeader";
            // 
            // xrLabel1
            // 
            this.xrLabel1.Font = new System.Drawing.Font("Times New Roman", 15.75F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel1.Location = new System.Drawing.Point(425, 33);
            this.xrLabel1.Name = "xrLabel1";
            this.xrLabel1.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel1.ParentStyleUsing.UseFont = false;
            this.xrLabel1.Size = new System.Drawing.Size(225, 33);
            this.xrLabel1.Text = "二次工时及材料统计";
            // 
            // PageFooter
            // 
            this.PageFooter.Controls.AddRange(new XRControl[] {
            this.xrPageInfo2,
            this.lblOperator,
            this.xrPageInfo1});
            this.PageFooter.Height = 30;
            this.PageFooter.Name = "PageFooter";
            this.PageFooter.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.rptPolicy_BeforePrint);
            // 
            // DetailReport
            // 
            this.DetailReport.Bands.AddRange(new Band[] {
            this.Detail1,
            this.ReportHeader,
            this.ReportFooter});
            this.DetailReport.Name = "DetailReport";
            // 
            // Detail1
            // 
            this.Detail1.Controls.AddRange(new XRControl[] {
            this.xrTable2});
            this.Detail1.Height = 25;
            this.Detail1.Name = "Detail1";
            // 
            // ReportHeader
            // 
            this.ReportHeader.Controls.AddRange(new XRControl[] {
            this.xrTable1});
            this.ReportHeader.Height = 25;
            this.ReportHeader.Name = "ReportHeader";
            this.ReportHeader.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.rptPolicy_BeforePrint);
            // 
            // ReportFooter
            // 
            this.ReportFooter.Controls.AddRange(new XRControl[] {
            this.xrTable3});
            this.ReportFooter.Height = 33;
            this.ReportFooter.Name = "ReportFooter";
            // 
            // xrTable1
            // 
            this.xrTable1.Borders = BorderSide.All;
            this.xrTable1.Location = new System.Drawing.Point(0, 0);
            this.xrTable1.Name = "xrTable1";
            this.xrTable1.ParentStyleUsing.UseBorders = false;
            this.xrTable1.Rows.AddRange(new XRTableRow[] {
            this.xrTableRow1});
            this.xrTable1.Size = new System.Drawing.Size(1075, 25);
            // 
            // xrTableRow1
            // 
            this.xrTableRow1.Cells.AddRange(new XRTableCell[] {
            this.xrTableCell1,
            this.xrTableCell12,
            this.xrTableCell4,
            this.xrTableCell11,
            this.xrTableCell2,
            this.xrTableCell10,
            this.xrTableCell9,
            this.xrTableCell3,
            this.xrTableCell8,
            this.xrTableCell6,
            this.xrTableCell13});
            this.xrTableRow1.Name = "xrTableRow1";
            this.xrTableRow1.Size = new System.Drawing.Size(1075, 25);
            // 
            // xrTableCell1
            // 
            this.xrTableCell1.Location = new System.Drawing.Point(0, 0);
            this.xrTableCell1.Name = "xrTableCell1";
            this.xrTableCell1.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTableCell1.Size = new System.Drawing.Size(150, 25);
            this.xrTableCell1.Text = "报修单号";
            // 
            // xrTableCell12
            // 
            this.xrTableCell12.Location = new System.Drawing.Point(150, 0);
            this.xrTableCell12.Name = "xrTableCell12";
            this.xrTableCell12.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTableCell12.Size = new System.Drawing.Size(83, 25);
            this.xrTableCell12.Text = "材料费";
            // 
            // xrTableCell4
            // 
            this.xrTableCell4.Location = new System.Drawing.Point(233, 0);
            this.xrTableCell4.Name = "xrTableCell4";
            this.xrTableCell4.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTableCell4.Size = new System.Drawing.Size(100, 25);
            this.xrTableCell4.Text = "材料管理费";
            // 
            // xrTableCell11
            // 
            this.xrTableCell11.Location = new System.Drawing.Point(333, 0);
            this.xrTableCell11.Name = "xrTableCell11";
            this.xrTableCell11.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTableCell11.Size = new System.Drawing.Size(100, 25);
            this.xrTableCell11.Text = "材料优惠费";
            // 
            // xrTableCell2
            // 
            this.xrTableCell2.Location = new System.Drawing.Point(433, 0);
            this.xrTableCell2.Name = "xrTableCell2";
            this.xrTableCell2.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTableCell2.Size = new System.Drawing.Size(117, 25);
            this.xrTableCell2.Text = "材料管理优惠费";
            // 
            // xrTableCell10
            // 
            this.xrTableCell10.Location = new System.Drawing.Point(550, 0);
            this.xrTableCell10.Name = "xrTableCell10";
            this.xrTableCell10.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTableCell10.Size = new System.Drawing.Size(58, 25);
            this.xrTableCell10.Text = "工时费";
            // 
            // xrTableCell9
            // 
            this.xrTableCell9.Location = new System.Drawing.Point(608, 0);
            this.xrTableCell9.Name = "xrTableCell9";
            this.xrTableCell9.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTableCell9.Size = new System.Drawing.Size(92, 25);
            this.xrTableCell9.Text = "工时优惠费";
            // 
            // xrTableCell3
            // 
            this.xrTableCell3.Location = new System.Drawing.Point(700, 0);
            this.xrTableCell3.Name = "xrTableCell3";
            this.xrTableCell3.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTableCell3.Size = new System.Drawing.Size(67, 25);
            this.xrTableCell3.Text = "施救费";
            // 
            // xrTableCell8
            // 
            this.xrTableCell8.Location = new System.Drawing.Point(767, 0);
            this.xrTableCell8.Name = "xrTableCell8";
            this.xrTableCell8.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTableCell8.Size = new System.Drawing.Size(83, 25);
            this.xrTableCell8.Text = "总费用";
            // 
            // xrTableCell6
            // 
            this.xrTableCell6.Location = new System.Drawing.Point(850, 0);
            this.xrTableCell6.Name = "xrTableCell6";
            this.xrTableCell6.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTableCell6.Size = new System.Drawing.Size(133, 25);
            this.xrTableCell6.Text = "结算时间";
            // 
            // xrTableCell13
            // 
            this.xrTableCell13.Location = new System.Drawing.Point(983, 0);
            this.xrTableCell13.Name = "xrTableCell13";
            this.xrTableCell13.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTableCell13.Size = new System.Drawing.Size(92, 25);
            this.xrTableCell13.Text = "备注";
            // 
            // xrPageInfo1
            // 
            this.xrPageInfo1.Format = "第{0}页 共{1}页";
            this.xrPageInfo1.Location = new System.Drawing.Point(975, 8);
            this.xrPageInfo1.Name = "xrPageInfo1";
            this.xrPageInfo1.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.xrPageInfo1.Size = new System.Drawing.Size(83, 18);
            this.xrPageInfo1.TextAlignment = TextAlignment.MiddleLeft;
            this.xrPageInfo1.PrintOnPage += new PrintOnPageEventHandler(this.xrPageInfo1_PrintOnPage);
            // 
            // xrTable2
            // 
            this.xrTable2.Borders = BorderSide.All;
            this.xrTable2.Location = new System.Drawing.Point(0, 0);
            this.xrTable2.Name = "xrTable2";
            this.xrTable2.ParentStyleUsing.UseBorders = false;
            this.xrTable2.Rows.AddRange(new XRTableRow[] {
            this.xrTableRow2});
            this.xrTable2.Size = new System.Drawing.Size(1075, 25);
            // 
            // xrTableRow2
            // 
            this.xrTableRow2.Cells.AddRange(new XRTableCell[] {
            this.listNo,
            this.cailiaofei,
            this.cailioaguanlifei,
            this.cailiaoyouhuifei,
            this.cailiaoguanliyouhuifei,
            this.gongshifei,
            this.gongshiyouhuifei,
            this.shijiufei,
            this.sum,
            this.time,
            this.detal});
            this.xrTableRow2.Name = "xrTableRow2";
            this.xrTableRow2.Size = new System.Drawing.Size(1075, 25);
            // 
            // listNo
            // 
            this.listNo.Location = new System.Drawing.Point(0, 0);
            this.listNo.Name = "listNo";
            this.listNo.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.listNo.Size = new System.Drawing.Size(150, 25);
            // 
            // cailiaofei
            // 
            this.cailiaofei.Location = new System.Drawing.Point(150, 0);
            this.cailiaofei.Name = "cailiaofei";
            this.cailiaofei.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.cailiaofei.Size = new System.Drawing.Size(83, 25);
            // 
            // cailioaguanlifei
            // 
            this.cailioaguanlifei.Location = new System.Drawing.Point(233, 0);
            this.cailioaguanlifei.Name = "cailioaguanlifei";
            this.cailioaguanlifei.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.cailioaguanlifei.Size = new System.Drawing.Size(100, 25);
            // 
            // cailiaoyouhuifei
            // 
            this.cailiaoyouhuifei.Location = new System.Drawing.Point(333, 0);
            this.cailiaoyouhuifei.Name = "cailiaoyouhuifei";
            this.cailiaoyouhuifei.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.cailiaoyouhuifei.Size = new System.Drawing.Size(100, 25);
            // 
            // cailiaoguanliyouhuifei
            // 
            this.cailiaoguanliyouhuifei.Location = new System.Drawing.Point(433, 0);
            this.cailiaoguanliyouhuifei.Name = "cailiaoguanliyouhuifei";
            this.cailiaoguanliyouhuifei.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.cailiaoguanliyouhuifei.Size = new System.Drawing.Size(117, 25);
            // 
            // gongshifei
            // 
            this.gongshifei.Location = new System.Drawing.Point(550, 0);
            this.gongshifei.Name = "gongshifei";
            this.gongshifei.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.gongshifei.Size = new System.Drawing.Size(58, 25);
            // 
            // gongshiyouhuifei
            // 
            this.gongshiyouhuifei.Location = new System.Drawing.Point(608, 0);
            this.gongshiyouhuifei.Name = "gongshiyouhuifei";
            this.gongshiyouhuifei.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.gongshiyouhuifei.Size = new System.Drawing.Size(92, 25);
            // 
            // shijiufei
            // 
            this.shijiufei.Location = new System.Drawing.Point(700, 0);
            this.shijiufei.Name = "shijiufei";
            this.shijiufei.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.shijiufei.Size = new System.Drawing.Size(67, 25);
            // 
            // sum
            // 
            this.sum.Location = new System.Drawing.Point(767, 0);
            this.sum.Name = "sum";
            this.sum.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.sum.Size = new System.Drawing.Size(83, 25);
            // 
            // time
            // 
            this.time.Location = new System.Drawing.Point(850, 0);
            this.time.Name = "time";
            this.time.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.time.Size = new System.Drawing.Size(133, 25);
            // 
            // detal
            // 
            this.detal.Location = new System.Drawing.Point(983, 0);
            this.detal.Name = "detal";
            this.detal.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.detal.Size = new System.Drawing.Size(92, 25);
            // 
            // xrTable3
            // 
            this.xrTable3.Borders = BorderSide.All;
            this.xrTable3.Location = new System.Drawing.Point(0, 0);
            this.xrTable3.Name = "xrTable3";
            this.xrTable3.ParentStyleUsing.UseBorders = false;
            this.xrTable3.ParentStyleUsing.UseFont = false;
            this.xrTable3.Rows.AddRange(new XRTableRow[] {
            this.xrTableRow3});
            this.xrTable3.Size = new System.Drawing.Size(1075, 33);
            this.xrTable3.TextAlignment = TextAlignment.MiddleCenter;
            // 
            // xrTableRow3
            // 
            this.xrTableRow3.Cells.AddRange(new XRTableCell[] {
            this.xrTableCell5,
            this.zongcailiaofei,
            this.zongcailiaoguanlifei,
            this.zongcailiaoyouhuifei,
            this.zongcailiaoguanliyouhuifei,
            this.zonggongshifei,
            this.zonggongshiyouhuifei,
            this.zongshijiufei,
            this.quanbufeiyong,
            this.xrTableCell21,
            this.xrTableCell22});
            this.xrTableRow3.Name = "xrTableRow3";
            this.xrTableRow3.Size = new System.Drawing.Size(1075, 33);
            // 
            // xrTableCell5
            // 
            this.xrTableCell5.Location = new System.Drawing.Point(0, 0);
            this.xrTableCell5.Name = "xrTableCell5";
            this.xrTableCell5.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTableCell5.Size = new System.Drawing.Size(150, 33);
            this.xrTableCell5.Text = "总计：";
            this.xrTableCell5.TextAlignment = TextAlignment.MiddleCenter;
            // 
            // zongcailiaofei
            // 
            this.zongcailiaofei.Location = new System.Drawing.Point(150, 0);
            this.zongcailiaofei.Name = "zongcailiaofei";
            this.zongcailiaofei.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.zongcailiaofei.Size = new System.Drawing.Size(83, 33);
            // 
            // zongcailiaoguanlifei
            // 
            this.zongcailiaoguanlifei.Location = new System.Drawing.Point(233, 0);
            this.zongcailiaoguanlifei.Name = "zongcailiaoguanlifei";
            this.zongcailiaoguanlifei.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.zongcailiaoguanlifei.Size = new System.Drawing.Size(100, 33);
            // 
            // zongcailiaoyouhuifei
            // 
            this.zongcailiaoyouhuifei.Location = new System.Drawing.Point(333, 0);
            this.zongcailiaoyouhuifei.Name = "zongcailiaoyouhuifei";
            this.zongcailiaoyouhuifei.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.zongcailiaoyouhuifei.Size = new System.Drawing.Size(100, 33);
            // 
            // zongcailiaoguanliyouhuifei
            // 
            this.zongcailiaoguanliyouhuifei.Location = new System.Drawing.Point(433, 0);
            this.zongcailiaoguanliyouhuifei.Name = "zongcailiaoguanliyouhuifei";
            this.zongcailiaoguanliyouhuifei.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.zongcailiaoguanliyouhuifei.Size = new System.Drawing.Size(117, 33);
            // 
            // zonggongshifei
            // 
            this.zonggongshifei.Location = new System.Drawing.Point(550, 0);
            this.zonggongshifei.Name = "zonggongshifei";
            this.zonggongshifei.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.zonggongshifei.Size = new System.Drawing.Size(58, 33);
            // 
            // zonggongshiyouhuifei
            // 
            this.zonggongshiyouhuifei.Location = new System.Drawing.Point(608, 0);
            this.zonggongshiyouhuifei.Name = "zonggongshiyouhuifei";
            this.zonggongshiyouhuifei.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.zonggongshiyouhuifei.Size = new System.Drawing.Size(92, 33);
            // 
            // zongshijiufei
            // 
            this.zongshijiufei.Location = new System.Drawing.Point(700, 0);
            this.zongshijiufei.Name = "zongshijiufei";
            this.zongshijiufei.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.zongshijiufei.Size = new System.Drawing.Size(67, 33);
            // 
            // quanbufeiyong
            // 
            this.quanbufeiyong.Location = new System.Drawing.Point(767, 0);
            this.quanbufeiyong.Name = "quanbufeiyong";
            this.quanbufeiyong.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.quanbufeiyong.Size = new System.Drawing.Size(83, 33);
            // 
            // xrTableCell21
            // 
            this.xrTableCell21.Location = new System.Drawing.Point(850, 0);
            this.xrTableCell21.Name = "xrTableCell21";
            this.xrTableCell21.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTableCell21.Size = new System.Drawing.Size(133, 33);
            // 
            // xrTableCell22
            // 
            this.xrTableCell22.Location = new System.Drawing.Point(983, 0);
            this.xrTableCell22.Name = "xrTableCell22";
            this.xrTableCell22.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTableCell22.Size = new System.Drawing.Size(92, 33);
            // 
            // lbl_title
            // 
            this.lbl_title.Font = new System.Drawing.Font("Times New Roman", 13F, System.Drawing.FontStyle.Bold);
            this.lbl_title.Location = new System.Drawing.Point(175, 0);
            this.lbl_title.Name = "lbl_title";
            this.lbl_title.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.lbl_title.ParentStyleUsing.UseFont = false;
            this.lbl_title.Size = new System.Drawing.Size(733, 33);
            this.lbl_title.Text = "维修站名字";
            this.lbl_title.TextAlignment = TextAlignment.MiddleCenter;
            // 
            // lblOperator
            // 
            this.lblOperator.CanShrink = true;
            this.lblOperator.Location = new System.Drawing.Point(8, 8);
            this.lblOperator.Name = "lblOperator";
            this.lblOperator.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.lblOperator.ParentStyleUsing.UseFont = false;
            this.lblOperator.Size = new System.Drawing.Size(50, 17);
            this.lblOperator.Text = "操作员";
            this.lblOperator.TextAlignment = TextAlignment.MiddleLeft;
            // 
            // xrPageInfo2
            // 
            this.xrPageInfo2.Format = "在{0:yyyy年MM月dd日 HH点mm分}打印此报表";
            this.xrPageInfo2.Location = new System.Drawing.Point(58, 8);
            this.xrPageInfo2.Name = "xrPageInfo2";
            this.xrPageInfo2.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.xrPageInfo2.PageInfo = PageInfo.DateTime;
            this.xrPageInfo2.Size = new System.Drawing.Size(283, 18);
            this.xrPageInfo2.TextAlignment = TextAlignment.MiddleLeft;
            // 
            // rptTwoBalance
            // 
            this.Bands.AddRange(new Band[] {
            this.Detail,
            this.PageHeader,
            this.PageFooter,
            this.DetailReport});
            this.Landscape = true;
            this.Margins = new System.Drawing.Printing.Margins(51, 42, 32, 51);
            this.PageHeight = 827;
            this.PageWidth = 1169;
            this.PaperKind = System.Drawing.Printing.PaperKind.A4;
            ((System.ComponentModel.ISupportInitialize)(this.xrTable1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
        }
    }
}
