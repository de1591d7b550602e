/*
 * Part of a DevExpress report class: every new instance reads its printing options from system
 * configuration through field initializers, before either constructor body runs. Both constructors
 * then build the layout with InitializeComponent. The six-argument SetParameter fills in one fixed
 * flag and hands off to a fuller overload.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using DevExpress.Utils;
using DevExpress.Data.Filtering;
using DevExpress.XtraReports.UI.Design;
using DevExpress.XtraEditors;

using GMIS_Client;
using GMIS_Client.Reports;

using DevComponents.DotNetBar;

namespace GMIS_Client.Reports
{
    public partial class rptWxjs : DevExpress.XtraReports.UI.XtraReport
    {
        private System.ComponentModel.IContainer components = null;
        //是否允许选择结算单抬头.
        private bool m_ChooseCompany = Convert.ToBoolean(GMISConfig.GetSysConfigValue(SystemConfigType.允许在结算打印处选择结算单抬头));
        //是否允许打印已收/未收
        private bool m_AllowPrintYfkje = Convert.ToBoolean(GMISConfig.GetSysConfigValue(SystemConfigType.打印已收或未收金额));
        //结算是否打印配件编码
        private bool m_NoPrintCode = Convert.ToBoolean(GMISConfig.GetSysConfigValue(SystemConfigType.结算不打印配件编码));
        //是否显示打印时间
        private bool m_AllowShowPrintTime = Convert.ToBoolean(GMISConfig.GetSysConfigValue(SystemConfigType.结算显示打印时间));
        //结算打印选择
        private int m_JSDY = (int)(JSDY)Enum.Parse(typeof(JSDY), GMISConfig.GetSysConfigValue(SystemConfigType.结算选择打印).ToString());
        /// <summary>
        /// Starts as DialogResult.None, so any code that reads it before a dialog result is stored
        /// sees no result.
        /// </summary>
        private DialogResult m_dresult = DialogResult.None;

        public rptWxjs()
        {
            InitializeComponent();
        }

        public rptWxjs(int iPageHeight)
        { 
            InitializeComponent();
        }

        /// <summary>
        /// Passes true as the third argument, between the repair type ID and the repair date, and
        /// passes the other six values unchanged to the seven-argument overload.
        /// </summary>
        public void SetParameter(long lRepair_ID,long lRepair_Type_ID, object objRepairDate, object objJsDate, object objCzyfje,decimal objYfje)
        { 
            this.SetParameter(lRepair_ID, lRepair_Type_ID,true, objRepairDate, objJsDate, objCzyfje, objYfje);
        }
    }
}
