using System;
using System.Windows.Forms;
using System.Drawing;
using System.Data.SqlClient;
using DevComponents.DotNetBar;
using GMISServer_ClassLib;

namespace GMIS_Client.Forms.Navigation
{
    public partial class UserControl_member : UserControl
    {
        int orgWidth = 0;//未调整前的宽
        int orgHeight = 0;//未调整前的高
        #region UI事件

        /// <summary>
        /// 初始化UI界面
        /// </summary>
        public UserControl_member()
        {
            InitializeComponent();
            // Only ButtonX controls with a non-empty Tag are permission-gated; the Tag holds the
            // permission code passed to CheckPermission, and an untagged button stays enabled.
            foreach (Control c in this.Controls)
            {    
                if (c is ButtonX)
                {
                    if (c.Tag != null && !string.IsNullOrEmpty(c.Tag.ToString()))
                    {
                        c.Enabled = GLOBAL.s_CurrentUserSession.CheckPermission(c.Tag.ToString());
                    }
                }
            }
            orgHeight = this.Height;
            orgWidth = this.Width;
            this.SetStyle(ControlStyles.UserPaint, true);
            this.SetStyle(ControlStyles.AllPaintingInWmPaint, true); // 禁止擦除背景.
            this.SetStyle(ControlStyles.OptimizedDoubleBuffer, true); // 双缓冲
            this.SetStyle(ControlStyles.DoubleBuffer, true);
        }

        private void UserControl_member_Resize(object sender, EventArgs e)
        {
            // Resizes below 100 pixels are ignored and the stored size is kept.
            if (this.Width < 100 || this.Height < 100)
                return;
            float wSpace = 1;
            float hSpace = 1;
            // A resize raised by autoscaling inside InitializeComponent (fonts of another size) comes before the base size is taken, so it is skipped.
            if (orgWidth == 0 || orgHeight == 0) return;
            wSpace = (float)this.Width / (float)orgWidth;
            hSpace = (float)this.Height / (float)orgHeight;

            // The ratio is relative to the size at the last rescale; the buttons themselves are
            // placed from their designed bounds, so many resizes do not drift.
            if (wSpace == 1 && hSpace == 1)
                return;
            foreach (Control c in this.Controls)
            {
                // PictureBox controls are rescaled too, so images added later follow the same
                // proportional layout.
                if (c is ButtonX|| c is PictureBox)
                {
                    DesignBounds.Scale(c, orgWidth, orgHeight);
                }
            }
            // Store the new size so the next resize can tell whether the size changed.
            orgHeight = this.Height;
            orgWidth = this.Width;
        }

        /// <summary>
        /// 更改用户界面右下角的描述信息、导航条目按钮(标签)
        /// 在鼠标移入导航按钮时触发该函数
        /// </summary>
        private void btn_txt_MouseMove(object sender, MouseEventArgs e)
        {
            ButtonX btn    = sender as ButtonX;
            // Assumes this control sits exactly four parents below the form, and that the form
            // holds gmisPanel2, panDescription and labelX1; a different nesting makes form null
            // and the lookup throws.
            Form form = bx_newMember.Parent.Parent.Parent.Parent as Form;
            //根据不同的按钮，显示不同的功能描述
            switch (btn.Name)
            {
                case "bx_newMember":
                    form.Controls["gmisPanel2"].Controls["panDescription"].Controls["labelX1"].Text = "新增会员";
                    bx_newMember.ForeColor = Color.DarkOrange;
                    break;
                case "bx_memberData":
                    form.Controls["gmisPanel2"].Controls["panDescription"].Controls["labelX1"].Text = "会员资料的管理";
                    bx_memberData.ForeColor = Color.DarkOrange;
                    break;
                case "bx_charge":
                    form.Controls["gmisPanel2"].Controls["panDescription"].Controls["labelX1"].Text = "会员预存维修费";
                    bx_charge.ForeColor = Color.DarkOrange;
                    break;
            }
        }
        /// <summary>
        /// 导航按钮离开事件
        /// 使用该函数更改字体颜色
        /// </summary>
        private void btn_txt_MouseLeave(object sender, EventArgs e)
        {
            ButtonX btn = sender as ButtonX;
            switch (btn.Name)
            {
                case "bx_newMember":
                    bx_newMember.ForeColor = Color.RoyalBlue;
                    break;
                case "bx_memberData":
                    bx_memberData.ForeColor =  Color.RoyalBlue;
                    break;
                case "bx_charge":
                    bx_charge.ForeColor =  Color.RoyalBlue;
                    break;
            }
        }
        /// <summary>
        /// 功能函数导航（左侧按钮导航）
        /// </summary>
        private void FunctionalItem_Click(object sender, EventArgs e)
        {
            // Dispatch is by control Name, so renaming a button in the designer silently drops it
            // from every switch here.
            ButtonX btn = sender as ButtonX;
            switch (btn.Name)
            {
                case "bx_memberData"://会员资料管理
                    GLOBAL.s_AppMainForm.barButtonItem38_ItemClick(sender, null);
                    break;
                case "bx_charge"://预存维修金
                    GLOBAL.s_AppMainForm.barButtonItem40_ItemClick(sender, null);
                    break;
                case "bx_newMember"://新增会员
                    GLOBAL.s_AppMainForm.barButtonItem39_ItemClick(sender, null);
                    break;
            }
        }
        #endregion

    }
}
