using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Printing;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraReports.UI;

namespace GMIS_Client.Reports
{
    /// <summary>
    /// rptPeijian 的摘要说明。
    /// </summary>
    public class rptPeijianLingyongTax2 : XtraReport
    {
        private DevExpress.XtraReports.UI.DetailBand Detail;
        private DevExpress.XtraReports.UI.PageFooterBand PageFooter;
        private DevExpress.XtraReports.UI.XRLabel lbl_title;
        private DevExpress.XtraReports.UI.XRLabel xrLabel10;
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
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell8;
        private DevExpress.XtraReports.UI.XRTableCell chepaihao;
        private DevExpress.XtraReports.UI.XRTableCell beizhu;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell7;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell14;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow3;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell9;
        private DevExpress.XtraReports.UI.XRTableCell shuoming;
        private XRTableCell TaxRate;
        private XRTableCell xrTaxRate;
        private XRTableCell WithoutTaxPrice;
        private XRTableCell WithoutTaxMoney;
        private XRTableCell xrWithoutTaxPrice;
        private XRTableCell xrWithoutTaxMoney;
        private XRTableRow xrTableRow7;
        private XRTableCell xrTotalMoney;
        private XRTableCell zonge;
        private XRTableCell xrWithoutTaxMoneyTotal;
        private XRTableCell WithoutTaxMoneyTotal;
        private ReportFooterBand ReportFooter;
        private PageHeaderBand PageHeader;
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public rptPeijianLingyongTax2()
        {
            //
            // Windows 窗体设计器支持所必需的
            //
            InitializeComponent();
            // The title defaults to the station name. BeforePrint may replace it with the head
            // office name.
            lbl_title.Text = GLOBAL.s_CurrentUserSession.RepairStationName;
        }

        internal void SetParameter(Object lingyondaid)
        {
            System.Data.DataSet ds = GLOBAL.s_CurrentDBA.ExecuteQueryDataSet("spReportPeijianlingyong", CommandType.StoredProcedure, lingyondaid);
            if (ds != null)
            {
                DataSource = ds;
                gonghao.DataBindings.Add("Text", ds, "REPAIR_NUMBER");
                danhao.DataBindings.Add("Text", ds, "USED_BILL_NO");
                lingliaoren.DataBindings.Add("Text", ds, "USER_NAME");
                // The issuer is the logged-in user, not a value from the query.
                faliaoren.Text = GLOBAL.s_CurrentUserSession.UserName;
                chukuriqi.DataBindings.Add("Text", ds, "USED_TIME");
                chepaihao.DataBindings.Add("Text", ds, "VEHICLE_NUMBER_PLATE");
                shuoming.DataBindings.Add("Text", ds, "USED_REMARK");

                // Table 1 holds the issued parts. When it has no rows, the detail cells stay
                // unbound and both footer totals stay blank.
                if (ds.Tables[1].Rows.Count > 0)
                {
                    DetailReport.DataSource = ds.Tables[1];
                    bianma.DataBindings.Add("Text", ds.Tables[1], "ACCESSORY_ENTITY_NAME_NO");
                    mingcheng.DataBindings.Add("Text", ds.Tables[1], "ACCESSORY_NAME");
                    chexing.DataBindings.Add("Text", ds.Tables[1], "chexing");
                    danjia.DataBindings.Add("Text", ds.Tables[1], "USED_ITEM_PRICE", "{0:n2}");
                    shuliang.DataBindings.Add("Text", ds.Tables[1], "USED_ITEM_AMOUNT", "{0:n2}");
                    jine.DataBindings.Add("Text", ds.Tables[1], "zonge", "{0:n2}");
                    cangwei.DataBindings.Add("Text", ds.Tables[1], "STORAGE_NAME");
                    beizhu.DataBindings.Add("Text", ds.Tables[1], "USED_ITEM_REMARK");
                    ds.Tables[1].Columns.Add("TaxRate", typeof(decimal));
                    ds.Tables[1].Columns.Add("WithoutTaxPrice");
                    ds.Tables[1].Columns.Add("WithoutTaxMoney");
                   

                    decimal zonge = 0;
                    decimal withoutTaxMoneyTotal = 0;
                    object taxRate = null;
                    foreach (DataRow dataRow in ds.Tables[1].Rows)
                    {
                        // The tax-inclusive total is computed here from the issued price times the
                        // amount. It is not taken from the per-row zonge column shown in the jine
                        // cell.
                        zonge += System.Convert.ToDecimal(dataRow["USED_ITEM_PRICE"]) * System.Convert.ToDecimal(dataRow["USED_ITEM_AMOUNT"]);

                        // The first lookup also passes 1 and this id. If it yields
                        // nothing, the second lookup uses only the station and stock id. If both
                        // yield nothing, the rate falls back to 0, and the tax-free price then
                        // equals the stored price.
                        taxRate = GLOBAL.s_CurrentDBA.ExecuteScalar("STOCK_ID_FOR_TAX_RATE", GLOBAL.s_CurrentUserSession.RepairStationID
                            , dataRow["STOCK_ID"], 1, lingyondaid);

                        if (taxRate == null || taxRate is DBNull)
                            taxRate = GLOBAL.s_CurrentDBA.ExecuteScalar("STOCK_ID_FOR_TAX_RATE", GLOBAL.s_CurrentUserSession.RepairStationID
                                    , dataRow["STOCK_ID"]);

                        if (taxRate == null || taxRate is DBNull) taxRate = 0;

                        // The resolved rate is written back before the next lines read it. Without
                        // this, the division would use the row's original value, which may be
                        // DBNull.
                        dataRow["STORED_ACCESSORY_TAX_RATE"] = taxRate;
                        dataRow["TaxRate"] = Convert.ToDecimal(taxRate);
                        // The tax-free price divides the stored price, not the issued price, by
                        // one plus the rate. The rate is a fraction, for example 0.13, which the
                        // p2 format shows as 13.00%. A stored price of 113 at 0.13 gives 100.00,
                        // and an issued amount of 3 then gives 300.00 on the next line.
                        dataRow["WithoutTaxPrice"] = (Convert.ToDouble(dataRow["STORED_ACCESSORY_PRICE"]) / (1 + Convert.ToDouble(dataRow["STORED_ACCESSORY_TAX_RATE"])));
                        dataRow["WithoutTaxMoney"] = Convert.ToDouble(dataRow["WithoutTaxPrice"]) * Convert.ToDouble(dataRow["USED_ITEM_AMOUNT"]);



                        // The total adds the unrounded row values, before the next two lines
                        // replace them with two-decimal text. It can therefore differ by a cent
                        // from the sum of the printed rows.
                        withoutTaxMoneyTotal += Convert.ToDecimal(dataRow["WithoutTaxMoney"]);

                        dataRow["WithoutTaxPrice"] = Convert.ToDouble(dataRow["WithoutTaxPrice"]).ToString("f2");
                        dataRow["WithoutTaxMoney"] = Convert.ToDouble(dataRow["WithoutTaxMoney"]).ToString("f2");
                    }

                    this.TaxRate.DataBindings.Add("Text", ds.Tables[1], "TaxRate", "{0:p2}");
                    this.WithoutTaxPrice.DataBindings.Add("Text", ds.Tables[1], "WithoutTaxPrice", "{0:n2}");
                    this.WithoutTaxMoney.DataBindings.Add("Text", ds.Tables[1], "WithoutTaxMoney", "{0:n2}");

                    // Both totals are shown with two decimals and the 元 suffix.
                    this.zonge.Text = zonge.ToString("f2") + "元";
                    this.WithoutTaxMoneyTotal.Text = withoutTaxMoneyTotal.ToString("f2") + "元";
                }
            }
       }



        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要使用代码编辑器修改
        /// 此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.Detail = new DevExpress.XtraReports.UI.DetailBand();
            this.xrTable1 = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow1 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell1 = new DevExpress.XtraReports.UI.XRTableCell();
            this.gonghao = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell3 = new DevExpress.XtraReports.UI.XRTableCell();
            this.lingliaoren = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell2 = new DevExpress.XtraReports.UI.XRTableCell();
            this.chukuriqi = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow2 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell5 = new DevExpress.XtraReports.UI.XRTableCell();
            this.danhao = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell6 = new DevExpress.XtraReports.UI.XRTableCell();
            this.faliaoren = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell8 = new DevExpress.XtraReports.UI.XRTableCell();
            this.chepaihao = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow3 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell9 = new DevExpress.XtraReports.UI.XRTableCell();
            this.shuoming = new DevExpress.XtraReports.UI.XRTableCell();
            this.lbl_title = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel10 = new DevExpress.XtraReports.UI.XRLabel();
            this.PageFooter = new DevExpress.XtraReports.UI.PageFooterBand();
            this.xrPageInfo1 = new DevExpress.XtraReports.UI.XRPageInfo();
            this.xrTable4 = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow7 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTotalMoney = new DevExpress.XtraReports.UI.XRTableCell();
            this.zonge = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrWithoutTaxMoneyTotal = new DevExpress.XtraReports.UI.XRTableCell();
            this.WithoutTaxMoneyTotal = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow6 = new DevExpress.XtraReports.UI.XRTableRow();
            this.zhidanren = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell29 = new DevExpress.XtraReports.UI.XRTableCell();
            this.zhidanshijian = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell14 = new DevExpress.XtraReports.UI.XRTableCell();
            this.DetailReport = new DevExpress.XtraReports.UI.DetailReportBand();
            this.Detail1 = new DevExpress.XtraReports.UI.DetailBand();
            this.xrTable3 = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow5 = new DevExpress.XtraReports.UI.XRTableRow();
            this.bianma = new DevExpress.XtraReports.UI.XRTableCell();
            this.mingcheng = new DevExpress.XtraReports.UI.XRTableCell();
            this.chexing = new DevExpress.XtraReports.UI.XRTableCell();
            this.TaxRate = new DevExpress.XtraReports.UI.XRTableCell();
            this.danjia = new DevExpress.XtraReports.UI.XRTableCell();
            this.WithoutTaxPrice = new DevExpress.XtraReports.UI.XRTableCell();
            this.shuliang = new DevExpress.XtraReports.UI.XRTableCell();
            this.jine = new DevExpress.XtraReports.UI.XRTableCell();
            this.WithoutTaxMoney = new DevExpress.XtraReports.UI.XRTableCell();
            this.cangwei = new DevExpress.XtraReports.UI.XRTableCell();
            this.beizhu = new DevExpress.XtraReports.UI.XRTableCell();
            this.ReportHeader = new DevExpress.XtraReports.UI.ReportHeaderBand();
            this.xrTable2 = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow4 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell11 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell12 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell13 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTaxRate = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell4 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrWithoutTaxPrice = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell15 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell18 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrWithoutTaxMoney = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell19 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell7 = new DevExpress.XtraReports.UI.XRTableCell();
            this.ReportFooter = new DevExpress.XtraReports.UI.ReportFooterBand();
            this.PageHeader = new DevExpress.XtraReports.UI.PageHeaderBand();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // Detail
            // 
            this.Detail.Height = 0;
            this.Detail.Name = "Detail";
            // 
            // xrTable1
            // 
            this.xrTable1.Location = new System.Drawing.Point(0, 50);
            this.xrTable1.Name = "xrTable1";
            this.xrTable1.ParentStyleUsing.UseBorders = false;
            this.xrTable1.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow1,
            this.xrTableRow2,
            this.xrTableRow3});
            this.xrTable1.Size = new System.Drawing.Size(750, 60);
            // 
            // xrTableRow1
            // 
            this.xrTableRow1.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell1,
            this.gonghao,
            this.xrTableCell3,
            this.lingliaoren,
            this.xrTableCell2,
            this.chukuriqi});
            this.xrTableRow1.Name = "xrTableRow1";
            this.xrTableRow1.Size = new System.Drawing.Size(750, 20);
            // 
            // xrTableCell1
            // 
            this.xrTableCell1.Location = new System.Drawing.Point(0, 0);
            this.xrTableCell1.Name = "xrTableCell1";
            this.xrTableCell1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTableCell1.Size = new System.Drawing.Size(83, 20);
            this.xrTableCell1.Text = "领用工号：";
            this.xrTableCell1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // gonghao
            // 
            this.gonghao.Location = new System.Drawing.Point(83, 0);
            this.gonghao.Name = "gonghao";
            this.gonghao.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.gonghao.Size = new System.Drawing.Size(152, 20);
            this.gonghao.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrTableCell3
            // 
            this.xrTableCell3.Location = new System.Drawing.Point(235, 0);
            this.xrTableCell3.Name = "xrTableCell3";
            this.xrTableCell3.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTableCell3.Size = new System.Drawing.Size(65, 20);
            this.xrTableCell3.Text = "领料人：";
            this.xrTableCell3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // lingliaoren
            // 
            this.lingliaoren.Location = new System.Drawing.Point(300, 0);
            this.lingliaoren.Name = "lingliaoren";
            this.lingliaoren.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lingliaoren.Size = new System.Drawing.Size(167, 20);
            this.lingliaoren.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrTableCell2
            // 
            this.xrTableCell2.Location = new System.Drawing.Point(467, 0);
            this.xrTableCell2.Name = "xrTableCell2";
            this.xrTableCell2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTableCell2.Size = new System.Drawing.Size(83, 20);
            this.xrTableCell2.Text = "出库日期：";
            this.xrTableCell2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // chukuriqi
            // 
            this.chukuriqi.Location = new System.Drawing.Point(550, 0);
            this.chukuriqi.Name = "chukuriqi";
            this.chukuriqi.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.chukuriqi.Size = new System.Drawing.Size(200, 20);
            this.chukuriqi.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrTableRow2
            // 
            this.xrTableRow2.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell5,
            this.danhao,
            this.xrTableCell6,
            this.faliaoren,
            this.xrTableCell8,
            this.chepaihao});
            this.xrTableRow2.Name = "xrTableRow2";
            this.xrTableRow2.Size = new System.Drawing.Size(750, 20);
            // 
            // xrTableCell5
            // 
            this.xrTableCell5.Location = new System.Drawing.Point(0, 0);
            this.xrTableCell5.Multiline = true;
            this.xrTableCell5.Name = "xrTableCell5";
            this.xrTableCell5.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTableCell5.Size = new System.Drawing.Size(83, 20);
            this.xrTableCell5.Text = "领用单号：";
            this.xrTableCell5.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // danhao
            // 
            this.danhao.Location = new System.Drawing.Point(83, 0);
            this.danhao.Name = "danhao";
            this.danhao.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.danhao.Size = new System.Drawing.Size(152, 20);
            this.danhao.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrTableCell6
            // 
            this.xrTableCell6.Location = new System.Drawing.Point(235, 0);
            this.xrTableCell6.Name = "xrTableCell6";
            this.xrTableCell6.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTableCell6.Size = new System.Drawing.Size(65, 20);
            this.xrTableCell6.Text = "发料人：";
            this.xrTableCell6.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // faliaoren
            // 
            this.faliaoren.Location = new System.Drawing.Point(300, 0);
            this.faliaoren.Name = "faliaoren";
            this.faliaoren.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.faliaoren.Size = new System.Drawing.Size(167, 20);
            this.faliaoren.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrTableCell8
            // 
            this.xrTableCell8.Location = new System.Drawing.Point(467, 0);
            this.xrTableCell8.Name = "xrTableCell8";
            this.xrTableCell8.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTableCell8.Size = new System.Drawing.Size(83, 20);
            this.xrTableCell8.Text = "车  牌  号：";
            this.xrTableCell8.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // chepaihao
            // 
            this.chepaihao.Location = new System.Drawing.Point(550, 0);
            this.chepaihao.Name = "chepaihao";
            this.chepaihao.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.chepaihao.Size = new System.Drawing.Size(200, 20);
            this.chepaihao.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrTableRow3
            // 
            this.xrTableRow3.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell9,
            this.shuoming});
            this.xrTableRow3.Name = "xrTableRow3";
            this.xrTableRow3.Size = new System.Drawing.Size(750, 20);
            // 
            // xrTableCell9
            // 
            this.xrTableCell9.Location = new System.Drawing.Point(0, 0);
            this.xrTableCell9.Name = "xrTableCell9";
            this.xrTableCell9.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTableCell9.Size = new System.Drawing.Size(83, 20);
            this.xrTableCell9.Text = "领用备注：";
            this.xrTableCell9.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // shuoming
            // 
            this.shuoming.Location = new System.Drawing.Point(83, 0);
            this.shuoming.Name = "shuoming";
            this.shuoming.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.shuoming.Size = new System.Drawing.Size(667, 20);
            this.shuoming.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // lbl_title
            // 
            this.lbl_title.Font = new System.Drawing.Font("Times New Roman", 14F, System.Drawing.FontStyle.Bold);
            this.lbl_title.Location = new System.Drawing.Point(0, 0);
            this.lbl_title.Name = "lbl_title";
            this.lbl_title.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lbl_title.ParentStyleUsing.UseFont = false;
            this.lbl_title.Size = new System.Drawing.Size(750, 25);
            this.lbl_title.Text = "维修站名字";
            this.lbl_title.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // xrLabel10
            // 
            this.xrLabel10.Font = new System.Drawing.Font("Times New Roman", 13F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))));
            this.xrLabel10.Location = new System.Drawing.Point(283, 25);
            this.xrLabel10.Name = "xrLabel10";
            this.xrLabel10.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel10.ParentStyleUsing.UseFont = false;
            this.xrLabel10.Size = new System.Drawing.Size(150, 25);
            this.xrLabel10.Text = "配件领用单";
            this.xrLabel10.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // PageFooter
            // 
            this.PageFooter.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrPageInfo1});
            this.PageFooter.Height = 18;
            this.PageFooter.Name = "PageFooter";
            // 
            // xrPageInfo1
            // 
            this.xrPageInfo1.Format = "第{0}页 共{1}页";
            this.xrPageInfo1.Location = new System.Drawing.Point(667, 0);
            this.xrPageInfo1.Name = "xrPageInfo1";
            this.xrPageInfo1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrPageInfo1.Size = new System.Drawing.Size(83, 18);
            this.xrPageInfo1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrPageInfo1.PrintOnPage += new DevExpress.XtraReports.UI.PrintOnPageEventHandler(this.xrPageInfo1_PrintOnPage);
            // 
            // xrTable4
            // 
            this.xrTable4.Location = new System.Drawing.Point(0, 0);
            this.xrTable4.Name = "xrTable4";
            this.xrTable4.ParentStyleUsing.UseBorders = false;
            this.xrTable4.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow7,
            this.xrTableRow6});
            this.xrTable4.Size = new System.Drawing.Size(750, 45);
            // 
            // xrTableRow7
            // 
            this.xrTableRow7.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTotalMoney,
            this.zonge,
            this.xrWithoutTaxMoneyTotal,
            this.WithoutTaxMoneyTotal});
            this.xrTableRow7.Name = "xrTableRow7";
            this.xrTableRow7.Size = new System.Drawing.Size(750, 25);
            // 
            // xrTotalMoney
            // 
            this.xrTotalMoney.Location = new System.Drawing.Point(0, 0);
            this.xrTotalMoney.Name = "xrTotalMoney";
            this.xrTotalMoney.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTotalMoney.Size = new System.Drawing.Size(100, 25);
            this.xrTotalMoney.Text = "领用总额：";
            this.xrTotalMoney.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // zonge
            // 
            this.zonge.Location = new System.Drawing.Point(100, 0);
            this.zonge.Name = "zonge";
            this.zonge.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.zonge.Size = new System.Drawing.Size(150, 25);
            this.zonge.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrWithoutTaxMoneyTotal
            // 
            this.xrWithoutTaxMoneyTotal.Location = new System.Drawing.Point(250, 0);
            this.xrWithoutTaxMoneyTotal.Name = "xrWithoutTaxMoneyTotal";
            this.xrWithoutTaxMoneyTotal.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrWithoutTaxMoneyTotal.Size = new System.Drawing.Size(108, 25);
            this.xrWithoutTaxMoneyTotal.Text = "去税总成本：";
            this.xrWithoutTaxMoneyTotal.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // WithoutTaxMoneyTotal
            // 
            this.WithoutTaxMoneyTotal.Location = new System.Drawing.Point(358, 0);
            this.WithoutTaxMoneyTotal.Name = "WithoutTaxMoneyTotal";
            this.WithoutTaxMoneyTotal.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.WithoutTaxMoneyTotal.Size = new System.Drawing.Size(392, 25);
            this.WithoutTaxMoneyTotal.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrTableRow6
            // 
            this.xrTableRow6.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.zhidanren,
            this.xrTableCell29,
            this.zhidanshijian,
            this.xrTableCell14});
            this.xrTableRow6.Name = "xrTableRow6";
            this.xrTableRow6.Size = new System.Drawing.Size(750, 20);
            // 
            // zhidanren
            // 
            this.zhidanren.Location = new System.Drawing.Point(0, 0);
            this.zhidanren.Name = "zhidanren";
            this.zhidanren.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.zhidanren.Size = new System.Drawing.Size(100, 20);
            this.zhidanren.Text = "领料人签字：";
            this.zhidanren.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrTableCell29
            // 
            this.xrTableCell29.Location = new System.Drawing.Point(100, 0);
            this.xrTableCell29.Name = "xrTableCell29";
            this.xrTableCell29.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTableCell29.Size = new System.Drawing.Size(150, 20);
            this.xrTableCell29.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomLeft;
            // 
            // zhidanshijian
            // 
            this.zhidanshijian.Location = new System.Drawing.Point(250, 0);
            this.zhidanshijian.Name = "zhidanshijian";
            this.zhidanshijian.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.zhidanshijian.Size = new System.Drawing.Size(108, 20);
            this.zhidanshijian.Text = "库管人签字：";
            this.zhidanshijian.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrTableCell14
            // 
            this.xrTableCell14.Location = new System.Drawing.Point(358, 0);
            this.xrTableCell14.Name = "xrTableCell14";
            this.xrTableCell14.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTableCell14.Size = new System.Drawing.Size(392, 20);
            this.xrTableCell14.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomLeft;
            // 
            // DetailReport
            // 
            this.DetailReport.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail1,
            this.ReportHeader,
            this.ReportFooter});
            this.DetailReport.Name = "DetailReport";
            // 
            // Detail1
            // 
            this.Detail1.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable3});
            this.Detail1.Height = 20;
            this.Detail1.Name = "Detail1";
            // 
            // xrTable3
            // 
            this.xrTable3.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top)
                        | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTable3.Location = new System.Drawing.Point(0, 0);
            this.xrTable3.Name = "xrTable3";
            this.xrTable3.ParentStyleUsing.UseBorders = false;
            this.xrTable3.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow5});
            this.xrTable3.Size = new System.Drawing.Size(750, 20);
            // 
            // xrTableRow5
            // 
            this.xrTableRow5.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.bianma,
            this.mingcheng,
            this.chexing,
            this.TaxRate,
            this.danjia,
            this.WithoutTaxPrice,
            this.shuliang,
            this.jine,
            this.WithoutTaxMoney,
            this.cangwei,
            this.beizhu});
            this.xrTableRow5.Name = "xrTableRow5";
            this.xrTableRow5.Size = new System.Drawing.Size(750, 20);
            // 
            // bianma
            // 
            this.bianma.Location = new System.Drawing.Point(0, 0);
            this.bianma.Name = "bianma";
            this.bianma.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.bianma.Size = new System.Drawing.Size(92, 20);
            this.bianma.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // mingcheng
            // 
            this.mingcheng.Location = new System.Drawing.Point(92, 0);
            this.mingcheng.Name = "mingcheng";
            this.mingcheng.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.mingcheng.Size = new System.Drawing.Size(92, 20);
            this.mingcheng.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // chexing
            // 
            this.chexing.Location = new System.Drawing.Point(184, 0);
            this.chexing.Name = "chexing";
            this.chexing.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.chexing.Size = new System.Drawing.Size(66, 20);
            this.chexing.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // TaxRate
            // 
            this.TaxRate.Location = new System.Drawing.Point(250, 0);
            this.TaxRate.Name = "TaxRate";
            this.TaxRate.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.TaxRate.Size = new System.Drawing.Size(50, 20);
            this.TaxRate.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // danjia
            // 
            this.danjia.Location = new System.Drawing.Point(300, 0);
            this.danjia.Name = "danjia";
            this.danjia.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.danjia.Size = new System.Drawing.Size(50, 20);
            this.danjia.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // WithoutTaxPrice
            // 
            this.WithoutTaxPrice.Location = new System.Drawing.Point(350, 0);
            this.WithoutTaxPrice.Name = "WithoutTaxPrice";
            this.WithoutTaxPrice.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.WithoutTaxPrice.Size = new System.Drawing.Size(58, 20);
            this.WithoutTaxPrice.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // shuliang
            // 
            this.shuliang.Location = new System.Drawing.Point(408, 0);
            this.shuliang.Name = "shuliang";
            this.shuliang.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.shuliang.Size = new System.Drawing.Size(50, 20);
            this.shuliang.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // jine
            // 
            this.jine.Location = new System.Drawing.Point(458, 0);
            this.jine.Name = "jine";
            this.jine.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.jine.Size = new System.Drawing.Size(67, 20);
            this.jine.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // WithoutTaxMoney
            // 
            this.WithoutTaxMoney.Location = new System.Drawing.Point(525, 0);
            this.WithoutTaxMoney.Name = "WithoutTaxMoney";
            this.WithoutTaxMoney.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.WithoutTaxMoney.Size = new System.Drawing.Size(67, 20);
            this.WithoutTaxMoney.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // cangwei
            // 
            this.cangwei.Location = new System.Drawing.Point(592, 0);
            this.cangwei.Name = "cangwei";
            this.cangwei.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.cangwei.Size = new System.Drawing.Size(75, 20);
            this.cangwei.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // beizhu
            // 
            this.beizhu.Location = new System.Drawing.Point(667, 0);
            this.beizhu.Name = "beizhu";
            this.beizhu.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.beizhu.Size = new System.Drawing.Size(83, 20);
            this.beizhu.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // ReportHeader
            // 
            this.ReportHeader.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable2});
            this.ReportHeader.Height = 20;
            this.ReportHeader.Name = "ReportHeader";
            // 
            // xrTable2
            // 
            this.xrTable2.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top)
                        | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTable2.Location = new System.Drawing.Point(0, 0);
            this.xrTable2.Name = "xrTable2";
            this.xrTable2.ParentStyleUsing.UseBorders = false;
            this.xrTable2.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow4});
            this.xrTable2.Size = new System.Drawing.Size(750, 20);
            // 
            // xrTableRow4
            // 
            this.xrTableRow4.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell11,
            this.xrTableCell12,
            this.xrTableCell13,
            this.xrTaxRate,
            this.xrTableCell4,
            this.xrWithoutTaxPrice,
            this.xrTableCell15,
            this.xrTableCell18,
            this.xrWithoutTaxMoney,
            this.xrTableCell19,
            this.xrTableCell7});
            this.xrTableRow4.Name = "xrTableRow4";
            this.xrTableRow4.Size = new System.Drawing.Size(750, 20);
            // 
            // xrTableCell11
            // 
            this.xrTableCell11.Location = new System.Drawing.Point(0, 0);
            this.xrTableCell11.Name = "xrTableCell11";
            this.xrTableCell11.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTableCell11.Size = new System.Drawing.Size(92, 20);
            this.xrTableCell11.Text = "编码";
            this.xrTableCell11.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrTableCell12
            // 
            this.xrTableCell12.Location = new System.Drawing.Point(92, 0);
            this.xrTableCell12.Name = "xrTableCell12";
            this.xrTableCell12.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTableCell12.Size = new System.Drawing.Size(92, 20);
            this.xrTableCell12.Text = "名称";
            this.xrTableCell12.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrTableCell13
            // 
            this.xrTableCell13.Location = new System.Drawing.Point(184, 0);
            this.xrTableCell13.Name = "xrTableCell13";
            this.xrTableCell13.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTableCell13.Size = new System.Drawing.Size(66, 20);
            this.xrTableCell13.Text = "车型";
            this.xrTableCell13.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrTaxRate
            // 
            this.xrTaxRate.Location = new System.Drawing.Point(250, 0);
            this.xrTaxRate.Name = "xrTaxRate";
            this.xrTaxRate.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTaxRate.Size = new System.Drawing.Size(50, 20);
            this.xrTaxRate.Text = "税率";
            this.xrTaxRate.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrTableCell4
            // 
            this.xrTableCell4.Location = new System.Drawing.Point(300, 0);
            this.xrTableCell4.Name = "xrTableCell4";
            this.xrTableCell4.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTableCell4.Size = new System.Drawing.Size(50, 20);
            this.xrTableCell4.Text = "单价";
            this.xrTableCell4.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrWithoutTaxPrice
            // 
            this.xrWithoutTaxPrice.Location = new System.Drawing.Point(350, 0);
            this.xrWithoutTaxPrice.Name = "xrWithoutTaxPrice";
            this.xrWithoutTaxPrice.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrWithoutTaxPrice.Size = new System.Drawing.Size(58, 20);
            this.xrWithoutTaxPrice.Text = "去税价";
            this.xrWithoutTaxPrice.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrTableCell15
            // 
            this.xrTableCell15.Location = new System.Drawing.Point(408, 0);
            this.xrTableCell15.Name = "xrTableCell15";
            this.xrTableCell15.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTableCell15.Size = new System.Drawing.Size(50, 20);
            this.xrTableCell15.Text = "数量";
            this.xrTableCell15.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrTableCell18
            // 
            this.xrTableCell18.Location = new System.Drawing.Point(458, 0);
            this.xrTableCell18.Name = "xrTableCell18";
            this.xrTableCell18.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTableCell18.Size = new System.Drawing.Size(67, 20);
            this.xrTableCell18.Text = "金额";
            this.xrTableCell18.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrWithoutTaxMoney
            // 
            this.xrWithoutTaxMoney.Location = new System.Drawing.Point(525, 0);
            this.xrWithoutTaxMoney.Name = "xrWithoutTaxMoney";
            this.xrWithoutTaxMoney.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrWithoutTaxMoney.Size = new System.Drawing.Size(67, 20);
            this.xrWithoutTaxMoney.Text = "去税金额";
            this.xrWithoutTaxMoney.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrTableCell19
            // 
            this.xrTableCell19.Location = new System.Drawing.Point(592, 0);
            this.xrTableCell19.Name = "xrTableCell19";
            this.xrTableCell19.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTableCell19.Size = new System.Drawing.Size(75, 20);
            this.xrTableCell19.Text = "仓库";
            this.xrTableCell19.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrTableCell7
            // 
            this.xrTableCell7.Location = new System.Drawing.Point(667, 0);
            this.xrTableCell7.Name = "xrTableCell7";
            this.xrTableCell7.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTableCell7.Size = new System.Drawing.Size(83, 20);
            this.xrTableCell7.Text = "说明";
            this.xrTableCell7.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // ReportFooter
            // 
            this.ReportFooter.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable4});
            this.ReportFooter.Height = 45;
            this.ReportFooter.Name = "ReportFooter";
            // 
            // PageHeader
            // 
            this.PageHeader.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabel10,
            this.xrTable1,
            this.lbl_title});
            this.PageHeader.Height = 110;
            this.PageHeader.Name = "PageHeader";
            // 
            // rptPeijianLingyongTax2
            // 
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail,
            this.PageFooter,
            this.DetailReport,
            this.PageHeader});
            this.Margins = new System.Drawing.Printing.Margins(51, 42, 32, 51);
            this.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.rptPolicy_BeforePrint);
            ((System.ComponentModel.ISupportInitialize)(this.xrTable1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }
        #endregion

        #region 只有一页时不显示页码
        private void xrPageInfo1_PrintOnPage(object sender, PrintOnPageEventArgs e)
        {
            // The page number is suppressed when the whole report fits on one page.
            if (e.PageCount == 1)
            {
                e.Cancel = true;
            }
        }


        #endregion


        private void rptPolicy_BeforePrint(object sender, System.Drawing.Printing.PrintEventArgs e)
        {
            Margins = new Margins(Margins.Left, Margins.Right, Margins.Top, Margins.Bottom);
            PaperKind = System.Drawing.Printing.PaperKind.Custom;
            this.PaperKind = System.Drawing.Printing.PaperKind.Custom;

            // This check runs on every BeforePrint. While the setting is on, the user is asked
            // each time the document is built.
            bool can_select_title = System.Convert.ToBoolean(GMISConfig.GetSysConfigValue(SystemConfigType.允许在结算打印处选择结算单抬头));
            if (can_select_title)
            {
                DialogResult result = MsgBox.Show("是否以总公司的名义开单？", "操作提示！", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                if (result == DialogResult.Yes)
                {
                    lbl_title.Text = GMISConfig.GetGlobalConfigValue(GlobalConfigType.公司名称).ToString();
                }
            }
        }
    }
}
