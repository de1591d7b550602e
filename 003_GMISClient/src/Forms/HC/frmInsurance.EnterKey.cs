/*
 * Makes Enter act like Tab on the insurance form when focus is in a text, date, lookup, numeric,
 * combo or radio editor, so focus moves to the next control.
 */
using System.Windows.Forms;
using System.Drawing.Printing;
using DevExpress.XtraReports.Parameters;
using DevExpress.XtraReports.UI;

namespace GMIS_Client.Forms.Hc
{
    public partial class frmInsurance : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// 通过回车把焦点转移到下一个控件上
        /// </summary>
        /// <param name="aKey">回车键</param>
        protected override bool ProcessDialogKey(Keys aKey)
        {
            if (aKey == Keys.Return && (this.ActiveControl is TextBox || this.ActiveControl is DevComponents.DotNetBar.Controls.TextBoxX ||
                this.ActiveControl is MonthCalendar || this.ActiveControl is DevExpress.XtraEditors.LookUpEdit || this.ActiveControl is DevExpress.XtraEditors.CalcEdit ||
                this.ActiveControl is DevExpress.XtraEditors.SpinEdit || this.ActiveControl is DevComponents.DotNetBar.Controls.ComboBoxEx ||
                this.ActiveControl is RadioButton || this.ActiveControl is DevExpress.XtraEditors.DateEdit))
            {
                this.Focus();
                // The Tab is queued with SendKeys and handled after this method returns. Returning
                // true marks Enter as handled, so the form's default Enter processing does not
                // also run.
                System.Windows.Forms.SendKeys.Send("{TAB}");
                return true;
            }
            return base.ProcessDialogKey(aKey);
        }
    }
}
