/*
 * Loads the pending reminders of one category into a grid, then sends a text to each contact who
 * has a phone. CorpNO_type and CorpNO must be set before the form loads, since Load reads them
 * once to query the targets. The send handler walks the same loaded table, not a fresh query. It
 * marks a reminder handled only when its message was queued.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace GMIS_Client.Forms.almevio.INFOR
{
    /// <summary>
    /// 提醒短信: 列出一类提醒 (CorpNO_type) 中未处理的消息 (CorpNO 为 "群发" 时全部, 否则为该消息号) 及车主电话;
    /// 发送时为每个有电话的车主排入一条短信 (TB_ShortNote, 由服务器的短信服务发出), 并把该提醒标为已处理。
    /// 短信内容为空时, 每位车主收到其提醒本身的内容。
    /// </summary>
    public class Short_Note : DevComponents.DotNetBar.Office2007Form
    {
        private DataGridView dgvTargets;
        private TextBox txtContent;
        private DevComponents.DotNetBar.LabelX labelX1;
        private DevComponents.DotNetBar.ButtonX btn_Send;
        private DevComponents.DotNetBar.ButtonX btn_Close;
        private Panel panBottom;
        private DataTable m_dtTargets;

        /// <summary>提醒类别 (保养提醒、保险提醒……)。</summary>
        public string CorpNO_type { get; set; }

        /// <summary>"群发", 或一条提醒的消息号 (MsgId)。</summary>
        public string CorpNO { get; set; }

        public Short_Note()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.dgvTargets = new DataGridView();
            this.txtContent = new TextBox();
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.btn_Send = new DevComponents.DotNetBar.ButtonX();
            this.btn_Close = new DevComponents.DotNetBar.ButtonX();
            this.panBottom = new Panel();
            this.SuspendLayout();
            this.dgvTargets.Name = "dgvTargets";
            this.dgvTargets.Dock = DockStyle.Fill;
            this.dgvTargets.ReadOnly = true;
            this.dgvTargets.AllowUserToAddRows = false;
            this.dgvTargets.AutoGenerateColumns = false;
            this.dgvTargets.Columns.Add(new DataGridViewTextBoxColumn { HeaderText = "车牌号", DataPropertyName = "MESSAGE_CAR_PLATE", Width = 90 });
            this.dgvTargets.Columns.Add(new DataGridViewTextBoxColumn { HeaderText = "联系人", DataPropertyName = "LINKMAN_NAME", Width = 80 });
            this.dgvTargets.Columns.Add(new DataGridViewTextBoxColumn { HeaderText = "联系电话", DataPropertyName = "LINKMAN_PHONE", Width = 100 });
            this.dgvTargets.Columns.Add(new DataGridViewTextBoxColumn { HeaderText = "提醒内容", DataPropertyName = "MESSAGE_DETAIL", Width = 260 });
            this.panBottom.Dock = DockStyle.Bottom;
            this.panBottom.Height = 110;
            this.labelX1.Text = "短信内容 (空: 发送提醒内容)";
            this.labelX1.Location = new Point(8, 6);
            this.labelX1.Size = new Size(260, 20);
            this.txtContent.Name = "txtContent";
            this.txtContent.Multiline = true;
            this.txtContent.Location = new Point(8, 28);
            this.txtContent.Size = new Size(400, 70);
            this.btn_Send.Text = "发送";
            this.btn_Send.Name = "btn_Send";
            this.btn_Send.Location = new Point(420, 30);
            this.btn_Send.Size = new Size(75, 25);
            this.btn_Send.Click += new EventHandler(this.btn_Send_Click);
            this.btn_Close.Text = "关闭";
            this.btn_Close.Name = "btn_Close";
            this.btn_Close.Location = new Point(420, 68);
            this.btn_Close.Size = new Size(75, 25);
            this.btn_Close.Click += new EventHandler(this.btn_Close_Click);
            this.panBottom.Controls.AddRange(new Control[] { this.labelX1, this.txtContent, this.btn_Send, this.btn_Close });
            this.Controls.Add(this.dgvTargets);
            this.Controls.Add(this.panBottom);
            this.ClientSize = new Size(560, 380);
            this.StartPosition = FormStartPosition.CenterParent;
            this.Name = "Short_Note";
            this.Text = "短信提醒";
            this.Load += new EventHandler(this.Short_Note_Load);
            this.ResumeLayout(false);
        }

        private void Short_Note_Load(object sender, EventArgs e)
        {
            this.Text = CorpNO_type + "短信";
            long msgId;
            // Anything that is not a number, such as "群发" or "abc", passes DBNull. "42" passes 42.
            object oneMessage = CorpNO != "群发" && long.TryParse(CorpNO, out msgId) ? msgId : DBNull.Value;
            m_dtTargets = GLOBAL.s_CurrentDBA.ExecuteQueryTable("sp_ShortNote_Targets", GLOBAL.s_CurrentUserSession.RepairStationID, CorpNO_type, oneMessage);
            dgvTargets.DataSource = m_dtTargets;
        }

        private void btn_Send_Click(object sender, EventArgs e)
        {
            // The table is null if Load has not run.
            if (m_dtTargets == null || m_dtTargets.Rows.Count == 0)
            {
                MsgBox.Show("没有要发送的提醒！");
                return;
            }
            int sent = 0, noPhone = 0;
            foreach (DataRow dr in m_dtTargets.Rows)
            {
                string phone = dr["LINKMAN_PHONE"].ToString().Trim();
                // Rows with no phone are counted and skipped, and stay unhandled.
                if (phone == "")
                {
                    noPhone++;
                    continue;
                }
                // Text in the box goes to every row. When the box is empty, each row sends its own
                // detail.
                string content = txtContent.Text.Trim() == "" ? dr["MESSAGE_DETAIL"].ToString() : txtContent.Text.Trim();
                // When queueing fails, the reminder is not marked handled and is not counted.
                if (Classes.Misc.Send_Note_One(phone, content))
                {
                    GLOBAL.s_CurrentDBA.ExecuteNonQuery("SYSTEMMESSAGE_BILL_SetHandled", dr["MESSAGE_ID"]);
                    sent++;
                }
            }
            MsgBox.Show("已排入短信 " + sent + " 条" + (noPhone > 0 ? ", " + noPhone + " 条提醒的车主没有联系电话" : "") + "。");
            // For a form shown with ShowDialog, this also closes it.
            this.DialogResult = DialogResult.OK;
        }

        private void btn_Close_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
