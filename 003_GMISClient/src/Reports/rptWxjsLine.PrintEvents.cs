/*
 * Fills a repair-settlement report's header from the current user session's repair-station details
 * just before printing, and may overwrite the title, account and bank with company-wide config
 * values after a yes/no prompt. Per-page events copy the title into a second label and suppress
 * the operator label and page header when the document has a single page. SetCustomParameters
 * fills the order, customer, vehicle and date labels from caller strings.
 */
using DevExpress.XtraReports.UI;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;

namespace GMIS_Client.Reports
{
    /// <summary>
    /// 客户维修结算清单
    /// </summary>
    public partial class rptWxjsLine : DevExpress.XtraReports.UI.XtraReport
    {
        private void rptWxjs_BeforePrint(object sender, PrintEventArgs e)
        {
            lblTitle.Text = GLOBAL.s_CurrentUserSession.RepairStationName;
            lblRepairStationAccount.Text = GLOBAL.s_CurrentUserSession.RepairStationBankAccount;
            lblRepairStationAddress.Text = GLOBAL.s_CurrentUserSession.RepairStationAddress;
            lblBankName.Text = GLOBAL.s_CurrentUserSession.RepairStationBankName;

            // Sizing is only chosen when a logo exists; otherwise the previous Sizing setting
            // stays.
            if (GLOBAL.s_CurrentUserSession.RepairStationLogo != null)
            {
                // Zooms if either dimension overflows the control, e.g. a 300x80 logo in a 200x100
                // box zooms because of its width; a 150x90 logo is centered at its own size.
                if (GLOBAL.s_CurrentUserSession.RepairStationLogo.Width > CompanyLogo.Width
                    || GLOBAL.s_CurrentUserSession.RepairStationLogo.Height > CompanyLogo.Height)
                {
                    CompanyLogo.Sizing = DevExpress.XtraPrinting.ImageSizeMode.ZoomImage;
                }
                else
                {
                    CompanyLogo.Sizing = DevExpress.XtraPrinting.ImageSizeMode.CenterImage;
                }
            }
            // Assigned even when null, which clears any image from an earlier print.
            CompanyLogo.Image = GLOBAL.s_CurrentUserSession.RepairStationLogo;
            if (m_ChooseCompany)
            {
                // The answer is kept in m_dresult, so the prompt is shown only while it is still
                // None; later prints reuse the stored choice.
                if (m_dresult == DialogResult.None)
                    m_dresult = MsgBox.Show("是否以总公司的名义开单？", "操作提示！", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                if (m_dresult == DialogResult.Yes)
                {
                    // These config values replace the station values set above; the address label
                    // keeps the station address.
                    lblTitle.Text = GMISConfig.GetGlobalConfigValue(GlobalConfigType.公司名称).ToString();
                    lblRepairStationAccount.Text = GMISConfig.GetGlobalConfigValue(GlobalConfigType.银行帐号).ToString();
                    lblBankName.Text = GMISConfig.GetGlobalConfigValue(GlobalConfigType.开户行).ToString();
                }
            }
            this.Margins = new Margins(this.Margins.Left, this.Margins.Right, this.Margins.Top, this.Margins.Bottom);
            this.PaperKind = PaperKind.Custom;
            this.PageHeight = this.PageHeight;
            this.PageWidth = this.PageWidth;
            this.PaperKind = PaperKind.Custom;
        }

        private void xrPageInfo1_PrintOnPage(object sender, PrintOnPageEventArgs e)
        {

        }

        private void lblOperator_PrintOnPage(object sender, PrintOnPageEventArgs e)
        {
            // Runs per page, so the second title always matches the title label as finally set in
            // BeforePrint.
            lb_Title2.Text = lblTitle.Text;
            if (e.PageCount > 1)
            {
            }
            else
            {
                // With one page the operator label is cancelled and the page header is hidden for
                // the whole report, not just this page.
                e.Cancel = true;
                this.PageHeader.Visible = false;
            }
        }

        /// <summary>
        /// 设置页面自定义参数值
        /// </summary>
        /// <param name="repairNumber"></param>
        /// <param name="unitName"></param>
        /// <param name="vehiclePlateNumber"></param>
        /// <param name="vehicleModel"></param>
        /// <param name="repairTime"></param>
        /// <param name="settlementTime"></param>
        public void SetCustomParameters(string repairNumber, string unitName, string vehiclePlateNumber,
            string vehicleModel, string repairTime, string settlementTime)
        {
            xrLabel_NO.Text = repairNumber;
            VEHICLE_MODEL.Text = vehicleModel;
            COMPANY_NAME.Text = unitName;
            VEHICLE_NO.Text = vehiclePlateNumber;
            REPAIR_DATE.Text = repairTime;
            SETTLEMENT_DATE.Text = settlementTime;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
