namespace GMIS_Client.Forms.Base
{
    partial class frmFolderBrowser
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

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.lblPath = new DevExpress.XtraEditors.LabelControl();
            this.lblFileSelected = new DevExpress.XtraEditors.LabelControl();
            this.treeViewFiles = new System.Windows.Forms.TreeView();
            this.txtSelectedPath = new DevExpress.XtraEditors.TextEdit();
            this.lblFileType = new DevExpress.XtraEditors.LabelControl();
            this.txtFileName = new DevExpress.XtraEditors.TextEdit();
            this.lblFileName = new DevExpress.XtraEditors.LabelControl();
            this.slbOK = new DevExpress.XtraEditors.SimpleButton();
            this.slbCancle = new DevExpress.XtraEditors.SimpleButton();
            this.lueFileType = new DevExpress.XtraEditors.LookUpEdit();
            this.slbAddNewFolder = new DevExpress.XtraEditors.SimpleButton();
            this.plcAddNewFolder = new DevExpress.XtraEditors.PanelControl();
            this.slbAddNewCancle = new DevExpress.XtraEditors.SimpleButton();
            this.slbAddNewOK = new DevExpress.XtraEditors.SimpleButton();
            this.txtNewFolderName = new DevExpress.XtraEditors.TextEdit();
            this.lblNewFolderName = new DevExpress.XtraEditors.LabelControl();
            this.txtSuperior = new DevExpress.XtraEditors.TextEdit();
            this.lblSuperior = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.txtSelectedPath.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFileName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueFileType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.plcAddNewFolder)).BeginInit();
            this.plcAddNewFolder.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtNewFolderName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSuperior.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // lblPath
            // 
            this.lblPath.Appearance.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPath.Appearance.Options.UseFont = true;
            this.lblPath.Location = new System.Drawing.Point(18, 347);
            this.lblPath.Name = "lblPath";
            this.lblPath.Size = new System.Drawing.Size(70, 14);
            this.lblPath.TabIndex = 2;
            this.lblPath.Text = "所选路径：";
            // 
            // lblFileSelected
            // 
            this.lblFileSelected.Appearance.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFileSelected.Appearance.Options.UseFont = true;
            this.lblFileSelected.Location = new System.Drawing.Point(18, 12);
            this.lblFileSelected.Name = "lblFileSelected";
            this.lblFileSelected.Size = new System.Drawing.Size(84, 14);
            this.lblFileSelected.TabIndex = 3;
            this.lblFileSelected.Text = "选择文件夹：";
            // 
            // treeViewFiles
            // 
            this.treeViewFiles.Location = new System.Drawing.Point(12, 32);
            this.treeViewFiles.Name = "treeViewFiles";
            this.treeViewFiles.Size = new System.Drawing.Size(381, 290);
            this.treeViewFiles.TabIndex = 0;
            this.treeViewFiles.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.treeViewFiles_AfterSelect);
            this.treeViewFiles.AfterExpand += new System.Windows.Forms.TreeViewEventHandler(this.treeViewFiles_AfterExpand);
            // 
            // txtSelectedPath
            // 
            this.txtSelectedPath.Location = new System.Drawing.Point(94, 343);
            this.txtSelectedPath.Name = "txtSelectedPath";
            this.txtSelectedPath.Properties.ReadOnly = true;
            this.txtSelectedPath.Size = new System.Drawing.Size(299, 21);
            this.txtSelectedPath.TabIndex = 1;
            // 
            // lblFileType
            // 
            this.lblFileType.Appearance.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFileType.Appearance.Options.UseFont = true;
            this.lblFileType.Location = new System.Drawing.Point(18, 465);
            this.lblFileType.Name = "lblFileType";
            this.lblFileType.Size = new System.Drawing.Size(70, 14);
            this.lblFileType.TabIndex = 6;
            this.lblFileType.Text = "文件类型：";
            this.lblFileType.Visible = false;
            // 
            // txtFileName
            // 
            this.txtFileName.Location = new System.Drawing.Point(94, 495);
            this.txtFileName.Name = "txtFileName";
            this.txtFileName.Size = new System.Drawing.Size(299, 21);
            this.txtFileName.TabIndex = 9;
            this.txtFileName.Visible = false;
            // 
            // lblFileName
            // 
            this.lblFileName.Appearance.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFileName.Appearance.Options.UseFont = true;
            this.lblFileName.Location = new System.Drawing.Point(18, 499);
            this.lblFileName.Name = "lblFileName";
            this.lblFileName.Size = new System.Drawing.Size(70, 14);
            this.lblFileName.TabIndex = 8;
            this.lblFileName.Text = "文件名称：";
            this.lblFileName.Visible = false;
            // 
            // slbOK
            // 
            this.slbOK.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
            this.slbOK.Location = new System.Drawing.Point(212, 384);
            this.slbOK.Name = "slbOK";
            this.slbOK.Size = new System.Drawing.Size(75, 23);
            this.slbOK.TabIndex = 3;
            this.slbOK.Text = "确定";
            this.slbOK.Click += new System.EventHandler(this.slbOK_Click);
            // 
            // slbCancle
            // 
            this.slbCancle.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
            this.slbCancle.Location = new System.Drawing.Point(306, 384);
            this.slbCancle.Name = "slbCancle";
            this.slbCancle.Size = new System.Drawing.Size(75, 23);
            this.slbCancle.TabIndex = 4;
            this.slbCancle.Text = "取消";
            this.slbCancle.Click += new System.EventHandler(this.slbCancle_Click);
            // 
            // lueFileType
            // 
            this.lueFileType.Location = new System.Drawing.Point(94, 462);
            this.lueFileType.Name = "lueFileType";
            this.lueFileType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lueFileType.Size = new System.Drawing.Size(299, 21);
            this.lueFileType.TabIndex = 13;
            this.lueFileType.Visible = false;
            // 
            // slbAddNewFolder
            // 
            this.slbAddNewFolder.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
            this.slbAddNewFolder.Location = new System.Drawing.Point(18, 384);
            this.slbAddNewFolder.Name = "slbAddNewFolder";
            this.slbAddNewFolder.Size = new System.Drawing.Size(75, 23);
            this.slbAddNewFolder.TabIndex = 2;
            this.slbAddNewFolder.Text = "新建文件夹";
            this.slbAddNewFolder.Click += new System.EventHandler(this.slbAddNewFolder_Click);
            // 
            // plcAddNewFolder
            // 
            this.plcAddNewFolder.Controls.Add(this.slbAddNewCancle);
            this.plcAddNewFolder.Controls.Add(this.slbAddNewOK);
            this.plcAddNewFolder.Controls.Add(this.txtNewFolderName);
            this.plcAddNewFolder.Controls.Add(this.lblNewFolderName);
            this.plcAddNewFolder.Controls.Add(this.txtSuperior);
            this.plcAddNewFolder.Controls.Add(this.lblSuperior);
            this.plcAddNewFolder.Location = new System.Drawing.Point(38, 102);
            this.plcAddNewFolder.Name = "plcAddNewFolder";
            this.plcAddNewFolder.Size = new System.Drawing.Size(324, 130);
            this.plcAddNewFolder.TabIndex = 15;
            this.plcAddNewFolder.Visible = false;
            this.plcAddNewFolder.VisibleChanged += new System.EventHandler(this.plcAddNewFolder_VisibleChanged);
            // 
            // slbAddNewCancle
            // 
            this.slbAddNewCancle.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
            this.slbAddNewCancle.Location = new System.Drawing.Point(217, 90);
            this.slbAddNewCancle.Name = "slbAddNewCancle";
            this.slbAddNewCancle.Size = new System.Drawing.Size(75, 23);
            this.slbAddNewCancle.TabIndex = 8;
            this.slbAddNewCancle.Text = "取消";
            this.slbAddNewCancle.Click += new System.EventHandler(this.slbAddNewCancle_Click);
            // 
            // slbAddNewOK
            // 
            this.slbAddNewOK.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
            this.slbAddNewOK.Location = new System.Drawing.Point(123, 90);
            this.slbAddNewOK.Name = "slbAddNewOK";
            this.slbAddNewOK.Size = new System.Drawing.Size(75, 23);
            this.slbAddNewOK.TabIndex = 7;
            this.slbAddNewOK.Text = "确定";
            this.slbAddNewOK.Click += new System.EventHandler(this.slbAddNewOK_Click);
            // 
            // txtNewFolderName
            // 
            this.txtNewFolderName.Location = new System.Drawing.Point(83, 56);
            this.txtNewFolderName.Name = "txtNewFolderName";
            this.txtNewFolderName.Size = new System.Drawing.Size(223, 21);
            this.txtNewFolderName.TabIndex = 6;
            // 
            // lblNewFolderName
            // 
            this.lblNewFolderName.Location = new System.Drawing.Point(17, 59);
            this.lblNewFolderName.Name = "lblNewFolderName";
            this.lblNewFolderName.Size = new System.Drawing.Size(60, 14);
            this.lblNewFolderName.TabIndex = 2;
            this.lblNewFolderName.Text = "文件夹名称";
            // 
            // txtSuperior
            // 
            this.txtSuperior.Location = new System.Drawing.Point(83, 18);
            this.txtSuperior.Name = "txtSuperior";
            this.txtSuperior.Properties.ReadOnly = true;
            this.txtSuperior.Size = new System.Drawing.Size(223, 21);
            this.txtSuperior.TabIndex = 5;
            // 
            // lblSuperior
            // 
            this.lblSuperior.Location = new System.Drawing.Point(29, 21);
            this.lblSuperior.Name = "lblSuperior";
            this.lblSuperior.Size = new System.Drawing.Size(48, 14);
            this.lblSuperior.TabIndex = 0;
            this.lblSuperior.Text = "上级目录";
            // 
            // frmFolderBrowser
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(405, 425);
            this.Controls.Add(this.plcAddNewFolder);
            this.Controls.Add(this.slbAddNewFolder);
            this.Controls.Add(this.lueFileType);
            this.Controls.Add(this.slbCancle);
            this.Controls.Add(this.slbOK);
            this.Controls.Add(this.txtFileName);
            this.Controls.Add(this.lblFileName);
            this.Controls.Add(this.lblFileType);
            this.Controls.Add(this.txtSelectedPath);
            this.Controls.Add(this.treeViewFiles);
            this.Controls.Add(this.lblFileSelected);
            this.Controls.Add(this.lblPath);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmFolderBrowser";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "文件浏览器";
            ((System.ComponentModel.ISupportInitialize)(this.txtSelectedPath.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFileName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueFileType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.plcAddNewFolder)).EndInit();
            this.plcAddNewFolder.ResumeLayout(false);
            this.plcAddNewFolder.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtNewFolderName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSuperior.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraEditors.LabelControl lblPath;
        private DevExpress.XtraEditors.LabelControl lblFileSelected;
        private System.Windows.Forms.TreeView treeViewFiles;
        private DevExpress.XtraEditors.TextEdit txtSelectedPath;
        private DevExpress.XtraEditors.LabelControl lblFileType;
        private DevExpress.XtraEditors.TextEdit txtFileName;
        private DevExpress.XtraEditors.LabelControl lblFileName;
        private DevExpress.XtraEditors.SimpleButton slbOK;
        private DevExpress.XtraEditors.SimpleButton slbCancle;
        private DevExpress.XtraEditors.LookUpEdit lueFileType;
        private DevExpress.XtraEditors.SimpleButton slbAddNewFolder;
        private DevExpress.XtraEditors.PanelControl plcAddNewFolder;
        private DevExpress.XtraEditors.TextEdit txtNewFolderName;
        private DevExpress.XtraEditors.LabelControl lblNewFolderName;
        private DevExpress.XtraEditors.TextEdit txtSuperior;
        private DevExpress.XtraEditors.LabelControl lblSuperior;
        private DevExpress.XtraEditors.SimpleButton slbAddNewCancle;
        private DevExpress.XtraEditors.SimpleButton slbAddNewOK;
    }
}
