namespace GMIS_Client.Forms.Navigation
{
    partial class UserControl_weixiujiesuan
    {
        /// <summary> 
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码

        /// <summary> 
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.bx_secondFoot = new DevComponents.DotNetBar.ButtonX();
            this.bx_footHistoryCheck = new DevComponents.DotNetBar.ButtonX();
            this.bx_foot = new DevComponents.DotNetBar.ButtonX();
            this.SuspendLayout();
            // 
            // bx_secondFoot
            // 
            this.bx_secondFoot.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.bx_secondFoot.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.bx_secondFoot.Font = new System.Drawing.Font("微软雅黑", 10.5F);
            this.bx_secondFoot.ForeColor = System.Drawing.Color.RoyalBlue;
            this.bx_secondFoot.Image = global::GMIS_Client.Properties.Resources.二次维修结算1;
            this.bx_secondFoot.ImageFixedSize = new System.Drawing.Size(67, 63);
            this.bx_secondFoot.ImagePosition = DevComponents.DotNetBar.eImagePosition.Bottom;
            this.bx_secondFoot.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.bx_secondFoot.Location = new System.Drawing.Point(393, 132);
            this.bx_secondFoot.Name = "bx_secondFoot";
            this.bx_secondFoot.Size = new System.Drawing.Size(110, 128);
            this.bx_secondFoot.TabIndex = 48;
            this.bx_secondFoot.Tag = "JS_ECWXJS";
            this.bx_secondFoot.Text = "二次结算";
            this.bx_secondFoot.MouseLeave += new System.EventHandler(this.btn_txt_MouseLeave);
            this.bx_secondFoot.Click += new System.EventHandler(this.FunctionalItem_Click);
            this.bx_secondFoot.MouseMove += new System.Windows.Forms.MouseEventHandler(this.btn_txt_MouseMove);
            // 
            // bx_footHistoryCheck
            // 
            this.bx_footHistoryCheck.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.bx_footHistoryCheck.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.bx_footHistoryCheck.Font = new System.Drawing.Font("微软雅黑", 10.5F);
            this.bx_footHistoryCheck.ForeColor = System.Drawing.Color.RoyalBlue;
            this.bx_footHistoryCheck.Image = global::GMIS_Client.Properties.Resources.维修结算历史查询1;
            this.bx_footHistoryCheck.ImageFixedSize = new System.Drawing.Size(67, 63);
            this.bx_footHistoryCheck.ImagePosition = DevComponents.DotNetBar.eImagePosition.Bottom;
            this.bx_footHistoryCheck.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.bx_footHistoryCheck.Location = new System.Drawing.Point(243, 132);
            this.bx_footHistoryCheck.Name = "bx_footHistoryCheck";
            this.bx_footHistoryCheck.Size = new System.Drawing.Size(110, 128);
            this.bx_footHistoryCheck.TabIndex = 47;
            this.bx_footHistoryCheck.Tag = "JS_WXJSTJ";
            this.bx_footHistoryCheck.Text = "历史查询";
            this.bx_footHistoryCheck.MouseLeave += new System.EventHandler(this.btn_txt_MouseLeave);
            this.bx_footHistoryCheck.Click += new System.EventHandler(this.FunctionalItem_Click);
            this.bx_footHistoryCheck.MouseMove += new System.Windows.Forms.MouseEventHandler(this.btn_txt_MouseMove);
            // 
            // bx_foot
            // 
            this.bx_foot.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.bx_foot.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.bx_foot.Font = new System.Drawing.Font("微软雅黑", 10.5F);
            this.bx_foot.ForeColor = System.Drawing.Color.RoyalBlue;
            this.bx_foot.Image = global::GMIS_Client.Properties.Resources.维修结算打单11;
            this.bx_foot.ImageFixedSize = new System.Drawing.Size(67, 63);
            this.bx_foot.ImagePosition = DevComponents.DotNetBar.eImagePosition.Bottom;
            this.bx_foot.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.bx_foot.Location = new System.Drawing.Point(93, 132);
            this.bx_foot.Name = "bx_foot";
            this.bx_foot.Size = new System.Drawing.Size(110, 128);
            this.bx_foot.TabIndex = 46;
            this.bx_foot.Tag = "JS_WXJSDD";
            this.bx_foot.Text = "结算打单";
            this.bx_foot.MouseLeave += new System.EventHandler(this.btn_txt_MouseLeave);
            this.bx_foot.Click += new System.EventHandler(this.FunctionalItem_Click);
            this.bx_foot.MouseMove += new System.Windows.Forms.MouseEventHandler(this.btn_txt_MouseMove);
            // 
            // UserControl_weixiujiesuan
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.bx_secondFoot);
            this.Controls.Add(this.bx_footHistoryCheck);
            this.Controls.Add(this.bx_foot);
            this.Cursor = System.Windows.Forms.Cursors.Default;
            this.Name = "UserControl_weixiujiesuan";
            this.Size = new System.Drawing.Size(584, 417);
            this.Resize += new System.EventHandler(this.UserControl_weixiujiesuan_Resize);
            this.ResumeLayout(false);

        }
        #endregion
        private DevComponents.DotNetBar.ButtonX bx_foot;
        private DevComponents.DotNetBar.ButtonX bx_footHistoryCheck;
        private DevComponents.DotNetBar.ButtonX bx_secondFoot;        
    }
}
