/*
 * Edits one share-group record held in a DataRow. Setting EditData copies the row's columns into
 * the name box, four checkboxes and remark memo, then sets which checkboxes may change. OK writes
 * the controls back into that same row and closes with DialogResult.OK. Cancel closes without
 * writing. EditData must be set before OK is clicked, because cmdOK_Click writes into the row it
 * holds.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows.Forms;

using DevExpress.XtraEditors;
using GMISServer_ClassLib;

namespace GMISServer_Client
{
	public class frmShareGroupInfo : DevExpress.XtraEditors.XtraForm
	{
		/// <summary>
		/// The row being edited. Both the EditData setter and cmdOK_Click use it, so caller and
		/// dialog share one instance.
		/// </summary>
		System.Data.DataRow dr;
		private System.Windows.Forms.Label label1;
		private DevExpress.XtraEditors.CheckEdit chkShareCompanyInfo;
		private DevExpress.XtraEditors.CheckEdit chkShareVehicleInfo;
		private DevExpress.XtraEditors.CheckEdit chkShareCompanyMoney;
		private DevExpress.XtraEditors.CheckEdit chkShareMember;
		private DevExpress.XtraEditors.MemoEdit memoRemark;
		private DevExpress.XtraEditors.TextEdit txtGroupName;
		private System.Windows.Forms.Label label2;
		private DevExpress.XtraEditors.SimpleButton cmdOK;
		private DevExpress.XtraEditors.SimpleButton cmdCancel;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		public frmShareGroupInfo()
		{
			InitializeComponent();
		}

		#region 获取和设置窗体数据
		        public DataRow EditData
        {
            get { return dr; }
            set
            {
                dr = value;

                this.txtGroupName.EditValue = dr["SHARE_GROUP_NAME"];
                this.chkShareCompanyInfo.EditValue = dr["SHARE_COMPANY_INFO"];
                this.chkShareCompanyMoney.EditValue = dr["SHARE_CHECK_ACCOUNT"];
                this.chkShareVehicleInfo.EditValue = dr["SHARE_VEHICLE_INFO"];
				this.chkShareMember.EditValue = dr["SHARE_MEMBER"];
                this.memoRemark.EditValue = dr["SHARE_GROUP_REMARK"];

                // Runs after the EditValue assignments, so it overrides the enable states that
                // chkShareCompanyInfo_CheckedChanged set while the values loaded. A positive
                // SHARE_GROUP_ID marks an existing group. There, each option already checked is
                // locked and unchecked ones stay editable: with company info 1 and member 0, only
                // the member box can change.
                if ((dr["SHARE_GROUP_ID"] != null) && (!(dr["SHARE_GROUP_ID"] is System.DBNull)) && (System.Convert.ToInt64(dr["SHARE_GROUP_ID"]) > 0))
                {
                    this.chkShareCompanyInfo.Enabled = !(this.chkShareCompanyInfo.Checked);
                    this.chkShareCompanyMoney.Enabled = !this.chkShareCompanyMoney.Checked;
                    this.chkShareVehicleInfo.Enabled = !this.chkShareVehicleInfo.Checked;
                    this.chkShareMember.Enabled = !this.chkShareMember.Checked;
                }
                else
                {
                    // For a group without a positive ID, these two stay off until company info is
                    // checked.
                    this.chkShareCompanyMoney.Enabled = false;
                    this.chkShareVehicleInfo.Enabled = false;
                }
            }
        }
		 #endregion

		private void cmdOK_Click(object sender, System.EventArgs e)
		{
			// Values are written back as the editors hold them, unconverted.
			dr["SHARE_GROUP_NAME"] = this.txtGroupName.EditValue;
			dr["SHARE_COMPANY_INFO"] = this.chkShareCompanyInfo.EditValue;
			dr["SHARE_CHECK_ACCOUNT"] = this.chkShareCompanyMoney.EditValue;
			dr["SHARE_VEHICLE_INFO"] = this.chkShareVehicleInfo.EditValue;
			dr["SHARE_MEMBER"] = this.chkShareMember.EditValue;
			dr["SHARE_GROUP_REMARK"] = this.memoRemark.EditValue;
			
			this.Close();
		}

		private void frmShareGroupInfo_Load(object sender, System.EventArgs e)
		{

		}

		/// <summary>
		/// The vehicle and account options are usable only while company info is checked.
		/// </summary>
		private void chkShareCompanyInfo_CheckedChanged(object sender, System.EventArgs e)
		{
			this.chkShareVehicleInfo.Enabled = this.chkShareCompanyInfo.Checked;
			this.chkShareCompanyMoney.Enabled = this.chkShareCompanyInfo.Checked;
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.label1 = new System.Windows.Forms.Label();
			this.chkShareCompanyInfo = new DevExpress.XtraEditors.CheckEdit();
			this.chkShareVehicleInfo = new DevExpress.XtraEditors.CheckEdit();
			this.chkShareCompanyMoney = new DevExpress.XtraEditors.CheckEdit();
			this.chkShareMember = new DevExpress.XtraEditors.CheckEdit();
			this.memoRemark = new DevExpress.XtraEditors.MemoEdit();
			this.txtGroupName = new DevExpress.XtraEditors.TextEdit();
			this.label2 = new System.Windows.Forms.Label();
			this.cmdOK = new DevExpress.XtraEditors.SimpleButton();
			this.cmdCancel = new DevExpress.XtraEditors.SimpleButton();
			((System.ComponentModel.ISupportInitialize)(this.chkShareCompanyInfo.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.chkShareVehicleInfo.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.chkShareCompanyMoney.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.chkShareMember.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.memoRemark.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtGroupName.Properties)).BeginInit();
			this.SuspendLayout();
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(12, 9);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(55, 14);
			this.label1.TabIndex = 0;
			this.label1.Text = "分组名称";
			// 
			// chkShareCompanyInfo
			// 
			this.chkShareCompanyInfo.Location = new System.Drawing.Point(13, 32);
			this.chkShareCompanyInfo.Name = "chkShareCompanyInfo";
			this.chkShareCompanyInfo.Properties.Caption = "共享往来单位信息";
			this.chkShareCompanyInfo.Size = new System.Drawing.Size(400, 19);
			this.chkShareCompanyInfo.TabIndex = 8;
			this.chkShareCompanyInfo.CheckedChanged += new System.EventHandler(this.chkShareCompanyInfo_CheckedChanged);
			// 
			// chkShareVehicleInfo
			// 
			this.chkShareVehicleInfo.Location = new System.Drawing.Point(13, 57);
			this.chkShareVehicleInfo.Name = "chkShareVehicleInfo";
			this.chkShareVehicleInfo.Properties.Caption = "共享客户车辆信息";
			this.chkShareVehicleInfo.Size = new System.Drawing.Size(400, 19);
			this.chkShareVehicleInfo.TabIndex = 8;
			// 
			// chkShareCompanyMoney
			// 
			this.chkShareCompanyMoney.Location = new System.Drawing.Point(13, 82);
			this.chkShareCompanyMoney.Name = "chkShareCompanyMoney";
			this.chkShareCompanyMoney.Properties.Caption = "共享单位往来帐";
			this.chkShareCompanyMoney.Size = new System.Drawing.Size(400, 19);
			this.chkShareCompanyMoney.TabIndex = 8;
			// 
			// chkShareMember
			// 
			this.chkShareMember.Location = new System.Drawing.Point(13, 107);
			this.chkShareMember.Name = "chkShareMember";
			this.chkShareMember.Properties.Caption = "共享会员信息";
			this.chkShareMember.Size = new System.Drawing.Size(400, 19);
			this.chkShareMember.TabIndex = 8;
			// 
			// memoRemark
			// 
			this.memoRemark.Location = new System.Drawing.Point(73, 132);
			this.memoRemark.Name = "memoRemark";
			this.memoRemark.Properties.NullText = "请在此输入此共享分组的备注信息";
			this.memoRemark.Size = new System.Drawing.Size(340, 96);
			this.memoRemark.TabIndex = 9;
			// 
			// txtGroupName
			// 
			this.txtGroupName.Location = new System.Drawing.Point(73, 5);
			this.txtGroupName.Name = "txtGroupName";
			this.txtGroupName.Properties.NullText = "请在此输入新的共享分组名称";
			this.txtGroupName.Size = new System.Drawing.Size(340, 21);
			this.txtGroupName.TabIndex = 10;
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point(12, 176);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(55, 14);
			this.label2.TabIndex = 0;
			this.label2.Text = "分组说明";
			// 
			// cmdOK
			// 
			this.cmdOK.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.cmdOK.Location = new System.Drawing.Point(80, 244);
			this.cmdOK.Name = "cmdOK";
			this.cmdOK.Size = new System.Drawing.Size(85, 32);
			this.cmdOK.TabIndex = 11;
			this.cmdOK.Text = "确定(&O)";
			this.cmdOK.Click += new System.EventHandler(this.cmdOK_Click);
			// 
			// cmdCancel
			// 
			this.cmdCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.cmdCancel.Location = new System.Drawing.Point(267, 244);
			this.cmdCancel.Name = "cmdCancel";
			this.cmdCancel.Size = new System.Drawing.Size(85, 32);
			this.cmdCancel.TabIndex = 12;
			this.cmdCancel.Text = "取消(&C)";
			// 
			// frmShareGroupInfo
			// 
			this.AcceptButton = this.cmdOK;
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.CancelButton = this.cmdCancel;
			this.ClientSize = new System.Drawing.Size(429, 293);
			this.Controls.Add(this.cmdCancel);
			this.Controls.Add(this.cmdOK);
			this.Controls.Add(this.txtGroupName);
			this.Controls.Add(this.memoRemark);
			this.Controls.Add(this.chkShareVehicleInfo);
			this.Controls.Add(this.chkShareMember);
			this.Controls.Add(this.chkShareCompanyMoney);
			this.Controls.Add(this.chkShareCompanyInfo);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.label1);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.LookAndFeel.SkinName = "Blue";
			this.LookAndFeel.UseDefaultLookAndFeel = false;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "frmShareGroupInfo";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "共享分组信息";
			this.Load += new System.EventHandler(this.frmShareGroupInfo_Load);
			((System.ComponentModel.ISupportInitialize)(this.chkShareCompanyInfo.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.chkShareVehicleInfo.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.chkShareCompanyMoney.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.chkShareMember.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.memoRemark.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtGroupName.Properties)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion
	}
}
