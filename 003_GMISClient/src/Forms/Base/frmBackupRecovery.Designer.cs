namespace GMIS_Client.Forms.Base
{
    partial class frmBackupRecovery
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
            this.plcContents = new DevExpress.XtraEditors.PanelControl();
            this.lbcSelectionSet = new DevExpress.XtraEditors.ListBoxControl();
            this.plcRestore = new DevExpress.XtraEditors.PanelControl();
            this.rdgMethod = new DevExpress.XtraEditors.RadioGroup();
            this.gpbAttach = new System.Windows.Forms.GroupBox();
            this.txtSAPWD = new DevExpress.XtraEditors.TextEdit();
            this.lblSAPWD = new DevExpress.XtraEditors.LabelControl();
            this.txtAfterAttachDbName = new DevExpress.XtraEditors.TextEdit();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.bindingSourceAttach = new System.Windows.Forms.BindingSource(this.components);
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.buttonXSelectMDF = new DevComponents.DotNetBar.ButtonX();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.txtAttachDatabase = new DevExpress.XtraEditors.TextEdit();
            this.gpbRestore = new System.Windows.Forms.GroupBox();
            this.txtSAPWDR = new DevExpress.XtraEditors.TextEdit();
            this.lblSAPWDR = new DevExpress.XtraEditors.LabelControl();
            this.buttonXSelectPath = new DevComponents.DotNetBar.ButtonX();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.txtRestoreFilePath = new DevExpress.XtraEditors.TextEdit();
            this.plcStartBackup = new DevExpress.XtraEditors.PanelControl();
            this.rdgManual = new DevExpress.XtraEditors.RadioGroup();
            this.gpbManual = new System.Windows.Forms.GroupBox();
            this.slpCancleOnceTimer = new DevExpress.XtraEditors.SimpleButton();
            this.lblMessage = new DevExpress.XtraEditors.LabelControl();
            this.timeEditManualBackupTime = new DevExpress.XtraEditors.TimeEdit();
            this.lblManualBackupTime = new DevExpress.XtraEditors.LabelControl();
            this.buttonEditManualBackupPosition = new DevExpress.XtraEditors.ButtonEdit();
            this.lblManualBackupPosition = new DevExpress.XtraEditors.LabelControl();
            this.plcBaseSetup = new DevExpress.XtraEditors.PanelControl();
            this.gpbSpecific = new System.Windows.Forms.GroupBox();
            this.grpWeek = new System.Windows.Forms.GroupBox();
            this.chkWeek7 = new System.Windows.Forms.CheckBox();
            this.chkWeek6 = new System.Windows.Forms.CheckBox();
            this.chkWeek5 = new System.Windows.Forms.CheckBox();
            this.chkWeek4 = new System.Windows.Forms.CheckBox();
            this.chkWeek3 = new System.Windows.Forms.CheckBox();
            this.chkWeek2 = new System.Windows.Forms.CheckBox();
            this.chkWeek1 = new System.Windows.Forms.CheckBox();
            this.cobDaysMost = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblDaysCount = new DevExpress.XtraEditors.LabelControl();
            this.cobDailyMost = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblDailyCount = new DevExpress.XtraEditors.LabelControl();
            this.timeEditDaily = new DevExpress.XtraEditors.TimeEdit();
            this.lblDaily = new DevExpress.XtraEditors.LabelControl();
            this.rdgSmallTime = new DevExpress.XtraEditors.RadioGroup();
            this.gpbWhen = new System.Windows.Forms.GroupBox();
            this.rdgBigTime = new DevExpress.XtraEditors.RadioGroup();
            this.gpbWhere = new System.Windows.Forms.GroupBox();
            this.buttonEditBackupPosition = new DevExpress.XtraEditors.ButtonEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.gpbBaseSetup = new System.Windows.Forms.GroupBox();
            this.chkOpenAutoBackup = new System.Windows.Forms.CheckBox();
            this.plcButtons = new DevExpress.XtraEditors.PanelControl();
            this.slbDefault = new DevExpress.XtraEditors.SimpleButton();
            this.slbApplication = new DevExpress.XtraEditors.SimpleButton();
            this.slbExit = new DevExpress.XtraEditors.SimpleButton();
            this.slbOK = new DevExpress.XtraEditors.SimpleButton();
            this.slbStartBackup = new DevExpress.XtraEditors.SimpleButton();
            this.slbStartRestore = new DevExpress.XtraEditors.SimpleButton();
            this.slbRestoreReset = new DevExpress.XtraEditors.SimpleButton();
            this.slbBackupReset = new DevExpress.XtraEditors.SimpleButton();
            this.slbCancle = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.plcContents)).BeginInit();
            this.plcContents.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lbcSelectionSet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.plcRestore)).BeginInit();
            this.plcRestore.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.rdgMethod.Properties)).BeginInit();
            this.gpbAttach.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtSAPWD.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAfterAttachDbName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceAttach)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAttachDatabase.Properties)).BeginInit();
            this.gpbRestore.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtSAPWDR.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRestoreFilePath.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.plcStartBackup)).BeginInit();
            this.plcStartBackup.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.rdgManual.Properties)).BeginInit();
            this.gpbManual.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.timeEditManualBackupTime.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttonEditManualBackupPosition.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.plcBaseSetup)).BeginInit();
            this.plcBaseSetup.SuspendLayout();
            this.gpbSpecific.SuspendLayout();
            this.grpWeek.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cobDaysMost.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cobDailyMost.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.timeEditDaily.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rdgSmallTime.Properties)).BeginInit();
            this.gpbWhen.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.rdgBigTime.Properties)).BeginInit();
            this.gpbWhere.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.buttonEditBackupPosition.Properties)).BeginInit();
            this.gpbBaseSetup.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.plcButtons)).BeginInit();
            this.plcButtons.SuspendLayout();
            this.SuspendLayout();
            // 
            // plcContents
            // 
            this.plcContents.Appearance.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.plcContents.Appearance.Options.UseFont = true;
            this.plcContents.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
            this.plcContents.ContentImageAlignement = System.Drawing.ContentAlignment.MiddleRight;
            this.plcContents.Controls.Add(this.lbcSelectionSet);
            this.plcContents.Controls.Add(this.plcRestore);
            this.plcContents.Controls.Add(this.plcStartBackup);
            this.plcContents.Controls.Add(this.plcBaseSetup);
            this.plcContents.Dock = System.Windows.Forms.DockStyle.Fill;
            this.plcContents.Location = new System.Drawing.Point(0, 0);
            this.plcContents.Name = "plcContents";
            this.plcContents.Size = new System.Drawing.Size(560, 466);
            this.plcContents.TabIndex = 1;
            // 
            // lbcSelectionSet
            // 
            this.lbcSelectionSet.Appearance.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbcSelectionSet.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
            this.lbcSelectionSet.Appearance.Options.UseFont = true;
            this.lbcSelectionSet.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
            this.lbcSelectionSet.Dock = System.Windows.Forms.DockStyle.Left;
            this.lbcSelectionSet.Items.AddRange(new object[] {
            "自动备份配置",
            "手动备份数据库",
            "手动恢复数据库"});
            this.lbcSelectionSet.Location = new System.Drawing.Point(2, 2);
            this.lbcSelectionSet.Name = "lbcSelectionSet";
            this.lbcSelectionSet.Size = new System.Drawing.Size(133, 462);
            this.lbcSelectionSet.TabIndex = 0;
            this.lbcSelectionSet.SelectedIndexChanged += new System.EventHandler(this.ChangeInterface);
            // 
            // plcRestore
            // 
            this.plcRestore.Controls.Add(this.rdgMethod);
            this.plcRestore.Controls.Add(this.gpbAttach);
            this.plcRestore.Controls.Add(this.gpbRestore);
            this.plcRestore.Location = new System.Drawing.Point(135, 2);
            this.plcRestore.Name = "plcRestore";
            this.plcRestore.Size = new System.Drawing.Size(438, 462);
            this.plcRestore.TabIndex = 1;
            this.plcRestore.Visible = false;
            // 
            // rdgMethod
            // 
            this.rdgMethod.EditValue = "Restore";
            this.rdgMethod.Location = new System.Drawing.Point(9, 9);
            this.rdgMethod.Name = "rdgMethod";
            this.rdgMethod.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.rdgMethod.Properties.Appearance.Options.UseBackColor = true;
            this.rdgMethod.Properties.Columns = 2;
            this.rdgMethod.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem("Restore", "还原数据库"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem("Attach", "附加数据库")});
            this.rdgMethod.Size = new System.Drawing.Size(407, 47);
            this.rdgMethod.TabIndex = 1;
            this.rdgMethod.EditValueChanged += new System.EventHandler(this.rdgMethod_EditValueChanged);
            this.rdgMethod.SelectedIndexChanged += new System.EventHandler(this.ChangeGroupBox);
            // 
            // gpbAttach
            // 
            this.gpbAttach.Controls.Add(this.txtSAPWD);
            this.gpbAttach.Controls.Add(this.lblSAPWD);
            this.gpbAttach.Controls.Add(this.txtAfterAttachDbName);
            this.gpbAttach.Controls.Add(this.labelControl5);
            this.gpbAttach.Controls.Add(this.gridControl1);
            this.gpbAttach.Controls.Add(this.labelControl3);
            this.gpbAttach.Controls.Add(this.buttonXSelectMDF);
            this.gpbAttach.Controls.Add(this.labelControl2);
            this.gpbAttach.Controls.Add(this.txtAttachDatabase);
            this.gpbAttach.Location = new System.Drawing.Point(9, 62);
            this.gpbAttach.Name = "gpbAttach";
            this.gpbAttach.Size = new System.Drawing.Size(407, 340);
            this.gpbAttach.TabIndex = 2;
            this.gpbAttach.TabStop = false;
            this.gpbAttach.Text = "附加数据库";
            this.gpbAttach.Visible = false;
            // 
            // txtSAPWD
            // 
            this.txtSAPWD.Location = new System.Drawing.Point(56, 307);
            this.txtSAPWD.Name = "txtSAPWD";
            this.txtSAPWD.Properties.PasswordChar = '*';
            this.txtSAPWD.Size = new System.Drawing.Size(295, 21);
            this.txtSAPWD.TabIndex = 14;
            // 
            // lblSAPWD
            // 
            this.lblSAPWD.Appearance.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSAPWD.Appearance.Options.UseFont = true;
            this.lblSAPWD.Location = new System.Drawing.Point(40, 287);
            this.lblSAPWD.Name = "lblSAPWD";
            this.lblSAPWD.Size = new System.Drawing.Size(266, 14);
            this.lblSAPWD.TabIndex = 13;
            this.lblSAPWD.Text = "请输入sa账户密码：（不输入为默认密码）";
            // 
            // txtAfterAttachDbName
            // 
            this.txtAfterAttachDbName.Location = new System.Drawing.Point(56, 260);
            this.txtAfterAttachDbName.Name = "txtAfterAttachDbName";
            this.txtAfterAttachDbName.Size = new System.Drawing.Size(295, 21);
            this.txtAfterAttachDbName.TabIndex = 12;
            // 
            // labelControl5
            // 
            this.labelControl5.Appearance.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl5.Appearance.Options.UseFont = true;
            this.labelControl5.Location = new System.Drawing.Point(40, 240);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(266, 14);
            this.labelControl5.TabIndex = 11;
            this.labelControl5.Text = "附加后的数据库名字：（不填为默认名字）";
            // 
            // gridControl1
            // 
            this.gridControl1.DataSource = this.bindingSourceAttach;
            this.gridControl1.EmbeddedNavigator.Name = "";
            this.gridControl1.Location = new System.Drawing.Point(5, 103);
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.Size = new System.Drawing.Size(397, 131);
            this.gridControl1.TabIndex = 4;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // gridView1
            // 
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn1,
            this.gridColumn2,
            this.gridColumn3});
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsView.ShowGroupPanel = false;
            // 
            // gridColumn1
            // 
            this.gridColumn1.Caption = "原始文件名";
            this.gridColumn1.FieldName = "原始文件名";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.OptionsColumn.ReadOnly = true;
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 0;
            this.gridColumn1.Width = 104;
            // 
            // gridColumn2
            // 
            this.gridColumn2.Caption = "文件类型";
            this.gridColumn2.FieldName = "文件类型";
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.OptionsColumn.ReadOnly = true;
            this.gridColumn2.Visible = true;
            this.gridColumn2.VisibleIndex = 1;
            this.gridColumn2.Width = 88;
            // 
            // gridColumn3
            // 
            this.gridColumn3.Caption = "当前文件路径";
            this.gridColumn3.FieldName = "当前文件路径";
            this.gridColumn3.Name = "gridColumn3";
            this.gridColumn3.OptionsColumn.ReadOnly = true;
            this.gridColumn3.Visible = true;
            this.gridColumn3.VisibleIndex = 2;
            this.gridColumn3.Width = 188;
            // 
            // labelControl3
            // 
            this.labelControl3.Appearance.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl3.Appearance.Options.UseFont = true;
            this.labelControl3.Location = new System.Drawing.Point(40, 84);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(112, 14);
            this.labelControl3.TabIndex = 10;
            this.labelControl3.Text = "数据库详细信息：";
            // 
            // buttonXSelectMDF
            // 
            this.buttonXSelectMDF.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonXSelectMDF.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonXSelectMDF.Image = global::GMIS_Client.Properties.Resources.查询16;
            this.buttonXSelectMDF.Location = new System.Drawing.Point(337, 51);
            this.buttonXSelectMDF.Name = "buttonXSelectMDF";
            this.buttonXSelectMDF.Size = new System.Drawing.Size(34, 26);
            this.buttonXSelectMDF.TabIndex = 3;
            this.buttonXSelectMDF.ThemeAware = true;
            this.buttonXSelectMDF.Click += new System.EventHandler(this.buttonXSelectMDF_Click);
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl2.Appearance.Options.UseFont = true;
            this.labelControl2.Location = new System.Drawing.Point(40, 33);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(168, 14);
            this.labelControl2.TabIndex = 8;
            this.labelControl2.Text = "请选择用于附加的数据集：";
            // 
            // txtAttachDatabase
            // 
            this.txtAttachDatabase.Enabled = false;
            this.txtAttachDatabase.Location = new System.Drawing.Point(40, 53);
            this.txtAttachDatabase.Name = "txtAttachDatabase";
            this.txtAttachDatabase.Size = new System.Drawing.Size(295, 21);
            this.txtAttachDatabase.TabIndex = 2;
            this.txtAttachDatabase.EditValueChanged += new System.EventHandler(this.txtAttachDatabase_EditValueChanged);
            // 
            // gpbRestore
            // 
            this.gpbRestore.Controls.Add(this.txtSAPWDR);
            this.gpbRestore.Controls.Add(this.lblSAPWDR);
            this.gpbRestore.Controls.Add(this.buttonXSelectPath);
            this.gpbRestore.Controls.Add(this.labelControl1);
            this.gpbRestore.Controls.Add(this.txtRestoreFilePath);
            this.gpbRestore.Location = new System.Drawing.Point(9, 62);
            this.gpbRestore.Name = "gpbRestore";
            this.gpbRestore.Size = new System.Drawing.Size(407, 340);
            this.gpbRestore.TabIndex = 2;
            this.gpbRestore.TabStop = false;
            this.gpbRestore.Text = "还原数据库";
            // 
            // txtSAPWDR
            // 
            this.txtSAPWDR.Location = new System.Drawing.Point(54, 219);
            this.txtSAPWDR.Name = "txtSAPWDR";
            this.txtSAPWDR.Properties.PasswordChar = '*';
            this.txtSAPWDR.Size = new System.Drawing.Size(295, 21);
            this.txtSAPWDR.TabIndex = 16;
            // 
            // lblSAPWDR
            // 
            this.lblSAPWDR.Appearance.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSAPWDR.Appearance.Options.UseFont = true;
            this.lblSAPWDR.Location = new System.Drawing.Point(38, 182);
            this.lblSAPWDR.Name = "lblSAPWDR";
            this.lblSAPWDR.Size = new System.Drawing.Size(266, 14);
            this.lblSAPWDR.TabIndex = 15;
            this.lblSAPWDR.Text = "请输入sa账户密码：（不输入为默认密码）";
            // 
            // buttonXSelectPath
            // 
            this.buttonXSelectPath.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonXSelectPath.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonXSelectPath.Image = global::GMIS_Client.Properties.Resources.查询16;
            this.buttonXSelectPath.Location = new System.Drawing.Point(334, 139);
            this.buttonXSelectPath.Name = "buttonXSelectPath";
            this.buttonXSelectPath.Size = new System.Drawing.Size(34, 26);
            this.buttonXSelectPath.TabIndex = 3;
            this.buttonXSelectPath.ThemeAware = true;
            this.buttonXSelectPath.Click += new System.EventHandler(this.buttonXSelectPath_Click);
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl1.Appearance.Options.UseFont = true;
            this.labelControl1.Location = new System.Drawing.Point(38, 101);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(168, 14);
            this.labelControl1.TabIndex = 1;
            this.labelControl1.Text = "请选择用于还原的备份集：";
            // 
            // txtRestoreFilePath
            // 
            this.txtRestoreFilePath.Enabled = false;
            this.txtRestoreFilePath.Location = new System.Drawing.Point(38, 141);
            this.txtRestoreFilePath.Name = "txtRestoreFilePath";
            this.txtRestoreFilePath.Size = new System.Drawing.Size(295, 21);
            this.txtRestoreFilePath.TabIndex = 2;
            // 
            // plcStartBackup
            // 
            this.plcStartBackup.Controls.Add(this.rdgManual);
            this.plcStartBackup.Controls.Add(this.gpbManual);
            this.plcStartBackup.Location = new System.Drawing.Point(135, 2);
            this.plcStartBackup.Name = "plcStartBackup";
            this.plcStartBackup.Size = new System.Drawing.Size(438, 462);
            this.plcStartBackup.TabIndex = 1;
            this.plcStartBackup.Visible = false;
            // 
            // rdgManual
            // 
            this.rdgManual.EditValue = "Immediately";
            this.rdgManual.Location = new System.Drawing.Point(9, 9);
            this.rdgManual.Name = "rdgManual";
            this.rdgManual.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.rdgManual.Properties.Appearance.Options.UseBackColor = true;
            this.rdgManual.Properties.Columns = 2;
            this.rdgManual.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem("Immediately", "立即备份"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem("OnceTimer", "单次定时备份")});
            this.rdgManual.Size = new System.Drawing.Size(407, 47);
            this.rdgManual.TabIndex = 1;
            this.rdgManual.EditValueChanged += new System.EventHandler(this.rdgManual_EditValueChanged);
            // 
            // gpbManual
            // 
            this.gpbManual.Controls.Add(this.slpCancleOnceTimer);
            this.gpbManual.Controls.Add(this.lblMessage);
            this.gpbManual.Controls.Add(this.timeEditManualBackupTime);
            this.gpbManual.Controls.Add(this.lblManualBackupTime);
            this.gpbManual.Controls.Add(this.buttonEditManualBackupPosition);
            this.gpbManual.Controls.Add(this.lblManualBackupPosition);
            this.gpbManual.Location = new System.Drawing.Point(9, 62);
            this.gpbManual.Name = "gpbManual";
            this.gpbManual.Size = new System.Drawing.Size(407, 340);
            this.gpbManual.TabIndex = 2;
            this.gpbManual.TabStop = false;
            this.gpbManual.Text = "开始备份";
            // 
            // slpCancleOnceTimer
            // 
            this.slpCancleOnceTimer.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
            this.slpCancleOnceTimer.Location = new System.Drawing.Point(303, 149);
            this.slpCancleOnceTimer.Name = "slpCancleOnceTimer";
            this.slpCancleOnceTimer.Size = new System.Drawing.Size(75, 23);
            this.slpCancleOnceTimer.TabIndex = 8;
            this.slpCancleOnceTimer.Text = "取消备份";
            this.slpCancleOnceTimer.Visible = false;
            this.slpCancleOnceTimer.Click += new System.EventHandler(this.slpCancleOnceTimer_Click);
            // 
            // lblMessage
            // 
            this.lblMessage.Appearance.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMessage.Appearance.Options.UseFont = true;
            this.lblMessage.Location = new System.Drawing.Point(17, 199);
            this.lblMessage.Name = "lblMessage";
            this.lblMessage.Size = new System.Drawing.Size(32, 16);
            this.lblMessage.TabIndex = 4;
            this.lblMessage.Text = "消息";
            // 
            // timeEditManualBackupTime
            // 
            this.timeEditManualBackupTime.EditValue = null;
            this.timeEditManualBackupTime.Location = new System.Drawing.Point(89, 116);
            this.timeEditManualBackupTime.Name = "timeEditManualBackupTime";
            this.timeEditManualBackupTime.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.timeEditManualBackupTime.Properties.DisplayFormat.FormatString = "yyyy-MM-dd HH:mm";
            this.timeEditManualBackupTime.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.timeEditManualBackupTime.Properties.EditFormat.FormatString = "yyyy-MM-dd HH:mm";
            this.timeEditManualBackupTime.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.timeEditManualBackupTime.Properties.HideSelection = false;
            this.timeEditManualBackupTime.Properties.Mask.EditMask = "yyyy-MM-dd HH:mm";
            this.timeEditManualBackupTime.Size = new System.Drawing.Size(289, 21);
            this.timeEditManualBackupTime.TabIndex = 3;
            // 
            // lblManualBackupTime
            // 
            this.lblManualBackupTime.Appearance.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblManualBackupTime.Appearance.Options.UseFont = true;
            this.lblManualBackupTime.Location = new System.Drawing.Point(17, 119);
            this.lblManualBackupTime.Name = "lblManualBackupTime";
            this.lblManualBackupTime.Size = new System.Drawing.Size(70, 14);
            this.lblManualBackupTime.TabIndex = 2;
            this.lblManualBackupTime.Text = "备份时间：";
            // 
            // buttonEditManualBackupPosition
            // 
            this.buttonEditManualBackupPosition.Location = new System.Drawing.Point(27, 68);
            this.buttonEditManualBackupPosition.Name = "buttonEditManualBackupPosition";
            this.buttonEditManualBackupPosition.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.buttonEditManualBackupPosition.Properties.ReadOnly = true;
            this.buttonEditManualBackupPosition.Size = new System.Drawing.Size(351, 21);
            this.buttonEditManualBackupPosition.TabIndex = 2;
            this.buttonEditManualBackupPosition.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.buttonEditManualBackupPosition_ButtonClick);
            // 
            // lblManualBackupPosition
            // 
            this.lblManualBackupPosition.Appearance.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblManualBackupPosition.Appearance.Options.UseFont = true;
            this.lblManualBackupPosition.Location = new System.Drawing.Point(17, 43);
            this.lblManualBackupPosition.Name = "lblManualBackupPosition";
            this.lblManualBackupPosition.Size = new System.Drawing.Size(70, 14);
            this.lblManualBackupPosition.TabIndex = 0;
            this.lblManualBackupPosition.Text = "备份位置：";
            // 
            // plcBaseSetup
            // 
            this.plcBaseSetup.Controls.Add(this.gpbSpecific);
            this.plcBaseSetup.Controls.Add(this.gpbWhen);
            this.plcBaseSetup.Controls.Add(this.gpbWhere);
            this.plcBaseSetup.Controls.Add(this.gpbBaseSetup);
            this.plcBaseSetup.Location = new System.Drawing.Point(135, 2);
            this.plcBaseSetup.Name = "plcBaseSetup";
            this.plcBaseSetup.Size = new System.Drawing.Size(457, 462);
            this.plcBaseSetup.TabIndex = 3;
            // 
            // gpbSpecific
            // 
            this.gpbSpecific.Controls.Add(this.grpWeek);
            this.gpbSpecific.Controls.Add(this.cobDaysMost);
            this.gpbSpecific.Controls.Add(this.lblDaysCount);
            this.gpbSpecific.Controls.Add(this.cobDailyMost);
            this.gpbSpecific.Controls.Add(this.lblDailyCount);
            this.gpbSpecific.Controls.Add(this.timeEditDaily);
            this.gpbSpecific.Controls.Add(this.lblDaily);
            this.gpbSpecific.Controls.Add(this.rdgSmallTime);
            this.gpbSpecific.Location = new System.Drawing.Point(9, 211);
            this.gpbSpecific.Name = "gpbSpecific";
            this.gpbSpecific.Size = new System.Drawing.Size(407, 192);
            this.gpbSpecific.TabIndex = 4;
            this.gpbSpecific.TabStop = false;
            this.gpbSpecific.Text = "具体备份设置";
            // 
            // grpWeek
            // 
            this.grpWeek.Controls.Add(this.chkWeek7);
            this.grpWeek.Controls.Add(this.chkWeek6);
            this.grpWeek.Controls.Add(this.chkWeek5);
            this.grpWeek.Controls.Add(this.chkWeek4);
            this.grpWeek.Controls.Add(this.chkWeek3);
            this.grpWeek.Controls.Add(this.chkWeek2);
            this.grpWeek.Controls.Add(this.chkWeek1);
            this.grpWeek.Location = new System.Drawing.Point(221, 77);
            this.grpWeek.Name = "grpWeek";
            this.grpWeek.Size = new System.Drawing.Size(180, 102);
            this.grpWeek.TabIndex = 8;
            this.grpWeek.TabStop = false;
            this.grpWeek.Text = "每周备份天数";
            // 
            // chkWeek7
            // 
            this.chkWeek7.AutoSize = true;
            this.chkWeek7.Location = new System.Drawing.Point(12, 67);
            this.chkWeek7.Name = "chkWeek7";
            this.chkWeek7.Size = new System.Drawing.Size(48, 16);
            this.chkWeek7.TabIndex = 6;
            this.chkWeek7.Text = "周日";
            this.chkWeek7.UseVisualStyleBackColor = true;
            // 
            // chkWeek6
            // 
            this.chkWeek6.AutoSize = true;
            this.chkWeek6.Location = new System.Drawing.Point(120, 45);
            this.chkWeek6.Name = "chkWeek6";
            this.chkWeek6.Size = new System.Drawing.Size(48, 16);
            this.chkWeek6.TabIndex = 5;
            this.chkWeek6.Text = "周六";
            this.chkWeek6.UseVisualStyleBackColor = true;
            // 
            // chkWeek5
            // 
            this.chkWeek5.AutoSize = true;
            this.chkWeek5.Location = new System.Drawing.Point(66, 45);
            this.chkWeek5.Name = "chkWeek5";
            this.chkWeek5.Size = new System.Drawing.Size(48, 16);
            this.chkWeek5.TabIndex = 4;
            this.chkWeek5.Text = "周五";
            this.chkWeek5.UseVisualStyleBackColor = true;
            // 
            // chkWeek4
            // 
            this.chkWeek4.AutoSize = true;
            this.chkWeek4.Location = new System.Drawing.Point(12, 46);
            this.chkWeek4.Name = "chkWeek4";
            this.chkWeek4.Size = new System.Drawing.Size(48, 16);
            this.chkWeek4.TabIndex = 3;
            this.chkWeek4.Text = "周四";
            this.chkWeek4.UseVisualStyleBackColor = true;
            // 
            // chkWeek3
            // 
            this.chkWeek3.AutoSize = true;
            this.chkWeek3.Location = new System.Drawing.Point(120, 25);
            this.chkWeek3.Name = "chkWeek3";
            this.chkWeek3.Size = new System.Drawing.Size(48, 16);
            this.chkWeek3.TabIndex = 2;
            this.chkWeek3.Text = "周三";
            this.chkWeek3.UseVisualStyleBackColor = true;
            // 
            // chkWeek2
            // 
            this.chkWeek2.AutoSize = true;
            this.chkWeek2.Location = new System.Drawing.Point(66, 25);
            this.chkWeek2.Name = "chkWeek2";
            this.chkWeek2.Size = new System.Drawing.Size(48, 16);
            this.chkWeek2.TabIndex = 1;
            this.chkWeek2.Text = "周二";
            this.chkWeek2.UseVisualStyleBackColor = true;
            // 
            // chkWeek1
            // 
            this.chkWeek1.AutoSize = true;
            this.chkWeek1.Location = new System.Drawing.Point(12, 25);
            this.chkWeek1.Name = "chkWeek1";
            this.chkWeek1.Size = new System.Drawing.Size(48, 16);
            this.chkWeek1.TabIndex = 0;
            this.chkWeek1.Text = "周一";
            this.chkWeek1.UseVisualStyleBackColor = true;
            // 
            // cobDaysMost
            // 
            this.cobDaysMost.Location = new System.Drawing.Point(115, 153);
            this.cobDaysMost.Name = "cobDaysMost";
            this.cobDaysMost.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cobDaysMost.Properties.Items.AddRange(new object[] {
            "1",
            "2",
            "3",
            "4",
            "5",
            "6",
            "7",
            "8",
            "9",
            "10",
            "11",
            "12",
            "13",
            "14",
            "15",
            "16",
            "17",
            "18",
            "19",
            "20",
            "21",
            "22",
            "23",
            "24",
            "25",
            "26",
            "27",
            "28",
            "29",
            "30"});
            this.cobDaysMost.Properties.Mask.EditMask = "00";
            this.cobDaysMost.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.cobDaysMost.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cobDaysMost.Size = new System.Drawing.Size(100, 21);
            this.cobDaysMost.TabIndex = 7;
            // 
            // lblDaysCount
            // 
            this.lblDaysCount.Location = new System.Drawing.Point(7, 156);
            this.lblDaysCount.Name = "lblDaysCount";
            this.lblDaysCount.Size = new System.Drawing.Size(108, 14);
            this.lblDaysCount.TabIndex = 6;
            this.lblDaysCount.Text = "备份最多保留天数：";
            // 
            // cobDailyMost
            // 
            this.cobDailyMost.Location = new System.Drawing.Point(115, 116);
            this.cobDailyMost.Name = "cobDailyMost";
            this.cobDailyMost.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.cobDailyMost.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cobDailyMost.Properties.Items.AddRange(new object[] {
            "1",
            "2",
            "3",
            "4",
            "5",
            "6",
            "7",
            "8",
            "9",
            "10"});
            this.cobDailyMost.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cobDailyMost.Size = new System.Drawing.Size(100, 21);
            this.cobDailyMost.TabIndex = 6;
            // 
            // lblDailyCount
            // 
            this.lblDailyCount.Location = new System.Drawing.Point(7, 119);
            this.lblDailyCount.Name = "lblDailyCount";
            this.lblDailyCount.Size = new System.Drawing.Size(108, 14);
            this.lblDailyCount.TabIndex = 4;
            this.lblDailyCount.Text = "一天最多保留份数：";
            // 
            // timeEditDaily
            // 
            this.timeEditDaily.EditValue = new System.DateTime(2011, 3, 22, 0, 0, 0, 0);
            this.timeEditDaily.Location = new System.Drawing.Point(97, 82);
            this.timeEditDaily.Name = "timeEditDaily";
            this.timeEditDaily.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.timeEditDaily.Properties.DisplayFormat.FormatString = "HH:mm";
            this.timeEditDaily.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.timeEditDaily.Properties.EditFormat.FormatString = "HH:mm";
            this.timeEditDaily.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.timeEditDaily.Properties.Mask.EditMask = "HH:mm";
            this.timeEditDaily.Size = new System.Drawing.Size(90, 21);
            this.timeEditDaily.TabIndex = 5;
            // 
            // lblDaily
            // 
            this.lblDaily.Location = new System.Drawing.Point(7, 85);
            this.lblDaily.Name = "lblDaily";
            this.lblDaily.Size = new System.Drawing.Size(84, 14);
            this.lblDaily.TabIndex = 2;
            this.lblDaily.Text = "每天备份时间：";
            // 
            // rdgSmallTime
            // 
            this.rdgSmallTime.EditValue = "Timer";
            this.rdgSmallTime.Enabled = false;
            this.rdgSmallTime.Location = new System.Drawing.Point(7, 20);
            this.rdgSmallTime.Name = "rdgSmallTime";
            this.rdgSmallTime.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.rdgSmallTime.Properties.Appearance.Options.UseBackColor = true;
            this.rdgSmallTime.Properties.Columns = 3;
            this.rdgSmallTime.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem("Timer", "定时备份"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem("EveryOpened", "每次打开软件时"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem("EveryClosed", "每次关闭软件时")});
            this.rdgSmallTime.Size = new System.Drawing.Size(394, 46);
            this.rdgSmallTime.TabIndex = 4;
            this.rdgSmallTime.EditValueChanged += new System.EventHandler(this.rdgSmallTime_EditValueChanged);
            // 
            // gpbWhen
            // 
            this.gpbWhen.Controls.Add(this.rdgBigTime);
            this.gpbWhen.Location = new System.Drawing.Point(9, 126);
            this.gpbWhen.Name = "gpbWhen";
            this.gpbWhen.Size = new System.Drawing.Size(407, 76);
            this.gpbWhen.TabIndex = 3;
            this.gpbWhen.TabStop = false;
            this.gpbWhen.Text = "何时备份";
            // 
            // rdgBigTime
            // 
            this.rdgBigTime.EditValue = "Daily";
            this.rdgBigTime.Location = new System.Drawing.Point(7, 15);
            this.rdgBigTime.Name = "rdgBigTime";
            this.rdgBigTime.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.rdgBigTime.Properties.Appearance.Options.UseBackColor = true;
            this.rdgBigTime.Properties.Columns = 2;
            this.rdgBigTime.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem("Daily", "每天"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem("Weekly", "每周")});
            this.rdgBigTime.Size = new System.Drawing.Size(394, 46);
            this.rdgBigTime.TabIndex = 3;
            this.rdgBigTime.EditValueChanged += new System.EventHandler(this.rdgBigTime_EditValueChanged);
            // 
            // gpbWhere
            // 
            this.gpbWhere.Controls.Add(this.buttonEditBackupPosition);
            this.gpbWhere.Controls.Add(this.labelControl4);
            this.gpbWhere.Location = new System.Drawing.Point(9, 55);
            this.gpbWhere.Name = "gpbWhere";
            this.gpbWhere.Size = new System.Drawing.Size(407, 65);
            this.gpbWhere.TabIndex = 2;
            this.gpbWhere.TabStop = false;
            this.gpbWhere.Text = "备份到何处";
            // 
            // buttonEditBackupPosition
            // 
            this.buttonEditBackupPosition.Location = new System.Drawing.Point(95, 22);
            this.buttonEditBackupPosition.Name = "buttonEditBackupPosition";
            this.buttonEditBackupPosition.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.buttonEditBackupPosition.Properties.ReadOnly = true;
            this.buttonEditBackupPosition.Size = new System.Drawing.Size(284, 21);
            this.buttonEditBackupPosition.TabIndex = 2;
            this.buttonEditBackupPosition.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.buttonEditBackupPosition_ButtonClick);
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(28, 25);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(60, 14);
            this.labelControl4.TabIndex = 0;
            this.labelControl4.Text = "备份位置：";
            // 
            // gpbBaseSetup
            // 
            this.gpbBaseSetup.Controls.Add(this.chkOpenAutoBackup);
            this.gpbBaseSetup.Location = new System.Drawing.Point(9, 2);
            this.gpbBaseSetup.Name = "gpbBaseSetup";
            this.gpbBaseSetup.Size = new System.Drawing.Size(408, 52);
            this.gpbBaseSetup.TabIndex = 1;
            this.gpbBaseSetup.TabStop = false;
            this.gpbBaseSetup.Text = "基本功能";
            // 
            // chkOpenAutoBackup
            // 
            this.chkOpenAutoBackup.AutoSize = true;
            this.chkOpenAutoBackup.Location = new System.Drawing.Point(8, 20);
            this.chkOpenAutoBackup.Name = "chkOpenAutoBackup";
            this.chkOpenAutoBackup.Size = new System.Drawing.Size(96, 16);
            this.chkOpenAutoBackup.TabIndex = 1;
            this.chkOpenAutoBackup.Text = "开启自动备份";
            this.chkOpenAutoBackup.UseVisualStyleBackColor = true;
            this.chkOpenAutoBackup.CheckedChanged += new System.EventHandler(this.chkOpenAutoBackup_CheckedChanged);
            // 
            // plcButtons
            // 
            this.plcButtons.Controls.Add(this.slbDefault);
            this.plcButtons.Controls.Add(this.slbApplication);
            this.plcButtons.Controls.Add(this.slbExit);
            this.plcButtons.Controls.Add(this.slbOK);
            this.plcButtons.Controls.Add(this.slbStartBackup);
            this.plcButtons.Controls.Add(this.slbStartRestore);
            this.plcButtons.Controls.Add(this.slbRestoreReset);
            this.plcButtons.Controls.Add(this.slbBackupReset);
            this.plcButtons.Controls.Add(this.slbCancle);
            this.plcButtons.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.plcButtons.Location = new System.Drawing.Point(0, 411);
            this.plcButtons.Name = "plcButtons";
            this.plcButtons.Size = new System.Drawing.Size(560, 55);
            this.plcButtons.TabIndex = 2;
            // 
            // slbDefault
            // 
            this.slbDefault.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
            this.slbDefault.Location = new System.Drawing.Point(25, 15);
            this.slbDefault.Name = "slbDefault";
            this.slbDefault.Size = new System.Drawing.Size(75, 23);
            this.slbDefault.TabIndex = 0;
            this.slbDefault.Text = "默认";
            this.slbDefault.Visible = false;
            this.slbDefault.Click += new System.EventHandler(this.slbDefault_Click);
            // 
            // slbApplication
            // 
            this.slbApplication.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
            this.slbApplication.Location = new System.Drawing.Point(440, 15);
            this.slbApplication.Name = "slbApplication";
            this.slbApplication.Size = new System.Drawing.Size(75, 23);
            this.slbApplication.TabIndex = 3;
            this.slbApplication.Text = "应用";
            this.slbApplication.Click += new System.EventHandler(this.slbApplication_Click);
            // 
            // slbExit
            // 
            this.slbExit.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
            this.slbExit.Location = new System.Drawing.Point(440, 15);
            this.slbExit.Name = "slbExit";
            this.slbExit.Size = new System.Drawing.Size(75, 23);
            this.slbExit.TabIndex = 3;
            this.slbExit.Text = "离开";
            this.slbExit.Visible = false;
            this.slbExit.Click += new System.EventHandler(this.slbExit_Click);
            // 
            // slbOK
            // 
            this.slbOK.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
            this.slbOK.Location = new System.Drawing.Point(256, 15);
            this.slbOK.Name = "slbOK";
            this.slbOK.Size = new System.Drawing.Size(75, 23);
            this.slbOK.TabIndex = 1;
            this.slbOK.Text = "确定";
            this.slbOK.Click += new System.EventHandler(this.slbOK_Click);
            // 
            // slbStartBackup
            // 
            this.slbStartBackup.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
            this.slbStartBackup.Location = new System.Drawing.Point(256, 15);
            this.slbStartBackup.Name = "slbStartBackup";
            this.slbStartBackup.Size = new System.Drawing.Size(75, 23);
            this.slbStartBackup.TabIndex = 1;
            this.slbStartBackup.Text = "开始备份";
            this.slbStartBackup.Visible = false;
            this.slbStartBackup.Click += new System.EventHandler(this.slbStartBackup_Click);
            // 
            // slbStartRestore
            // 
            this.slbStartRestore.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
            this.slbStartRestore.Location = new System.Drawing.Point(256, 15);
            this.slbStartRestore.Name = "slbStartRestore";
            this.slbStartRestore.Size = new System.Drawing.Size(75, 23);
            this.slbStartRestore.TabIndex = 3;
            this.slbStartRestore.Text = "开始恢复";
            this.slbStartRestore.Visible = false;
            this.slbStartRestore.Click += new System.EventHandler(this.slbStartRestore_Click);
            // 
            // slbRestoreReset
            // 
            this.slbRestoreReset.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
            this.slbRestoreReset.Location = new System.Drawing.Point(349, 15);
            this.slbRestoreReset.Name = "slbRestoreReset";
            this.slbRestoreReset.Size = new System.Drawing.Size(75, 23);
            this.slbRestoreReset.TabIndex = 2;
            this.slbRestoreReset.Text = "重置";
            this.slbRestoreReset.Visible = false;
            this.slbRestoreReset.Click += new System.EventHandler(this.slbRestoreReset_Click);
            // 
            // slbBackupReset
            // 
            this.slbBackupReset.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
            this.slbBackupReset.Location = new System.Drawing.Point(349, 15);
            this.slbBackupReset.Name = "slbBackupReset";
            this.slbBackupReset.Size = new System.Drawing.Size(75, 23);
            this.slbBackupReset.TabIndex = 2;
            this.slbBackupReset.Text = "重置";
            this.slbBackupReset.Visible = false;
            this.slbBackupReset.Click += new System.EventHandler(this.slbBackupReset_Click);
            // 
            // slbCancle
            // 
            this.slbCancle.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
            this.slbCancle.Location = new System.Drawing.Point(349, 15);
            this.slbCancle.Name = "slbCancle";
            this.slbCancle.Size = new System.Drawing.Size(75, 23);
            this.slbCancle.TabIndex = 2;
            this.slbCancle.Text = "重置";
            this.slbCancle.Click += new System.EventHandler(this.slbCancle_Click);
            // 
            // frmBackupRecovery
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(227, 239, 255);
            this.ClientSize = new System.Drawing.Size(560, 466);
            this.Controls.Add(this.plcButtons);
            this.Controls.Add(this.plcContents);
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(568, 493);
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(568, 493);
            this.Name = "frmBackupRecovery";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "数据库备份与恢复";
            ((System.ComponentModel.ISupportInitialize)(this.plcContents)).EndInit();
            this.plcContents.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.lbcSelectionSet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.plcRestore)).EndInit();
            this.plcRestore.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.rdgMethod.Properties)).EndInit();
            this.gpbAttach.ResumeLayout(false);
            this.gpbAttach.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtSAPWD.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAfterAttachDbName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceAttach)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAttachDatabase.Properties)).EndInit();
            this.gpbRestore.ResumeLayout(false);
            this.gpbRestore.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtSAPWDR.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRestoreFilePath.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.plcStartBackup)).EndInit();
            this.plcStartBackup.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.rdgManual.Properties)).EndInit();
            this.gpbManual.ResumeLayout(false);
            this.gpbManual.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.timeEditManualBackupTime.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttonEditManualBackupPosition.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.plcBaseSetup)).EndInit();
            this.plcBaseSetup.ResumeLayout(false);
            this.gpbSpecific.ResumeLayout(false);
            this.gpbSpecific.PerformLayout();
            this.grpWeek.ResumeLayout(false);
            this.grpWeek.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cobDaysMost.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cobDailyMost.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.timeEditDaily.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rdgSmallTime.Properties)).EndInit();
            this.gpbWhen.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.rdgBigTime.Properties)).EndInit();
            this.gpbWhere.ResumeLayout(false);
            this.gpbWhere.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.buttonEditBackupPosition.Properties)).EndInit();
            this.gpbBaseSetup.ResumeLayout(false);
            this.gpbBaseSetup.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.plcButtons)).EndInit();
            this.plcButtons.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.PanelControl plcContents;
        private DevExpress.XtraEditors.PanelControl plcButtons;
        private DevExpress.XtraEditors.ListBoxControl lbcSelectionSet;
        private DevExpress.XtraEditors.SimpleButton slbOK;
        private DevExpress.XtraEditors.SimpleButton slbCancle;
        private DevExpress.XtraEditors.SimpleButton slbDefault;
        private DevExpress.XtraEditors.SimpleButton slbRestoreReset;
        private DevExpress.XtraEditors.SimpleButton slbBackupReset;
        private DevExpress.XtraEditors.SimpleButton slbStartRestore;
        private DevExpress.XtraEditors.SimpleButton slbStartBackup;
        private DevExpress.XtraEditors.SimpleButton slbExit;
        private DevExpress.XtraEditors.PanelControl plcRestore;
        private System.Windows.Forms.GroupBox gpbRestore;
        private DevExpress.XtraEditors.RadioGroup rdgMethod;
        private System.Windows.Forms.GroupBox gpbAttach;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.TextEdit txtRestoreFilePath;
        private DevComponents.DotNetBar.ButtonX buttonXSelectPath;
        private DevComponents.DotNetBar.ButtonX buttonXSelectMDF;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.TextEdit txtAttachDatabase;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        private DevExpress.XtraEditors.PanelControl plcBaseSetup;
        private System.Windows.Forms.CheckBox chkOpenAutoBackup;
        private System.Windows.Forms.GroupBox gpbBaseSetup;
        private System.Windows.Forms.GroupBox gpbWhere;
        private System.Windows.Forms.GroupBox gpbWhen;
        private System.Windows.Forms.GroupBox gpbSpecific;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.RadioGroup rdgSmallTime;
        private DevExpress.XtraEditors.RadioGroup rdgBigTime;
        private DevExpress.XtraEditors.ButtonEdit buttonEditBackupPosition;
        private DevExpress.XtraEditors.LabelControl lblDaily;
        private DevExpress.XtraEditors.ComboBoxEdit cobDaysMost;
        private DevExpress.XtraEditors.LabelControl lblDaysCount;
        private DevExpress.XtraEditors.ComboBoxEdit cobDailyMost;
        private DevExpress.XtraEditors.LabelControl lblDailyCount;
        private DevExpress.XtraEditors.TimeEdit timeEditDaily;
        private System.Windows.Forms.GroupBox grpWeek;
        private System.Windows.Forms.CheckBox chkWeek7;
        private System.Windows.Forms.CheckBox chkWeek6;
        private System.Windows.Forms.CheckBox chkWeek5;
        private System.Windows.Forms.CheckBox chkWeek4;
        private System.Windows.Forms.CheckBox chkWeek3;
        private System.Windows.Forms.CheckBox chkWeek2;
        private System.Windows.Forms.CheckBox chkWeek1;
        private DevExpress.XtraEditors.PanelControl plcStartBackup;
        private System.Windows.Forms.GroupBox gpbManual;
        private DevExpress.XtraEditors.RadioGroup rdgManual;
        private DevExpress.XtraEditors.LabelControl lblManualBackupTime;
        private DevExpress.XtraEditors.ButtonEdit buttonEditManualBackupPosition;
        private DevExpress.XtraEditors.LabelControl lblManualBackupPosition;
        private DevExpress.XtraEditors.TimeEdit timeEditManualBackupTime;
        private DevExpress.XtraEditors.LabelControl lblMessage;
        private DevExpress.XtraEditors.SimpleButton slpCancleOnceTimer;
        private DevExpress.XtraEditors.SimpleButton slbApplication;
        private System.Windows.Forms.BindingSource bindingSourceAttach;
        private DevExpress.XtraEditors.TextEdit txtAfterAttachDbName;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.TextEdit txtSAPWD;
        private DevExpress.XtraEditors.LabelControl lblSAPWD;
        private DevExpress.XtraEditors.TextEdit txtSAPWDR;
        private DevExpress.XtraEditors.LabelControl lblSAPWDR;
    }
}
