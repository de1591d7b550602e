/*
 * Edits the stored database connection settings through a dialog. On load, a semicolon-separated
 * list of instance names from the global server object fills the instance combo, and the saved
 * instance is selected. Selecting an instance fetches that instance's database and login lists,
 * which fill the remaining combos. Both load and save go through the shared config object m_cfm.
 * Only the OK handler writes values back and saves them, so closing by any other route leaves the
 * configuration unchanged.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevExpress.XtraEditors;
using DevComponents.DotNetBar.Controls;
using GMISServer_ClassLib;
namespace GMISServer_Client

{
	public class frmConfigDbConnection : DevExpress.XtraEditors.XtraForm
	{
		#region " Windows Form Designer generated code "
        #region Fields
        /// <summary>
        /// This initializer runs during construction, so GLOBAL.s_clsServerObject must already be
        /// set before the form is created.
        /// </summary>
        private GMISServer_ClassLib.clsConfigFileMan m_cfm = GLOBAL.s_clsServerObject.GetConfigFileMan();
        #endregion
        #region private void frmConfigDbConnection_Load(object sender, System.EventArgs e)
        private void frmConfigDbConnection_Load(object sender, System.EventArgs e)
        {
            string strInstanceNameTmp = GLOBAL.s_clsServerObject.GetSqlInstance();
            // Splitting on ';' turns "A;B" into two items, while an empty string gives one empty
            // item.
            string[] pInstanceParts = strInstanceNameTmp.Split(';');
            cbSqlInstanceList.Items.Clear();
            foreach (string strTmp in pInstanceParts)
            {
                int ID = cbSqlInstanceList.Items.Add(strTmp);
                // Setting SelectedIndex raises SelectedIndexChanged, which fills the database and
                // user combos before the fallbacks below run.
                if (strTmp == m_cfm.DataSourceConf.InstanceName)
                    cbSqlInstanceList.SelectedIndex = ID;
            }
            // These fallbacks apply only when no list item matched. In that case the saved value
            // is shown as free text.
            if (string.IsNullOrEmpty(this.cbSqlInstanceList.Text)) this.cbSqlInstanceList.Text = m_cfm.DataSourceConf.InstanceName;
            if (string.IsNullOrEmpty(this.cbSqlDbList1.Text)) this.cbSqlDbList1.Text = m_cfm.DataSourceConf.DbName;
            if (string.IsNullOrEmpty(this.cbSqlDbList2.Text)) this.cbSqlDbList2.Text = m_cfm.DataSourceConf.TestDbName;
            if (string.IsNullOrEmpty(this.cbLoginUserName.Text)) this.cbLoginUserName.Text = m_cfm.DataSourceConf.UserName;
            // The password is always overwritten, because nothing fills it earlier.
            this.txtPassword.Text = m_cfm.DataSourceConf.Password;
            this.chkEnableBroadCast.Checked = m_cfm.DataSourceConf.blEnableBroadcast;
        }
        #endregion
        #region private void cbSqlInstanceList_SelectedIndexChanged(object sender, System.EventArgs e)
        private void cbSqlInstanceList_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            // A null list is treated as empty, which leaves one blank entry in each combo.
            string strDbListTmp = GLOBAL.s_clsServerObject.GetDbList(cbSqlInstanceList.Text);
            if (strDbListTmp == null) strDbListTmp = "";
            string[] pDbNameList = strDbListTmp.Split(';');
            cbSqlDbList1.Items.Clear();
            cbSqlDbList2.Items.Clear();
            foreach (string strTmp in pDbNameList)
            {
                // Both database combos receive the same items in the same order. That makes the
                // index returned for cbSqlDbList2 valid for cbSqlDbList1 as well.
                int ID = this.cbSqlDbList1.Items.Add(strTmp);
                ID = this.cbSqlDbList2.Items.Add(strTmp);
                if (strTmp == m_cfm.DataSourceConf.DbName) cbSqlDbList1.SelectedIndex = ID;
                if (strTmp == m_cfm.DataSourceConf.TestDbName) cbSqlDbList2.SelectedIndex = ID;
            }


            string strLoginUserListTmp = GLOBAL.s_clsServerObject.GetLoginUserList(cbSqlInstanceList.Text);
            if (strLoginUserListTmp == null) strLoginUserListTmp = "";
            cbLoginUserName.Items.Clear();
            string[] pUserInfo = strLoginUserListTmp.Split(';');
            foreach (string strTmp in pUserInfo)
            {
                int ID = cbLoginUserName.Items.Add(strTmp);
                if (strTmp == m_cfm.DataSourceConf.UserName) cbLoginUserName.SelectedIndex = ID;
            }
        }
        #endregion 

        #region private void cmOk_Click(object sender, System.EventArgs e)
        private void cmOk_Click(object sender, System.EventArgs e)
        {
            // The Text values are used rather than the selected items, so names typed by hand that
            // are not in the lists are also saved.
            m_cfm.DataSourceConf.InstanceName = this.cbSqlInstanceList.Text;
            m_cfm.DataSourceConf.DbName = this.cbSqlDbList1.Text;
            m_cfm.DataSourceConf.TestDbName = this.cbSqlDbList2.Text;
            m_cfm.DataSourceConf.UserName = this.cbLoginUserName.Text;
            m_cfm.DataSourceConf.Password = this.txtPassword.Text;
            m_cfm.DataSourceConf.blEnableBroadcast = this.chkEnableBroadCast.Checked;
            // SaveChange runs only after every field has been copied. This way the saved
            // configuration reflects all of the dialog's values together.
            m_cfm.SaveChange();
            this.Close();
        }
        #endregion

        public frmConfigDbConnection()
		{
			InitializeComponent();

		}

		//Form 重写 Dispose，以清理组件列表。
		protected override void Dispose(bool disposing)
		{
			// The component container is released only on an explicit dispose, not during
			// finalization.
			if (disposing) {
				if (components != null) {
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

		//Windows 窗体设计器所必需的
		private System.ComponentModel.IContainer components;
        private TextBoxX txtPassword;
        private ComboBoxEx cbLoginUserName;
        private ComboBoxEx cbSqlDbList2;
        private ComboBoxEx cbSqlDbList1;
        private ComboBoxEx cbSqlInstanceList;
        private CheckBoxX chkEnableBroadCast;
        private DevComponents.DotNetBar.LabelX labelX5;
        private DevComponents.DotNetBar.LabelX labelX4;
        private DevComponents.DotNetBar.LabelX labelX3;
        private DevComponents.DotNetBar.LabelX labelX2;
        private DevComponents.DotNetBar.LabelX labelX1;
        private ButtonX cmdCancel;
        private ButtonX cmOk;

		//注意: 以下过程是 Windows 窗体设计器所必需的
		//可以使用 Windows 窗体设计器修改它。  不要使用代码编辑器修改它。
		private void InitializeComponent()
		{
            this.txtPassword = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.cbLoginUserName = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.cbSqlDbList2 = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.cbSqlDbList1 = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.cbSqlInstanceList = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.chkEnableBroadCast = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.labelX5 = new DevComponents.DotNetBar.LabelX();
            this.labelX4 = new DevComponents.DotNetBar.LabelX();
            this.labelX3 = new DevComponents.DotNetBar.LabelX();
            this.labelX2 = new DevComponents.DotNetBar.LabelX();
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.cmdCancel = new DevComponents.DotNetBar.ButtonX();
            this.cmOk = new DevComponents.DotNetBar.ButtonX();
            this.SuspendLayout();
            // 
            // txtPassword
            // 
            // 
            // 
            // 
            this.txtPassword.Border.Class = "TextBoxBorder";
            this.txtPassword.Location = new System.Drawing.Point(116, 179);
            this.txtPassword.Name = "txtPassword";
            this.txtPassword.Size = new System.Drawing.Size(340, 21);
            this.txtPassword.TabIndex = 23;
            // 
            // cbLoginUserName
            // 
            this.cbLoginUserName.DisplayMember = "Text";
            this.cbLoginUserName.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cbLoginUserName.FormattingEnabled = true;
            this.cbLoginUserName.Location = new System.Drawing.Point(116, 141);
            this.cbLoginUserName.Name = "cbLoginUserName";
            this.cbLoginUserName.Size = new System.Drawing.Size(340, 22);
            this.cbLoginUserName.TabIndex = 22;
            // 
            // cbSqlDbList2
            // 
            this.cbSqlDbList2.DisplayMember = "Text";
            this.cbSqlDbList2.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cbSqlDbList2.FormattingEnabled = true;
            this.cbSqlDbList2.Location = new System.Drawing.Point(116, 98);
            this.cbSqlDbList2.Name = "cbSqlDbList2";
            this.cbSqlDbList2.Size = new System.Drawing.Size(340, 22);
            this.cbSqlDbList2.TabIndex = 21;
            // 
            // cbSqlDbList1
            // 
            this.cbSqlDbList1.DisplayMember = "Text";
            this.cbSqlDbList1.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cbSqlDbList1.FormattingEnabled = true;
            this.cbSqlDbList1.Location = new System.Drawing.Point(116, 55);
            this.cbSqlDbList1.Name = "cbSqlDbList1";
            this.cbSqlDbList1.Size = new System.Drawing.Size(340, 22);
            this.cbSqlDbList1.TabIndex = 20;
            // 
            // cbSqlInstanceList
            // 
            this.cbSqlInstanceList.DisplayMember = "Text";
            this.cbSqlInstanceList.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cbSqlInstanceList.FormattingEnabled = true;
            this.cbSqlInstanceList.Location = new System.Drawing.Point(116, 12);
            this.cbSqlInstanceList.Name = "cbSqlInstanceList";
            this.cbSqlInstanceList.Size = new System.Drawing.Size(340, 22);
            this.cbSqlInstanceList.TabIndex = 19;
            this.cbSqlInstanceList.SelectedIndexChanged += new System.EventHandler(this.cbSqlInstanceList_SelectedIndexChanged);
            // 
            // chkEnableBroadCast
            // 
            this.chkEnableBroadCast.BackColor = System.Drawing.Color.Transparent;
            this.chkEnableBroadCast.Location = new System.Drawing.Point(7, 223);
            this.chkEnableBroadCast.Name = "chkEnableBroadCast";
            this.chkEnableBroadCast.Size = new System.Drawing.Size(449, 23);
            this.chkEnableBroadCast.TabIndex = 18;
            this.chkEnableBroadCast.Text = "启用广播数据源参数";
            // 
            // labelX5
            // 
            this.labelX5.AutoSize = true;
            this.labelX5.BackColor = System.Drawing.Color.Transparent;
            this.labelX5.Location = new System.Drawing.Point(7, 184);
            this.labelX5.Name = "labelX5";
            this.labelX5.Size = new System.Drawing.Size(102, 16);
            this.labelX5.TabIndex = 17;
            this.labelX5.Text = "数据库登录密码";
            // 
            // labelX4
            // 
            this.labelX4.AutoSize = true;
            this.labelX4.BackColor = System.Drawing.Color.Transparent;
            this.labelX4.Location = new System.Drawing.Point(7, 141);
            this.labelX4.Name = "labelX4";
            this.labelX4.Size = new System.Drawing.Size(115, 16);
            this.labelX4.TabIndex = 16;
            this.labelX4.Text = "数据库登录用户名";
            // 
            // labelX3
            // 
            this.labelX3.AutoSize = true;
            this.labelX3.BackColor = System.Drawing.Color.Transparent;
            this.labelX3.Location = new System.Drawing.Point(7, 98);
            this.labelX3.Name = "labelX3";
            this.labelX3.Size = new System.Drawing.Size(115, 16);
            this.labelX3.TabIndex = 15;
            this.labelX3.Text = "练习版数据库名称";
            // 
            // labelX2
            // 
            this.labelX2.AutoSize = true;
            this.labelX2.BackColor = System.Drawing.Color.Transparent;
            this.labelX2.Location = new System.Drawing.Point(7, 55);
            this.labelX2.Name = "labelX2";
            this.labelX2.Size = new System.Drawing.Size(115, 16);
            this.labelX2.TabIndex = 14;
            this.labelX2.Text = "正式版数据库名称";
            // 
            // labelX1
            // 
            this.labelX1.AutoSize = true;
            this.labelX1.BackColor = System.Drawing.Color.Transparent;
            this.labelX1.Location = new System.Drawing.Point(7, 12);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new System.Drawing.Size(102, 16);
            this.labelX1.TabIndex = 13;
            this.labelX1.Text = "数据库实例名称";
            // 
            // cmdCancel
            // 
            this.cmdCancel.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.cmdCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cmdCancel.Location = new System.Drawing.Point(299, 264);
            this.cmdCancel.Name = "cmdCancel";
            this.cmdCancel.Size = new System.Drawing.Size(75, 23);
            this.cmdCancel.TabIndex = 25;
            this.cmdCancel.Text = "取消更改";
            // 
            // cmOk
            // 
            this.cmOk.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.cmOk.Location = new System.Drawing.Point(104, 264);
            this.cmOk.Name = "cmOk";
            this.cmOk.Size = new System.Drawing.Size(75, 23);
            this.cmOk.TabIndex = 24;
            this.cmOk.Text = "保存更改";
            this.cmOk.Click += new System.EventHandler(this.cmOk_Click);
            // 
            // frmConfigDbConnection
            // 
            this.AcceptButton = this.cmOk;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.cmdCancel;
            this.ClientSize = new System.Drawing.Size(465, 303);
            this.Controls.Add(this.cmdCancel);
            this.Controls.Add(this.cmOk);
            this.Controls.Add(this.txtPassword);
            this.Controls.Add(this.cbLoginUserName);
            this.Controls.Add(this.cbSqlDbList2);
            this.Controls.Add(this.cbSqlDbList1);
            this.Controls.Add(this.cbSqlInstanceList);
            this.Controls.Add(this.chkEnableBroadCast);
            this.Controls.Add(this.labelX5);
            this.Controls.Add(this.labelX4);
            this.Controls.Add(this.labelX3);
            this.Controls.Add(this.labelX2);
            this.Controls.Add(this.labelX1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.LookAndFeel.SkinName = "Blue";
            this.LookAndFeel.UseDefaultLookAndFeel = false;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmConfigDbConnection";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "配置数据库的连接参数";
            this.Load += new System.EventHandler(this.frmConfigDbConnection_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

		}

		#endregion

	}

}
