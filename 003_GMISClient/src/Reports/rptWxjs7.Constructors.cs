/*
 * Part of a DevExpress report class that sets up the report's controls and reads three yes/no
 * system settings when each instance is created. The parameterless constructor also turns on word
 * wrap for the remark label, while the constructor taking a page height only runs
 * InitializeComponent. The shorter SetParameter overload passes its arguments on to the longer
 * overload, with true added as the third argument.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing.Printing;
using DevExpress.XtraReports.UI;
using DevExpress.Data;
using DevExpress.Data.Filtering;
using DevExpress.Utils;
using System.Data.SqlClient;


namespace GMIS_Client.Reports
{
	/// <summary>
	/// 正常维修报表
	/// </summary>
	public partial class rptWxjs7 : DevExpress.XtraReports.UI.XtraReport
	{
		/// <summary>
		/// 设计器变量
		/// </summary>
		private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Read once per report instance through Convert.ToBoolean, so a setting changed later only
        /// takes effect in reports created after that.
        /// </summary>
        private bool m_ChooseCompany = Convert.ToBoolean(GMISConfig.GetSysConfigValue(SystemConfigType.允许在结算打印处选择结算单抬头));

        private bool m_AllowPrintYfkje = Convert.ToBoolean(GMISConfig.GetSysConfigValue(SystemConfigType.打印已收或未收金额));
        
        private bool m_AllowShowPrintTime = Convert.ToBoolean(GMISConfig.GetSysConfigValue(SystemConfigType.结算显示打印时间));

        /// <summary>
        /// Starts as DialogResult.None for every new report.
        /// </summary>
        private System.Windows.Forms.DialogResult m_dresult = System.Windows.Forms.DialogResult.None;
        
		/// <summary>
		/// 构造函数
		/// </summary>
		public rptWxjs7()
		{
			//初始化
			InitializeComponent();
			//设置Label自动换行
			lblReportRemark.WordWrap = true;
		}

		/// <summary>
		/// 构造函数
		/// </summary>
		/// <param name="iPageHeight">A4纸高度</param>
		public rptWxjs7(int iPageHeight)
		{
			//初始化
			InitializeComponent();
		} 
        
        /// <summary>
		/// 设置打印参数
		/// </summary>
		public void SetParameter(long lRepair_ID,long lRepair_Type_ID, object objRepairDate, object objJsDate, object objCzyfje,decimal objYfje)
		{
			//调用带更多参数的SetParameter方法
			SetParameter(lRepair_ID, lRepair_Type_ID,true, objRepairDate, objJsDate, objCzyfje,objYfje);
		}
	
	}
}
