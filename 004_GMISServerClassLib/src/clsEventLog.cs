using System;
using DoUpdate;
using GMIS_Client;

namespace GMISServer_ClassLib
{
    /// <summary>
    /// 服务端(及升级程序)的日志:写入程序目录下Log\yyyyMMdd.log,与客户端同一个Log类
    /// </summary>
    public static class clsEventLog
    {
        public static void WriteLog(string strMsg)
        {
            WriteLog(strMsg, LogType.ERROR);
        }

        public static void WriteLog(string strMsg, LogType lt)
        {
            Log.WriteLog(strMsg, lt);
        }

        /// <summary>
        /// 记入系统事件日志(Mono下系统事件日志不保存,同时写入文件日志)
        /// </summary>
        public static void WriteEventLog(string strMsg)
        {
            try
            {
                SystemLogWirter.WriteLog(strMsg, System.Diagnostics.EventLogEntryType.Information);
            }
            catch (Exception)
            {
            }
            Log.WriteLog(strMsg, LogType.TRACE);
        }
    }
}
