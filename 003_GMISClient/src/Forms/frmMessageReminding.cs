/*
 * Shows the current user's repair-station messages for today in a read-only box and reloads them
 * from the database when the form is built, when the button is clicked, and on each timer tick
 * (5000 ms, started in Load and stopped on hide). Clicking the send group box switches between a
 * collapsed state (15 px tall) and an expanded state (100 px tall). The two states trade 85 px
 * between the message box and the send area. While expanded, the same button first stores the
 * typed text as a chat message and then reloads the list. RefreshMessages rebuilds strMessages as
 * one line per row and replaces the box's whole text with it.
 */
namespace GMIS_Client.Forms
{
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Windows.Forms;
    using DevExpress.XtraEditors;

    public class frmMessageReminding : Form
    {
        private RichTextBox rtbMessages;
        private Button btRefresh;
        private Button btHide;
        private LabelControl lblDate;
        private RichTextBox rtb_Send;
        private GroupBox gb_Send;
        private Timer T_Refresh;
        /// <summary>
        /// Rebuilt from scratch on every refresh, so it never carries lines over from an earlier
        /// query.
        /// </summary>
        private string strMessages;
        private IContainer components = null;

        public frmMessageReminding()
        {
            this.InitializeComponent();
            this.RefreshMessages();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void btHide_Click(object sender, EventArgs e)
        {
            // The timer is stopped before closing so no further ticks run a query for this form.
            this.T_Refresh.Enabled = false;
            base.Close();
        }

        private void btRefresh_Click(object sender, EventArgs e)
        {
            // A height above 15 means the send area is expanded. Only then, and only with
            // non-empty text, is a message stored; otherwise the click just reloads the list.
            if ((this.gb_Send.Size.Height > 15) && !string.IsNullOrEmpty(this.rtb_Send.Text))
            {
                // Stored with the chat type, the session user name as sender, the current time,
                // and the session's repair station. That station is the one RefreshMessages
                // filters on, so the new message appears in the reload below.
                int num = Convert.ToInt32(GLOBAL.s_CurrentDBA.ExecuteScalar("SYSTEMMESSAGE_BILL_ADD", new object[] { new ReturnValue(), DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss:ffff"), this.rtb_Send.Text, "内部聊天", GLOBAL.s_CurrentUserSession.UserName, DateTime.Now, 0, GLOBAL.s_CurrentUserSession.RepairStationID }));
                this.rtb_Send.Clear();
            }
            this.RefreshMessages();
        }

        private void frmMessageReminding_Load(object sender, EventArgs e)
        {
            this.T_Refresh.Enabled = true;
            // btRefresh_Click and this handler both read gb_Send's height, so the height is what
            // records the send mode.
            this.gb_Send.Click += new EventHandler(this.gb_Send_Click);
        }

        private void gb_Send_Click(object sender, EventArgs e)
        {
            // Example: collapsed at height 15 and Y 244 with a 204-px message box; a click gives
            // height 100, Y 159 and a 119-px box, and the next click restores the first values.
            if (this.gb_Send.Size.Height > 15)
            {
                this.rtbMessages.Size = new Size(this.rtbMessages.Size.Width, this.rtbMessages.Size.Height + 85);
                this.gb_Send.Location = new Point(this.gb_Send.Location.X, this.gb_Send.Location.Y + 85);
                this.gb_Send.Size = new Size(this.gb_Send.Size.Width, this.gb_Send.Size.Height - 85);
                // Only the caption changes here; btRefresh_Click picks its action from the height,
                // not from this text.
                this.btRefresh.Text = "刷新";
            }
            else
            {
                this.rtbMessages.Size = new Size(this.rtbMessages.Size.Width, this.rtbMessages.Size.Height - 85);
                this.gb_Send.Location = new Point(this.gb_Send.Location.X, this.gb_Send.Location.Y - 85);
                this.gb_Send.Size = new Size(this.gb_Send.Size.Width, this.gb_Send.Size.Height + 85);
                this.btRefresh.Text = "发送";
            }
        }

        private void InitializeComponent()
        {
            this.components = new global::System.ComponentModel.Container();
            this.rtbMessages = new global::System.Windows.Forms.RichTextBox();
            this.btRefresh = new global::System.Windows.Forms.Button();
            this.btHide = new global::System.Windows.Forms.Button();
            this.lblDate = new global::DevExpress.XtraEditors.LabelControl();
            this.rtb_Send = new global::System.Windows.Forms.RichTextBox();
            this.gb_Send = new global::System.Windows.Forms.GroupBox();
            this.T_Refresh = new global::System.Windows.Forms.Timer(this.components);
            this.gb_Send.SuspendLayout();
            base.SuspendLayout();
            this.rtbMessages.BackColor = global::System.Drawing.Color.FromArgb(227, 239, 255);
            this.rtbMessages.Location = new global::System.Drawing.Point(18, 34);
            this.rtbMessages.Name = "rtbMessages";
            this.rtbMessages.ReadOnly = true;
            this.rtbMessages.Size = new global::System.Drawing.Size(357, 204);
            this.rtbMessages.TabIndex = 0;
            this.rtbMessages.Text = "";
            this.rtbMessages.WordWrap = false;
            this.rtbMessages.TextChanged += new global::System.EventHandler(this.rtbMessages_TextChanged);
            this.btRefresh.Location = new global::System.Drawing.Point(69, 265);
            this.btRefresh.Name = "btRefresh";
            this.btRefresh.Size = new global::System.Drawing.Size(75, 23);
            this.btRefresh.TabIndex = 1;
            this.btRefresh.Text = "刷新";
            this.btRefresh.UseVisualStyleBackColor = true;
            this.btRefresh.Click += new global::System.EventHandler(this.btRefresh_Click);
            this.btHide.Location = new global::System.Drawing.Point(228, 265);
            this.btHide.Name = "btHide";
            this.btHide.Size = new global::System.Drawing.Size(75, 23);
            this.btHide.TabIndex = 2;
            this.btHide.Text = "隐藏";
            this.btHide.UseVisualStyleBackColor = true;
            this.btHide.Click += new global::System.EventHandler(this.btHide_Click);
            this.lblDate.Location = new global::System.Drawing.Point(18, 12);
            this.lblDate.Name = "lblDate";
            this.lblDate.Size = new global::System.Drawing.Size(36, 14);
            this.lblDate.TabIndex = 3;
            this.lblDate.Text = "今天是";
            this.rtb_Send.BackColor = global::System.Drawing.Color.White;
            this.rtb_Send.Dock = global::System.Windows.Forms.DockStyle.Fill;
            this.rtb_Send.Location = new global::System.Drawing.Point(3, 17);
            this.rtb_Send.Name = "rtb_Send";
            this.rtb_Send.Size = new global::System.Drawing.Size(351, 0);
            this.rtb_Send.TabIndex = 0;
            this.rtb_Send.Text = "";
            this.rtb_Send.WordWrap = false;
            this.gb_Send.Controls.Add(this.rtb_Send);
            this.gb_Send.Location = new global::System.Drawing.Point(18, 244);
            this.gb_Send.Name = "gb_Send";
            this.gb_Send.Size = new global::System.Drawing.Size(357, 15);
            this.gb_Send.TabIndex = 4;
            this.gb_Send.TabStop = false;
            this.gb_Send.Text = "发送消息";
            this.T_Refresh.Interval = 0x1388;
            this.T_Refresh.Tick += new global::System.EventHandler(this.T_Refresh_Tick);
            base.AcceptButton = this.btRefresh;
            base.AutoScaleDimensions = new global::System.Drawing.SizeF(6f, 12f);
            base.AutoScaleMode = global::System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = global::System.Drawing.Color.FromArgb(227, 239, 255);
            base.ClientSize = new global::System.Drawing.Size(400, 300);
            base.ControlBox = false;
            base.Controls.Add(this.gb_Send);
            base.Controls.Add(this.lblDate);
            base.Controls.Add(this.btHide);
            base.Controls.Add(this.btRefresh);
            base.Controls.Add(this.rtbMessages);
            base.FormBorderStyle = global::System.Windows.Forms.FormBorderStyle.None;
            base.MaximizeBox = false;
            base.MinimizeBox = false;
            base.Name = "frmMessageReminding";
            base.ShowIcon = false;
            base.ShowInTaskbar = false;
            base.StartPosition = global::System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "消息明细";
            base.Load += new global::System.EventHandler(this.frmMessageReminding_Load);
            this.gb_Send.ResumeLayout(false);
            base.ResumeLayout(false);
            base.PerformLayout();
        }

        private void RefreshMessages()
        {
            this.strMessages = "";
            this.lblDate.Text = "今天是" + DateTime.Now.Date.ToString("yyyy-MM-dd");
            // The range runs from midnight today to now, so the list holds only today's messages
            // up to this refresh.
            DataTable dt = GLOBAL.s_CurrentDBA.ExecuteQueryTable("MESSAGE_Reminding_List_Detail2", new object[] { GLOBAL.s_CurrentUserSession.RepairStationID, DateTime.Now.Date.ToString("yyyy-MM-dd HH:mm:ss"), DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") });
            // When the query returns null, the box keeps its previous text.
            if (dt != null)
            {
                foreach (DataRow dr in dt.Rows)
                {
                    // Each line starts with the time as <HH:mm>. Chat rows skip the plate; every
                    // other type puts the plate before its status phrase.
                    string strTemp = "<" + Convert.ToDateTime(dr["MESSAGE_TIME"]).ToString("HH:mm") + ">";
                    strTemp = strTemp + (dr["MESSAGE_TYPE"].ToString() == "内部聊天" ? "" : dr["MESSAGE_CAR_PLATE"].ToString());
                    // A type with no matching case keeps only the time and plate.
                    switch (dr["MESSAGE_TYPE"].ToString())
                    {
                        case "车辆报修完成":
                            strTemp = strTemp + "已完成报修！";
                            break;

                        case "配件领用完成":
                            strTemp = strTemp + "已领用配件！";
                            break;

                        case "材料审核完成":
                            strTemp = strTemp + "已通过审核！";
                            break;

                        case "结算打单完成":
                            strTemp = strTemp + "已完成结算！";
                            break;

                        case "收付款完成":
                            strTemp = strTemp + "已完成收款！";
                            break;

                        case "配件销售完成":
                            strTemp = strTemp + "已完成销售！";
                            break;

                        case "收付款删除":
                            strTemp = strTemp + "已取消收款！";
                            break;

                        case "取消维修结算":
                            strTemp = strTemp + "已取消结算！";
                            break;

                        case "取消材料审核":
                            strTemp = strTemp + "已取消审核！";
                            break;

                        case "配件领用删除":
                            strTemp = strTemp + "已删除配件领用！";
                            break;

                        case "车辆报修删除":
                            strTemp = strTemp + "已删除报修！";
                            break;

                        case "删除配件销售":
                            strTemp = strTemp + "已删除配件销售！";
                            break;

                        case "内部聊天":
                            // For chat rows, the line gets the sender and the message body after
                            // the time.
                            strTemp = strTemp + " " + dr["MESSAGE_BUILDER"].ToString() + "：" + dr["MESSAGE_DETAIL"].ToString();
                            break;
                    }
                    this.strMessages = this.strMessages + strTemp + "\n";
                }
                // The whole text is replaced at once, which raises TextChanged, and
                // rtbMessages_TextChanged then scrolls to the caret.
                this.rtbMessages.Clear();
                this.rtbMessages.AppendText(this.strMessages);
            }
        }

        private void rtbMessages_TextChanged(object sender, EventArgs e)
        {
            this.rtbMessages.ScrollToCaret();
        }

        private void T_Refresh_Tick(object sender, EventArgs e)
        {
            this.RefreshMessages();
        }
    }
}
