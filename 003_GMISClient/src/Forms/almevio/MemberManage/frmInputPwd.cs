/*
 * Collects a card number and a password typed twice. OK checks them, copies them into the fields
 * behind M_cardNo and M_password1, and sets DialogResult to OK. Cancel resets the card number to
 * "0". Callers read the properties after ShowDialog and treat "0" as no card entered.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace GMIS_Client.Forms.almevio.MemberManage
{
    /// <summary>
    /// 新会员卡: 输入 (刷) 会员卡号并设置密码 (两次输入须一致)。
    /// 确定后 M_cardNo / M_password1 为输入的卡号和密码; 取消或未输入卡号时 M_cardNo 为 "0", 由调用者手工录入卡号。
    /// </summary>
    public class frmInputPwd : DevComponents.DotNetBar.Office2007Form
    {
        private DevComponents.DotNetBar.LabelX labelX1;
        private DevComponents.DotNetBar.LabelX labelX2;
        private DevComponents.DotNetBar.LabelX labelX3;
        private DevComponents.DotNetBar.Controls.TextBoxX txtCardNo;
        private DevComponents.DotNetBar.Controls.TextBoxX txtPassword1;
        private DevComponents.DotNetBar.Controls.TextBoxX txtPassword2;
        private DevComponents.DotNetBar.ButtonX btn_OK;
        private DevComponents.DotNetBar.ButtonX btn_Cancel;

        /// <summary>
        /// Starts as "0", so closing from the title bar without pressing OK also reports no card.
        /// </summary>
        private string m_cardNo = "0";
        private string m_password1 = "";

        /// <summary>卡号; "0" 表示没有输入。</summary>
        public string M_cardNo
        {
            get { return m_cardNo; }
        }

        /// <summary>设置的密码。</summary>
        public string M_password1
        {
            get { return m_password1; }
        }

        public frmInputPwd()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.labelX2 = new DevComponents.DotNetBar.LabelX();
            this.labelX3 = new DevComponents.DotNetBar.LabelX();
            this.txtCardNo = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtPassword1 = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtPassword2 = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.btn_OK = new DevComponents.DotNetBar.ButtonX();
            this.btn_Cancel = new DevComponents.DotNetBar.ButtonX();
            this.SuspendLayout();
            this.labelX1.Text = "会员卡号";
            this.labelX1.Location = new Point(20, 20);
            this.labelX1.Size = new Size(70, 21);
            this.labelX2.Text = "密    码";
            this.labelX2.Location = new Point(20, 55);
            this.labelX2.Size = new Size(70, 21);
            this.labelX3.Text = "确认密码";
            this.labelX3.Location = new Point(20, 90);
            this.labelX3.Size = new Size(70, 21);
            this.txtCardNo.Name = "txtCardNo";
            this.txtCardNo.Location = new Point(95, 20);
            this.txtCardNo.Size = new Size(170, 21);
            this.txtPassword1.Name = "txtPassword1";
            this.txtPassword1.Location = new Point(95, 55);
            this.txtPassword1.Size = new Size(170, 21);
            this.txtPassword1.PasswordChar = '*';
            this.txtPassword2.Name = "txtPassword2";
            this.txtPassword2.Location = new Point(95, 90);
            this.txtPassword2.Size = new Size(170, 21);
            this.txtPassword2.PasswordChar = '*';
            this.btn_OK.Text = "确定";
            this.btn_OK.Name = "btn_OK";
            this.btn_OK.Location = new Point(95, 130);
            this.btn_OK.Size = new Size(75, 25);
            this.btn_OK.Click += new EventHandler(this.btn_OK_Click);
            this.btn_Cancel.Text = "取消";
            this.btn_Cancel.Name = "btn_Cancel";
            this.btn_Cancel.Location = new Point(190, 130);
            this.btn_Cancel.Size = new Size(75, 25);
            this.btn_Cancel.Click += new EventHandler(this.btn_Cancel_Click);
            this.ClientSize = new Size(290, 175);
            this.Controls.AddRange(new Control[] { this.labelX1, this.labelX2, this.labelX3, this.txtCardNo, this.txtPassword1,
                this.txtPassword2, this.btn_OK, this.btn_Cancel });
            this.AcceptButton = this.btn_OK;
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Name = "frmInputPwd";
            this.Text = "请刷卡并设置会员卡密码";
            this.ResumeLayout(false);
        }

        private void btn_OK_Click(object sender, EventArgs e)
        {
            if (txtCardNo.Text.Trim() == "")
            {
                MsgBox.Show("请刷卡或输入会员卡号！");
                txtCardNo.Focus();
                return;
            }
            // The comparison is exact and untrimmed, so two empty fields pass and an empty
            // password is accepted.
            if (txtPassword1.Text != txtPassword2.Text)
            {
                MsgBox.Show("两次输入的密码不一致！");
                txtPassword2.Focus();
                return;
            }
            // The card number is trimmed, but the password is kept exactly as typed, spaces
            // included.
            m_cardNo = txtCardNo.Text.Trim();
            m_password1 = txtPassword1.Text;
            // AcceptButton makes the Enter key run this handler too; setting DialogResult ends the
            // modal dialog.
            this.DialogResult = DialogResult.OK;
        }

        private void btn_Cancel_Click(object sender, EventArgs e)
        {
            // Resets the card number even if an earlier OK had set it.
            m_cardNo = "0";
            this.DialogResult = DialogResult.Cancel;
        }
    }
}
