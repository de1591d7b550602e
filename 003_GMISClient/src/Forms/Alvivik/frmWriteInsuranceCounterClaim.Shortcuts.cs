/*
 * Maps keyboard shortcuts on the form to the same handlers its command buttons use, and releases
 * the form's components when it is disposed. The load handler is empty.
 */
using System;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraTreeList;

namespace GMIS_Client.Forms.Alvivik
{
	public partial class frmWriteInsuranceCounterClaim : DevComponents.DotNetBar.Office2007Form
	{
        #region 键盘事件

        /// <summary>
        /// F5 compares the whole KeyData, so F5 with any modifier held does nothing. The letter
        /// shortcuts test KeyCode plus Control, so Ctrl+Shift+P still prints.
        /// </summary>
        private void frmWriteInsuranceCounterClaim_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.F5)
            {
                // Each shortcut passes a new dummy sender and empty EventArgs, so the click
                // handlers must not rely on either.
                this.cmdQueryHistory_Click(new Object(), new EventArgs());
            }

            #region 打印
            if (e.KeyCode == Keys.P && e.Control)
            {
                this.cmdPrint_Click(new Object(), new EventArgs());
            }
            #endregion
            #region 退出
            if (e.KeyCode == Keys.Q && e.Control)
            {
                this.cmdClose_Click(new Object(), new EventArgs());
            }
            #endregion
            #region 新增
            if (e.KeyCode == Keys.N && e.Control)
            {
                this.cmdAdd_Click(new Object(), new EventArgs());
            }
            #endregion
            #region 删除
            if (e.KeyCode == Keys.D && e.Control)
            {
                this.cmdDelete_Click(new Object(), new EventArgs());
            }

            #endregion
        }
        #endregion

        #region 加载

        /// <summary>
        /// Empty, so nothing is set up when the form loads.
        /// </summary>
        private void frmWriteInsuranceCounterClaim_Load(object sender, EventArgs e)
		{
       
		}
        #endregion


        /*******************************************************************************/
        #region 资源释放
        /// <summary>
		/// 资源释放
		/// </summary>
		/// <param name="disposing"></param>
		protected override void Dispose(bool disposing)
		{
			// The component container is released only on an explicit Dispose, not on the
			// finalizer path.
			if (disposing)
			{
				if (components != null)
				{
					components.Dispose();
				}
			}
			// The base class releases its own resources in both paths.
			base.Dispose(disposing);
		}
        #endregion
    }
}
