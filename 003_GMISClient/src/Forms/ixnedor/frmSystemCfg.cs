/*
 * Edits two families of system settings, bill-number coding rules and message reminders, each
 * shown as a button in an explorer bar. Each button's Tag caches one pipe-separated configuration
 * string. It is loaded on first click through GMISConfig.GetSysConfigValue, keyed by the button
 * text, and is rewritten by the change handlers as the user edits. Bill-number strings hold
 * auto-number flag, modify flag, prefix and a comma-separated style. Reminder strings hold lead
 * value, trailing value, message text, handling mode and expiry mode. The button being edited is
 * remembered in panEditBillNumber.Tag or explorerBar1.Groups[0].Tag, and ribbonPanel6.Tag is a
 * loading flag that stops the reminder handlers from writing while controls are being filled.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevComponents.DotNetBar;

namespace GMIS_Client.Forms.ixnedor
{
    public partial class frmSystemCfg : DevExpress.XtraEditors.XtraForm
    {
        #region 定义变量
        private System.ComponentModel.IContainer components = null;
        byte[] picData = null;//定义变量保存出厂系统图片
        bool m_blEnClose = false;
        #endregion 定义变量

        /// <summary>
        /// When the current session lacks the permission, a warning is shown and Close is called
        /// before InitializeComponent, so in that case the designer controls are never created.
        /// </summary>
        public frmSystemCfg()
        {
            //读取配置信息
            if (!GLOBAL.s_CurrentUserSession.CheckPermission("XT_XTSZ"))
            {
                MsgBox.Show("你无权操作此界面，请与系统管理员联系！", "操作提示！", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                this.Close();
                return;
            }
            InitializeComponent();
        }
        #region 公共方法
        //单据编码方式
        string[] m_billNumStyleList ={
                    // 年份+月份+顺序编号
                    "1981-12-001 [说明:4位年份数字+两位月份数字+3位顺序编号]|4Y,-,2M,-,3N",
                    // 年份+月份+两位顺序编号+顺序编号
                    "19811231001 [说明:4位年份+两位月份+两位号数+3位顺序编号]|4Y,2M,2D,3N",
                    // 年份+月份+N+顺序编号
                    "19811200001 [说明:4位年份+两位月份+N位顺序编号(N为你指定的长度)]|4Y,2M,5N",
                    // 年份+月份+顺序编号编号
                    "81-12-001 [说明:2位年份数字+两位月份数字+3位顺序编号]|2Y,-,2M,-,3N",
                    // 年份+月份+两位顺序编号+顺序编号
                    "811231001 [说明:2位年份+两位月份+两位号数+3位顺序编号]|2Y,2M,2D,3N",
                    // 年份+月份+N+顺序编号
                    "811200001 [说明:2位年份+两位月份+N位顺序编号(N为你指定的长度)]|2Y,2M,5N",
                    // 年份+N
                    "19810000001 [说明:4位年份+N位顺序编号(N为你指定的长度)]|4Y,7N",
                    // 顺序编号
                    "0000000001 [说明:N位顺序编号(N为你指定的长度)]|10N"};
        #endregion 公共方法

        #region 编码规则设置事件
        /// <summary>
        /// Loads the clicked bill-number button's setting into the edit panel. It splits the stored
        /// string, recovers the style and sequence length, selects the matching style in the combo
        /// box, then refreshes the example and writes the setting back through
        /// txtBillNumPrefix_TextChanged.
        /// </summary>
        private void cmdEditBillNumButton_Click(object sender, EventArgs e)
        {
            if (sender == null)
                return;
            ButtonItem btnItem = ((ButtonItem)sender);
            lblBillSettingTitle.Text = btnItem.Text + "设置";
            //设置组中的选择项
            foreach (ExplorerBarGroupItem group in ebLeft.Groups)
            {
                foreach (ButtonItem btn in group.SubItems)
                    btn.Checked = ReferenceEquals(btnItem, btn);
            }
            // Remembered before any control is touched so that
            // chkAutoGetBillNumber_CheckedChanged, reached at the end through
            // txtBillNumPrefix_TextChanged, writes to this button and not to the previous one.
            panEditBillNumber.Tag = btnItem;

            //读取配置参数
            object value;
            // An empty Tag means the setting has not been read yet; it is loaded once and cached
            // on the button. A null result returns without showing the edit panel.
            if (btnItem.Tag == null || btnItem.Tag.ToString() == "")
            {
                value = GMISConfig.GetSysConfigValue(btnItem.Text);
                if (value == null)
                    return;
                btnItem.Tag = value;
            }
            else
            {
                value = btnItem.Tag.ToString();
            }
            //'是否自动获取编码
            String[] strValue = value.ToString().Split('|');
            // Field order is auto-number flag, allow-modify flag, prefix, style, e.g.
            // "True|False|WX|4Y,-,2M,-,3N"; it must match the order
            // chkAutoGetBillNumber_CheckedChanged writes.
            chkAutoGetBillNumber.Checked = Convert.ToBoolean(strValue[0]);
            //'是否允许修改编码
            chkAllowModifyBillNumber.Checked = Convert.ToBoolean(strValue[1]);
            //'前缀
            txtBillNumPrefix.Text = strValue[2];

            // The raw style is kept on the combo box so the stored setting survives even if no
            // list item matches below.
            cbBillNumStyleList.Tag = strValue[3];
            strValue = strValue[3].Split(',');
            int billLength = 0;
            String otherBillNumStyle = "";//样式

            // Separates the sequence token from the rest. For "4Y,-,2M,-,3N" billLength becomes 3
            // and otherBillNumStyle becomes "4Y,-,2M,-".
            foreach (String lp1 in strValue)
            {
                String length1 = lp1.Substring(lp1.Length - 1, 1);
                switch (length1)
                {
                    case "N":
                        billLength = Convert.ToInt16(lp1.Substring(0, lp1.Length - 1));
                        break;
                    default:
                        if (String.IsNullOrEmpty(otherBillNumStyle))
                            otherBillNumStyle = lp1;
                        else
                            otherBillNumStyle = otherBillNumStyle + "," + lp1;
                        break;
                }
            }
            // An item matches when its Tag starts with the non-sequence tokens. With stored
            // "4Y,2M,7N" the prefix "4Y,2M" also fits "4Y,2M,2D,3N", so the token-count test below
            // is needed to pick "4Y,2M,5N" instead.
            foreach (ComboBoxItem itemLp in cbBillNumStyleList.Items)
            {
                if (itemLp.Tag.ToString().Length >= otherBillNumStyle.Length//如果样式两个相当时不需要比较前缀
                    && itemLp.Tag.ToString().Substring(0, otherBillNumStyle.Length) == otherBillNumStyle)
                {
                    // Equal token counts mean the only difference can be the sequence length,
                    // which comes from the stored value.
                    if (itemLp.Tag.ToString().Split(',').Length == strValue.Length)
                    {
                        cbBillNumStyleList.SelectedItem = itemLp;
                        break;
                    }

                }
            }
            // Set after the selection, because if the selection change runs
            // cbBillNumStyleList_SelectedIndexChanged, that handler puts the item's default length
            // into the spinner; this restores the stored length.
            spBillNumLength.Text = billLength.ToString();
            //单据样式长度
            txtBillNumPrefix_TextChanged(sender, e);
            panEditBillNumber.Visible = true;
        }
        /// <summary>
        /// 样式列表下拉后调用
        /// </summary>
        private void cbBillNumStyleList_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Enables the length spinner only when the item's display text contains 'N'. It then
            // loads the length from the last token of the item's Tag with its letter removed, e.g.
            // "5N" gives 5.
            if (cbBillNumStyleList.SelectedIndex == -1)
                return;
            ComboBoxItem combItem = (ComboBoxItem)cbBillNumStyleList.SelectedItem;
            if (combItem.Text.IndexOf('N') != -1)
            {
                lblBillLenCaption.Enabled = true;
                spBillNumLength.Enabled = true;
            }
            else
            {
                lblBillLenCaption.Enabled = false;
                spBillNumLength.Enabled = false;
            }

            String[] strValues = combItem.Tag.ToString().Split(',');
            string strValue = strValues[strValues.Length - 1];
            spBillNumLength.Text = strValue.Substring(0, strValue.Length - 1);
            txtBillNumPrefix_TextChanged(sender, e);
        }

        /// <summary>
        /// 前缀编码后调用用于实时样式显示
        /// </summary>
        private void txtBillNumPrefix_TextChanged(object sender, EventArgs e)
        {
            // Rebuilds the style string from the selected item's tokens and a live example. Y, M
            // and D tokens take that many trailing digits of today's padded year, month or day. An
            // N token uses the spinner length instead of the item's own count, and any other token
            // is copied literally.
            if (cbBillNumStyleList.SelectedIndex == -1)
                return;
            ComboBoxItem combItem = (ComboBoxItem)cbBillNumStyleList.SelectedItem;
            String[] strValues = combItem.Tag.ToString().Split(',');
            //'年份+月份+顺序编号
            //"1981-12-001[4Y,-,2M,-,3N],"
            String stringValue;
            int length;
            String example = "";
            String value = "";
            foreach (String lp in strValues)
            {
                String length1 = lp.Substring(lp.Length - 1, 1);
                switch (length1)
                {
                    case "Y":
                        if (String.IsNullOrEmpty(value))
                            value = lp;
                        else
                            value = value + "," + lp;
                        // The year is padded to four digits so 4Y takes it whole and 2Y takes its
                        // last two digits.
                        stringValue = DateTime.Now.Year.ToString().PadLeft(4, '0');
                        length = Convert.ToInt16(lp.Substring(0, lp.Length - 1));
                        example += stringValue.Substring(stringValue.Length - length, length);
                        break;
                    case "M":
                        if (String.IsNullOrEmpty(value))
                            value = lp;
                        else
                            value = value + "," + lp;
                        stringValue = DateTime.Now.Month.ToString().PadLeft(2, '0');
                        length = Convert.ToInt16(lp.Substring(0, lp.Length - 1));
                        example += stringValue.Substring(stringValue.Length - length, length);
                        break;
                    case "D":
                        if (String.IsNullOrEmpty(value))
                            value = lp;
                        else
                            value = value + "," + lp;
                        stringValue = DateTime.Now.Day.ToString().PadLeft(2, '0');
                        length = Convert.ToInt16(lp.Substring(0, lp.Length - 1));
                        example += stringValue.Substring(stringValue.Length - length, length);
                        break;
                    case "N":
                        // The spinner value replaces the item's count, so with length 6 the style
                        // ends in "6N" and the example in "000001".
                        length = Convert.ToInt16((spBillNumLength.Text).Replace(".", ""));
                        if (String.IsNullOrEmpty(value))
                            value = length + "N";
                        else
                            value = value + "," + length + "N";
                        example += "1".PadLeft(length, '0');
                        break;
                    default:
                        if (String.IsNullOrEmpty(value))
                            value = lp;
                        else
                            value = value + "," + lp;
                        // Separator tokens such as "-" appear unchanged in both the style and the
                        // example.
                        example += lp;
                        break;
                }
            }
            //前缀
            cbBillNumStyleList.Tag = value;
            // Called only after cbBillNumStyleList.Tag holds the new style, since that handler
            // reads it to rebuild the button's stored string.
            chkAutoGetBillNumber_CheckedChanged(sender, e);
            //样式
            this.lblExample.Text = "示例：" + txtBillNumPrefix.Text.Trim() + example;
        }

        /// <summary>
        /// 长度Enter事件
        /// </summary>
        private void spBillNumLength_EditValueChanged(object sender, EventArgs e)
        {
            // Lengths below 1 are raised to 1 before the example and style are rebuilt.
            if (spBillNumLength.Value < 1)
                spBillNumLength.Value = 1;
            txtBillNumPrefix_TextChanged(sender, e);
        }

        /// <summary>
        /// Reassembles the bill-number setting from the controls as "auto|allowModify|prefix|style"
        /// and stores it on the button being edited. It does nothing before any button has been
        /// clicked.
        /// </summary>
        private void chkAutoGetBillNumber_CheckedChanged(object sender, EventArgs e)
        {
            if (panEditBillNumber.Tag == null)
                return;
            ButtonItem btnItem = ((ButtonItem)panEditBillNumber.Tag);
            String value = chkAutoGetBillNumber.Checked.ToString();
            value = value + "|" + chkAllowModifyBillNumber.Checked.ToString();
            value += "|" + txtBillNumPrefix.Text;//前缀
            value = value + "|" + cbBillNumStyleList.Tag;//样式
            btnItem.Tag = value;
        }
        #endregion

        #region 消息提醒设置
        /// <summary>
        /// Configures the reminder panel for the clicked button. It relabels the captions, shows
        /// the toolbar of insertable keywords for that reminder type, then loads the stored setting
        /// into the spinners, radio buttons and message box.
        /// </summary>
        private void cmdEditBillNumButton2_Click(object sender, EventArgs e)
        {
            if (sender == null)
                return;
            labelX17.Visible = false;
            this.panel1.Visible = true;
            ButtonItem btnItem = ((ButtonItem)sender);
            lblMindMessageSettingTitle.Text = btnItem.Text + "设置";
            //设置组中的选择项
            explorerBar1.Groups[0].Tag = btnItem;
            foreach (ExplorerBarGroupItem group in explorerBar1.Groups)
            {
                foreach (ButtonItem btn in group.SubItems)
                    btn.Checked = ReferenceEquals(btnItem, btn);
            }

            // Reset on every click because some branches below change this caption or hide
            // groupPanel6, and the next button would otherwise inherit that state.
            labelX15.Text = "天之内有效";
            groupPanel6.Visible = true;
            // Each branch makes exactly one of toolStrip1 to toolStrip8 visible. A button text
            // matching no branch leaves the toolbars and captions as the previous click set them.
            if (btnItem.Text == "保养提醒"
                || btnItem.Text == "大修提醒"
                || btnItem.Text == "年审提醒"
                || btnItem.Text == "保险提醒"
                || btnItem.Text == "生日提醒")
            {
                labelX13.Visible = true;
                spePreDate.Visible = true;
                labelX13.Text = btnItem.Text + "消息在到期前";
                labelX14.Text = "天到过期后";
                toolStrip1.Visible = true;
                toolStrip2.Visible = false;
                toolStrip3.Visible = false;
                toolStrip4.Visible = false;
                toolStrip5.Visible = false;
                toolStrip6.Visible = false;
                toolStrip7.Visible = false;//工具归还消息
                toolStrip8.Visible = false;//员工生日提醒
            }
            if (btnItem.Text == "交车提醒")
            {
                labelX13.Visible = true;
                spePreDate.Visible = true;
                labelX13.Text = btnItem.Text + "在预计完工前";
                labelX14.Text = "小时至到点后";
                labelX15.Text = "小时之内有效";
                toolStrip1.Visible = true;
                toolStrip2.Visible = false;
                toolStrip3.Visible = false;
                toolStrip4.Visible = false;
                toolStrip5.Visible = false;
                toolStrip6.Visible = false;
                toolStrip7.Visible = false;//工具归还消息
                toolStrip8.Visible = false;//员工生日提醒
            }
            if (btnItem.Text == "预约提醒")
            {
                labelX13.Visible = true;
                spePreDate.Visible = true;
                labelX13.Text = btnItem.Text + "在预约到期前";
                labelX14.Text = "小时到过期后";
                labelX15.Text = "小时之内有效";
                toolStrip1.Visible = true;
                toolStrip2.Visible = false;
                toolStrip3.Visible = false;
                toolStrip4.Visible = false;
                toolStrip5.Visible = false;
                toolStrip6.Visible = false;
                toolStrip7.Visible = false;//工具归还消息
                toolStrip8.Visible = false;//员工生日提醒
            }
            if (btnItem.Text == "流失提醒")
            {
                labelX13.Visible = true;
                spePreDate.Visible = true;
                labelX13.Text = btnItem.Text + "消息用在超过";
                labelX14.Text = "天未来修车";
                toolStrip1.Visible = false;
                toolStrip2.Visible = false;
                toolStrip3.Visible = false;
                toolStrip4.Visible = true;
                toolStrip5.Visible = false;
                toolStrip6.Visible = false;
                toolStrip7.Visible = false;//工具归还消息
                toolStrip8.Visible = false;//员工生日提醒
            }
            if (btnItem.Text == "预存费提醒")
            {
                labelX13.Visible = true;
                spePreDate.Visible = true;
                labelX13.Text = "会员预存维修费用低于";
                labelX14.Text = "元开始提醒";
                toolStrip1.Visible = false;
                toolStrip2.Visible = false;
                toolStrip3.Visible = false;
                toolStrip4.Visible = false;
                toolStrip5.Visible = true;
                toolStrip6.Visible = false;
                toolStrip7.Visible = false;//工具归还消息
                toolStrip8.Visible = false;//员工生日提醒
            }
            if (btnItem.Text == "回访提醒")
            {
                labelX13.Visible = true;
                spePreDate.Visible = true;
                labelX13.Text = "车辆维修回访在结算后";
                labelX14.Text = "天开始提醒";
                toolStrip1.Visible = false;
                toolStrip2.Visible = false;
                toolStrip3.Visible = true;
                toolStrip4.Visible = false;
                toolStrip5.Visible = false;
                toolStrip6.Visible = false;
                toolStrip7.Visible = false;//工具归还消息
                toolStrip8.Visible = false;//员工生日提醒
            }
            // Only this branch hides groupPanel6, the panel holding the date range settings.
            if (btnItem.Text == "库存报警提醒")
            {
                groupPanel6.Visible = false;
                toolStrip1.Visible = false;
                toolStrip2.Visible = true;
                toolStrip3.Visible = false;
                toolStrip4.Visible = false;
                toolStrip5.Visible = false;
                toolStrip6.Visible = false;
                toolStrip7.Visible = false;//工具归还消息
                toolStrip8.Visible = false;//员工生日提醒
            }
            // Hides the lead spinner and its caption, so only the trailing value is shown for this
            // reminder.
            if (btnItem.Text == "单位欠款提醒")
            {
                labelX13.Visible = false;
                spePreDate.Visible = false;
                labelX14.Text = "提醒消息在";
                toolStrip1.Visible = false;
                toolStrip2.Visible = false;
                toolStrip3.Visible = false;
                toolStrip4.Visible = false;
                toolStrip5.Visible = false;
                toolStrip6.Visible = true;
                toolStrip7.Visible = false;//工具归还消息
                toolStrip8.Visible = false;//员工生日提醒
            }
            //工具归还提醒
            if (btnItem.Text == "工具归还提醒")
            {
                labelX13.Visible = true;
                spePreDate.Visible = true;
                labelX13.Text = "工具归还消息在到期前";
                labelX14.Text = "天开始提醒";
                toolStrip1.Visible = false;
                toolStrip2.Visible = false;
                toolStrip3.Visible = false;
                toolStrip4.Visible = false;
                toolStrip5.Visible = false;
                toolStrip6.Visible = false;
                toolStrip7.Visible = true;//工具归还消息
                toolStrip8.Visible = false;//员工生日提醒
            }
            //员工生日提醒
            if (btnItem.Text == "员工生日提醒")
            {
                labelX13.Visible = true;
                spePreDate.Visible = true;
                labelX13.Text = btnItem.Text + "消息在到期前";
                labelX14.Text = "天到过期后";
                toolStrip1.Visible = false;
                toolStrip2.Visible = false;
                toolStrip3.Visible = false;
                toolStrip4.Visible = false;
                toolStrip5.Visible = false;
                toolStrip6.Visible = false;
                toolStrip7.Visible = false;//工具归还消息
                toolStrip8.Visible = true;//员工生日提醒
            }

            //读取配置参数
            object value;
            // Same lazy load as the bill-number buttons. It returns before the loading flag is set
            // when no configuration exists.
            if (btnItem.Tag == null || btnItem.Tag.ToString() == "")
            {
                value = GMISConfig.GetSysConfigValue(btnItem.Text);
                if (value == null)
                    return;
                btnItem.Tag = value;
            }
            else
            {
                value = btnItem.Tag.ToString();
            }

            // Raised while controls are filled so the change handlers calling
            // MakeRemindConfigParameter return early and do not overwrite the Tag with half-loaded
            // values. It is cleared on both exits below.
            this.ribbonPanel6.Tag = true;

            String[] strValue = value.ToString().Split('|');

            // Lead value, trailing value, message text and handling mode are required; fewer
            // fields are logged as an error and loading stops.
            if (strValue.Length < 4)
            {
                Log.WriteLog("读取消息配置参数错误!", LogType.ERROR);
                MsgBox.Show("读取消息配置参数错误!", "错误!!!", MessageBoxButtons.OK, MessageBoxIcon.Error);
                this.ribbonPanel6.Tag = false;
                return;
            }

            switch (strValue[3].Trim())
            {
                case "0":
                    rbAutoHandle.Checked = true;
                    rbManualHandle.Checked = false;
                    break;
                case "1":
                    rbAutoHandle.Checked = false;
                    rbManualHandle.Checked = true;
                    break;
            }

            // A four-field string has no expiry mode, so it falls back to clearing expired
            // messages. A value other than "0" or "1" leaves the radio buttons as they were.
            if (strValue.Length < 5)
            {
                rbExpiredClearHandle.Checked = true;
                rbExpiredSaveHandle.Checked = false;
            }
            else
            {
                switch (strValue[4].Trim())
                {
                    case "0":
                        rbExpiredClearHandle.Checked = true;
                        rbExpiredSaveHandle.Checked = false;
                        break;
                    case "1":
                        rbExpiredClearHandle.Checked = false;
                        rbExpiredSaveHandle.Checked = true;
                        break;
                }
            }

            // The first two fields must be integers, e.g. "3|7|text|0|1" sets 3 and 7.
            spePreDate.EditValue = Convert.ToInt32(strValue[0]);
            speNextDate.EditValue = Convert.ToInt32(strValue[1]);

            //由 strValue[2] 为要显示的字符串
            richTextBox1.Text = strValue[2];

            // The whole text is first made black so colouring left over from the previous reminder
            // does not carry over.
            richTextBox1.SelectionStart = 0;
            richTextBox1.SelectionLength = richTextBox1.Text.Length;
            richTextBox1.SelectionColor = Color.Black;

            //将[]中的关键字标为红色
            int startIndex = 0;
            int endIndex = 0;
            try
            {
                // Colours each [...] pair red in turn. For "A[x]B[y]" it colours 1–3, then 5–7; 7
                // is the last index, so the loop stops. When a search finds nothing, Find returns
                // -1, and the negative selection start throws. The empty catch then ends colouring
                // with the earlier pairs already red.
                startIndex = richTextBox1.Find("[");
                endIndex = richTextBox1.Find("]", startIndex + 1, RichTextBoxFinds.None);
                richTextBox1.SelectionStart = startIndex;
                richTextBox1.SelectionLength = endIndex - startIndex + 1;
                richTextBox1.SelectionColor = Color.Red;
                while (startIndex >= 0 && endIndex >= 0)
                {
                    // A closing bracket at the very end means no text remains to search.
                    if (endIndex == richTextBox1.Text.Length - 1)
                        break;
                    startIndex = richTextBox1.Find("[", endIndex + 1, RichTextBoxFinds.None);
                    endIndex = richTextBox1.Find("]", startIndex, RichTextBoxFinds.None);
                    richTextBox1.SelectionStart = startIndex;
                    richTextBox1.SelectionLength = endIndex - startIndex + 1;
                    richTextBox1.SelectionColor = Color.Red;
                }
            }
            catch
            {
            }
            // Leaves the caret at the end with nothing selected, so typing continues after the
            // loaded text.
            richTextBox1.SelectionStart = richTextBox1.Text.Length;
            richTextBox1.SelectionLength = 0;

            this.ribbonPanel6.Tag = false;
        }

        /// <summary>
        /// Inserts the clicked button's Tag as a bracketed keyword at the caret, replacing any
        /// selection. It colours the keyword red and leaves the caret after it in black.
        /// </summary>
        private void toolStripButton_Click(object sender, EventArgs e)
        {
            string strValue = "[" + ((ToolStripButton)sender).Tag.ToString() + "]";
            richTextBox1.SelectedText = strValue;

            // Setting SelectedText leaves the caret after the inserted text, so stepping back by
            // its length selects exactly the keyword, e.g. 3 characters for "[X]".
            richTextBox1.SelectionStart = richTextBox1.SelectionStart - strValue.Length;
            richTextBox1.SelectionLength = strValue.Length;
            richTextBox1.SelectionColor = Color.Red;
            // Collapsing first keeps the caret at the keyword's start; the next line then moves it
            // past the keyword.
            richTextBox1.SelectionLength = 0;
            richTextBox1.SelectionStart = richTextBox1.SelectionStart + strValue.Length;
            // Resets the colour so text typed after the keyword is black.
            richTextBox1.SelectionColor = Color.Black;
        }

        /// <summary>
        /// 生成消息提醒配置的参数
        /// </summary>
        private void MakeRemindConfigParameter()
        {
            // Skipped while cmdEditBillNumButton2_Click is loading controls; the flag is a bool
            // only after a reminder has been loaded.
            if (this.ribbonPanel6.Tag is bool && this.ribbonPanel6.Tag.Equals(true))
            {
                return;
            }

            // Both modes default to 1 and are changed only by a checked radio button.
            int intHandleMode = 1;//默认为让用户手动处理
            int intExpiredHandleMode = 1;//默认为保存过期处理

            if (this.rbAutoHandle.Checked)
            {
                intHandleMode = 0;
            }
            if (this.rbManualHandle.Checked)
            {
                intHandleMode = 1;
            }

            if (this.rbExpiredClearHandle.Checked)
            {
                intExpiredHandleMode = 0;
            }
            if (this.rbExpiredSaveHandle.Checked)
            {
                intExpiredHandleMode = 1;
            }

            String strPreDate = "0";
            String strNextDate = "0";
            // An empty or DBNull spinner is stored as "0".
            if (this.spePreDate.EditValue != null && !(this.spePreDate.EditValue is DBNull))
                strPreDate = this.spePreDate.EditValue.ToString();
            else
                strPreDate = "0";

            if (this.speNextDate.EditValue != null && !(this.speNextDate.EditValue is DBNull))
                strNextDate = this.speNextDate.EditValue.ToString();
            else
                strNextDate = "0";

            string strText = this.richTextBox1.Text;
            // A typed '|' is replaced with the full-width '｜' so the message cannot add fields to
            // the pipe-separated string.
            strText = strText.Replace('|', '｜');

            //组装配置参数
            string value = strPreDate + "|" + strNextDate + "|" + strText + "|" + intHandleMode + "|" + intExpiredHandleMode;
            // The string, e.g. "3|7|text|0|0", is stored only once a reminder button has been
            // clicked and recorded in Groups[0].Tag.
            ButtonItem btnItem = this.explorerBar1.Groups[0].Tag as ButtonItem;
            if (btnItem != null)
                btnItem.Tag = value;
        }

        /// <summary>
        /// Regenerates the stored reminder setting after a handling mode change.
        /// </summary>
        private void rbManualHandle_CheckedChanged(object sender, EventArgs e)
        {
            MakeRemindConfigParameter();
        }

        private void spePreDate_EditValueChanged(object sender, EventArgs e)
        {
            MakeRemindConfigParameter();
        }

        /// <summary>
        /// Each edit of the message text regenerates the stored setting, including keyword inserts
        /// from toolStripButton_Click.
        /// </summary>
        private void richTextBox1_TextChanged(object sender, EventArgs e)
        {
            MakeRemindConfigParameter();
            toolStripButton();
        }

        #endregion
    }
}
