/*
 * Dialog that moves one stock record to a different storage. The caller assigns StockInfo a stock
 * DataRow, which fills the info label, the read-only source box and the window title. On load, the
 * storage list is fetched and bound to the combo box, so SelectedValue holds a STORAGE_ID. OK
 * sends the stock id, the current storage id and the chosen storage id to
 * spChangeAccessoryStoredStorage, and closes with OK only when that call returns a result.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Data;
namespace GMIS_Client.Forms.ixnedor
{
	/// <summary>
	/// frmChangeAccessoryStorage 的摘要说明。
	/// </summary>
	public class frmChangeAccessoryStorage : DevExpress.XtraEditors.XtraForm
	{
		/// <summary>
		/// Set only through StockInfo; while it is null the OK button does nothing.
		/// </summary>
		private System.Data.DataRow m_drAccessoryInfo;//配件库存信息
		private DevExpress.XtraEditors.SimpleButton cmdOK;
		private DevExpress.XtraEditors.TextEdit txtFrom;
		private DevExpress.XtraEditors.SimpleButton cmdCancel;
		private DevExpress.XtraEditors.LabelControl lblAccessoryInfo;
		private DevExpress.XtraEditors.LabelControl lblFrom;
		private DevExpress.XtraEditors.LabelControl lblChangeTo;
		private DevComponents.DotNetBar.Controls.ComboBoxEx cbAccessoryStorage;
		private DevComponents.Editors.ComboItem comboItem10;
		private DevComponents.Editors.ComboItem comboItem11;
		private DevComponents.Editors.ComboItem comboItem12;
		/// <summary>
		/// 必需的设计器变量。
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		public frmChangeAccessoryStorage()
		{
			//
			// Windows 窗体设计器支持所必需的
			//
            if (!GLOBAL.s_CurrentUserSession.CheckPermission("KF_CKTZ"))//库房_仓库调整
            {
                MsgBox.Show("你无权操作此界面，请与系统管理员联系！", "操作提示！", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                this.Close();
                return;
            }
			InitializeComponent();
			m_drAccessoryInfo = null;
		}

		/// <summary>
		/// 获取或设置当前要修改的库存
		/// </summary>
		public DataRow StockInfo
		{
			get{return m_drAccessoryInfo;} 
			set
			{
				m_drAccessoryInfo = value;
				// Assigning null keeps the text already shown from a previous row.
				if(value != null)
				{
					// The row must contain these columns; a missing column name throws here.
					lblAccessoryInfo.Text = "配件编码:" + value["ACCESSORY_ENTITY_NAME_NO"].ToString() + "\r\n配件名称:" + value["ACCESSORY_NAME"].ToString() +
						"\r\n适用车型:" + value["VEHICLE_MODEL_NAME"].ToString() + "\r\n库存数量:" + value["STOCK_AMOUNT"].ToString();
					txtFrom.EditValue = value["STORAGE_NAME"].ToString();
					this.Text = "更改[" + value["ACCESSORY_NAME"].ToString() + "]的库存仓库";
				}
			}
		}

		#region Windows 窗体设计器生成的代码
		/// <summary>
		/// 清理所有正在使用的资源。
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				if (components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// 设计器支持所需的方法 - 不要使用代码编辑器 
		/// 修改此方法的内容。
		/// </summary>
		private void InitializeComponent()
		{
			this.cmdOK = new DevExpress.XtraEditors.SimpleButton();
			this.txtFrom = new DevExpress.XtraEditors.TextEdit();
			this.cmdCancel = new DevExpress.XtraEditors.SimpleButton();
			this.lblAccessoryInfo = new DevExpress.XtraEditors.LabelControl();
			this.lblFrom = new DevExpress.XtraEditors.LabelControl();
			this.lblChangeTo = new DevExpress.XtraEditors.LabelControl();
			this.cbAccessoryStorage = new DevComponents.DotNetBar.Controls.ComboBoxEx();
			this.comboItem10 = new DevComponents.Editors.ComboItem();
			this.comboItem11 = new DevComponents.Editors.ComboItem();
			this.comboItem12 = new DevComponents.Editors.ComboItem();
			((System.ComponentModel.ISupportInitialize)(this.txtFrom.Properties)).BeginInit();
			this.SuspendLayout();
			// 
			// cmdOK
			// 
			this.cmdOK.Location = new System.Drawing.Point(74, 149);
			this.cmdOK.Name = "cmdOK";
			this.cmdOK.Size = new System.Drawing.Size(79, 27);
			this.cmdOK.TabIndex = 5;
			this.cmdOK.Text = "确定(&OK)";
			this.cmdOK.Click += new System.EventHandler(this.cmdOK_Click);
			// 
			// txtFrom
			// 
			this.txtFrom.EnterMoveNextControl = true;
			this.txtFrom.Location = new System.Drawing.Point(51, 76);
			this.txtFrom.Name = "txtFrom";
			this.txtFrom.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
			this.txtFrom.Properties.ReadOnly = true;
			this.txtFrom.Size = new System.Drawing.Size(403, 21);
			this.txtFrom.TabIndex = 6;
			// 
			// cmdCancel
			// 
			this.cmdCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.cmdCancel.Location = new System.Drawing.Point(292, 149);
			this.cmdCancel.Name = "cmdCancel";
			this.cmdCancel.Size = new System.Drawing.Size(79, 27);
			this.cmdCancel.TabIndex = 8;
			this.cmdCancel.Text = "取消(&C)";
			this.cmdCancel.Click += new System.EventHandler(this.cmdCancel_Click);
			// 
			// lblAccessoryInfo
			// 
			this.lblAccessoryInfo.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
			this.lblAccessoryInfo.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
			this.lblAccessoryInfo.Location = new System.Drawing.Point(9, 7);
			this.lblAccessoryInfo.Name = "lblAccessoryInfo";
			this.lblAccessoryInfo.Size = new System.Drawing.Size(445, 56);
			this.lblAccessoryInfo.TabIndex = 9;
			this.lblAccessoryInfo.Text = "配件名称:";
			// 
			// lblFrom
			// 
			this.lblFrom.Location = new System.Drawing.Point(9, 79);
			this.lblFrom.Name = "lblFrom";
			this.lblFrom.Size = new System.Drawing.Size(12, 14);
			this.lblFrom.TabIndex = 10;
			this.lblFrom.Text = "从";
			// 
			// lblChangeTo
			// 
			this.lblChangeTo.Location = new System.Drawing.Point(9, 114);
			this.lblChangeTo.Name = "lblChangeTo";
			this.lblChangeTo.Size = new System.Drawing.Size(36, 14);
			this.lblChangeTo.TabIndex = 11;
			this.lblChangeTo.Text = "改变为";
			// 
			// cbAccessoryStorage
			// 
			this.cbAccessoryStorage.DisplayMember = "Text";
			this.cbAccessoryStorage.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
			this.cbAccessoryStorage.FormattingEnabled = true;
			this.cbAccessoryStorage.ItemHeight = 14;
			this.cbAccessoryStorage.Items.AddRange(new object[] {
			this.comboItem10,
			this.comboItem11,
			this.comboItem12});
			this.cbAccessoryStorage.Location = new System.Drawing.Point(51, 114);
			this.cbAccessoryStorage.Name = "cbAccessoryStorage";
			this.cbAccessoryStorage.Size = new System.Drawing.Size(403, 20);
			this.cbAccessoryStorage.TabIndex = 12;
			// 
			// comboItem10
			// 
			this.comboItem10.Text = "等于0";
			// 
			// comboItem11
			// 
			this.comboItem11.Text = "大于0";
			// 
			// comboItem12
			// 
			this.comboItem12.Text = "全部";
			// 
			// frmChangeAccessoryStorage
			// 
			this.AcceptButton = this.cmdOK;
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.CancelButton = this.cmdCancel;
			this.ClientSize = new System.Drawing.Size(466, 188);
			this.Controls.Add(this.cbAccessoryStorage);
			this.Controls.Add(this.lblChangeTo);
			this.Controls.Add(this.lblFrom);
			this.Controls.Add(this.lblAccessoryInfo);
			this.Controls.Add(this.cmdCancel);
			this.Controls.Add(this.txtFrom);
			this.Controls.Add(this.cmdOK);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.LookAndFeel.SkinName = "Blue";
			this.LookAndFeel.UseDefaultLookAndFeel = false;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "frmChangeAccessoryStorage";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "更改[]的库存仓库";
			this.Load += new System.EventHandler(this.frmChangeAccessoryStorage_Load);
			((System.ComponentModel.ISupportInitialize)(this.txtFrom.Properties)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion

		private void cmdOK_Click(object sender, System.EventArgs e)
		{
			if (m_drAccessoryInfo == null)
				return;
			// Arguments go in this order: stock id, current storage id, then the selected
			// STORAGE_ID, which is null if nothing is picked.
			int? res = GLOBAL.s_CurrentDBA.ExecuteNonQuery("spChangeAccessoryStoredStorage", m_drAccessoryInfo["STOCK_ID"], m_drAccessoryInfo["STORAGE_ID"], cbAccessoryStorage.SelectedValue);
			// A null result counts as failure and leaves the dialog open so the user can pick
			// again or cancel.
			if (res != null)
			{
				this.DialogResult = DialogResult.OK;
			}
		}

		private void cmdCancel_Click(object sender, System.EventArgs e)
		{
			this.DialogResult = DialogResult.Cancel;
		}

		private void frmChangeAccessoryStorage_Load(object sender, System.EventArgs e)
		{
			DataTable dt = GLOBAL.s_CurrentDBA.ExecuteQueryTable("spACCESSORY_STORAGEQury");
			cbAccessoryStorage.DataSource = dt;
			// ValueMember and DisplayMember must name columns returned by spACCESSORY_STORAGEQury,
			// or SelectedValue will not hold a storage id.
			cbAccessoryStorage.ValueMember = "STORAGE_ID";
			cbAccessoryStorage.DisplayMember = "STORAGE_NAME";
		}
	}
}
