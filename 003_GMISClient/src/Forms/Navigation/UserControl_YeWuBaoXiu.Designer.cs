namespace GMIS_Client.Forms.Navigation
{
    partial class UserControl_YeWuBaoXiu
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
            this.bx_carIntime = new DevComponents.DotNetBar.ButtonX();
            this.bx_itemCheck = new DevComponents.DotNetBar.ButtonX();
            this.bx_flishTime = new DevComponents.DotNetBar.ButtonX();
            this.pictureBox5 = new System.Windows.Forms.PictureBox();
            this.pictureBox3 = new System.Windows.Forms.PictureBox();
            this.bx_baoxiu = new DevComponents.DotNetBar.ButtonX();
            this.pictureBox7 = new System.Windows.Forms.PictureBox();
            this.bx_gongshibaojia = new DevComponents.DotNetBar.ButtonX();
            this.bx_cailiaobaojia = new DevComponents.DotNetBar.ButtonX();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // bx_carIntime
            // 
            this.bx_carIntime.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.bx_carIntime.ColorTable = DevComponents.DotNetBar.eButtonColor.Office2007WithBackground;
            this.bx_carIntime.Cursor = System.Windows.Forms.Cursors.Hand;
            this.bx_carIntime.Font = new System.Drawing.Font("微软雅黑", 10.5F);
            this.bx_carIntime.ForeColor = System.Drawing.Color.RoyalBlue;
            this.bx_carIntime.Image = global::GMIS_Client.Properties.Resources.在场车辆;
            this.bx_carIntime.ImageFixedSize = new System.Drawing.Size(67, 63);
            this.bx_carIntime.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.bx_carIntime.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.bx_carIntime.Location = new System.Drawing.Point(438, 52);
            this.bx_carIntime.Name = "bx_carIntime";
            this.bx_carIntime.Size = new System.Drawing.Size(90, 90);
            this.bx_carIntime.TabIndex = 46;
            this.bx_carIntime.Tag = "YW_ZCCLCX";
            this.bx_carIntime.Text = "在厂车辆";
            this.bx_carIntime.MouseLeave += new System.EventHandler(this.btn_txt_MouseLeave);
            this.bx_carIntime.Click += new System.EventHandler(this.FunctionalItem_Click);
            this.bx_carIntime.MouseEnter += new System.EventHandler(this.bx_baoxiu_MouseEnter);
            // 
            // bx_itemCheck
            // 
            this.bx_itemCheck.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.bx_itemCheck.ColorTable = DevComponents.DotNetBar.eButtonColor.Office2007WithBackground;
            this.bx_itemCheck.Cursor = System.Windows.Forms.Cursors.Hand;
            this.bx_itemCheck.Font = new System.Drawing.Font("微软雅黑", 10.5F);
            this.bx_itemCheck.ForeColor = System.Drawing.Color.RoyalBlue;
            this.bx_itemCheck.Image = global::GMIS_Client.Properties.Resources.项目查询;
            this.bx_itemCheck.ImageFixedSize = new System.Drawing.Size(67, 63);
            this.bx_itemCheck.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.bx_itemCheck.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.bx_itemCheck.Location = new System.Drawing.Point(311, 52);
            this.bx_itemCheck.Name = "bx_itemCheck";
            this.bx_itemCheck.Size = new System.Drawing.Size(90, 90);
            this.bx_itemCheck.TabIndex = 66;
            this.bx_itemCheck.Tag = "CJ_WXXMCX";
            this.bx_itemCheck.Text = "项目查询";
            this.bx_itemCheck.MouseLeave += new System.EventHandler(this.btn_txt_MouseLeave);
            this.bx_itemCheck.Click += new System.EventHandler(this.FunctionalItem_Click);
            this.bx_itemCheck.MouseEnter += new System.EventHandler(this.bx_baoxiu_MouseEnter);
            // 
            // bx_flishTime
            // 
            this.bx_flishTime.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.bx_flishTime.ColorTable = DevComponents.DotNetBar.eButtonColor.Office2007WithBackground;
            this.bx_flishTime.Cursor = System.Windows.Forms.Cursors.Hand;
            this.bx_flishTime.Font = new System.Drawing.Font("微软雅黑", 10.5F);
            this.bx_flishTime.ForeColor = System.Drawing.Color.RoyalBlue;
            this.bx_flishTime.Image = global::GMIS_Client.Properties.Resources.完工时间;
            this.bx_flishTime.ImageFixedSize = new System.Drawing.Size(67, 63);
            this.bx_flishTime.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.bx_flishTime.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.bx_flishTime.Location = new System.Drawing.Point(185, 52);
            this.bx_flishTime.Name = "bx_flishTime";
            this.bx_flishTime.Size = new System.Drawing.Size(90, 90);
            this.bx_flishTime.TabIndex = 67;
            this.bx_flishTime.Tag = "CJ_DJWXXMWGSJ";
            this.bx_flishTime.Text = "完工时间";
            this.bx_flishTime.MouseLeave += new System.EventHandler(this.btn_txt_MouseLeave);
            this.bx_flishTime.Click += new System.EventHandler(this.FunctionalItem_Click);
            this.bx_flishTime.MouseEnter += new System.EventHandler(this.bx_baoxiu_MouseEnter);
            // 
            // pictureBox5
            // 
            this.pictureBox5.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox5.Image = global::GMIS_Client.Properties.Resources.right;
            this.pictureBox5.Location = new System.Drawing.Point(393, 68);
            this.pictureBox5.Name = "pictureBox5";
            this.pictureBox5.Size = new System.Drawing.Size(54, 58);
            this.pictureBox5.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox5.TabIndex = 70;
            this.pictureBox5.TabStop = false;
            // 
            // pictureBox3
            // 
            this.pictureBox3.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox3.Image = global::GMIS_Client.Properties.Resources.right;
            this.pictureBox3.Location = new System.Drawing.Point(265, 68);
            this.pictureBox3.Name = "pictureBox3";
            this.pictureBox3.Size = new System.Drawing.Size(54, 58);
            this.pictureBox3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox3.TabIndex = 68;
            this.pictureBox3.TabStop = false;
            // 
            // bx_baoxiu
            // 
            this.bx_baoxiu.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.bx_baoxiu.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.bx_baoxiu.ColorTable = DevComponents.DotNetBar.eButtonColor.Office2007WithBackground;
            this.bx_baoxiu.Cursor = System.Windows.Forms.Cursors.Hand;
            this.bx_baoxiu.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.bx_baoxiu.ForeColor = System.Drawing.Color.RoyalBlue;
            this.bx_baoxiu.Image = global::GMIS_Client.Properties.Resources.车辆报修;
            this.bx_baoxiu.ImageFixedSize = new System.Drawing.Size(67, 63);
            this.bx_baoxiu.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.bx_baoxiu.Location = new System.Drawing.Point(15, 138);
            this.bx_baoxiu.Name = "bx_baoxiu";
            this.bx_baoxiu.Size = new System.Drawing.Size(90, 90);
            this.bx_baoxiu.TabIndex = 45;
            this.bx_baoxiu.Tag = "YW_CLBX";
            this.bx_baoxiu.Text = "车辆报修";
            this.bx_baoxiu.MouseLeave += new System.EventHandler(this.btn_txt_MouseLeave);
            this.bx_baoxiu.Click += new System.EventHandler(this.FunctionalItem_Click);
            this.bx_baoxiu.MouseEnter += new System.EventHandler(this.bx_baoxiu_MouseEnter);
            // 
            // pictureBox7
            // 
            this.pictureBox7.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox7.Image = global::GMIS_Client.Properties.Resources._1分2;
            this.pictureBox7.Location = new System.Drawing.Point(97, 81);
            this.pictureBox7.Name = "pictureBox7";
            this.pictureBox7.Size = new System.Drawing.Size(97, 205);
            this.pictureBox7.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox7.TabIndex = 60;
            this.pictureBox7.TabStop = false;
            // 
            // bx_gongshibaojia
            // 
            this.bx_gongshibaojia.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.bx_gongshibaojia.ColorTable = DevComponents.DotNetBar.eButtonColor.Office2007WithBackground;
            this.bx_gongshibaojia.Font = new System.Drawing.Font("微软雅黑", 10.5F);
            this.bx_gongshibaojia.ForeColor = System.Drawing.Color.RoyalBlue;
            this.bx_gongshibaojia.Image = global::GMIS_Client.Properties.Resources.工时报价1;
            this.bx_gongshibaojia.ImageFixedSize = new System.Drawing.Size(67, 63);
            this.bx_gongshibaojia.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.bx_gongshibaojia.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.bx_gongshibaojia.Location = new System.Drawing.Point(311, 216);
            this.bx_gongshibaojia.Name = "bx_gongshibaojia";
            this.bx_gongshibaojia.Size = new System.Drawing.Size(90, 90);
            this.bx_gongshibaojia.TabIndex = 49;
            this.bx_gongshibaojia.Tag = "YW_GSBJ";
            this.bx_gongshibaojia.Text = "工时报价";
            this.bx_gongshibaojia.MouseLeave += new System.EventHandler(this.btn_txt_MouseLeave);
            this.bx_gongshibaojia.Click += new System.EventHandler(this.FunctionalItem_Click);
            // 
            // bx_cailiaobaojia
            // 
            this.bx_cailiaobaojia.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.bx_cailiaobaojia.ColorTable = DevComponents.DotNetBar.eButtonColor.Office2007WithBackground;
            this.bx_cailiaobaojia.Font = new System.Drawing.Font("微软雅黑", 10.5F);
            this.bx_cailiaobaojia.ForeColor = System.Drawing.Color.RoyalBlue;
            this.bx_cailiaobaojia.Image = global::GMIS_Client.Properties.Resources.材料报价1;
            this.bx_cailiaobaojia.ImageFixedSize = new System.Drawing.Size(67, 63);
            this.bx_cailiaobaojia.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.bx_cailiaobaojia.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.bx_cailiaobaojia.Location = new System.Drawing.Point(185, 216);
            this.bx_cailiaobaojia.Name = "bx_cailiaobaojia";
            this.bx_cailiaobaojia.Size = new System.Drawing.Size(90, 90);
            this.bx_cailiaobaojia.TabIndex = 48;
            this.bx_cailiaobaojia.Tag = "YW_CLBJ";
            this.bx_cailiaobaojia.Text = "材料报价";
            this.bx_cailiaobaojia.MouseLeave += new System.EventHandler(this.btn_txt_MouseLeave);
            this.bx_cailiaobaojia.Click += new System.EventHandler(this.FunctionalItem_Click);
            // 
            // pictureBox1
            // 
            this.pictureBox1.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox1.Image = global::GMIS_Client.Properties.Resources.right;
            this.pictureBox1.Location = new System.Drawing.Point(265, 240);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(54, 58);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox1.TabIndex = 71;
            this.pictureBox1.TabStop = false;
            // 
            // UserControl_YeWuBaoXiu
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.bx_gongshibaojia);
            this.Controls.Add(this.bx_cailiaobaojia);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.bx_carIntime);
            this.Controls.Add(this.bx_itemCheck);
            this.Controls.Add(this.bx_flishTime);
            this.Controls.Add(this.pictureBox5);
            this.Controls.Add(this.pictureBox3);
            this.Controls.Add(this.bx_baoxiu);
            this.Controls.Add(this.pictureBox7);
            this.Name = "UserControl_YeWuBaoXiu";
            this.Size = new System.Drawing.Size(565, 387);
            this.Resize += new System.EventHandler(this.UserControl_YeWuBaoXiu_Resize);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
        private DevComponents.DotNetBar.ButtonX bx_baoxiu;
        private DevComponents.DotNetBar.ButtonX bx_carIntime;
        private DevComponents.DotNetBar.ButtonX bx_cailiaobaojia;
        private DevComponents.DotNetBar.ButtonX bx_gongshibaojia;
        private System.Windows.Forms.PictureBox pictureBox7;
        private System.Windows.Forms.PictureBox pictureBox5;
        private DevComponents.DotNetBar.ButtonX bx_itemCheck;
        private System.Windows.Forms.PictureBox pictureBox3;
        private DevComponents.DotNetBar.ButtonX bx_flishTime;
        private System.Windows.Forms.PictureBox pictureBox1;

    }
}
