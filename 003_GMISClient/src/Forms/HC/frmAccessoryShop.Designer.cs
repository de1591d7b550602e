namespace GMIS_Client.Forms.HC
{
    partial class frmAccessoryShop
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

        private void InitializeComponent()
        {
            this.lb_AccessoryShopName = new DevComponents.DotNetBar.LabelX();
            this.lk_More = new System.Windows.Forms.LinkLabel();
            this.lb_Close = new System.Windows.Forms.LinkLabel();
            this.lb_LinkMan = new DevComponents.DotNetBar.LabelX();
            this.btn_Close = new System.Windows.Forms.Button();
            this.rb_Content = new GMIS_Client.Classes.xdRichTextBox();
            this.SuspendLayout();
            // 
            // lb_AccessoryShopName
            // 
            this.lb_AccessoryShopName.BackColor = System.Drawing.Color.Transparent;
            this.lb_AccessoryShopName.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lb_AccessoryShopName.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.lb_AccessoryShopName.Location = new System.Drawing.Point(12, 24);
            this.lb_AccessoryShopName.Name = "lb_AccessoryShopName";
            this.lb_AccessoryShopName.Size = new System.Drawing.Size(696, 23);
            this.lb_AccessoryShopName.TabIndex = 0;
            this.lb_AccessoryShopName.Text = "配件商名称";
            this.lb_AccessoryShopName.TextAlignment = System.Drawing.StringAlignment.Center;
            // 
            // lk_More
            // 
            this.lk_More.AutoSize = true;
            this.lk_More.BackColor = System.Drawing.Color.Transparent;
            this.lk_More.Location = new System.Drawing.Point(10, 459);
            this.lk_More.Name = "lk_More";
            this.lk_More.Size = new System.Drawing.Size(77, 12);
            this.lk_More.TabIndex = 1;
            this.lk_More.TabStop = true;
            this.lk_More.Text = "搜索更多信息";
            this.lk_More.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lk_More_LinkClicked);
            // 
            // lb_Close
            // 
            this.lb_Close.AutoSize = true;
            this.lb_Close.BackColor = System.Drawing.Color.Transparent;
            this.lb_Close.Location = new System.Drawing.Point(655, 459);
            this.lb_Close.Name = "lb_Close";
            this.lb_Close.Size = new System.Drawing.Size(53, 12);
            this.lb_Close.TabIndex = 1;
            this.lb_Close.TabStop = true;
            this.lb_Close.Text = "关闭窗口";
            this.lb_Close.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lb_Close_LinkClicked);
            // 
            // lb_LinkMan
            // 
            this.lb_LinkMan.BackColor = System.Drawing.Color.Transparent;
            this.lb_LinkMan.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lb_LinkMan.Location = new System.Drawing.Point(14, 53);
            this.lb_LinkMan.Name = "lb_LinkMan";
            this.lb_LinkMan.Size = new System.Drawing.Size(694, 23);
            this.lb_LinkMan.TabIndex = 3;
            this.lb_LinkMan.Text = "联系人";
            this.lb_LinkMan.TextAlignment = System.Drawing.StringAlignment.Center;
            // 
            // btn_Close
            // 
            this.btn_Close.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_Close.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_Close.Font = new System.Drawing.Font("宋体", 11F);
            this.btn_Close.Location = new System.Drawing.Point(695, -1);
            this.btn_Close.Name = "btn_Close";
            this.btn_Close.Size = new System.Drawing.Size(26, 23);
            this.btn_Close.TabIndex = 10;
            this.btn_Close.Text = "X";
            this.btn_Close.UseVisualStyleBackColor = true;
            this.btn_Close.Click += new System.EventHandler(this.btn_Close_Click);
            // 
            // rb_Content
            // 
            this.rb_Content.BackColor = System.Drawing.Color.Transparent;
            this.rb_Content.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.rb_Content.Font = new System.Drawing.Font("黑体", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.rb_Content.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.rb_Content.Location = new System.Drawing.Point(14, 89);
            this.rb_Content.Name = "rb_Content";
            this.rb_Content.ReadOnly = true;
            this.rb_Content.Size = new System.Drawing.Size(694, 360);
            this.rb_Content.TabIndex = 4;
            this.rb_Content.Text = "按需写入内容";
            // 
            // frmAccessoryShop
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(239)))), ((int)(((byte)(255)))));
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size(720, 480);
            this.Controls.Add(this.btn_Close);
            this.Controls.Add(this.lb_LinkMan);
            this.Controls.Add(this.rb_Content);
            this.Controls.Add(this.lb_AccessoryShopName);
            this.Controls.Add(this.lb_Close);
            this.Controls.Add(this.lk_More);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmAccessoryShop";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "商家信息";
            this.Load += new System.EventHandler(this.frmAccessoryShop_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private DevComponents.DotNetBar.LabelX lb_AccessoryShopName;
        public System.Windows.Forms.LinkLabel lk_More;
        private System.Windows.Forms.LinkLabel lb_Close;
        private DevComponents.DotNetBar.LabelX lb_LinkMan;
        private GMIS_Client.Classes.xdRichTextBox rb_Content;
        private System.Windows.Forms.Button btn_Close;
    }
}
