namespace GMIS_Client.Forms.Base
{
    partial class frmFileChooser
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
            this.components = new System.ComponentModel.Container();
            this.lblCP = new DevExpress.XtraEditors.LabelControl();
            this.lbcRestoreFiles = new DevExpress.XtraEditors.ListBoxControl();
            this.slbAddPath = new DevExpress.XtraEditors.SimpleButton();
            this.lblCurPathFiles = new DevExpress.XtraEditors.LabelControl();
            this.txtCurrentPath = new DevExpress.XtraEditors.TextEdit();
            this.folderBrowserDialogFileChooser = new System.Windows.Forms.FolderBrowserDialog();
            this.slbOK = new DevExpress.XtraEditors.SimpleButton();
            this.slpExit = new DevExpress.XtraEditors.SimpleButton();
            this.bdsFilePath = new System.Windows.Forms.BindingSource(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.lbcRestoreFiles)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCurrentPath.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsFilePath)).BeginInit();
            this.SuspendLayout();
            // 
            // lblCP
            // 
            this.lblCP.Appearance.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCP.Appearance.Options.UseFont = true;
            this.lblCP.Location = new System.Drawing.Point(32, 22);
            this.lblCP.Name = "lblCP";
            this.lblCP.Size = new System.Drawing.Size(70, 14);
            this.lblCP.TabIndex = 0;
            this.lblCP.Text = "当前路径：";
            // 
            // lbcRestoreFiles
            // 
            this.lbcRestoreFiles.Location = new System.Drawing.Point(31, 73);
            this.lbcRestoreFiles.Name = "lbcRestoreFiles";
            this.lbcRestoreFiles.Size = new System.Drawing.Size(472, 181);
            this.lbcRestoreFiles.TabIndex = 2;
            // 
            // slbAddPath
            // 
            this.slbAddPath.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
            this.slbAddPath.Location = new System.Drawing.Point(428, 13);
            this.slbAddPath.Name = "slbAddPath";
            this.slbAddPath.Size = new System.Drawing.Size(75, 23);
            this.slbAddPath.TabIndex = 1;
            this.slbAddPath.Text = "更改路径";
            this.slbAddPath.Click += new System.EventHandler(this.slbAddPath_Click);
            // 
            // lblCurPathFiles
            // 
            this.lblCurPathFiles.Appearance.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCurPathFiles.Appearance.Options.UseFont = true;
            this.lblCurPathFiles.Location = new System.Drawing.Point(32, 49);
            this.lblCurPathFiles.Name = "lblCurPathFiles";
            this.lblCurPathFiles.Size = new System.Drawing.Size(140, 14);
            this.lblCurPathFiles.TabIndex = 3;
            this.lblCurPathFiles.Text = "当前路径下所有文件：";
            // 
            // txtCurrentPath
            // 
            this.txtCurrentPath.Location = new System.Drawing.Point(108, 15);
            this.txtCurrentPath.Name = "txtCurrentPath";
            this.txtCurrentPath.Size = new System.Drawing.Size(314, 21);
            this.txtCurrentPath.TabIndex = 0;
            this.txtCurrentPath.EditValueChanged += new System.EventHandler(this.txtCurrentPath_EditValueChanged);
            // 
            // slbOK
            // 
            this.slbOK.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
            this.slbOK.Location = new System.Drawing.Point(294, 270);
            this.slbOK.Name = "slbOK";
            this.slbOK.Size = new System.Drawing.Size(75, 23);
            this.slbOK.TabIndex = 3;
            this.slbOK.Text = "确定";
            this.slbOK.Click += new System.EventHandler(this.slbOK_Click);
            // 
            // slpExit
            // 
            this.slpExit.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
            this.slpExit.Location = new System.Drawing.Point(402, 270);
            this.slpExit.Name = "slpExit";
            this.slpExit.Size = new System.Drawing.Size(75, 23);
            this.slpExit.TabIndex = 4;
            this.slpExit.Text = "离开";
            this.slpExit.Click += new System.EventHandler(this.slpExit_Click);
            // 
            // frmFileChooser
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(534, 315);
            this.Controls.Add(this.slpExit);
            this.Controls.Add(this.slbOK);
            this.Controls.Add(this.txtCurrentPath);
            this.Controls.Add(this.lblCurPathFiles);
            this.Controls.Add(this.slbAddPath);
            this.Controls.Add(this.lbcRestoreFiles);
            this.Controls.Add(this.lblCP);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmFileChooser";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            ((System.ComponentModel.ISupportInitialize)(this.lbcRestoreFiles)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCurrentPath.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsFilePath)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraEditors.LabelControl lblCP;
        private DevExpress.XtraEditors.ListBoxControl lbcRestoreFiles;
        private DevExpress.XtraEditors.SimpleButton slbAddPath;
        private DevExpress.XtraEditors.LabelControl lblCurPathFiles;
        private DevExpress.XtraEditors.TextEdit txtCurrentPath;
        private System.Windows.Forms.FolderBrowserDialog folderBrowserDialogFileChooser;
        private DevExpress.XtraEditors.SimpleButton slbOK;
        private DevExpress.XtraEditors.SimpleButton slpExit;
        private System.Windows.Forms.BindingSource bdsFilePath;
    }
}
