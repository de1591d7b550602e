/*
 * A modal dialog that identifies a member from digits arriving as key presses; KeyPreview is on,
 * so the form sees every key before its controls do. Shown directly, it collects card digits until
 * Enter, looks the card up with REPAIR_MEMBER_GetModel_By_CardNo and fills the labels; a found
 * card completes the dialog without a password. ShowInputPassword instead loads a given card first
 * and then collects a numeric password, accepted when its MD5 matches the stored value. Confirming
 * stores the member's RMEMBER_ID and closes with OK, and the checked-by-default box confirms
 * automatically.
 */
using DevExpress.XtraEditors;
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using GMIS_Client.Classes;

namespace GMIS_Client
{
    public class frmInputCardNoAndPwd : DevExpress.XtraEditors.XtraForm
    {
        private TextEdit txtEdit;
        private Button button1;
        private Button button2;
        private GroupControl groupControl1;
        private LabelControl lblCarNo;
        private LabelControl labelControl2;
        private LabelControl labelControl3;
        private LabelControl labelControl6;
        private LabelControl labelControl5;
        private LabelControl labelControl4;
        private LabelControl labelControl1;
        private DevExpress.XtraEditors.CheckEdit checkEdit1;
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Result of the card lookup; row 0 feeds the labels, the password check and the confirmed
        /// member ID.
        /// </summary>
        private DataTable m_MemberTable;
        
        /// <summary>
        /// These buffers are built one digit per key press; Backspace and Escape edit whichever one
        /// is active.
        /// </summary>
        private string m_cardNo = "";
        private string m_password = "";

        /// <summary>
        /// 标记用户开始输入卡号
        /// </summary>
        private bool m_blBeginCardNo = true;
        /// <summary>
        /// 标记刷卡识别出会员卡ID
        /// </summary>
        private bool m_blCardNoInputOk = false;
        /// <summary>
        /// 标记用户开始输入密码
        /// </summary>
        private bool m_blPasswordBegin = false;
        /// <summary>
        /// 是否成功读取卡并比对密码成功标记
        /// </summary>
        private bool m_blAllOk = false;
        /// <summary>
        /// 找到当前刷卡返回的ID号
        /// </summary>
        private long m_selMemberID = 0;
        /// <summary>
        /// 释放使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }


        /// <summary>
        /// 初始化窗体
        /// </summary>
        public frmInputCardNoAndPwd()
        {
            // Event handlers are wired in InitializeComponent; the form starts in card-entry mode.
            InitializeComponent();
        }

        /// <summary>
        /// 按键顺序处理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void frmInputCardNoAndPwd_KeyPress(object sender, KeyPressEventArgs e)
        {
            #region 1、检查条件
            // Once a card or password has been accepted, every further key is ignored, so stray
            // input cannot change the result.
            if (m_blAllOk) return; 
            #endregion 1、检查条件

            #region 2、处理卡号或者密码
            // Card mode lasts while no card has been accepted; ShowInputPassword sets
            // m_blCardNoInputOk up front to go straight to password mode.
            if (!m_blCardNoInputOk)
            {
                #region 2.1、处理刷卡信息

                // Only digits are collected; other characters are dropped without notice.
                if (e.KeyChar >= '0' && e.KeyChar <= '9' && m_blBeginCardNo)
                    m_cardNo = m_cardNo + e.KeyChar;

                // Either CR or LF ends the number. Fewer than 5 digits is discarded and entry
                // restarts: 1234 then Enter clears the buffer, while 12345 then Enter is looked
                // up.
                if (e.KeyChar == '\r' || e.KeyChar == '\n')
                {
                    if (m_cardNo.Length < 5)
                    {
                        m_blBeginCardNo = true;
                        m_cardNo = "";
                        return;
                    }

                    #region 获取卡信息
                    m_MemberTable = GLOBAL.s_CurrentDBA.ExecuteQueryTable("REPAIR_MEMBER_GetModel_By_CardNo", GLOBAL.s_CurrentUserSession.RepairStationID, m_cardNo);
                    // A null table closes the dialog without setting OK, so the caller sees a
                    // non-OK result.
                    if (m_MemberTable == null)
                    {
                        MsgBox.Show("未知错误!", "错误!", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        Close();
                        return;
                    }
                    // An unknown card keeps the dialog open and resets the buffer for another
                    // attempt.
                    if (m_MemberTable.Rows.Count < 1)
                    {
                        txtEdit.Text = "未注册卡!提示用户换卡继续刷卡......";
                        m_blBeginCardNo = true;
                        m_cardNo = "";
                        m_blCardNoInputOk = false;
                        return;
                    }
                    #endregion 获取卡信息

                    #region 显示信息
                    lblCarNo.Text = "会员卡号:" + m_MemberTable.Rows[0]["RMEMBER_NO"].ToString();
                    labelControl3.Text = "会员类别:" + m_MemberTable.Rows[0]["RMEMBER_TYPE_NAME"].ToString();
                    labelControl1.Text = "会员单位/个人:" + m_MemberTable.Rows[0]["COMPANY_NAME"].ToString();
                    labelControl2.Text = "持卡人姓名:" + m_MemberTable.Rows[0]["LINKMAN_NAME"].ToString();
                    labelControl5.Text = "身份证号码:" + m_MemberTable.Rows[0]["USER_ID_NUMBER"].ToString();
                    labelControl6.Text = "预存维修费余额:￥" + string.Format("{0:F2}", m_MemberTable.Rows[0]["RMEMBER_PRESTORE_MONEY"]);
                    labelControl4.Text = "注册日期:" + string.Format("{0:yyyy-MM-dd}", m_MemberTable.Rows[0]["RMEMBER_DATE"]);
                    #endregion 显示信息

                    // A card found in card mode is accepted without a password: m_blAllOk locks
                    // out further keys and the OK button becomes usable.
                    m_blCardNoInputOk = true;
                    txtEdit.Text = "刷卡成功!";
                    m_blAllOk = true;
                    button2.Enabled = true;

                    // With auto-close checked, confirmation happens at once, as if OK had been
                    // clicked.
                    if (checkEdit1.Checked)
                        button2_Click(button2, EventArgs.Empty);
                    return;
                }
                #endregion 2.1、处理刷卡信息
            }

            else
            {
                #region 2.2、处理密码信息
                // Password mode: Enter with nothing typed is ignored; otherwise the MD5 of the
                // typed digits is compared case-insensitively with USER_ID_PASSWORD, and a
                // mismatch clears the buffer for a retry.
                if (m_blPasswordBegin && (e.KeyChar == '\r' || e.KeyChar == '\n'))
                {
                    if (string.IsNullOrEmpty(m_password))
                        return;

                    if (Classes.UserSession.MD5Value(m_password).ToLower() != m_MemberTable.Rows[0]["USER_ID_PASSWORD"].ToString().ToLower())
                    {
                        txtEdit.Text = "密码错误,提示用户重新输入......";
                        m_password = "";
                        return;
                    }

                    txtEdit.Text = "密码正确";
                    m_blAllOk = true;
                    button2.Enabled = true;

                    if (checkEdit1.Checked)
                        button2_Click(button2, EventArgs.Empty);
                    return;
                }

                // Digits are appended only after ShowInputPassword has enabled password entry.
                if (m_blPasswordBegin && e.KeyChar >= '0' && e.KeyChar <= '9')
                    m_password = m_password + e.KeyChar;
                #endregion 2.2、处理密码信息
            }
            #endregion 2处理卡号或者密码

        }

        /// <summary>
        /// 显示窗体
        /// </summary>
        /// <param name="cardNo"></param>
        /// <returns></returns>
        public bool ShowInputPassword(string cardNo)
        {
            // Loads the card and enters password mode before showing the form modally. The lookup
            // must return at least one row, because row 0 is read without a check. Returns true
            // only when the dialog ends with OK.
            m_cardNo = cardNo;
            m_blBeginCardNo = true;
            m_blCardNoInputOk = true;
            m_MemberTable = GLOBAL.s_CurrentDBA.ExecuteQueryTable("REPAIR_MEMBER_GetModel_By_CardNo",
                GLOBAL.s_CurrentUserSession.RepairStationID, m_cardNo);

            #region 显示信息
            lblCarNo.Text = "会员卡号:" + m_MemberTable.Rows[0]["RMEMBER_NO"].ToString();
            labelControl3.Text = "会员类别:" + m_MemberTable.Rows[0]["RMEMBER_TYPE_NAME"].ToString();
            labelControl1.Text = "会员单位/个人:" + m_MemberTable.Rows[0]["COMPANY_NAME"].ToString();
            labelControl2.Text = "持卡人姓名:" + m_MemberTable.Rows[0]["LINKMAN_NAME"].ToString();
            labelControl5.Text = "身份证号码:" + m_MemberTable.Rows[0]["USER_ID_NUMBER"].ToString();
            labelControl6.Text = "预存维修费余额:￥" + string.Format("{0:F2}", m_MemberTable.Rows[0]["RMEMBER_PRESTORE_MONEY"]);
            labelControl4.Text = "注册日期:" + string.Format("{0:yyyy-MM-dd}", m_MemberTable.Rows[0]["RMEMBER_DATE"]);
            txtEdit.Text = "提示用户输入密码......";
            m_blPasswordBegin = true;
            m_password = "";
            #endregion 显示信息

            ShowDialog();
            if (DialogResult == DialogResult.OK)
                return true;
            return false;
        }

        /// <summary>
        /// 获取选择的卡登记表记录ID
        /// </summary>
        public long MemberID
        {
            // Stays 0 until OK sets it from RMEMBER_ID; Cancel resets it to 0.
            get { return m_selMemberID; }
        }
        /// <summary>
        /// 获取用户输入的密码
        /// </summary>
        public string Password
        {
            // Holds the typed digits after the dialog closes; Cancel or a wrong password clears
            // it.
            get { return m_password; }
        }

        /// <summary>
        /// 处理特殊按键
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void frmInputCardNoAndPwd_KeyDown(object sender, KeyEventArgs e)
        {
            #region 1、检查条件
            // After acceptance, Backspace and Escape are no longer handled either.
            if (m_blAllOk) return; 
            #endregion 1、检查条件

            #region 2、退格键
            // Backspace removes the last digit of the active buffer: the card number before a card
            // is accepted, otherwise the password if password entry is on.
            if (e.KeyCode == Keys.Back)                     //退格键
            {
                if (m_blBeginCardNo && !m_blCardNoInputOk)
                {
                    if (m_cardNo.Length > 0)
                        m_cardNo = m_cardNo.Substring(0, m_cardNo.Length - 1);
                }
                else
                {
                    if (m_blPasswordBegin)
                        if (m_password.Length > 0)
                            m_password = m_password.Substring(0, m_password.Length - 1);
                }
                e.Handled = true;
            } 
            #endregion 2、退格键

            #region 3、退出按键
            // Escape clears the active buffer rather than closing the form.
            if (e.KeyCode == Keys.Escape)                   //退出键
            {
                if (m_blBeginCardNo && !m_blCardNoInputOk)
                {
                    m_cardNo = "";
                }
                else
                {
                    if (m_blPasswordBegin)
                        m_password = "";
                }
                e.Handled = true;
            } 
            #endregion 3、退出按键
        }

        /// <summary>
        /// 取消按钮点击(放弃处理)
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void button1_Click(object sender, EventArgs e)
        {
            // Resetting the ID and password means a cancelled dialog never reports an earlier
            // member or password.
            m_selMemberID = 0;
            m_password = "";
            DialogResult = DialogResult.Cancel;
        }

        /// <summary>
        /// 确认按钮点击(获取到卡记录ID)
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void button2_Click(object sender, EventArgs e)
        {
            // Reads the ID from the looked-up row; setting DialogResult ends the modal ShowDialog.
            m_selMemberID = Convert.ToInt64(m_MemberTable.Rows[0]["RMEMBER_ID"]);
            DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// 当窗体加载后清除不必要的文本选择
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void frmInputCardNoAndPwd_Shown(object sender, EventArgs e)
        {
            // Clears the selection that would otherwise highlight the read-only status text when
            // the form appears.
            txtEdit.SelectionLength = 0;
        }

        /// <summary>
        /// 自动关闭窗口选项改变
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void checkEdit1_CheckedChanged(object sender, EventArgs e)
        {
        }


        #region 组件设计器生成的代码
        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.txtEdit = new DevExpress.XtraEditors.TextEdit();
            this.button1 = new System.Windows.Forms.Button();
            this.button2 = new System.Windows.Forms.Button();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.checkEdit1 = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.lblCarNo = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.txtEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit1.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // txtEdit
            // 
            this.txtEdit.EditValue = "提示用户刷卡......";
            this.txtEdit.Location = new System.Drawing.Point(12, 12);
            this.txtEdit.Name = "txtEdit";
            this.txtEdit.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtEdit.Properties.Appearance.Options.UseFont = true;
            this.txtEdit.Properties.AutoHeight = false;
            this.txtEdit.Properties.ReadOnly = true;
            this.txtEdit.Size = new System.Drawing.Size(500, 97);
            this.txtEdit.TabIndex = 0;
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(325, 295);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(129, 37);
            this.button1.TabIndex = 1;
            this.button1.Text = "取消(&C)";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // button2
            // 
            this.button2.Enabled = false;
            this.button2.Location = new System.Drawing.Point(81, 295);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(129, 37);
            this.button2.TabIndex = 2;
            this.button2.Text = "确定(&O)";
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // groupControl1
            // 
            this.groupControl1.Appearance.Font = new System.Drawing.Font("Tahoma", 10F);
            this.groupControl1.Appearance.Options.UseFont = true;
            this.groupControl1.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.groupControl1.AppearanceCaption.Options.UseFont = true;
            this.groupControl1.Controls.Add(this.checkEdit1);
            this.groupControl1.Controls.Add(this.labelControl6);
            this.groupControl1.Controls.Add(this.labelControl5);
            this.groupControl1.Controls.Add(this.labelControl4);
            this.groupControl1.Controls.Add(this.labelControl3);
            this.groupControl1.Controls.Add(this.labelControl2);
            this.groupControl1.Controls.Add(this.labelControl1);
            this.groupControl1.Controls.Add(this.lblCarNo);
            this.groupControl1.Location = new System.Drawing.Point(12, 125);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(500, 155);
            this.groupControl1.TabIndex = 3;
            this.groupControl1.Text = "持卡用户信息";
            // 
            // checkEdit1
            // 
            this.checkEdit1.EditValue = true;
            this.checkEdit1.Location = new System.Drawing.Point(281, 126);
            this.checkEdit1.Name = "checkEdit1";
            this.checkEdit1.Properties.Appearance.ForeColor = System.Drawing.Color.Red;
            this.checkEdit1.Properties.Appearance.Options.UseForeColor = true;
            this.checkEdit1.Properties.Caption = "刷卡后自动关闭窗口";
            this.checkEdit1.Size = new System.Drawing.Size(214, 19);
            this.checkEdit1.TabIndex = 4;
            this.checkEdit1.CheckedChanged += new System.EventHandler(this.checkEdit1_CheckedChanged);
            // 
            // labelControl6
            // 
            this.labelControl6.Appearance.Font = new System.Drawing.Font("Tahoma", 10F);
            this.labelControl6.Appearance.Options.UseFont = true;
            this.labelControl6.Location = new System.Drawing.Point(283, 97);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(110, 16);
            this.labelControl6.TabIndex = 6;
            this.labelControl6.Text = "预存维修费余额:";
            // 
            // labelControl5
            // 
            this.labelControl5.Appearance.Font = new System.Drawing.Font("Tahoma", 10F);
            this.labelControl5.Appearance.Options.UseFont = true;
            this.labelControl5.Location = new System.Drawing.Point(7, 97);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(65, 16);
            this.labelControl5.TabIndex = 5;
            this.labelControl5.Text = "身份证号:";
            // 
            // labelControl4
            // 
            this.labelControl4.Appearance.Font = new System.Drawing.Font("Tahoma", 10F);
            this.labelControl4.Appearance.Options.UseFont = true;
            this.labelControl4.Location = new System.Drawing.Point(7, 129);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(65, 16);
            this.labelControl4.TabIndex = 4;
            this.labelControl4.Text = "注册日期:";
            // 
            // labelControl3
            // 
            this.labelControl3.Appearance.Font = new System.Drawing.Font("Tahoma", 10F);
            this.labelControl3.Appearance.Options.UseFont = true;
            this.labelControl3.Location = new System.Drawing.Point(283, 32);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(65, 16);
            this.labelControl3.TabIndex = 3;
            this.labelControl3.Text = "会员类别:";
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.Font = new System.Drawing.Font("Tahoma", 10F);
            this.labelControl2.Appearance.Options.UseFont = true;
            this.labelControl2.Location = new System.Drawing.Point(283, 64);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(80, 16);
            this.labelControl2.TabIndex = 2;
            this.labelControl2.Text = "持卡人姓名:";
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Font = new System.Drawing.Font("Tahoma", 10F);
            this.labelControl1.Appearance.Options.UseFont = true;
            this.labelControl1.Location = new System.Drawing.Point(7, 64);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(100, 16);
            this.labelControl1.TabIndex = 1;
            this.labelControl1.Text = "会员单位/个人:";
            // 
            // lblCarNo
            // 
            this.lblCarNo.Appearance.Font = new System.Drawing.Font("Tahoma", 10F);
            this.lblCarNo.Appearance.Options.UseFont = true;
            this.lblCarNo.Location = new System.Drawing.Point(7, 32);
            this.lblCarNo.Name = "lblCarNo";
            this.lblCarNo.Size = new System.Drawing.Size(149, 16);
            this.lblCarNo.TabIndex = 0;
            this.lblCarNo.Text = "会员卡号:等待输入......";
            // 
            // frmInputCardNoAndPwd
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(533, 344);
            this.Controls.Add(this.groupControl1);
            this.Controls.Add(this.button2);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.txtEdit);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmInputCardNoAndPwd";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "提示用户刷卡";
            this.Shown += new System.EventHandler(this.frmInputCardNoAndPwd_Shown);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.frmInputCardNoAndPwd_KeyPress);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmInputCardNoAndPwd_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.txtEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.groupControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit1.Properties)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion


    }
}
