/*
 * Builds the repair-settlement navigation panel of three DotNetBar buttons and wires their
 * behaviour. The constructor enables each button only if the current user session grants the
 * permission code stored in its Tag, then records the starting size that the Resize handler uses
 * as its baseline. A click forwards to one of the main form's toolbar handlers, chosen by button
 * name. Hovering writes a description into a label found by name several parents up and turns the
 * button text dark orange; leaving turns it back to royal blue.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using GMIS_Client.Forms;

namespace GMIS_Client.Forms.Navigation
{
    /// <summary>
    /// 维修结算导航栏位置的主界面
    /// </summary>
    public partial class UserControl_weixiujiesuan : System.Windows.Forms.UserControl
    {
        /// <summary>
        /// Baseline size for the Resize handler; it stays 0 until the constructor records it after
        /// InitializeComponent.
        /// </summary>
        private int orgWidth = 0;
        private int orgHeight = 0;

        //初始化函数
        public UserControl_weixiujiesuan()
        {
            InitializeComponent();
            foreach (Control c in this.Controls)//定义所有为按钮的控件   设置权限
            {
                if (c is DevComponents.DotNetBar.ButtonX)
                {
                    // A button with a null or empty Tag keeps its designer Enabled state;
                    // otherwise the Tag, such as JS_WXJSDD on bx_foot, is the permission code
                    // checked.
                    if (c.Tag != null && !string.IsNullOrEmpty(c.Tag.ToString()))
                    {
                        c.Enabled = GLOBAL.s_CurrentUserSession.CheckPermission(c.Tag.ToString());
                    }
                }
            }
            // Taken after InitializeComponent, so the baseline is the size the designer code
            // leaves.
            orgHeight = this.Height;
            orgWidth = this.Width;
            // User painting, all painting in WM_PAINT and double buffering reduce flicker while
            // buttons are moved during resizing.
            this.SetStyle(ControlStyles.UserPaint, true);
            this.SetStyle(ControlStyles.AllPaintingInWmPaint, true);
            this.SetStyle(ControlStyles.OptimizedDoubleBuffer, true);
            this.SetStyle(ControlStyles.DoubleBuffer, true);
        }

        //主界面整体缩放
        private void UserControl_weixiujiesuan_Resize(object sender, EventArgs e)
        {
            // A size under 100 in either direction is ignored and leaves the baseline as it was,
            // so the next valid resize scales against the last accepted size.
            if (this.Width < 100 || this.Height < 100) return;
            float ratio_width = 1;
            float ratio_height =1;
            // Ratios are relative to the last handled size, e.g. 584 to 876 wide gives 1.5, so a
            // button at Left 93 moves to 139.
            // A resize raised by autoscaling inside InitializeComponent (fonts of another size) comes before the base size is taken, so it is skipped.
            if (orgWidth == 0 || orgHeight == 0) return;
            ratio_width = (float)this.Width / (float)orgWidth;
            ratio_height = (float)this.Height / (float)orgHeight;
            // An unchanged size moves nothing and keeps the baseline.
            if (ratio_width == 1 && ratio_height == 1) return;
            foreach (Control ctrl in this.Controls)//定义所有为按钮的控件   控件参数随窗体参数等比例自适应
            {
                // Only DotNetBar buttons and picture boxes are repositioned; other child controls
                // keep their bounds.
                if (ctrl is DevComponents.DotNetBar.ButtonX || ctrl is PictureBox)
                {
                    // Placed from the bounds it had before the first resize, so repeated resizes
                    // do not drift away from the designed layout.
                    DesignBounds.Scale(ctrl, orgWidth, orgHeight);
                }
            }
            // The baseline moves to the current size, so the next resize can tell whether the size
            // changed.
            orgHeight = this.Height;
            orgWidth = this.Width;
        }
        //点击事件    用于打开维修结算界面
        private void FunctionalItem_Click(object sender, EventArgs e)
        {
            DevComponents.DotNetBar.ButtonX current = sender as DevComponents.DotNetBar.ButtonX;
            // The button's Name, not its Text, selects the main form action, so renaming a button
            // in the designer needs the matching case changed.
            switch (current.Name)
            {
                case "bx_foot":
                    GLOBAL.s_AppMainForm.barButtonItem29_ItemClick(sender, null);
                    break;
                case "bx_secondFoot":
                    GLOBAL.s_AppMainForm.barButtonItem30_ItemClick(sender,null);
                    break;
                case "bx_footHistoryCheck":
                    GLOBAL.s_AppMainForm.barButtonItem31_ItemClick(sender, null);
                    break;
                default:
                    break;
            }
        }
        //鼠标移动事件   用于显示功能描述
        private void btn_txt_MouseMove(object sender, MouseEventArgs e)
        {
            DevComponents.DotNetBar.ButtonX current = sender as DevComponents.DotNetBar.ButtonX;
            // The host form is reached by climbing exactly four parents from bx_foot, so this
            // depends on how deeply the control is nested; the label is then looked up by the
            // names gmisPanel2, panDescription and labelX1.
            System.Windows.Forms.Form main = this.bx_foot.Parent.Parent.Parent.Parent as System.Windows.Forms.Form;
            switch (current.Name)
            {
                case "bx_foot":
                    main.Controls["gmisPanel2"].Controls["panDescription"].Controls["labelX1"].Text = "车辆维修完成后的结算打单";
                    bx_foot.ForeColor = System.Drawing.Color.DarkOrange;
                    break;
                case "bx_footHistoryCheck":
                    main.Controls["gmisPanel2"].Controls["panDescription"].Controls["labelX1"].Text = "车辆维修历史的查询";
                    bx_footHistoryCheck.ForeColor = System.Drawing.Color.DarkOrange;
                    break;
                case "bx_secondFoot":
                    main.Controls["gmisPanel2"].Controls["panDescription"].Controls["labelX1"].Text = "车辆维修完成后的二次结算打单";
                    bx_secondFoot.ForeColor = System.Drawing.Color.DarkOrange;
                    break;
                default:
                    break;
            }
        }
        //鼠标离开事件
        private void btn_txt_MouseLeave(object sender, EventArgs e)
        {
            DevComponents.DotNetBar.ButtonX current = sender as DevComponents.DotNetBar.ButtonX;
            // Restores the RoyalBlue set in the designer, undoing the DarkOrange from MouseMove;
            // the description label keeps its last text.
            switch (current.Name)
            {
                case "bx_foot":
                    bx_foot.ForeColor = System.Drawing.Color.RoyalBlue;
                    break;
                case "bx_footHistoryCheck":
                    bx_footHistoryCheck.ForeColor = System.Drawing.Color.RoyalBlue;
                    break;
                case "bx_secondFoot":
                    bx_secondFoot.ForeColor = System.Drawing.Color.RoyalBlue;
                    break;
                default:
                    break;
            }
        }
    }
}
