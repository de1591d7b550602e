namespace GMIS_Client.Forms.HC
{
    partial class frmRepairItemRCTime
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
            this.btn_No = new DevComponents.DotNetBar.ButtonX();
            this.btn_Yes = new DevComponents.DotNetBar.ButtonX();
            this.tb_VehiclePlateNumber = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.lblVechiclePlate = new DevComponents.DotNetBar.LabelX();
            this.tb_RepairItemName = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.tb_RepairNumber = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX2 = new DevComponents.DotNetBar.LabelX();
            this.lb_Title = new DevComponents.DotNetBar.LabelX();
            this.de_Overtime = new DevExpress.XtraEditors.DateEdit();
            this.lblRepairTime = new DevComponents.DotNetBar.LabelX();
            this.labelX3 = new DevComponents.DotNetBar.LabelX();
            this.de_StartTime = new DevExpress.XtraEditors.DateEdit();
            this.labelX4 = new DevComponents.DotNetBar.LabelX();
            this.de_CompleteTime = new DevExpress.XtraEditors.DateEdit();
            ((System.ComponentModel.ISupportInitialize)(this.de_Overtime.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.de_Overtime.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.de_StartTime.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.de_StartTime.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.de_CompleteTime.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.de_CompleteTime.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // btn_No
            // 
            this.btn_No.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_No.Location = new System.Drawing.Point(241, 246);
            this.btn_No.Name = "btn_No";
            this.btn_No.Size = new System.Drawing.Size(75, 23);
            this.btn_No.TabIndex = 8;
            this.btn_No.Text = "取消";
            this.btn_No.Click += new System.EventHandler(this.btn_No_Click);
            // 
            // btn_Yes
            // 
            this.btn_Yes.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_Yes.Location = new System.Drawing.Point(53, 246);
            this.btn_Yes.Name = "btn_Yes";
            this.btn_Yes.Size = new System.Drawing.Size(75, 23);
            this.btn_Yes.TabIndex = 7;
            this.btn_Yes.Text = "确定";
            this.btn_Yes.Click += new System.EventHandler(this.btn_Yes_Click);
            // 
            // tb_VehiclePlateNumber
            // 
            // 
            // 
            // 
            this.tb_VehiclePlateNumber.Border.Class = "TextBoxBorder";
            this.tb_VehiclePlateNumber.Location = new System.Drawing.Point(132, 88);
            this.tb_VehiclePlateNumber.Name = "tb_VehiclePlateNumber";
            this.tb_VehiclePlateNumber.Size = new System.Drawing.Size(193, 21);
            this.tb_VehiclePlateNumber.TabIndex = 3;
            // 
            // lblVechiclePlate
            // 
            this.lblVechiclePlate.AutoSize = true;
            this.lblVechiclePlate.BackColor = System.Drawing.Color.Transparent;
            this.lblVechiclePlate.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblVechiclePlate.Location = new System.Drawing.Point(34, 93);
            this.lblVechiclePlate.Name = "lblVechiclePlate";
            this.lblVechiclePlate.Size = new System.Drawing.Size(65, 18);
            this.lblVechiclePlate.TabIndex = 37;
            this.lblVechiclePlate.Text = "车 牌 号";
            // 
            // tb_RepairItemName
            // 
            // 
            // 
            // 
            this.tb_RepairItemName.Border.Class = "TextBoxBorder";
            this.tb_RepairItemName.Location = new System.Drawing.Point(132, 116);
            this.tb_RepairItemName.Name = "tb_RepairItemName";
            this.tb_RepairItemName.Size = new System.Drawing.Size(193, 21);
            this.tb_RepairItemName.TabIndex = 4;
            // 
            // labelX1
            // 
            this.labelX1.AutoSize = true;
            this.labelX1.BackColor = System.Drawing.Color.Transparent;
            this.labelX1.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelX1.Location = new System.Drawing.Point(34, 121);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new System.Drawing.Size(65, 18);
            this.labelX1.TabIndex = 37;
            this.labelX1.Text = "维修项目";
            // 
            // tb_RepairNumber
            // 
            // 
            // 
            // 
            this.tb_RepairNumber.Border.Class = "TextBoxBorder";
            this.tb_RepairNumber.Location = new System.Drawing.Point(132, 60);
            this.tb_RepairNumber.Name = "tb_RepairNumber";
            this.tb_RepairNumber.Size = new System.Drawing.Size(193, 21);
            this.tb_RepairNumber.TabIndex = 0;
            // 
            // labelX2
            // 
            this.labelX2.AutoSize = true;
            this.labelX2.BackColor = System.Drawing.Color.Transparent;
            this.labelX2.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelX2.Location = new System.Drawing.Point(34, 65);
            this.labelX2.Name = "labelX2";
            this.labelX2.Size = new System.Drawing.Size(65, 18);
            this.labelX2.TabIndex = 36;
            this.labelX2.Text = "报修单号";
            // 
            // lb_Title
            // 
            this.lb_Title.AutoSize = true;
            this.lb_Title.BackColor = System.Drawing.Color.Transparent;
            this.lb_Title.Font = new System.Drawing.Font("宋体", 14F, System.Drawing.FontStyle.Bold);
            this.lb_Title.Location = new System.Drawing.Point(97, 12);
            this.lb_Title.Name = "lb_Title";
            this.lb_Title.Size = new System.Drawing.Size(163, 24);
            this.lb_Title.TabIndex = 36;
            this.lb_Title.Text = "维修项目进度调整";
            // 
            // de_Overtime
            // 
            this.de_Overtime.EditValue = null;
            this.de_Overtime.Location = new System.Drawing.Point(132, 144);
            this.de_Overtime.Name = "de_Overtime";
            this.de_Overtime.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.de_Overtime.Properties.DisplayFormat.FormatString = "yyyy-MM-dd HH:mm:ss";
            this.de_Overtime.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.de_Overtime.Properties.EditFormat.FormatString = "yyyy-MM-dd HH:mm:ss";
            this.de_Overtime.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.de_Overtime.Properties.Mask.EditMask = "yyyy-MM-dd HH:mm:ss";
            this.de_Overtime.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.de_Overtime.Size = new System.Drawing.Size(193, 21);
            this.de_Overtime.TabIndex = 39;
            // 
            // lblRepairTime
            // 
            this.lblRepairTime.AutoSize = true;
            this.lblRepairTime.BackColor = System.Drawing.Color.Transparent;
            this.lblRepairTime.Font = new System.Drawing.Font("宋体", 10.5F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblRepairTime.ForeColor = System.Drawing.Color.Red;
            this.lblRepairTime.Location = new System.Drawing.Point(34, 149);
            this.lblRepairTime.Name = "lblRepairTime";
            this.lblRepairTime.Size = new System.Drawing.Size(94, 18);
            this.lblRepairTime.TabIndex = 40;
            this.lblRepairTime.Text = "预计完工时间";
            // 
            // labelX3
            // 
            this.labelX3.AutoSize = true;
            this.labelX3.BackColor = System.Drawing.Color.Transparent;
            this.labelX3.Font = new System.Drawing.Font("宋体", 10.5F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelX3.ForeColor = System.Drawing.Color.Red;
            this.labelX3.Location = new System.Drawing.Point(35, 177);
            this.labelX3.Name = "labelX3";
            this.labelX3.Size = new System.Drawing.Size(65, 18);
            this.labelX3.TabIndex = 40;
            this.labelX3.Text = "开始时间";
            // 
            // de_StartTime
            // 
            this.de_StartTime.EditValue = null;
            this.de_StartTime.Location = new System.Drawing.Point(132, 171);
            this.de_StartTime.Name = "de_StartTime";
            this.de_StartTime.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.de_StartTime.Properties.DisplayFormat.FormatString = "yyyy-MM-dd HH:mm:ss";
            this.de_StartTime.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.de_StartTime.Properties.EditFormat.FormatString = "yyyy-MM-dd HH:mm:ss";
            this.de_StartTime.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.de_StartTime.Properties.Mask.EditMask = "yyyy-MM-dd HH:mm:ss";
            this.de_StartTime.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.de_StartTime.Size = new System.Drawing.Size(193, 21);
            this.de_StartTime.TabIndex = 39;
            // 
            // labelX4
            // 
            this.labelX4.AutoSize = true;
            this.labelX4.BackColor = System.Drawing.Color.Transparent;
            this.labelX4.Font = new System.Drawing.Font("宋体", 10.5F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelX4.ForeColor = System.Drawing.Color.Red;
            this.labelX4.Location = new System.Drawing.Point(35, 205);
            this.labelX4.Name = "labelX4";
            this.labelX4.Size = new System.Drawing.Size(65, 18);
            this.labelX4.TabIndex = 40;
            this.labelX4.Text = "完工时间";
            // 
            // de_CompleteTime
            // 
            this.de_CompleteTime.EditValue = null;
            this.de_CompleteTime.Location = new System.Drawing.Point(132, 199);
            this.de_CompleteTime.Name = "de_CompleteTime";
            this.de_CompleteTime.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.de_CompleteTime.Properties.DisplayFormat.FormatString = "yyyy-MM-dd HH:mm:ss";
            this.de_CompleteTime.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.de_CompleteTime.Properties.EditFormat.FormatString = "yyyy-MM-dd HH:mm:ss";
            this.de_CompleteTime.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.de_CompleteTime.Properties.Mask.EditMask = "yyyy-MM-dd HH:mm:ss";
            this.de_CompleteTime.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.de_CompleteTime.Size = new System.Drawing.Size(193, 21);
            this.de_CompleteTime.TabIndex = 39;
            // 
            // frmRepairItemRCTime
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.ClientSize = new System.Drawing.Size(366, 288);
            this.Controls.Add(this.de_CompleteTime);
            this.Controls.Add(this.de_StartTime);
            this.Controls.Add(this.de_Overtime);
            this.Controls.Add(this.labelX4);
            this.Controls.Add(this.labelX3);
            this.Controls.Add(this.lblRepairTime);
            this.Controls.Add(this.btn_Yes);
            this.Controls.Add(this.labelX1);
            this.Controls.Add(this.lblVechiclePlate);
            this.Controls.Add(this.tb_RepairItemName);
            this.Controls.Add(this.lb_Title);
            this.Controls.Add(this.labelX2);
            this.Controls.Add(this.tb_RepairNumber);
            this.Controls.Add(this.tb_VehiclePlateNumber);
            this.Controls.Add(this.btn_No);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "frmRepairItemRCTime";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "frmRepairItemRCTime";
            this.Load += new System.EventHandler(this.frmRepairItemRCTime_Load);
            ((System.ComponentModel.ISupportInitialize)(this.de_Overtime.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.de_Overtime.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.de_StartTime.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.de_StartTime.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.de_CompleteTime.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.de_CompleteTime.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevComponents.DotNetBar.ButtonX btn_No;
        private DevComponents.DotNetBar.ButtonX btn_Yes;
        private DevComponents.DotNetBar.Controls.TextBoxX tb_VehiclePlateNumber;
        private DevComponents.DotNetBar.LabelX lblVechiclePlate;
        private DevComponents.DotNetBar.Controls.TextBoxX tb_RepairItemName;
        private DevComponents.DotNetBar.LabelX labelX1;
        private DevComponents.DotNetBar.Controls.TextBoxX tb_RepairNumber;
        private DevComponents.DotNetBar.LabelX labelX2;
        private DevComponents.DotNetBar.LabelX lb_Title;
        private DevExpress.XtraEditors.DateEdit de_Overtime;
        private DevComponents.DotNetBar.LabelX lblRepairTime;
        private DevComponents.DotNetBar.LabelX labelX3;
        private DevExpress.XtraEditors.DateEdit de_StartTime;
        private DevComponents.DotNetBar.LabelX labelX4;
        private DevExpress.XtraEditors.DateEdit de_CompleteTime;
    }
}
