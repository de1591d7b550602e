namespace GMIS_Client.Forms.HC
{
    partial class frmAccessory
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        private void InitializeComponent()
        {
            this.rb_Content = new System.Windows.Forms.RichTextBox();
            this.lb_Close = new System.Windows.Forms.LinkLabel();
            this.lb_AccessoryName = new DevComponents.DotNetBar.LabelX();
            this.pb_AccessoryImage = new System.Windows.Forms.PictureBox();
            this.rb_Remark = new System.Windows.Forms.RichTextBox();
            ((System.ComponentModel.ISupportInitialize)(this.pb_AccessoryImage)).BeginInit();
            this.SuspendLayout();
            // 
            // rb_Content
            // 
            this.rb_Content.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(239)))), ((int)(((byte)(255)))));
            this.rb_Content.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.rb_Content.Font = new System.Drawing.Font("新宋体", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.rb_Content.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.rb_Content.Location = new System.Drawing.Point(160, 58);
            this.rb_Content.Name = "rb_Content";
            this.rb_Content.ScrollBars = System.Windows.Forms.RichTextBoxScrollBars.None;
            this.rb_Content.Size = new System.Drawing.Size(275, 120);
            this.rb_Content.TabIndex = 5;
            this.rb_Content.Text = "按需写入内容";
            // 
            // lb_Close
            // 
            this.lb_Close.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.lb_Close.AutoSize = true;
            this.lb_Close.BackColor = System.Drawing.Color.Transparent;
            this.lb_Close.Location = new System.Drawing.Point(382, 276);
            this.lb_Close.Name = "lb_Close";
            this.lb_Close.Size = new System.Drawing.Size(53, 12);
            this.lb_Close.TabIndex = 4;
            this.lb_Close.TabStop = true;
            this.lb_Close.Text = "关闭窗口";
            this.lb_Close.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lb_Close_LinkClicked);
            // 
            // lb_AccessoryName
            // 
            this.lb_AccessoryName.BackColor = System.Drawing.Color.Transparent;
            this.lb_AccessoryName.Font = new System.Drawing.Font("宋体-PUA", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lb_AccessoryName.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.lb_AccessoryName.Location = new System.Drawing.Point(26, 20);
            this.lb_AccessoryName.Name = "lb_AccessoryName";
            this.lb_AccessoryName.Size = new System.Drawing.Size(409, 23);
            this.lb_AccessoryName.TabIndex = 3;
            this.lb_AccessoryName.Text = "配件名称";
            this.lb_AccessoryName.TextAlignment = System.Drawing.StringAlignment.Center;
            // 
            // pb_AccessoryImage
            // 
            this.pb_AccessoryImage.Location = new System.Drawing.Point(27, 58);
            this.pb_AccessoryImage.Name = "pb_AccessoryImage";
            this.pb_AccessoryImage.Size = new System.Drawing.Size(127, 120);
            this.pb_AccessoryImage.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pb_AccessoryImage.TabIndex = 6;
            this.pb_AccessoryImage.TabStop = false;
            // 
            // rb_Remark
            // 
            this.rb_Remark.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(239)))), ((int)(((byte)(255)))));
            this.rb_Remark.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.rb_Remark.Font = new System.Drawing.Font("新宋体", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.rb_Remark.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.rb_Remark.Location = new System.Drawing.Point(27, 184);
            this.rb_Remark.Name = "rb_Remark";
            this.rb_Remark.ReadOnly = true;
            this.rb_Remark.ScrollBars = System.Windows.Forms.RichTextBoxScrollBars.None;
            this.rb_Remark.Size = new System.Drawing.Size(408, 87);
            this.rb_Remark.TabIndex = 5;
            this.rb_Remark.Text = "说明";
            // 
            // frmAccessory
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(239)))), ((int)(((byte)(255)))));
            this.ClientSize = new System.Drawing.Size(460, 295);
            this.Controls.Add(this.pb_AccessoryImage);
            this.Controls.Add(this.rb_Remark);
            this.Controls.Add(this.rb_Content);
            this.Controls.Add(this.lb_Close);
            this.Controls.Add(this.lb_AccessoryName);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "frmAccessory";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "frmAccessory";
            this.Load += new System.EventHandler(this.frmAccessory_Load);
            ((System.ComponentModel.ISupportInitialize)(this.pb_AccessoryImage)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.RichTextBox rb_Content;
        private System.Windows.Forms.LinkLabel lb_Close;
        private DevComponents.DotNetBar.LabelX lb_AccessoryName;
        private System.Windows.Forms.PictureBox pb_AccessoryImage;
        private System.Windows.Forms.RichTextBox rb_Remark;
    }
}
