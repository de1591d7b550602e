namespace GMIS_Client.Forms.HC
{
    partial class frmRescueMember
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.tb_MemberCode = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.tb_CONTACTERNAME = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX7 = new DevComponents.DotNetBar.LabelX();
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.labelX2 = new DevComponents.DotNetBar.LabelX();
            this.tb_VEHICLEPLATENUMBER = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX3 = new DevComponents.DotNetBar.LabelX();
            this.tb_TELPHONE = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.btn_Cancel = new DevComponents.DotNetBar.ButtonX();
            this.btn_Save = new DevComponents.DotNetBar.ButtonX();
            this.tb_MEMO = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX4 = new DevComponents.DotNetBar.LabelX();
            this.labelX5 = new DevComponents.DotNetBar.LabelX();
            this.tb_VEHICLEMODEL = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.panelEx1 = new DevComponents.DotNetBar.PanelEx();
            this.lb_Title = new DevComponents.DotNetBar.LabelX();
            this.de_ExpiredTime = new DevExpress.XtraEditors.DateEdit();
            this.de_RegistTime = new DevExpress.XtraEditors.DateEdit();
            this.labelX6 = new DevComponents.DotNetBar.LabelX();
            this.labelX8 = new DevComponents.DotNetBar.LabelX();
            this.labelX15 = new DevComponents.DotNetBar.LabelX();
            this.tb_SALESMAN = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.panelEx1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.de_ExpiredTime.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.de_ExpiredTime.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.de_RegistTime.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.de_RegistTime.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // tb_MemberCode
            // 
            this.tb_MemberCode.Border.Class = "TextBoxBorder";
            this.tb_MemberCode.Location = new System.Drawing.Point(76, 59);
            this.tb_MemberCode.MaxLength = 128;
            this.tb_MemberCode.Name = "tb_MemberCode";
            this.tb_MemberCode.Size = new System.Drawing.Size(373, 23);
            this.tb_MemberCode.TabIndex = 0;
            this.tb_MemberCode.WatermarkText = "会员卡号只能为纯数字,如:100001";
            // 
            // tb_CONTACTERNAME
            // 
            this.tb_CONTACTERNAME.Border.Class = "TextBoxBorder";
            this.tb_CONTACTERNAME.Location = new System.Drawing.Point(76, 126);
            this.tb_CONTACTERNAME.MaxLength = 16;
            this.tb_CONTACTERNAME.Name = "tb_CONTACTERNAME";
            this.tb_CONTACTERNAME.Size = new System.Drawing.Size(132, 23);
            this.tb_CONTACTERNAME.TabIndex = 2;
            // 
            // labelX7
            // 
            this.labelX7.BackColor = System.Drawing.Color.Transparent;
            this.labelX7.ForeColor = System.Drawing.Color.Red;
            this.labelX7.Location = new System.Drawing.Point(4, 59);
            this.labelX7.Name = "labelX7";
            this.labelX7.Size = new System.Drawing.Size(68, 25);
            this.labelX7.TabIndex = 363;
            this.labelX7.Text = "会员卡号";
            this.labelX7.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // labelX1
            // 
            this.labelX1.BackColor = System.Drawing.Color.Transparent;
            this.labelX1.ForeColor = System.Drawing.Color.Red;
            this.labelX1.Location = new System.Drawing.Point(-8, 126);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new System.Drawing.Size(80, 25);
            this.labelX1.TabIndex = 364;
            this.labelX1.Text = "联系人";
            this.labelX1.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // labelX2
            // 
            this.labelX2.BackColor = System.Drawing.Color.Transparent;
            this.labelX2.ForeColor = System.Drawing.Color.Red;
            this.labelX2.Location = new System.Drawing.Point(-8, 92);
            this.labelX2.Name = "labelX2";
            this.labelX2.Size = new System.Drawing.Size(80, 25);
            this.labelX2.TabIndex = 364;
            this.labelX2.Text = "车牌号";
            this.labelX2.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // tb_VEHICLEPLATENUMBER
            // 
            this.tb_VEHICLEPLATENUMBER.Border.Class = "TextBoxBorder";
            this.tb_VEHICLEPLATENUMBER.Location = new System.Drawing.Point(75, 92);
            this.tb_VEHICLEPLATENUMBER.MaxLength = 16;
            this.tb_VEHICLEPLATENUMBER.Name = "tb_VEHICLEPLATENUMBER";
            this.tb_VEHICLEPLATENUMBER.Size = new System.Drawing.Size(374, 23);
            this.tb_VEHICLEPLATENUMBER.TabIndex = 1;
            // 
            // labelX3
            // 
            this.labelX3.BackColor = System.Drawing.Color.Transparent;
            this.labelX3.ForeColor = System.Drawing.Color.Red;
            this.labelX3.Location = new System.Drawing.Point(231, 124);
            this.labelX3.Name = "labelX3";
            this.labelX3.Size = new System.Drawing.Size(80, 25);
            this.labelX3.TabIndex = 364;
            this.labelX3.Text = "电话";
            this.labelX3.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // tb_TELPHONE
            // 
            this.tb_TELPHONE.Border.Class = "TextBoxBorder";
            this.tb_TELPHONE.Location = new System.Drawing.Point(317, 126);
            this.tb_TELPHONE.MaxLength = 128;
            this.tb_TELPHONE.Name = "tb_TELPHONE";
            this.tb_TELPHONE.Size = new System.Drawing.Size(132, 23);
            this.tb_TELPHONE.TabIndex = 3;
            // 
            // btn_Cancel
            // 
            this.btn_Cancel.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_Cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btn_Cancel.Image = global::GMIS_Client.Properties.Resources.chexiao;
            this.btn_Cancel.Location = new System.Drawing.Point(260, 341);
            this.btn_Cancel.Name = "btn_Cancel";
            this.btn_Cancel.Size = new System.Drawing.Size(87, 25);
            this.btn_Cancel.TabIndex = 10;
            this.btn_Cancel.Text = "取\u3000消";
            // 
            // btn_Save
            // 
            this.btn_Save.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_Save.Image = global::GMIS_Client.Properties.Resources.Save;
            this.btn_Save.Location = new System.Drawing.Point(121, 341);
            this.btn_Save.Name = "btn_Save";
            this.btn_Save.Size = new System.Drawing.Size(87, 25);
            this.btn_Save.TabIndex = 9;
            this.btn_Save.Text = "保\u3000存";
            // 
            // tb_MEMO
            // 
            this.tb_MEMO.Border.Class = "TextBoxBorder";
            this.tb_MEMO.Location = new System.Drawing.Point(75, 243);
            this.tb_MEMO.MaxLength = 4000;
            this.tb_MEMO.Multiline = true;
            this.tb_MEMO.Name = "tb_MEMO";
            this.tb_MEMO.Size = new System.Drawing.Size(374, 81);
            this.tb_MEMO.TabIndex = 8;
            this.tb_MEMO.WatermarkText = "在此输入备注内容……";
            // 
            // labelX4
            // 
            this.labelX4.BackColor = System.Drawing.Color.Transparent;
            this.labelX4.ForeColor = System.Drawing.Color.FromArgb(21, 66, 130);
            this.labelX4.Location = new System.Drawing.Point(-9, 243);
            this.labelX4.Name = "labelX4";
            this.labelX4.Size = new System.Drawing.Size(80, 25);
            this.labelX4.TabIndex = 364;
            this.labelX4.Text = "备注";
            this.labelX4.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // labelX5
            // 
            this.labelX5.BackColor = System.Drawing.Color.Transparent;
            this.labelX5.ForeColor = System.Drawing.Color.Red;
            this.labelX5.Location = new System.Drawing.Point(-8, 162);
            this.labelX5.Name = "labelX5";
            this.labelX5.Size = new System.Drawing.Size(80, 25);
            this.labelX5.TabIndex = 364;
            this.labelX5.Text = "车型";
            this.labelX5.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // tb_VEHICLEMODEL
            // 
            this.tb_VEHICLEMODEL.Border.Class = "TextBoxBorder";
            this.tb_VEHICLEMODEL.Location = new System.Drawing.Point(76, 162);
            this.tb_VEHICLEMODEL.MaxLength = 16;
            this.tb_VEHICLEMODEL.Name = "tb_VEHICLEMODEL";
            this.tb_VEHICLEMODEL.Size = new System.Drawing.Size(132, 23);
            this.tb_VEHICLEMODEL.TabIndex = 4;
            // 
            // panelEx1
            // 
            this.panelEx1.CanvasColor = System.Drawing.Color.Transparent;
            this.panelEx1.ColorScheme.ItemDesignTimeBorder = System.Drawing.Color.Black;
            this.panelEx1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.panelEx1.Controls.Add(this.lb_Title);
            this.panelEx1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelEx1.Location = new System.Drawing.Point(0, 0);
            this.panelEx1.Name = "panelEx1";
            this.panelEx1.Size = new System.Drawing.Size(482, 39);
            this.panelEx1.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx1.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx1.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelEx1.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx1.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx1.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx1.Style.GradientAngle = 90;
            this.panelEx1.TabIndex = 520;
            // 
            // lb_Title
            // 
            this.lb_Title.BackColor = System.Drawing.Color.Transparent;
            this.lb_Title.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lb_Title.Font = new System.Drawing.Font("黑体", 21.75F, System.Drawing.FontStyle.Bold);
            this.lb_Title.ForeColor = System.Drawing.Color.Blue;
            this.lb_Title.Location = new System.Drawing.Point(0, 0);
            this.lb_Title.Name = "lb_Title";
            this.lb_Title.SingleLineColor = System.Drawing.Color.Transparent;
            this.lb_Title.Size = new System.Drawing.Size(482, 39);
            this.lb_Title.Style = DevComponents.DotNetBar.eDotNetBarStyle.VS2005;
            this.lb_Title.TabIndex = 298;
            this.lb_Title.Text = "新增会员";
            this.lb_Title.TextAlignment = System.Drawing.StringAlignment.Center;
            // 
            // de_ExpiredTime
            // 
            this.de_ExpiredTime.EditValue = null;
            this.de_ExpiredTime.Location = new System.Drawing.Point(317, 199);
            this.de_ExpiredTime.Name = "de_ExpiredTime";
            this.de_ExpiredTime.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.de_ExpiredTime.Properties.NullText = "未填写";
            this.de_ExpiredTime.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.de_ExpiredTime.Size = new System.Drawing.Size(132, 21);
            this.de_ExpiredTime.TabIndex = 7;
            // 
            // de_RegistTime
            // 
            this.de_RegistTime.EditValue = null;
            this.de_RegistTime.Location = new System.Drawing.Point(317, 164);
            this.de_RegistTime.Name = "de_RegistTime";
            this.de_RegistTime.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.de_RegistTime.Properties.NullText = "未填写";
            this.de_RegistTime.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.de_RegistTime.Size = new System.Drawing.Size(132, 21);
            this.de_RegistTime.TabIndex = 5;
            // 
            // labelX6
            // 
            this.labelX6.BackColor = System.Drawing.Color.Transparent;
            this.labelX6.ForeColor = System.Drawing.Color.FromArgb(21, 66, 139);
            this.labelX6.Location = new System.Drawing.Point(231, 195);
            this.labelX6.Name = "labelX6";
            this.labelX6.Size = new System.Drawing.Size(80, 25);
            this.labelX6.TabIndex = 522;
            this.labelX6.Text = "过期时间";
            this.labelX6.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // labelX8
            // 
            this.labelX8.BackColor = System.Drawing.Color.Transparent;
            this.labelX8.ForeColor = System.Drawing.Color.Red;
            this.labelX8.Location = new System.Drawing.Point(231, 160);
            this.labelX8.Name = "labelX8";
            this.labelX8.Size = new System.Drawing.Size(80, 25);
            this.labelX8.TabIndex = 523;
            this.labelX8.Text = "登记时间";
            this.labelX8.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // labelX15
            // 
            this.labelX15.BackColor = System.Drawing.Color.Transparent;
            this.labelX15.ForeColor = System.Drawing.Color.FromArgb(21, 66, 139);
            this.labelX15.Location = new System.Drawing.Point(4, 204);
            this.labelX15.Name = "labelX15";
            this.labelX15.Size = new System.Drawing.Size(67, 16);
            this.labelX15.TabIndex = 525;
            this.labelX15.Text = "销售员";
            this.labelX15.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // tb_SALESMAN
            // 
            this.tb_SALESMAN.Border.Class = "TextBoxBorder";
            this.tb_SALESMAN.Location = new System.Drawing.Point(76, 198);
            this.tb_SALESMAN.MaxLength = 16;
            this.tb_SALESMAN.Name = "tb_SALESMAN";
            this.tb_SALESMAN.Size = new System.Drawing.Size(132, 23);
            this.tb_SALESMAN.TabIndex = 6;
            // 
            // frmRescueMember
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(482, 385);
            this.Controls.Add(this.labelX15);
            this.Controls.Add(this.de_ExpiredTime);
            this.Controls.Add(this.de_RegistTime);
            this.Controls.Add(this.labelX8);
            this.Controls.Add(this.labelX6);
            this.Controls.Add(this.panelEx1);
            this.Controls.Add(this.tb_MEMO);
            this.Controls.Add(this.btn_Cancel);
            this.Controls.Add(this.btn_Save);
            this.Controls.Add(this.tb_MemberCode);
            this.Controls.Add(this.tb_SALESMAN);
            this.Controls.Add(this.tb_VEHICLEMODEL);
            this.Controls.Add(this.tb_VEHICLEPLATENUMBER);
            this.Controls.Add(this.tb_TELPHONE);
            this.Controls.Add(this.labelX5);
            this.Controls.Add(this.tb_CONTACTERNAME);
            this.Controls.Add(this.labelX2);
            this.Controls.Add(this.labelX7);
            this.Controls.Add(this.labelX3);
            this.Controls.Add(this.labelX4);
            this.Controls.Add(this.labelX1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.LookAndFeel.SkinName = "Blue";
            this.LookAndFeel.UseDefaultLookAndFeel = false;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmRescueMember";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "新增会员";
            this.Load += new System.EventHandler(this.frmRescueMember_Load);
            this.panelEx1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.de_ExpiredTime.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.de_ExpiredTime.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.de_RegistTime.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.de_RegistTime.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevComponents.DotNetBar.Controls.TextBoxX tb_MemberCode;
        private DevComponents.DotNetBar.Controls.TextBoxX tb_CONTACTERNAME;
        private DevComponents.DotNetBar.LabelX labelX7;
        private DevComponents.DotNetBar.LabelX labelX1;
        private DevComponents.DotNetBar.LabelX labelX2;
        private DevComponents.DotNetBar.Controls.TextBoxX tb_VEHICLEPLATENUMBER;
        private DevComponents.DotNetBar.LabelX labelX3;
        private DevComponents.DotNetBar.Controls.TextBoxX tb_TELPHONE;
        private DevComponents.DotNetBar.ButtonX btn_Cancel;
        private DevComponents.DotNetBar.ButtonX btn_Save;
        private DevComponents.DotNetBar.Controls.TextBoxX tb_MEMO;
        private DevComponents.DotNetBar.LabelX labelX4;
        private DevComponents.DotNetBar.LabelX labelX5;
        private DevComponents.DotNetBar.Controls.TextBoxX tb_VEHICLEMODEL;
        private DevComponents.DotNetBar.PanelEx panelEx1;
        private DevComponents.DotNetBar.LabelX lb_Title;
        private DevExpress.XtraEditors.DateEdit de_ExpiredTime;
        private DevExpress.XtraEditors.DateEdit de_RegistTime;
        private DevComponents.DotNetBar.LabelX labelX6;
        private DevComponents.DotNetBar.LabelX labelX8;
        private DevComponents.DotNetBar.LabelX labelX15;
        private DevComponents.DotNetBar.Controls.TextBoxX tb_SALESMAN;
    }
}
