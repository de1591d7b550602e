/*
 * Runs a background worker thread that keeps asking SQL Server to build reminders. Each reminder
 * calls the stored procedure spDoRemind and passes it the name of a second procedure to run, once
 * against a main database and once against a test database. StartRemind launches DoRemind on its
 * own thread. On each pass, DoRemind calls ReConnectDb to reuse or reopen the two connections,
 * then hands each reminder method to DoRemindFun, which runs it only if its last run is more than
 * 180 seconds old. The running flag and the connections are fields shared between the worker and
 * whoever calls StartRemind and StopRemind.
 */
using System;
using System.Data;
using System.Collections;
using System.Data.SqlClient;
using System.Runtime.Remoting;
using System.Threading;
using System.Data.OleDb;

namespace GMISServer_ClassLib
{
    /// <summary>
    /// One instance drives one reminder loop. The connection strings and the test database name
    /// come from the clsDataSource given to the constructor.
    /// </summary>
    public class clsRemind
    {
        /// <summary>
        /// Connection built from GetLocalConnectionString(false). ReConnectDb replaces it with a
        /// new connection, or with null, whenever it is not open.
        /// </summary>
        private volatile SqlConnection m_sqlConnection;
        /// <summary>
        /// Connection built from GetLocalConnectionString(true). It is opened only when the main
        /// connection finds a database named TestDbName, or when that check could not run.
        /// </summary>
        private volatile SqlConnection m_sqlTestDbConnection;

        /// <summary>
        /// Loop condition of DoRemind. It is volatile so the worker thread sees the false written
        /// by StopRemind from another thread instead of a cached true.
        /// </summary>
        private volatile bool m_IsRunning;
        /// <summary>
        /// Non-null while a worker counts as started. StartRemind checks it to avoid launching a
        /// second thread, and StopRemind sets it back to null.
        /// </summary>
        private Thread m_DoWorkThread;

        clsDataSource m_cds;
        #region 内部私有方法定义
        private int GetBaoyangtixing(SqlCommand comm)
        {
            try
            {
                comm.CommandText = "spDoRemind";
                comm.CommandType = CommandType.StoredProcedure;
                // The same SqlCommand is reused for every reminder in a pass. Without clearing,
                // each call would add another @PROC_NAME to the collection left by the previous
                // reminder.
                comm.Parameters.Clear();
                comm.Parameters.Add("@PROC_NAME", SqlDbType.VarChar, 64).Value = "spTixingBaoyang";
                // ExecuteNonQuery gives the rows the procedure reports as affected, or -1 if it
                // reports none.
                return comm.ExecuteNonQuery();
            }
            catch
            {
                // The exception itself is discarded. Only this fixed text reaches the event log,
                // and control falls through to return 0.
                clsEventLog.WriteLog("保养提醒错误");
            }
            return 0;
        }

        private int GetBaoxiantixing(SqlCommand comm)
        {
            try
            {
                comm.CommandText = "spDoRemind";
                comm.CommandType = CommandType.StoredProcedure;
                comm.Parameters.Clear();
                comm.Parameters.Add("@PROC_NAME", SqlDbType.VarChar, 64).Value = "spTixingBaoxian";
                // Same pattern as above; only the procedure name and the log text differ.
                return comm.ExecuteNonQuery();
            }
            catch
            {
                clsEventLog.WriteLog("保险提醒错误");
            }
            return 0;
        }

        private int GetNianshentixing(SqlCommand comm)
        {
            try
            {
                comm.CommandText = "spDoRemind";
                comm.CommandType = CommandType.StoredProcedure;
                comm.Parameters.Clear();
                comm.Parameters.Add("@PROC_NAME", SqlDbType.VarChar, 64).Value = "spTixingNianshen";
                return comm.ExecuteNonQuery();
            }
            catch
            {
                clsEventLog.WriteLog("年审提醒错误");
            }
            return 0;
        }

        private int GetDaxiutixing(SqlCommand comm)
        {
            try
            {
                comm.CommandText = "spDoRemind";
                comm.CommandType = CommandType.StoredProcedure;
                comm.Parameters.Clear();
                comm.Parameters.Add("@PROC_NAME", SqlDbType.VarChar, 64).Value = "spTixingDaxiu";
                return comm.ExecuteNonQuery();
            }
            catch
            {
                clsEventLog.WriteLog("大修提醒错误");
            }
            return 0;
        }

        private int GetShengritixing(SqlCommand comm)
        {
            try
            {
                comm.CommandText = "spDoRemind";
                comm.CommandType = CommandType.StoredProcedure;
                comm.Parameters.Clear();
                comm.Parameters.Add("@PROC_NAME", SqlDbType.VarChar, 64).Value = "spTixingShengri";
                return comm.ExecuteNonQuery();
            }
            catch
            {
                clsEventLog.WriteLog("生日提醒错误");
            }
            return 0;
        }

        /// <summary>
        /// Logs the same text as GetShengritixing, so the event log alone does not show which of
        /// the two failed.
        /// </summary>
        private int GetShengritixingEmployee(SqlCommand comm)
        {
            try
            {
                comm.CommandText = "spDoRemind";
                comm.CommandType = CommandType.StoredProcedure;
                comm.Parameters.Clear();
                comm.Parameters.Add("@PROC_NAME", SqlDbType.VarChar, 64).Value = "spTixingShengriEmployee";
                return comm.ExecuteNonQuery();
            }
            catch
            {
                clsEventLog.WriteLog("生日提醒错误");
            }
            return 0;
        }

        private int GetYuYuetixing(SqlCommand comm)
        {
            try
            {
                comm.CommandText = "spDoRemind";
                comm.CommandType = CommandType.StoredProcedure;
                comm.Parameters.Clear();
                comm.Parameters.Add("@PROC_NAME", SqlDbType.VarChar, 64).Value = "spTixingYuyue";
                return comm.ExecuteNonQuery();
            }
            catch
            {
                clsEventLog.WriteLog("预约提醒错误");
            }
            return 0;
        }

        private int GetLiushitixing(SqlCommand comm)
        {
            try
            {
                comm.CommandText = "spDoRemind";
                comm.CommandType = CommandType.StoredProcedure;
                comm.Parameters.Clear();
                comm.Parameters.Add("@PROC_NAME", SqlDbType.VarChar, 64).Value = "spTixingLiushi";
                return comm.ExecuteNonQuery();
            }
            catch
            {
                clsEventLog.WriteLog("流失提醒错误");
            }
            return 0;
        }

        private int GetYucunfeiyongtixing(SqlCommand comm)
        {
            try
            {
                comm.CommandText = "spDoRemind";
                comm.CommandType = CommandType.StoredProcedure;
                comm.Parameters.Clear();
                comm.Parameters.Add("@PROC_NAME", SqlDbType.VarChar, 64).Value = "spTixingYucunfei";
                return comm.ExecuteNonQuery();
            }
            catch
            {
                clsEventLog.WriteLog("预存费提醒错误");
            }
            return 0;
        }

        private int GetJiechetixing(SqlCommand comm)
        {
            try
            {
                comm.CommandText = "spDoRemind";
                comm.CommandType = CommandType.StoredProcedure;
                comm.Parameters.Clear();
                comm.Parameters.Add("@PROC_NAME", SqlDbType.VarChar, 64).Value = "spTixingJieche";
                return comm.ExecuteNonQuery();
            }
            catch
            {
                clsEventLog.WriteLog("接车提醒错误");
            }
            return 0;
        }

        private int GetHuifangtixing(SqlCommand comm)
        {
            try
            {
                comm.CommandText = "spDoRemind";
                comm.CommandType = CommandType.StoredProcedure;
                comm.Parameters.Clear();
                comm.Parameters.Add("@PROC_NAME", SqlDbType.VarChar, 64).Value = "spTixingHuifang";
                return comm.ExecuteNonQuery();
            }
            catch
            {
                clsEventLog.WriteLog("回访提醒错误");
            }
            return 0;
        }

        /// <summary>
        /// Runs no command and returns 0. DoRemind still schedules it, so each call only records a
        /// new timestamp in the call-time table.
        /// </summary>
        private int GetJingyingQingkuangtixing(SqlCommand comm)
        {
            return 0;
        }

        //生成日库存报警提醒
        private int GetKucunBaojingtixing(SqlCommand comm)
        {
            // Same pattern as the other reminders, with its own procedure name and log text.
            try
            {
                comm.CommandText = "spDoRemind";
                comm.CommandType = CommandType.StoredProcedure;
                comm.Parameters.Clear();
                comm.Parameters.Add("@PROC_NAME", SqlDbType.VarChar, 64).Value = "spTixingKucun";
                return comm.ExecuteNonQuery();
            }
            catch
            {
                clsEventLog.WriteLog("库存提醒错误");
            }
            return 0;
        }
        //生成日单位欠款提醒
        private int GetDanweQiankuantixing(SqlCommand comm)
        {
            try
            {
                comm.CommandText = "spDoRemind";
                comm.CommandType = CommandType.StoredProcedure;
                comm.Parameters.Clear();
                comm.Parameters.Add("@PROC_NAME", SqlDbType.VarChar, 64).Value = "spTixingDanweiQiankuan";
                return comm.ExecuteNonQuery();
            }
            catch
            {
                clsEventLog.WriteLog("单位欠款提醒错误");
            }
            return 0;
        }
        //生成工具归还提醒
        private int GetGongjuguihuantixing(SqlCommand comm)
        {
            try
            {
                comm.CommandText = "spDoRemind";
                comm.CommandType = CommandType.StoredProcedure;
                comm.Parameters.Clear();
                comm.Parameters.Add("@PROC_NAME", SqlDbType.VarChar, 64).Value = "spTixingGongju";
                return comm.ExecuteNonQuery();
            }
            catch
            {
                clsEventLog.WriteLog("工具归还提醒错误");
            }
            return 0;
        }
        #endregion
        /// <summary>
        /// The data source is stored, not copied. Its connection strings and TestDbName are read
        /// again on every reconnect rather than cached here.
        /// </summary>
        public clsRemind(clsDataSource cds)
        {
            m_cds = cds;
        }
        /// <summary>
        /// Shared signature of every reminder method. It lets DoRemindFun run any of them and key
        /// its schedule by the target method's name.
        /// </summary>
        private delegate int RemindFunction(SqlCommand comm);
        //重新连接数据库
        private bool ReConnectDb()
        {
            // Keeps connections that are open, discards closed ones, then rebuilds and opens the
            // missing ones. Returns true if at least one connection object remains. For example,
            // with the main connection open and an empty test connection string, the early return
            // is skipped, main is kept, test becomes null, the existence check still runs on main,
            // and the result is true.
            bool bSourceDbOpened = false;
            bool bTestDbOpened = false;
            try
            {
                if (m_sqlConnection != null)
                {
                    if (m_sqlConnection.State != ConnectionState.Open)
                    {
                        // A connection that is not open is closed and dropped here, so the code
                        // below builds a fresh one from the current connection string.
                        m_sqlConnection.Close();
                        m_sqlConnection = null;

                    }
                    else
                    {
                        bSourceDbOpened = true;
                    }
                }

                if (m_sqlTestDbConnection != null)
                {
                    if (m_sqlTestDbConnection.State != ConnectionState.Open)
                    {
                        m_sqlTestDbConnection.Close();
                        m_sqlTestDbConnection = null;

                    }
                    else
                    {
                        bTestDbOpened = true;
                    }
                }
            }
            catch
            {
            }
            // Fast path: with both connections already open, nothing needs rebuilding or checking.
            if (bSourceDbOpened)
            {
                if (bTestDbOpened)
                {
                    return true;
                }
            }


            if (!bSourceDbOpened)
            {
                // An empty connection string leaves the connection null, and DoRemind then skips
                // that database for this pass.
                if (!String.IsNullOrEmpty(m_cds.GetLocalConnectionString(false)))
                {
                    m_sqlConnection = new SqlConnection(m_cds.GetLocalConnectionString(false));
                }
                else
                {
                    m_sqlConnection = null;
                }
            }

            if (!bTestDbOpened)
            {
                if (!String.IsNullOrEmpty(m_cds.GetLocalConnectionString(true)))
                {
                    m_sqlTestDbConnection = new SqlConnection(m_cds.GetLocalConnectionString(true));
                }
                else
                {
                    m_sqlTestDbConnection = null;
                }
            }

            if (m_sqlConnection != null && !bSourceDbOpened)
            {
                try
                {
                    // A failed open is logged and the connection nulled. The existence check below
                    // is then skipped and bOpenTestDb stays true.
                    m_sqlConnection.Open();
                }
                catch (Exception)
                {
                    clsEventLog.WriteLog("连接正式版数据库错误!");
                    m_sqlConnection = null;
                }
            }

            // Defaults to true, so the test database is still opened when the main connection is
            // missing or the check throws.
            bool bOpenTestDb = true;
            if (m_sqlConnection != null)
            {
                try
                {
                    using (SqlCommand getTestDbExist
                        = new SqlCommand("select count(*) from sys.databases where name=@name", m_sqlConnection))
                    {
                        // A null TestDbName is sent as DBNull. name = NULL matches no row, so the
                        // count is 0 and the test database is not opened.
                        getTestDbExist.Parameters.AddWithValue("@name", (object)m_cds.TestDbName ?? DBNull.Value);
                        object objResult = getTestDbExist.ExecuteScalar();
                        if (objResult != null)
                        {
                            // The count is compared as text: exactly one match gives "1". Zero
                            // gives "0" and skips the open, leaving m_sqlTestDbConnection non-null
                            // but closed. DoRemind skips a closed connection, and the next
                            // ReConnectDb discards and rebuilds it.
                            if (objResult.ToString() == "1")
                            {
                                bOpenTestDb = true;
                            }
                            else
                            {
                                bOpenTestDb = false;
                            }
                        }
                    }
                }
                catch (Exception exception)
                {
                    clsEventLog.WriteLog(exception.Message);
                }
            }
            if (m_sqlTestDbConnection != null && !bTestDbOpened)
            {
                if (bOpenTestDb)
                {
                    try
                    {
                        m_sqlTestDbConnection.Open();
                    }
                    catch (Exception)
                    {
                        // A failed test open is not logged. The connection is dropped and tried
                        // again on the next pass.
                        m_sqlTestDbConnection = null;
                    }
                }
            }
            // This can be true while neither connection is open, for example when the test
            // database is absent, so DoRemind still checks State before each use. It is false only
            // when both are null.
            return (m_sqlConnection != null || m_sqlTestDbConnection != null);
        }

        #region 公共成员函数
        /// <summary>
        /// Both branches return true, and a second call while a worker exists does nothing. The
        /// flag is set before Start so the new thread's first loop check already sees true.
        /// </summary>
        public bool StartRemind()
        {
            if (m_DoWorkThread != null)
            {
                return true;
            }

            m_IsRunning = true;
            m_DoWorkThread = new Thread(new ThreadStart(DoRemind));
            m_DoWorkThread.Start();
            return true;
        }

        public bool StopRemind()
        {
            // Cleared first so the worker leaves its loop after finishing its current pass and
            // sleep.
            m_IsRunning = false;
            if (m_DoWorkThread != null)
            {
                // Waits at most 30000 ms. The field below is cleared whether or not the thread
                // finished in that time.
                m_DoWorkThread.Join(30000);
            }
            m_DoWorkThread = null;
            return true;
        }


        private void DoRemind()
        {
            // Maps each reminder method name to the DateTime of its last run. Null means never
            // run, so every reminder fires on the first pass. A name missing from the table also
            // reads as null, and DoRemindFun adds it after that method's first run.
            Hashtable htFunctionsCallTime = new Hashtable();
            htFunctionsCallTime.Add("GetBaoyangtixing", null);
            htFunctionsCallTime.Add("GetBaoxiantixing", null);
            htFunctionsCallTime.Add("GetNianshentixing", null);
            htFunctionsCallTime.Add("GetShengritixing", null);
            htFunctionsCallTime.Add("GetShengritixingEmployee", null);
            htFunctionsCallTime.Add("GetDaxiutixing", null);
            htFunctionsCallTime.Add("GetYuYuetixing", null);
            htFunctionsCallTime.Add("GetLiushitixing", null);
            htFunctionsCallTime.Add("GetYucunfeiyongtixing", null);
            htFunctionsCallTime.Add("GetJiechetixing", null);
            htFunctionsCallTime.Add("GetHuifangtixing", null);
            htFunctionsCallTime.Add("GetKucunBaojingtixing", null);
            htFunctionsCallTime.Add("GetDanweQiankuantixing", null);
            htFunctionsCallTime.Add("GetGongjuguihuantixing", null);
            htFunctionsCallTime.Add("GetJingyingQingkuangtixing", null);
            // The copy constructor takes the same keys with null values, giving the test database
            // its own schedule, independent of the main one.
            Hashtable htTestDbFunctionsCallTime = new Hashtable(htFunctionsCallTime);

            while (m_IsRunning == true)
            {
                // Reconnecting on every pass picks up connections that dropped since the last
                // pass. When neither connection object exists, it waits 5 seconds and tries again.
                if (!ReConnectDb())
                {
                    Thread.Sleep(5000);
                    continue;
                }

                if (m_sqlConnection != null &&
                    m_sqlConnection.State == ConnectionState.Open)
                {
                    // One command serves every reminder on this connection, since each method
                    // rewrites its text, type and parameters. The command is disposed after the
                    // pass, but the connection stays open for the next one.
                    using (SqlCommand command = new SqlCommand("", m_sqlConnection))
                    {
                        // Each reminder is due every 180 seconds. The call order here is the order
                        // in which due reminders run within a pass.
                        DoRemindFun(new RemindFunction(this.GetBaoyangtixing), command, htFunctionsCallTime, 180);
                        DoRemindFun(new RemindFunction(this.GetBaoxiantixing), command, htFunctionsCallTime, 180);
                        DoRemindFun(new RemindFunction(this.GetNianshentixing), command, htFunctionsCallTime, 180);
                        DoRemindFun(new RemindFunction(this.GetShengritixing), command, htFunctionsCallTime, 180);
                        DoRemindFun(new RemindFunction(this.GetShengritixingEmployee), command, htFunctionsCallTime, 180);
                        DoRemindFun(new RemindFunction(this.GetDaxiutixing), command, htFunctionsCallTime, 180);
                        DoRemindFun(new RemindFunction(this.GetYuYuetixing), command, htFunctionsCallTime, 180);
                        DoRemindFun(new RemindFunction(this.GetLiushitixing), command, htFunctionsCallTime, 180);
                        DoRemindFun(new RemindFunction(this.GetYucunfeiyongtixing), command, htFunctionsCallTime, 180);
                        DoRemindFun(new RemindFunction(this.GetJiechetixing), command, htFunctionsCallTime, 180);
                        DoRemindFun(new RemindFunction(this.GetHuifangtixing), command, htFunctionsCallTime, 180);
                        DoRemindFun(new RemindFunction(this.GetKucunBaojingtixing), command, htFunctionsCallTime, 180);
                        DoRemindFun(new RemindFunction(this.GetDanweQiankuantixing), command, htFunctionsCallTime, 180);
                        DoRemindFun(new RemindFunction(this.GetGongjuguihuantixing), command, htFunctionsCallTime, 180);
                        DoRemindFun(new RemindFunction(this.GetJingyingQingkuangtixing), command, htFunctionsCallTime, 180);
                    }
                }

                // Runs after the main database's pass. It uses the separate table, so a reminder
                // can be due here while it was skipped on the main connection.
                if (m_sqlTestDbConnection != null &&
                    m_sqlTestDbConnection.State == ConnectionState.Open)
                {
                    using (SqlCommand command = new SqlCommand("", m_sqlTestDbConnection))
                    {
                        DoRemindFun(new RemindFunction(this.GetBaoyangtixing), command, htTestDbFunctionsCallTime, 180);
                        DoRemindFun(new RemindFunction(this.GetBaoxiantixing), command, htTestDbFunctionsCallTime, 180);
                        DoRemindFun(new RemindFunction(this.GetNianshentixing), command, htTestDbFunctionsCallTime, 180);
                        DoRemindFun(new RemindFunction(this.GetShengritixing), command, htTestDbFunctionsCallTime, 180);
                        DoRemindFun(new RemindFunction(this.GetShengritixingEmployee), command, htTestDbFunctionsCallTime, 180);
                        DoRemindFun(new RemindFunction(this.GetDaxiutixing), command, htTestDbFunctionsCallTime, 180);
                        DoRemindFun(new RemindFunction(this.GetYuYuetixing), command, htTestDbFunctionsCallTime, 180);
                        DoRemindFun(new RemindFunction(this.GetLiushitixing), command, htTestDbFunctionsCallTime, 180);
                        DoRemindFun(new RemindFunction(this.GetYucunfeiyongtixing), command, htTestDbFunctionsCallTime, 180);
                        DoRemindFun(new RemindFunction(this.GetJiechetixing), command, htTestDbFunctionsCallTime, 180);
                        DoRemindFun(new RemindFunction(this.GetHuifangtixing), command, htTestDbFunctionsCallTime, 180);
                        DoRemindFun(new RemindFunction(this.GetKucunBaojingtixing), command, htTestDbFunctionsCallTime, 180);
                        DoRemindFun(new RemindFunction(this.GetDanweQiankuantixing), command, htTestDbFunctionsCallTime, 180);
                        DoRemindFun(new RemindFunction(this.GetGongjuguihuantixing), command, htTestDbFunctionsCallTime, 180);
                        DoRemindFun(new RemindFunction(this.GetJingyingQingkuangtixing), command, htTestDbFunctionsCallTime, 180);
                    }
                }
                // One-second pause between passes. With a 180-second interval, most passes run
                // nothing and only compare timestamps.
                System.Threading.Thread.Sleep(1000);
            }
        }

        /// <summary>
        /// lTimeInterval is in seconds. The time is read before the call and stored after it,
        /// whether the reminder succeeded or logged an error, so a failure is retried only when the
        /// interval has passed again. Example: last run at t=0; a pass at t=180 gives a difference
        /// of exactly 180, which is not greater, so it is skipped; a pass about one second later
        /// runs it.
        /// </summary>
        private void DoRemindFun(RemindFunction rf, SqlCommand comm, Hashtable ht, long lTimeInterval)
        {
            DateTime dtNow = DateTime.Now;
            // The key is the target method's name, so the names added in DoRemind must match the
            // methods for their initial null entries to be the ones used.
            if (ht[rf.Method.Name] == null)
            {
                rf.Invoke(comm);
                ht[rf.Method.Name] = dtNow;
            }
            else
            {
                // Unboxes the stored DateTime. Only DoRemindFun writes non-null values, and it
                // always writes a DateTime.
                DateTime? dtCall = (DateTime)ht[rf.Method.Name];
                if ((dtNow - dtCall.Value).TotalSeconds > lTimeInterval)
                {
                    rf.Invoke(comm);
                    ht[rf.Method.Name] = dtNow;
                }
            }
        }
        #endregion
    }
}
