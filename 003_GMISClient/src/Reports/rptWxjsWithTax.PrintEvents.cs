/*
 * Fills a repair labour settlement report with repair-station details taken from the current user
 * session, and can swap them for head-office details from global configuration. The head-office
 * question is asked once, and the answer is kept in m_dresult so later print passes reuse it.
 * Print-on-page handlers change the page layout based on the page index and page count.
 * SetCustomParameters copies the order-specific values straight into their labels.
 */
using System;
using DevExpress.XtraEditors;
using DevExpress.XtraReports.UI;
using System.Drawing;
using System.Windows.Forms;

namespace GMIS_Client.Reports
{
    public partial class rptWxjsWithTax : DevExpress.XtraReports.UI.XtraReport
    {
        private void rptWxjs_BeforePrint(object sender, System.Drawing.Printing.PrintEventArgs e)
        {
            //维修工时结算单中的修理厂信息
            lblTitle.Text = GLOBAL.s_CurrentUserSession.RepairStationName;
            lblRepairStationAccount.Text = GLOBAL.s_CurrentUserSession.RepairStationBankAccount;
            lblRepairStationAddress.Text = GLOBAL.s_CurrentUserSession.RepairStationAddress;
            lblRepairStationFax.Text = GLOBAL.s_CurrentUserSession.RepairStationFax;
            lblRepairStationPhone.Text = GLOBAL.s_CurrentUserSession.RepairStationPhone;
            lblBankName.Text = GLOBAL.s_CurrentUserSession.RepairStationBankName;             
            lblRepairStationTaxNum.Text = GLOBAL.s_CurrentUserSession.RepairStaionTaxNum;
            lblRepairStationClaimPhone.Text = GLOBAL.s_CurrentUserSession.RepairStationClaimPhone;

            if( GLOBAL.s_CurrentUserSession.RepairStationLogo != null )
            {
                // The logo is zoomed when it is larger than the CompanyLogo control in either
                // dimension, and centred otherwise. For example, a 300×100 logo in a 200×150
                // control is zoomed because its width exceeds the control's width.
                if (GLOBAL.s_CurrentUserSession.RepairStationLogo.Width > CompanyLogo.Width || GLOBAL.s_CurrentUserSession.RepairStationLogo.Height > CompanyLogo.Height)
                {
                    this.CompanyLogo.Sizing = DevExpress.XtraPrinting.ImageSizeMode.ZoomImage;
                }
                else
                    this.CompanyLogo.Sizing = DevExpress.XtraPrinting.ImageSizeMode.CenterImage;
            }
            // This assignment sits outside the null check, so a session with no logo clears the
            // picture.
            this.CompanyLogo.Image = GLOBAL.s_CurrentUserSession.RepairStationLogo;

            if (m_ChooseCompany)
            {
                // The prompt only appears while m_dresult is still None, so repeated BeforePrint
                // runs do not ask again.
                if (m_dresult == DialogResult.None)
                    m_dresult = MsgBox.Show("是否以总公司的名义开单？", "操作提示！",
                    MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                if (m_dresult == DialogResult.Yes)
                {                    
                    // Only the title, account, bank, address, phone and fax are replaced. The tax
                    // number and claim phone keep the station's values.
                    this.lblTitle.Text = GMISConfig.GetGlobalConfigValue(GlobalConfigType.公司名称).ToString();
                    this.lblRepairStationAccount.Text = GMISConfig.GetGlobalConfigValue(GlobalConfigType.银行帐号).ToString();
                    this.lblBankName.Text = GMISConfig.GetGlobalConfigValue(GlobalConfigType.开户行).ToString();
                    this.lblRepairStationAddress.Text = GMISConfig.GetGlobalConfigValue(GlobalConfigType.公司地址).ToString();
                    this.lblRepairStationPhone.Text = GMISConfig.GetGlobalConfigValue(GlobalConfigType.公司联系电话).ToString();
                    this.lblRepairStationFax.Text = GMISConfig.GetGlobalConfigValue(GlobalConfigType.公司传真).ToString();       
                }
            }            

            
            this.Margins = new System.Drawing.Printing.Margins(this.Margins.Left, this.Margins.Right, this.Margins.Top, this.Margins.Bottom);

            this.PaperKind = System.Drawing.Printing.PaperKind.Custom;
            this.PageHeight = this.PageHeight;
            this.PageWidth = this.PageWidth;
            
            this.PaperKind = System.Drawing.Printing.PaperKind.Custom;
            this.PrintingSystem.ClearContent();

            // A report with a single page hides its page header.
            if (PrintingSystem.Pages.Count == 1)
            {
                PageHeader.Visible = false;
            }
        }
        private void xrPageInfo1_PrintOnPage(object sender, DevExpress.XtraReports.UI.PrintOnPageEventArgs e)
        {
            // For a one-page report the page-info control is suppressed and lblOnePage is shown in
            // its place.
            if ((e.PageCount == 1))
            {
                e.Cancel = true;
                lblOnePage.Visible = true;
            }
            else
            {
                lblOnePage.Visible = false;
            }
        }

        private void lblOperator_PrintOnPage(object sender, PrintOnPageEventArgs e)
        {
            lblOperator.Text = GLOBAL.s_CurrentUserSession.UserName;
        }

        /// <summary>
        /// Several controls can share this handler, and sender identifies which one fired. On the
        /// first page of a multi-page report, only xrLabel4 prints, showing the total (3 pages
        /// gives "此结算单共有3页"), and any other control is cancelled. A one-page report cancels the
        /// control and hides the page header.
        /// </summary>
        private void xrLabel4_PrintOnPage(object sender, PrintOnPageEventArgs e)
        {
            if (e.PageIndex == 0)
            {
                if (e.PageCount > 1)
                {
                    if (sender.Equals(xrLabel4))
                    {
                        xrLabel4.Text = "此结算单共有" + e.PageCount.ToString() + "页";
                    }
                    else
                    {
                        e.Cancel = true;
                    }
                }
                else//只有一页
                {
                    e.Cancel = true;
                    this.PageHeader.Visible = false;
                }
            }
            else
            {
                // On later pages xrLabel4 shows the continuation text, and the page header is made
                // visible again after any earlier hiding.
                if (sender.Equals(xrLabel4))
                {
                    xrLabel4.Text = "结算单续页";
                }
                this.PageHeader.Visible = true;
            }
        }
        /// <summary>
        /// All values arrive as ready-formatted strings, so the caller formats the dates before
        /// passing them in.
        /// </summary>
        public void SetCustomParameters(string repairNumber, string unitName, string vehiclePlateNumber, string vehicleModel,string repairTime,string settlementTime)
        {
            xrLabel_NO.Text = repairNumber;
            VEHICLE_MODEL.Text = vehicleModel;
            this.COMPANY_NAME.Text = unitName;
            this.VEHICLE_NO.Text = vehiclePlateNumber;
            REPAIR_DATE.Text = repairTime;
            this.SETTLEMENT_DATE.Text = settlementTime;
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }      
    }
}
