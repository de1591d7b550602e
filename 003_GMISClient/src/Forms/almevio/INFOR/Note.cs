// The short-message dialog (短信) that JBXX opens with the phone numbers of the selected vehicles.
// It queues one message per number (TB_ShortNote_ADD, state 1 = queued) for the server's SMS worker.
using System;
using System.Windows.Forms;

namespace GMIS_Client.Forms.almevio.INFOR
{
    public class Note : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Holds the number list that CorpPHONE reads and writes. It is multiline, so it can hold a
        /// comma list or one number per line, and Send treats line breaks as separators too.
        /// </summary>
        private readonly TextBox txtPhone = new TextBox();
        private readonly TextBox txtContent = new TextBox();

        /// <summary>The numbers, separated by commas.</summary>
        public string CorpPHONE
        {
            get { return txtPhone.Text; }
            set { txtPhone.Text = value; }
        }

        public Note()
        {
            Name = "Note";
            Text = "发送短信";
            ClientSize = new System.Drawing.Size(460, 300);
            StartPosition = FormStartPosition.CenterParent;
            Label lblPhone = new Label { Text = "手机号码", Location = new System.Drawing.Point(10, 14), Size = new System.Drawing.Size(70, 20) };
            Label lblContent = new Label { Text = "短信内容", Location = new System.Drawing.Point(10, 74), Size = new System.Drawing.Size(70, 20) };
            txtPhone.Multiline = true;
            txtPhone.Location = new System.Drawing.Point(84, 10);
            txtPhone.Size = new System.Drawing.Size(360, 52);
            txtContent.Multiline = true;
            txtContent.Location = new System.Drawing.Point(84, 70);
            txtContent.Size = new System.Drawing.Size(360, 170);
            Button cmdSend = new Button { Text = "发送", Location = new System.Drawing.Point(284, 256), Size = new System.Drawing.Size(75, 28) };
            Button cmdClose = new Button { Text = "关闭", Location = new System.Drawing.Point(369, 256), Size = new System.Drawing.Size(75, 28) };
            cmdSend.Click += (s, e) => Send();
            cmdClose.Click += (s, e) => Close();
            Controls.AddRange(new Control[] { lblPhone, txtPhone, lblContent, txtContent, cmdSend, cmdClose });
        }

        private void Send()
        {
            // Whitespace-only content stops here before anything is queued, but the text itself is
            // queued untrimmed.
            if (txtContent.Text.Trim().Length == 0)
            {
                MsgBox.Show("请输入短信内容！");
                txtContent.Focus();
                return;
            }
            int n = 0;
            // Separators include the full-width comma. RemoveEmptyEntries drops the blanks left by
            // doubled separators, so "A，B;;\r\nC" gives three numbers. Duplicates are not removed,
            // so a number listed twice is queued twice.
            foreach (string phone in txtPhone.Text.Split(new[] { ',', '，', ';', ' ', '\r', '\n' }, StringSplitOptions.RemoveEmptyEntries))
            {
                // One call per number with no transaction around them, so numbers queued before a
                // failing call stay queued.
                int? r = GLOBAL.s_CurrentDBA.ExecuteNonQuery("TB_ShortNote_ADD", phone.Trim(), txtContent.Text, "1", "1", DateTime.Now, "0",
                    GLOBAL.s_CurrentUserSession.UserID.ToString());
                // Only a call that reports at least one affected row is counted.
                if (r.HasValue && r.Value > 0) n++;
            }
            MsgBox.Show("已加入发送队列：" + n + " 条");
            // When nothing was queued the dialog stays open, so the numbers or text can be
            // corrected and sent again.
            if (n > 0) Close();
        }
    }
}
