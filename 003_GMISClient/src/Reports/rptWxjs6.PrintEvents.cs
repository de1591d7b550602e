/*
 * Fills a settlement-slip report's header with repair-station details from the current user
 * session, or with company-wide config values if the user chooses to bill as the head company. It
 * also sizes the logo, and adjusts page-count, continuation and page-number labels as each page
 * prints. BeforePrint fills the header first, then the per-page handlers switch PageHeader
 * visibility according to the page index and page count.
 */
namespace GMIS_Client.Reports
{
    using DevExpress.XtraPrinting;
    using DevExpress.XtraReports.UI;
    using System;
    using System.Drawing;
    using System.Drawing.Printing;
    using System.Windows.Forms;

    public partial class rptWxjs6 : XtraReport
    {
        /// <summary>
        /// Reads the user name from the session each time the label prints, not once when the
        /// report is built.
        /// </summary>
        private void lblOperator_PrintOnPage(object sender, PrintOnPageEventArgs e)
        {
            this.lblOperator.Text = GLOBAL.s_CurrentUserSession.UserName;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void rptWxjs_BeforePrint(object sender, PrintEventArgs e)
        {
            // Session values come first; the head-company branch below may overwrite all six
            // labels.
            this.lblTitle.Text = GLOBAL.s_CurrentUserSession.RepairStationName;
            this.lblRepairStationAccount.Text = GLOBAL.s_CurrentUserSession.RepairStationBankAccount;
            this.lblRepairStationAddress.Text = GLOBAL.s_CurrentUserSession.RepairStationAddress;
            this.lblRepairStationFax.Text = GLOBAL.s_CurrentUserSession.RepairStationFax;
            this.lblRepairStationPhone.Text = GLOBAL.s_CurrentUserSession.RepairStationPhone;
            this.lblBankName.Text = GLOBAL.s_CurrentUserSession.RepairStationBankName;
            if (GLOBAL.s_CurrentUserSession.RepairStationLogo != null)
            {
                // Zooms only when the logo is larger than the control in either dimension. For
                // example, a 300×80 logo in a 200×100 box is too wide, so it is zoomed; a smaller
                // one is centred at its own size.
                if ((GLOBAL.s_CurrentUserSession.RepairStationLogo.Width > this.CompanyLogo.Width) || (GLOBAL.s_CurrentUserSession.RepairStationLogo.Height > this.CompanyLogo.Height))
                {
                    this.CompanyLogo.Sizing = ImageSizeMode.ZoomImage;
                }
                else
                {
                    this.CompanyLogo.Sizing = ImageSizeMode.CenterImage;
                }
            }
            // Assigned even when the logo is null, so the control then shows no image.
            this.CompanyLogo.Image = GLOBAL.s_CurrentUserSession.RepairStationLogo;

            if (m_ChooseCompany)
            {
                // The dialog runs only while m_dresult is still None, so later prints of the same
                // report reuse the first answer without asking again.
                if (m_dresult == DialogResult.None)
                    m_dresult = MsgBox.Show("是否以总公司的名义开单？", "操作提示！", MessageBoxButtons.YesNo, MessageBoxIcon.Question);

                //以总公司名义开单
                if (m_dresult == DialogResult.Yes)
                {
                    // The config values are converted with ToString, so each setting must be
                    // present.
                    this.lblTitle.Text = GMISConfig.GetGlobalConfigValue(GlobalConfigType.公司名称).ToString();
                    this.lblRepairStationAccount.Text = GMISConfig.GetGlobalConfigValue(GlobalConfigType.银行帐号).ToString();
                    this.lblBankName.Text = GMISConfig.GetGlobalConfigValue(GlobalConfigType.开户行).ToString();
                    this.lblRepairStationAddress.Text = GMISConfig.GetGlobalConfigValue(GlobalConfigType.公司地址).ToString();
                    this.lblRepairStationPhone.Text = GMISConfig.GetGlobalConfigValue(GlobalConfigType.公司联系电话).ToString();
                    this.lblRepairStationFax.Text = GMISConfig.GetGlobalConfigValue(GlobalConfigType.公司传真).ToString();
                }
            }

            base.Margins = new Margins(base.Margins.Left, base.Margins.Right, base.Margins.Top, base.Margins.Bottom);
            base.PaperKind = PaperKind.Custom;
            base.PageHeight = base.PageHeight;
            base.PageWidth = base.PageWidth;
            base.PaperKind = PaperKind.Custom;
            base.PrintingSystem.ClearContent();

            if (PrintingSystem.Pages.Count == 1)
            {
                this.PageHeader.Visible = false;
            }
        }

        /// <summary>
        /// Writes the slip's identifying fields straight into their labels; BeforePrint never
        /// touches these labels, so whatever was set here is what prints.
        /// </summary>
        public void SetCustomParameters(string repairNumber, string unitName, string vehiclePlateNumber, string vehicleModel, string repairTime, string settlementTime)
        {
            this.xrLabel_NO.Text = repairNumber;
            this.VEHICLE_MODEL.Text = vehicleModel;
            this.COMPANY_NAME.Text = unitName;
            this.VEHICLE_NO.Text = vehiclePlateNumber;
            this.REPAIR_DATE.Text = repairTime;
            this.SETTLEMENT_DATE.Text = settlementTime;
        }

        private void xrLabel4_PrintOnPage(object sender, PrintOnPageEventArgs e)
        {
            if (e.PageIndex == 0)
            {
                if (e.PageCount > 1)
                {
                    // This handler may be attached to several controls; only xrLabel4 shows the
                    // "this slip has N pages" text on the first page, and every other control is
                    // cancelled there.
                    if (sender.Equals(this.xrLabel4))
                    {
                        this.xrLabel4.Text = "此结算单共有" + e.PageCount.ToString() + "页";
                    }
                    else
                    {
                        e.Cancel = true;
                    }
                }
                else
                {
                    // With a single page, the label is suppressed and the page header is hidden.
                    e.Cancel = true;
                    this.PageHeader.Visible = false;
                }
            }
            else
            {
                // From the second page on, xrLabel4 reads as a continuation page, and the header
                // is shown again.
                if (sender.Equals(this.xrLabel4))
                {
                    this.xrLabel4.Text = "结算单续页";
                }
                this.PageHeader.Visible = true;
            }
        }

        private void xrPageInfo1_PrintOnPage(object sender, PrintOnPageEventArgs e)
        {
            // A one-page report hides the page number and shows lblOnePage instead.
            if (e.PageCount == 1)
            {
                e.Cancel = true;
                this.lblOnePage.Visible = true;
            }
            else
            {
                this.lblOnePage.Visible = false;
            }
        }
    }
}
