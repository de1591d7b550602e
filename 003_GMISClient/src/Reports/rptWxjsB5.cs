/*
 * A DevExpress report whose field initializers read three system settings as booleans when each
 * instance is created, before either constructor calls InitializeComponent. The short SetParameter
 * overload passes its arguments unchanged to a fuller overload, adding true as the third argument.
 */
using System;
using System.ComponentModel;
using DevExpress.XtraReports.UI;
using System.Data.SqlClient;
using System.Runtime.Remoting;
using System.Windows.Forms;
namespace GMIS_Client.Reports
{
	/// summary description for rptWxjsB5.
	public partial class rptWxjsB5 : DevExpress.XtraReports.UI.XtraReport
	{
		private System.ComponentModel.IContainer components = null;
        private bool m_ChooseCompany = Convert.ToBoolean(GMISConfig.GetSysConfigValue(SystemConfigType.允许在结算打印处选择结算单抬头));
        private bool m_AllowPrintYfkje = Convert.ToBoolean(GMISConfig.GetSysConfigValue(SystemConfigType.打印已收或未收金额));
        private bool m_NoPrintCode = Convert.ToBoolean(GMISConfig.GetSysConfigValue(SystemConfigType.结算不打印配件编码));
        private DialogResult m_dresult = DialogResult.None;
        public rptWxjsB5()
		{
			InitializeComponent();
			// Word wrap is set after InitializeComponent so it replaces whatever the designer code
			// set; the page-height constructor does not set it.
			this.lblReportRemark.WordWrap =true;
		}

		public rptWxjsB5( int iPageHeight )
		{
			InitializeComponent();
		}

		public void SetParameter( long lRepair_ID,long lRepair_Type_ID,object objRepairDate,object objJsDate, object objCzyfje,decimal objYfje)
		{	
			SetParameter(  lRepair_ID, lRepair_Type_ID, true,   objRepairDate,   objJsDate,objCzyfje, objYfje);
		}
	}
}
