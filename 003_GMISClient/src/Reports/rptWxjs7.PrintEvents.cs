/*
 * Fills a repair-settlement report's header with the repair station's identity taken from the
 * current user session. When the company-choice flag is set, it asks once whether to bill as head
 * office and, on Yes, swaps in the global company settings. Per-page handlers then set the
 * page-count or continuation text, toggle the page header, and show or hide the operator and print
 * time. SetCustomParameters fills the order-specific labels separately from these print events.
 */
namespace GMIS_Client.Reports
{
    using System;
    using System.Drawing;
    using System.Drawing.Printing;
    using DevExpress.XtraPrinting;
    using DevExpress.XtraReports;
    using DevExpress.XtraReports.UI;
    using System.Windows.Forms;

    public partial class rptWxjs7 : XtraReport
    {
        /// <summary>
        /// Station values from the session are written first, so they remain whenever the
        /// head-office override below is not applied.
        /// </summary>
        private void rptWxjs_BeforePrint(object sender, PrintEventArgs e)
        {
            // 获取基本数据
            lblTitle.Text = GLOBAL.s_CurrentUserSession.RepairStationName;
            lblRepairStationAccount.Text = GLOBAL.s_CurrentUserSession.RepairStationBankAccount;
            lblRepairStationAddress.Text = GLOBAL.s_CurrentUserSession.RepairStationAddress;
            lblRepairStationFax.Text = GLOBAL.s_CurrentUserSession.RepairStationFax;
            lblRepairStationPhone.Text = GLOBAL.s_CurrentUserSession.RepairStationPhone;
            lblBankName.Text = GLOBAL.s_CurrentUserSession.RepairStationBankName;
            // A logo wider or taller than its control is zoomed to fit; otherwise it is centred at
            // natural size. For example, a 300×100 logo in a 200×100 box exceeds the width, so it
            // zooms. A null logo leaves Sizing unchanged and clears the image.
            if (GLOBAL.s_CurrentUserSession.RepairStationLogo != null)
            {
                if (GLOBAL.s_CurrentUserSession.RepairStationLogo.Width > CompanyLogo.Width || GLOBAL.s_CurrentUserSession.RepairStationLogo.Height > CompanyLogo.Height)
                {
                    CompanyLogo.Sizing = ImageSizeMode.ZoomImage;
                }
                else
                {
                    CompanyLogo.Sizing = ImageSizeMode.CenterImage;
                }
            }
            CompanyLogo.Image = GLOBAL.s_CurrentUserSession.RepairStationLogo;

            if (m_ChooseCompany)
            {
                // The answer is kept in m_dresult, so the question is only asked while it is still
                // None, and later prints reuse the first answer. Any answer other than Yes keeps
                // the session values.
                if (m_dresult == DialogResult.None)
                    m_dresult = MsgBox.Show("是否以总公司的名义开单？", "操作提示！", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                if (m_dresult == DialogResult.Yes)
                {
                    lblTitle.Text = GMISConfig.GetGlobalConfigValue(GlobalConfigType.公司名称).ToString();
                    lblRepairStationAccount.Text = GMISConfig.GetGlobalConfigValue(GlobalConfigType.银行帐号).ToString();
                    lblBankName.Text = GMISConfig.GetGlobalConfigValue(GlobalConfigType.开户行).ToString();
                    lblRepairStationAddress.Text = GMISConfig.GetGlobalConfigValue(GlobalConfigType.公司地址).ToString();
                    lblRepairStationPhone.Text = GMISConfig.GetGlobalConfigValue(GlobalConfigType.公司联系电话).ToString();
                    lblRepairStationFax.Text = GMISConfig.GetGlobalConfigValue(GlobalConfigType.公司传真).ToString();
                }
            }
            this.Margins = new Margins(base.Margins.Left, base.Margins.Right, base.Margins.Top, base.Margins.Bottom);
            this.PaperKind = PaperKind.Custom;
            this.PageHeight = this.PageHeight;
            this.PageWidth = this.PageWidth;
            this.PaperKind = PaperKind.Custom;

            PrintingSystem.ClearContent();

            if (PrintingSystem.Pages.Count == 1)
            {
                PageHeader.Visible = false;
            }
        }

        private void xrPageInfo1_PrintOnPage(object sender, PrintOnPageEventArgs e)
        {

        }

        /// <summary>
        /// The name is read as each page prints, so it reflects the session at print time.
        /// </summary>
        private void lblOperator_PrintOnPage(object sender, PrintOnPageEventArgs e)
        {
            lblOperator.Text = GLOBAL.s_CurrentUserSession.UserName;
        }

        /// <summary>
        /// Several controls can share this handler, so sender decides which one is being printed.
        /// On the first page of a multi-page document, only xrLabel4 prints, showing the total,
        /// e.g. 3 pages gives "此结算单共有3页"; the others are cancelled. A single-page document cancels
        /// them and hides the header. Later pages label xrLabel4 as a continuation and show the
        /// header.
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
                else
                {
                    e.Cancel = true;
                    PageHeader.Visible = false;
                }
            }
            else
            {
                if (sender.Equals(xrLabel4))
                {
                    xrLabel4.Text = "结算单续页";
                }
                PageHeader.Visible = true;
            }
        }

        /// <summary>
        /// Strings are copied to the labels exactly as given, so dates must already be formatted by
        /// the caller.
        /// </summary>
        public void SetCustomParameters(string repairNumber,
            string unitName,
            string linkmanName,
            string vehiclePlateNumber,
            string vehicleModel,
            string repairTime,
            string settlementTime
            )
        {
            xrLabel_NO.Text = repairNumber;
            VEHICLE_MODEL.Text = vehicleModel;
            COMPANY_NAME.Text = unitName;
            SONGXIUREN.Text = linkmanName;
            VEHICLE_NO.Text = vehiclePlateNumber;
            REPAIR_DATE.Text = repairTime;
            SETTLEMENT_DATE.Text = settlementTime;
        }

        /// <summary>
        /// When print time is disallowed, the operator label is hidden too. Otherwise the local
        /// time in default format is stamped on each page as it prints.
        /// </summary>
        private void lb_PrintTime_PrintOnPage(object sender, PrintOnPageEventArgs e)
        {
            if (m_AllowShowPrintTime)
                lb_PrintTime.Text = "打印时间:" + DateTime.Now.ToString();
            else
            {
                lblOperator.Visible = false;
                lb_PrintTime.Visible = false;
            }

        }

    }
}
