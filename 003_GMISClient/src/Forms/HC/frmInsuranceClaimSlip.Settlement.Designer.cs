#region

using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using DevComponents.Editors;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Layout;
using GMIS_Client.CommUserControl;

#endregion

namespace GMIS_Client.Forms.Hc
{
    public partial class frmInsuranceClaimSlip : Office2007Form
    {
        #region Windows Form Designer generated code

        private void InitializeComponentPart3()
        {
            this.cb_IsLocalAdvances.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cb_IsLocalAdvances.FormattingEnabled = true;
            this.cb_IsLocalAdvances.Items.AddRange(new object[] {
            "是",
            "否"});
            this.cb_IsLocalAdvances.Location = new System.Drawing.Point(923, 40);
            this.cb_IsLocalAdvances.Name = "cb_IsLocalAdvances";
            this.cb_IsLocalAdvances.Size = new System.Drawing.Size(78, 21);
            this.cb_IsLocalAdvances.TabIndex = 38;
            this.cb_IsLocalAdvances.Text = "是";
            // 
            // se_CheckDamageMoney
            // 
            this.se_CheckDamageMoney.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.se_CheckDamageMoney.Location = new System.Drawing.Point(85, 43);
            this.se_CheckDamageMoney.Name = "se_CheckDamageMoney";
            this.se_CheckDamageMoney.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.se_CheckDamageMoney.Properties.DisplayFormat.FormatString = "c2";
            this.se_CheckDamageMoney.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.se_CheckDamageMoney.Properties.EditFormat.FormatString = "c2";
            this.se_CheckDamageMoney.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.se_CheckDamageMoney.Size = new System.Drawing.Size(137, 21);
            this.se_CheckDamageMoney.TabIndex = 34;
            this.se_CheckDamageMoney.EditValueChanged += new System.EventHandler(this.se_MaterialQuotedMoney_EditValueChanged);
            // 
            // cb_IsLocalRepair
            // 
            this.cb_IsLocalRepair.FormattingEnabled = true;
            this.cb_IsLocalRepair.Items.AddRange(new object[] {
            "是",
            "否"});
            this.cb_IsLocalRepair.Location = new System.Drawing.Point(725, 40);
            this.cb_IsLocalRepair.Name = "cb_IsLocalRepair";
            this.cb_IsLocalRepair.Size = new System.Drawing.Size(137, 21);
            this.cb_IsLocalRepair.TabIndex = 37;
            this.cb_IsLocalRepair.Text = "是";
            // 
            // tb_ClaimTimelimit
            // 
            this.tb_ClaimTimelimit.Border.Class = "TextBoxBorder";
            this.tb_ClaimTimelimit.Font = new System.Drawing.Font("宋体", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tb_ClaimTimelimit.Location = new System.Drawing.Point(512, 15);
            this.tb_ClaimTimelimit.Name = "tb_ClaimTimelimit";
            this.tb_ClaimTimelimit.Size = new System.Drawing.Size(137, 21);
            this.tb_ClaimTimelimit.TabIndex = 31;
            // 
            // tb_DifferenceReason
            // 
            this.tb_DifferenceReason.Border.Class = "TextBoxBorder";
            this.tb_DifferenceReason.Font = new System.Drawing.Font("宋体", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tb_DifferenceReason.Location = new System.Drawing.Point(293, 97);
            this.tb_DifferenceReason.Name = "tb_DifferenceReason";
            this.tb_DifferenceReason.Size = new System.Drawing.Size(138, 21);
            this.tb_DifferenceReason.TabIndex = 45;
            // 
            // se_ExcessMoney
            // 
            this.se_ExcessMoney.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.se_ExcessMoney.Location = new System.Drawing.Point(725, 67);
            this.se_ExcessMoney.Name = "se_ExcessMoney";
            this.se_ExcessMoney.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.se_ExcessMoney.Properties.DisplayFormat.FormatString = "c2";
            this.se_ExcessMoney.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.se_ExcessMoney.Properties.EditFormat.FormatString = "c2";
            this.se_ExcessMoney.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.se_ExcessMoney.Size = new System.Drawing.Size(136, 21);
            this.se_ExcessMoney.TabIndex = 42;
            this.se_ExcessMoney.EditValueChanged += new System.EventHandler(this.se_ExcessMoney_EditValueChanged);
            // 
            // se_ExcessRate
            // 
            this.se_ExcessRate.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.se_ExcessRate.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.se_ExcessRate.Location = new System.Drawing.Point(923, 66);
            this.se_ExcessRate.Name = "se_ExcessRate";
            this.se_ExcessRate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.se_ExcessRate.Properties.DisplayFormat.FormatString = "00.00%";
            this.se_ExcessRate.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.se_ExcessRate.Properties.EditFormat.FormatString = "00.00%";
            this.se_ExcessRate.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.se_ExcessRate.Properties.Mask.EditMask = "00.00%";
            this.se_ExcessRate.Size = new System.Drawing.Size(78, 21);
            this.se_ExcessRate.TabIndex = 43;
            this.se_ExcessRate.EditValueChanged += new System.EventHandler(this.se_ExcessRate_EditValueChanged);
            // 
            // se_DifferenceMoney
            // 
            this.se_DifferenceMoney.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.se_DifferenceMoney.Location = new System.Drawing.Point(84, 97);
            this.se_DifferenceMoney.Name = "se_DifferenceMoney";
            this.se_DifferenceMoney.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.se_DifferenceMoney.Properties.DisplayFormat.FormatString = "c2";
            this.se_DifferenceMoney.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.se_DifferenceMoney.Properties.EditFormat.FormatString = "c2";
            this.se_DifferenceMoney.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.se_DifferenceMoney.Size = new System.Drawing.Size(137, 21);
            this.se_DifferenceMoney.TabIndex = 44;
            // 
            // se_NotCompensateMoney
            // 
            this.se_NotCompensateMoney.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.se_NotCompensateMoney.Location = new System.Drawing.Point(293, 70);
            this.se_NotCompensateMoney.Name = "se_NotCompensateMoney";
            this.se_NotCompensateMoney.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.se_NotCompensateMoney.Properties.DisplayFormat.FormatString = "c2";
            this.se_NotCompensateMoney.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.se_NotCompensateMoney.Properties.EditFormat.FormatString = "c2";
            this.se_NotCompensateMoney.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.se_NotCompensateMoney.Size = new System.Drawing.Size(139, 21);
            this.se_NotCompensateMoney.TabIndex = 40;
            // 
            // se_CompensateMoney
            // 
            this.se_CompensateMoney.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.se_CompensateMoney.Location = new System.Drawing.Point(84, 70);
            this.se_CompensateMoney.Name = "se_CompensateMoney";
            this.se_CompensateMoney.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.se_CompensateMoney.Properties.DisplayFormat.FormatString = "c2";
            this.se_CompensateMoney.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.se_CompensateMoney.Properties.EditFormat.FormatString = "c2";
            this.se_CompensateMoney.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.se_CompensateMoney.Size = new System.Drawing.Size(138, 21);
            this.se_CompensateMoney.TabIndex = 39;
            // 
            // se_TruckMoney
            // 
            this.se_TruckMoney.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.se_TruckMoney.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.se_TruckMoney.Location = new System.Drawing.Point(274, 197);
            this.se_TruckMoney.Name = "se_TruckMoney";
            this.se_TruckMoney.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.se_TruckMoney.Properties.DisplayFormat.FormatString = "c2";
            this.se_TruckMoney.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.se_TruckMoney.Size = new System.Drawing.Size(325, 21);
            this.se_TruckMoney.TabIndex = 36;
            // 
            // se_RescueMoney
            // 
            this.se_RescueMoney.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.se_RescueMoney.Location = new System.Drawing.Point(511, 43);
            this.se_RescueMoney.Name = "se_RescueMoney";
            this.se_RescueMoney.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.se_RescueMoney.Properties.DisplayFormat.FormatString = "c2";
            this.se_RescueMoney.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.se_RescueMoney.Properties.EditFormat.FormatString = "c2";
            this.se_RescueMoney.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.se_RescueMoney.Size = new System.Drawing.Size(138, 21);
            this.se_RescueMoney.TabIndex = 36;
            this.se_RescueMoney.EditValueChanged += new System.EventHandler(this.se_MaterialQuotedMoney_EditValueChanged);
            // 
            // rb_MaterialNo
            // 
            this.rb_MaterialNo.AutoSize = true;
            this.rb_MaterialNo.BackColor = System.Drawing.Color.Transparent;
            this.rb_MaterialNo.Checked = true;
            this.rb_MaterialNo.Location = new System.Drawing.Point(600, 99);
            this.rb_MaterialNo.Name = "rb_MaterialNo";
            this.rb_MaterialNo.Size = new System.Drawing.Size(39, 18);
            this.rb_MaterialNo.TabIndex = 46;
            this.rb_MaterialNo.TabStop = true;
            this.rb_MaterialNo.Text = "无";
            this.rb_MaterialNo.UseVisualStyleBackColor = false;
            this.rb_MaterialNo.CheckedChanged += new System.EventHandler(this.rb_MaterialYes_CheckedChanged);
            // 
            // se_MaterialQuotedMoney
            // 
            this.se_MaterialQuotedMoney.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.se_MaterialQuotedMoney.Location = new System.Drawing.Point(294, 43);
            this.se_MaterialQuotedMoney.Name = "se_MaterialQuotedMoney";
            this.se_MaterialQuotedMoney.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.se_MaterialQuotedMoney.Properties.DisplayFormat.FormatString = "c2";
            this.se_MaterialQuotedMoney.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.se_MaterialQuotedMoney.Properties.EditFormat.FormatString = "c2";
            this.se_MaterialQuotedMoney.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.se_MaterialQuotedMoney.Size = new System.Drawing.Size(138, 21);
            this.se_MaterialQuotedMoney.TabIndex = 35;
            this.se_MaterialQuotedMoney.EditValueChanged += new System.EventHandler(this.se_MaterialQuotedMoney_EditValueChanged);
            // 
            // rb_MaterialYes
            // 
            this.rb_MaterialYes.AutoSize = true;
            this.rb_MaterialYes.BackColor = System.Drawing.Color.Transparent;
            this.rb_MaterialYes.Location = new System.Drawing.Point(535, 99);
            this.rb_MaterialYes.Name = "rb_MaterialYes";
            this.rb_MaterialYes.Size = new System.Drawing.Size(39, 18);
            this.rb_MaterialYes.TabIndex = 46;
            this.rb_MaterialYes.Text = "有";
            this.rb_MaterialYes.UseVisualStyleBackColor = false;
            this.rb_MaterialYes.CheckedChanged += new System.EventHandler(this.rb_MaterialYes_CheckedChanged);
            // 
            // se_ClaimAppraisal
            // 
            this.se_ClaimAppraisal.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.se_ClaimAppraisal.Location = new System.Drawing.Point(659, 184);
            this.se_ClaimAppraisal.Name = "se_ClaimAppraisal";
            this.se_ClaimAppraisal.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.se_ClaimAppraisal.Properties.DisplayFormat.FormatString = "c2";
            this.se_ClaimAppraisal.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.se_ClaimAppraisal.Size = new System.Drawing.Size(119, 21);
            this.se_ClaimAppraisal.TabIndex = 30;
            // 
            // se_RepairManHourMoney
            // 
            this.se_RepairManHourMoney.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.se_RepairManHourMoney.Location = new System.Drawing.Point(85, 16);
            this.se_RepairManHourMoney.Name = "se_RepairManHourMoney";
            this.se_RepairManHourMoney.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.se_RepairManHourMoney.Properties.DisplayFormat.FormatString = "c2";
            this.se_RepairManHourMoney.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.se_RepairManHourMoney.Properties.EditFormat.FormatString = "c2";
            this.se_RepairManHourMoney.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.se_RepairManHourMoney.Properties.ReadOnly = true;
            this.se_RepairManHourMoney.Size = new System.Drawing.Size(137, 21);
            this.se_RepairManHourMoney.TabIndex = 29;
            // 
            // se_RepairMaterialMoney
            // 
            this.se_RepairMaterialMoney.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.se_RepairMaterialMoney.Location = new System.Drawing.Point(293, 16);
            this.se_RepairMaterialMoney.Name = "se_RepairMaterialMoney";
            this.se_RepairMaterialMoney.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.se_RepairMaterialMoney.Properties.DisplayFormat.FormatString = "c2";
            this.se_RepairMaterialMoney.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.se_RepairMaterialMoney.Properties.EditFormat.FormatString = "c2";
            this.se_RepairMaterialMoney.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.se_RepairMaterialMoney.Properties.ReadOnly = true;
            this.se_RepairMaterialMoney.Size = new System.Drawing.Size(139, 21);
            this.se_RepairMaterialMoney.TabIndex = 30;
            // 
            // labelX52
            // 
            this.labelX52.AutoSize = true;
            this.labelX52.BackColor = System.Drawing.Color.Transparent;
            this.labelX52.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelX52.Location = new System.Drawing.Point(440, 101);
            this.labelX52.Name = "labelX52";
            this.labelX52.Size = new System.Drawing.Size(89, 17);
            this.labelX52.TabIndex = 34;
            this.labelX52.Text = "有无材料报价";
            this.labelX52.TextAlignment = System.Drawing.StringAlignment.Center;
            // 
            // de_AuditDate
            // 
            this.de_AuditDate.EditValue = null;
            this.de_AuditDate.Location = new System.Drawing.Point(725, 13);
            this.de_AuditDate.Name = "de_AuditDate";
            this.de_AuditDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.de_AuditDate.Properties.DisplayFormat.FormatString = "yyyy-MM-dd HH:mm";
            this.de_AuditDate.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.de_AuditDate.Properties.EditFormat.FormatString = "yyyy-MM-dd HH:mm";
            this.de_AuditDate.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.de_AuditDate.Properties.Mask.EditMask = "yyyy-MM-dd HH:mm";
            this.de_AuditDate.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.de_AuditDate.Size = new System.Drawing.Size(137, 21);
            this.de_AuditDate.TabIndex = 32;
            // 
            // labelX22
            // 
            this.labelX22.BackColor = System.Drawing.Color.Transparent;
            this.labelX22.Font = new System.Drawing.Font("宋体", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelX22.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelX22.Location = new System.Drawing.Point(15, 46);
            this.labelX22.Name = "labelX22";
            this.labelX22.Size = new System.Drawing.Size(77, 23);
            this.labelX22.TabIndex = 492;
            this.labelX22.Text = "定损工时费";
            // 
            // de_ReceiveMoneyDate
            // 
            this.de_ReceiveMoneyDate.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.de_ReceiveMoneyDate.EditValue = null;
            this.de_ReceiveMoneyDate.Location = new System.Drawing.Point(666, 169);
            this.de_ReceiveMoneyDate.Name = "de_ReceiveMoneyDate";
            this.de_ReceiveMoneyDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.de_ReceiveMoneyDate.Properties.DisplayFormat.FormatString = "yyyy-MM-dd HH:mm";
            this.de_ReceiveMoneyDate.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.de_ReceiveMoneyDate.Properties.EditFormat.FormatString = "yyyy-MM-dd HH:mm";
            this.de_ReceiveMoneyDate.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.de_ReceiveMoneyDate.Properties.Mask.EditMask = "yyyy-MM-dd HH:mm";
            this.de_ReceiveMoneyDate.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.de_ReceiveMoneyDate.Size = new System.Drawing.Size(326, 21);
            this.de_ReceiveMoneyDate.TabIndex = 37;
            this.de_ReceiveMoneyDate.Visible = false;
            // 
            // de_SendClaimsDate
            // 
            this.de_SendClaimsDate.EditValue = null;
            this.de_SendClaimsDate.Location = new System.Drawing.Point(74, 173);
            this.de_SendClaimsDate.Name = "de_SendClaimsDate";
            this.de_SendClaimsDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.de_SendClaimsDate.Properties.DisplayFormat.FormatString = "yyyy-MM-dd HH:mm";
            this.de_SendClaimsDate.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.de_SendClaimsDate.Properties.EditFormat.FormatString = "yyyy-MM-dd HH:mm";
            this.de_SendClaimsDate.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.de_SendClaimsDate.Properties.Mask.EditMask = "yyyy-MM-dd HH:mm";
            this.de_SendClaimsDate.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.de_SendClaimsDate.Size = new System.Drawing.Size(121, 21);
            this.de_SendClaimsDate.TabIndex = 34;
            // 
            // labelX40
            // 
            this.labelX40.AutoSize = true;
            this.labelX40.BackColor = System.Drawing.Color.Transparent;
            this.labelX40.Font = new System.Drawing.Font("宋体", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelX40.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelX40.Location = new System.Drawing.Point(608, 172);
            this.labelX40.Name = "labelX40";
            this.labelX40.Size = new System.Drawing.Size(62, 17);
            this.labelX40.TabIndex = 297;
            this.labelX40.Text = "收款日期";
            this.labelX40.Visible = false;
            // 
            // labelX37
            // 
            this.labelX37.AutoSize = true;
            this.labelX37.BackColor = System.Drawing.Color.Transparent;
            this.labelX37.Font = new System.Drawing.Font("宋体", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelX37.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelX37.Location = new System.Drawing.Point(655, 20);
            this.labelX37.Name = "labelX37";
            this.labelX37.Size = new System.Drawing.Size(76, 17);
            this.labelX37.TabIndex = 297;
            this.labelX37.Text = "送理赔日期";
            // 
            // labelX39
            // 
            this.labelX39.AutoSize = true;
            this.labelX39.BackColor = System.Drawing.Color.Transparent;
            this.labelX39.Font = new System.Drawing.Font("宋体", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelX39.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelX39.Location = new System.Drawing.Point(412, 175);
            this.labelX39.Name = "labelX39";
            this.labelX39.Size = new System.Drawing.Size(48, 17);
            this.labelX39.TabIndex = 297;
            this.labelX39.Text = "收款人";
            this.labelX39.Visible = false;
            // 
            // labelX31
            // 
            this.labelX31.AutoSize = true;
            this.labelX31.BackColor = System.Drawing.Color.Transparent;
            this.labelX31.Font = new System.Drawing.Font("宋体", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelX31.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelX31.Location = new System.Drawing.Point(224, 75);
            this.labelX31.Name = "labelX31";
            this.labelX31.Size = new System.Drawing.Size(62, 17);
            this.labelX31.TabIndex = 297;
            this.labelX31.Text = "未赔金额";
            // 
            // labelX36
            // 
            this.labelX36.AutoSize = true;
            this.labelX36.BackColor = System.Drawing.Color.Transparent;
            this.labelX36.Font = new System.Drawing.Font("宋体", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelX36.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelX36.Location = new System.Drawing.Point(15, 100);
            this.labelX36.Name = "labelX36";
            this.labelX36.Size = new System.Drawing.Size(62, 17);
            this.labelX36.TabIndex = 297;
            this.labelX36.Text = "差异额度";
            // 
            // labelX29
            // 
            this.labelX29.AutoSize = true;
            this.labelX29.BackColor = System.Drawing.Color.Transparent;
            this.labelX29.Font = new System.Drawing.Font("宋体", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelX29.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelX29.Location = new System.Drawing.Point(215, 199);
            this.labelX29.Name = "labelX29";
            this.labelX29.Size = new System.Drawing.Size(62, 17);
            this.labelX29.TabIndex = 297;
            this.labelX29.Text = "拖车费用";
            // 
            // labelX35
            // 
            this.labelX35.AutoSize = true;
            this.labelX35.BackColor = System.Drawing.Color.Transparent;
            this.labelX35.Font = new System.Drawing.Font("宋体", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelX35.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelX35.Location = new System.Drawing.Point(655, 75);
            this.labelX35.Name = "labelX35";
            this.labelX35.Size = new System.Drawing.Size(62, 17);
            this.labelX35.TabIndex = 297;
            this.labelX35.Text = "免 赔 额";
            // 
            // labelX27
            // 
            this.labelX27.AutoSize = true;
            this.labelX27.BackColor = System.Drawing.Color.Transparent;
            this.labelX27.Font = new System.Drawing.Font("宋体", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelX27.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelX27.Location = new System.Drawing.Point(655, 101);
            this.labelX27.Name = "labelX27";
            this.labelX27.Size = new System.Drawing.Size(62, 17);
            this.labelX27.TabIndex = 297;
            this.labelX27.Text = "本单状态";
            // 
            // labelX34
            // 
            this.labelX34.AutoSize = true;
            this.labelX34.BackColor = System.Drawing.Color.Transparent;
            this.labelX34.Font = new System.Drawing.Font("宋体", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelX34.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelX34.Location = new System.Drawing.Point(223, 102);
            this.labelX34.Name = "labelX34";
            this.labelX34.Size = new System.Drawing.Size(62, 17);
            this.labelX34.TabIndex = 297;
            this.labelX34.Text = "差额原因";
            // 
            // labelX30
            // 
            this.labelX30.AutoSize = true;
            this.labelX30.BackColor = System.Drawing.Color.Transparent;
            this.labelX30.Font = new System.Drawing.Font("宋体", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelX30.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelX30.Location = new System.Drawing.Point(15, 76);
            this.labelX30.Name = "labelX30";
            this.labelX30.Size = new System.Drawing.Size(62, 17);
            this.labelX30.TabIndex = 297;
            this.labelX30.Text = "已赔金额";
            // 
            // labelX33
            // 
            this.labelX33.AutoSize = true;
            this.labelX33.BackColor = System.Drawing.Color.Transparent;
            this.labelX33.Font = new System.Drawing.Font("宋体", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelX33.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelX33.Location = new System.Drawing.Point(867, 71);
            this.labelX33.Name = "labelX33";
            this.labelX33.Size = new System.Drawing.Size(62, 17);
            this.labelX33.TabIndex = 297;
            this.labelX33.Text = "免 赔 率";
            // 
            // labelX28
            // 
            this.labelX28.AutoSize = true;
            this.labelX28.BackColor = System.Drawing.Color.Transparent;
            this.labelX28.Font = new System.Drawing.Font("宋体", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelX28.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelX28.Location = new System.Drawing.Point(444, 21);
            this.labelX28.Name = "labelX28";
            this.labelX28.Size = new System.Drawing.Size(62, 17);
            this.labelX28.TabIndex = 297;
            this.labelX28.Text = "索赔时限";
            // 
            // labelX26
            // 
            this.labelX26.AutoSize = true;
            this.labelX26.BackColor = System.Drawing.Color.Transparent;
            this.labelX26.Font = new System.Drawing.Font("宋体", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelX26.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelX26.Location = new System.Drawing.Point(867, 19);
            this.labelX26.Name = "labelX26";
            this.labelX26.Size = new System.Drawing.Size(62, 17);
            this.labelX26.TabIndex = 297;
            this.labelX26.Text = "证件齐全";
            // 
            // labelX38
            // 
            this.labelX38.AutoSize = true;
            this.labelX38.BackColor = System.Drawing.Color.Transparent;
            this.labelX38.Font = new System.Drawing.Font("宋体", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelX38.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelX38.Location = new System.Drawing.Point(211, 176);
            this.labelX38.Name = "labelX38";
            this.labelX38.Size = new System.Drawing.Size(62, 17);
            this.labelX38.TabIndex = 297;
            this.labelX38.Text = "付款方式";
            this.labelX38.Visible = false;
            // 
            // labelX25
            // 
            this.labelX25.AutoSize = true;
            this.labelX25.BackColor = System.Drawing.Color.Transparent;
            this.labelX25.Font = new System.Drawing.Font("宋体", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelX25.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelX25.Location = new System.Drawing.Point(867, 46);
            this.labelX25.Name = "labelX25";
            this.labelX25.Size = new System.Drawing.Size(62, 17);
            this.labelX25.TabIndex = 297;
            this.labelX25.Text = "本厂垫付";
            // 
            // labelX24
            // 
            this.labelX24.AutoSize = true;
            this.labelX24.BackColor = System.Drawing.Color.Transparent;
            this.labelX24.Font = new System.Drawing.Font("宋体", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelX24.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelX24.Location = new System.Drawing.Point(655, 48);
            this.labelX24.Name = "labelX24";
            this.labelX24.Size = new System.Drawing.Size(62, 17);
            this.labelX24.TabIndex = 297;
            this.labelX24.Text = "本厂维修";
            // 
            // labelX49
            // 
            this.labelX49.AutoSize = true;
            this.labelX49.BackColor = System.Drawing.Color.Transparent;
            this.labelX49.Font = new System.Drawing.Font("宋体", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelX49.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelX49.Location = new System.Drawing.Point(444, 48);
            this.labelX49.Name = "labelX49";
            this.labelX49.Size = new System.Drawing.Size(62, 17);
            this.labelX49.TabIndex = 297;
            this.labelX49.Text = "施 救 费";
            // 
            // labelX48
            // 
            this.labelX48.AutoSize = true;
            this.labelX48.BackColor = System.Drawing.Color.Transparent;
            this.labelX48.Font = new System.Drawing.Font("宋体", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelX48.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelX48.Location = new System.Drawing.Point(224, 48);
            this.labelX48.Name = "labelX48";
            this.labelX48.Size = new System.Drawing.Size(62, 17);
            this.labelX48.TabIndex = 297;
            this.labelX48.Text = "材料报价";
            // 
            // labelX23
            // 
            this.labelX23.AutoSize = true;
            this.labelX23.BackColor = System.Drawing.Color.Transparent;
            this.labelX23.Font = new System.Drawing.Font("宋体", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelX23.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelX23.Location = new System.Drawing.Point(594, 187);
            this.labelX23.Name = "labelX23";
            this.labelX23.Size = new System.Drawing.Size(62, 17);
            this.labelX23.TabIndex = 297;
            this.labelX23.Text = "索赔估价";
            // 
            // labelX47
            // 
            this.labelX47.AutoSize = true;
            this.labelX47.BackColor = System.Drawing.Color.Transparent;
            this.labelX47.Font = new System.Drawing.Font("宋体", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelX47.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelX47.Location = new System.Drawing.Point(225, 21);
            this.labelX47.Name = "labelX47";
            this.labelX47.Size = new System.Drawing.Size(76, 17);
            this.labelX47.TabIndex = 297;
            this.labelX47.Text = "维修材料费";
            // 
            // labelX19
            // 
            this.labelX19.AutoSize = true;
            this.labelX19.BackColor = System.Drawing.Color.Transparent;
            this.labelX19.Font = new System.Drawing.Font("宋体", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelX19.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelX19.Location = new System.Drawing.Point(15, 22);
            this.labelX19.Name = "labelX19";
            this.labelX19.Size = new System.Drawing.Size(76, 17);
            this.labelX19.TabIndex = 297;
            this.labelX19.Text = "维修工时费";
            // 
            // labelX17
            // 
            this.labelX17.AutoSize = true;
            this.labelX17.BackColor = System.Drawing.Color.Transparent;
            this.labelX17.Font = new System.Drawing.Font("宋体", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelX17.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelX17.Location = new System.Drawing.Point(6, 176);
            this.labelX17.Name = "labelX17";
            this.labelX17.Size = new System.Drawing.Size(62, 17);
            this.labelX17.TabIndex = 297;
            this.labelX17.Text = "审核日期";
            this.labelX17.Visible = false;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.groupBox4);
            this.groupBox2.Controls.Add(this.groupBox3);
            this.groupBox2.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBox2.Location = new System.Drawing.Point(0, 0);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(1005, 239);
            this.groupBox2.TabIndex = 493;
            this.groupBox2.TabStop = false;
            // 
            // groupBox4
            // 
            this.groupBox4.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox4.Controls.Add(this.tb_Address);
            this.groupBox4.Controls.Add(this.lue_CheckDamagePerson);
            this.groupBox4.Controls.Add(this.lue_InsurancedMan);
            this.groupBox4.Controls.Add(this.de_ReportDate);
            this.groupBox4.Controls.Add(this.de_CheckDamageDate);
            this.groupBox4.Controls.Add(this.labelX41);
            this.groupBox4.Controls.Add(this.tb_DrivingNumber);
            this.groupBox4.Controls.Add(this.tb_ReportNumber);
            this.groupBox4.Controls.Add(this.tb_IDCard);
            this.groupBox4.Controls.Add(this.labelX54);
            this.groupBox4.Controls.Add(this.labelX9);
            this.groupBox4.Controls.Add(this.lue_InsuranceNumber);
            this.groupBox4.Controls.Add(this.groupPanel2);
            this.groupBox4.Controls.Add(this.lue_InsuranceCompany);
            this.groupBox4.Controls.Add(this.labelX10);
            this.groupBox4.Controls.Add(this.de_OccurDangerDate);
            this.groupBox4.Controls.Add(this.labelX15);
            this.groupBox4.Controls.Add(this.labelX11);
            this.groupBox4.Controls.Add(this.labelX4);
            this.groupBox4.Controls.Add(this.radioButton2);
            this.groupBox4.Controls.Add(this.radioButton1);
            this.groupBox4.Controls.Add(this.labelX3);
            this.groupBox4.Controls.Add(this.lue_ReportMan);
            this.groupBox4.Controls.Add(this.labelX12);
            this.groupBox4.Controls.Add(this.labelX5);
            this.groupBox4.Controls.Add(this.tb_Driver);
            this.groupBox4.Controls.Add(this.labelX1);
            this.groupBox4.Controls.Add(this.labelX7);
            this.groupBox4.Controls.Add(this.labelX21);
            this.groupBox4.Controls.Add(this.labelX20);
            this.groupBox4.Location = new System.Drawing.Point(6, 110);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(996, 125);
            this.groupBox4.TabIndex = 493;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "出险信息";
            // 
            // tb_Address
            // 
            this.tb_Address.Border.Class = "TextBoxBorder";
            this.tb_Address.Location = new System.Drawing.Point(502, 69);
            this.tb_Address.Name = "tb_Address";
            this.tb_Address.Size = new System.Drawing.Size(137, 23);
            this.tb_Address.TabIndex = 22;
            // 
            // lue_CheckDamagePerson
            // 
            this.lue_CheckDamagePerson.Location = new System.Drawing.Point(718, 42);
            this.lue_CheckDamagePerson.Name = "lue_CheckDamagePerson";
            this.lue_CheckDamagePerson.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.lue_CheckDamagePerson.Properties.Appearance.Font = new System.Drawing.Font("宋体", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lue_CheckDamagePerson.Properties.Appearance.Options.UseBackColor = true;
            this.lue_CheckDamagePerson.Properties.Appearance.Options.UseFont = true;
            this.lue_CheckDamagePerson.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(245)))), ((int)(((byte)(241)))));
            this.lue_CheckDamagePerson.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.lue_CheckDamagePerson.Properties.AppearanceDropDown.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(245)))), ((int)(((byte)(241)))));
            this.lue_CheckDamagePerson.Properties.AppearanceDropDown.Options.UseBackColor = true;
            this.lue_CheckDamagePerson.Properties.AppearanceDropDownHeader.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(245)))), ((int)(((byte)(241)))));
            this.lue_CheckDamagePerson.Properties.AppearanceDropDownHeader.Options.UseBackColor = true;
            this.lue_CheckDamagePerson.Properties.AppearanceFocused.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(245)))), ((int)(((byte)(241)))));
            this.lue_CheckDamagePerson.Properties.AppearanceFocused.Options.UseBackColor = true;
            this.lue_CheckDamagePerson.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(245)))), ((int)(((byte)(241)))));
            this.lue_CheckDamagePerson.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.lue_CheckDamagePerson.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lue_CheckDamagePerson.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("LINKMAN_NAME", " ", 20, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None)});
            this.lue_CheckDamagePerson.Properties.DisplayMember = "LINKMAN_NAME";
            this.lue_CheckDamagePerson.Properties.MultiColumnsLookup = "LINKMAN_NAME,LINKMAN_PY_NAME";
            this.lue_CheckDamagePerson.Properties.NullText = " ";
            this.lue_CheckDamagePerson.Properties.PopupFormMinSize = new System.Drawing.Size(15, 0);
            this.lue_CheckDamagePerson.Properties.PopupWidth = 100;
            this.lue_CheckDamagePerson.Properties.ShowFooter = false;
            this.lue_CheckDamagePerson.Properties.ShowHeader = false;
            this.lue_CheckDamagePerson.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.lue_CheckDamagePerson.Properties.ValueMember = "LINKMAN_ID";
            this.lue_CheckDamagePerson.Size = new System.Drawing.Size(136, 22);
            this.lue_CheckDamagePerson.TabIndex = 19;
            this.lue_CheckDamagePerson.ProcessNewValue += new DevExpress.XtraEditors.Controls.ProcessNewValueEventHandler(this.lue_VehicleNumberPlate_ProcessNewValue);
            // 
            // lue_InsurancedMan
            // 
            this.lue_InsurancedMan.Location = new System.Drawing.Point(288, 97);
            this.lue_InsurancedMan.Name = "lue_InsurancedMan";
            this.lue_InsurancedMan.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.lue_InsurancedMan.Properties.Appearance.Font = new System.Drawing.Font("宋体", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lue_InsurancedMan.Properties.Appearance.Options.UseBackColor = true;
            this.lue_InsurancedMan.Properties.Appearance.Options.UseFont = true;
            this.lue_InsurancedMan.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(245)))), ((int)(((byte)(241)))));
            this.lue_InsurancedMan.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.lue_InsurancedMan.Properties.AppearanceDropDown.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(245)))), ((int)(((byte)(241)))));
            this.lue_InsurancedMan.Properties.AppearanceDropDown.Options.UseBackColor = true;
            this.lue_InsurancedMan.Properties.AppearanceDropDownHeader.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(245)))), ((int)(((byte)(241)))));
            this.lue_InsurancedMan.Properties.AppearanceDropDownHeader.Options.UseBackColor = true;
            this.lue_InsurancedMan.Properties.AppearanceFocused.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(245)))), ((int)(((byte)(241)))));
            this.lue_InsurancedMan.Properties.AppearanceFocused.Options.UseBackColor = true;
            this.lue_InsurancedMan.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(245)))), ((int)(((byte)(241)))));
            this.lue_InsurancedMan.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.lue_InsurancedMan.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        }
        #endregion
    }
}
