/*
 * Runs an update in two stages that report to one progress callback. GetUpdateFiles downloads the
 * package through Pretreatment.GetNowVersion, maps its 0–1 percentage into the 0–0.4 band and
 * stores the result in APPGLOBAL. UpdateDatabase then opens the installed database and lets
 * CompareDb.CompareDB bring its structure in line with the reference database, ending the progress
 * at 0.8. Callers run the stages in that order, as Program does, and the callback may be null
 * because SetStatus checks it before every report.
 */
using System;
using System.Configuration;
using System.Data.SqlClient;

namespace DoUpdate
{
    /// <summary>
    /// 升级操作:取得升级文件,比较并更新数据库结构
    /// </summary>
    public class DoUpdateOperation
    {
        /// <summary>
        /// 升级进度(0~1)及消息
        /// </summary>
        public delegate void DELSetUpdateStatus(double dProgress, string strMsg);

        /// <summary>
        /// Passed as the only argument to string.Format over both configured connection strings, so
        /// it fills whatever {0} placeholder they contain.
        /// </summary>
        string m_strSqlHostIP;
        /// <summary>
        /// Handed unchanged to CompareDb.CompareDB, so progress from the database stage goes
        /// straight to the caller's handler and skips SetStatus.
        /// </summary>
        DELSetUpdateStatus m_SetStatus;

        public DoUpdateOperation(string strSqlHostIP, DELSetUpdateStatus setStatus)
        {
            m_strSqlHostIP = strSqlHostIP;
            m_SetStatus = setStatus;
        }

        void SetStatus(double dProgress, string strMsg)
        {
            if (m_SetStatus != null)
                m_SetStatus(dProgress, strMsg);
        }

        /// <summary>
        /// 下载升级文件到GMISUpdate(进度0~0.4)
        /// </summary>
        public clsUpdateObject GetUpdateFiles()
        {
            SetStatus(0, "下载升级文件...");
            // The download's fraction is scaled by 0.4; for example, fPercent 0.5 is reported as
            // progress 0.2.
            clsUpdateObject updObj = Pretreatment.GetNowVersion(true, false,
                delegate (int iTotalFiles, float fPercent, string strMsg) { SetStatus(0.4 * fPercent, strMsg); });
            // Assigned even when the result is null, so APPGLOBAL.objUpdate also reflects a failed
            // download.
            APPGLOBAL.objUpdate = updObj;
            if (updObj != null)
            {
                APPGLOBAL.strNewVersion = updObj.Version;
                SetStatus(0.4, "升级版本:" + updObj.Version);
            }
            return updObj;
        }

        /// <summary>
        /// 以参考数据库为准更新已安装数据库的结构(进度0.45~0.79),数据库连接取自设置ReferenceDb,InstalledDb
        /// </summary>
        public bool UpdateDatabase()
        {
            return UpdateDatabase(string.Format(ConfigurationManager.AppSettings["ReferenceDb"], m_strSqlHostIP),
                string.Format(ConfigurationManager.AppSettings["InstalledDb"], m_strSqlHostIP));
        }

        public bool UpdateDatabase(string strReferenceDb, string strInstalledDb)
        {
            using (SqlConnection newDb = new SqlConnection(strReferenceDb))
            using (SqlConnection oldDb = new SqlConnection(strInstalledDb))
            {
                // Only the installed connection is opened here, and newDb is passed to CompareDB
                // unopened; the using blocks dispose both connections even if CompareDB throws.
                oldDb.Open();
                bool blRes = CompareDb.CompareDB(newDb, oldDb, m_SetStatus);
                SetStatus(0.8, blRes ? "数据库升级完成" : "数据库升级失败");
                return blRes;
            }
        }
    }
}
