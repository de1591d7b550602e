namespace GMIS_Client.Forms.Navigation
{
    partial class UserControl_tool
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
            this.bx_toolborrowcheck = new DevComponents.DotNetBar.ButtonX();
            this.bx_toolbaosun = new DevComponents.DotNetBar.ButtonX();
            this.bx_toolchecked = new DevComponents.DotNetBar.ButtonX();
            this.bx_toolborrow = new DevComponents.DotNetBar.ButtonX();
            this.bx_toolstock = new DevComponents.DotNetBar.ButtonX();
            this.pictureBox6 = new System.Windows.Forms.PictureBox();
            this.pictureBox18 = new System.Windows.Forms.PictureBox();
            this.pictureBox21 = new System.Windows.Forms.PictureBox();
            this.pictureBox19 = new System.Windows.Forms.PictureBox();
            this.pic_toolloss = new System.Windows.Forms.PictureBox();
            this.pic_toolout = new System.Windows.Forms.PictureBox();
            this.pic_toolCheck = new System.Windows.Forms.PictureBox();
            this.pic_toolback = new System.Windows.Forms.PictureBox();
            this.pic_toolin = new System.Windows.Forms.PictureBox();
            this.pictureBox7 = new System.Windows.Forms.PictureBox();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox18)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox21)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox19)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_toolloss)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_toolout)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_toolCheck)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_toolback)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_toolin)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            this.SuspendLayout();
            // 
            // bx_toolborrowcheck
            // 
            this.bx_toolborrowcheck.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.bx_toolborrowcheck.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueOrb;
            this.bx_toolborrowcheck.Font = new System.Drawing.Font("微软雅黑", 10.5F);
            this.bx_toolborrowcheck.ForeColor = System.Drawing.Color.RoyalBlue;
            this.bx_toolborrowcheck.Image = global::GMIS_Client.Properties.Resources.工具借出登记1;
            this.bx_toolborrowcheck.ImageFixedSize = new System.Drawing.Size(67, 63);
            this.bx_toolborrowcheck.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.bx_toolborrowcheck.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.bx_toolborrowcheck.Location = new System.Drawing.Point(215, 56);
            this.bx_toolborrowcheck.Name = "bx_toolborrowcheck";
            this.bx_toolborrowcheck.Size = new System.Drawing.Size(110, 128);
            this.bx_toolborrowcheck.TabIndex = 50;
            this.bx_toolborrowcheck.Tag = "GJ_GJJCDJ";
            this.bx_toolborrowcheck.Text = "借出登记";
            this.bx_toolborrowcheck.MouseLeave += new System.EventHandler(this.btn_txt_MouseLeave);
            this.bx_toolborrowcheck.Click += new System.EventHandler(this.FunctionalItem_Click);
            this.bx_toolborrowcheck.MouseMove += new System.Windows.Forms.MouseEventHandler(this.btn_txt_MouseMove);
            // 
            // bx_toolbaosun
            // 
            this.bx_toolbaosun.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.bx_toolbaosun.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueOrb;
            this.bx_toolbaosun.Font = new System.Drawing.Font("微软雅黑", 10.5F);
            this.bx_toolbaosun.ForeColor = System.Drawing.Color.RoyalBlue;
            this.bx_toolbaosun.Image = global::GMIS_Client.Properties.Resources.工具报损1;
            this.bx_toolbaosun.ImageFixedSize = new System.Drawing.Size(67, 63);
            this.bx_toolbaosun.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.bx_toolbaosun.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.bx_toolbaosun.Location = new System.Drawing.Point(391, 231);
            this.bx_toolbaosun.Name = "bx_toolbaosun";
            this.bx_toolbaosun.Size = new System.Drawing.Size(110, 128);
            this.bx_toolbaosun.TabIndex = 49;
            this.bx_toolbaosun.Tag = "GJ_GJBS";
            this.bx_toolbaosun.Text = "工具报损";
            this.bx_toolbaosun.MouseLeave += new System.EventHandler(this.btn_txt_MouseLeave);
            this.bx_toolbaosun.Click += new System.EventHandler(this.FunctionalItem_Click);
            this.bx_toolbaosun.MouseMove += new System.Windows.Forms.MouseEventHandler(this.btn_txt_MouseMove);
            // 
            // bx_toolchecked
            // 
            this.bx_toolchecked.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.bx_toolchecked.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueOrb;
            this.bx_toolchecked.Font = new System.Drawing.Font("微软雅黑", 10.5F);
            this.bx_toolchecked.ForeColor = System.Drawing.Color.RoyalBlue;
            this.bx_toolchecked.Image = global::GMIS_Client.Properties.Resources.库存工具查询1;
            this.bx_toolchecked.ImageFixedSize = new System.Drawing.Size(67, 63);
            this.bx_toolchecked.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.bx_toolchecked.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.bx_toolchecked.Location = new System.Drawing.Point(215, 231);
            this.bx_toolchecked.Name = "bx_toolchecked";
            this.bx_toolchecked.Size = new System.Drawing.Size(110, 128);
            this.bx_toolchecked.TabIndex = 48;
            this.bx_toolchecked.Tag = "GJ_KCCX";
            this.bx_toolchecked.Text = "库存查询";
            this.bx_toolchecked.MouseLeave += new System.EventHandler(this.btn_txt_MouseLeave);
            this.bx_toolchecked.Click += new System.EventHandler(this.FunctionalItem_Click);
            this.bx_toolchecked.MouseMove += new System.Windows.Forms.MouseEventHandler(this.btn_txt_MouseMove);
            // 
            // bx_toolborrow
            // 
            this.bx_toolborrow.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.bx_toolborrow.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueOrb;
            this.bx_toolborrow.Font = new System.Drawing.Font("微软雅黑", 10.5F);
            this.bx_toolborrow.ForeColor = System.Drawing.Color.RoyalBlue;
            this.bx_toolborrow.Image = global::GMIS_Client.Properties.Resources.工具借还;
            this.bx_toolborrow.ImageFixedSize = new System.Drawing.Size(67, 63);
            this.bx_toolborrow.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.bx_toolborrow.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.bx_toolborrow.Location = new System.Drawing.Point(391, 56);
            this.bx_toolborrow.Name = "bx_toolborrow";
            this.bx_toolborrow.Size = new System.Drawing.Size(110, 128);
            this.bx_toolborrow.TabIndex = 47;
            this.bx_toolborrow.Tag = "GJ_GJGH";
            this.bx_toolborrow.Text = "工具退还";
            this.bx_toolborrow.MouseLeave += new System.EventHandler(this.btn_txt_MouseLeave);
            this.bx_toolborrow.Click += new System.EventHandler(this.FunctionalItem_Click);
            this.bx_toolborrow.MouseMove += new System.Windows.Forms.MouseEventHandler(this.btn_txt_MouseMove);
            // 
            // bx_toolstock
            // 
            this.bx_toolstock.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.bx_toolstock.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueOrb;
            this.bx_toolstock.Font = new System.Drawing.Font("微软雅黑", 10.5F);
            this.bx_toolstock.ForeColor = System.Drawing.Color.RoyalBlue;
            this.bx_toolstock.Image = global::GMIS_Client.Properties.Resources.工具入库1;
            this.bx_toolstock.ImageFixedSize = new System.Drawing.Size(67, 63);
            this.bx_toolstock.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.bx_toolstock.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.bx_toolstock.Location = new System.Drawing.Point(29, 144);
            this.bx_toolstock.Name = "bx_toolstock";
            this.bx_toolstock.Size = new System.Drawing.Size(110, 128);
            this.bx_toolstock.TabIndex = 46;
            this.bx_toolstock.Tag = "GJ_GJRK";
            this.bx_toolstock.Text = "工具入库";
            this.bx_toolstock.MouseLeave += new System.EventHandler(this.btn_txt_MouseLeave);
            this.bx_toolstock.Click += new System.EventHandler(this.FunctionalItem_Click);
            this.bx_toolstock.MouseMove += new System.Windows.Forms.MouseEventHandler(this.btn_txt_MouseMove);
            // 
            // pictureBox6
            // 
            this.pictureBox6.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox6.Location = new System.Drawing.Point(376, 167);
            this.pictureBox6.Name = "pictureBox6";
            this.pictureBox6.Size = new System.Drawing.Size(61, 75);
            this.pictureBox6.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox6.TabIndex = 28;
            this.pictureBox6.TabStop = false;
            // 
            // pictureBox18
            // 
            this.pictureBox18.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox18.Location = new System.Drawing.Point(376, 254);
            this.pictureBox18.Name = "pictureBox18";
            this.pictureBox18.Size = new System.Drawing.Size(61, 75);
            this.pictureBox18.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox18.TabIndex = 27;
            this.pictureBox18.TabStop = false;
            // 
            // pictureBox21
            // 
            this.pictureBox21.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox21.Location = new System.Drawing.Point(191, 254);
            this.pictureBox21.Name = "pictureBox21";
            this.pictureBox21.Size = new System.Drawing.Size(68, 75);
            this.pictureBox21.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox21.TabIndex = 26;
            this.pictureBox21.TabStop = false;
            // 
            // pictureBox19
            // 
            this.pictureBox19.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox19.Location = new System.Drawing.Point(284, 167);
            this.pictureBox19.Name = "pictureBox19";
            this.pictureBox19.Size = new System.Drawing.Size(69, 62);
            this.pictureBox19.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox19.TabIndex = 25;
            this.pictureBox19.TabStop = false;
            // 
            // pic_toolloss
            // 
            this.pic_toolloss.Location = new System.Drawing.Point(443, 235);
            this.pic_toolloss.Name = "pic_toolloss";
            this.pic_toolloss.Size = new System.Drawing.Size(105, 123);
            this.pic_toolloss.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pic_toolloss.TabIndex = 5;
            this.pic_toolloss.TabStop = false;
            // 
            // pic_toolout
            // 
            this.pic_toolout.Location = new System.Drawing.Point(80, 235);
            this.pic_toolout.Name = "pic_toolout";
            this.pic_toolout.Size = new System.Drawing.Size(105, 123);
            this.pic_toolout.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pic_toolout.TabIndex = 4;
            this.pic_toolout.TabStop = false;
            // 
            // pic_toolCheck
            // 
            this.pic_toolCheck.Location = new System.Drawing.Point(265, 235);
            this.pic_toolCheck.Name = "pic_toolCheck";
            this.pic_toolCheck.Size = new System.Drawing.Size(105, 123);
            this.pic_toolCheck.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pic_toolCheck.TabIndex = 3;
            this.pic_toolCheck.TabStop = false;
            // 
            // pic_toolback
            // 
            this.pic_toolback.Location = new System.Drawing.Point(443, 38);
            this.pic_toolback.Name = "pic_toolback";
            this.pic_toolback.Size = new System.Drawing.Size(105, 123);
            this.pic_toolback.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pic_toolback.TabIndex = 2;
            this.pic_toolback.TabStop = false;
            // 
            // pic_toolin
            // 
            this.pic_toolin.Location = new System.Drawing.Point(265, 38);
            this.pic_toolin.Name = "pic_toolin";
            this.pic_toolin.Size = new System.Drawing.Size(105, 123);
            this.pic_toolin.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pic_toolin.TabIndex = 1;
            this.pic_toolin.TabStop = false;
            // 
            // pictureBox7
            // 
            this.pictureBox7.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox7.Image = global::GMIS_Client.Properties.Resources._1分2;
            this.pictureBox7.Location = new System.Drawing.Point(129, 104);
            this.pictureBox7.Name = "pictureBox7";
            this.pictureBox7.Size = new System.Drawing.Size(97, 205);
            this.pictureBox7.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox7.TabIndex = 60;
            this.pictureBox7.TabStop = false;
            // 
            // pictureBox1
            // 
            this.pictureBox1.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox1.Image = global::GMIS_Client.Properties.Resources.right;
            this.pictureBox1.Location = new System.Drawing.Point(331, 89);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(54, 58);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox1.TabIndex = 62;
            this.pictureBox1.TabStop = false;
            // 
            // pictureBox2
            // 
            this.pictureBox2.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox2.Image = global::GMIS_Client.Properties.Resources.right;
            this.pictureBox2.Location = new System.Drawing.Point(331, 265);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(54, 58);
            this.pictureBox2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox2.TabIndex = 63;
            this.pictureBox2.TabStop = false;
            // 
            // UserControl_tool
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.pictureBox2);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.bx_toolborrowcheck);
            this.Controls.Add(this.bx_toolbaosun);
            this.Controls.Add(this.bx_toolchecked);
            this.Controls.Add(this.bx_toolborrow);
            this.Controls.Add(this.bx_toolstock);
            this.Controls.Add(this.pictureBox7);
            this.Name = "UserControl_tool";
            this.Size = new System.Drawing.Size(595, 450);
            this.Resize += new System.EventHandler(this.UserControl_tool_Resize);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox18)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox21)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox19)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_toolloss)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_toolout)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_toolCheck)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_toolback)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_toolin)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.PictureBox pic_toolin;
        private System.Windows.Forms.PictureBox pic_toolback;
        private System.Windows.Forms.PictureBox pic_toolCheck;
        private System.Windows.Forms.PictureBox pic_toolout;
        private System.Windows.Forms.PictureBox pic_toolloss;
        private System.Windows.Forms.PictureBox pictureBox19;
        private System.Windows.Forms.PictureBox pictureBox21;
        private System.Windows.Forms.PictureBox pictureBox18;
        private System.Windows.Forms.PictureBox pictureBox6;
        private DevComponents.DotNetBar.ButtonX bx_toolstock;
        private DevComponents.DotNetBar.ButtonX bx_toolborrow;
        private DevComponents.DotNetBar.ButtonX bx_toolchecked;
        private DevComponents.DotNetBar.ButtonX bx_toolbaosun;
        private DevComponents.DotNetBar.ButtonX bx_toolborrowcheck;
        private System.Windows.Forms.PictureBox pictureBox7;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.PictureBox pictureBox2;
    }
}
