namespace GMIS_Client.Forms.almevio.QICHU_zhangwu
{
    partial class ImportData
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
            this.txtFileAddress = new DevExpress.XtraEditors.TextEdit();
            this.btImport = new System.Windows.Forms.Button();
            this.btExit = new System.Windows.Forms.Button();
            this.btView = new System.Windows.Forms.Button();
            this.ofdFinancialExcel = new System.Windows.Forms.OpenFileDialog();
            this.btDetails = new System.Windows.Forms.Button();
            this.gpbMain = new System.Windows.Forms.GroupBox();
            this.moeDetails = new DevExpress.XtraEditors.MemoEdit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFileAddress.Properties)).BeginInit();
            this.gpbMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.moeDetails.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // txtFileAddress
            // 
            this.txtFileAddress.Location = new System.Drawing.Point(13, 22);
            this.txtFileAddress.Name = "txtFileAddress";
            this.txtFileAddress.Size = new System.Drawing.Size(320, 21);
            this.txtFileAddress.TabIndex = 0;
            // 
            // btImport
            // 
            this.btImport.Location = new System.Drawing.Point(86, 78);
            this.btImport.Name = "btImport";
            this.btImport.Size = new System.Drawing.Size(119, 28);
            this.btImport.TabIndex = 3;
            this.btImport.Text = "开始导入数据";
            this.btImport.UseVisualStyleBackColor = true;
            this.btImport.Click += new System.EventHandler(this.btImport_Click);
            // 
            // btExit
            // 
            this.btExit.Location = new System.Drawing.Point(229, 78);
            this.btExit.Name = "btExit";
            this.btExit.Size = new System.Drawing.Size(119, 28);
            this.btExit.TabIndex = 4;
            this.btExit.Text = "离开";
            this.btExit.UseVisualStyleBackColor = true;
            this.btExit.Click += new System.EventHandler(this.btExit_Click);
            // 
            // btView
            // 
            this.btView.Location = new System.Drawing.Point(339, 20);
            this.btView.Name = "btView";
            this.btView.Size = new System.Drawing.Size(83, 25);
            this.btView.TabIndex = 5;
            this.btView.Text = "浏览";
            this.btView.UseVisualStyleBackColor = true;
            this.btView.Click += new System.EventHandler(this.btView_Click);
            // 
            // ofdFinancialExcel
            // 
            this.ofdFinancialExcel.FileName = "openFileDialog1";
            // 
            // btDetails
            // 
            this.btDetails.Location = new System.Drawing.Point(15, 134);
            this.btDetails.Name = "btDetails";
            this.btDetails.Size = new System.Drawing.Size(83, 21);
            this.btDetails.TabIndex = 6;
            this.btDetails.Text = "明细";
            this.btDetails.UseVisualStyleBackColor = true;
            this.btDetails.Click += new System.EventHandler(this.btDetails_Click);
            // 
            // gpbMain
            // 
            this.gpbMain.Controls.Add(this.txtFileAddress);
            this.gpbMain.Controls.Add(this.btImport);
            this.gpbMain.Controls.Add(this.btExit);
            this.gpbMain.Controls.Add(this.btView);
            this.gpbMain.Location = new System.Drawing.Point(15, 2);
            this.gpbMain.Name = "gpbMain";
            this.gpbMain.Size = new System.Drawing.Size(434, 127);
            this.gpbMain.TabIndex = 8;
            this.gpbMain.TabStop = false;
            this.gpbMain.Text = "导入数据";
            // 
            // moeDetails
            // 
            this.moeDetails.Location = new System.Drawing.Point(15, 161);
            this.moeDetails.Name = "moeDetails";
            this.moeDetails.Size = new System.Drawing.Size(434, 147);
            this.moeDetails.TabIndex = 10;
            // 
            // ImportData
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(465, 320);
            this.Controls.Add(this.moeDetails);
            this.Controls.Add(this.gpbMain);
            this.Controls.Add(this.btDetails);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ImportData";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "选择准备好EXCEL表格导入期初财务信息";
            ((System.ComponentModel.ISupportInitialize)(this.txtFileAddress.Properties)).EndInit();
            this.gpbMain.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.moeDetails.Properties)).EndInit();
            this.ResumeLayout(false);
        }

        private DevExpress.XtraEditors.TextEdit txtFileAddress;
        private System.Windows.Forms.Button btImport;
        private System.Windows.Forms.Button btExit;
        private System.Windows.Forms.Button btView;
        private System.Windows.Forms.OpenFileDialog ofdFinancialExcel;
        private System.Windows.Forms.Button btDetails;
        private System.Windows.Forms.GroupBox gpbMain;
        private DevExpress.XtraEditors.MemoEdit moeDetails;
    }
}
