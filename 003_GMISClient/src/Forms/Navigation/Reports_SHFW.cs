/*
 * Runs a navigation panel with two underlined link labels under the after-sales statistics
 * heading. Hovering a label turns it dark orange, and leaving turns it royal blue. A click is
 * handed to a handler on the main form, and on Load each label is disabled when the session lacks
 * its permission code.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

using GMIS_Client.Classes;

namespace GMIS_Client.Forms.Navigation
{
    public partial class Reports_SHFW : UserControl
    {
        #region 初始化
        public Reports_SHFW()
        {
            InitializeComponent();

            // Only direct children are visited. A ButtonX with a non-empty Tag gets Enabled from
            // the session's check of that Tag.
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
            this.SetStyle(ControlStyles.UserPaint, true);
            this.SetStyle(ControlStyles.AllPaintingInWmPaint, true); // 禁止擦除背景.
            this.SetStyle(ControlStyles.OptimizedDoubleBuffer, true); // 双缓冲
            this.SetStyle(ControlStyles.DoubleBuffer, true);
        }

        #endregion

        /// <summary>
        /// The designer wires only label2 and label4 here, so sender is one of them. The case
        /// strings must match their designer Names, and the click goes to a main-form handler with
        /// null event args.
        /// </summary>
        private void FunctionalItem_Click(object sender, EventArgs e)
        {
            Label btn = sender as Label;
            switch (btn.Name)
            {
                #region 功能项分支
                case "label2":
                    GLOBAL.s_AppMainForm.barButtonItem92_ItemClick(sender, null);
                    break;
                case "label4":
                    GLOBAL.s_AppMainForm.barButtonItem93_ItemClick(sender, null);
                    break;
                #endregion
            }
        }
        #region 鼠标相关的事件
        private void txt_MouseMove(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            Label btn = sender as Label;
            switch (btn.Name)
            {
                case "label2":
                    this.label2.ForeColor = System.Drawing.Color.DarkOrange;
                    break;
                case "label4":
                    this.label4.ForeColor = System.Drawing.Color.DarkOrange;
                    break;
            }
        }
        /// <summary>
        /// The RoyalBlue restored here must match the ForeColor set in the designer, or a label
        /// changes color after its first hover.
        /// </summary>
        private void txt_MouseLeave(object sender, EventArgs e)
        {
            Label btn = sender as Label;
            switch (btn.Name)
            {
                case "label2":
                    this.label2.ForeColor = System.Drawing.Color.RoyalBlue;
                    break;
                case "label4":
                    this.label4.ForeColor = System.Drawing.Color.RoyalBlue;
                    break;
            }
        }
        /// <summary>
        /// A disabled control gets no mouse input, so a label without its permission code neither
        /// highlights nor reacts to clicks.
        /// </summary>
        private void Reports_SHFW_Load(object sender, EventArgs e)
        {
            if (!GLOBAL.s_CurrentUserSession.CheckPermission("BB_KFMYTJFX"))
            {
                this.label2.Enabled = false;
            }
            if (!GLOBAL.s_CurrentUserSession.CheckPermission("BB_HFTJFX"))
            {
                this.label4.Enabled = false;
            }
        }


        #endregion
    }
}
