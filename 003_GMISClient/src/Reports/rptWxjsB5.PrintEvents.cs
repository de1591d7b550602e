/*
 * Fills the header labels of a DevExpress report from the current user session and from
 * caller-supplied values. Before printing, station name, bank, address, phone, fax and logo come
 * from the session. When m_ChooseCompany is set, a yes/no prompt can replace those details with
 * company values from global configuration. Per-page handlers write the operator name and swap the
 * page number for a one-page label.
 */
namespace GMIS_Client.Reports
{
    using DevExpress.XtraPrinting;
    using DevExpress.XtraReports.UI;
    using System.Drawing.Printing;
    using System.Windows.Forms;

    public partial class rptWxjsB5 : XtraReport
    {
        private void lblOperator_PrintOnPage(object sender, PrintOnPageEventArgs e)
        {
            // Read from the session each time the label is printed on a page, so it shows the user
            // logged in when the document is built.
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
            if (GLOBAL.s_CurrentUserSession.RepairStationLogo != null)
            {
                // A logo larger than the picture box in either dimension is zoomed to fit. For
                // example, a 300x100 logo in a 200x150 box exceeds the width, so it is zoomed. A
                // logo that fits is centered at its own size.
                if ((GLOBAL.s_CurrentUserSession.RepairStationLogo.Width > this.CompanyLogo.Width) || (GLOBAL.s_CurrentUserSession.RepairStationLogo.Height > this.CompanyLogo.Height))
                {
                    this.CompanyLogo.Sizing = ImageSizeMode.ZoomImage;
                }
                else
                {
                    this.CompanyLogo.Sizing = ImageSizeMode.CenterImage;
                }
            }
            // Assigned even when null, which clears the picture; Sizing is left unchanged in that
            // case.
            this.CompanyLogo.Image = GLOBAL.s_CurrentUserSession.RepairStationLogo;
            if (this.m_ChooseCompany)
            {
                // The answer is kept in m_dresult, so the question is asked only while it is still
                // None. Later BeforePrint runs on the same report reuse the stored choice.
                if (this.m_dresult == DialogResult.None)
                {
                    this.m_dresult = MsgBox.Show("是否以总公司的名义开单？", "操作提示！", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                }
                if (this.m_dresult == DialogResult.Yes)
                {
                    // Each value is converted with ToString and overwrites the session details set
                    // above.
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
        }

        /// <summary>
        /// Values go into the labels exactly as given, and the two time strings are not formatted.
        /// BeforePrint does not touch these labels.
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

        private void xrPageInfo1_PrintOnPage(object sender, PrintOnPageEventArgs e)
        {
            // With a single page, printing of the page-info control is cancelled and lblOnePage is
            // shown in its place.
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
