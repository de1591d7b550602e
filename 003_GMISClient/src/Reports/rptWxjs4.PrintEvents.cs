/*
 * Fills a settlement-slip report's header labels and logo from the current user session, and can
 * swap the text for head-office values from global configuration after asking the user. It then
 * sets the page to custom paper and clears any pages already generated. The per-page print
 * handlers decide, from the page index and page count, whether the page header, page-count text,
 * single-page label, operator name and print time appear. SetCustomParameters copies
 * caller-supplied repair and vehicle details into labels. The shared fields m_ChooseCompany,
 * m_dresult and m_AllowShowPrintTime steer these choices.
 */
using System;
using System.Windows.Forms;
using System.Drawing.Printing;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraReports.UI;
using DevExpress.XtraGrid.Columns;
using GMISServer_ClassLib;
using DevComponents.DotNetBar;

namespace GMIS_Client.Reports
{
    /// <summary>
    /// rptWxjs4 的摘要说明。
    /// </summary>
    public partial class rptWxjs4 : DevExpress.XtraReports.UI.XtraReport
    {
        private void rptWxjs_BeforePrint(object sender, System.Drawing.Printing.PrintEventArgs e)
        {
            this.lblTitle.Text = GLOBAL.s_CurrentUserSession.RepairStationName;
            this.lblRepairStationAccount.Text = GLOBAL.s_CurrentUserSession.RepairStationBankAccount;
            this.lblRepairStationAddress.Text = GLOBAL.s_CurrentUserSession.RepairStationAddress;
            this.lblRepairStationFax.Text = GLOBAL.s_CurrentUserSession.RepairStationFax;
            this.lblRepairStationPhone.Text = GLOBAL.s_CurrentUserSession.RepairStationPhone;
            this.lblBankName.Text = GLOBAL.s_CurrentUserSession.RepairStationBankName;

            // Scales the logo if either side exceeds the picture box and centers it otherwise. For
            // example, a 300x100 logo in a 200x120 box is too wide, so it is zoomed.
            if (GLOBAL.s_CurrentUserSession.RepairStationLogo != null)
            {
                if (GLOBAL.s_CurrentUserSession.RepairStationLogo.Width > this.CompanyLogo.Width ||
                    GLOBAL.s_CurrentUserSession.RepairStationLogo.Height > this.CompanyLogo.Height)
                {
                    this.CompanyLogo.Sizing = DevExpress.XtraPrinting.ImageSizeMode.ZoomImage;
                }
                else
                {
                    this.CompanyLogo.Sizing = DevExpress.XtraPrinting.ImageSizeMode.CenterImage;
                }
            }
            // Assigned even when the session logo is null, which leaves the box empty.
            this.CompanyLogo.Image = GLOBAL.s_CurrentUserSession.RepairStationLogo;

            //如果是总公司操作则需要打印出总公司的信息
            if (m_ChooseCompany)
            {
                // The user is asked only while m_dresult is still None. The answer stays in the
                // field, so later BeforePrint runs on this report reuse it instead of asking
                // again.
                if (m_dresult == DialogResult.None)
                    m_dresult = MsgBox.Show("是否以总公司的名义开单？", "操作提示！", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                if (m_dresult == DialogResult.Yes)
                {
                    // On Yes, all six text labels take head-office values, while the logo keeps
                    // the session's image.
                    this.lblTitle.Text = GMISConfig.GetGlobalConfigValue(GlobalConfigType.公司名称).ToString();
                    this.lblRepairStationAccount.Text = GMISConfig.GetGlobalConfigValue(GlobalConfigType.银行帐号).ToString();
                    this.lblBankName.Text = GMISConfig.GetGlobalConfigValue(GlobalConfigType.开户行).ToString();
                    this.lblRepairStationAddress.Text = GMISConfig.GetGlobalConfigValue(GlobalConfigType.公司地址).ToString();
                    this.lblRepairStationPhone.Text = GMISConfig.GetGlobalConfigValue(GlobalConfigType.公司联系电话).ToString();
                    this.lblRepairStationFax.Text = GMISConfig.GetGlobalConfigValue(GlobalConfigType.公司传真).ToString();
                }
            }

            this.Margins = new Margins(this.Margins.Left, this.Margins.Right, this.Margins.Top, this.Margins.Bottom);
            this.PaperKind = System.Drawing.Printing.PaperKind.Custom;//纸张大小
            this.PageHeight = PageHeight;
            this.PageWidth = this.PageWidth;
            this.PaperKind = System.Drawing.Printing.PaperKind.Custom;
            // Discards any content already generated by the printing system before the report
            // builds its pages again.
            this.PrintingSystem.ClearContent();

            //检查单页打印
            if (this.PrintingSystem.Pages.Count == 1)	//只打印一页
            {
                this.PageHeader.Visible = false;
            }
        }
        private void xrPageInfo1_PrintOnPage(object sender, DevExpress.XtraReports.UI.PrintOnPageEventArgs e)
        {
            // On a one-page report, the page-number control is suppressed and lblOnePage is shown
            // in its place.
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

        private void lblOperator_PrintOnPage(object sender, DevExpress.XtraReports.UI.PrintOnPageEventArgs e)
        {
            // Set on each page it prints on, so it always shows the session user at print time.
            this.lblOperator.Text = GLOBAL.s_CurrentUserSession.UserName;
        }
        private void xrLabel4_PrintOnPage(object sender, PrintOnPageEventArgs e)
        {
            // This handler can serve several controls. Only xrLabel4 gets text, and other senders
            // are cancelled on the first page. With 3 pages, page one shows "此结算单共有3页" and pages
            // two and three show the continuation text.
            if(e.PageIndex == 0)
            {
                if (e.PageCount > 1)
                {
                    if(sender.Equals(xrLabel4))
                        this.xrLabel4.Text = "此结算单共有" + e.PageCount.ToString() + "页";
                    else
                        e.Cancel = true;
                }
                else
                {
                    // On a single-page report, the header and this control are both suppressed.
                    e.Cancel = true;
                    this.PageHeader.Visible = false;
                }
            }
            else
            {
                if (sender.Equals(xrLabel4))
                    this.xrLabel4.Text = "结算单续页";
                this.PageHeader.Visible = true;
            }
        }

        public void SetCustomParameters(string repairNumber,string unitName,string vehiclePlateNumber,
            string vehicleModel,string repairTime,string settlementTime)
        {
            // The values are stored exactly as given. The dates arrive as text the caller has
            // already formatted.
            this.xrLabel_NO.Text = repairNumber;
            this.VEHICLE_MODEL.Text= vehicleModel;
            this.COMPANY_NAME.Text= unitName;
            this.VEHICLE_NO.Text= vehiclePlateNumber;
            this.REPAIR_DATE.Text= repairTime;
            this.SETTLEMENT_DATE.Text= settlementTime;
        }

        private void lb_PrintTime_PrintOnPage(object sender, PrintOnPageEventArgs e)
        {
            // When the print time is not allowed, the operator label is hidden along with it.
            if(m_AllowShowPrintTime)
                this.lb_PrintTime.Text = "打印时间:" + DateTime.Now.ToString();
            else
            {
                this.lblOperator.Visible = false;
                this.lb_PrintTime.Visible = false;
            }
        }
        #region Component Designer generated code
        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Owned components are released only during explicit disposal, not during
            // finalization.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion
    }
}
