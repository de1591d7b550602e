/*
 * Shows a panel of tile buttons and arrow pictures that open repair-intake functions, backed by
 * the shared session and main form in GLOBAL. The constructor enables each tile according to the
 * user's permission for the key stored in its Tag, records the starting size and, for one session
 * setting, hides some tiles and moves another. Clicks are routed by button Name to handlers on the
 * main form. Hovering highlights a tile and writes its description into a label on the hosting
 * form, and leaving restores the color. Resizing rescales the tiles and pictures against the last
 * recorded size.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace GMIS_Client.Forms.Navigation
{
    public partial class UserControl_YeWuBaoXiu : UserControl
    {
        /// <summary>
        /// Baseline size for resizing; it stays 0 until the constructor records it, and the Resize
        /// handler relies on that.
        /// </summary>
        int orgWidth = 0;
        int orgHeight = 0;


        public UserControl_YeWuBaoXiu()
        {
            InitializeComponent();


            // Only direct children are checked, and a button with a null or empty Tag keeps the
            // Enabled state set in the designer.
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

            // Taken after InitializeComponent and the permission pass, so the baseline is the
            // designed size of 565 x 387 before any later resize.
            orgHeight = Height;
            orgWidth = Width;
            // These double-buffering styles make the control paint off-screen first, which reduces
            // flicker while tiles are moved during resizing.
            this.SetStyle(ControlStyles.UserPaint, true);
            this.SetStyle(ControlStyles.AllPaintingInWmPaint, true);
            this.SetStyle(ControlStyles.OptimizedDoubleBuffer, true);
            this.SetStyle(ControlStyles.DoubleBuffer, true);

            // With this session value, the car-in-plant and material-quote tiles and their arrows
            // are hidden, and the labor-quote tile moves to (185, 270) to fill the gap.
            if (GLOBAL.s_CurrentUserSession.BANBEN_SATE == "1")
            {
                this.pictureBox5.Visible = false;
                this.bx_carIntime.Visible = false;
                this.pictureBox1.Visible = false;
                this.bx_cailiaobaojia.Visible = false;
                this.bx_gongshibaojia.Location = new System.Drawing.Point(185, 270);
            }
        }

        private void UserControl_YeWuBaoXiu_Resize(object sender, EventArgs e)
        {
            // Very small sizes are ignored and the baseline is kept.
            if (this.Width < 100 || this.Height < 100)
                return;
            float lScaleWidth = 1, lScaleHeight = 1;
            // A resize raised by autoscaling inside InitializeComponent (fonts of another size) comes before the base size is taken, so it is skipped.
            if (orgWidth == 0 || orgHeight == 0) return;
            // For example, a height going from 387 to 580 gives a height scale of about 1.5.
            lScaleWidth = (float)Width / (float)orgWidth;
            lScaleHeight = (float)Height / (float)orgHeight;
            // Equal sizes mean nothing changed, so the controls are left alone and the baseline is
            // kept.
            if (lScaleWidth == 1 && lScaleHeight == 1)
                return;

            foreach (Control c in Controls)
            {
                if (c is DevComponents.DotNetBar.ButtonX || c is PictureBox)
                {
                    // Receives the size before this resize, which is still stored in the baseline
                    // fields at this point.
                    DesignBounds.Scale(c, orgWidth, orgHeight);
                }
            }

            // The new size becomes the baseline the next resize compares with; the tiles scale
            // from their designed bounds. For example, at width 565 → 847 the scale is about 1.5,
            // and a Left of 185 becomes 277.
            orgHeight = this.Height;
            orgWidth = this.Width;
        }

        private void FunctionalItem_Click(object sender, EventArgs e)
        {
            DevComponents.DotNetBar.ButtonX item = sender as DevComponents.DotNetBar.ButtonX;

            // Dispatch depends on the designer Name of each button, so renaming a button stops its
            // click from doing anything; names not listed are ignored.
            switch (item.Name)
            {
                case "bx_baoxiu"://情分登记报修
                    // The main-form handlers get the tile as sender and a null event argument.
                    GLOBAL.s_AppMainForm.barButtonItem1_ItemClick(sender, null);
                    break;
                case "bx_carIntime"://在厂车辆查询
                    GLOBAL.s_AppMainForm.barButtonItem2_ItemClick(sender, null);
                    break;
                case "bx_carHistory":
                    GLOBAL.s_AppMainForm.barButtonItem8_ItemClick(sender, null);
                    break;
                case "bx_cailiaobaojia":
                    GLOBAL.s_AppMainForm.barButtonItem4_ItemClick(sender, null);
                    break;
                case "bx_gongshibaojia":
                    GLOBAL.s_AppMainForm.barButtonItem5_ItemClick(sender, null);
                    break;
                case "bx_flishTime":
                    GLOBAL.s_AppMainForm.barButtonItem6_ItemClick(sender, null);
                    break;
                case "bx_itemCheck":
                    GLOBAL.s_AppMainForm.barButtonItem7_ItemClick(sender, null);
                    break;

            }
        }
        /// <summary>
        /// 鼠标移动事件，切换界面中字体显示'突。
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void bx_baoxiu_MouseEnter(object sender, EventArgs e)
        {
            DevComponents.DotNetBar.ButtonX btn = sender as DevComponents.DotNetBar.ButtonX;
            // Requires this control to sit exactly four parents below a Form that holds
            // gmisPanel2, then panDescription, then labelX1, because the lookups below go through
            // that chain by name.
            Form pf = this.bx_baoxiu.Parent.Parent.Parent.Parent as Form;
            // The description text stays after the mouse leaves; only the next hovered tile
            // replaces it.
            switch (btn.Name)
            {
                case "bx_baoxiu"://情分登记报修
                    pf.Controls["gmisPanel2"].Controls["panDescription"].Controls["labelX1"].Text = "登记车辆接待信息";
                    // DarkOrange marks the hovered tile; the MouseLeave handler sets it back to
                    // RoyalBlue, the designer color.
                    this.bx_baoxiu.ForeColor = System.Drawing.Color.DarkOrange;
                    break;
                case "bx_carIntime"://在厂车辆查询
                    pf.Controls["gmisPanel2"].Controls["panDescription"].Controls["labelX1"].Text = "在厂车辆的查询";
                    this.bx_carIntime.ForeColor = System.Drawing.Color.DarkOrange;
                    break;
                case "bx_cailiaobaojia":
                    pf.Controls["gmisPanel2"].Controls["panDescription"].Controls["labelX1"].Text = "车辆维修配件材料的报价";
                    this.bx_cailiaobaojia.ForeColor = System.Drawing.Color.DarkOrange;
                    break;
                case "bx_gongshibaojia":
                    pf.Controls["gmisPanel2"].Controls["panDescription"].Controls["labelX1"].Text = "车辆维修工时的报价";
                    this.bx_gongshibaojia.ForeColor = System.Drawing.Color.DarkOrange;
                    break;
                case "bx_flishTime":
                    pf.Controls["gmisPanel2"].Controls["panDescription"].Controls["labelX1"].Text = "车辆维修项目完工时间查询";
                    this.bx_flishTime.ForeColor = System.Drawing.Color.DarkOrange;
                    break;
                case "bx_itemCheck":
                    pf.Controls["gmisPanel2"].Controls["panDescription"].Controls["labelX1"].Text = "车辆维修项目查询";
                    this.bx_itemCheck.ForeColor = System.Drawing.Color.DarkOrange;
                    break;
            }
        }
        /// <summary>
        /// 鼠标移开事件，切换界面中字体显示'突。
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_txt_MouseLeave(object sender, EventArgs e)
        {
            DevComponents.DotNetBar.ButtonX btn = sender as DevComponents.DotNetBar.ButtonX;
            Form pf = this.bx_baoxiu.Parent.Parent.Parent.Parent as Form;
            // Only the tile's color is reset here; the text shown by the hover handler is left
            // unchanged.
            switch (btn.Name)
            {
                case "bx_baoxiu":
                    this.bx_baoxiu.ForeColor = System.Drawing.Color.RoyalBlue;
                    break;
                case "bx_carIntime":
                    this.bx_carIntime.ForeColor = System.Drawing.Color.RoyalBlue;
                    break;
                case "bx_cailiaobaojia":
                    this.bx_cailiaobaojia.ForeColor = System.Drawing.Color.RoyalBlue;
                    break;
                case "bx_gongshibaojia":
                    this.bx_gongshibaojia.ForeColor = System.Drawing.Color.RoyalBlue;
                    break;
                case "bx_flishTime":
                    this.bx_flishTime.ForeColor = System.Drawing.Color.RoyalBlue;
                    break;
                case "bx_itemCheck":
                    this.bx_itemCheck.ForeColor = System.Drawing.Color.RoyalBlue;
                    break;
            }
        }

    }
}
