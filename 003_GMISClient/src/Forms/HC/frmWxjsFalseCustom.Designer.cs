#pragma warning disable 1591

namespace GMIS_Client.Forms.HC
{
    partial class frmWxjsFalseCustom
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
            this.tb_UnitName = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.lblJsDate = new DevComponents.DotNetBar.LabelX();
            this.lblVechiclePlate = new DevComponents.DotNetBar.LabelX();
            this.lblRepairTime = new DevComponents.DotNetBar.LabelX();
            this.lblCompany = new DevComponents.DotNetBar.LabelX();
            this.de_SettlementTime = new DevExpress.XtraEditors.DateEdit();
            this.de_RepairTime = new DevExpress.XtraEditors.DateEdit();
            this.tb_VehicleModel = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.tb_RepairNumber = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX2 = new DevComponents.DotNetBar.LabelX();
            this.lb_Title = new DevComponents.DotNetBar.LabelX();
            this.tb_Linkman = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX3 = new DevComponents.DotNetBar.LabelX();
            ((System.ComponentModel.ISupportInitialize)(this.de_SettlementTime.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.de_SettlementTime.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.de_RepairTime.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.de_RepairTime.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // btn_No
            // 
            this.btn_No.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_No.Location = new System.Drawing.Point(228, 230);
            this.btn_No.Name = "btn_No";
            this.btn_No.Size = new System.Drawing.Size(75, 23);
            this.btn_No.TabIndex = 8;
            this.btn_No.Text = "取消";
            this.btn_No.Click += new System.EventHandler(this.btn_No_Click);
            // 
            // btn_Yes
            // 
            this.btn_Yes.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_Yes.Location = new System.Drawing.Point(40, 230);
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
            this.tb_VehiclePlateNumber.Location = new System.Drawing.Point(110, 123);
            this.tb_VehiclePlateNumber.Name = "tb_VehiclePlateNumber";
            this.tb_VehiclePlateNumber.Size = new System.Drawing.Size(193, 21);
            this.tb_VehiclePlateNumber.TabIndex = 3;
            // 
            // tb_UnitName
            // 
            // 
            // 
            // 
            this.tb_UnitName.Border.Class = "TextBoxBorder";
            this.tb_UnitName.Location = new System.Drawing.Point(110, 73);
            this.tb_UnitName.Name = "tb_UnitName";
            this.tb_UnitName.Size = new System.Drawing.Size(193, 21);
            this.tb_UnitName.TabIndex = 1;
            // 
            // lblJsDate
            // 
            this.lblJsDate.AutoSize = true;
            this.lblJsDate.BackColor = System.Drawing.Color.Transparent;
            this.lblJsDate.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblJsDate.Location = new System.Drawing.Point(40, 202);
            this.lblJsDate.Name = "lblJsDate";
            this.lblJsDate.Size = new System.Drawing.Size(65, 18);
            this.lblJsDate.TabIndex = 39;
            this.lblJsDate.Text = "结算时间";
            // 
            // lblVechiclePlate
            // 
            this.lblVechiclePlate.AutoSize = true;
            this.lblVechiclePlate.BackColor = System.Drawing.Color.Transparent;
            this.lblVechiclePlate.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblVechiclePlate.Location = new System.Drawing.Point(40, 125);
            this.lblVechiclePlate.Name = "lblVechiclePlate";
            this.lblVechiclePlate.Size = new System.Drawing.Size(65, 18);
            this.lblVechiclePlate.TabIndex = 37;
            this.lblVechiclePlate.Text = "车 牌 号";
            // 
            // lblRepairTime
            // 
            this.lblRepairTime.AutoSize = true;
            this.lblRepairTime.BackColor = System.Drawing.Color.Transparent;
            this.lblRepairTime.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblRepairTime.Location = new System.Drawing.Point(40, 176);
            this.lblRepairTime.Name = "lblRepairTime";
            this.lblRepairTime.Size = new System.Drawing.Size(65, 18);
            this.lblRepairTime.TabIndex = 38;
            this.lblRepairTime.Text = "报修时间";
            // 
            // lblCompany
            // 
            this.lblCompany.AutoSize = true;
            this.lblCompany.BackColor = System.Drawing.Color.Transparent;
            this.lblCompany.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblCompany.Location = new System.Drawing.Point(40, 75);
            this.lblCompany.Name = "lblCompany";
            this.lblCompany.Size = new System.Drawing.Size(65, 18);
            this.lblCompany.TabIndex = 36;
            this.lblCompany.Text = "单位名称";
            // 
            // de_SettlementTime
            // 
            this.de_SettlementTime.EditValue = null;
            this.de_SettlementTime.Location = new System.Drawing.Point(110, 200);
            this.de_SettlementTime.Name = "de_SettlementTime";
            this.de_SettlementTime.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.de_SettlementTime.Properties.DisplayFormat.FormatString = "yyyy-MM-dd HH:mm:ss";
            this.de_SettlementTime.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.de_SettlementTime.Properties.EditFormat.FormatString = "yyyy-MM-dd HH:mm:ss";
            this.de_SettlementTime.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.de_SettlementTime.Properties.Mask.EditMask = "yyyy-MM-dd HH:mm:ss";
            this.de_SettlementTime.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.de_SettlementTime.Size = new System.Drawing.Size(193, 21);
            this.de_SettlementTime.TabIndex = 6;
            // 
            // de_RepairTime
            // 
            this.de_RepairTime.EditValue = null;
            this.de_RepairTime.Location = new System.Drawing.Point(110, 174);
            this.de_RepairTime.Name = "de_RepairTime";
            this.de_RepairTime.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.de_RepairTime.Properties.DisplayFormat.FormatString = "yyyy-MM-dd HH:mm:ss";
            this.de_RepairTime.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.de_RepairTime.Properties.EditFormat.FormatString = "yyyy-MM-dd HH:mm:ss";
            this.de_RepairTime.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.de_RepairTime.Properties.Mask.EditMask = "yyyy-MM-dd HH:mm:ss";
            this.de_RepairTime.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.de_RepairTime.Size = new System.Drawing.Size(193, 21);
            this.de_RepairTime.TabIndex = 5;
            // 
            // tb_VehicleModel
            // 
            // 
            // 
            // 
            this.tb_VehicleModel.Border.Class = "TextBoxBorder";
            this.tb_VehicleModel.Location = new System.Drawing.Point(110, 148);
            this.tb_VehicleModel.Name = "tb_VehicleModel";
            this.tb_VehicleModel.Size = new System.Drawing.Size(193, 21);
            this.tb_VehicleModel.TabIndex = 4;
            // 
            // labelX1
            // 
            this.labelX1.AutoSize = true;
            this.labelX1.BackColor = System.Drawing.Color.Transparent;
            this.labelX1.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelX1.Location = new System.Drawing.Point(40, 150);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new System.Drawing.Size(65, 18);
            this.labelX1.TabIndex = 37;
            this.labelX1.Text = "车    型";
            // 
            // tb_RepairNumber
            // 
            // 
            // 
            // 
            this.tb_RepairNumber.Border.Class = "TextBoxBorder";
            this.tb_RepairNumber.Location = new System.Drawing.Point(110, 48);
            this.tb_RepairNumber.Name = "tb_RepairNumber";
            this.tb_RepairNumber.Size = new System.Drawing.Size(193, 21);
            this.tb_RepairNumber.TabIndex = 0;
            // 
            // labelX2
            // 
            this.labelX2.AutoSize = true;
            this.labelX2.BackColor = System.Drawing.Color.Transparent;
            this.labelX2.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelX2.Location = new System.Drawing.Point(40, 50);
            this.labelX2.Name = "labelX2";
            this.labelX2.Size = new System.Drawing.Size(65, 18);
            this.labelX2.TabIndex = 36;
            this.labelX2.Text = "结算工号";
            // 
            // lb_Title
            // 
            this.lb_Title.AutoSize = true;
            this.lb_Title.BackColor = System.Drawing.Color.Transparent;
            this.lb_Title.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lb_Title.Location = new System.Drawing.Point(125, 12);
            this.lb_Title.Name = "lb_Title";
            this.lb_Title.Size = new System.Drawing.Size(107, 21);
            this.lb_Title.TabIndex = 36;
            this.lb_Title.Text = "修改打印信息";
            // 
            // tb_Linkman
            // 
            // 
            // 
            // 
            this.tb_Linkman.Border.Class = "TextBoxBorder";
            this.tb_Linkman.Location = new System.Drawing.Point(110, 98);
            this.tb_Linkman.Name = "tb_Linkman";
            this.tb_Linkman.Size = new System.Drawing.Size(193, 21);
            this.tb_Linkman.TabIndex = 2;
            // 
            // labelX3
            // 
            this.labelX3.AutoSize = true;
            this.labelX3.BackColor = System.Drawing.Color.Transparent;
            this.labelX3.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelX3.Location = new System.Drawing.Point(39, 101);
            this.labelX3.Name = "labelX3";
            this.labelX3.Size = new System.Drawing.Size(65, 18);
            this.labelX3.TabIndex = 37;
            this.labelX3.Text = "联 系 人";
            // 
            // frmWxjsFalseCustom
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.InactiveCaption;
            this.ClientSize = new System.Drawing.Size(366, 277);
            this.Controls.Add(this.de_SettlementTime);
            this.Controls.Add(this.de_RepairTime);
            this.Controls.Add(this.lblJsDate);
            this.Controls.Add(this.labelX1);
            this.Controls.Add(this.labelX3);
            this.Controls.Add(this.lblVechiclePlate);
            this.Controls.Add(this.lblRepairTime);
            this.Controls.Add(this.tb_VehicleModel);
            this.Controls.Add(this.lb_Title);
            this.Controls.Add(this.labelX2);
            this.Controls.Add(this.lblCompany);
            this.Controls.Add(this.tb_RepairNumber);
            this.Controls.Add(this.tb_Linkman);
            this.Controls.Add(this.tb_VehiclePlateNumber);
            this.Controls.Add(this.tb_UnitName);
            this.Controls.Add(this.btn_No);
            this.Controls.Add(this.btn_Yes);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "frmWxjsFalseCustom";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "frmWxjsFalseCustom";
            this.Load += new System.EventHandler(this.frmWxjsFalseCustom_Load);
            ((System.ComponentModel.ISupportInitialize)(this.de_SettlementTime.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.de_SettlementTime.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.de_RepairTime.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.de_RepairTime.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private DevComponents.DotNetBar.ButtonX btn_No;
        private DevComponents.DotNetBar.ButtonX btn_Yes;
        private DevComponents.DotNetBar.Controls.TextBoxX tb_VehiclePlateNumber;
        private DevComponents.DotNetBar.Controls.TextBoxX tb_UnitName;
        private DevComponents.DotNetBar.LabelX lblJsDate;
        private DevComponents.DotNetBar.LabelX lblVechiclePlate;
        private DevComponents.DotNetBar.LabelX lblRepairTime;
        private DevComponents.DotNetBar.LabelX lblCompany;
        private DevExpress.XtraEditors.DateEdit de_SettlementTime;
        private DevExpress.XtraEditors.DateEdit de_RepairTime;
        private DevComponents.DotNetBar.Controls.TextBoxX tb_VehicleModel;
        private DevComponents.DotNetBar.LabelX labelX1;
        private DevComponents.DotNetBar.Controls.TextBoxX tb_RepairNumber;
        private DevComponents.DotNetBar.LabelX labelX2;
        private DevComponents.DotNetBar.LabelX lb_Title;
        private DevComponents.DotNetBar.Controls.TextBoxX tb_Linkman;
        private DevComponents.DotNetBar.LabelX labelX3;

 
    }
}

#pragma warning restore 1591
