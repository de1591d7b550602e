/*
 * Declares two plain value types nested in the form: one pairs a company ID and record ID with a
 * decimal amount, the other groups three double amounts, with no logic.
 */
using System.Windows.Forms;
using System.Runtime.Remoting;
using DevExpress.XtraEditors;
using DevExpress.XtraReports.UI;
using DevExpress.Data;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraCharts;

namespace GMIS_Client.Forms.ixnedor
{
    public partial class frmWxjs : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Private, so only code inside the form can use it.
        /// </summary>
        struct skjg//税款缴纳明细
        {
            public long m_CompanyID;//缴纳税款企业
            public long m_zdID;//缴纳税款ID
            public decimal m_decMoney;//缴纳金额
        }
        /// <summary>
        /// Public, so code outside the form can use it; being a struct, it is copied on assignment.
        /// </summary>
        public struct yfjg
        {
            public double m_gsyf;//工伤待发金额
            public double m_clyf;//残疾待发金额
            public double m_glyf;//工亡待发金额
        }
    }
}
