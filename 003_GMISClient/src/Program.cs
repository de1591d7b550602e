/*
 * Starts the client. It can open only the data-source configuration form. Otherwise it shows a
 * welcome form on a second thread while the main thread connects to the database, compares the
 * local and database versions and may hand over to an updater program. A shared ThreadInform
 * object carries progress and a wait value between the two threads. The main thread sets progress
 * to 100 and then blocks until UserState reads 0 before showing any dialog of its own. A login
 * loop then runs the main form, and repeats it whenever the session ends in the ChangeUser state.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Threading;
using System.Diagnostics;
using GMIS_Client.Classes;
using System.IO;
using System.Reflection;
using System.Data;
using System.Xml;
using GMIS_Client.Forms;

namespace GMIS_Client
{
    /// <summary>
    /// Carries state between the startup thread and the welcome form's thread; both fields are
    /// volatile so a write made on one thread is seen by the polling loop on the other without
    /// extra locking.
    /// </summary>
    public class ThreadInform
    {
        /// <summary>
        /// Main sets this to 100 wherever startup is finished or is about to hand over to an
        /// updater.
        /// </summary>
        public volatile int ProgressPercentage;
        /// <summary>
        /// Starts as the constructor's value (15 in Main). Main waits in 100 ms steps until it
        /// reads 0, and Program never writes 0 itself, so startup continues only once the form
        /// given this object through SetTi sets it. It is cast to int on every read, so it must
        /// hold a boxed int.
        /// </summary>
        public volatile object UserState;

        public ThreadInform(int i, Object o)
        {
            ProgressPercentage = i;
            UserState = o;
        }
    }
    static class Program
    {
        /// <summary>
        /// WinForms and its modal dialogs need the main thread in a single-threaded apartment.
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);

            #region 参数判断
            // -DBC in any position opens only the data-source configuration form and ends the
            // process when it closes; all other arguments are ignored.
            if (args.Length > 0)   //当参数数目大于0的时候开始判断
            {
                foreach (string arg in args)
                {
                    if (arg == "-DBC")   //设置数据库连接信息
                    {
                        frmConfigDataSource fs = new frmConfigDataSource();
                        Application.Run(fs);
                        return;
                    }
                }
            }
            #endregion 参数判断

            // Once true, the update check is skipped and the login loop returns on its first pass.
            bool shutdown = false;


            #region 显示启动界面
            // Progress 0 and a wait value of 15 go to the welcome thread before any database work,
            // so the welcome form is up while the connection attempt below blocks.
            ThreadInform ti = new ThreadInform(0, 15);
            Thread threadWelcome = new Thread(ShowWelcome);

            threadWelcome.Start(ti);
            #endregion 显示启动界面

            #region 程序框架
            //数据库操作接口
            GLOBAL.s_CurrentDBA = new DBA();
            // ConnectionDatabase keeps asking until it connects or the user cancels; false from it
            // means the user chose to quit.
            shutdown = !ConnectionDatabase(); 
            #endregion 程序框架

            #region 检查版本验证升级
            if (!shutdown)
            {
                // The prompt appears only when the database reports a newer version; answering No
                // continues with the current program.
                if (IsNeedUpdate() && MsgBox.Show("检测到更新文件，是否需要更新？建议进行更新", "提示！", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes)
                {
                    // The updater is given the database host address and the quoted file name of
                    // this executable; it is looked for first in the 升级 subfolder, then beside the
                    // executable.
                    System.IO.FileInfo fi = new FileInfo(Assembly.GetExecutingAssembly().Location);
                    string strUpdateFile = "";

                    //检查"升级"目录是否存在
                    if (Directory.Exists(fi.DirectoryName + @"\升级"))
                    {
                        strUpdateFile = fi.DirectoryName + @"\升级\UpdateClient.exe";
                        if (File.Exists(strUpdateFile))
                        {
                            // Progress goes to 100 before launching so the welcome thread can
                            // finish. A successful start returns from Main so this process exits
                            // while the updater runs; a failed start falls through to the next
                            // location.
                            ti.ProgressPercentage = 100;
                            if (RunExeFile(strUpdateFile, GLOBAL.s_CurrentDBA.DbSvrObj.SqlHostIP + " \"" + fi.Name + "\"", 0))
                                return;
                        }
                    }

                    strUpdateFile = fi.DirectoryName + @"\UpdateClient.exe";
                    if (File.Exists(strUpdateFile))
                    {
                        ti.ProgressPercentage = 100;
                        if (RunExeFile(strUpdateFile, GLOBAL.s_CurrentDBA.DbSvrObj.SqlHostIP + " \"" + fi.Name + "\"", 0))
                            return;
                    }
                    else
                    {
                        // With no updater found, the welcome form must first let go (UserState 0)
                        // before the error box is shown, and the client exits rather than run
                        // against a mismatched database.
                        ti.ProgressPercentage = 100;
                        while ((int)ti.UserState != 0) Thread.Sleep(100);
                        MsgBox.Show("客户端程序与数据库版本不匹配,升级失败,未找到升级程序文件(UpdateClient.exe)", "升级错误!", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }
                }
            }
            #endregion 检查版本验证升级

            #region 程序框架
            // Reached whether or not connecting failed, so the welcome form is released before
            // login or exit in both cases.
            ti.ProgressPercentage = 100;
            while ((int)ti.UserState != 0) Thread.Sleep(100);
            //验证用户登录
            GLOBAL.s_CurrentUserSession = new UserSession();
            // Each pass shows the login form and, after a successful login, runs the main form
            // until it closes; the loop repeats only when the session ends as ChangeUser, after
            // Init resets it.
            do
            {
                if (shutdown)
                    return;
                //判断dba是否断开
                if (!GLOBAL.s_CurrentDBA.CheckConnection())
                {
                    return;
                }

                frmLogin _logon = new frmLogin();
                // Login answering No quits the application.
                if (!_logon.IsDisposed && _logon.ShowDialog() == DialogResult.No) return;

                GLOBAL.s_RegValidResult = clsReg.GetRegValidResult();
                if (GLOBAL.s_CurrentUserSession.SessionState == UserSessionLoginState.Logined)
                {
                    // The named mutex is created and owned while the main form runs, with a
                    // different name for the test connection than for the normal one; it is closed
                    // after Application.Run returns so the next login pass can create it again.
                    if (GLOBAL.s_CurrentDBA.IsTestDbConnection == true)
                        GLOBAL.s_CountMutex = new Mutex(true, "GMIS_XX_VERSION");
                    else
                        GLOBAL.s_CountMutex = new Mutex(true, "GMIS_ZS_VERSION");
                    GLOBAL.s_AppMainForm = new GMIS_Client_Main_Form();
                    Application.Run(GLOBAL.s_AppMainForm);
                }
                if (GLOBAL.s_CountMutex != null)
                    GLOBAL.s_CountMutex.Close();
                if (GLOBAL.s_CurrentUserSession.SessionState != UserSessionLoginState.ChangeUser)
                {
                    break;
                }
                GLOBAL.s_CurrentUserSession.Init();
            }
            while (true); 
            #endregion 程序框架
        }


        /// <summary>
        /// 连接数据库
        /// </summary>
        /// <returns>
        /// 是否连接成功   true  继续  false 退出
        /// </returns>
        public static bool ConnectionDatabase()
        {
            // Closing any existing connection first makes the loop always start from a fresh
            // CheckConnection.
            bool shutdown = false;
            GLOBAL.s_CurrentDBA.CloseConnection();
            while (true)
            {
                frmConfigDataSource fcds;

                #region 数据库连接
                // Server unreachable: Yes opens configuration and retries, No retries unchanged,
                // Cancel sets shutdown; any other result leaves the loop with shutdown still
                // false, so the method reports success.
                if (!GLOBAL.s_CurrentDBA.CheckConnection())
                {
                    #region 配置新的数据库连接信息
                    switch (MsgBox.Show("与数据库服务器连接失败，是否要重新配置数据库服务器的连接参数？\r\n选择[否]将会重试连接，选择[取消]将退出应用程序！", "错误提示！", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Warning))
                    {
                        case DialogResult.Cancel:
                            shutdown = true;
                            break;
                        case DialogResult.Yes:
                            fcds = new frmConfigDataSource();
                            if (!fcds.IsDisposed)
                                fcds.ShowDialog();
                            continue;
                        case DialogResult.No:
                            continue;
                        default:
                            break;
                    }
                    break; 
                    #endregion 配置新的数据库连接信息
                } 
                #endregion 数据库连接

                //尝试修改,配置新的连接信息,如果连接失败
                else
                {
                    #region 是测试系统
                    // With the server reachable, ChangeDbConnection is tried first with false and
                    // then with true; the first one to succeed ends the loop with success.
                    if (GLOBAL.s_CurrentDBA.ChangeDbConnection(false))
                    {
                        break;
                    } 
                    #endregion 是测试系统

                    #region 正常系统
                    else if (GLOBAL.s_CurrentDBA.ChangeDbConnection(true))
                    {
                        break;
                    } 
                    #endregion 正常系统

                    #region 没有找到数据库
                    else
                    {
                        // Neither call succeeded: the same three choices apply, but Yes and No
                        // close the connection before retrying so the next pass goes back through
                        // CheckConnection.
                        switch (MsgBox.Show("指定的数据库名称不存在，是否要重新配置数据库的连接参数？\r\n选择[否]将会重试连接，选择[取消]将退出应用程序！", "错误提示！", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Warning))
                        {
                            case DialogResult.Cancel:
                                shutdown = true;
                                break;
                            case DialogResult.Yes:
                                fcds = new frmConfigDataSource();
                                if (!fcds.IsDisposed)
                                    fcds.ShowDialog();
                                GLOBAL.s_CurrentDBA.CloseConnection();
                                continue;
                            case DialogResult.No:
                                GLOBAL.s_CurrentDBA.CloseConnection();
                                continue;
                            default:
                                break;
                        }
                        break;
                    } 
                    #endregion 没有找到数据库
                }
            }
            return !shutdown;
        }



        /// <summary>
        /// 显示欢迎界面
        /// </summary>
        /// <param name="obj"></param>
        private static void ShowWelcome(Object obj)
        {
            // Runs on the welcome thread; the modal ShowDialog gives that thread its own message
            // loop, so the form keeps painting while Main blocks on database calls.
            ThreadInform t = (ThreadInform)obj;
            int waittime = (int)t.UserState;   //载入欢迎界面时间
            frmWelcome fw = new frmWelcome();
            fw.SetTi(t);

            if (!fw.IsDisposed)
                fw.ShowDialog();
        }


        /// <summary>
        /// 检查更新
        /// </summary>
        /// <returns></returns>
        public static Boolean IsNeedUpdate()
        {
            string localver = "";
            FileInfo fi = new FileInfo(Assembly.GetExecutingAssembly().Location);
            string updatefile = fi.DirectoryName + "\\gmisupdate.xml";
            if (File.Exists(updatefile))
            {
                XmlDocument doc = new XmlDocument();
                doc.Load(updatefile);
                clsUpdateObject obj = new clsUpdateObject(doc);
                obj.XMLFile = updatefile;
                localver = obj.Version;
            }
            else
            {
                localver = "10.3.0.1";
            }

            string dbver = "";

            object versionValue = GLOBAL.s_CurrentDBA.ExecuteScalar("select parameter_value from GLOBAL_PARAMETERS where PARAMETER_NAME='version'", CommandType.Text);
            if (versionValue == null)
                dbver = "10.3.0.1";
            else
                dbver = versionValue.ToString();
            string[] dbUpdaes = dbver.Split('.');
            string[] locUpdates = localver.Split('.');

            // A local version without exactly four parts forces an update, while a malformed
            // server version suppresses it; both cases are logged.
            if (locUpdates.Length != 4)
            {
                Log.WriteLog("不正确的本地程序版本号,请检查对应的gmisupdate.xml是否损坏.", LogType.ERROR);
                return true;
            }
            if (dbUpdaes.Length != 4)
            {
                Log.WriteLog("不正确的服务器版本号,请与软件供应商联系.", LogType.ERROR);
                return false;
            }
            return (int.Parse(dbUpdaes[0]) > int.Parse(locUpdates[0]) || 
                int.Parse(dbUpdaes[0]) >= int.Parse(locUpdates[0]) && int.Parse(dbUpdaes[1]) > int.Parse(locUpdates[1]) || 
                int.Parse(dbUpdaes[0]) >= int.Parse(locUpdates[0]) && int.Parse(dbUpdaes[1]) >= int.Parse(locUpdates[1]) && int.Parse(dbUpdaes[2]) > int.Parse(locUpdates[2]) || 
                int.Parse(dbUpdaes[0]) >= int.Parse(locUpdates[0]) && int.Parse(dbUpdaes[1]) >= int.Parse(locUpdates[1]) && int.Parse(dbUpdaes[2]) >= int.Parse(locUpdates[2]) && int.Parse(dbUpdaes[3]) > int.Parse(locUpdates[3]));
        }


        /// <summary>
        /// 运行Exe文件
        /// </summary>
        /// <param name="strExeFile"></param>
        /// <param name="strPara"></param>
        /// <param name="iWaitingFor"></param>
        /// <returns></returns>
        public static Boolean RunExeFile(string strExeFile, string strPara, int iWaitingFor)
        {
            // Starts the program directly, without the shell, with its own folder as working
            // directory. iWaitingFor is in seconds, and 0 or less returns at once without waiting.
            // The result is Process.Start's success flag, not an exit code.
            FileInfo fi = new FileInfo(strExeFile);
            Process p = new Process();
            ProcessStartInfo pi = new ProcessStartInfo(strExeFile, strPara);
            pi.CreateNoWindow = false;
            pi.ErrorDialog = true;
            pi.WorkingDirectory = fi.Directory.FullName;
            pi.UseShellExecute = false;
            p.StartInfo = pi;
            Boolean bSuc = p.Start();
            if (iWaitingFor > 0) p.WaitForExit(iWaitingFor * 1000);
            return bSuc;
        }
    } 
}
