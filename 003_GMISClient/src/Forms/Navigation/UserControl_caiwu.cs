/*
 * Shows six image buttons for finance functions, enabling each by the permission code in its Tag
 * and hiding four of them in one session mode. A click is forwarded by button Name to a matching
 * main-form handler. Hovering colors the button dark orange and writes a description into a label
 * on the main form, and leaving restores royal blue. Resize scales the buttons and picture boxes
 * against a baseline size. That baseline is first taken at the end of the constructor and then
 * moved to each accepted size.
 */
using System;
using System.Windows.Forms;

namespace GMIS_Client.Forms.Navigation
{
    public partial class UserControl_caiwu : System.Windows.Forms.UserControl
    {
        /// <summary>
        /// Both stay 0 until the constructor records the size after InitializeComponent, and Resize
        /// treats 0 as not yet recorded.
        /// </summary>
        private int orgWidth = 0; //保存控件的原始宽
        private int orgHeight = 0; //保存控件的原始高
        public UserControl_caiwu()
        {
            InitializeComponent();

            // All six buttons are direct children, so each gets Enabled from the permission check
            // for the code in its Tag.
            foreach (Control ctrl in Controls)
            {
                if (ctrl is DevComponents.DotNetBar.ButtonX)
                {
                    if (ctrl.Tag != null && !string.IsNullOrEmpty(ctrl.Tag.ToString()))
                    {
                        ctrl.Enabled = GLOBAL.s_CurrentUserSession.CheckPermission(ctrl.Tag.ToString());
                    }
                }
            }
            // Taken after InitializeComponent so the baseline is the laid-out size, 583 by 413
            // unless autoscaling changed it.
            this.orgHeight = this.Height;
            this.orgWidth = this.Width;
            this.SetStyle(ControlStyles.UserPaint, true);
            this.SetStyle(ControlStyles.AllPaintingInWmPaint, true); // 禁止擦除背景.
            this.SetStyle(ControlStyles.OptimizedDoubleBuffer, true); // 双缓冲
            this.SetStyle(ControlStyles.DoubleBuffer, true);

            // When the session's BANBEN_SATE is "1", four buttons are hidden and only
            // bx_collectionCheck and bx_overheadRegister stay visible. Hiding does not change the
            // Enabled value set above.
            if (GLOBAL.s_CurrentUserSession.BANBEN_SATE == "1")
            {
                this.bx_unitCACheck.Visible = false;
                this.bx_partLossReportCheck.Visible = false;
                this.bx_toolLossCheck.Visible = false;
                this.bx_workingTimeCheck.Visible = false;
            }
        }

        /// <summary>
        /// Scales children from their designed bounds to the current size, so repeated resizes do
        /// not drift. For example, 583 to 700 wide gives a ratio of about 1.2007, so Left 90
        /// becomes 108.
        /// </summary>
        private void UserControl_caiwu_Resize(object sender, EventArgs e)
        {
            //此方法控制该控件内的所有子控件的缩放
            if (Width < 100 || Height < 100) return;
            // A size under 100 in either direction returns before the baseline moves. So after
            // shrinking to 80 wide and then growing to 700, the ratio is still taken against the
            // last accepted width, such as 583.
            float newx = 1;
            float newy = 1;
            // A resize raised by autoscaling inside InitializeComponent (fonts of another size) comes before the base size is taken, so it is skipped.
            if (orgWidth == 0 || orgHeight == 0) return;
            newx = (float)this.Width / (float)orgWidth;
            // Height works the same way: 413 to 500 gives about 1.2107.
            newy = (float)this.Height / (float)orgHeight;

            // An unchanged size is skipped.
            if (Convert.ToDouble(newx) == 1 && Convert.ToDouble(newy) == 1)
                return;
            // Only ButtonX and PictureBox children are passed to DesignBounds.Scale, with the
            // baseline size from before this resize, so the baseline update below must stay after
            // this loop.
            foreach (Control co in this.Controls)
            {
                if (co is DevComponents.DotNetBar.ButtonX || co is PictureBox)
                {
                    DesignBounds.Scale(co, orgWidth, orgHeight);
                }
            }
            // The baseline moves to the current size, so the next resize can tell whether the size
            // changed.
            this.orgHeight = this.Height;
            this.orgWidth = this.Width;
        }

        /// <summary>
        /// The designer wires the Click of all six buttons here. Each case string must match a
        /// designer Name, and each forwards to a different main-form handler with null event args.
        /// </summary>
        private void FunctionalItem_Click(object sender, EventArgs e)
        {
            DevComponents.DotNetBar.ButtonX btn = sender as DevComponents.DotNetBar.ButtonX;
            switch (btn.Name)
            {
                #region 功能项分支
                case "bx_collectionCheck":
                    GLOBAL.s_AppMainForm.barButtonItem48_ItemClick(sender, null);
                    break;
                case "bx_partLossReportCheck":
                    GLOBAL.s_AppMainForm.barButtonItem49_ItemClick(sender, null);
                    break;
                case "bx_toolLossCheck":
                    GLOBAL.s_AppMainForm.barButtonItem50_ItemClick(sender, null);
                    break;
                case "bx_overheadRegister":
                    GLOBAL.s_AppMainForm.barButtonItem51_ItemClick(sender, null);
                    break;
                case "bx_unitCACheck":
                    GLOBAL.s_AppMainForm.barButtonItem52_ItemClick(sender, null);
                    break;
                case "bx_workingTimeCheck":
                    GLOBAL.s_AppMainForm.barButtonItem53_ItemClick(sender, null);
                    break;
                #endregion
            }
        }
        #region 鼠标相关的事件
        private void btn_txt_MouseMove(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            DevComponents.DotNetBar.ButtonX btn = sender as DevComponents.DotNetBar.ButtonX;
            // The form is reached by exactly four Parent steps up from bx_collectionCheck, and the
            // description label by the keys gmisPanel2, panDescription and labelX1. So this needs
            // the control nested at that depth in a form holding that chain.
            System.Windows.Forms.Form frmMainForm = this.bx_collectionCheck.Parent.Parent.Parent.Parent as System.Windows.Forms.Form;
            switch (btn.Name)
            {
                case "bx_collectionCheck":
                    frmMainForm.Controls["gmisPanel2"].Controls["panDescription"].Controls["labelX1"].Text = "收付款登记";
                    this.bx_collectionCheck.ForeColor = System.Drawing.Color.DarkOrange;
                    break;
                case "bx_overheadRegister":
                    frmMainForm.Controls["gmisPanel2"].Controls["panDescription"].Controls["labelX1"].Text = "日常开支的登记信息";
                    this.bx_overheadRegister.ForeColor = System.Drawing.Color.DarkOrange;
                    break;
                case "bx_unitCACheck":
                    frmMainForm.Controls["gmisPanel2"].Controls["panDescription"].Controls["labelX1"].Text = "单位之间往来账务的查询";
                    this.bx_unitCACheck.ForeColor = System.Drawing.Color.DarkOrange;
                    break;
                case "bx_partLossReportCheck":
                    frmMainForm.Controls["gmisPanel2"].Controls["panDescription"].Controls["labelX1"].Text = "车辆维修配件损益报告的审核";
                    this.bx_partLossReportCheck.ForeColor = System.Drawing.Color.DarkOrange;
                    break;
                case "bx_toolLossCheck":
                    frmMainForm.Controls["gmisPanel2"].Controls["panDescription"].Controls["labelX1"].Text = "车辆维修工具报损的审核";
                    this.bx_toolLossCheck.ForeColor = System.Drawing.Color.DarkOrange;
                    break;
                case "bx_workingTimeCheck":
                    frmMainForm.Controls["gmisPanel2"].Controls["panDescription"].Controls["labelX1"].Text = "工人的工时统计";
                    this.bx_workingTimeCheck.ForeColor = System.Drawing.Color.DarkOrange;
                    break;
            }
        }
        /// <summary>
        /// Only the color is restored; the description text set on hover stays until another button
        /// is hovered.
        /// </summary>
        private void btn_txt_MouseLeave(object sender, EventArgs e)
        {
            DevComponents.DotNetBar.ButtonX btn = sender as DevComponents.DotNetBar.ButtonX;
            switch (btn.Name)
            {
                case "bx_collectionCheck":
                    this.bx_collectionCheck.ForeColor = System.Drawing.Color.RoyalBlue;
                    break;
                case "bx_overheadRegister":
                    this.bx_overheadRegister.ForeColor = System.Drawing.Color.RoyalBlue;
                    break;
                case "bx_unitCACheck":
                    this.bx_unitCACheck.ForeColor = System.Drawing.Color.RoyalBlue;
                    break;
                case "bx_partLossReportCheck":
                    this.bx_partLossReportCheck.ForeColor = System.Drawing.Color.RoyalBlue;
                    break;
                case "bx_toolLossCheck":
                    this.bx_toolLossCheck.ForeColor = System.Drawing.Color.RoyalBlue;
                    break;
                case "bx_workingTimeCheck":
                    this.bx_workingTimeCheck.ForeColor = System.Drawing.Color.RoyalBlue;
                    break;
            }
        }
        #endregion
    }
}
