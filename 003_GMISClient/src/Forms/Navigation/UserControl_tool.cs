/*
 * Lays out a tool-management navigation panel of five ButtonX entries and picture boxes, enables
 * each entry by the current user's permission keyed on its Tag, and forwards clicks to matching
 * handlers on the application main form. Hovering writes a short description into a label on the
 * hosting form and recolours the hovered button, and leaving restores the colour. On resize,
 * buttons and pictures are rescaled against the size recorded at the previous resize, which the
 * constructor first captures once the designer code has run.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using GMIS_Client;

namespace GMIS_Client.Forms.Navigation
{
    public partial class UserControl_tool : UserControl
    {
        /// <summary>
        /// Reference size for the resize scaling, zero until the constructor records the laid-out
        /// size.
        /// </summary>
        int orgWidth = 0;
        int orgHeight = 0;
        public UserControl_tool()
        {
            InitializeComponent();
            #region Rights Fit For Role

            // Must run after InitializeComponent, which adds the buttons to Controls. Only direct
            // children are checked, and a button whose Tag is null or empty is left enabled.
            foreach (Control c in Controls)
            {
                if (c is DevComponents.DotNetBar.ButtonX)
                {
                    if (c.Tag != null && !string.IsNullOrEmpty(c.Tag.ToString()))
                    {
                        c.Enabled = GLOBAL.s_CurrentUserSession.CheckPermission(c.Tag.ToString());
                    }
                }
            }

            #endregion

            // The size after designer layout becomes the first reference that
            // UserControl_tool_Resize scales against.
            orgHeight = this.Height;
            orgWidth = this.Width;

            // Double-buffered painting reduces flicker while child controls are moved during
            // resizes.
            SetStyle(ControlStyles.UserPaint, true);
            SetStyle(ControlStyles.AllPaintingInWmPaint, true);
            SetStyle(ControlStyles.OptimizedDoubleBuffer, true);
            SetStyle(ControlStyles.DoubleBuffer, true);
        }

        private void UserControl_tool_Resize(object sender, EventArgs e)
        {
            // Below 100 pixels the resize is ignored and orgWidth/orgHeight keep their last
            // values.
            if (Width < 100 || Height < 100) return;
            float X = 1;
            float Y = 1;
            // Scale factors are relative to the size at the previous resize; the buttons are
            // placed from their designed bounds, so repeated resizes do not drift. Example: 595 to
            // 714 wide gives X = 1.2, a button at Left 215 moves to 258.
            // A resize raised by autoscaling inside InitializeComponent (fonts of another size) comes before the base size is taken, so it is skipped.
            if (orgWidth == 0 || orgHeight == 0) return;
            // X and Y only serve to detect an unchanged size; the scaling itself is handed to
            // DesignBounds.Scale along with the old reference size.
            X = (float)Width / (float)this.orgWidth;
            Y = (float)Height / (float)this.orgHeight;
            if (X == 1 && Y == 1)
                return;
            foreach (Control con in Controls)
            {
                // Every ButtonX and PictureBox that was added to Controls is scaled; other child
                // types keep their bounds.
                if (con is DevComponents.DotNetBar.ButtonX || con is PictureBox)
                {
                    DesignBounds.Scale(con, orgWidth, orgHeight);
                }

            }
            // Store the current size so the next resize can tell whether the size changed.
            orgHeight = Height;
            orgWidth = Width;

        }

        private void FunctionalItem_Click(object sender, EventArgs e)
        {
            DevComponents.DotNetBar.ButtonX btn_txt = sender as DevComponents.DotNetBar.ButtonX;
            // The button's Name selects the main-form handler, so these strings must match the
            // designer names; any other name does nothing.
            switch (btn_txt.Name)
            {
                case "bx_toolchecked"://库存查询
                    GLOBAL.s_AppMainForm.barButtonItem28_ItemClick(sender, null);//[点击]库存查询功能
                    break;
                case "bx_toolstock"://工具入库
                    GLOBAL.s_AppMainForm.barButtonItem24_ItemClick(sender, null);//[点击]工具入库功能
                    break;
                case "bx_toolborrow"://工具借还
                    GLOBAL.s_AppMainForm.barButtonItem26_ItemClick(sender, null);//[点击]工具借还功能
                    break;
                case "bx_toolbaosun"://工具报损
                    GLOBAL.s_AppMainForm.barButtonItem27_ItemClick(sender, null);//[点击]工具报损功能
                    break;
                case "bx_toolborrowcheck"://借出登记
                    GLOBAL.s_AppMainForm.barButtonItem25_ItemClick(sender, null);//[点击]借出登记功能
                    break;
            }
        }
        #region 功能按钮  悬停 在文本框 显示  文本内容
        private void btn_txt_MouseMove(object sender, MouseEventArgs e)
        {
            DevComponents.DotNetBar.ButtonX btn_txt = sender as DevComponents.DotNetBar.ButtonX;
            // Climbs four parent levels from bx_toolstock to reach the hosting form, so this works
            // only when the control sits at that depth. The label is then found by name through
            // gmisPanel2 and panDescription.
            Form f = this.bx_toolstock.Parent.Parent.Parent.Parent as Form;

            switch (btn_txt.Name)
            {
                case "bx_toolstock"://工具入库
                    f.Controls["gmisPanel2"].Controls["panDescription"].Controls["labelX1"].Text = "车辆维修工具的入库";
                    // Hover colour; MouseLeave sets it back to RoyalBlue, the colour given in the
                    // designer.
                    bx_toolstock.ForeColor = Color.DarkOrange;
                    break;
                case "bx_toolborrow"://工具借还
                    f.Controls["gmisPanel2"].Controls["panDescription"].Controls["labelX1"].Text = "车辆维修工具的借还";
                    bx_toolborrow.ForeColor = Color.DarkOrange;
                    break;
                case "bx_toolborrowcheck"://借出登记
                    f.Controls["gmisPanel2"].Controls["panDescription"].Controls["labelX1"].Text = "车辆维修工具借出的登记";
                    bx_toolborrowcheck.ForeColor = Color.DarkOrange;
                    break;
                case "bx_toolchecked"://库存查询
                    f.Controls["gmisPanel2"].Controls["panDescription"].Controls["labelX1"].Text = "车辆维修工具库存的查询";
                    bx_toolchecked.ForeColor = Color.DarkOrange;
                    break;
                case "bx_toolbaosun"://工具报损
                    f.Controls["gmisPanel2"].Controls["panDescription"].Controls["labelX1"].Text = "车辆维修工具的报损";
                    bx_toolbaosun.ForeColor = Color.DarkOrange;
                    break;
            }
        }
        private void btn_txt_MouseLeave(object sender, EventArgs e)
        {
            DevComponents.DotNetBar.ButtonX btn_txt = sender as DevComponents.DotNetBar.ButtonX;
            // Only the colour is restored; the description label keeps the last hovered text.
            switch (btn_txt.Name)
            {
                case "bx_toolstock"://工具入库
                    bx_toolstock.ForeColor = Color.RoyalBlue;
                    break;
                case "bx_toolborrow"://工具借还
                    bx_toolborrow.ForeColor = Color.RoyalBlue;
                    break;
                case "bx_toolborrowcheck"://借出登记
                    bx_toolborrowcheck.ForeColor = Color.RoyalBlue;
                    break;
                case "bx_toolchecked"://库存查询
                    bx_toolchecked.ForeColor = Color.RoyalBlue;
                    break;
                case "bx_toolbaosun"://工具报损
                    bx_toolbaosun.ForeColor = Color.RoyalBlue;
                    break;
            }
        }
        #endregion
    }
}
