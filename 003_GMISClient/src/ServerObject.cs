/*
 * Connects the client to the GMIS server and builds the SQL Server connection string it uses.
 * ServerObject keeps one static .NET Remoting proxy to the server object at port 6070 on the
 * configured host, created lazily by Regist on first use. Each wrapper returns null on any
 * exception. ConnectionStringObj loads connection settings, then may overwrite them first from a
 * UDP announcement received on port 6071 and then from the server's configuration object.
 * MakeConnectionString turns the resulting fields into an ADO.NET connection string.
 * RegisterTcpChannel is shared by both classes so that only one "tcp" channel is ever registered
 * in the process.
 */
using System;
using System.Runtime.Remoting;
using System.Runtime.Remoting.Channels;
using System.Data;
using System.Text;
using System.Runtime.Remoting.Channels.Tcp;
using Microsoft.Win32;
using System.Net;
using System.Net.Sockets;
using System.Runtime.Remoting.Channels.Http;
using System.Runtime.Remoting.Channels.Ipc;
using GMIS_Client.Properties;

namespace GMIS_Client
{
    /// <summary>
    /// 服务器唯一对象
    /// </summary>
    public class ServerObject
    {
        /// <summary>
        /// GMIS服务器对象
        /// </summary>
        public static GMISServer_ClassLib.GMISServerObject gmisSvrObj;

        /// <summary>
        /// 保存通道对象
        /// </summary>
        public static TcpChannel m_tcpChannel;

        /// <summary>
        /// 尝试通过GMIS_Service从SERVER上获取数据集
        /// </summary>
        /// <param name="procName"></param>
        /// <param name="paras"></param>
        /// <returns></returns>
        public static DataSet GetMessage(string procName, params object[] paras)
        {
            try
            {
                // While the proxy is null, every call retries Regist; if Regist fails it leaves
                // the proxy null, the next line throws, and the catch turns that into a null
                // result.
                if (null == gmisSvrObj) Regist();
                DataSet dataSet = gmisSvrObj.GetMessge(procName, paras);
                return dataSet;
            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>
        /// 获取4S店广告服务器断数据路文件夹中XML文件的时间戳
        /// </summary>
        /// <returns></returns>
        public static string GetAdvertisementVersion()
        {
            try
            {
                if (null == gmisSvrObj) Regist();
                return gmisSvrObj.GetAdvertisementVersion();
            }
            catch (Exception)
            {
                return null;
            }
        }
         
        /// <summary>
        /// 获取4S店广告服务器断数据路文件夹中文件列表
        /// </summary>
        /// <returns></returns>
        public static string[] GetAdvertisementFileList()
        {
            try
            {
                if (null == gmisSvrObj) Regist();
                return gmisSvrObj.GetAdvertisementFileList();
            }
            catch (Exception)
            {
                return null;
            }
        }
 
        /// <summary>
        /// 获取4S店广告服务器端数据路径中，文件的二进制流
        /// </summary>
        /// <returns></returns>
        public static byte[] GetAdvertisementFileData(string strFileName)
        {
            try
            {
                if (null == gmisSvrObj) Regist();
                return gmisSvrObj.GetAdvertisementFileData(strFileName);
            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>
        /// 进程还没有 "tcp" 通道时注册一个新的并返回它; 已有时 (Regist 或文件选择窗口注册的) 用已有的, 返回 null。
        /// </summary>
        internal static TcpChannel RegisterTcpChannel()
        {
            // A TcpChannel created with the default constructor is registered under the name
            // "tcp", so this check finds a channel registered earlier by this method or by other
            // code.
            if (ChannelServices.GetChannel("tcp") != null) return null;
            // Returns the new channel only so the caller can unregister exactly what it
            // registered; a null return means "don't unregister".
            TcpChannel channel = new TcpChannel();
            ChannelServices.RegisterChannel(channel, false);
            return channel;
        }

        /// <summary>
        /// 注册对象
        /// </summary>
        public static void Regist()
        {
            try
            {
                // Null here when a channel already existed, which lets the catch below leave that
                // shared channel registered.
                m_tcpChannel = RegisterTcpChannel();
                // The host comes from saved settings, so Refresh or SaveSetting in
                // ConnectionStringObj must have run first for a discovered address to be used.
                gmisSvrObj = (GMISServer_ClassLib.GMISServerObject)Activator.GetObject(typeof(GMISServer_ClassLib.GMISServerObject), "tcp://" + Settings.Default.SQLHostIP + ":6070/GMISServer");
            }
            catch (Exception)
            {
                // Undoes only a channel this call registered, so a later Regist can register a
                // fresh one.
                if (m_tcpChannel != null) ChannelServices.UnregisterChannel(m_tcpChannel);

                gmisSvrObj = null;
            }
        }
    }

    /// <summary>
    /// 接数据库连接类
    /// </summary>
    public class ConnectionStringObj
    {
        /// <summary>
        /// Timeout in seconds for waiting on the UDP announcement.
        /// </summary>
        static long m_lnTimeout = 15;                 //UDP 等等等待时间，目前暂定为１５秒钟
        /// <summary>
        /// 获取网络上发布的服务器连接对象
        /// </summary>
        /// <returns></returns>
        public static string GetConnectionStringFromNetwork()
        {
            UdpClient udpcRecevier = null;
            try
            {
                // Binding port 6071 fails if another process, or a second client instance, already
                // holds it; that case is logged and treated as "no announcement".
                udpcRecevier = new UdpClient(6071);
            }
            catch (System.Exception ex)
            {
                Log.WriteLog("创建UDP连接失败,错误信息:" + ex.Message, LogType.ERROR);
                udpcRecevier = null;
            }
            if (udpcRecevier == null)
                return null;

            string strServerInfo = null;
            IPEndPoint ep = new IPEndPoint(IPAddress.Any, 0);
            try
            {
                // ToFileTimeUtc counts 100-nanosecond ticks, so dividing the difference by
                // 10,000,000 gives whole seconds; for example 150,000,000 ticks becomes 15 and
                // ends the loop.
                long lnNow = DateTime.Now.ToFileTimeUtc();
                long lnStart = DateTime.Now.ToFileTimeUtc();
                while ((lnNow - lnStart) / 1000 / 1000 / 10 < m_lnTimeout)
                {//循环等待，直到有数据返回或超时
                    lnNow = DateTime.Now.ToFileTimeUtc();
                    // Polls every 100 ms instead of blocking on Receive, so the wait cannot run
                    // past the timeout.
                    if (udpcRecevier.Available > 0)//如果有可读数据
                    {
                        Byte[] receiveBytes = udpcRecevier.Receive(ref ep);
                        // Only the first datagram is used; its bytes are read as ASCII text.
                        strServerInfo = Encoding.ASCII.GetString(receiveBytes);
                        break;
                    }
                    else
                    {
                        System.Threading.Thread.Sleep(100);
                    }
                }
            }
            finally
            {
                udpcRecevier.Close();
            }
            if (!string.IsNullOrEmpty(strServerInfo))
                strServerInfo = strServerInfo + ";" + ep.Address.ToString();
            return strServerInfo;
        }

        public ConnectionStringObj()
        {
            // Construction performs the full lookup, so creating an instance may wait up to the
            // UDP timeout and make a remoting call.
            Refresh();
        }

        #region Private Member
        private string m_strHostIP;
        private string m_strSqlInstance;
        private string m_strDatabaseName;
        private string m_strTestDatabaseName;
        private string m_strSqlUserName;
        private string m_strSqlPassword;
        private bool m_blAutoGetConnectionString;
        #endregion

        public bool SaveSetting()
        {
            // Writes the current fields back to user settings; AutoGetConnectionString is not
            // saved.
            Settings.Default.SQLHostIP = m_strHostIP;
            Settings.Default.SqlInstance = m_strSqlInstance;
            Settings.Default.SqlPassword = m_strSqlPassword;
            Settings.Default.SqlUserName = m_strSqlUserName;
            Settings.Default.TestDatabaseName = m_strTestDatabaseName;
            Settings.Default.DatabaseName = m_strDatabaseName;
            Settings.Default.Save();
            return true;
        }

        public bool Refresh()
        {
            m_strHostIP = Settings.Default.SQLHostIP;
            m_strSqlInstance = Settings.Default.SqlInstance;
            m_strDatabaseName = Settings.Default.DatabaseName;
            m_strTestDatabaseName = Settings.Default.TestDatabaseName;
            m_strSqlUserName = Settings.Default.SqlUserName;
            m_strSqlPassword = Settings.Default.SqlPassword;
            m_blAutoGetConnectionString = Settings.Default.AutoGetConnection;

            // Settings values are the baseline; a network announcement overrides them only when it
            // splits into exactly six fields, and is then saved so it persists.
            if (m_blAutoGetConnectionString)
            {
                string strNetConDat = GetConnectionStringFromNetwork();
                if (!string.IsNullOrEmpty(strNetConDat))
                {
                    //Format:Instance;DatabaseName;TestDatabaseName;UID;PWD;IPAddress
                    char[] chrs = { ';' };
                    string[] allParams = strNetConDat.Split(chrs);
                    if (allParams.Length == 6)
                    {
                        m_strSqlInstance = allParams[0];
                        m_strDatabaseName = allParams[1];
                        m_strTestDatabaseName = allParams[2];
                        m_strSqlUserName = allParams[3];
                        m_strSqlPassword = allParams[4];
                        m_strHostIP = allParams[5];
                        SaveSetting();
                    }
                }
            }

            //示例化代理对象
            if (Settings.Default.GetConnectionFromServer)
            {//尝试从服务器上获取连数据库连接接字符串
                // The host IP is not supplied by the server, so this step uses the address from
                // settings or from the UDP announcement above; values taken here are not saved to
                // settings.
                TcpChannel tcpChannel = ServerObject.RegisterTcpChannel();
                try
                {
                    GMISServer_ClassLib.GMISServerObject gmisSvrObj = (GMISServer_ClassLib.GMISServerObject)Activator.GetObject(typeof(GMISServer_ClassLib.GMISServerObject), "tcp://" + m_strHostIP + ":6070/GMISServer");
                    GMISServer_ClassLib.clsConfigFileMan configfileMan = gmisSvrObj.GetConfigFileMan();
                    // A null configuration leaves the earlier values in place.
                    if (configfileMan != null)
                    {
                        m_strSqlInstance = configfileMan.DataSourceConf.InstanceName;
                        m_strDatabaseName = configfileMan.DataSourceConf.DbName;
                        m_strTestDatabaseName = configfileMan.DataSourceConf.TestDbName;
                        m_strSqlUserName = configfileMan.DataSourceConf.UserName;
                        m_strSqlPassword = configfileMan.DataSourceConf.Password;
                    }
                    // The channel is released right away, so Regist will register its own later; a
                    // channel that already existed is left alone because tcpChannel is null then.
                    if (tcpChannel != null) ChannelServices.UnregisterChannel(tcpChannel);
                    gmisSvrObj = null;
                }
                catch (Exception e)
                {
                    // On any remoting error the earlier values are kept, and Refresh still returns
                    // true.
                    if (tcpChannel != null) ChannelServices.UnregisterChannel(tcpChannel);
                    Log.WriteLog(e.Message, LogType.ERROR);
                }
            }
            return true;
        }

        #region 属性列表
        public string SqlHostIP { get { return m_strHostIP; } set { m_strHostIP = value; } }
        public string SqlInstance { get { return m_strSqlInstance; } set { m_strSqlInstance = value; } }
        public string DatabaseName { get { return m_strDatabaseName; } set { m_strDatabaseName = value; } }
        public string TestDatabaseName { get { return m_strTestDatabaseName; } set { m_strTestDatabaseName = value; } }
        public string SqlUserName { get { return m_strSqlUserName; } set { m_strSqlUserName = value; } }
        public string SqlPassword { get { return m_strSqlPassword; } set { m_strSqlPassword = value; } }
        public bool AutoGetConnectionString { get { return m_blAutoGetConnectionString; } set { m_blAutoGetConnectionString = value; } }
        #endregion
        /// <summary>
        /// 根据各参数定义生成数据库连接对象
        /// </summary>
        /// <returns></returns>
        public string MakeConnectionString(bool? blIsTestDb)
        {
            // Null selects master, true the test database and false the main one; for example
            // MakeConnectionString(true) uses TestDatabaseName as the Initial Catalog.
            string strDefaultDbName = "master";
            if (blIsTestDb.HasValue)
            {
                if (blIsTestDb.Value)
                    strDefaultDbName = m_strTestDatabaseName;
                else
                    strDefaultDbName = m_strDatabaseName;
            }
            // Data Source is built as host\instance, so an empty instance name leaves a trailing
            // backslash after the host.
            string strSQLConn = "Data Source=" + m_strHostIP + "\\" + m_strSqlInstance +
                ";Initial Catalog=" + strDefaultDbName + @";Persist Security Info=True;User ID=" + m_strSqlUserName + 
                ";Password=" + m_strSqlPassword+";Application Name=GMIS_Client";
            // The trace log masks the password by matching the exact ";Password=...;" segment,
            // which is followed here by ";Application Name".
            Log.WriteLog(strSQLConn.Replace(";Password=" + m_strSqlPassword + ";", ";Password=******;"), LogType.TRACE);
            return strSQLConn;
        }
        public string MakeConnectionString()
        {
            // The no-argument form connects to master.
            return MakeConnectionString(null);
        }
    }
}
