/*
 * Keeps the application locked until the current session's user either unlocks it with their
 * password or logs out successfully. Both buttons set one flag that the FormClosing handler reads,
 * so every other attempt to close the form is cancelled.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;

namespace GMIS_Client.Forms
{
	public class frmLockApp : Office2007Form
	{
		private bool m_blEnableClose;
		private LabelX labLockTitle;
		private LabelX labPassword;
		private TextBoxX txtPassword;
		private ButtonX cmdUnlock;
		private ButtonX cmdClose;
		private IContainer components = null;

		public frmLockApp()
		{
			InitializeComponent();
			m_blEnableClose = false;
		}

		private void cmdUnlock_Click(object sender, EventArgs e)
		{
			//解锁
			if(GLOBAL.s_CurrentUserSession.Unlock(txtPassword.Text))
			{
				m_blEnableClose = true;
				Close();
			}
			else
			{
				// A wrong password clears the box and refocuses it for another try.
				txtPassword.Text = "";
				txtPassword.Focus();
			}
		}

		private void frmLockApp_FormClosing(object sender, FormClosingEventArgs e)
		{
			e.Cancel = !m_blEnableClose;
		}

		private void cmdClose_Click(object sender, EventArgs e)
		{
			// If LogOut returns false the flag stays false, so the form stays open.
			m_blEnableClose = GLOBAL.s_CurrentUserSession.LogOut();
		}

		private void frmLockApp_Load(object sender, EventArgs e)
		{
			labLockTitle.Text = "当前登录用户：" + GLOBAL.s_CurrentUserSession.UserName;
		}

		protected override void Dispose(bool disposing)
		{
			if(disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			ComponentResourceManager resources = new ComponentResourceManager(typeof(frmLockApp));
			labLockTitle = new LabelX();
			txtPassword = new TextBoxX();
			cmdClose = new ButtonX();
			cmdUnlock = new ButtonX();
			labPassword = new LabelX();
			SuspendLayout();
			// 
			// labLockTitle
			// 
			labLockTitle.AutoSize = true;
			labLockTitle.Font = new Font("宋体", 27F);
			labLockTitle.Image = GMIS_Client.Properties.Resources.用户;
			labLockTitle.Location = new Point(7, 12);
			labLockTitle.Name = "labLockTitle";
			labLockTitle.Size = new Size(310, 46);
			labLockTitle.TabIndex = 1;
			labLockTitle.Text = "当前登录用户：";
			// 
			// txtPassword
			// 
			txtPassword.Border.Class = "TextBoxBorder";
			txtPassword.Font = new Font("宋体", 18F);
			txtPassword.Location = new Point(144, 88);
			txtPassword.Name = "txtPassword";
			txtPassword.PasswordChar = '*';
			txtPassword.Size = new Size(282, 34);
			txtPassword.TabIndex = 3;
			txtPassword.WatermarkText = "输入当前用户密码解锁";
			// 
			// cmdClose
			// 
			cmdClose.AccessibleRole = AccessibleRole.PushButton;
			cmdClose.DialogResult = DialogResult.Cancel;
			cmdClose.Font = new Font("宋体", 12F);
			cmdClose.Image = GMIS_Client.Properties.Resources.Exit16;
			cmdClose.Location = new Point(277, 156);
			cmdClose.Name = "cmdClose";
			cmdClose.Size = new Size(128, 47);
			cmdClose.TabIndex = 5;
			cmdClose.Text = "退出系统(&X)";
			cmdClose.Click += new EventHandler(cmdClose_Click);
			// 
			// cmdUnlock
			// 
			cmdUnlock.AccessibleRole = AccessibleRole.PushButton;
			cmdUnlock.Font = new Font("宋体", 12F);
			cmdUnlock.Image = GMIS_Client.Properties.Resources.verifydialog;
			cmdUnlock.Location = new Point(46, 156);
			cmdUnlock.Name = "cmdUnlock";
			cmdUnlock.Size = new Size(111, 47);
			cmdUnlock.TabIndex = 4;
			cmdUnlock.Text = "解锁(&U)";
			cmdUnlock.Click += new EventHandler(cmdUnlock_Click);
			// 
			// labPassword
			// 
			labPassword.Font = new Font("宋体", 18F);
			labPassword.Image = GMIS_Client.Properties.Resources.Security_3;
			labPassword.Location = new Point(12, 88);
			labPassword.Name = "labPassword";
			labPassword.Size = new Size(126, 34);
			labPassword.TabIndex = 2;
			labPassword.Text = "解锁密码";
			// 
			// frmLockApp
			// 
			AcceptButton = cmdUnlock;
			AutoScaleDimensions = new SizeF(6F, 12F);
			AutoScaleMode = AutoScaleMode.Font;
			CancelButton = cmdClose;
			ClientSize = new Size(452, 232);
			Controls.Add(cmdClose);
			Controls.Add(cmdUnlock);
			Controls.Add(txtPassword);
			Controls.Add(labPassword);
			Controls.Add(labLockTitle);
			FormBorderStyle = FormBorderStyle.FixedDialog;
			Icon = (Icon)resources.GetObject("$this.Icon");
			MaximizeBox = false;
			MinimizeBox = false;
			Name = "frmLockApp";
			ShowInTaskbar = false;
			StartPosition = FormStartPosition.CenterScreen;
			Text = "应用程序已锁定";
			FormClosing += new FormClosingEventHandler(frmLockApp_FormClosing);
			Load += new EventHandler(frmLockApp_Load);
			ResumeLayout(false);
			PerformLayout();
		}
	}
}
