/*
 * Fills a repair settlement report with the repair station's details at print time and controls
 * per-page labels. Before printing, the header labels and logo take the station data from the
 * current user session; if company choice is enabled and the user agrees, head-company values from
 * global config replace them. Page-level handlers then set the operator, print time and second
 * title, and hide the page header on a one-page report. SetCustomParameters supplies the order and
 * vehicle fields from the caller.
 */
using GMIS_Client;
namespace GMIS_Client.Reports
{
    using System;
    using System.Drawing;
    using System.Windows.Forms;
    using System.Drawing.Printing;
    using DevExpress.XtraReports.UI;
    using DevExpress.XtraReports.Parameters;

    /// <summary>
    /// rptWxjs 维修单结算时打印
    /// </summary>
    public partial class rptWxjs : DevExpress.XtraReports.UI.XtraReport
    {
        private void rptWxjs_BeforePrint(object sender, System.Drawing.Printing.PrintEventArgs e)
        {
            lblTitle.Text = GLOBAL.s_CurrentUserSession.RepairStationName;
            lblRepairStationAccount.Text = GLOBAL.s_CurrentUserSession.RepairStationBankAccount;
            lblRepairStationAddress.Text = GLOBAL.s_CurrentUserSession.RepairStationAddress;
            lblRepairStationFax.Text = GLOBAL.s_CurrentUserSession.RepairStationFax;
            lblRepairStationPhone.Text = GLOBAL.s_CurrentUserSession.RepairStationPhone;
            lblBankName.Text = GLOBAL.s_CurrentUserSession.RepairStationBankName;
            if (GLOBAL.s_CurrentUserSession.RepairStationLogo != null)
            {
                // A logo larger than its box in either dimension is zoomed to fit, otherwise it is
                // centred at its own size; e.g. a 300x100 logo in a 200x120 box exceeds the width,
                // so it is zoomed.
                if (GLOBAL.s_CurrentUserSession.RepairStationLogo.Width > CompanyLogo.Width || GLOBAL.s_CurrentUserSession.RepairStationLogo.Height > CompanyLogo.Height)
                {
                    CompanyLogo.Sizing = DevExpress.XtraPrinting.ImageSizeMode.ZoomImage;
                }
                else
                {
                    CompanyLogo.Sizing = DevExpress.XtraPrinting.ImageSizeMode.CenterImage;
                }
            }
            // Assigned even when the session logo is null, so a missing logo leaves the box empty.
            CompanyLogo.Image = GLOBAL.s_CurrentUserSession.RepairStationLogo;
            if (m_ChooseCompany)
            {
                // The answer is kept, so a later run of BeforePrint on the same report reuses it
                // and does not ask again; only Yes switches to the head company.
                if (m_dresult == DialogResult.None)
                    m_dresult = MsgBox.Show("是否以总公司的名义开单？", "操作提示！", MessageBoxButtons.YesNo, MessageBoxIcon.Question);

                if (m_dresult == DialogResult.Yes)
                {
                    // These config values overwrite all six labels filled from the session above,
                    // so the title, bank, address, phone and fax all show the head company.
                    lblTitle.Text = GMISConfig.GetGlobalConfigValue(GlobalConfigType.公司名称).ToString();
                    lblRepairStationAccount.Text = GMISConfig.GetGlobalConfigValue(GlobalConfigType.银行帐号).ToString();
                    lblBankName.Text = GMISConfig.GetGlobalConfigValue(GlobalConfigType.开户行).ToString();
                    lblRepairStationAddress.Text = GMISConfig.GetGlobalConfigValue(GlobalConfigType.公司地址).ToString();
                    lblRepairStationPhone.Text = GMISConfig.GetGlobalConfigValue(GlobalConfigType.公司联系电话).ToString();
                    lblRepairStationFax.Text = GMISConfig.GetGlobalConfigValue(GlobalConfigType.公司传真).ToString();
                }
            }

            Margins = new Margins(Margins.Left,Margins.Right,Margins.Top,Margins.Bottom);
            
            //纸张大小设置为自定义时，需要注释掉下面两句代码。其余情况需要用下面两句代码保证页眉折行的正常显示！
            this.PaperKind = PaperKind.Custom;
            this.PageHeight = this.PageHeight;
            this.PageWidth = this.PageWidth;
            this.PaperKind = PaperKind.Custom;

            this.PrintingSystem.ClearContent();
            if (PrintingSystem.Pages.Count == 1)
            {
                PageHeader.Visible = false;
            }
        }

        private void xrPageInfo1_PrintOnPage(object sender, DevExpress.XtraReports.UI.PrintOnPageEventArgs e)
        {
            
        }

        private void lblOperator_PrintOnPage(object sender, DevExpress.XtraReports.UI.PrintOnPageEventArgs e)
        {
            lblOperator.Text = GLOBAL.s_CurrentUserSession.UserName;
        }

        private void xrLabel4_PrintOnPage(object sender, DevExpress.XtraReports.UI.PrintOnPageEventArgs e)
        {
            // The second title copies lblTitle, so it shows the head-company name too when that
            // was chosen.
            lb_Title2.Text = lblTitle.Text;
            if (e.PageIndex == 0)
            {
                //首页
                if (e.PageCount > 1)
                {
                    //不是单页的
                }
                else
                {
                    // On a report of exactly one page the first page skips this label and the
                    // header is hidden; on a three-page report, pages 1 and 2 set the header
                    // visible.
                    e.Cancel = true;
                    PageHeader.Visible = false;
                }
            }
            else
            {
                //中间页，尾页（显示页眉）
                PageHeader.Visible = true;
            }
        }

        /// <summary>
        /// Fills only the order and vehicle labels, which BeforePrint does not touch, so the values
        /// must be set before the report is built to appear.
        /// </summary>
        public void SetCustomParameters(string repairNumber, string unitName, string linkmanName,
            string vehiclePlateNumber, string vehicleModel, string repairTime, string settlementTime)
        {
            xrLabel_NO.Text = repairNumber;
            VEHICLE_MODEL.Text = vehicleModel;
            COMPANY_NAME.Text = unitName;
            LINKMAN.Text = linkmanName;
            VEHICLE_NO.Text = vehiclePlateNumber;
            REPAIR_DATE.Text = repairTime;
            SETTLEMENT_DATE.Text = settlementTime;
            // The plate and repair numbers each appear in two labels.
            xrLblCph.Text = vehiclePlateNumber;
            xrLblWxgh.Text = repairNumber;
        }

        private void lb_PrintTime_PrintOnPage(object sender, DevExpress.XtraReports.UI.PrintOnPageEventArgs e)
        {
            // When allowed, each page gets the clock time at the moment that page prints;
            // otherwise the label is hidden.
            if(m_AllowShowPrintTime)
                lb_PrintTime.Text = "打印时间:" + DateTime.Now.ToString();
            else
                lb_PrintTime.Visible = false;
        }        
    }
}
