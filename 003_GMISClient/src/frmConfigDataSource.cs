using System;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;

namespace GMIS_Client
{
    /// <summary>
    /// 数据库服务器连接参数的设置 (服务器地址、实例、正式库、练习库、登录名、密码),
    /// 保存到程序设置中 (ConnectionStringObj.SaveSetting)。
    /// </summary>
    public class frmConfigDataSource : Office2007Form
    {
        private ConnectionStringObj m_ConnectionStringObj;
        private TextBoxX txtHostIP;
        private TextBoxX txtInstance;
        private TextBoxX txtDatabaseName;
        private TextBoxX txtTestDatabaseName;
        private TextBoxX txtUserName;
        private TextBoxX txtPassword;
        private ButtonX cmdTest;
        private ButtonX cmdSave;
        private ButtonX cmdCancel;

        public frmConfigDataSource()
        {
            InitializeComponent();
            this.Icon = GMIS_Client.Properties.Resources.软件图标RC_小_;
            m_ConnectionStringObj = new ConnectionStringObj();
            txtHostIP.Text = m_ConnectionStringObj.SqlHostIP;
            txtInstance.Text = m_ConnectionStringObj.SqlInstance;
            txtDatabaseName.Text = m_ConnectionStringObj.DatabaseName;
            txtTestDatabaseName.Text = m_ConnectionStringObj.TestDatabaseName;
            txtUserName.Text = m_ConnectionStringObj.SqlUserName;
            txtPassword.Text = m_ConnectionStringObj.SqlPassword;
        }

        private void GetInput()
        {
            m_ConnectionStringObj.SqlHostIP = txtHostIP.Text.Trim();
            m_ConnectionStringObj.SqlInstance = txtInstance.Text.Trim();
            m_ConnectionStringObj.DatabaseName = txtDatabaseName.Text.Trim();
            m_ConnectionStringObj.TestDatabaseName = txtTestDatabaseName.Text.Trim();
            m_ConnectionStringObj.SqlUserName = txtUserName.Text.Trim();
            m_ConnectionStringObj.SqlPassword = txtPassword.Text;
        }

        private void cmdTest_Click(object sender, EventArgs e)
        {
            GetInput();
            try
            {
                using (SqlConnection conn = new SqlConnection(m_ConnectionStringObj.MakeConnectionString()))
                {
                    conn.Open();
                }
                MsgBox.Show("连接数据库服务器成功！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception ex)
            {
                MsgBox.Show("连接数据库服务器失败：\r\n" + ex.Message, "错误！", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void cmdSave_Click(object sender, EventArgs e)
        {
            GetInput();
            m_ConnectionStringObj.SaveSetting();
            DialogResult = DialogResult.OK;
            Close();
        }

        private void cmdCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }

        private TextBoxX AddField(string strCaption, string strName, int iRow)
        {
            LabelX lab = new LabelX();
            lab.Location = new Point(20, 20 + iRow * 34);
            lab.Size = new Size(110, 23);
            lab.Text = strCaption;
            TextBoxX txt = new TextBoxX();
            txt.Border.Class = "TextBoxBorder";
            txt.Location = new Point(136, 20 + iRow * 34);
            txt.Name = strName;
            txt.Size = new Size(220, 23);
            txt.TabIndex = iRow;
            Controls.Add(lab);
            Controls.Add(txt);
            return txt;
        }

        private ButtonX AddButton(string strText, string strName, int iLeft, EventHandler onClick)
        {
            ButtonX cmd = new ButtonX();
            cmd.Location = new Point(iLeft, 230);
            cmd.Name = strName;
            cmd.Size = new Size(100, 30);
            cmd.Text = strText;
            cmd.Click += onClick;
            Controls.Add(cmd);
            return cmd;
        }

        private void InitializeComponent()
        {
            SuspendLayout();
            txtHostIP = AddField("服务器地址：", "txtHostIP", 0);
            txtInstance = AddField("实例名称：", "txtInstance", 1);
            txtDatabaseName = AddField("正式数据库：", "txtDatabaseName", 2);
            txtTestDatabaseName = AddField("练习数据库：", "txtTestDatabaseName", 3);
            txtUserName = AddField("登录名：", "txtUserName", 4);
            txtPassword = AddField("密码：", "txtPassword", 5);
            txtPassword.PasswordChar = '*';
            cmdTest = AddButton("测试连接(&T)", "cmdTest", 20, cmdTest_Click);
            cmdSave = AddButton("保存(&S)", "cmdSave", 138, cmdSave_Click);
            cmdCancel = AddButton("取消(&C)", "cmdCancel", 256, cmdCancel_Click);
            AcceptButton = cmdSave;
            CancelButton = cmdCancel;
            ClientSize = new Size(380, 280);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "frmConfigDataSource";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "数据库连接设置";
            ResumeLayout(false);
        }
    }
}
