/*
 * Fills and lays out a repair-settlement print report from the current user session and global
 * configuration. Before printing, the header labels and logo come from the session's
 * repair-station data. If m_ChooseCompany is set, a one-time yes/no prompt can swap those labels
 * for company values read from global configuration. Per-page handlers then use the page index and
 * page count to decide what prints on each page. SetCustomParameters supplies the order-specific
 * fields and must be called before printing for them to appear.
 */
namespace GMIS_Client.Reports
{
    using DevExpress.XtraPrinting;
    using DevExpress.XtraReports.UI;
    using System;
    using System.Drawing;
    using System.Drawing.Printing;
    using System.Windows.Forms;

    public partial class rptWxjs3 : XtraReport
    {
        /// <summary>
        /// The operator label is filled at page-render time with the signed-in user's name.
        /// </summary>
        private void lblOperator_PrintOnPage(object sender, PrintOnPageEventArgs e)
        {
            this.lblOperator.Text = GLOBAL.s_CurrentUserSession.UserName;
        }

        private void rptWxjs_BeforePrint(object sender, PrintEventArgs e)
        {
            this.lblTitle.Text = GLOBAL.s_CurrentUserSession.RepairStationName;
            this.lblRepairStationAccount.Text = GLOBAL.s_CurrentUserSession.RepairStationBankAccount;
            this.lblRepairStationAddress.Text = GLOBAL.s_CurrentUserSession.RepairStationAddress;
            this.lblRepairStationFax.Text = GLOBAL.s_CurrentUserSession.RepairStationFax;
            this.lblRepairStationPhone.Text = GLOBAL.s_CurrentUserSession.RepairStationPhone;
            this.lblBankName.Text = GLOBAL.s_CurrentUserSession.RepairStationBankName;
            // A logo that is larger than the image control in either dimension is zoomed to fit; a
            // smaller one is centred. For example, a 300-wide logo in a 200-wide control zooms. A
            // null logo keeps the existing sizing and simply clears the image.
            if (GLOBAL.s_CurrentUserSession.RepairStationLogo != null)
            {
                if ((GLOBAL.s_CurrentUserSession.RepairStationLogo.Width > this.CompanyLogo.Width) || (GLOBAL.s_CurrentUserSession.RepairStationLogo.Height > this.CompanyLogo.Height))
                {
                    this.CompanyLogo.Sizing = ImageSizeMode.ZoomImage;
                }
                else
                {
                    this.CompanyLogo.Sizing = ImageSizeMode.CenterImage;
                }
            }
            this.CompanyLogo.Image = GLOBAL.s_CurrentUserSession.RepairStationLogo;
            if (this.m_ChooseCompany)
            {
                // The answer is cached in m_dresult, so the prompt appears only while it is still
                // None. Later prints of the same report reuse the first answer.
                if (this.m_dresult == DialogResult.None) this.m_dresult = MsgBox.Show("是否以总公司的名义开单？", "操作提示！", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                if (this.m_dresult == DialogResult.Yes)
                {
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
            // Once the printing system holds exactly one page, the page header is hidden.
            base.PrintingSystem.ClearContent();
            if (base.PrintingSystem.Pages.Count == 1)
            {
                this.PageHeader.Visible = false;
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Copies the caller's strings into the header labels as given, with no formatting.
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

        /// <summary>
        /// Other controls can share this handler, so sender decides which one is being handled.
        /// With one page, every sender is cancelled and the page header is hidden. On the first of
        /// several pages, only xrLabel4 prints, showing the total. For example, with 3 pages it
        /// shows the count 3. On any later page, xrLabel4 shows the continuation text and the page
        /// header is shown.
        /// </summary>
        private void xrLabel4_PrintOnPage(object sender, PrintOnPageEventArgs e)
        {
            if (e.PageIndex == 0)
            {
                if (e.PageCount > 1)
                {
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
                    e.Cancel = true;
                    this.PageHeader.Visible = false;
                }
            }
            else
            {
                if (sender.Equals(this.xrLabel4))
                {
                    this.xrLabel4.Text = "结算单续页";
                }
                this.PageHeader.Visible = true;
            }
        }

        /// <summary>
        /// On a single-page report the page number is suppressed and lblOnePage is shown in its
        /// place. With more pages, lblOnePage is hidden again.
        /// </summary>
        private void xrPageInfo1_PrintOnPage(object sender, PrintOnPageEventArgs e)
        {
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
