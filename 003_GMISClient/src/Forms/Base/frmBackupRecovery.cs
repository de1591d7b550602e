/*
 * Lets a user who holds the required permission do three jobs on the application's SQL Server
 * database: edit the automatic-backup settings, run or schedule a single manual backup, and
 * restore from a .bak file or attach an .mdf/.ldf pair. On construction, GetDataFromDB loads
 * thirteen global configuration values into the paraFromDB cache and fills the controls from them.
 * The change handlers then read that cache to redraw dependent controls. The list on the left
 * switches between three panels and their button sets. Settings are saved through
 * GLOBAL.s_CurrentDBA calls to GLOBAL_PARAMETERS_Update, while backup, restore and attach open
 * their own SqlConnection built from the application settings.
 */
using System;
using System.Windows.Forms;
using System.Data;
using System.Collections.Generic;
using System.Runtime.Remoting.Channels.Tcp;
using System.Runtime.Remoting.Channels;
using System.Xml.Serialization;
using System.Data.SqlClient;

namespace GMIS_Client.Forms.Base
{
    public partial class frmBackupRecovery : Form
    {
        #region 参数为此类的参数个数

        /// <summary>
        /// Size of paraFromDB; slots 0 to 12 are filled in that order by GetDataFromDB.
        /// </summary>
        private const int PARACOUNT = 13;
        #endregion 参数为此类的参数个数

        #region 服务器对象
        /// <summary>
        /// Remoting proxy, fetched again on each change of the attach path, used to look for the
        /// matching log file on the server host.
        /// </summary>
        GMISServer_ClassLib.GMISServerObject serverobj;
        /// <summary>
        /// Client TCP channel, registered once per form instance the first time an MDF path is
        /// chosen.
        /// </summary>
        System.Runtime.Remoting.Channels.Tcp.TcpChannel m_tcpChannel;
        #endregion

        #region  定义局部变量
        /// <summary>
        /// Cache of configuration values: 0 auto-backup on, 1 backup folder, 2 Daily/Weekly, 3
        /// Timer/EveryOpened/EveryClosed, 4 daily time, 5 copies per day, 6 days kept, 7 weekday
        /// digits, 8 one-off timer enabled, 9 one-off folder, 10 one-off time, 11 last manual
        /// backup folder, 12 one-off status.
        /// </summary>
        object[] paraFromDB;
        private string datapathMDF;
        private string datapathLDF;
        #endregion

        #region 定义所需数据类型

        /// <summary>
        /// Supplies SQLHostIP, SqlInstance, SqlUserName, SqlPassword and DatabaseName for every
        /// connection string and remote browser.
        /// </summary>
        private GMIS_Client.Properties.Settings m_CfgObj;
        /// <summary>
        /// Port shared by the file and folder choosers and by the remoting URL, so all of them must
        /// reach a server listening on the same port.
        /// </summary>
        private string m_Port;
        private bool m_Log;
        #endregion

        /// <summary>
        /// The permission check runs before InitializeComponent. Only a permitted user gets the
        /// controls built and the cache loaded. GetDataFromDB must run before the handlers called
        /// below, because they read paraFromDB.
        /// </summary>
        public frmBackupRecovery()
        {
            //当登陆用户没有访问设置权限时提示，跳出不能操作界面
            if (!GLOBAL.s_CurrentUserSession.CheckPermission("XT_SJKBFYHY"))
            {
                GMIS_Client.MsgBox.Show("你无权操作此界面，请与系统管理员联系！", "操作提示！", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                this.Close();
            }
            else
            {
                //界面初始化
                this.InitializeComponent();

                //初始化数据
                paraFromDB = new object[PARACOUNT];

                //获取数据库中存储的参数
                GetDataFromDB();

                //界面特效初始化
                this.lbcSelectionSet.SelectedIndex = 0;

                // The settings object is assigned only after GetDataFromDB; none of the handlers
                // that run during loading use it.
                m_CfgObj = GMIS_Client.Properties.Settings.Default;
                // The port is fixed here rather than read from configuration.
                m_Port = "6070";

                // Called directly so that the manual-backup panel is laid out even when rdgManual
                // keeps its designer value and no change event fires.
                rdgManual_EditValueChanged(rdgManual, EventArgs.Empty);
                // The designer leaves the box unchecked, so if the stored flag is also false no
                // CheckedChanged fires; this call makes sure the three setting groups start
                // disabled in that case.
                chkOpenAutoBackup_CheckedChanged(chkOpenAutoBackup, EventArgs.Empty);

                m_Log = false;
            }
        }

        #region 事件

        /// <summary>
        /// 退出窗体
        /// </summary>
        private void slbExit_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void ChangeGroupBox(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// 还原数据库选择文件路径
        /// </summary>
        private void buttonXSelectPath_Click(object sender, EventArgs e)
        {
            // Opens a server-side file browser filtered to *.bak, starting at the current restore
            // path, because RESTORE reads the file from the SQL Server host.
            frmFileChooser f_File = new frmFileChooser(m_CfgObj.SQLHostIP, m_Port, this.txtRestoreFilePath.Text, "*.bak");
            // The dialog is shown only if the chooser has not already been disposed during its own
            // construction.
            if (!f_File.IsDisposed)
            {
                f_File.AddNewFolder = false;
                f_File.Text = "指定备份文件";
                f_File.CustomizeFrmInfo("当前路径下所有备份文件：");
                f_File.ShowDialog();
                // The restore path changes only on OK; cancelling keeps the previous text.
                if (f_File.DialogResult == System.Windows.Forms.DialogResult.OK)
                {
                    this.txtRestoreFilePath.Text = f_File.CurrentPath;
                }
            }
        }
        /// <summary>
        /// 附加操作和还原操作选择界面
        /// </summary>
        private void rdgMethod_EditValueChanged(object sender, EventArgs e)
        {
            // Shows exactly one of the two group boxes, which share the same location; any value
            // other than Restore or Attach changes nothing.
            if (this.rdgMethod.EditValue.ToString() == "Restore")
            {
                this.gpbAttach.Visible = false;
                this.gpbRestore.Visible = true;
            }
            if (this.rdgMethod.EditValue.ToString() == "Attach")
            {
                this.gpbAttach.Visible = true;
                this.gpbRestore.Visible = false;
            }
        }
        /// <summary>
        /// 附加选择数据集
        /// </summary>
        private void buttonXSelectMDF_Click(object sender, EventArgs e)
        {
            // Same chooser as for restore but filtered to *.mdf. Writing the chosen path into
            // txtAttachDatabase raises its EditValueChanged, which derives the log file path and
            // fills the grid.
            frmFileChooser f_File = new frmFileChooser(m_CfgObj.SQLHostIP, m_Port, this.txtAttachDatabase.Text, "*.mdf");
            if (!f_File.IsDisposed)
            {
                f_File.AddNewFolder = false;
                f_File.Text = "指定MDF文件";
                f_File.CustomizeFrmInfo("当前路径下所有MDF文件：");
                f_File.ShowDialog();
                if (f_File.DialogResult == System.Windows.Forms.DialogResult.OK)
                {
                    this.txtAttachDatabase.Text = f_File.CurrentPath;
                }
            }
        }
        /// <summary>
        /// 切换设置界面
        /// </summary>
        private void ChangeInterface(object sender, EventArgs e)
        {
            // Each page shows its own panel and its own buttons. Page 0 uses OK, Reset and Apply;
            // page 1 uses Start backup, Reset and Leave; page 2 uses Start restore, Reset and
            // Leave.
            if (this.lbcSelectionSet.SelectedIndex == 0)
            {
                this.plcBaseSetup.Visible = true;
                this.plcStartBackup.Visible = false;
                this.plcRestore.Visible = false;
                this.slbOK.Visible = true;
                this.slbCancle.Visible = true;
                this.slbApplication.Visible = true;
                this.slbStartBackup.Visible = false;
                this.slbBackupReset.Visible = false;
                this.slbStartRestore.Visible = false;
                this.slbRestoreReset.Visible = false;
                this.slbExit.Visible = false;
            }
            if (this.lbcSelectionSet.SelectedIndex == 1)
            {
                // The one-off status is read again from configuration before the backup page is
                // shown. If the read fails, the method returns and the panels and buttons of the
                // previous page stay visible.
                paraFromDB[12] = GMISConfig.GetGlobalConfigValue(GlobalConfigType.单次定时备份状态);
                if (paraFromDB[12] == null)
                {
                    MsgBox.Show("获取单次定时备份状态失败！", "错误！！", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                this.plcBaseSetup.Visible = false;
                this.plcStartBackup.Visible = true;
                this.plcRestore.Visible = false;
                this.slbOK.Visible = false;
                this.slbCancle.Visible = false;
                this.slbApplication.Visible = false;
                this.slbStartBackup.Visible = true;
                this.slbBackupReset.Visible = true;
                this.slbStartRestore.Visible = false;
                this.slbRestoreReset.Visible = false;
                this.slbExit.Visible = true;
            }
            if (this.lbcSelectionSet.SelectedIndex == 2)
            {
                this.plcBaseSetup.Visible = false;
                this.plcStartBackup.Visible = false;
                this.plcRestore.Visible = true;
                this.slbOK.Visible = false;
                this.slbCancle.Visible = false;
                this.slbApplication.Visible = false;
                this.slbStartBackup.Visible = false;
                this.slbBackupReset.Visible = false;
                this.slbStartRestore.Visible = true;
                this.slbRestoreReset.Visible = true;
                this.slbExit.Visible = true;
            }
        }
        /// <summary>
        /// 指定备份位置--自动备份
        /// </summary>
        private void buttonEditBackupPosition_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // The folder is browsed on the SQL Server host, because the backup job writes to a
            // path seen by that server. The text changes only when the dialog returns OK.
            frmFolderBrowser frmFolderBrowser = new frmFolderBrowser(m_CfgObj.SQLHostIP, m_Port);
            if (!frmFolderBrowser.IsDisposed)
            {
                frmFolderBrowser.CurrentSelectedPath(this.buttonEditBackupPosition.Text);
                if (frmFolderBrowser.ShowDialog() == DialogResult.OK)
                    this.buttonEditBackupPosition.Text = frmFolderBrowser.ServerSelectedPath;
            }
        }
        /// <summary>
        /// 是否开启自动备份
        /// </summary>
        private void chkOpenAutoBackup_CheckedChanged(object sender, EventArgs e)
        {
            // Location, schedule and detail groups are enabled or disabled together with the
            // master switch.
            if (this.chkOpenAutoBackup.Checked)
            {
                this.gpbWhere.Enabled = true;
                this.gpbWhen.Enabled = true;
                this.gpbSpecific.Enabled = true;
            }
            if (!this.chkOpenAutoBackup.Checked)
            {
                this.gpbWhere.Enabled = false;
                this.gpbWhen.Enabled = false;
                this.gpbSpecific.Enabled = false;
            }
        }
        /// <summary>
        /// 备份计划一级目录--一天一次还是每周一次
        /// </summary>
        private void rdgBigTime_EditValueChanged(object sender, EventArgs e)
        {
            // Weekday boxes are shown only for Weekly; any other value leaves their visibility
            // unchanged.
            if (rdgBigTime.EditValue.ToString().Equals("Weekly"))
            {
                this.grpWeek.Visible = true;
            }
            if (rdgBigTime.EditValue.ToString().Equals("Daily"))
            {
                this.grpWeek.Visible = false;
            }
            // While GetDataFromDB is still running and slot 7 has not been loaded, the boxes are
            // left alone; GetDataFromDB calls this handler again at its end.
            if (paraFromDB[7] == null)
                return;
            // Every change of the frequency resets the boxes from the cache, dropping unsaved
            // ticks. Each box is checked when its digit appears anywhere in the stored text, so
            // "5|3|1|" checks Monday, Wednesday and Friday.
            if (paraFromDB[7].ToString().Contains("1"))
                chkWeek1.Checked = true;
            else
                chkWeek1.Checked = false;

            if (paraFromDB[7].ToString().Contains("2"))
                chkWeek2.Checked = true;
            else
                chkWeek2.Checked = false;

            if (paraFromDB[7].ToString().Contains("3"))
                chkWeek3.Checked = true;
            else
                chkWeek3.Checked = false;

            if (paraFromDB[7].ToString().Contains("4"))
                chkWeek4.Checked = true;
            else
                chkWeek4.Checked = false;

            if (paraFromDB[7].ToString().Contains("5"))
                chkWeek5.Checked = true;
            else
                chkWeek5.Checked = false;

            if (paraFromDB[7].ToString().Contains("6"))
                chkWeek6.Checked = true;
            else
                chkWeek6.Checked = false;

            if (paraFromDB[7].ToString().Contains("7"))
                chkWeek7.Checked = true;
            else
                chkWeek7.Checked = false;
        }
        /// <summary>
        /// 备份计划二级目录是定时还是一打开一关闭
        /// </summary>
        private void rdgSmallTime_EditValueChanged(object sender, EventArgs e)
        {
            // The daily time is editable only in Timer mode.
            if (this.rdgSmallTime.EditValue.Equals("Timer"))
            {
                this.lblDaily.Enabled = true;
                this.timeEditDaily.Enabled = true;
            }
            else
            {
                this.lblDaily.Enabled = false;
                this.timeEditDaily.Enabled = false;
            }

            // The time is always reset from slot 4. Before that slot is loaded it is null,
            // Convert.ToDateTime gives DateTime.MinValue, and the explicit call at the end of
            // GetDataFromDB then puts the real time back. A stored "HH:mm" text becomes today's
            // date at that time.
            this.timeEditDaily.Time = Convert.ToDateTime(paraFromDB[4]);
        }

        private void SetDataDefault()
        {
        }

        /// <summary>
        /// 从数据库中得到一系列的参数，并设置默认框值
        /// </summary>
        private void GetDataFromDB()
        {
            // Reads the slots in index order and stops at the first null. Later slots keep their
            // earlier values (null on first load), and the controls after that point stay as they
            // were.
            paraFromDB[0] = GMISConfig.GetGlobalConfigValue(GlobalConfigType.是否开启自动备份);
            if (paraFromDB[0] == null)
            {
                MsgBox.Show("读取默认配置失败！", "错误！！", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            // Assigning Checked raises CheckedChanged only when the value differs from the current
            // one.
            this.chkOpenAutoBackup.Checked = Convert.ToBoolean(paraFromDB[0]);


            paraFromDB[1] = GMISConfig.GetGlobalConfigValue(GlobalConfigType.备份位置);
            if (paraFromDB[1] == null)
            {
                MsgBox.Show("读取默认配置失败！", "错误！！", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            this.buttonEditBackupPosition.Text = paraFromDB[1].ToString();


            paraFromDB[2] = GMISConfig.GetGlobalConfigValue(GlobalConfigType.备份频率);
            if (paraFromDB[2] == null)
            {
                MsgBox.Show("读取默认配置失败！", "错误！！", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            // Assigning the frequency may raise rdgBigTime_EditValueChanged. At that point slot 7
            // has not been read, so the weekday boxes are filled later by the explicit call below.
            this.rdgBigTime.EditValue = paraFromDB[2].ToString();


            paraFromDB[3] = GMISConfig.GetGlobalConfigValue(GlobalConfigType.具体备份时间);
            if (paraFromDB[3] == null)
            {
                MsgBox.Show("读取默认配置失败！", "错误！！", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            // The mode is set here, but the daily time is applied only through
            // rdgSmallTime_EditValueChanged, after slot 4 is loaded.
            this.rdgSmallTime.EditValue = paraFromDB[3].ToString();


            // Slot 4 is not copied to a control here; rdgSmallTime_EditValueChanged applies it.
            paraFromDB[4] = GMISConfig.GetGlobalConfigValue(GlobalConfigType.每天备份时间);
            if (paraFromDB[4] == null)
            {
                MsgBox.Show("读取默认配置失败！", "错误！！", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }


            paraFromDB[5] = GMISConfig.GetGlobalConfigValue(GlobalConfigType.一天最多保留份数);
            if (paraFromDB[5] == null)
            {
                MsgBox.Show("读取默认配置失败！", "错误！！", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            this.cobDailyMost.Text = paraFromDB[5].ToString();


            paraFromDB[6] = GMISConfig.GetGlobalConfigValue(GlobalConfigType.备份最多保留天数);
            if (paraFromDB[6] == null)
            {
                MsgBox.Show("读取默认配置失败！", "错误！！", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            this.cobDaysMost.Text = paraFromDB[6].ToString();


            // Slot 7 feeds only the weekday boxes, through rdgBigTime_EditValueChanged.
            paraFromDB[7] = GMISConfig.GetGlobalConfigValue(GlobalConfigType.每周备份天数);
            if (paraFromDB[7] == null)
            {
                MsgBox.Show("读取默认配置失败！", "错误！！", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }


            paraFromDB[8] = GMISConfig.GetGlobalConfigValue(GlobalConfigType.单次定时备份是否开启);
            if (paraFromDB[8] == null)
            {
                MsgBox.Show("读取默认配置失败！", "错误！！", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            paraFromDB[9] = GMISConfig.GetGlobalConfigValue(GlobalConfigType.单次定时备份位置);
            if (paraFromDB[9] == null)
            {
                MsgBox.Show("读取默认配置失败！", "错误！！", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            paraFromDB[10] = GMISConfig.GetGlobalConfigValue(GlobalConfigType.单次定时备份时间);
            if (paraFromDB[10] == null)
            {
                MsgBox.Show("读取默认配置失败！", "错误！！", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }


            paraFromDB[11] = GMISConfig.GetGlobalConfigValue(GlobalConfigType.最后一次手动备份位置);
            if (paraFromDB[11] == null)
            {
                MsgBox.Show("读取默认配置失败！", "错误！！", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            paraFromDB[12] = GMISConfig.GetGlobalConfigValue(GlobalConfigType.单次定时备份状态);
            if (paraFromDB[12] == null)
            {
                MsgBox.Show("读取默认配置失败！", "错误！！", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            // The restore path starts at the folder of the last manual backup.
            this.txtRestoreFilePath.Text = paraFromDB[11].ToString();

            // A stored one-off timer flag opens the manual page in OnceTimer mode.
            if (Convert.ToBoolean(paraFromDB[8]))
                this.rdgManual.EditValue = "OnceTimer";
            else
                this.rdgManual.EditValue = "Immediately";
            // These three handlers are called explicitly so that the dependent controls match the
            // freshly loaded cache, even where the assignments above left a value unchanged and
            // raised no event.
            rdgBigTime_EditValueChanged(rdgBigTime, EventArgs.Empty);
            rdgSmallTime_EditValueChanged(this.rdgSmallTime, EventArgs.Empty);
            rdgManual_EditValueChanged(rdgManual, EventArgs.Empty);

        }
        private void rdgManual_EditValueChanged(object sender, EventArgs e)
        {
            // In Immediately mode the time controls and status message are hidden, and every
            // button is unlocked. A plan in progress is not shown here.
            if (this.rdgManual.EditValue.Equals("Immediately"))
            {
                this.lblManualBackupTime.Visible = false;
                this.timeEditManualBackupTime.Visible = false;
                this.buttonEditManualBackupPosition.Enabled = true;
                this.slpCancleOnceTimer.Visible = false;
                this.lblMessage.Visible = false;
                this.slbStartBackup.Enabled = true;
                this.slbBackupReset.Enabled = true;
                // Convert.ToString turns a null slot into an empty string, so this branch works
                // even before slot 11 has been loaded.
                this.buttonEditManualBackupPosition.Text = Convert.ToString(paraFromDB[11]);
            }
            // OnceTimer mode needs slots 9 and 10 to be loaded. ToString on a null slot 9 would
            // throw.
            if (this.rdgManual.EditValue.Equals("OnceTimer"))
            {
                this.lblManualBackupTime.Visible = true;
                this.timeEditManualBackupTime.Visible = true;
                this.lblMessage.Visible = true;
                // Shows the saved one-off folder and time, overwriting anything the user has
                // typed.
                this.buttonEditManualBackupPosition.Text = paraFromDB[9].ToString();
                this.timeEditManualBackupTime.Time = Convert.ToDateTime(paraFromDB[10]);

                // The status is fetched again on every redraw, so the message reflects the value
                // in configuration rather than the cached one.
                paraFromDB[12] = GMISConfig.GetGlobalConfigValue(GlobalConfigType.单次定时备份状态);
                if (paraFromDB[12] == null)
                {
                    MsgBox.Show("获取单次定时备份状态失败！", "错误！！", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                // Status 0 means no plan: the fields are editable and a plain "no plan" message is
                // shown.
                if (Convert.ToInt32(paraFromDB[12]) == 0)
                {
                    this.slpCancleOnceTimer.Visible = false;
                    this.buttonEditManualBackupPosition.Enabled = true;
                    this.timeEditManualBackupTime.Enabled = true;
                    this.slbStartBackup.Enabled = true;
                    this.slbBackupReset.Enabled = true;
                    this.slpCancleOnceTimer.Visible = false;
                    this.lblMessage.Text = "当前无备份计划！";

                }
                else if (Convert.ToInt32(paraFromDB[12]) == 1)
                {
                    // Status 1 means a plan is pending. Location, time, Start and Reset are
                    // locked, and only the cancel button is offered, so a second plan cannot be
                    // submitted over it.
                    this.slpCancleOnceTimer.Visible = true;
                    this.buttonEditManualBackupPosition.Enabled = false;
                    this.timeEditManualBackupTime.Enabled = false;
                    this.slbStartBackup.Enabled = false;
                    this.slbBackupReset.Enabled = false;
                    this.slpCancleOnceTimer.Visible = true;
                    this.lblMessage.Text = "定于" + paraFromDB[10] + "的备份计划正在进行中！";
                }
                else if (Convert.ToInt32(paraFromDB[12]) == 2)
                {
                    // Status 2 means completed. The suffix saying that no plan exists is added
                    // only when slot 8 says the timer is off.
                    this.slpCancleOnceTimer.Visible = false;
                    this.buttonEditManualBackupPosition.Enabled = true;
                    this.timeEditManualBackupTime.Enabled = true;
                    this.slbStartBackup.Enabled = true;
                    this.slbBackupReset.Enabled = true;
                    this.slpCancleOnceTimer.Visible = false;
                    if (Convert.ToBoolean(paraFromDB[8]))
                        this.lblMessage.Text = "定于" + paraFromDB[10] + "的备份计划已完成！";
                    else
                        this.lblMessage.Text = "定于" + paraFromDB[10] + "的备份计划已完成！当前无备份计划！";
                }
                else if (Convert.ToInt32(paraFromDB[12]) == 3)
                {
                    // Status 3 is the value that slpCancleOnceTimer_Click writes. The message
                    // follows the same rule as status 2.
                    this.slpCancleOnceTimer.Visible = false;
                    this.buttonEditManualBackupPosition.Enabled = true;
                    this.timeEditManualBackupTime.Enabled = true;
                    this.slbStartBackup.Enabled = true;
                    this.slbBackupReset.Enabled = true;
                    this.slpCancleOnceTimer.Visible = false;
                    if (Convert.ToBoolean(paraFromDB[8]))
                        this.lblMessage.Text = "定于" + paraFromDB[10] + "的备份计划已取消！";
                    else
                        this.lblMessage.Text = "定于" + paraFromDB[10] + "的备份计划已取消！当前无备份计划！";
                }
                else
                {
                    // Any other status value is reported as expired, with the same unlock and
                    // suffix rules.
                    this.slpCancleOnceTimer.Visible = false;
                    this.buttonEditManualBackupPosition.Enabled = true;
                    this.timeEditManualBackupTime.Enabled = true;
                    this.slbStartBackup.Enabled = true;
                    this.slbBackupReset.Enabled = true;
                    this.slpCancleOnceTimer.Visible = false;
                    if (Convert.ToBoolean(paraFromDB[8]))
                        this.lblMessage.Text = "定于" + paraFromDB[10] + "的备份计划已过期！";
                    else
                        this.lblMessage.Text = "定于" + paraFromDB[10] + "的备份计划已过期！当前无备份计划！";
                }
            }
        }
        /// <summary>
        /// 恢复系统默认参数值
        /// </summary>
        private void slbDefault_Click(object sender, EventArgs e)
        {
            DialogResult result = MsgBox.Show("您确定要将所有与自动备份及还原相关的参数设置为系统默认参数值吗？", "询问", MessageBoxButtons.YesNo,MessageBoxIcon.Question);
            if (result == DialogResult.Yes)
            {
                SetDataDefault();
            }
        }
        /// <summary>
        /// 保存设置
        /// </summary>
        private void slbOK_Click(object sender, EventArgs e)
        {
            // A backup folder is required only while automatic backup is on; the two retention
            // counts are always required.
            if (this.chkOpenAutoBackup.Checked)
            {
                if (this.buttonEditBackupPosition.Text == null || this.buttonEditBackupPosition.Text == "")
                {
                    MsgBox.Show("备份路径不能为空！", "路径错误！", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
            }
            // Both combo boxes block free typing, so the text is empty only when no item has ever
            // been chosen.
            if (this.cobDailyMost.Text == null || this.cobDailyMost.Text == "")
            {
                MsgBox.Show("一天最多保留份数不能为空！", "错误！", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            if (this.cobDaysMost.Text == null || this.cobDaysMost.Text == "")
            {
                MsgBox.Show("备份最多保留天数不能为空！", "错误！", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            // Each setting is written by its own call with no transaction. Values written before a
            // failing call remain saved.
            GLOBAL.s_CurrentDBA.ExecuteNonQuery("GLOBAL_PARAMETERS_Update", "是否开启自动备份", chkOpenAutoBackup.Checked.ToString());
            GLOBAL.s_CurrentDBA.ExecuteNonQuery("GLOBAL_PARAMETERS_Update", "备份位置", this.buttonEditBackupPosition.Text);
            GLOBAL.s_CurrentDBA.ExecuteNonQuery("GLOBAL_PARAMETERS_Update", "备份频率", this.rdgBigTime.EditValue);
            GLOBAL.s_CurrentDBA.ExecuteNonQuery("GLOBAL_PARAMETERS_Update", "具体备份时间", this.rdgSmallTime.EditValue);
            GLOBAL.s_CurrentDBA.ExecuteNonQuery("GLOBAL_PARAMETERS_Update", "每天备份时间", this.timeEditDaily.Text);
            GLOBAL.s_CurrentDBA.ExecuteNonQuery("GLOBAL_PARAMETERS_Update", "一天最多保留份数", this.cobDailyMost.Text);
            GLOBAL.s_CurrentDBA.ExecuteNonQuery("GLOBAL_PARAMETERS_Update", "备份最多保留天数", this.cobDaysMost.Text);

            // dayConcat stays null when no weekday is ticked, and that null is what gets stored.
            string dayConcat=null;
            // The cast in foreach requires every child of grpWeek to be a CheckBox; any other
            // control added there would throw InvalidCastException.
            foreach (CheckBox cb in grpWeek.Controls)
            {
                if (cb.Checked)
                {
                    // The digit is the last character of the control name, so chkWeek3 adds "3|".
                    // Children are visited in the order they were added (chkWeek7 first), so
                    // ticking Monday and Friday stores "5|1|". The reader only tests Contains, so
                    // this order does not matter.
                    dayConcat += cb.Name.Substring(cb.Name.Length - 1);
                    dayConcat += "|";
                }
            }
            // Unlike Apply, OK does not refresh paraFromDB, because the form closes right away.
            GLOBAL.s_CurrentDBA.ExecuteNonQuery("GLOBAL_PARAMETERS_Update", "每周备份天数", dayConcat);

            MsgBox.Show("更新自动配置参数成功！", "更新成功！", MessageBoxButtons.OK);
            this.Close();
        }
        /// <summary>
        /// 开始进行备份
        /// </summary>
        private void slbStartBackup_Click(object sender, EventArgs e)
        {
            // An empty location stops both Immediately and OnceTimer modes.
            if (this.buttonEditManualBackupPosition.Text == null || this.buttonEditManualBackupPosition.Text == "")
            {
                MsgBox.Show("备份位置不能为空！", "路径错误！", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // SQL login built from the application settings, connecting to the application
            // database itself rather than to master.
            string constr = "SERVER='" + m_CfgObj.SQLHostIP + "\\" + m_CfgObj.SqlInstance + "'; UID='" + m_CfgObj.SqlUserName + "';PWD='" + m_CfgObj.SqlPassword + "';DATABASE='" + m_CfgObj.DatabaseName + "';";
            //立即备份：
            if (rdgManual.EditValue.Equals("Immediately"))
            {
                // The immediate backup runs on a separate connection, not through
                // GLOBAL.s_CurrentDBA.
                SqlConnection con = new SqlConnection(constr);
                try
                {

                    con.Open();
                    
                    string dbname = m_CfgObj.DatabaseName;
						 
                    // BACKUP DATABASE accepts variables for both the database name and the disk,
                    // so neither value is concatenated into the statement text.
                    string cmd = "BACKUP DATABASE @dbname TO DISK = @disk";
                    SqlCommand sqlcmd = new SqlCommand(cmd, con);
                    sqlcmd.Parameters.AddWithValue("@dbname", dbname);
                    // Each run writes a new file named after the database, followed by a
                    // yyyy-MM-dd-HH-mm-ss timestamp and ".BAK". Backups made in different seconds
                    // therefore never overwrite one another.
                    sqlcmd.Parameters.AddWithValue("@disk", this.buttonEditManualBackupPosition.Text + "\\" + dbname + DateTime.Now.ToString("yyyy-MM-dd-HH-mm-ss") + ".BAK");
                    sqlcmd.ExecuteNonQuery();
                    sqlcmd.Dispose();

                    // The folder is remembered as the last manual backup location only after
                    // BACKUP has succeeded on the same connection.
                    cmd = "UPDATE GLOBAL_PARAMETERS SET PARAMETER_VALUE=@value WHERE PARAMETER_NAME='最后一次手动备份位置'";
                    sqlcmd = new SqlCommand(cmd, con);
                    sqlcmd.Parameters.AddWithValue("@value", this.buttonEditManualBackupPosition.Text);
                    sqlcmd.ExecuteNonQuery();
                    sqlcmd.Dispose();
                    con.Close();


                }
                catch (System.Exception ex)
                {
                    // On any failure the message is shown and the form stays open; the cached
                    // folder in slot 11 is left unchanged.
                    MsgBox.Show(ex.Message, "备份失败！", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                // The cache is updated so that later redraws use the new folder without reading
                // configuration again.
                paraFromDB[11] = this.buttonEditManualBackupPosition.Text;

                MsgBox.Show("备份成功！", "备份成功！", MessageBoxButtons.OK);
                this.Close();

            }
            //单次定时备份
            if (rdgManual.EditValue.Equals("OnceTimer"))
            {
                // A one-off plan is accepted only for a time strictly later than now; anything
                // else is rejected and nothing is written.
                if (timeEditManualBackupTime.Time.CompareTo(DateTime.Now) > 0)
                {
                    // Sets the plan to enabled with status 1, then stores its folder and time. The
                    // status-1 branch of rdgManual_EditValueChanged depends on these values.
                    GLOBAL.s_CurrentDBA.ExecuteNonQuery("GLOBAL_PARAMETERS_Update", "单次定时备份是否开启", "True");
                    GLOBAL.s_CurrentDBA.ExecuteNonQuery("GLOBAL_PARAMETERS_Update", "单次定时备份状态", 1);
                    GLOBAL.s_CurrentDBA.ExecuteNonQuery("GLOBAL_PARAMETERS_Update", "单次定时备份位置", this.buttonEditManualBackupPosition.Text);
                    // The time is stored as the editor's "yyyy-MM-dd HH:mm" text, and
                    // Convert.ToDateTime parses it back when it is read.
                    GLOBAL.s_CurrentDBA.ExecuteNonQuery("GLOBAL_PARAMETERS_Update", "单次定时备份时间", this.timeEditManualBackupTime.Text);
                    MsgBox.Show("单次定时备份设置成功！", "设置成功！", MessageBoxButtons.OK);
                    this.Close();
                }
                else
                {
                    MsgBox.Show("当前设置时间已过期！请重新设置！", "时间已过期！", MessageBoxButtons.OK);
                    return;
                }
            }
        }
        /// <summary>
        /// 立即备份指定备份位置
        /// </summary>
        private void buttonEditManualBackupPosition_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // Same server-side folder browser as the automatic-backup location, seeded with the
            // manual location.
            frmFolderBrowser frmFolderBrowser = new frmFolderBrowser(m_CfgObj.SQLHostIP, m_Port);
            if (!frmFolderBrowser.IsDisposed)
            {
                frmFolderBrowser.CurrentSelectedPath(this.buttonEditManualBackupPosition.Text);
                if (frmFolderBrowser.ShowDialog() == DialogResult.OK)
                    this.buttonEditManualBackupPosition.Text = frmFolderBrowser.ServerSelectedPath;
            }
        }
        /// <summary>
        /// 恢复设置更改前的参数值
        /// </summary>
        private void slbCancle_Click(object sender, EventArgs e)
        {
            // Discards unsaved edits by reloading every slot from configuration and redrawing the
            // dependent controls.
            GetDataFromDB();
        }
        /// <summary>
        /// 应用
        /// </summary>
        private void slbApplication_Click(object sender, EventArgs e)
        {
            if (this.chkOpenAutoBackup.Checked)
            {
                if (this.buttonEditBackupPosition.Text == null || this.buttonEditBackupPosition.Text == "")
                {
                    MsgBox.Show("备份路径不能为空！", "路径错误！", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
            }
            if (this.cobDailyMost.Text == null || this.cobDailyMost.Text == "")
            {
                MsgBox.Show("一天最多保留份数不能为空！", "错误！", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            if (this.cobDaysMost.Text == null || this.cobDaysMost.Text == "")
            {
                MsgBox.Show("备份最多保留天数不能为空！", "错误！", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            // Same validation and writes as OK. Here each value is also copied into paraFromDB,
            // because the form stays open and the change handlers redraw from that cache.
            GLOBAL.s_CurrentDBA.ExecuteNonQuery("GLOBAL_PARAMETERS_Update", "是否开启自动备份", chkOpenAutoBackup.Checked.ToString());
            // Slot 0 now holds the text "True" or "False", which Convert.ToBoolean still reads
            // correctly.
            paraFromDB[0] = chkOpenAutoBackup.Checked.ToString();

            GLOBAL.s_CurrentDBA.ExecuteNonQuery("GLOBAL_PARAMETERS_Update", "备份位置", this.buttonEditBackupPosition.Text);
            paraFromDB[1] = this.buttonEditBackupPosition.Text;

            GLOBAL.s_CurrentDBA.ExecuteNonQuery("GLOBAL_PARAMETERS_Update", "备份频率", this.rdgBigTime.EditValue);
            paraFromDB[2] = this.rdgBigTime.EditValue;

            GLOBAL.s_CurrentDBA.ExecuteNonQuery("GLOBAL_PARAMETERS_Update", "具体备份时间", this.rdgSmallTime.EditValue);
            paraFromDB[3] = this.rdgSmallTime.EditValue;

            GLOBAL.s_CurrentDBA.ExecuteNonQuery("GLOBAL_PARAMETERS_Update", "每天备份时间", this.timeEditDaily.Text);
            paraFromDB[4] = this.timeEditDaily.Text;

            GLOBAL.s_CurrentDBA.ExecuteNonQuery("GLOBAL_PARAMETERS_Update", "一天最多保留份数", this.cobDailyMost.Text);
            paraFromDB[5] = this.cobDailyMost.Text;

            GLOBAL.s_CurrentDBA.ExecuteNonQuery("GLOBAL_PARAMETERS_Update", "备份最多保留天数", this.cobDaysMost.Text);
            paraFromDB[6] = this.cobDaysMost.Text;

            // Weekday string built as in slbOK_Click; null when no day is ticked.
            string dayConcat = null;
            foreach (CheckBox cb in grpWeek.Controls)
            {
                if (cb.Checked)
                {
                    dayConcat += cb.Name.Substring(cb.Name.Length - 1);
                    dayConcat += "|";
                }
            }
            // Storing the new string in slot 7 lets a later frequency change re-tick the days just
            // applied instead of the older ones.
            GLOBAL.s_CurrentDBA.ExecuteNonQuery("GLOBAL_PARAMETERS_Update", "每周备份天数", dayConcat);
            paraFromDB[7] = dayConcat;

            // The success message is shown without checking what the update calls returned.
            MsgBox.Show("更新自动配置参数成功！", "更新成功！", MessageBoxButtons.OK);
        }

        private void slpCancleOnceTimer_Click(object sender, EventArgs e)
        {
            // The confirmation names the time shown in the editor, which is locked while a plan is
            // pending.
            if (MsgBox.Show("您确认要取消定于"+this.timeEditManualBackupTime.Text+"的备份计划吗？", "确认",MessageBoxButtons.YesNo,MessageBoxIcon.Question) == DialogResult.Yes)
            {
                // Status 3 marks the plan as cancelled. The one-off enabled flag in slot 8 is not
                // changed here.
                GLOBAL.s_CurrentDBA.ExecuteNonQuery("GLOBAL_PARAMETERS_Update", "单次定时备份状态", 3);
                paraFromDB[12] = 3;
                // The redraw reads the status again from configuration, unlocks the fields and
                // shows the cancelled message.
                rdgManual_EditValueChanged(sender, EventArgs.Empty);
            }
        }

        private void slbBackupReset_Click(object sender, EventArgs e)
        {
            // The redraw restores the displayed values and the button states from the cache first;
            // the lines below then set the location and time again from the cache.
            rdgManual_EditValueChanged(sender, EventArgs.Empty);
            if (this.rdgManual.EditValue.Equals("Immediately"))
            {
                // Slot 11 must be non-null here; unlike the handler, this line uses ToString.
                this.buttonEditManualBackupPosition.Text = paraFromDB[11].ToString();
            }
            if(this.rdgManual.EditValue.Equals("OnceTimer"))
            {
                this.buttonEditManualBackupPosition.Text = paraFromDB[9].ToString();
                this.timeEditManualBackupTime.Time = Convert.ToDateTime(paraFromDB[10]);
            }
        }

        private void slbStartRestore_Click(object sender, EventArgs e)
        {
            SqlConnection con = null;
            // Restore and attach both connect to master as sa, because a database cannot be
            // replaced while the connection is using it.
            if (this.rdgMethod.EditValue.Equals("Restore"))
            {
                try
                {
                    string constr = "";
                    // When the password box is empty, a built-in sa password is used in its place.
                    if (this.txtSAPWDR.Text == "" || this.txtSAPWDR.Text == null)
                    {
                        constr = constr + "SERVER='" + m_CfgObj.SQLHostIP + "\\" + m_CfgObj.SqlInstance + "'; UID='sa';PWD='DEFAULT_SA_PASSWORD';DATABASE=master;";
                    }
                    else
                    {
                        constr = constr + "SERVER='" + m_CfgObj.SQLHostIP + "\\" + m_CfgObj.SqlInstance + "'; UID='sa';PWD='" + this.txtSAPWDR.Text + "';DATABASE=master;";
                    }
                    con = new SqlConnection(constr);
                    con.Open();
						  
                    string dbname = m_CfgObj.DatabaseName;
                    string cmd = "";
                    // The script kills every session whose dbid matches the target database before
                    // restoring. The name is held in varchar(20), so db_id sees at most its first
                    // 20 characters.
                    cmd = cmd + "declare @dbname varchar(20) set @dbname=@database";
                    cmd = cmd + " declare @spid int declare getspid cursor for ";
                    // sysprocesses lists the sessions; the cursor loop issues one KILL per spid
                    // until @@fetch_status reports the end.
                    cmd = cmd + "select spid from sysprocesses where dbid=db_id(@dbname) ";
                    cmd = cmd + "open getspid fetch next from getspid into @spid while @@fetch_status<>-1 begin exec('kill '+@spid) fetch next from getspid into @spid end ";
                    cmd = cmd + "close getspid deallocate getspid ";
                    // WITH REPLACE overwrites the existing database from the chosen .bak file,
                    // even though that file came from a different database.
                    cmd = cmd + "RESTORE DATABASE @database FROM DISK = @disk WITH REPLACE;";
                    SqlCommand sqlcmd = new SqlCommand(cmd, con);
                    sqlcmd.Parameters.AddWithValue("@database", dbname);
                    sqlcmd.Parameters.AddWithValue("@disk", this.txtRestoreFilePath.Text);
                    sqlcmd.ExecuteNonQuery();
                    sqlcmd.Dispose();
                    con.Close();

                }
                catch (System.Exception ex)
                {
                    MsgBox.Show(ex.Message, "还原失败！", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                // The form closes only after success; a failure keeps it open with the error
                // shown.
                MsgBox.Show("使用备份文件" + this.txtRestoreFilePath.Text + "还原数据库成功！", "还原成功！");
                this.Close();
            }
            // Attach uses its own password box, with the same fallback to the built-in password
            // when it is empty.
            if (this.rdgMethod.EditValue.Equals("Attach"))
            {
                string constr = "";
                if (this.txtSAPWD.Text == "" || this.txtSAPWD.Text == null)
                {
                    constr = constr + "SERVER='" + m_CfgObj.SQLHostIP + "\\" + m_CfgObj.SqlInstance + "'; UID='sa';PWD='DEFAULT_SA_PASSWORD';DATABASE=master;";
                }
                else
                {
                    constr = constr + "SERVER='" + m_CfgObj.SQLHostIP + "\\" + m_CfgObj.SqlInstance + "'; UID='sa';PWD='" + this.txtSAPWD.Text + "';DATABASE=master;";
                }
                con = new SqlConnection(constr);
                try
                {
                    con.Open();
						 
                    string dbname = m_CfgObj.DatabaseName;
                    // sp_attach_db is called as a stored procedure, with the new database name and
                    // the two file paths as named parameters.
                    string cmd = "sp_attach_db";
                    string attachDbName;
                    // With no name typed, the database is attached under the configured
                    // DatabaseName.
                    if (this.txtAfterAttachDbName.Text == null || this.txtAfterAttachDbName.Text == "")
                    {
                        attachDbName = dbname;
                    }
                    else
                    {
                        attachDbName = this.txtAfterAttachDbName.Text;
                    }

                    SqlCommand sqlcmd = new SqlCommand(cmd, con);
                    sqlcmd.CommandType = CommandType.StoredProcedure;
                    sqlcmd.Parameters.AddWithValue("@dbname", attachDbName);
                    // The paths come from txtAttachDatabase_EditValueChanged; when no file has
                    // been chosen yet, empty strings are passed and the server rejects them.
                    sqlcmd.Parameters.AddWithValue("@filename1", datapathMDF == null ? "" : datapathMDF);
                    sqlcmd.Parameters.AddWithValue("@filename2", datapathLDF == null ? "" : datapathLDF);
                    sqlcmd.ExecuteNonQuery();
                    sqlcmd.Dispose();
                    con.Close();
                }
                catch (System.Exception ex)
                {
                    MsgBox.Show(ex.Message, "附加失败！", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                MsgBox.Show("使用数据文件" + this.txtAttachDatabase.Text + "附加数据库成功！", "附加成功！");
                this.Close();
            }
        }

        private void slbRestoreReset_Click(object sender, EventArgs e)
        {
            // Reset acts only on the method currently selected.
            if (this.rdgMethod.EditValue.Equals("Restore"))
            {
                // The restore path goes back to the last manual backup folder, and the sa password
                // box is cleared.
                this.txtRestoreFilePath.Text = paraFromDB[11].ToString();
                this.txtSAPWDR.Text = "";
            }
            if (this.rdgMethod.EditValue.Equals("Attach"))
            {
                this.txtAttachDatabase.Text = "";
                // Clearing the path raises txtAttachDatabase_EditValueChanged, which returns early
                // for an empty path; unbinding the source here is what empties the grid.
                this.bindingSourceAttach.DataSource = null;
                this.txtAfterAttachDbName.Text = "";
                this.txtSAPWD.Text = "";
            }
        }

        private void txtAttachDatabase_EditValueChanged(object sender, EventArgs e)
        {
            try
            {
                // The channel is registered only once for this form. Any failure during
                // registration is swallowed, so the proxy lookup below still runs.
                if (m_tcpChannel == null)
                {
                    // 注册.Net Remoting网络通道
                    m_tcpChannel = new TcpChannel();
                    ChannelServices.RegisterChannel(m_tcpChannel, false);
                }
            }
            catch (System.Exception)
            {
            }
            // 客户端激活服务器对象
            serverobj = (GMISServer_ClassLib.GMISServerObject)Activator.GetObject(typeof(GMISServer_ClassLib.GMISServerObject), "tcp://" + m_CfgObj.SQLHostIP + ":" + m_Port + "/GMISServer");
            if (serverobj == null)
            {
                MessageBox.Show("连接服务器失败！", "连接失败！", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            else
            {
                // datapathMDF is updated before the guard below. An early return therefore leaves
                // it holding the new text while datapathLDF keeps its previous value.
                datapathMDF = this.txtAttachDatabase.Text;
                // A path shorter than four characters or without a backslash cannot be split into
                // folder and file name, so nothing is derived from it.
                if (datapathMDF == null || datapathMDF.Length < 4 || datapathMDF.LastIndexOf("\\") < 0)
                    return;
                // The log path replaces the last four characters with "_log.LDF". For example,
                // "D:\Data\GMIS.mdf" becomes "D:\Data\GMIS_log.LDF".
                datapathLDF = this.txtAttachDatabase.Text.Substring(0, datapathMDF.Length - 4) + "_log.LDF";
                // The file names are the text after the last backslash, for example "GMIS.mdf" and
                // "GMIS_log.LDF".
                string ordinaryNameMDF = datapathMDF.Substring(datapathMDF.LastIndexOf("\\") + 1);
                string ordinaryNameLDF = datapathLDF.Substring(datapathLDF.LastIndexOf("\\") + 1);
                // The server is asked for the log file in the MDF's folder. A null reply leaves
                // the grid as it was, but datapathLDF is still used by a later attach.
                if (serverobj.ReadFile(datapathMDF.Remove(datapathMDF.LastIndexOf("\\")), ordinaryNameLDF) == null)
                {
                    m_Log = false;
                }
                else
                {
                    m_Log = true;
                    // Builds a two-row table, data file first and log file second, whose column
                    // names match the FieldName of the grid columns.
                    DataTable dt = new DataTable();
                    DataColumn columnOriginal = new DataColumn("原始文件名");
                    dt.Columns.Add(columnOriginal);
                    columnOriginal = new DataColumn("文件类型");
                    dt.Columns.Add(columnOriginal);
                    columnOriginal = new DataColumn("当前文件路径");
                    dt.Columns.Add(columnOriginal);
                    DataRow dr = dt.NewRow();
                    dr["原始文件名"] = ordinaryNameMDF;
                    dr["文件类型"] = "数据文件";
                    dr["当前文件路径"] = datapathMDF;
                    dt.Rows.Add(dr);
                    dr = dt.NewRow();
                    dr["原始文件名"] = ordinaryNameLDF;
                    dr["文件类型"] = "日志文件";
                    dr["当前文件路径"] = datapathLDF;
                    dt.Rows.Add(dr);

                    // Binding the new table replaces whatever rows the grid showed for an earlier
                    // choice.
                    this.bindingSourceAttach.DataSource = dt;
                }
            }
        }
        #endregion
    }
}
