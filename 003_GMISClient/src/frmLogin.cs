using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;

namespace GMIS_Client
{
    /// <summary>
    /// 用户登录: 选择维修站 (有多个时), 输入用户名和密码。
    /// 登录成功返回 OK (会话已登录), 退出返回 No。
    /// </summary>
    public class frmLogin : Office2007Form
    {
        private LabelX labTitle;
        private LabelX labStation;
        private LabelX labUserName;
        private LabelX labPassword;
        private ComboBox cboStation;
        private TextBoxX txtUserName;
        private TextBoxX txtPassword;
        private ButtonX cmdLogin;
        private ButtonX cmdExit;

        public frmLogin()
        {
            InitializeComponent();
            this.Icon = GMIS_Client.Properties.Resources.软件图标RC_小_;
            this.Text = GMIS_Client.Properties.GMIS_RES.APP_TITLE + " - 用户登录";
        }

        private void frmLogin_Load(object sender, EventArgs e)
        {
            DataTable dtStation = GLOBAL.s_CurrentDBA.ExecuteQueryTable("spLogin_GetRepairStations");
            if (dtStation == null || dtStation.Rows.Count == 0)
            {
                MsgBox.Show("数据库中没有维修站信息，无法登录！", "错误！", MessageBoxButtons.OK, MessageBoxIcon.Error);
                DialogResult = DialogResult.No;
                return;
            }
            GLOBAL.s_blIsOnlyOneRepairStation = dtStation.Rows.Count == 1;
            cboStation.DisplayMember = "REPAIR_STATION_NAME";
            cboStation.ValueMember = "REPAIR_STATION_ID";
            cboStation.DataSource = dtStation;
            // 只有一个维修站时不需要选择
            labStation.Visible = cboStation.Visible = !GLOBAL.s_blIsOnlyOneRepairStation;
            txtUserName.Focus();
        }

        private void cmdLogin_Click(object sender, EventArgs e)
        {
            if (txtUserName.Text.Trim() == "")
            {
                MsgBox.Show("请输入用户名！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                txtUserName.Focus();
                return;
            }
            long lStationID = Convert.ToInt64(cboStation.SelectedValue);
            if (GLOBAL.s_CurrentUserSession.Login(lStationID, txtUserName.Text.Trim(), txtPassword.Text))
            {
                DialogResult = DialogResult.OK;
                Close();
                return;
            }
            MsgBox.Show("用户名或密码错误，请重新输入！", "登录失败", MessageBoxButtons.OK, MessageBoxIcon.Error);
            txtPassword.Text = "";
            txtPassword.Focus();
        }

        private void cmdExit_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.No;
            Close();
        }

        private void InitializeComponent()
        {
            labTitle = new LabelX();
            labStation = new LabelX();
            labUserName = new LabelX();
            labPassword = new LabelX();
            cboStation = new ComboBox();
            txtUserName = new TextBoxX();
            txtPassword = new TextBoxX();
            cmdLogin = new ButtonX();
            cmdExit = new ButtonX();
            SuspendLayout();
            // labTitle
            labTitle.Font = new Font("宋体", 18F);
            labTitle.Location = new Point(20, 14);
            labTitle.Name = "labTitle";
            labTitle.Size = new Size(360, 36);
            labTitle.Text = GMIS_Client.Properties.GMIS_RES.APP_TITLE;
            // labStation
            labStation.Location = new Point(30, 66);
            labStation.Name = "labStation";
            labStation.Size = new Size(80, 23);
            labStation.Text = "维修站：";
            // cboStation
            cboStation.DropDownStyle = ComboBoxStyle.DropDownList;
            cboStation.Location = new Point(116, 66);
            cboStation.Name = "cboStation";
            cboStation.Size = new Size(240, 23);
            cboStation.TabIndex = 0;
            // labUserName
            labUserName.Location = new Point(30, 102);
            labUserName.Name = "labUserName";
            labUserName.Size = new Size(80, 23);
            labUserName.Text = "用户名：";
            // txtUserName
            txtUserName.Border.Class = "TextBoxBorder";
            txtUserName.Location = new Point(116, 102);
            txtUserName.Name = "txtUserName";
            txtUserName.Size = new Size(240, 23);
            txtUserName.TabIndex = 1;
            // labPassword
            labPassword.Location = new Point(30, 138);
            labPassword.Name = "labPassword";
            labPassword.Size = new Size(80, 23);
            labPassword.Text = "密  码：";
            // txtPassword
            txtPassword.Border.Class = "TextBoxBorder";
            txtPassword.Location = new Point(116, 138);
            txtPassword.Name = "txtPassword";
            txtPassword.PasswordChar = '*';
            txtPassword.Size = new Size(240, 23);
            txtPassword.TabIndex = 2;
            // cmdLogin
            cmdLogin.Location = new Point(116, 184);
            cmdLogin.Name = "cmdLogin";
            cmdLogin.Size = new Size(100, 30);
            cmdLogin.TabIndex = 3;
            cmdLogin.Text = "登录(&L)";
            cmdLogin.Click += new EventHandler(cmdLogin_Click);
            // cmdExit
            cmdExit.Location = new Point(256, 184);
            cmdExit.Name = "cmdExit";
            cmdExit.Size = new Size(100, 30);
            cmdExit.TabIndex = 4;
            cmdExit.Text = "退出(&X)";
            cmdExit.Click += new EventHandler(cmdExit_Click);
            // frmLogin
            AcceptButton = cmdLogin;
            CancelButton = cmdExit;
            ClientSize = new Size(400, 236);
            Controls.Add(labTitle);
            Controls.Add(labStation);
            Controls.Add(cboStation);
            Controls.Add(labUserName);
            Controls.Add(txtUserName);
            Controls.Add(labPassword);
            Controls.Add(txtPassword);
            Controls.Add(cmdLogin);
            Controls.Add(cmdExit);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "frmLogin";
            StartPosition = FormStartPosition.CenterScreen;
            Load += new EventHandler(frmLogin_Load);
            ResumeLayout(false);
        }
    }
}
