/*
 * Dialog that edits one REPAIR_STATIONS row and the station's administrator. The caller sets
 * EditData before UserInfo, because UserInfo reads the row's ID to decide whether the
 * administrator fields can be edited. On OK it requires a station name, and also an administrator
 * name and password for a new station. It then writes every editor back into the same DataRow,
 * copies new credentials into the AdminInfo returned by UserInfo and closes with OK. Nothing is
 * saved to the database here; the caller reads the row and UserInfo afterwards.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using GMISServer_ClassLib;

namespace GMISServer_Client
{
    /// <summary>
    /// 维修站点信息:编辑REPAIR_STATIONS的一行(EditData)及站点管理员(UserInfo),确定时以DialogResult.OK关闭
    /// </summary>
    public class frmRepairStationInfo : DevExpress.XtraEditors.XtraForm
    {
        // 字段与标题,与客户端系统设置中的维修站信息相同(frmSystemCfg)
        static readonly string[,] s_Fields = new string[,] {
            { "REPAIR_STATION_NO", "站点编号" }, { "REPAIR_STATION_NAME", "站点名称" }, { "REPAIR_STATION_ADDR", "地址" },
            { "REPAIR_STATION_BANK", "开户行" }, { "REPAIR_STATION_ACCOUNT", "银行帐号" }, { "REPAIR_STATION_POSTCODE", "邮政编码" },
            { "REPAIR_STATION_FAX", "传真" }, { "REPAIR_STATION_RELATION_PHONE", "联系电话" }, { "REPAIR_STATION_REPAIR_HOT_LINE", "维修热线" },
            { "REPAIR_STATION_STOCK_PHONE", "仓库电话" }, { "REPAIR_STATION_FINANCE_PHONE", "财务电话" }, { "REPAIR_STATION_EMAIL", "电子邮件" } };

        /// <summary>
        /// Edited in place rather than copied; cmdOK_Click dereferences it, so EditData must be set
        /// before OK is pressed.
        /// </summary>
        DataRow dr;
        clsShareGroup.AdminInfo m_AdminInfo;
        /// <summary>
        /// Parallel to the rows of s_Fields: index i edits column s_Fields[i,0], which makes index
        /// 1 the station name that OK checks.
        /// </summary>
        TextEdit[] m_txtFields = new TextEdit[s_Fields.GetLength(0)];
        TextEdit txtAdminName;
        TextEdit txtAdminPassword;
        SimpleButton cmdOK;
        SimpleButton cmdCancel;

        public frmRepairStationInfo()
        {
            InitializeComponent();
        }

        public DataRow EditData
        {
            get { return dr; }
            set
            {
                dr = value;
                for (int i = 0; i < m_txtFields.Length; i++)
                {
                    // Every column named in s_Fields must exist in the row, otherwise the DataRow
                    // indexer throws.
                    m_txtFields[i].EditValue = dr[s_Fields[i, 0]];
                }
            }
        }

        /// <summary>
        /// 站点管理员;新站点(REPAIR_STATION_ID为0)时在此输入,已有站点只显示管理员名称
        /// </summary>
        public clsShareGroup.AdminInfo UserInfo
        {
            get { return m_AdminInfo; }
            set
            {
                m_AdminInfo = value;
                txtAdminName.EditValue = m_AdminInfo.AdminName;
                txtAdminPassword.EditValue = m_AdminInfo.AdminPassword;
                // An ID of 0 marks a station that has not been saved; for example, ID 0 leaves
                // both administrator fields editable, while ID 17 makes them read-only.
                bool blIsNew = dr == null || Convert.ToInt64(dr["REPAIR_STATION_ID"]) == 0;
                txtAdminName.Properties.ReadOnly = !blIsNew;
                txtAdminPassword.Properties.ReadOnly = !blIsNew;
            }
        }

        private void cmdOK_Click(object sender, EventArgs e)
        {
            // Decided again from the row rather than from the fields' read-only state.
            bool blIsNew = Convert.ToInt64(dr["REPAIR_STATION_ID"]) == 0;
            if (string.IsNullOrEmpty(Convert.ToString(m_txtFields[1].EditValue).Trim()))
            {
                MessageBox.Show("请输入站点名称!", "提示!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            // The name is trimmed but the password is not, so a name of only spaces is rejected
            // while spaces in a password are kept.
            if (blIsNew && (string.IsNullOrEmpty(txtAdminName.Text.Trim()) || string.IsNullOrEmpty(txtAdminPassword.Text)))
            {
                MessageBox.Show("请输入站点管理员的名称和密码!", "提示!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            for (int i = 0; i < m_txtFields.Length; i++)
            {
                // A null editor value is stored as DBNull so the data column accepts it.
                dr[s_Fields[i, 0]] = m_txtFields[i].EditValue ?? DBNull.Value;
            }
            if (blIsNew)
            {
                // For an existing station the AdminInfo is returned exactly as it was supplied.
                m_AdminInfo.AdminName = txtAdminName.Text.Trim();
                m_AdminInfo.AdminPassword = txtAdminPassword.Text;
            }
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        /// <summary>
        /// The twelve station fields start at y 10 and end with y at 334; after 10 more, the two
        /// administrator rows leave y at 398, so the buttons sit at 408 and the client height is
        /// 453.
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            int y = 10;
            for (int i = 0; i < m_txtFields.Length; i++)
            {
                m_txtFields[i] = AddField(s_Fields[i, 1], ref y);
            }
            y += 10;
            txtAdminName = AddField("管理员", ref y);
            txtAdminPassword = AddField("管理员密码", ref y);
            txtAdminPassword.Properties.PasswordChar = '*';

            cmdOK = new SimpleButton();
            cmdOK.Location = new Point(110, y + 10);
            cmdOK.Size = new Size(85, 32);
            cmdOK.Text = "确定(&O)";
            cmdOK.Click += new EventHandler(this.cmdOK_Click);
            cmdCancel = new SimpleButton();
            cmdCancel.DialogResult = DialogResult.Cancel;
            cmdCancel.Location = new Point(250, y + 10);
            cmdCancel.Size = new Size(85, 32);
            cmdCancel.Text = "取消(&C)";
            this.Controls.Add(cmdOK);
            this.Controls.Add(cmdCancel);

            this.AcceptButton = cmdOK;
            this.CancelButton = cmdCancel;
            this.ClientSize = new Size(429, y + 55);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmRepairStationInfo";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "维修站点信息";
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Adds a caption and an editor on row y, then advances y by 27, so repeated calls stack
        /// the rows downward.
        /// </summary>
        TextEdit AddField(string strCaption, ref int y)
        {
            Label lbl = new Label();
            lbl.AutoSize = true;
            lbl.Location = new Point(12, y + 3);
            lbl.Text = strCaption;
            TextEdit txt = new TextEdit();
            txt.Location = new Point(110, y);
            txt.Size = new Size(300, 21);
            this.Controls.Add(lbl);
            this.Controls.Add(txt);
            y += 27;
            return txt;
        }
    }
}
