/*
 * Prints a parts requisition slip, with each item's tax rate and its price and amount before tax.
 * The constructor sets the title, and SetParameter must then be called with the requisition id.
 * SetParameter runs a stored procedure, binds the header cells and the item cells, and looks up a
 * tax rate for each item row. It then fills the two footer totals as plain text. When printing
 * starts, the report keeps its margins and sets a custom paper kind, and a config flag can trigger
 * a prompt that replaces the title with the company name.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraReports.UI;
using GMISServer_ClassLib;
namespace GMIS_Client.Reports
{
    /// <summary>
    /// 领用工单报表
    /// </summary>
    public class rptPeijianLingyongTax : DevExpress.XtraReports.UI.XtraReport
    {
        /// <summary>
        /// 初始化
        /// </summary>
        public rptPeijianLingyongTax()
        {
            InitializeComponent();
            // The title starts as the current session's repair station name; rptPolicy_BeforePrint
            // may overwrite it when printing begins.
            lbl_title.Text = GLOBAL.s_CurrentUserSession.RepairStationName;
        }
        /// <summary>
        /// 设置参数
        /// </summary>
        /// <param name="lingyondaid"></param>
        internal void SetParameter(object lingyondaid)
        {
            // The requisition id is the only procedure argument. Header fields are bound through
            // the whole DataSet by column name, and item rows are read from Tables[1], so the
            // result needs at least two tables.
            DataSet ds = GLOBAL.s_CurrentDBA.ExecuteQueryDataSet("spReportPeijianlingyong", System.Data.CommandType.StoredProcedure, lingyondaid);
            if (ds != null)
            {
                base.DataSource = ds;
                gonghao.DataBindings.Add("Text", ds, "REPAIR_NUMBER");
                danhao.DataBindings.Add("Text", ds, "USED_BILL_NO");
                lingliaoren.DataBindings.Add("Text", ds, "USER_NAME");
                // The issuer cell is not bound to the data; it always shows the logged-in user's
                // name.
                faliaoren.Text = GLOBAL.s_CurrentUserSession.UserName; //发料人不用指定 获取登陆员工姓名
                chukuriqi.DataBindings.Add("Text", ds, "USED_TIME");
                chepaihao.DataBindings.Add("Text", ds,"VEHICLE_NUMBER_PLATE");
                shuoming.DataBindings.Add("Text", ds, "USED_REMARK");
                // With no item rows, no item cells are bound and no columns are added, and the two
                // footer totals stay blank.
                if (ds.Tables[1].Rows.Count > 0)
                {
                    DetailReport.DataSource = ds.Tables[1];
                    bianma.DataBindings.Add("Text",ds.Tables[1],"ACCESSORY_ENTITY_NAME_NO");
                    mingcheng.DataBindings.Add("Text", ds.Tables[1], "ACCESSORY_NAME");
                    chexing.DataBindings.Add("Text", ds.Tables[1], "chexing");
                    danjia.DataBindings.Add("Text", ds.Tables[1], "USED_ITEM_PRICE","{0:n2}");
                    shuliang.DataBindings.Add("Text", ds.Tables[1], "USED_ITEM_AMOUNT","{0:n2}");
                    jine.DataBindings.Add("Text", ds.Tables[1], "zonge","{0:n2}");
                    cangwei.DataBindings.Add("Text", ds.Tables[1], "STORAGE_NAME");
                    beizhu.DataBindings.Add("Text", ds.Tables[1], "USED_ITEM_REMARK");

                    //成本计算
                    ds.Tables[1].Columns.Add("TaxRate", typeof(decimal));
                    ds.Tables[1].Columns.Add("WithoutTaxPrice");
                    ds.Tables[1].Columns.Add("WithoutTaxMoney");
                    // xiaoji sums issue price times quantity, while hebing sums the amounts before
                    // tax that the loop computes from the stored price.
                    decimal xiaoji = 0; //领用小计
                    decimal hebing = 0; // 去税合并
                    object tax = null; //税率
                    foreach (DataRow data_row in ds.Tables[1].Rows)
                    {
                        // Example: a USED_ITEM_PRICE of 11.30 and a USED_ITEM_AMOUNT of 2 add
                        // 22.60 to xiaoji.
                        xiaoji += Convert.ToDecimal(data_row["USED_ITEM_PRICE"]) * Convert.ToDecimal(data_row["USED_ITEM_AMOUNT"]);
                        //获取料品入库时使用的的税率
                        tax = GLOBAL.s_CurrentDBA.ExecuteScalar("STOCK_ID_FOR_TAX_RATE",GLOBAL.s_CurrentUserSession.RepairStationID, data_row["STOCK_ID"],1,lingyondaid);
                        // The first lookup passes the station, STOCK_ID, 1 and the requisition id.
                        // If it returns nothing, a second lookup passes only the station and
                        // STOCK_ID.
                        if (tax == null || tax is System.DBNull)
                        {
                            //临时解决方案
                            tax = GLOBAL.s_CurrentDBA.ExecuteScalar("STOCK_ID_FOR_TAX_RATE", GLOBAL.s_CurrentUserSession.RepairStationID, data_row["STOCK_ID"]);

                        }
                        // With no rate from either lookup, the rate is 0, so the price before tax
                        // equals the stored price.
                        if (tax == null || tax is System.DBNull)
                            tax = 0;
                        // The rate is written into STORED_ACCESSORY_TAX_RATE, so that column must
                        // exist in Tables[1]; the division below reads the rate back from it.
                        data_row["STORED_ACCESSORY_TAX_RATE"] = tax;
                        data_row["TaxRate"] = tax;
                        // The price before tax is the stored entry price divided by one plus the
                        // rate, not the issue price. Example: a stored price of 11.70 at rate 0.17
                        // gives 10.00, and a quantity of 3 gives 30.00.
                        data_row["WithoutTaxPrice"] = Convert.ToDouble(data_row["STORED_ACCESSORY_PRICE"]) / (1 + Convert.ToDouble(data_row["STORED_ACCESSORY_TAX_RATE"]));
                        data_row["WithoutTaxMoney"] = Convert.ToDouble(data_row["WithoutTaxPrice"]) * Convert.ToDouble(data_row["USED_ITEM_AMOUNT"]);
                        // hebing adds the unrounded amount before the next two lines round it. The
                        // footer total can therefore differ from the sum of the printed rows by
                        // rounding: three rows of 3.333… print as 3.33 each but total 10.00.
                        hebing += Convert.ToDecimal(data_row["WithoutTaxMoney"]);
                        // The cells are rewritten as two-decimal strings, so the printed row
                        // values are rounded here.
                        data_row["WithoutTaxPrice"] = Convert.ToDouble(data_row["WithoutTaxPrice"]).ToString("f2");
                        data_row["WithoutTaxMoney"] = Convert.ToDouble(data_row["WithoutTaxMoney"]).ToString("f2");
                    }
                    // TaxRate is a decimal column, so a rate of 0.17 prints as a percentage with
                    // two decimals.
                    TaxRate.DataBindings.Add("Text", ds.Tables[1], "TaxRate","{0:p2}"); //税率
                    WithoutTaxPrice.DataBindings.Add("Text", ds.Tables[1], "WithoutTaxPrice","{0:n2}"); //去税单价
                    WithoutTaxMoney.DataBindings.Add("Text", ds.Tables[1], "WithoutTaxMoney","{0:n2}"); //去税金额
                    // Both totals are set as text with two decimals and the yuan suffix, for
                    // example 22.60元.
                    zonge.Text = xiaoji.ToString("f2")+"元";
                    WithoutTaxMoneyTotal.Text = hebing.ToString("f2") + "元";
                }
            }
        }
        //打印格式
        private void xrPageInfo1_PrintOnPage(object sender, PrintOnPageEventArgs e)
        {
            // When the whole report is one page, the page number label is not printed.
            if (e.PageCount == 1)
            {
                //隐藏
                e.Cancel = true;
            }
        }
        //设置打印机页面上的页边距
        private void rptPolicy_BeforePrint(object sender, System.Drawing.Printing.PrintEventArgs e)
        {
            // The margins are rebuilt from their current values, which keeps the 51, 42, 32, 51
            // set in InitializeComponent unless they were changed earlier.
            System.Drawing.Printing.Margins margins = new System.Drawing.Printing.Margins(base.Margins.Left, base.Margins.Right,
                base.Margins.Top, base.Margins.Bottom);
            base.Margins = margins;
            base.PaperKind = System.Drawing.Printing.PaperKind.Custom;
            base.PaperKind = System.Drawing.Printing.PaperKind.Custom;
            //通过配置附加提示
            bool isselect = Convert.ToBoolean(GMISConfig.GetSysConfigValue(SystemConfigType.允许在结算打印处选择结算单抬头));
            if (isselect)
            {
                // The question is asked each time BeforePrint runs while the flag is on. Answering
                // Yes replaces the station name in the title with the company name from the global
                // config.
                if (MsgBox.Show("是否以总公司的名义开单？", "操作提示！", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    lbl_title.Text = GMISConfig.GetGlobalConfigValue(GlobalConfigType.公司名称).ToString();
                }
            }
        }

        #region 代码生成器自动生成
        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            // components is never assigned in InitializeComponent, so this branch only runs if
            // something else sets it.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            Detail = new DevExpress.XtraReports.UI.DetailBand();
            xrTable1 = new DevExpress.XtraReports.UI.XRTable();
            xrTableRow1 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell1 = new DevExpress.XtraReports.UI.XRTableCell();
            gonghao = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell3 = new DevExpress.XtraReports.UI.XRTableCell();
            lingliaoren = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell2 = new DevExpress.XtraReports.UI.XRTableCell();
            chukuriqi = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableRow2 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell5 = new DevExpress.XtraReports.UI.XRTableCell();
            danhao = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell6 = new DevExpress.XtraReports.UI.XRTableCell();
            faliaoren = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell8 = new DevExpress.XtraReports.UI.XRTableCell();
            chepaihao = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableRow3 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell9 = new DevExpress.XtraReports.UI.XRTableCell();
            shuoming = new DevExpress.XtraReports.UI.XRTableCell();
            lbl_title = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel10 = new DevExpress.XtraReports.UI.XRLabel();
            PageFooter = new DevExpress.XtraReports.UI.PageFooterBand();
            xrPageInfo1 = new DevExpress.XtraReports.UI.XRPageInfo();
            xrTable4 = new DevExpress.XtraReports.UI.XRTable();
            xrTableRow7 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTotalMoney = new DevExpress.XtraReports.UI.XRTableCell();
            zonge = new DevExpress.XtraReports.UI.XRTableCell();
            xrWithoutTaxMoneyTotal = new DevExpress.XtraReports.UI.XRTableCell();
            WithoutTaxMoneyTotal = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableRow6 = new DevExpress.XtraReports.UI.XRTableRow();
            zhidanren = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell29 = new DevExpress.XtraReports.UI.XRTableCell();
            zhidanshijian = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell14 = new DevExpress.XtraReports.UI.XRTableCell();
            DetailReport = new DevExpress.XtraReports.UI.DetailReportBand();
            Detail1 = new DevExpress.XtraReports.UI.DetailBand();
            xrTable3 = new DevExpress.XtraReports.UI.XRTable();
            xrTableRow5 = new DevExpress.XtraReports.UI.XRTableRow();
            bianma = new DevExpress.XtraReports.UI.XRTableCell();
            mingcheng = new DevExpress.XtraReports.UI.XRTableCell();
            chexing = new DevExpress.XtraReports.UI.XRTableCell();
            TaxRate = new DevExpress.XtraReports.UI.XRTableCell();
            danjia = new DevExpress.XtraReports.UI.XRTableCell();
            WithoutTaxPrice = new DevExpress.XtraReports.UI.XRTableCell();
            shuliang = new DevExpress.XtraReports.UI.XRTableCell();
            jine = new DevExpress.XtraReports.UI.XRTableCell();
            WithoutTaxMoney = new DevExpress.XtraReports.UI.XRTableCell();
            cangwei = new DevExpress.XtraReports.UI.XRTableCell();
            beizhu = new DevExpress.XtraReports.UI.XRTableCell();
            ReportHeader = new DevExpress.XtraReports.UI.ReportHeaderBand();
            xrTable2 = new DevExpress.XtraReports.UI.XRTable();
            xrTableRow4 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell11 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell12 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell13 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTaxRate = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell4 = new DevExpress.XtraReports.UI.XRTableCell();
            xrWithoutTaxPrice = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell15 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell18 = new DevExpress.XtraReports.UI.XRTableCell();
            xrWithoutTaxMoney = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell19 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell7 = new DevExpress.XtraReports.UI.XRTableCell();
            ReportFooter1 = new DevExpress.XtraReports.UI.ReportFooterBand();
            PageHeader = new DevExpress.XtraReports.UI.PageHeaderBand();
            ((System.ComponentModel.ISupportInitialize)(xrTable1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(xrTable4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(xrTable3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(xrTable2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // Detail
            // 
            Detail.Height = 0;
            Detail.Name = "Detail";
            // 
            // xrTable1
            // 
            xrTable1.Location = new System.Drawing.Point(0, 50);
            xrTable1.Name = "xrTable1";
            xrTable1.ParentStyleUsing.UseBorders = false;
            xrTable1.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            xrTableRow1,
            xrTableRow2,
            xrTableRow3});
            xrTable1.Size = new System.Drawing.Size(750, 60);
            // 
            // xrTableRow1
            // 
            xrTableRow1.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            xrTableCell1,
            gonghao,
            xrTableCell3,
            lingliaoren,
            xrTableCell2,
            chukuriqi});
            xrTableRow1.Name = "xrTableRow1";
            xrTableRow1.Size = new System.Drawing.Size(750, 20);
            // 
            // xrTableCell1
            // 
            xrTableCell1.Location = new System.Drawing.Point(0, 0);
            xrTableCell1.Name = "xrTableCell1";
            xrTableCell1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrTableCell1.Size = new System.Drawing.Size(83, 20);
            xrTableCell1.Text = "领用工号：";
            xrTableCell1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // gonghao
            // 
            gonghao.Location = new System.Drawing.Point(83, 0);
            gonghao.Name = "gonghao";
            gonghao.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            gonghao.Size = new System.Drawing.Size(152, 20);
            gonghao.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrTableCell3
            // 
            xrTableCell3.Location = new System.Drawing.Point(235, 0);
            xrTableCell3.Name = "xrTableCell3";
            xrTableCell3.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrTableCell3.Size = new System.Drawing.Size(65, 20);
            xrTableCell3.Text = "领料人：";
            xrTableCell3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // lingliaoren
            // 
            lingliaoren.Location = new System.Drawing.Point(300, 0);
            lingliaoren.Name = "lingliaoren";
            lingliaoren.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            lingliaoren.Size = new System.Drawing.Size(167, 20);
            lingliaoren.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrTableCell2
            // 
            xrTableCell2.Location = new System.Drawing.Point(467, 0);
            xrTableCell2.Name = "xrTableCell2";
            xrTableCell2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrTableCell2.Size = new System.Drawing.Size(83, 20);
            xrTableCell2.Text = "出库日期：";
            xrTableCell2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // chukuriqi
            // 
            chukuriqi.Location = new System.Drawing.Point(550, 0);
            chukuriqi.Name = "chukuriqi";
            chukuriqi.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            chukuriqi.Size = new System.Drawing.Size(200, 20);
            chukuriqi.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrTableRow2
            // 
            xrTableRow2.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            xrTableCell5,
            danhao,
            xrTableCell6,
            faliaoren,
            xrTableCell8,
            chepaihao});
            xrTableRow2.Name = "xrTableRow2";
            xrTableRow2.Size = new System.Drawing.Size(750, 20);
            // 
            // xrTableCell5
            // 
            xrTableCell5.Location = new System.Drawing.Point(0, 0);
            xrTableCell5.Multiline = true;
            xrTableCell5.Name = "xrTableCell5";
            xrTableCell5.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrTableCell5.Size = new System.Drawing.Size(83, 20);
            xrTableCell5.Text = "领用单号：";
            xrTableCell5.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // danhao
            // 
            danhao.Location = new System.Drawing.Point(83, 0);
            danhao.Name = "danhao";
            danhao.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            danhao.Size = new System.Drawing.Size(152, 20);
            danhao.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrTableCell6
            // 
            xrTableCell6.Location = new System.Drawing.Point(235, 0);
            xrTableCell6.Name = "xrTableCell6";
            xrTableCell6.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrTableCell6.Size = new System.Drawing.Size(65, 20);
            xrTableCell6.Text = "发料人：";
            xrTableCell6.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // faliaoren
            // 
            faliaoren.Location = new System.Drawing.Point(300, 0);
            faliaoren.Name = "faliaoren";
            faliaoren.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            faliaoren.Size = new System.Drawing.Size(167, 20);
            faliaoren.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrTableCell8
            // 
            xrTableCell8.Location = new System.Drawing.Point(467, 0);
            xrTableCell8.Name = "xrTableCell8";
            xrTableCell8.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrTableCell8.Size = new System.Drawing.Size(83, 20);
            xrTableCell8.Text = "车  牌  号：";
            xrTableCell8.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // chepaihao
            // 
            chepaihao.Location = new System.Drawing.Point(550, 0);
            chepaihao.Name = "chepaihao";
            chepaihao.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            chepaihao.Size = new System.Drawing.Size(200, 20);
            chepaihao.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrTableRow3
            // 
            xrTableRow3.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            xrTableCell9,
            shuoming});
            xrTableRow3.Name = "xrTableRow3";
            xrTableRow3.Size = new System.Drawing.Size(750, 20);
            // 
            // xrTableCell9
            // 
            xrTableCell9.Location = new System.Drawing.Point(0, 0);
            xrTableCell9.Name = "xrTableCell9";
            xrTableCell9.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrTableCell9.Size = new System.Drawing.Size(83, 20);
            xrTableCell9.Text = "领用备注：";
            xrTableCell9.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // shuoming
            // 
            shuoming.Location = new System.Drawing.Point(83, 0);
            shuoming.Name = "shuoming";
            shuoming.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            shuoming.Size = new System.Drawing.Size(667, 20);
            shuoming.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // lbl_title
            // 
            lbl_title.Font = new System.Drawing.Font("Times New Roman", 14F, System.Drawing.FontStyle.Bold);
            lbl_title.Location = new System.Drawing.Point(0, 0);
            lbl_title.Name = "lbl_title";
            lbl_title.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            lbl_title.ParentStyleUsing.UseFont = false;
            lbl_title.Size = new System.Drawing.Size(750, 25);
            lbl_title.Text = "维修站名字";
            lbl_title.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrLabel10
            // 
            xrLabel10.Font = new System.Drawing.Font("Times New Roman", 13F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline);
            xrLabel10.Location = new System.Drawing.Point(300, 25);
            xrLabel10.Name = "xrLabel10";
            xrLabel10.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel10.ParentStyleUsing.UseFont = false;
            xrLabel10.Size = new System.Drawing.Size(150, 25);
            xrLabel10.Text = "配件领用单";
            xrLabel10.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // PageFooter
            // 
            PageFooter.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            xrPageInfo1,
            xrTable4});
            PageFooter.Height = 45;
            PageFooter.Name = "PageFooter";
            // 
            // xrPageInfo1
            // 
            xrPageInfo1.Format = "第{0}页 共{1}页";
            xrPageInfo1.Location = new System.Drawing.Point(667, 25);
            xrPageInfo1.Name = "xrPageInfo1";
            xrPageInfo1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrPageInfo1.Size = new System.Drawing.Size(83, 18);
            xrPageInfo1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            xrPageInfo1.PrintOnPage += new PrintOnPageEventHandler(xrPageInfo1_PrintOnPage);
            // 
            // xrTable4
            // 
            xrTable4.Location = new System.Drawing.Point(0, 0);
            xrTable4.Name = "xrTable4";
            xrTable4.ParentStyleUsing.UseBorders = false;
            xrTable4.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            xrTableRow7,
            xrTableRow6});
            xrTable4.Size = new System.Drawing.Size(750, 45);
            // 
            // xrTableRow7
            // 
            xrTableRow7.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            xrTotalMoney,
            zonge,
            xrWithoutTaxMoneyTotal,
            WithoutTaxMoneyTotal});
            xrTableRow7.Name = "xrTableRow7";
            xrTableRow7.Size = new System.Drawing.Size(750, 25);
            // 
            // xrTotalMoney
            // 
            xrTotalMoney.Location = new System.Drawing.Point(0, 0);
            xrTotalMoney.Name = "xrTotalMoney";
            xrTotalMoney.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrTotalMoney.Size = new System.Drawing.Size(100, 25);
            xrTotalMoney.Text = "领用总额：";
            xrTotalMoney.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // zonge
            // 
            zonge.Location = new System.Drawing.Point(100, 0);
            zonge.Name = "zonge";
            zonge.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            zonge.Size = new System.Drawing.Size(150, 25);
            zonge.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrWithoutTaxMoneyTotal
            // 
            xrWithoutTaxMoneyTotal.Location = new System.Drawing.Point(250, 0);
            xrWithoutTaxMoneyTotal.Name = "xrWithoutTaxMoneyTotal";
            xrWithoutTaxMoneyTotal.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrWithoutTaxMoneyTotal.Size = new System.Drawing.Size(108, 25);
            xrWithoutTaxMoneyTotal.Text = "去税总成本：";
            xrWithoutTaxMoneyTotal.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // WithoutTaxMoneyTotal
            // 
            WithoutTaxMoneyTotal.Location = new System.Drawing.Point(358, 0);
            WithoutTaxMoneyTotal.Name = "WithoutTaxMoneyTotal";
            WithoutTaxMoneyTotal.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            WithoutTaxMoneyTotal.Size = new System.Drawing.Size(392, 25);
            WithoutTaxMoneyTotal.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrTableRow6
            // 
            xrTableRow6.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            zhidanren,
            xrTableCell29,
            zhidanshijian,
            xrTableCell14});
            xrTableRow6.Name = "xrTableRow6";
            xrTableRow6.Size = new System.Drawing.Size(750, 20);
            // 
            // zhidanren
            // 
            zhidanren.Location = new System.Drawing.Point(0, 0);
            zhidanren.Name = "zhidanren";
            zhidanren.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            zhidanren.Size = new System.Drawing.Size(100, 20);
            zhidanren.Text = "领料人签字：";
            zhidanren.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrTableCell29
            // 
            xrTableCell29.Location = new System.Drawing.Point(100, 0);
            xrTableCell29.Name = "xrTableCell29";
            xrTableCell29.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrTableCell29.Size = new System.Drawing.Size(150, 20);
            xrTableCell29.Text = "---------------------------";
            xrTableCell29.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomLeft;
            // 
            // zhidanshijian
            // 
            zhidanshijian.Location = new System.Drawing.Point(250, 0);
            zhidanshijian.Name = "zhidanshijian";
            zhidanshijian.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            zhidanshijian.Size = new System.Drawing.Size(108, 20);
            zhidanshijian.Text = "库管人签字：";
            zhidanshijian.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrTableCell14
            // 
            xrTableCell14.Location = new System.Drawing.Point(358, 0);
            xrTableCell14.Name = "xrTableCell14";
            xrTableCell14.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrTableCell14.Size = new System.Drawing.Size(392, 20);
            xrTableCell14.Text = "---------------------------";
            xrTableCell14.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomLeft;
            // 
            // DetailReport
            // 
            DetailReport.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            Detail1,
            ReportHeader});
            DetailReport.Name = "DetailReport";
            // 
            // Detail1
            // 
            Detail1.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            xrTable3});
            Detail1.Height = 20;
            Detail1.Name = "Detail1";
            // 
            // xrTable3
            // 
            xrTable3.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top)
                        | DevExpress.XtraPrinting.BorderSide.Right)
                        | DevExpress.XtraPrinting.BorderSide.Bottom)));
            xrTable3.Location = new System.Drawing.Point(0, 0);
            xrTable3.Name = "xrTable3";
            xrTable3.ParentStyleUsing.UseBorders = false;
            xrTable3.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            xrTableRow5});
            xrTable3.Size = new System.Drawing.Size(750, 20);
            // 
            // xrTableRow5
            // 
            xrTableRow5.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            bianma,
            mingcheng,
            chexing,
            TaxRate,
            danjia,
            WithoutTaxPrice,
            shuliang,
            jine,
            WithoutTaxMoney,
            cangwei,
            beizhu});
            xrTableRow5.Name = "xrTableRow5";
            xrTableRow5.Size = new System.Drawing.Size(750, 20);
            // 
            // bianma
            // 
            bianma.Location = new System.Drawing.Point(0, 0);
            bianma.Name = "bianma";
            bianma.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            bianma.Size = new System.Drawing.Size(92, 20);
            bianma.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // mingcheng
            // 
            mingcheng.Location = new System.Drawing.Point(92, 0);
            mingcheng.Name = "mingcheng";
            mingcheng.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            mingcheng.Size = new System.Drawing.Size(92, 20);
            mingcheng.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // chexing
            // 
            chexing.Location = new System.Drawing.Point(184, 0);
            chexing.Name = "chexing";
            chexing.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            chexing.Size = new System.Drawing.Size(66, 20);
            chexing.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // TaxRate
            // 
            TaxRate.Location = new System.Drawing.Point(250, 0);
            TaxRate.Name = "TaxRate";
            TaxRate.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            TaxRate.Size = new System.Drawing.Size(50, 20);
            TaxRate.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // danjia
            // 
            danjia.Location = new System.Drawing.Point(300, 0);
            danjia.Name = "danjia";
            danjia.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            danjia.Size = new System.Drawing.Size(50, 20);
            danjia.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // WithoutTaxPrice
            // 
            WithoutTaxPrice.Location = new System.Drawing.Point(350, 0);
            WithoutTaxPrice.Name = "WithoutTaxPrice";
            WithoutTaxPrice.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            WithoutTaxPrice.Size = new System.Drawing.Size(58, 20);
            WithoutTaxPrice.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // shuliang
            // 
            shuliang.Location = new System.Drawing.Point(408, 0);
            shuliang.Name = "shuliang";
            shuliang.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            shuliang.Size = new System.Drawing.Size(50, 20);
            shuliang.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // jine
            // 
            jine.Location = new System.Drawing.Point(458, 0);
            jine.Name = "jine";
            jine.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            jine.Size = new System.Drawing.Size(67, 20);
            jine.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // WithoutTaxMoney
            // 
            WithoutTaxMoney.Location = new System.Drawing.Point(525, 0);
            WithoutTaxMoney.Name = "WithoutTaxMoney";
            WithoutTaxMoney.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            WithoutTaxMoney.Size = new System.Drawing.Size(67, 20);
            WithoutTaxMoney.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // cangwei
            // 
            cangwei.Location = new System.Drawing.Point(592, 0);
            cangwei.Name = "cangwei";
            cangwei.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            cangwei.Size = new System.Drawing.Size(75, 20);
            cangwei.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // beizhu
            // 
            beizhu.Location = new System.Drawing.Point(667, 0);
            beizhu.Name = "beizhu";
            beizhu.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            beizhu.Size = new System.Drawing.Size(83, 20);
            beizhu.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // ReportHeader
            // 
            ReportHeader.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            xrTable2});
            ReportHeader.Height = 20;
            ReportHeader.Name = "ReportHeader";
            // 
            // xrTable2
            // 
            xrTable2.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top)
                        | DevExpress.XtraPrinting.BorderSide.Right)
                        | DevExpress.XtraPrinting.BorderSide.Bottom)));
            xrTable2.Location = new System.Drawing.Point(0, 0);
            xrTable2.Name = "xrTable2";
            xrTable2.ParentStyleUsing.UseBorders = false;
            xrTable2.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            xrTableRow4});
            xrTable2.Size = new System.Drawing.Size(750, 20);
            // 
            // xrTableRow4
            // 
            xrTableRow4.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            xrTableCell11,
            xrTableCell12,
            xrTableCell13,
            xrTaxRate,
            xrTableCell4,
            xrWithoutTaxPrice,
            xrTableCell15,
            xrTableCell18,
            xrWithoutTaxMoney,
            xrTableCell19,
            xrTableCell7});
            xrTableRow4.Name = "xrTableRow4";
            xrTableRow4.Size = new System.Drawing.Size(750, 20);
            // 
            // xrTableCell11
            // 
            xrTableCell11.Location = new System.Drawing.Point(0, 0);
            xrTableCell11.Name = "xrTableCell11";
            xrTableCell11.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrTableCell11.Size = new System.Drawing.Size(92, 20);
            xrTableCell11.Text = "编码";
            xrTableCell11.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrTableCell12
            // 
            xrTableCell12.Location = new System.Drawing.Point(92, 0);
            xrTableCell12.Name = "xrTableCell12";
            xrTableCell12.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrTableCell12.Size = new System.Drawing.Size(92, 20);
            xrTableCell12.Text = "名称";
            xrTableCell12.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrTableCell13
            // 
            xrTableCell13.Location = new System.Drawing.Point(184, 0);
            xrTableCell13.Name = "xrTableCell13";
            xrTableCell13.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrTableCell13.Size = new System.Drawing.Size(66, 20);
            xrTableCell13.Text = "车型";
            xrTableCell13.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrTaxRate
            // 
            xrTaxRate.Location = new System.Drawing.Point(250, 0);
            xrTaxRate.Name = "xrTaxRate";
            xrTaxRate.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrTaxRate.Size = new System.Drawing.Size(50, 20);
            xrTaxRate.Text = "税率";
            xrTaxRate.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrTableCell4
            // 
            xrTableCell4.Location = new System.Drawing.Point(300, 0);
            xrTableCell4.Name = "xrTableCell4";
            xrTableCell4.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrTableCell4.Size = new System.Drawing.Size(50, 20);
            xrTableCell4.Text = "单价";
            xrTableCell4.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrWithoutTaxPrice
            // 
            xrWithoutTaxPrice.Location = new System.Drawing.Point(350, 0);
            xrWithoutTaxPrice.Name = "xrWithoutTaxPrice";
            xrWithoutTaxPrice.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrWithoutTaxPrice.Size = new System.Drawing.Size(58, 20);
            xrWithoutTaxPrice.Text = "去税价";
            xrWithoutTaxPrice.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrTableCell15
            // 
            xrTableCell15.Location = new System.Drawing.Point(408, 0);
            xrTableCell15.Name = "xrTableCell15";
            xrTableCell15.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrTableCell15.Size = new System.Drawing.Size(50, 20);
            xrTableCell15.Text = "数量";
            xrTableCell15.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrTableCell18
            // 
            xrTableCell18.Location = new System.Drawing.Point(458, 0);
            xrTableCell18.Name = "xrTableCell18";
            xrTableCell18.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrTableCell18.Size = new System.Drawing.Size(67, 20);
            xrTableCell18.Text = "金额";
            xrTableCell18.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrWithoutTaxMoney
            // 
            xrWithoutTaxMoney.Location = new System.Drawing.Point(525, 0);
            xrWithoutTaxMoney.Name = "xrWithoutTaxMoney";
            xrWithoutTaxMoney.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrWithoutTaxMoney.Size = new System.Drawing.Size(67, 20);
            xrWithoutTaxMoney.Text = "去税金额";
            xrWithoutTaxMoney.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrTableCell19
            // 
            xrTableCell19.Location = new System.Drawing.Point(592, 0);
            xrTableCell19.Name = "xrTableCell19";
            xrTableCell19.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrTableCell19.Size = new System.Drawing.Size(75, 20);
            xrTableCell19.Text = "仓库";
            xrTableCell19.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrTableCell7
            // 
            xrTableCell7.Location = new System.Drawing.Point(667, 0);
            xrTableCell7.Name = "xrTableCell7";
            xrTableCell7.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrTableCell7.Size = new System.Drawing.Size(83, 20);
            xrTableCell7.Text = "说明";
            xrTableCell7.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // ReportFooter1
            // 
            ReportFooter1.Height = 0;
            ReportFooter1.Name = "ReportFooter1";
            // 
            // PageHeader
            // 
            PageHeader.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            xrLabel10,
            xrTable1,
            lbl_title});
            PageHeader.Height = 110;
            PageHeader.Name = "PageHeader";
            // 
            // rptPeijianLingyongTax
            // 
            Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            Detail,
            PageFooter,
            DetailReport,
            ReportFooter1,
            PageHeader});
            Margins = new System.Drawing.Printing.Margins(51, 42, 32, 51);
            this.BeforePrint += new System.Drawing.Printing.PrintEventHandler(rptPolicy_BeforePrint);
            ((System.ComponentModel.ISupportInitialize)(xrTable1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(xrTable4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(xrTable3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(xrTable2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
        }

        #endregion
        #region 报表定义

        private DevExpress.XtraReports.UI.DetailBand Detail;
        private DevExpress.XtraReports.UI.PageFooterBand PageFooter;
        /// <summary>
        /// Shared by the constructor and rptPolicy_BeforePrint; whichever writes last decides the
        /// printed title.
        /// </summary>
        private DevExpress.XtraReports.UI.XRLabel lbl_title;
        private DevExpress.XtraReports.UI.XRLabel xrLabel10;
        /// <summary>
        /// Its DataSource is Tables[1], set in SetParameter, so Detail1 repeats once per item row.
        /// </summary>
        private DevExpress.XtraReports.UI.DetailReportBand DetailReport;
        private DevExpress.XtraReports.UI.DetailBand Detail1;
        private DevExpress.XtraReports.UI.XRTable xrTable1;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow1;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell1;
        private DevExpress.XtraReports.UI.XRTableCell gonghao;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell3;
        private DevExpress.XtraReports.UI.XRPageInfo xrPageInfo1;
        private DevExpress.XtraReports.UI.XRTableCell lingliaoren;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow2;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell5;
        private DevExpress.XtraReports.UI.XRTableCell danhao;
        private DevExpress.XtraReports.UI.ReportHeaderBand ReportHeader;
        private DevExpress.XtraReports.UI.XRTable xrTable2;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow4;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell11;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell12;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell13;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell15;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell18;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell19;
        private DevExpress.XtraReports.UI.XRTable xrTable3;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow5;
        private DevExpress.XtraReports.UI.XRTableCell bianma;
        private DevExpress.XtraReports.UI.XRTableCell mingcheng;
        private DevExpress.XtraReports.UI.XRTableCell chexing;
        private DevExpress.XtraReports.UI.XRTableCell shuliang;
        private DevExpress.XtraReports.UI.XRTableCell jine;
        private DevExpress.XtraReports.UI.XRTableCell cangwei;
        private DevExpress.XtraReports.UI.XRTable xrTable4;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow6;
        private DevExpress.XtraReports.UI.XRTableCell zhidanren;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell29;
        private DevExpress.XtraReports.UI.XRTableCell zhidanshijian;
        private DevExpress.XtraReports.UI.XRTableCell danjia;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell4;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell2;
        private DevExpress.XtraReports.UI.XRTableCell chukuriqi;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell6;
        private DevExpress.XtraReports.UI.XRTableCell faliaoren;
        private DevExpress.XtraReports.UI.ReportFooterBand ReportFooter1;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell8;
        private DevExpress.XtraReports.UI.XRTableCell chepaihao;
        private DevExpress.XtraReports.UI.XRTableCell beizhu;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell7;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell14;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow3;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell9;
        private DevExpress.XtraReports.UI.XRTableCell shuoming;
        private PageHeaderBand PageHeader;
        /// <summary>
        /// TaxRate, WithoutTaxPrice and WithoutTaxMoney are bound only after the loop has filled
        /// their columns.
        /// </summary>
        private XRTableCell TaxRate;
        private XRTableCell xrTaxRate;
        private XRTableCell WithoutTaxPrice;
        private XRTableCell WithoutTaxMoney;
        private XRTableCell xrWithoutTaxPrice;
        private XRTableCell xrWithoutTaxMoney;
        private XRTableRow xrTableRow7;
        private XRTableCell xrTotalMoney;
        /// <summary>
        /// zonge and WithoutTaxMoneyTotal are not data-bound; SetParameter writes their text once
        /// and they sit in the page footer.
        /// </summary>
        private XRTableCell zonge;
        private XRTableCell xrWithoutTaxMoneyTotal;
        private XRTableCell WithoutTaxMoneyTotal;
        #endregion
        #endregion 

    }
}
