namespace GMIS_Client.Forms.Hc
{
    partial class frmInsuranceClaimSlip
        : DevComponents.DotNetBar.Office2007Form
    {

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponentPart5()
        {
            this.tb_ENGINENUM.Size = new System.Drawing.Size(137, 24);
            this.tb_ENGINENUM.TabIndex = 10;
            this.labelX46.BackColor = System.Drawing.Color.Transparent;
            this.labelX46.Font = new System.Drawing.Font("宋体", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelX46.ForeColor = System.Drawing.Color.Red;
            this.labelX46.Location = new System.Drawing.Point(222, 40);
            this.labelX46.Name = "labelX46";
            this.labelX46.Size = new System.Drawing.Size(60, 23);
            this.labelX46.TabIndex = 498;
            this.labelX46.Text = "车\u3000 型";
            this.labelX42.BackColor = System.Drawing.Color.Transparent;
            this.labelX42.Font = new System.Drawing.Font("宋体", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelX42.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelX42.Location = new System.Drawing.Point(648, 66);
            this.labelX42.Name = "labelX42";
            this.labelX42.Size = new System.Drawing.Size(68, 23);
            this.labelX42.TabIndex = 497;
            this.labelX42.Text = "底 盘 号";
            this.labelX43.BackColor = System.Drawing.Color.Transparent;
            this.labelX43.Font = new System.Drawing.Font("宋体", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelX43.ForeColor = System.Drawing.Color.Red;
            this.labelX43.Location = new System.Drawing.Point(222, 66);
            this.labelX43.Name = "labelX43";
            this.labelX43.Size = new System.Drawing.Size(69, 23);
            this.labelX43.TabIndex = 496;
            this.labelX43.Text = "发动机号";
            this.lue_RepairID.Location = new System.Drawing.Point(288, 12);
            this.lue_RepairID.Name = "lue_RepairID";
            this.lue_RepairID.Properties.Appearance.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lue_RepairID.Properties.Appearance.Options.UseFont = true;
            this.lue_RepairID.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.lue_RepairID.Properties.DisplayMember = "REPAIR_NUMBER";
            this.lue_RepairID.Properties.MultiColumnsLookup = "REPAIR_NUMBER,VEHICLE_NUMBER_PLATE,COMPANY_NAME,COMPANY_PY_NAME";
            this.lue_RepairID.Properties.NullText = "";
            this.lue_RepairID.Properties.PopupFormMinSize = new System.Drawing.Size(540, 300);
            this.lue_RepairID.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.lue_RepairID.Properties.ValueMember = "REPAIR_NUMBER";
            this.lue_RepairID.Properties.View = this.gvInnerDetail;
            this.lue_RepairID.Size = new System.Drawing.Size(138, 20);
            this.lue_RepairID.TabIndex = 2;
            this.lue_RepairID.EditValueChanged += new System.EventHandler(this.lue_RepairID_EditValueChanged);
            this.lue_RepairID.ProcessNewValue += new DevExpress.XtraEditors.Controls.ProcessNewValueEventHandler(this.lue_RepairID_ProcessNewValue);
            // 
            // gvInnerDetail
            // 
            this.gvInnerDetail.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn26,
            this.gcVehiclePlateNo,
            this.gcCompany,
            this.gridColumn27,
            this.gcLinkMan,
            this.gcLinkmanPhone});
            this.gvInnerDetail.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gvInnerDetail.Name = "gvInnerDetail";
            this.gvInnerDetail.OptionsFilter.AllowMRUFilterList = false;
            this.gvInnerDetail.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvInnerDetail.OptionsView.ShowGroupPanel = false;
            // 
            // gridColumn26
            // 
            this.gridColumn26.Caption = "领用工号";
            this.gridColumn26.FieldName = "REPAIR_NUMBER";
            this.gridColumn26.Name = "gridColumn26";
            this.gridColumn26.OptionsFilter.AllowFilter = false;
            this.gridColumn26.Visible = true;
            this.gridColumn26.VisibleIndex = 0;
            this.gridColumn26.Width = 184;
            // 
            // gcVehiclePlateNo
            // 
            this.gcVehiclePlateNo.Caption = "车牌号";
            this.gcVehiclePlateNo.FieldName = "VEHICLE_NUMBER_PLATE";
            this.gcVehiclePlateNo.Name = "gcVehiclePlateNo";
            this.gcVehiclePlateNo.OptionsFilter.AllowFilter = false;
            this.gcVehiclePlateNo.Visible = true;
            this.gcVehiclePlateNo.VisibleIndex = 1;
            this.gcVehiclePlateNo.Width = 193;
            // 
            // gcCompany
            // 
            this.gcCompany.Caption = "单位/车主名称";
            this.gcCompany.FieldName = "COMPANY_NAME";
            this.gcCompany.Name = "gcCompany";
            this.gcCompany.OptionsFilter.AllowFilter = false;
            this.gcCompany.Visible = true;
            this.gcCompany.VisibleIndex = 2;
            this.gcCompany.Width = 193;
            // 
            // gridColumn27
            // 
            this.gridColumn27.Caption = "报修时间";
            this.gridColumn27.DisplayFormat.FormatString = "yyyy-MM-dd HH:mm";
            this.gridColumn27.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.gridColumn27.FieldName = "REPAIR_TIME";
            this.gridColumn27.Name = "gridColumn27";
            this.gridColumn27.OptionsColumn.AllowEdit = false;
            this.gridColumn27.OptionsColumn.ReadOnly = true;
            this.gridColumn27.Width = 134;
            // 
            // gcLinkMan
            // 
            this.gcLinkMan.Caption = "联系人";
            this.gcLinkMan.FieldName = "LINKMAN_NAME";
            this.gcLinkMan.Name = "gcLinkMan";
            this.gcLinkMan.OptionsFilter.AllowFilter = false;
            this.gcLinkMan.Width = 107;
            // 
            // gcLinkmanPhone
            // 
            this.gcLinkmanPhone.Caption = "联系电话";
            this.gcLinkmanPhone.FieldName = "PHONE_NUMBER";
            this.gcLinkmanPhone.Name = "gcLinkmanPhone";
            this.gcLinkmanPhone.OptionsFilter.AllowFilter = false;
            this.gcLinkmanPhone.Width = 220;
            // 
            // lblBuyPlanBill
            // 
            this.lblBuyPlanBill.AutoSize = true;
            this.lblBuyPlanBill.BackColor = System.Drawing.Color.Transparent;
            this.lblBuyPlanBill.ForeColor = System.Drawing.Color.Red;
            this.lblBuyPlanBill.Location = new System.Drawing.Point(9, 17);
            this.lblBuyPlanBill.Name = "lblBuyPlanBill";
            this.lblBuyPlanBill.Size = new System.Drawing.Size(62, 17);
            this.lblBuyPlanBill.TabIndex = 0;
            this.lblBuyPlanBill.Text = "索赔单号";
            // 
            // txtBillNo
            // 
            this.txtBillNo.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(136)))));
            // 
            // 
            // 
            this.txtBillNo.Border.Class = "TextBoxBorder";
            this.txtBillNo.FocusHighlightEnabled = true;
            this.txtBillNo.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Bold);
            this.txtBillNo.Location = new System.Drawing.Point(79, 9);
            this.txtBillNo.Name = "txtBillNo";
            this.txtBillNo.Size = new System.Drawing.Size(137, 23);
            this.txtBillNo.TabIndex = 1;
            this.txtBillNo.WatermarkText = "索赔单单号";
            // 
            // lblVehiclePlate
            // 
            this.lblVehiclePlate.AutoSize = true;
            this.lblVehiclePlate.BackColor = System.Drawing.Color.Transparent;
            this.lblVehiclePlate.ForeColor = System.Drawing.Color.Red;
            this.lblVehiclePlate.Location = new System.Drawing.Point(432, 16);
            this.lblVehiclePlate.Name = "lblVehiclePlate";
            this.lblVehiclePlate.Size = new System.Drawing.Size(62, 17);
            this.lblVehiclePlate.TabIndex = 20;
            this.lblVehiclePlate.Text = "车 牌 号";
            this.lblVehiclePlate.TextAlignment = System.Drawing.StringAlignment.Center;
            // 
            // labelX8
            // 
            this.labelX8.AutoSize = true;
            this.labelX8.BackColor = System.Drawing.Color.Transparent;
            this.labelX8.Font = new System.Drawing.Font("宋体", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelX8.ForeColor = System.Drawing.Color.Red;
            this.labelX8.Location = new System.Drawing.Point(647, 12);
            this.labelX8.Name = "labelX8";
            this.labelX8.Size = new System.Drawing.Size(55, 17);
            this.labelX8.TabIndex = 297;
            this.labelX8.Text = "车   主";
            // 
            // lue_VehicleNumberPlate
            // 
            this.lue_VehicleNumberPlate.Location = new System.Drawing.Point(502, 10);
            this.lue_VehicleNumberPlate.Name = "lue_VehicleNumberPlate";
            this.lue_VehicleNumberPlate.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.lue_VehicleNumberPlate.Properties.Appearance.Font = new System.Drawing.Font("宋体", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lue_VehicleNumberPlate.Properties.Appearance.Options.UseBackColor = true;
            this.lue_VehicleNumberPlate.Properties.Appearance.Options.UseFont = true;
            this.lue_VehicleNumberPlate.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(245)))), ((int)(((byte)(241)))));
            this.lue_VehicleNumberPlate.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.lue_VehicleNumberPlate.Properties.AppearanceDropDown.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(245)))), ((int)(((byte)(241)))));
            this.lue_VehicleNumberPlate.Properties.AppearanceDropDown.Options.UseBackColor = true;
            this.lue_VehicleNumberPlate.Properties.AppearanceDropDownHeader.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(245)))), ((int)(((byte)(241)))));
            this.lue_VehicleNumberPlate.Properties.AppearanceDropDownHeader.Options.UseBackColor = true;
            this.lue_VehicleNumberPlate.Properties.AppearanceFocused.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(245)))), ((int)(((byte)(241)))));
            this.lue_VehicleNumberPlate.Properties.AppearanceFocused.Options.UseBackColor = true;
            this.lue_VehicleNumberPlate.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(245)))), ((int)(((byte)(241)))));
            this.lue_VehicleNumberPlate.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.lue_VehicleNumberPlate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.lue_VehicleNumberPlate.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {new DevExpress.XtraEditors.Controls.LookUpColumnInfo("VEHICLE_NUMBER_PLATE", " ", 20, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None)});
            this.lue_VehicleNumberPlate.Properties.DisplayMember = "VEHICLE_NUMBER_PLATE";
            this.lue_VehicleNumberPlate.Properties.NullText = " ";
            this.lue_VehicleNumberPlate.Properties.PopupFormMinSize = new System.Drawing.Size(15, 0);
            this.lue_VehicleNumberPlate.Properties.PopupWidth = 100;
            this.lue_VehicleNumberPlate.Properties.ShowFooter = false;
            this.lue_VehicleNumberPlate.Properties.ShowHeader = false;
            this.lue_VehicleNumberPlate.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.lue_VehicleNumberPlate.Properties.ValueMember = "VEHICLE_ID";
            this.lue_VehicleNumberPlate.Size = new System.Drawing.Size(137, 22);
            this.lue_VehicleNumberPlate.TabIndex = 3;
            this.lue_VehicleNumberPlate.EditValueChanged += new System.EventHandler(this.lue_VehicleNumberPlate_EditValueChanged);
            this.lue_VehicleNumberPlate.ProcessNewValue += new DevExpress.XtraEditors.Controls.ProcessNewValueEventHandler(this.lue_VehicleNumberPlate_ProcessNewValue);
            // 
            // lue_CarOwner
            // 
            this.lue_CarOwner.Location = new System.Drawing.Point(717, 10);
            this.lue_CarOwner.Name = "lue_CarOwner";
            this.lue_CarOwner.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.lue_CarOwner.Properties.Appearance.Font = new System.Drawing.Font("宋体", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lue_CarOwner.Properties.Appearance.Options.UseBackColor = true;
            this.lue_CarOwner.Properties.Appearance.Options.UseFont = true;
            this.lue_CarOwner.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(245)))), ((int)(((byte)(241)))));
            this.lue_CarOwner.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.lue_CarOwner.Properties.AppearanceDropDown.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(245)))), ((int)(((byte)(241)))));
            this.lue_CarOwner.Properties.AppearanceDropDown.Options.UseBackColor = true;
            this.lue_CarOwner.Properties.AppearanceDropDownHeader.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(245)))), ((int)(((byte)(241)))));
            this.lue_CarOwner.Properties.AppearanceDropDownHeader.Options.UseBackColor = true;
            this.lue_CarOwner.Properties.AppearanceFocused.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(245)))), ((int)(((byte)(241)))));
            this.lue_CarOwner.Properties.AppearanceFocused.Options.UseBackColor = true;
            this.lue_CarOwner.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(245)))), ((int)(((byte)(241)))));
            this.lue_CarOwner.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.lue_CarOwner.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.lue_CarOwner.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {new DevExpress.XtraEditors.Controls.LookUpColumnInfo("LINKMAN_NAME", " ", 20, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None)});
            this.lue_CarOwner.Properties.DisplayMember = "LINKMAN_NAME";
            this.lue_CarOwner.Properties.MultiColumnsLookup = "LINKMAN_NAME,LINKMAN_PY_NAME";
            this.lue_CarOwner.Properties.NullText = " ";
            this.lue_CarOwner.Properties.PopupFormMinSize = new System.Drawing.Size(15, 0);
            this.lue_CarOwner.Properties.PopupWidth = 100;
            this.lue_CarOwner.Properties.ShowFooter = false;
            this.lue_CarOwner.Properties.ShowHeader = false;
            this.lue_CarOwner.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.lue_CarOwner.Properties.ValueMember = "LINKMAN_ID";
            this.lue_CarOwner.Size = new System.Drawing.Size(137, 22);
            this.lue_CarOwner.TabIndex = 4;
            this.lue_CarOwner.ProcessNewValue += new DevExpress.XtraEditors.Controls.ProcessNewValueEventHandler(this.lue_VehicleNumberPlate_ProcessNewValue);
            // 
            // labelX16
            // 
            this.labelX16.BackColor = System.Drawing.Color.Transparent;
            this.labelX16.Font = new System.Drawing.Font("宋体", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelX16.ForeColor = System.Drawing.Color.Red;
            this.labelX16.Location = new System.Drawing.Point(9, 40);
            this.labelX16.Name = "labelX16";
            this.labelX16.Size = new System.Drawing.Size(67, 23);
            this.labelX16.TabIndex = 492;
            this.labelX16.Text = "联系电话";
            // 
            // labelX18
            // 
            this.labelX18.BackColor = System.Drawing.Color.Transparent;
            this.labelX18.Font = new System.Drawing.Font("宋体", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelX18.ForeColor = System.Drawing.Color.Red;
            this.labelX18.Location = new System.Drawing.Point(222, 12);
            this.labelX18.Name = "labelX18";
            this.labelX18.Size = new System.Drawing.Size(67, 23);
            this.labelX18.TabIndex = 492;
            this.labelX18.Text = "维修单号";
            // 
            // gcFloatRate
            // 
            this.gcFloatRate.Caption = "工时";
            this.gcFloatRate.DisplayFormat.FormatString = "{0:F2}";
            this.gcFloatRate.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.gcFloatRate.FieldName = "CCBR_ITEM_MANHOUR";
            this.gcFloatRate.Name = "gcFloatRate";
            this.gcFloatRate.OptionsFilter.AllowAutoFilter = false;
            this.gcFloatRate.OptionsFilter.AllowFilter = false;
            this.gcFloatRate.OptionsFilter.ImmediateUpdateAutoFilter = false;
            this.gcFloatRate.Visible = true;
            this.gcFloatRate.VisibleIndex = 3;
            this.gcFloatRate.Width = 233;
            // 
            // lblTitle
            // 
            this.lblTitle.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblTitle.Font = new System.Drawing.Font("黑体", 21.75F, System.Drawing.FontStyle.Bold);
            this.lblTitle.ForeColor = System.Drawing.Color.Blue;
            this.lblTitle.Location = new System.Drawing.Point(0, 42);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new System.Drawing.Size(1247, 35);
            this.lblTitle.TabIndex = 74;
            this.lblTitle.Text = "保险索赔登记";
            this.lblTitle.TextAlignment = System.Drawing.StringAlignment.Center;
            this.lblTitle.TextChanged += new System.EventHandler(this.lblTitle_TextChanged);
            // 
            // frmInsuranceClaimSlip
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1247, 734);
            this.Controls.Add(this.groupPanel5);
            this.Controls.Add(this.dockSite3);
            this.Controls.Add(this.dockSite4);
            this.Controls.Add(this.dockSite2);
            this.Controls.Add(this.dockSite1);
            this.Controls.Add(this.dockSite5);
            this.Controls.Add(this.dockSite6);
            this.Controls.Add(this.dockSite7);
            this.Controls.Add(this.dsLeftSide);
            this.Controls.Add(this.lblTitle);
            this.Controls.Add(this.toolBar);
            this.Font = new System.Drawing.Font("宋体", 10F);
            this.KeyPreview = true;
            this.Name = "frmInsuranceClaimSlip";
            this.Text = "保险索赔登记";
            this.Load += new System.EventHandler(this.frmWriteInsuranceCounterClaim_Load);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.frmWriteInsuranceCounterClaim_KeyUp);
            this.toolBar.ResumeLayout(false);
            this.toolBar.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.BindLinkManBangding)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BindChepaihao)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BindBaoxiandanbangding)).EndInit();
            this.dsLeftSide.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.barLeft)).EndInit();
            this.barLeft.ResumeLayout(false);
            this.panDockContainer.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gcCardHistory)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BindLishijilubangding)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvHistoryList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.memEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btModifys)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btModify)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btDelete)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btDeletes)).EndInit();
            this.gpanQueryBar.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.BindSuopeiXiangmu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BindsuopeiXiangmus)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BindGongzhong)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BindSuoPeicailiao)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BindAccessory)).EndInit();
            this.groupPanel5.ResumeLayout(false);
            this.panFooter.ResumeLayout(false);
            this.panFooter.PerformLayout();
            this.expandablePanel2.ResumeLayout(false);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdDetail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvDetailItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gluStandardInsuranceItemList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gluView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemGridLookUpEdit4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemGridLookUpEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit1)).EndInit();
            this.expandablePanel3.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.se_DamageClientAddMoney.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lue_Receiver.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.se_CheckDamageMoney.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.se_ExcessMoney.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.se_ExcessRate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.se_DifferenceMoney.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.se_NotCompensateMoney.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.se_CompensateMoney.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.se_TruckMoney.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.se_RescueMoney.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.se_MaterialQuotedMoney.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.se_ClaimAppraisal.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.se_RepairManHourMoney.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.se_RepairMaterialMoney.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.de_AuditDate.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.de_AuditDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.de_ReceiveMoneyDate.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.de_ReceiveMoneyDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.de_SendClaimsDate.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.de_SendClaimsDate.Properties)).EndInit();
            this.groupBox2.ResumeLayout(false);
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lue_CheckDamagePerson.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lue_InsurancedMan.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.de_ReportDate.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.de_ReportDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.de_CheckDamageDate.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.de_CheckDamageDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lue_InsuranceNumber.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView9)).EndInit();
            this.groupPanel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.lue_InsuranceCompany.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.de_OccurDangerDate.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.de_OccurDangerDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lue_ReportMan.Properties)).EndInit();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lue_ShengChanShang.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lue_UserUnit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView_unint)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateTime_BUY_DATE.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateTime_BUY_DATE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lue_VehicleMode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridLookUpEdit_CheXing)).EndInit();
            this.gp_AuditRemark.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.lue_RepairID.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvInnerDetail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lue_VehicleNumberPlate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lue_CarOwner.Properties)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

    }
}
