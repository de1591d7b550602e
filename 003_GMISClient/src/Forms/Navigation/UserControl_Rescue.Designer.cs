namespace GMIS_Client.Forms.Navigation
{
    partial class UserControl_Rescue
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
            this.btn_JYCC = new DevComponents.DotNetBar.ButtonX();
            this.btn_HFDC = new DevComponents.DotNetBar.ButtonX();
            this.btn_JYWC = new DevComponents.DotNetBar.ButtonX();
            this.pictureBox5 = new System.Windows.Forms.PictureBox();
            this.pictureBox3 = new System.Windows.Forms.PictureBox();
            this.btn_JYDJ = new DevComponents.DotNetBar.ButtonX();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.btn_JYTJ = new DevComponents.DotNetBar.ButtonX();
            this.btn_HYGL = new DevComponents.DotNetBar.ButtonX();
            this.pictureBox4 = new System.Windows.Forms.PictureBox();
            this.pictureBox6 = new System.Windows.Forms.PictureBox();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            this.SuspendLayout();
            // 
            // btn_JYCC
            // 
            this.btn_JYCC.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_JYCC.ColorTable = DevComponents.DotNetBar.eButtonColor.Office2007WithBackground;
            this.btn_JYCC.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_JYCC.Font = new System.Drawing.Font("微软雅黑", 10.5F);
            this.btn_JYCC.ForeColor = System.Drawing.Color.RoyalBlue;
            this.btn_JYCC.Image = global::GMIS_Client.Properties.Resources.皮卡;
            this.btn_JYCC.ImageFixedSize = new System.Drawing.Size(67, 63);
            this.btn_JYCC.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.btn_JYCC.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btn_JYCC.Location = new System.Drawing.Point(312, 49);
            this.btn_JYCC.Name = "btn_JYCC";
            this.btn_JYCC.Size = new System.Drawing.Size(90, 90);
            this.btn_JYCC.TabIndex = 73;
            this.btn_JYCC.Tag = "";
            this.btn_JYCC.Text = "救援出车";
            this.btn_JYCC.Click += new System.EventHandler(this.btn_JYCC_Click);
            // 
            // btn_HFDC
            // 
            this.btn_HFDC.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_HFDC.ColorTable = DevComponents.DotNetBar.eButtonColor.Office2007WithBackground;
            this.btn_HFDC.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_HFDC.Font = new System.Drawing.Font("微软雅黑", 10.5F);
            this.btn_HFDC.ForeColor = System.Drawing.Color.RoyalBlue;
            this.btn_HFDC.Image = global::GMIS_Client.Properties.Resources.售后服务;
            this.btn_HFDC.ImageFixedSize = new System.Drawing.Size(67, 63);
            this.btn_HFDC.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.btn_HFDC.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btn_HFDC.Location = new System.Drawing.Point(472, 239);
            this.btn_HFDC.Name = "btn_HFDC";
            this.btn_HFDC.Size = new System.Drawing.Size(90, 90);
            this.btn_HFDC.TabIndex = 77;
            this.btn_HFDC.Tag = "";
            this.btn_HFDC.Text = "客户回访";
            this.btn_HFDC.Click += new System.EventHandler(this.btn_HFDC_Click);
            // 
            // btn_JYWC
            // 
            this.btn_JYWC.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_JYWC.ColorTable = DevComponents.DotNetBar.eButtonColor.Office2007WithBackground;
            this.btn_JYWC.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_JYWC.Font = new System.Drawing.Font("微软雅黑", 10.5F);
            this.btn_JYWC.ForeColor = System.Drawing.Color.RoyalBlue;
            this.btn_JYWC.Image = global::GMIS_Client.Properties.Resources.完工时间;
            this.btn_JYWC.ImageFixedSize = new System.Drawing.Size(67, 63);
            this.btn_JYWC.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.btn_JYWC.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btn_JYWC.Location = new System.Drawing.Point(472, 49);
            this.btn_JYWC.Name = "btn_JYWC";
            this.btn_JYWC.Size = new System.Drawing.Size(90, 90);
            this.btn_JYWC.TabIndex = 78;
            this.btn_JYWC.Tag = "";
            this.btn_JYWC.Text = "救援完成";
            this.btn_JYWC.Click += new System.EventHandler(this.btn_JYWC_Click);
            // 
            // pictureBox5
            // 
            this.pictureBox5.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox5.Image = global::GMIS_Client.Properties.Resources.down;
            this.pictureBox5.InitialImage = global::GMIS_Client.Properties.Resources.down;
            this.pictureBox5.Location = new System.Drawing.Point(490, 161);
            this.pictureBox5.Name = "pictureBox5";
            this.pictureBox5.Size = new System.Drawing.Size(54, 58);
            this.pictureBox5.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox5.TabIndex = 80;
            this.pictureBox5.TabStop = false;
            // 
            // pictureBox3
            // 
            this.pictureBox3.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox3.Image = global::GMIS_Client.Properties.Resources.right;
            this.pictureBox3.Location = new System.Drawing.Point(252, 63);
            this.pictureBox3.Name = "pictureBox3";
            this.pictureBox3.Size = new System.Drawing.Size(54, 58);
            this.pictureBox3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox3.TabIndex = 79;
            this.pictureBox3.TabStop = false;
            // 
            // btn_JYDJ
            // 
            this.btn_JYDJ.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_JYDJ.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btn_JYDJ.ColorTable = DevComponents.DotNetBar.eButtonColor.Office2007WithBackground;
            this.btn_JYDJ.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_JYDJ.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btn_JYDJ.ForeColor = System.Drawing.Color.RoyalBlue;
            this.btn_JYDJ.Image = global::GMIS_Client.Properties.Resources.配件审核;
            this.btn_JYDJ.ImageFixedSize = new System.Drawing.Size(67, 63);
            this.btn_JYDJ.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.btn_JYDJ.Location = new System.Drawing.Point(156, 49);
            this.btn_JYDJ.Name = "btn_JYDJ";
            this.btn_JYDJ.Size = new System.Drawing.Size(90, 90);
            this.btn_JYDJ.TabIndex = 72;
            this.btn_JYDJ.Tag = "";
            this.btn_JYDJ.Text = "救援登记";
            this.btn_JYDJ.Click += new System.EventHandler(this.btn_JYDJ_Click);
            // 
            // pictureBox1
            // 
            this.pictureBox1.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox1.Image = global::GMIS_Client.Properties.Resources.left;
            this.pictureBox1.Location = new System.Drawing.Point(337, 261);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(54, 58);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox1.TabIndex = 79;
            this.pictureBox1.TabStop = false;
            // 
            // btn_JYTJ
            // 
            this.btn_JYTJ.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_JYTJ.ColorTable = DevComponents.DotNetBar.eButtonColor.Office2007WithBackground;
            this.btn_JYTJ.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_JYTJ.Font = new System.Drawing.Font("微软雅黑", 10.5F);
            this.btn_JYTJ.ForeColor = System.Drawing.Color.RoyalBlue;
            this.btn_JYTJ.Image = global::GMIS_Client.Properties.Resources.项目查询;
            this.btn_JYTJ.ImageFixedSize = new System.Drawing.Size(67, 63);
            this.btn_JYTJ.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.btn_JYTJ.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btn_JYTJ.Location = new System.Drawing.Point(156, 239);
            this.btn_JYTJ.Name = "btn_JYTJ";
            this.btn_JYTJ.Size = new System.Drawing.Size(90, 90);
            this.btn_JYTJ.TabIndex = 73;
            this.btn_JYTJ.Tag = "";
            this.btn_JYTJ.Text = "统计查询";
            this.btn_JYTJ.Click += new System.EventHandler(this.btn_JYTJ_Click);
            // 
            // btn_HYGL
            // 
            this.btn_HYGL.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_HYGL.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btn_HYGL.ColorTable = DevComponents.DotNetBar.eButtonColor.Office2007WithBackground;
            this.btn_HYGL.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_HYGL.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btn_HYGL.ForeColor = System.Drawing.Color.RoyalBlue;
            this.btn_HYGL.Image = global::GMIS_Client.Properties.Resources.会员管理3;
            this.btn_HYGL.ImageFixedSize = new System.Drawing.Size(67, 63);
            this.btn_HYGL.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.btn_HYGL.Location = new System.Drawing.Point(0, 49);
            this.btn_HYGL.Name = "btn_HYGL";
            this.btn_HYGL.Size = new System.Drawing.Size(90, 90);
            this.btn_HYGL.TabIndex = 72;
            this.btn_HYGL.Tag = "";
            this.btn_HYGL.Text = "会员管理";
            this.btn_HYGL.Click += new System.EventHandler(this.btn_HYGL_Click);

            // 
            // pictureBox4
            // 
            this.pictureBox4.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox4.Image = global::GMIS_Client.Properties.Resources.right;
            this.pictureBox4.Location = new System.Drawing.Point(96, 63);
            this.pictureBox4.Name = "pictureBox4";
            this.pictureBox4.Size = new System.Drawing.Size(54, 58);
            this.pictureBox4.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox4.TabIndex = 79;
            this.pictureBox4.TabStop = false;
            // 
            // pictureBox6
            // 
            this.pictureBox6.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox6.Image = global::GMIS_Client.Properties.Resources.right;
            this.pictureBox6.Location = new System.Drawing.Point(412, 63);
            this.pictureBox6.Name = "pictureBox6";
            this.pictureBox6.Size = new System.Drawing.Size(54, 58);
            this.pictureBox6.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox6.TabIndex = 79;
            this.pictureBox6.TabStop = false;
            // 
            // pictureBox2
            // 
            this.pictureBox2.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox2.Image = global::GMIS_Client.Properties.Resources.down;
            this.pictureBox2.InitialImage = global::GMIS_Client.Properties.Resources.down;
            this.pictureBox2.Location = new System.Drawing.Point(175, 161);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(54, 58);
            this.pictureBox2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox2.TabIndex = 80;
            this.pictureBox2.TabStop = false;
            // 
            // UserControl_Rescue
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.btn_JYTJ);       
            this.Controls.Add(this.btn_JYCC);
            this.Controls.Add(this.btn_HFDC);
            this.Controls.Add(this.btn_JYWC);
            this.Controls.Add(this.pictureBox2);
            this.Controls.Add(this.pictureBox5);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.pictureBox4);
            this.Controls.Add(this.pictureBox6);
            this.Controls.Add(this.pictureBox3);
            this.Controls.Add(this.btn_HYGL);
            this.Controls.Add(this.btn_JYDJ);
            this.Name = "UserControl_Rescue";
            this.Size = new System.Drawing.Size(565, 387);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private DevComponents.DotNetBar.ButtonX btn_JYCC;
        private DevComponents.DotNetBar.ButtonX btn_HFDC;
        private DevComponents.DotNetBar.ButtonX btn_JYWC;
        private System.Windows.Forms.PictureBox pictureBox5;
        private System.Windows.Forms.PictureBox pictureBox3;
        private DevComponents.DotNetBar.ButtonX btn_JYDJ;
        private System.Windows.Forms.PictureBox pictureBox1;
        private DevComponents.DotNetBar.ButtonX btn_JYTJ;
        private DevComponents.DotNetBar.ButtonX btn_HYGL;
        private System.Windows.Forms.PictureBox pictureBox4;
        private System.Windows.Forms.PictureBox pictureBox6;
        private System.Windows.Forms.PictureBox pictureBox2;
        
    }
}
