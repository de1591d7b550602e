/*
 * A modal message box used in place of the system one. Every Show overload funnels into the
 * five-argument Show, which builds a private MsgBox, fills in caption and text, adds buttons
 * through MakeButtonX according to the MessageBoxButtons value, picks an icon, shows the form
 * modally and returns its DialogResult. Each button carries a string Tag that cmdButtons_Click
 * maps back to a DialogResult. panButtons.Tag holds the panel's last size, which panButtons_Resize
 * reads to scale the buttons, so Show stores it before anything else. On Shown, focus goes to the
 * accept button so Enter and Esc work at once.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using DevComponents.DotNetBar;


namespace GMIS_Client
{
    /// <summary>
    /// 消息框调用方式不同于系统自带的
    /// 用法：GMIS_Client.MsgBox.Show("请保存数据！");
    /// </summary>
    public partial class MsgBox : Office2007Form
    {
        #region 消息框样式
        private LabelX labContent;    //消息框正文
        private Panel panContentContainer;
        private Panel panContent;
        private Panel panIcon;
        private PictureBox picIcon;
        private Panel panButtons; //消息框按钮控件容器
        #endregion
        /// <summary>
        /// 消息框按钮的宽度
        /// </summary>
        private static int s_cmdButtonWidth = 96;
        /// <summary>
        /// 消息框按钮的高度
        /// </summary>
        private static int s_cmdButtonHeight = 28;
        /// <summary>
        /// 消息框按钮的间距
        /// </summary>
        private static int s_cmdButtonSpacing = 20;
        /// <summary>
        /// 消息框按钮的上边距
        /// </summary>
        private static int s_cmdButtonTop = 14;
        /// <summary>
        /// Private, so instances are only created inside Show.
        /// </summary>
        private MsgBox()
        {
            InitializeComponent();
            this.Icon = GMIS_Client.Properties.Resources.软件图标RC_小_;
        }

        public static DialogResult Show(IWin32Window owner, string strMsg, string strCaption, MessageBoxButtons mbb, MessageBoxIcon mbi)
        {
            MsgBox frmMsgBox = new MsgBox();
            // With no owner the designer's CenterParent has nothing to centre on, so the box is
            // centred on the screen instead.
            if (owner == null) frmMsgBox.StartPosition = FormStartPosition.CenterScreen;

            // Seeds the baseline size that panButtons_Resize unboxes from Tag to compute its
            // scaling ratios.
            frmMsgBox.panButtons.Tag = frmMsgBox.panButtons.Size;
            frmMsgBox.Text = strCaption;
            frmMsgBox.labContent.Text = strMsg;

            ButtonX cmdButton = null;
            //以下放置消息框按钮
            switch (mbb)
            {
                case MessageBoxButtons.OK:
                    // A single button at index 0 of 1 is made both default and cancel, so Enter
                    // and Esc both answer OK.
                    cmdButton = MakeButtonX(frmMsgBox, "确定(&O)", "OK", 0, 1, true, true);
                    frmMsgBox.DialogResult = DialogResult.OK;
                    break;
                case MessageBoxButtons.OKCancel:
                    cmdButton = MakeButtonX(frmMsgBox, "确定(&O)", "OK", 0, 2, true, false);
                    cmdButton = MakeButtonX(frmMsgBox, "取消(&C)", "CANCEL", 1, 2, false, true);
                    frmMsgBox.DialogResult = DialogResult.Cancel;
                    break;
                case MessageBoxButtons.RetryCancel:
                    cmdButton = MakeButtonX(frmMsgBox, "重试(&R)", "RETRY", 0, 2, true, false);
                    cmdButton = MakeButtonX(frmMsgBox, "取消(&C)", "CANCEL", 1, 2, false, true);
                    frmMsgBox.DialogResult = DialogResult.Cancel;
                    break;
                case MessageBoxButtons.YesNo:
                    cmdButton = MakeButtonX(frmMsgBox, "是(&Y)", "YES", 0, 2, true, false);
                    cmdButton = MakeButtonX(frmMsgBox, "否(&N)", "NO", 1, 2, false, true);
                    frmMsgBox.DialogResult = DialogResult.No;
                    break;
                case MessageBoxButtons.YesNoCancel:
                    cmdButton = MakeButtonX(frmMsgBox, "是(&Y)", "YES", 0, 3, true, false);
                    cmdButton = MakeButtonX(frmMsgBox, "否(&N)", "NO", 1, 3, false, false);
                    cmdButton = MakeButtonX(frmMsgBox, "取消(&C)", "CANCEL", 2, 3, false, true);
                    frmMsgBox.DialogResult = DialogResult.Cancel;
                    break;
                case MessageBoxButtons.AbortRetryIgnore:
                    // No button here is marked default, so AcceptButton stays null and
                    // MsgBox_Shown falls back to focusing the form; Ignore answers Esc.
                    cmdButton = MakeButtonX(frmMsgBox, "终止(&A)", "ABORT", 0, 3, false, false);
                    cmdButton = MakeButtonX(frmMsgBox, "重试(&R)", "RETRY", 1, 3, false, false);
                    cmdButton = MakeButtonX(frmMsgBox, "忽略(&I)", "IGNORE", 2, 3, false, true);
                    frmMsgBox.DialogResult = DialogResult.Ignore;
                    break;
            }

            //以下放置消息框图标
            switch (mbi)
            {
                // Hand, Error and Stop share one enum value, as do Exclamation and Warning, so
                // those pairs land in the same case; Asterisk and Information fall to the default
                // message icon.
                case MessageBoxIcon.Question: //询问图标
                    frmMsgBox.picIcon.Image = GMIS_Client.Properties.Resources.询问;
                    break;
                case MessageBoxIcon.Hand: //错误图标
                    frmMsgBox.picIcon.Image = GMIS_Client.Properties.Resources.错误;
                    break;
                case MessageBoxIcon.Exclamation: //警告图标
                    frmMsgBox.picIcon.Image = GMIS_Client.Properties.Resources.警告;
                    break;
                case MessageBoxIcon.None: //不显示图标
                    // Only the image is cleared; panIcon stays docked left, so its 87-pixel column
                    // remains.
                    frmMsgBox.picIcon.Image = null;
                    break;
                default: //其它情况
                    frmMsgBox.picIcon.Image = GMIS_Client.Properties.Resources.消息;
                    break;
            }

            // Blocks until a button click or the close box ends the dialog.
            if (owner == null) frmMsgBox.ShowDialog();
            else frmMsgBox.ShowDialog(owner);

            return frmMsgBox.DialogResult;
        }

        public static DialogResult Show(IWin32Window owner, string strMsg, string strCaption, MessageBoxButtons mbb)
        {
            // The overloads without an icon pass Asterisk, which the icon switch sends to its
            // default branch.
            return Show(owner, strMsg, strCaption, mbb, MessageBoxIcon.Asterisk);
        }

        public static DialogResult Show(string strMsg, string strCaption, MessageBoxButtons mbb, MessageBoxIcon mbi)
        {
            return Show(null, strMsg, strCaption, mbb, mbi);
        }

        public static DialogResult Show(string strMsg, string strCaption, MessageBoxButtons mbb)
        {
            return Show(null, strMsg, strCaption, mbb, MessageBoxIcon.Asterisk);
        }

        public static DialogResult Show(string strMsg, string strCaption)
        {
            return Show(null, strMsg, strCaption, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
        }

        public static DialogResult Show(string strMsg)
        {
            // The caption comes from the APP_TITLE resource string.
            return Show(null, strMsg, GMIS_Client.Properties.GMIS_RES.APP_TITLE, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
        }


        /// <summary>
        /// 创建消息框按钮
        /// </summary>
        /// <param name="mb">消息框</param>
        /// <param name="strText">文本</param>
        /// <param name="strTag">标签属性</param>
        /// <param name="iButtonIndex">按钮索引</param>
        /// <param name="iButtonCount">按钮总数</param>
        /// <param name="blIsDefault">标志按钮是否设置为按回车进入的按钮</param>
        /// <param name="blIsCancel">标志按钮是否设置为按ESC进入的按钮</param>
        /// <returns>创建的按钮ButtonX对象</returns>
        private static ButtonX MakeButtonX(                         //函数名
            MsgBox mb, string strText, string strTag,               //文本和属性
            int iButtonIndex, int iButtonCount,                     //按钮的显示属性
            bool blIsDefault, bool blIsCancel)
        {
            ButtonX cmd = new ButtonX();

            // Centres the whole row of buttons in the panel. With the designer width of 362 and
            // two buttons: (362 - 192 - 20) / 2 = 75, so the lefts are 75 and 191; with three:
            // (362 - 288 - 40) / 2 = 17, giving 17, 133 and 249.
            int iLeft = (mb.panButtons.Width - s_cmdButtonWidth * iButtonCount - (iButtonCount - 1) * s_cmdButtonSpacing) / 2;
            cmd.Text = strText;
            cmd.Width = s_cmdButtonWidth;
            cmd.Height = s_cmdButtonHeight;
            cmd.Top = s_cmdButtonTop;
            cmd.Tag = strTag;
            cmd.Left = iLeft + iButtonIndex * (s_cmdButtonWidth + s_cmdButtonSpacing);
            // Every button shares one handler, which tells them apart only by Tag.
            cmd.Click += new EventHandler(mb.cmdButtons_Click);
            mb.panButtons.Controls.Add(cmd);
            cmd.Visible = true;
            // Enter clicks AcceptButton and Esc clicks CancelButton; a later call overwrites an
            // earlier one.
            if (blIsDefault) mb.AcceptButton = cmd;
            if (blIsCancel) mb.CancelButton = cmd;
            return cmd;
        }
        #region 消息框按钮控件的Click事件
        private void cmdButtons_Click(object sender, EventArgs e)
        {
            ButtonX cmd = (ButtonX)sender;
            // The strings must match the tags passed to MakeButtonX; an unknown tag yields None.
            switch ((string)cmd.Tag)
            {
                case "OK": this.DialogResult = DialogResult.OK; break;
                case "CANCEL": this.DialogResult = DialogResult.Cancel; break;
                case "RETRY": this.DialogResult = DialogResult.Retry; break;
                case "YES": this.DialogResult = DialogResult.Yes; break;
                case "NO": this.DialogResult = DialogResult.No; break;
                case "ABORT": this.DialogResult = DialogResult.Abort; break;
                case "IGNORE": this.DialogResult = DialogResult.Ignore; break;
                default: this.DialogResult = DialogResult.None; break;
            }
            // DialogResult is already set, so ShowDialog returns it once the form closes.
            this.Close();
        }
        #endregion
        #region 消息框的Show事件，在此事件中设置按钮为按钮容器中最新的焦点位置
        private void MsgBox_Shown(object sender, EventArgs e)
        {
            // In the Show switch only AbortRetryIgnore, or a button set the switch does not
            // handle, leaves AcceptButton null.
            if (this.AcceptButton != null)
            {
                // The cast holds because AcceptButton is only ever set to a ButtonX made by
                // MakeButtonX.
                ButtonX btn = (ButtonX)this.AcceptButton;
                btn.Focus();//按钮的Focus不同于TextBox的Focus，只能表示最近点击过该按钮，此时按该消息框的确认键，是点击该按钮，而不是进入下一个控件
            }
            else
                this.Focus();//如果无此行，键盘上的回车键和ESC键将无效
        }
        #endregion

        /// <summary>
        /// Wired to Load by the designer and does nothing.
        /// </summary>
        private void MsgBox_Load(object sender, EventArgs e)
        {
        }
        #region 消息框按钮容器的缩放
        private void panButtons_Resize(object sender, EventArgs e)
        {
            Panel pan = (Panel)sender;
            Size sizNew = pan.Size;
            Size sizOld = (Size)pan.Tag;
            // Ratios are against the previous size in Tag, not the original. For example, going
            // from width 362 to 543 gives ratX 1.5, so a button at Left 75 with Width 96 moves to
            // 112 and widens to 144.
            float ratX = sizNew.Width / (float)sizOld.Width;
            float ratY = sizNew.Height / (float)sizOld.Height;
            foreach (Control control in pan.Controls)
            {
                // The int casts truncate, so positions round down on each resize.
                control.Left = (int)(control.Location.X * ratX);
                control.Top = (int)(control.Location.Y * ratY);
                control.Width = (int)(control.Size.Width * ratX);
                control.Height = (int)(control.Size.Height * ratY);
            }
            // Stores the new size as the baseline for the next Resize, keeping each ratio relative
            // to the last step.
            pan.Tag = pan.Size;
        }
        #endregion
    }
}
