namespace GMIS_Client.Forms.Navigation
{
    public partial class UserControl_caiwu : System.Windows.Forms.UserControl
    {
        private DevComponents.DotNetBar.ButtonX bx_collectionCheck;
        private DevComponents.DotNetBar.ButtonX bx_partLossReportCheck;
        private DevComponents.DotNetBar.ButtonX bx_toolLossCheck;
        private DevComponents.DotNetBar.ButtonX bx_overheadRegister;
        private DevComponents.DotNetBar.ButtonX bx_unitCACheck;
        private DevComponents.DotNetBar.ButtonX bx_workingTimeCheck;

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
            this.bx_workingTimeCheck = new DevComponents.DotNetBar.ButtonX();
            this.bx_unitCACheck = new DevComponents.DotNetBar.ButtonX();
            this.bx_overheadRegister = new DevComponents.DotNetBar.ButtonX();
            this.bx_toolLossCheck = new DevComponents.DotNetBar.ButtonX();
            this.bx_partLossReportCheck = new DevComponents.DotNetBar.ButtonX();
            this.bx_collectionCheck = new DevComponents.DotNetBar.ButtonX();
            this.SuspendLayout();
            // 
            // bx_workingTimeCheck
            // 
            this.bx_workingTimeCheck.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.bx_workingTimeCheck.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.bx_workingTimeCheck.Font = new System.Drawing.Font("微软雅黑", 10.5F);
            this.bx_workingTimeCheck.ForeColor = System.Drawing.Color.RoyalBlue;
            this.bx_workingTimeCheck.Image = global::GMIS_Client.Properties.Resources.工人工时统计1;
            this.bx_workingTimeCheck.ImageFixedSize = new System.Drawing.Size(67, 63);
            this.bx_workingTimeCheck.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.bx_workingTimeCheck.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.bx_workingTimeCheck.Location = new System.Drawing.Point(390, 206);
            this.bx_workingTimeCheck.Name = "bx_workingTimeCheck";
            this.bx_workingTimeCheck.Size = new System.Drawing.Size(110, 128);
            this.bx_workingTimeCheck.TabIndex = 51;
            this.bx_workingTimeCheck.Tag = "BB_GSTJ";
            this.bx_workingTimeCheck.Text = "工人工时统计";
            this.bx_workingTimeCheck.MouseLeave += new System.EventHandler(this.btn_txt_MouseLeave);
            this.bx_workingTimeCheck.Click += new System.EventHandler(this.FunctionalItem_Click);
            this.bx_workingTimeCheck.MouseMove += new System.Windows.Forms.MouseEventHandler(this.btn_txt_MouseMove);
            // 
            // bx_unitCACheck
            // 
            this.bx_unitCACheck.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.bx_unitCACheck.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.bx_unitCACheck.Font = new System.Drawing.Font("微软雅黑", 10.5F);
            this.bx_unitCACheck.ForeColor = System.Drawing.Color.RoyalBlue;
            this.bx_unitCACheck.Image = global::GMIS_Client.Properties.Resources.单位往来账查询1;
            this.bx_unitCACheck.ImageFixedSize = new System.Drawing.Size(67, 63);
            this.bx_unitCACheck.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.bx_unitCACheck.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.bx_unitCACheck.Location = new System.Drawing.Point(390, 57);
            this.bx_unitCACheck.Name = "bx_unitCACheck";
            this.bx_unitCACheck.Size = new System.Drawing.Size(110, 128);
            this.bx_unitCACheck.TabIndex = 50;
            this.bx_unitCACheck.Tag = "CW_DWWLZCX";
            this.bx_unitCACheck.Text = "往来账查询";
            this.bx_unitCACheck.MouseLeave += new System.EventHandler(this.btn_txt_MouseLeave);
            this.bx_unitCACheck.Click += new System.EventHandler(this.FunctionalItem_Click);
            this.bx_unitCACheck.MouseMove += new System.Windows.Forms.MouseEventHandler(this.btn_txt_MouseMove);
            // 
            // bx_overheadRegister
            // 
            this.bx_overheadRegister.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.bx_overheadRegister.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.bx_overheadRegister.Font = new System.Drawing.Font("微软雅黑", 10.5F);
            this.bx_overheadRegister.ForeColor = System.Drawing.Color.RoyalBlue;
            this.bx_overheadRegister.Image = global::GMIS_Client.Properties.Resources.日常开支登记1;
            this.bx_overheadRegister.ImageFixedSize = new System.Drawing.Size(67, 63);
            this.bx_overheadRegister.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.bx_overheadRegister.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.bx_overheadRegister.Location = new System.Drawing.Point(240, 57);
            this.bx_overheadRegister.Name = "bx_overheadRegister";
            this.bx_overheadRegister.Size = new System.Drawing.Size(110, 128);
            this.bx_overheadRegister.TabIndex = 49;
            this.bx_overheadRegister.Tag = "CW_RCKZDJGL";
            this.bx_overheadRegister.Text = "日常开支登记";
            this.bx_overheadRegister.MouseLeave += new System.EventHandler(this.btn_txt_MouseLeave);
            this.bx_overheadRegister.Click += new System.EventHandler(this.FunctionalItem_Click);
            this.bx_overheadRegister.MouseMove += new System.Windows.Forms.MouseEventHandler(this.btn_txt_MouseMove);
            // 
            // bx_toolLossCheck
            // 
            this.bx_toolLossCheck.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.bx_toolLossCheck.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.bx_toolLossCheck.Font = new System.Drawing.Font("微软雅黑", 10.5F);
            this.bx_toolLossCheck.ForeColor = System.Drawing.Color.RoyalBlue;
            this.bx_toolLossCheck.Image = global::GMIS_Client.Properties.Resources.工具报损审核1;
            this.bx_toolLossCheck.ImageFixedSize = new System.Drawing.Size(67, 63);
            this.bx_toolLossCheck.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.bx_toolLossCheck.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.bx_toolLossCheck.Location = new System.Drawing.Point(240, 206);
            this.bx_toolLossCheck.Name = "bx_toolLossCheck";
            this.bx_toolLossCheck.Size = new System.Drawing.Size(110, 128);
            this.bx_toolLossCheck.TabIndex = 48;
            this.bx_toolLossCheck.Tag = "CW_GJBSSH";
            this.bx_toolLossCheck.Text = "工具报损审核";
            this.bx_toolLossCheck.MouseLeave += new System.EventHandler(this.btn_txt_MouseLeave);
            this.bx_toolLossCheck.Click += new System.EventHandler(this.FunctionalItem_Click);
            this.bx_toolLossCheck.MouseMove += new System.Windows.Forms.MouseEventHandler(this.btn_txt_MouseMove);
            // 
            // bx_partLossReportCheck
            // 
            this.bx_partLossReportCheck.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.bx_partLossReportCheck.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.bx_partLossReportCheck.Font = new System.Drawing.Font("微软雅黑", 10.5F);
            this.bx_partLossReportCheck.ForeColor = System.Drawing.Color.RoyalBlue;
            this.bx_partLossReportCheck.Image = global::GMIS_Client.Properties.Resources.配件损益报告审核;
            this.bx_partLossReportCheck.ImageFixedSize = new System.Drawing.Size(67, 63);
            this.bx_partLossReportCheck.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.bx_partLossReportCheck.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.bx_partLossReportCheck.Location = new System.Drawing.Point(90, 206);
            this.bx_partLossReportCheck.Name = "bx_partLossReportCheck";
            this.bx_partLossReportCheck.Size = new System.Drawing.Size(110, 128);
            this.bx_partLossReportCheck.TabIndex = 47;
            this.bx_partLossReportCheck.Tag = "CW_PJSYBGSH";
            this.bx_partLossReportCheck.Text = "配件损溢审核";
            this.bx_partLossReportCheck.MouseLeave += new System.EventHandler(this.btn_txt_MouseLeave);
            this.bx_partLossReportCheck.Click += new System.EventHandler(this.FunctionalItem_Click);
            this.bx_partLossReportCheck.MouseMove += new System.Windows.Forms.MouseEventHandler(this.btn_txt_MouseMove);
            // 
            // bx_collectionCheck
            // 
            this.bx_collectionCheck.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.bx_collectionCheck.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.bx_collectionCheck.Font = new System.Drawing.Font("微软雅黑", 10.5F);
            this.bx_collectionCheck.ForeColor = System.Drawing.Color.RoyalBlue;
            this.bx_collectionCheck.Image = global::GMIS_Client.Properties.Resources.收付款登记1;
            this.bx_collectionCheck.ImageFixedSize = new System.Drawing.Size(67, 63);
            this.bx_collectionCheck.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.bx_collectionCheck.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.bx_collectionCheck.Location = new System.Drawing.Point(90, 57);
            this.bx_collectionCheck.Name = "bx_collectionCheck";
            this.bx_collectionCheck.Size = new System.Drawing.Size(110, 128);
            this.bx_collectionCheck.TabIndex = 46;
            this.bx_collectionCheck.Tag = "CW_DWSFKDJ";
            this.bx_collectionCheck.Text = "收付款登记";
            this.bx_collectionCheck.MouseLeave += new System.EventHandler(this.btn_txt_MouseLeave);
            this.bx_collectionCheck.Click += new System.EventHandler(this.FunctionalItem_Click);
            this.bx_collectionCheck.MouseMove += new System.Windows.Forms.MouseEventHandler(this.btn_txt_MouseMove);
            // 
            // UserControl_caiwu
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.bx_workingTimeCheck);
            this.Controls.Add(this.bx_unitCACheck);
            this.Controls.Add(this.bx_overheadRegister);
            this.Controls.Add(this.bx_toolLossCheck);
            this.Controls.Add(this.bx_partLossReportCheck);
            this.Controls.Add(this.bx_collectionCheck);
            this.Name = "UserControl_caiwu";
            this.Size = new System.Drawing.Size(583, 413);
            this.Resize += new System.EventHandler(this.UserControl_caiwu_Resize);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
