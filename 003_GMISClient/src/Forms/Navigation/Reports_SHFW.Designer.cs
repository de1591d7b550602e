namespace GMIS_Client.Forms.Navigation
{
    partial class Reports_SHFW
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
            this.gmisPanel1 = new GMIS_Client.Classes.GMISPanel();
            this.gmisPanel5 = new GMIS_Client.Classes.GMISPanel();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.gmisPanel3 = new GMIS_Client.Classes.GMISPanel();
            this.gmisPanel2 = new GMIS_Client.Classes.GMISPanel();
            this.label1 = new System.Windows.Forms.Label();
            this.gmisPanel4 = new GMIS_Client.Classes.GMISPanel();
            this.gmisPanel1.SuspendLayout();
            this.gmisPanel5.SuspendLayout();
            this.gmisPanel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // gmisPanel1
            // 
            this.gmisPanel1.Controls.Add(this.gmisPanel5);
            this.gmisPanel1.Controls.Add(this.gmisPanel2);
            this.gmisPanel1.Controls.Add(this.gmisPanel4);
            this.gmisPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.gmisPanel1.Location = new System.Drawing.Point(0, 0);
            this.gmisPanel1.Name = "gmisPanel1";
            this.gmisPanel1.Size = new System.Drawing.Size(225, 495);
            this.gmisPanel1.TabIndex = 7;
            // 
            // gmisPanel5
            // 
            this.gmisPanel5.Controls.Add(this.label4);
            this.gmisPanel5.Controls.Add(this.label5);
            this.gmisPanel5.Controls.Add(this.label2);
            this.gmisPanel5.Controls.Add(this.label3);
            this.gmisPanel5.Controls.Add(this.gmisPanel3);
            this.gmisPanel5.Dock = System.Windows.Forms.DockStyle.Top;
            this.gmisPanel5.Location = new System.Drawing.Point(0, 46);
            this.gmisPanel5.Name = "gmisPanel5";
            this.gmisPanel5.Size = new System.Drawing.Size(225, 431);
            this.gmisPanel5.TabIndex = 7;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Cursor = System.Windows.Forms.Cursors.Hand;
            this.label4.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label4.ForeColor = System.Drawing.Color.RoyalBlue;
            this.label4.Location = new System.Drawing.Point(88, 35);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(89, 12);
            this.label4.TabIndex = 8;
            this.label4.Text = "回访统计与分析";
            this.label4.MouseLeave += new System.EventHandler(this.txt_MouseLeave);
            this.label4.MouseMove += new System.Windows.Forms.MouseEventHandler(this.txt_MouseMove);
            this.label4.Click += new System.EventHandler(this.FunctionalItem_Click);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label5.ForeColor = System.Drawing.Color.DimGray;
            this.label5.Location = new System.Drawing.Point(76, 30);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(17, 16);
            this.label5.TabIndex = 9;
            this.label5.Text = ".";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.label2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label2.ForeColor = System.Drawing.Color.RoyalBlue;
            this.label2.Location = new System.Drawing.Point(88, 11);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(125, 12);
            this.label2.TabIndex = 6;
            this.label2.Text = "客户满意度统计与分析";
            this.label2.MouseLeave += new System.EventHandler(this.txt_MouseLeave);
            this.label2.MouseMove += new System.Windows.Forms.MouseEventHandler(this.txt_MouseMove);
            this.label2.Click += new System.EventHandler(this.FunctionalItem_Click);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label3.ForeColor = System.Drawing.Color.DimGray;
            this.label3.Location = new System.Drawing.Point(76, 6);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(17, 16);
            this.label3.TabIndex = 7;
            this.label3.Text = ".";
            // 
            // gmisPanel3
            // 
            this.gmisPanel3.BackgroundImage = global::GMIS_Client.Properties.Resources.Reports_tongji;
            this.gmisPanel3.Location = new System.Drawing.Point(6, 6);
            this.gmisPanel3.Name = "gmisPanel3";
            this.gmisPanel3.Size = new System.Drawing.Size(48, 53);
            this.gmisPanel3.TabIndex = 5;
            // 
            // gmisPanel2
            // 
            this.gmisPanel2.Controls.Add(this.label1);
            this.gmisPanel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.gmisPanel2.Location = new System.Drawing.Point(0, 21);
            this.gmisPanel2.Name = "gmisPanel2";
            this.gmisPanel2.Size = new System.Drawing.Size(225, 25);
            this.gmisPanel2.TabIndex = 6;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("宋体", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label1.ForeColor = System.Drawing.Color.RoyalBlue;
            this.label1.Location = new System.Drawing.Point(3, 3);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(67, 15);
            this.label1.TabIndex = 0;
            this.label1.Text = "售后统计";
            // 
            // gmisPanel4
            // 
            this.gmisPanel4.Dock = System.Windows.Forms.DockStyle.Top;
            this.gmisPanel4.Location = new System.Drawing.Point(0, 0);
            this.gmisPanel4.Name = "gmisPanel4";
            this.gmisPanel4.Size = new System.Drawing.Size(225, 21);
            this.gmisPanel4.TabIndex = 5;
            // 
            // Reports_SHFW
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.gmisPanel1);
            this.Name = "Reports_SHFW";
            this.Size = new System.Drawing.Size(225, 520);
            this.Load += new System.EventHandler(this.Reports_SHFW_Load);
            this.gmisPanel1.ResumeLayout(false);
            this.gmisPanel5.ResumeLayout(false);
            this.gmisPanel5.PerformLayout();
            this.gmisPanel2.ResumeLayout(false);
            this.gmisPanel2.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private GMIS_Client.Classes.GMISPanel gmisPanel1;
        private GMIS_Client.Classes.GMISPanel gmisPanel5;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private GMIS_Client.Classes.GMISPanel gmisPanel3;
        private GMIS_Client.Classes.GMISPanel gmisPanel2;
        private System.Windows.Forms.Label label1;
        private GMIS_Client.Classes.GMISPanel gmisPanel4;
    }
}
