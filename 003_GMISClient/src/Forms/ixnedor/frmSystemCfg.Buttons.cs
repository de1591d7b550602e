/*
 * Event handlers for the system settings form: restoring default settings, closing with or without
 * saving, showing or hiding option panels, previewing and editing bracketed placeholders in a
 * message template, picking a picture, and keeping two invoice options exclusive. Reset and
 * save-and-exit both save through cmdSaveChange_Click. The m_blEnClose flag lets save-and-exit
 * close the form without the FormClosing save prompt. The picture handlers share picData and
 * pictureBox1.Tag, which hold the chosen file's bytes and path.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Runtime.Remoting;
using DevExpress;
using DevExpress.XtraEditors;
using DevComponents.DotNetBar;
using System.IO;

namespace GMIS_Client.Forms.ixnedor
{
    /// <summary>
    /// 系统参数配置界面
    /// </summary>
    public partial class frmSystemCfg : DevExpress.XtraEditors.XtraForm
    {
        #region 初始化，参数设置和重置

       /// <summary>
       /// 重置当前设置
       /// </summary>
       /// <param name="sender"></param>
       /// <param name="e"></param>
        private void cmdReset_Click(object sender, EventArgs e)
        {
            // Any answer other than Yes returns before anything is changed.
            if (MsgBox.Show("注意：这将会将所有的系统设置初始化为系统最开始的默认设置！！！\r\n\r\n\r\n" +
                "是否要继续设置所有参数为系统默认值？", "操作提示！", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) !=
                    DialogResult.Yes) return;
            
            // Every button in every group of the left explorer bar gets the default value for its
            // own caption, stored in its Tag.
            foreach (ExplorerBarGroupItem eg in ebLeft.Groups)
                foreach (ButtonItem eb in eg.SubItems)
                    eb.Tag = GMISConfig.GetSysConfigDefault(eb.Text);

            //  单据编码设置
            this.txtVehiclePlatePrefix.Text = GMISConfig.GetSysConfigDefault(SystemConfigType.默认车牌前缀);

            //  其它设置
            this.ceDefaultManhourMoney.Text = GMISConfig.GetSysConfigDefault(SystemConfigType.默认工时单价);
            // The markup rate default is a fraction shown as a percentage, so a stored 0.15
            // appears as 15.
            this.seDefaultAccessoryPlusPriceRate.EditValue = Convert.ToDouble(GMISConfig.GetSysConfigDefault(SystemConfigType.默认配件加价率)) * 100;

            this.spinEdit3.EditValue = GMISConfig.GetSysConfigDefault(SystemConfigType.会员使用期限);
            //获取利润比
            object ratioValue = GMISConfig.GetSysConfigDefault(SystemConfigType.配件利润比);
            if (ratioValue != null)
            {
                // The profit ratio default is a comma-separated pair: "0.2,0.3" puts 20 into
                // spinEdit1 and 30 into spinEdit2.
                string[] strLines = ratioValue.ToString().Split(new char[] { ',' });
                this.spinEdit1.EditValue = Convert.ToDouble(strLines[0].ToString()) * 100;
                this.spinEdit2.EditValue = Convert.ToDouble(strLines[1].ToString()) * 100;
            }
            
            // These three warning switches are stored as text and parsed with Convert.ToBoolean,
            // so "True" or "False" is expected.
            this.checkEdit1.Checked = Convert.ToBoolean(GMISConfig.GetSysConfigDefault(SystemConfigType.进价异常提示));
            this.checkEdit2.Checked = Convert.ToBoolean(GMISConfig.GetSysConfigDefault(SystemConfigType.重复领料提示));
            this.checkEdit3.Checked = Convert.ToBoolean(GMISConfig.GetSysConfigDefault(SystemConfigType.售价异常提示));

            // The defaults now in the controls are saved at once, through the same path as the
            // save button. The bill number panel is then refreshed, with its Tag passed as the
            // sender.
            this.cmdSaveChange_Click(sender, e);
            this.cmdEditBillNumButton_Click(this.panEditBillNumber.Tag, e);
        }
        /// <summary>
        /// When m_blEnClose is set, save-and-exit has already saved, so no prompt is shown.
        /// </summary>
        private void frmSystemCfg_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (m_blEnClose)return;

            DialogResult dr = MsgBox.Show("系统设置参数或许已经修改，是否要保存修改并关闭窗口？", "保存提示！",
                MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);

            // Cancel keeps the form open. Yes saves and then lets it close. No closes without
            // saving.
            if (dr == DialogResult.Cancel) e.Cancel = true;
            if (dr == DialogResult.Yes) this.cmdSaveChange_Click(sender, e);
        }
        #endregion

        /// <summary>
        /// 不保存直接退出系统设置
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cmdClose_Click(object sender, EventArgs e)
        {
            // Close still raises FormClosing, so the save prompt appears here.
            this.Close();
        }

        private void buttonX1_Click(object sender, EventArgs e)
        {
            // Opens base data maintenance as a modal dialog, starting on the storage list.
            Form f = new frmBaseDataMaintain() { m_strDefaultOpen = frmBaseDataMaintain.enuBaseDataType.cmdStorageList };
            f.ShowDialog();
        }

        private void chkAllowHideData_CheckedChanged(object sender, EventArgs e)
        {
            // The data hiding options are shown only while hiding data is allowed.
            gmisPanel1.Visible = chkAllowHideData.Checked;
        }

        private void chkHideDataByTime_CheckedChanged(object sender, EventArgs e)
        {
            // The date range label and both date pickers are visible only while hiding by time is
            // checked.
            labelX18.Visible = chkHideDataByTime.Checked;
            dtHideDataStartDate.Visible = chkHideDataByTime.Checked;
            dtHideDataEndDate.Visible = chkHideDataByTime.Checked;
        }

        private void chkHideDataByMoney_CheckedChanged(object sender, EventArgs e)
        {
            speJsMoney.Visible = chkHideDataByMoney.Checked;
        }

        private void frmSystemCfg_KeyDown(object sender, KeyEventArgs e)
        {
            //开启最高级别配置项，只有当前登录账号是SUPERADMIN的时候才有效
            if (e.KeyCode == Keys.F7 && e.Control && e.Alt && e.Shift && GLOBAL.s_CurrentUserSession.IsSuperAdmin)
            {
                // Each press of the key combination toggles the panel between shown and hidden.
                groupPanel10.Visible = !groupPanel10.Visible;
            }

            // Sends a Tab so that Enter moves focus to the next control.
            if (e.KeyCode == Keys.Return) SendKeys.Send("{TAB}");
        }

        private void cmdSaveAndExit_Click(object sender, EventArgs e)
        {
            // An empty name, or one still equal to the placeholder "维修站名称", stops the save and
            // puts focus back in the field.
            if (string.IsNullOrEmpty(this.txtRepairStationName.Text) || this.txtRepairStationName.Text== "维修站名称")
            {
                MsgBox.Show("请输入正确的【站点名称】！","提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                this.txtRepairStationName.Focus();
                return;
            }
            cmdSaveChange_Click(sender, e);
            // The flag is set only around Close, so FormClosing skips its prompt for data that was
            // just saved. It is cleared afterwards, so later closes prompt again.
            m_blEnClose = true;
            this.Close();
            m_blEnClose = false;
        }

        /// <summary>
        /// Copies the template from richTextBox1 into richTextBox2 and fills each known placeholder
        /// with a sample value. The square brackets are kept, so the loop below can colour every
        /// filled value, and every unknown placeholder, red.
        /// </summary>
        private void toolStripButton()
        {
            richTextBox2.Text = "";
            richTextBox2.Text = richTextBox1.Text;
            richTextBox2.Text = richTextBox2.Text.Replace("[单位名称]", "[修车客户]");
            richTextBox2.Text = richTextBox2.Text.Replace("[车牌号]", "[川A00001]");
            richTextBox2.Text = richTextBox2.Text.Replace("[联系人]", "[张三]");
            richTextBox2.Text = richTextBox2.Text.Replace("[到期时间]", "[2010-1-1]");
            richTextBox2.Text = richTextBox2.Text.Replace("[配件名称]", "[机油格]");
            richTextBox2.Text = richTextBox2.Text.Replace("[配件编码]", "[00001]");
            richTextBox2.Text = richTextBox2.Text.Replace("[数量]", "[1]");
            richTextBox2.Text = richTextBox2.Text.Replace("[配件单位]", "[配件默认公司]");
            richTextBox2.Text = richTextBox2.Text.Replace("[上限]", "[50]");
            richTextBox2.Text = richTextBox2.Text.Replace("[下限]", "[10]");
            richTextBox2.Text = richTextBox2.Text.Replace("[报修单号]", "[BX201001010001]");
            richTextBox2.Text = richTextBox2.Text.Replace("[结算时间]", "[2010-1-1]");
            richTextBox2.Text = richTextBox2.Text.Replace("[未在本厂修车天数]", "[3]");
            richTextBox2.Text = richTextBox2.Text.Replace("[会员编号]", "[201001010001]");
            richTextBox2.Text = richTextBox2.Text.Replace("[当前余额]", "[35元]");
            richTextBox2.Text = richTextBox2.Text.Replace("[余额下限]", "[50元]");
            richTextBox2.Text = richTextBox2.Text.Replace("[欠款金额]", "[100元]");
            richTextBox2.Text = richTextBox2.Text.Replace("[借具人姓名]", "[李四]");
            richTextBox2.Text = richTextBox2.Text.Replace("[借出时间]", "[2010-01-01]");
            richTextBox2.Text = richTextBox2.Text.Replace("[工具名称]", "[扳手]");
            richTextBox2.Text = richTextBox2.Text.Replace("[借出天数]", "[10天]");
            // Find returns -1 when the text is not found.
            int findIndex = 0; int endIndex = 0;
            try
            {
                // The first '[' and the first ']' after it mark the first span to colour.
                findIndex = richTextBox2.Find("[");
                endIndex = richTextBox2.Find("]", findIndex + 1, RichTextBoxFinds.None);
                richTextBox2.SelectionStart = findIndex;
                richTextBox2.SelectionLength = endIndex - findIndex + 1;
                richTextBox2.SelectionColor = Color.Red;
                // Each pass searches on from just past the last ']'. Any exception, such as from a
                // -1 index when no bracket remains, falls into the empty catch and ends the
                // colouring with the spans done so far.
                while (findIndex >= 0 && endIndex >= 0)
                {
                    // A ']' that is the last character ends the loop, because the next search
                    // would start past the end of the text.
                    if (endIndex == richTextBox2.Text.Length - 1)
                    {
                        break;
                    }
                    findIndex = richTextBox2.Find("[", endIndex + 1, RichTextBoxFinds.None);
                    endIndex = richTextBox2.Find("]", findIndex, RichTextBoxFinds.None);
                    richTextBox2.SelectionStart = findIndex;
                    richTextBox2.SelectionLength = endIndex - findIndex + 1;
                    richTextBox2.SelectionColor = Color.Red;
                }
            }
            catch
            {
            }
        }

        private void richTextBox1_KeyPress(object sender, KeyPressEventArgs e)
        {

        }

        /// <summary>
        /// Makes Backspace and Delete remove a whole bracketed placeholder in the template editor
        /// instead of one character. Both branches scan back from the caret to the nearest '[' and
        /// forward from there to the first ']', then clear that span.
        /// </summary>
        private void richTextBox1_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Back)
                {
                    // Backspace applies when the text at the caret is red or the character before
                    // the caret is ']'. At caret 0 the lookup at index -1 throws, and the catch
                    // lets the key act normally.
                    if (richTextBox1.SelectionColor == Color.Red || richTextBox1.Text[richTextBox1.SelectionStart - 1] == ']')
                    {
                        int findIndex = 0, endIndex = 0;
                        // With "A[车牌号]B" and the caret at 6, the scan back stops at the '[' at
                        // index 1. The forward scan finds the ']' at index 5. Length 5 removes
                        // "[车牌号]" and leaves "AB".
                        for (int i = richTextBox1.SelectionStart; i >= 0; i--)
                        {
                            if (richTextBox1.Text[i] == '[')
                            {
                                findIndex = i;
                                break;
                            }
                        }
                        for (int i = findIndex; i < richTextBox1.Text.Length; i++)
                        {
                            if (richTextBox1.Text[i] == ']')
                            {
                                endIndex = i;
                                break;
                            }
                        }
                        richTextBox1.SelectionStart = findIndex;
                        richTextBox1.SelectionLength = endIndex - findIndex + 1;
                        richTextBox1.SelectedText = "";
                        // Marks the key as handled after the placeholder has been removed.
                        e.Handled = true;
                    }
                }
                if (e.KeyCode == Keys.Delete)
                {
                    // Delete applies when the text at the caret is red or the character at the
                    // caret is '['. At the end of the text the index lookup throws and falls into
                    // the catch.
                    if (richTextBox1.SelectionColor == Color.Red || richTextBox1.Text[richTextBox1.SelectionStart] == '[')
                    {
                        int findIndex = 0, endIndex = 0;
                        // The scan starts at the caret itself, so a '[' right under the caret is
                        // found first.
                        for (int i = richTextBox1.SelectionStart; i >= 0; i--)
                        {
                            if (richTextBox1.Text[i] == '[')
                            {
                                findIndex = i;
                                break;
                            }
                        }
                        for (int i = findIndex; i < richTextBox1.Text.Length; i++)
                        {
                            if (richTextBox1.Text[i] == ']')
                            {
                                endIndex = i;
                                break;
                            }
                        }
                        richTextBox1.SelectionStart = findIndex;
                        richTextBox1.SelectionLength = endIndex - findIndex + 1;
                        richTextBox1.SelectedText = "";
                        e.Handled = true;
                    }
                }

            }
            catch { }
        }

        private void simpleButton1_Click(object sender, EventArgs e)
        {
            // Opens the dialog on the previously chosen file, if there is one.
            if (pictureBox1.Tag != null && pictureBox1.Tag.ToString() != "") openFileDialog1.FileName = pictureBox1.Tag.ToString();
            if (openFileDialog1.ShowDialog() == DialogResult.OK)
            {
                try
                {
                    Image curImage = Image.FromFile(openFileDialog1.FileName);
                    // An 800x600 image in a 200x150 box is scaled down with Zoom. An image that
                    // fits is shown centred at its own size.
                    if (curImage.Width > pictureBox1.Width || curImage.Height > pictureBox1.Height)
                        pictureBox1.SizeMode = PictureBoxSizeMode.Zoom;
                    else
                        pictureBox1.SizeMode = PictureBoxSizeMode.CenterImage;
                    pictureBox1.Image =curImage;
                    // The path kept in Tag is then read back to load the raw file bytes into
                    // picData.
                    pictureBox1.Tag = openFileDialog1.FileName;
                    if (pictureBox1.Tag != null && pictureBox1.Tag.ToString() != "")
                    {
                        FileStream myfilestream = new FileStream(pictureBox1.Tag.ToString(),
                  FileMode.Open, FileAccess.Read);
                        // The whole file is read into one buffer. A file that cannot be opened, or
                        // an image that cannot be loaded, shows its error message, and an image
                        // that fails to load leaves the previous picture in place.
                        picData = new byte[myfilestream.Length];
                        myfilestream.Read(picData, 0, (int)myfilestream.Length);
                        myfilestream.Close();
                    }
                }
                catch (Exception ex)
                {
                    MsgBox.Show(ex.Message, "错误!!");
                }
            }
        }

        private void simpleButton2_Click(object sender, EventArgs e)
        {
            // Clears the bytes, the path and the shown image together, so no picture remains.
            picData = null;
            pictureBox1.Tag = null;
            pictureBox1.Image = null;
        }

        private void lblTitle_Click(object sender, EventArgs e)
        {

        }

        private void ribbonTabItem2_Click(object sender, EventArgs e)
        {

        }

        private void 其它设置_Click(object sender, EventArgs e)
        {

        }

        private void chkAllowShowInvoiceDialog_CheckedChanged(object sender, EventArgs e)
        {

            // Both invoice checkboxes share this handler. Checking one unchecks the other, and
            // unchecking leaves the other as it is. The event raised by that uncheck changes
            // nothing more, because the box that raised it is now unchecked.
            DevComponents.DotNetBar.Controls.CheckBoxX c = (DevComponents.DotNetBar.Controls.CheckBoxX)sender;
            if (c.Equals(chkAllowShowInvoiceDialog) && chkAllowShowInvoiceDialog.Checked)
                this.chkAllowShowInvoiceDialog2.Checked = false;
            if (c.Equals(chkAllowShowInvoiceDialog2) && chkAllowShowInvoiceDialog2.Checked)
                this.chkAllowShowInvoiceDialog.Checked = false;
        }

        private void rbAccessory_Click(object sender, EventArgs e)
        {

        }


    }
}
