/*
 * Runs a background thread that, about once a second, reads the enabled rows of
 * TB_MANAGE_INSTANCE_PLAN and decides which rows are due in the current minute. For each due row
 * it queues a text message of business totals. StartRemind creates the thread, and StopRemind
 * clears the volatile flag that the thread polls; nothing happens until StartRemind is called.
 * Each pass calls ReConnectDb to keep the main and test SqlConnection fields usable, then
 * Query_Note, then TiJiao_Note for each due row. TiJiao_Note gathers figures through Query_Monery,
 * Query_RepairCount and Query_RepairStations, and inserts the text through TB_ShortNote_ADD in
 * pieces of at most 255 characters.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Threading;
using System.Security.Cryptography;
using System.Collections.Generic;

namespace GMISServer_ClassLib
{
    /// <summary>
    /// The two connection fields are opened and replaced only inside ReConnectDb. In the shown
    /// calls, ReConnectDb and every query method run on the worker thread, and no locking is used
    /// around the fields. One instance runs at most one worker at a time, because StartRemind
    /// returns early while it still holds a thread object.
    /// </summary>
    public class Manage_Money_Note
    {
        /// <summary>
        /// sql正式版本会话对象
        /// </summary>
        private SqlConnection m_sqlConnection;

        /// <summary>
        /// sql测试版本会话对象
        /// </summary>
        private SqlConnection m_sqlTestDbConnection;

        /// <summary>
        /// 是否启动
        /// </summary>
        private volatile bool m_IsRunning;

        /// <summary>
        /// 操作线程对象
        /// </summary>
        private Thread m_DoWorkThread;

        /// <summary>
        /// 数据源对象
        /// </summary>
        private volatile clsDataSource m_cds;

        private List<string> lst = new List<string>();
        private Send sd = new Send();
        /// <summary>
        /// Only stores the data source; no connection is opened here. On each reconnect the worker
        /// asks m_cds for the main and test connection strings and for the test database name, so
        /// m_cds has to stay usable for as long as the worker runs. A null cds makes the first
        /// reconnect throw outside its try block.
        /// </summary>
        public Manage_Money_Note(clsDataSource cds)
        {
            m_cds = cds;
        }

        /// <summary>
        /// 检查数据库会话！
        /// </summary>
        /// <returns>True 任意一边会话有效；False 两边会话均无效。</returns>
        private bool ReConnectDb()
        {
            // These flags record whether each existing connection was found open. They decide
            // which sides are rebuilt below and whether the method can return early without
            // touching anything.
            bool blNormal = false;
            bool blTestNormal = false;

            try
            {
                // A connection in any state other than Open, such as Closed or Broken, is closed
                // and dropped so that it is rebuilt from a fresh connection string below. An open
                // connection is kept as it is.
                if (m_sqlConnection != null)
                {
                    if (m_sqlConnection.State != ConnectionState.Open)
                    {
                        // Close is called before the reference is dropped so the object releases
                        // its resources; with ADO.NET pooling, the physical connection goes back
                        // to the pool instead of lingering.
                        m_sqlConnection.Close();
                        m_sqlConnection = null;
                    }
                    else
                    {
                        blNormal = true;
                    }
                }

                // The same check for the test connection, done independently, so a failure on one
                // side does not change what happens to the other side.
                if (m_sqlTestDbConnection != null)
                {
                    if (m_sqlTestDbConnection.State != ConnectionState.Open)
                    {
                        m_sqlTestDbConnection.Close();
                        m_sqlTestDbConnection = null;
                    }
                    else
                    {
                        blTestNormal = true;
                    }
                }
            }
            catch (Exception e)
            {
                // If Close throws, the flags keep whatever values were set before the exception.
                // The method then goes on to rebuild every side that is still marked as not
                // normal, instead of giving up.
                clsEventLog.WriteLog(e.Message);
            }

            // Fast path: when both sides are already open, nothing is rebuilt and the
            // database-existence lookup below is skipped.
            if (blNormal && blTestNormal)
            {
                return true;
            }

            // The connection string is fetched again for each side that is not open. A null or
            // empty string leaves that side null, and the rest of the method and the worker loop
            // treat a null side as unavailable.
            if (!blNormal)
            {
                // GetLocalConnectionString(false) supplies the main connection and
                // GetLocalConnectionString(true) supplies the test connection, as the two
                // assignment blocks show.
                if (!string.IsNullOrEmpty(m_cds.GetLocalConnectionString(false)))
                {
                    m_sqlConnection = new SqlConnection(m_cds.GetLocalConnectionString(false));
                }
                else
                {
                    m_sqlConnection = null;
                }
            }

            if (!blTestNormal)
            {
                if (!string.IsNullOrEmpty(m_cds.GetLocalConnectionString(true)))
                {
                    m_sqlTestDbConnection = new SqlConnection(m_cds.GetLocalConnectionString(true));
                }
                else
                {
                    m_sqlTestDbConnection = null;
                }
            }

            // Only a main connection that was newly built on this call is opened here, because a
            // kept connection is already open. The !blNormal test stops the code from calling Open
            // twice on the same object.
            if (m_sqlConnection != null && !blNormal)
            {
                try
                {
                    m_sqlConnection.Open();
                }
                catch (Exception e)
                {
                    // A failed Open is logged and the field is set back to null. This keeps the
                    // lookup below and the final result from treating a closed object as
                    // available, and the next pass tries again with a new object.
                    clsEventLog.WriteLog("连接正式版数据库错误!" + e.Message);
                    m_sqlConnection = null;
                }

            }

            // blIsExists starts as true. The test connection is therefore still opened when the
            // main side is unavailable, when the lookup throws, or when it returns null. Only a
            // count other than "1" blocks the test connection.
            bool blIsExists = true;

            if (m_sqlConnection != null)
            {
                try
                {
                    // Looks up the test database by name on the main server, passing the name as a
                    // parameter. A null TestDbName is replaced by an empty string so the parameter
                    // always carries a value. This query runs on every call that gets past the
                    // fast path, even when the test side is already open.
                    using (SqlCommand var = new SqlCommand("select count(*) from sys.databases where name=@name", m_sqlConnection))
                    {
                        var.Parameters.Add(new SqlParameter("@name", m_cds.TestDbName ?? string.Empty));
                        object vs = var.ExecuteScalar();
                        if (vs != null)
                        {
                            // ExecuteScalar returns the boxed count from sys.databases, and
                            // comparing its text with "1" tests for exactly one match. A returned
                            // 0 sets blIsExists to false, and the rebuilt test connection is then
                            // left unopened.
                            if (vs.ToString() == "1")
                            {
                                blIsExists = true;
                            }
                            else
                            {
                                blIsExists = false;
                            }
                        }
                    }
                }
                catch (Exception e)
                {
                    clsEventLog.WriteLog(e.Message);
                }
            }

            // The test connection is opened only when it was rebuilt on this call and the lookup
            // did not rule the database out. When the lookup says no, the new object stays
            // non-null but closed. The next call finds it not Open, closes it and builds another
            // one.
            if (m_sqlTestDbConnection != null && !blTestNormal)
            {
                if (blIsExists)
                {
                    try
                    {
                        m_sqlTestDbConnection.Open();
                    }
                    catch (Exception)
                    {
                        // A failed Open of the test side is dropped without logging, unlike the
                        // main side, and the field is set to null.
                        m_sqlTestDbConnection = null;
                    }
                }
            }

            // Returns true when either field holds an object. The worker only queries when the
            // main connection is non-null and Open, so a true result that comes from the test side
            // alone just leads to the one-second sleep.
            return m_sqlConnection != null || m_sqlTestDbConnection != null;
        }

        /// <summary>
        /// 启动
        /// </summary>
        /// <returns>True 成功; False 失败.</returns>
        public bool StartRemind()
        {
            // A held thread object means a worker was started and has not been stopped through
            // StopRemind. A second call therefore starts no second worker and still reports
            // success.
            if (m_DoWorkThread != null)
            {
                return true;
            }

            // The flag is set before Start so that the new thread's first test of m_IsRunning
            // already sees true. If it were set afterwards, the loop could exit before its first
            // pass.
            m_IsRunning = true;

            // Threads created this way are foreground threads by default in .NET, so the process
            // does not end on its own while the loop runs. StopRemind is the way to end the loop.
            m_DoWorkThread = new Thread(DoRemind);
            m_DoWorkThread.Start();

            return true;
        }

        /// <summary>
        /// 关闭服务
        /// </summary>
        /// <returns>True 成功; False 失败.</returns>
        public bool StopRemind()
        {
            // The loop reads the flag between passes and while it waits out a matched minute.
            m_IsRunning = false;
            // Join waits at most 30 seconds. A pass that is busy with queries or an insert can
            // take longer than that. In that case the method still returns true and drops its
            // reference, and the thread ends at its next flag check.
            if (m_DoWorkThread != null)
            {
                m_DoWorkThread.Join(30000);
            }

            // Clearing the field lets a later StartRemind create a new worker, because StartRemind
            // only tests this field for null.
            m_DoWorkThread = null;

            return true;
        }

        /// <summary>
        /// 不停地发送消息
        /// </summary>
        private void DoRemind()
        {
            // One pass a second. Schedules match on "HH:mm", so each minute is seen about 60
            // times. Waiting out the matched minute after a pass with a send is what stops a second
            // send in the same minute.
            while (m_IsRunning)
            {
                // When neither connection is available, the loop backs off for five seconds
                // instead of one and skips the pass. StopRemind can wait up to that long before
                // the loop sees the cleared flag.
                if (!ReConnectDb())
                {
                    Thread.Sleep(5000);
                    continue;
                }
                

                // Only the main database is scheduled here: Query_Note and TiJiao_Note are both
                // called with false. A pass with only the test connection available does no work.
                if (m_sqlConnection != null)
                {
                    // The state is checked again because a true result from ReConnectDb does not
                    // say which side is usable.
                    if (m_sqlConnection.State == ConnectionState.Open)
                    {
                        // strSentMinute is reset on every pass. It stays null unless some row's
                        // call to TiJiao_Note returns without throwing; it then holds that row's
                        // START_TIME text, which the wait loop after the row loop compares with
                        // the clock.
                        string strSentMinute = null;
                        try
                        {
                            // A failed query returns a DataSet without tables, so ds.Tables[0]
                            // below throws and the outer catch logs the error. The pass then ends
                            // with strSentMinute still null, and the next pass runs a second
                            // later.
                            DataSet ds = Query_Note(false);
                            // QuJianKSSJ0 and QuJianJSSJ0 are the start and the end of the
                            // statistics period that is passed to TiJiao_Note. These defaults only
                            // reach rows that are not sent, because every row that can be sent
                            // overwrites both values in the first chain below.
                            string QuJianKSSJ0 = "1991-1-1";
                            string QuJianJSSJ0 = "";
                            QuJianJSSJ0 = DateTime.Now.ToString();
                            // The row count test skips an empty plan list. In that case nothing is
                            // sent and no minute is waited out after the loop.
                            if (ds.Tables[0] != null && ds.Tables[0].Rows.Count > 0)
                            {
                                // Rows are handled one at a time on this thread, and each row's
                                // insert finishes before the next row is tested against the clock.
                                for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                                {
                                    // REPAIR_STATION_NAME is an empty string here. TiJiao_Note
                                    // uses it as the start of the message text, appends the item
                                    // pieces, the period and the station name to it, and inserts
                                    // the result.
                                    string REPAIR_STATION_NAME = "";
                                    // SENDCONNECT holds the item codes that TiJiao_Note turns into
                                    // message pieces, separated by '|'. For example, "1|3|14"
                                    // gives {"1","3","14"}, and the message follows that order.
                                    // The split happens for every row, even rows that are not due.
                                    char[] chrTemp = "|".ToCharArray();
                                    string[] QX = ds.Tables[0].Rows[i]["SENDCONNECT"].ToString().Split(chrTemp);
                                    /*
                                     每天 
                                     每周一
                                     每周二
                                     每周三
                                     每周四
                                     每周五
                                     每周六
                                     每周日
                                     1号
                                     2号
                                     ...27号
                                     倒数第四天
                                     倒数第三天
                                     倒数第二天
                                     倒数第一天
                                     */
                                    //确认每天
                                    if (ds.Tables[0].Rows[i]["SEND_TYPE"].ToString() == "everyday")
                                    {
                                        // First chain: set the period for the row. An everyday row
                                        // covers today alone. With START_TIME "08:30", the start
                                        // is today's "yyyy-MM-dd" and the end is that date
                                        // followed by " 08:30".
                                        QuJianKSSJ0 = DateTime.Now.ToString("yyyy-MM-dd");
                                        QuJianJSSJ0 = DateTime.Now.ToString("yyyy-MM-dd") + " " + ds.Tables[0].Rows[i]["START_TIME"].ToString();

                                    }
                                    else if (ds.Tables[0].Rows[i]["SEND_TYPE"].ToString() == "Monday")
                                    {
                                        // DayOfWeek.ToString returns the English enum name
                                        // whatever the culture is, so weekly rows need SEND_TYPE
                                        // set to exactly "Monday" through "Sunday". When the row's
                                        // weekday is not today, both period values stay as they
                                        // were. This is harmless because the second chain tests
                                        // the same weekday before it sends.
                                        if (DateTime.Today.DayOfWeek.ToString() == "Monday")
                                        {

                                            QuJianKSSJ0 = DateTime.Now.ToString("yyyy-MM-dd");
                                            QuJianJSSJ0 = DateTime.Now.ToString("yyyy-MM-dd") + " " + ds.Tables[0].Rows[i]["START_TIME"].ToString();
                                        }
                                    }
                                    else if (ds.Tables[0].Rows[i]["SEND_TYPE"].ToString() == "Tuesday")
                                    {
                                        if (DateTime.Today.DayOfWeek.ToString() == "Tuesday")
                                        {
                                            // A weekly period starts on the Monday of the current
                                            // week. The number of days taken away is the weekday's
                                            // distance from Monday: 1 for Tuesday, up to 6 for
                                            // Sunday. For example, a Thursday row sent on Thursday
                                            // covers that Monday through Thursday's START_TIME.
                                            QuJianKSSJ0 = DateTime.Now.AddDays(-1).ToString("yyyy-MM-dd");
                                            QuJianJSSJ0 = DateTime.Now.ToString("yyyy-MM-dd") + " " + ds.Tables[0].Rows[i]["START_TIME"].ToString();
                                        }
                                    }
                                    else if (ds.Tables[0].Rows[i]["SEND_TYPE"].ToString() == "Wednesday")
                                    {
                                        if (DateTime.Today.DayOfWeek.ToString() == "Wednesday")
                                        {
                                            QuJianKSSJ0 = DateTime.Now.AddDays(-2).ToString("yyyy-MM-dd");
                                            QuJianJSSJ0 = DateTime.Now.ToString("yyyy-MM-dd") + " " + ds.Tables[0].Rows[i]["START_TIME"].ToString();
                                        }
                                    }
                                    else if (ds.Tables[0].Rows[i]["SEND_TYPE"].ToString() == "Thursday")
                                    {
                                        if (DateTime.Today.DayOfWeek.ToString() == "Thursday")
                                        {
                                            QuJianKSSJ0 = DateTime.Now.AddDays(-3).ToString("yyyy-MM-dd");
                                            QuJianJSSJ0 = DateTime.Now.ToString("yyyy-MM-dd") + " " + ds.Tables[0].Rows[i]["START_TIME"].ToString();
                                        }
                                    }
                                    else if (ds.Tables[0].Rows[i]["SEND_TYPE"].ToString() == "Friday")
                                    {
                                        if (DateTime.Today.DayOfWeek.ToString() == "Friday")
                                        {
                                            QuJianKSSJ0 = DateTime.Now.AddDays(-4).ToString("yyyy-MM-dd");
                                            QuJianJSSJ0 = DateTime.Now.ToString("yyyy-MM-dd") + " " + ds.Tables[0].Rows[i]["START_TIME"].ToString();
                                        }
                                    }
                                    else if (ds.Tables[0].Rows[i]["SEND_TYPE"].ToString() == "Saturday")
                                    {
                                        if (DateTime.Today.DayOfWeek.ToString() == "Saturday")
                                        {
                                            QuJianKSSJ0 = DateTime.Now.AddDays(-5).ToString("yyyy-MM-dd");
                                            QuJianJSSJ0 = DateTime.Now.ToString("yyyy-MM-dd") + " " + ds.Tables[0].Rows[i]["START_TIME"].ToString();
                                        }
                                    }
                                    else if (ds.Tables[0].Rows[i]["SEND_TYPE"].ToString() == "Sunday")
                                    {
                                        if (DateTime.Today.DayOfWeek.ToString() == "Sunday")
                                        {
                                            QuJianKSSJ0 = DateTime.Now.AddDays(-6).ToString("yyyy-MM-dd");
                                            QuJianJSSJ0 = DateTime.Now.ToString("yyyy-MM-dd") + " " + ds.Tables[0].Rows[i]["START_TIME"].ToString();
                                        }
                                    }
                                    else
                                    {
                                        // Every other SEND_TYPE lands here: the day-of-month
                                        // values, the four last-days values and any unknown value.
                                        // They get a month-to-date period. The start is the first
                                        // of the current month, written "yyyy-MM-1" without a
                                        // leading zero, and the end is today plus START_TIME.
                                        // Unknown types match no branch of the second chain, so
                                        // they are never sent.
                                        QuJianKSSJ0 = DateTime.Now.ToString("yyyy-MM") + "-1";
                                        QuJianJSSJ0 = DateTime.Now.ToString("yyyy-MM-dd") + " " + ds.Tables[0].Rows[i]["START_TIME"].ToString();
                                    }
                                    // Second chain: decide whether the row is due now. Every
                                    // branch requires DateTime.Now formatted as "HH:mm" (24-hour,
                                    // two digits each) to equal START_TIME exactly. A value such
                                    // as "8:30" or "08:30:00" never matches. A due row matches on
                                    // the first one-second pass inside its minute.
                                    if (ds.Tables[0].Rows[i]["SEND_TYPE"].ToString() == "everyday")
                                    {
                                        if (DateTime.Now.ToString("HH:mm") == ds.Tables[0].Rows[i]["START_TIME"].ToString())
                                        {
                                            // Each send has its own try block, so a failure is
                                            // logged and the loop goes on to the next row.
                                            // TiJiao_Note also catches errors internally, so a
                                            // failed insert normally returns 0 instead of
                                            // throwing. strSentMinute is then set just as it is
                                            // for a successful send.
                                            try
                                            {
                                                // Arguments: the row's USER_PHONE as the recipient,
                                                // the empty REPAIR_STATION_NAME as the start of the
                                                // message, the row's REPAIR_STATION_ID for the
                                                // totals, the item codes, and the period from the
                                                // first chain. false selects the main database.
                                                TiJiao_Note(false, ds.Tables[0].Rows[i]["USER_PHONE"].ToString(), REPAIR_STATION_NAME, ds.Tables[0].Rows[i]["REPAIR_STATION_ID"].ToString(), QX, QuJianKSSJ0, QuJianJSSJ0);
                                                // The matched minute is remembered. After the pass,
                                                // the loop waits until that minute is over, so this
                                                // row cannot fire again, while later rows for the
                                                // same minute still send.
                                                strSentMinute = ds.Tables[0].Rows[i]["START_TIME"].ToString();
                                            }
                                            catch (Exception e)
                                            {
                                                clsEventLog.WriteLog(e.Message);
                                            }


                                        }
                                    }

                                    else if (ds.Tables[0].Rows[i]["SEND_TYPE"].ToString() == "Monday")
                                    {
                                        // A weekly row needs both the weekday test and the minute
                                        // test here, because the first chain only set the period
                                        // and did not decide whether to send.
                                        if (DateTime.Today.DayOfWeek.ToString() == "Monday")
                                        {
                                            if (DateTime.Now.ToString("HH:mm") == ds.Tables[0].Rows[i]["START_TIME"].ToString())
                                            {
                                                try
                                                {
                                                    TiJiao_Note(false, ds.Tables[0].Rows[i]["USER_PHONE"].ToString(), REPAIR_STATION_NAME, ds.Tables[0].Rows[i]["REPAIR_STATION_ID"].ToString(), QX, QuJianKSSJ0, QuJianJSSJ0);
                                                    strSentMinute = ds.Tables[0].Rows[i]["START_TIME"].ToString();
                                                }
                                                catch (Exception e)
                                                {
                                                    clsEventLog.WriteLog(e.Message);
                                                }
                                            }
                                        }
                                    }
                                    else if (ds.Tables[0].Rows[i]["SEND_TYPE"].ToString() == "Tuesday")
                                    {
                                        if (DateTime.Today.DayOfWeek.ToString() == "Tuesday")
                                        {

                                            if (DateTime.Now.ToString("HH:mm") == ds.Tables[0].Rows[i]["START_TIME"].ToString())
                                            {
                                                try
                                                {
                                                    TiJiao_Note(false, ds.Tables[0].Rows[i]["USER_PHONE"].ToString(), REPAIR_STATION_NAME, ds.Tables[0].Rows[i]["REPAIR_STATION_ID"].ToString(), QX, QuJianKSSJ0, QuJianJSSJ0);
                                                    strSentMinute = ds.Tables[0].Rows[i]["START_TIME"].ToString();
                                                }
                                                catch (Exception e)
                                                {
                                                    clsEventLog.WriteLog(e.Message);
                                                }
                                            }
                                        }
                                    }
                                    else if (ds.Tables[0].Rows[i]["SEND_TYPE"].ToString() == "Wednesday")
                                    {
                                        if (DateTime.Today.DayOfWeek.ToString() == "Wednesday")
                                        {

                                            if (DateTime.Now.ToString("HH:mm") == ds.Tables[0].Rows[i]["START_TIME"].ToString())
                                            {
                                                try
                                                {
                                                    TiJiao_Note(false, ds.Tables[0].Rows[i]["USER_PHONE"].ToString(), REPAIR_STATION_NAME, ds.Tables[0].Rows[i]["REPAIR_STATION_ID"].ToString(), QX, QuJianKSSJ0, QuJianJSSJ0);
                                                    strSentMinute = ds.Tables[0].Rows[i]["START_TIME"].ToString();
                                                }
                                                catch (Exception e)
                                                {
                                                    clsEventLog.WriteLog(e.Message);
                                                }
                                            }
                                        }
                                    }
                                    else if (ds.Tables[0].Rows[i]["SEND_TYPE"].ToString() == "Thursday")
                                    {
                                        if (DateTime.Today.DayOfWeek.ToString() == "Thursday")
                                        {

                                            if (DateTime.Now.ToString("HH:mm") == ds.Tables[0].Rows[i]["START_TIME"].ToString())
                                            {
                                                try
                                                {
                                                    TiJiao_Note(false, ds.Tables[0].Rows[i]["USER_PHONE"].ToString(), REPAIR_STATION_NAME, ds.Tables[0].Rows[i]["REPAIR_STATION_ID"].ToString(), QX, QuJianKSSJ0, QuJianJSSJ0);
                                                    strSentMinute = ds.Tables[0].Rows[i]["START_TIME"].ToString();
                                                }
                                                catch (Exception e)
                                                {
                                                    clsEventLog.WriteLog(e.Message);
                                                }
                                            }
                                        }
                                    }
                                    else if (ds.Tables[0].Rows[i]["SEND_TYPE"].ToString() == "Friday")
                                    {
                                        if (DateTime.Today.DayOfWeek.ToString() == "Friday")
                                        {

                                            if (DateTime.Now.ToString("HH:mm") == ds.Tables[0].Rows[i]["START_TIME"].ToString())
                                            {
                                                try
                                                {
                                                    TiJiao_Note(false, ds.Tables[0].Rows[i]["USER_PHONE"].ToString(), REPAIR_STATION_NAME, ds.Tables[0].Rows[i]["REPAIR_STATION_ID"].ToString(), QX, QuJianKSSJ0, QuJianJSSJ0);
                                                    strSentMinute = ds.Tables[0].Rows[i]["START_TIME"].ToString();
                                                }
                                                catch (Exception e)
                                                {
                                                    clsEventLog.WriteLog(e.Message);
                                                }
                                            }
                                        }
                                    }
                                    else if (ds.Tables[0].Rows[i]["SEND_TYPE"].ToString() == "Saturday")
                                    {
                                        if (DateTime.Today.DayOfWeek.ToString() == "Saturday")
                                        {
                                            if (DateTime.Now.ToString("HH:mm") == ds.Tables[0].Rows[i]["START_TIME"].ToString())
                                            {
                                                try
                                                {
                                                    TiJiao_Note(false, ds.Tables[0].Rows[i]["USER_PHONE"].ToString(), REPAIR_STATION_NAME, ds.Tables[0].Rows[i]["REPAIR_STATION_ID"].ToString(), QX, QuJianKSSJ0, QuJianJSSJ0);
                                                    strSentMinute = ds.Tables[0].Rows[i]["START_TIME"].ToString();
                                                }
                                                catch (Exception e)
                                                {
                                                    clsEventLog.WriteLog(e.Message);
                                                }
                                            }
                                        }
                                    }
                                    else if (ds.Tables[0].Rows[i]["SEND_TYPE"].ToString() == "Sunday")
                                    {
                                        if (DateTime.Today.DayOfWeek.ToString() == "Sunday")
                                        {

                                            if (DateTime.Now.ToString("HH:mm") == ds.Tables[0].Rows[i]["START_TIME"].ToString())
                                            {
                                                try
                                                {
                                                    TiJiao_Note(false, ds.Tables[0].Rows[i]["USER_PHONE"].ToString(), REPAIR_STATION_NAME, ds.Tables[0].Rows[i]["REPAIR_STATION_ID"].ToString(), QX, QuJianKSSJ0, QuJianJSSJ0);
                                                    strSentMinute = ds.Tables[0].Rows[i]["START_TIME"].ToString();
                                                }
                                                catch (Exception e)
                                                {
                                                    clsEventLog.WriteLog(e.Message);
                                                }
                                            }
                                        }
                                    }
                                    else if (ds.Tables[0].Rows[i]["SEND_TYPE"].ToString() == "1")
                                    {
                                        // "dd" gives the two-digit day of the month, so SEND_TYPE
                                        // "1" fires on day "01". Only days 1 through 27 have a
                                        // branch, so a row set to 28 or higher falls through every
                                        // test and is not sent. The end of the month is reached
                                        // through the four last-days types further down.
                                        if (DateTime.Now.ToString("dd") == "01")
                                        {
                                            if (DateTime.Now.ToString("HH:mm") == ds.Tables[0].Rows[i]["START_TIME"].ToString())
                                            {
                                                try
                                                {
                                                    TiJiao_Note(false, ds.Tables[0].Rows[i]["USER_PHONE"].ToString(), REPAIR_STATION_NAME, ds.Tables[0].Rows[i]["REPAIR_STATION_ID"].ToString(), QX, QuJianKSSJ0, QuJianJSSJ0);
                                                    strSentMinute = ds.Tables[0].Rows[i]["START_TIME"].ToString();
                                                }
                                                catch (Exception e)
                                                {
                                                    clsEventLog.WriteLog(e.Message);
                                                }
                                            }
                                        }
                                    }
                                    else if (ds.Tables[0].Rows[i]["SEND_TYPE"].ToString() == "2")
                                    {
                                        if (DateTime.Now.ToString("dd") == "02")
                                        {
                                            if (DateTime.Now.ToString("HH:mm") == ds.Tables[0].Rows[i]["START_TIME"].ToString())
                                            {
                                                try
                                                {
                                                    TiJiao_Note(false, ds.Tables[0].Rows[i]["USER_PHONE"].ToString(), REPAIR_STATION_NAME, ds.Tables[0].Rows[i]["REPAIR_STATION_ID"].ToString(), QX, QuJianKSSJ0, QuJianJSSJ0);
                                                    strSentMinute = ds.Tables[0].Rows[i]["START_TIME"].ToString();
                                                }
                                                catch (Exception e)
                                                {
                                                    clsEventLog.WriteLog(e.Message);
                                                }
                                            }
                                        }
                                    }
                                    else if (ds.Tables[0].Rows[i]["SEND_TYPE"].ToString() == "3")
                                    {
                                        if (DateTime.Now.ToString("dd") == "03")
                                        {
                                            if (DateTime.Now.ToString("HH:mm") == ds.Tables[0].Rows[i]["START_TIME"].ToString())
                                            {
                                                try
                                                {
                                                    TiJiao_Note(false, ds.Tables[0].Rows[i]["USER_PHONE"].ToString(), REPAIR_STATION_NAME, ds.Tables[0].Rows[i]["REPAIR_STATION_ID"].ToString(), QX, QuJianKSSJ0, QuJianJSSJ0);
                                                    strSentMinute = ds.Tables[0].Rows[i]["START_TIME"].ToString();
                                                }
                                                catch (Exception e)
                                                {
                                                    clsEventLog.WriteLog(e.Message);
                                                }
                                            }
                                        }
                                    }
                                    else if (ds.Tables[0].Rows[i]["SEND_TYPE"].ToString() == "4")
                                    {
                                        if (DateTime.Now.ToString("dd") == "04")
                                        {
                                            if (DateTime.Now.ToString("HH:mm") == ds.Tables[0].Rows[i]["START_TIME"].ToString())
                                            {
                                                try
                                                {
                                                    TiJiao_Note(false, ds.Tables[0].Rows[i]["USER_PHONE"].ToString(), REPAIR_STATION_NAME, ds.Tables[0].Rows[i]["REPAIR_STATION_ID"].ToString(), QX, QuJianKSSJ0, QuJianJSSJ0);
                                                    strSentMinute = ds.Tables[0].Rows[i]["START_TIME"].ToString();
                                                }
                                                catch (Exception e)
                                                {
                                                    clsEventLog.WriteLog(e.Message);
                                                }
                                            }
                                        }
                                    }
                                    else if (ds.Tables[0].Rows[i]["SEND_TYPE"].ToString() == "5")
                                    {
                                        if (DateTime.Now.ToString("dd") == "05")
                                        {
                                            if (DateTime.Now.ToString("HH:mm") == ds.Tables[0].Rows[i]["START_TIME"].ToString())
                                            {
                                                try
                                                {
                                                    TiJiao_Note(false, ds.Tables[0].Rows[i]["USER_PHONE"].ToString(), REPAIR_STATION_NAME, ds.Tables[0].Rows[i]["REPAIR_STATION_ID"].ToString(), QX, QuJianKSSJ0, QuJianJSSJ0);
                                                    strSentMinute = ds.Tables[0].Rows[i]["START_TIME"].ToString();
                                                }
                                                catch (Exception e)
                                                {
                                                    clsEventLog.WriteLog(e.Message);
                                                }
                                            }
                                        }
                                    }
                                    else if (ds.Tables[0].Rows[i]["SEND_TYPE"].ToString() == "6")
                                    {
                                        if (DateTime.Now.ToString("dd") == "06")
                                        {
                                            if (DateTime.Now.ToString("HH:mm") == ds.Tables[0].Rows[i]["START_TIME"].ToString())
                                            {
                                                try
                                                {
                                                    TiJiao_Note(false, ds.Tables[0].Rows[i]["USER_PHONE"].ToString(), REPAIR_STATION_NAME, ds.Tables[0].Rows[i]["REPAIR_STATION_ID"].ToString(), QX, QuJianKSSJ0, QuJianJSSJ0);
                                                    strSentMinute = ds.Tables[0].Rows[i]["START_TIME"].ToString();
                                                }
                                                catch (Exception e)
                                                {
                                                    clsEventLog.WriteLog(e.Message);
                                                }
                                            }
                                        }
                                    }
                                    else if (ds.Tables[0].Rows[i]["SEND_TYPE"].ToString() == "7")
                                    {
                                        if (DateTime.Now.ToString("dd") == "07")
                                        {
                                            if (DateTime.Now.ToString("HH:mm") == ds.Tables[0].Rows[i]["START_TIME"].ToString())
                                            {
                                                try
                                                {
                                                    TiJiao_Note(false, ds.Tables[0].Rows[i]["USER_PHONE"].ToString(), REPAIR_STATION_NAME, ds.Tables[0].Rows[i]["REPAIR_STATION_ID"].ToString(), QX, QuJianKSSJ0, QuJianJSSJ0);
                                                    strSentMinute = ds.Tables[0].Rows[i]["START_TIME"].ToString();
                                                }
                                                catch (Exception e)
                                                {
                                                    clsEventLog.WriteLog(e.Message);
                                                }
                                            }
                                        }
                                    }
                                    else if (ds.Tables[0].Rows[i]["SEND_TYPE"].ToString() == "8")
                                    {
                                        if (DateTime.Now.ToString("dd") == "08")
                                        {
                                            if (DateTime.Now.ToString("HH:mm") == ds.Tables[0].Rows[i]["START_TIME"].ToString())
                                            {
                                                try
                                                {
                                                    TiJiao_Note(false, ds.Tables[0].Rows[i]["USER_PHONE"].ToString(), REPAIR_STATION_NAME, ds.Tables[0].Rows[i]["REPAIR_STATION_ID"].ToString(), QX, QuJianKSSJ0, QuJianJSSJ0);
                                                    strSentMinute = ds.Tables[0].Rows[i]["START_TIME"].ToString();
                                                }
                                                catch (Exception e)
                                                {
                                                    clsEventLog.WriteLog(e.Message);
                                                }
                                            }
                                        }
                                    }
                                    else if (ds.Tables[0].Rows[i]["SEND_TYPE"].ToString() == "9")
                                    {
                                        if (DateTime.Now.ToString("dd") == "09")
                                        {
                                            if (DateTime.Now.ToString("HH:mm") == ds.Tables[0].Rows[i]["START_TIME"].ToString())
                                            {
                                                try
                                                {
                                                    TiJiao_Note(false, ds.Tables[0].Rows[i]["USER_PHONE"].ToString(), REPAIR_STATION_NAME, ds.Tables[0].Rows[i]["REPAIR_STATION_ID"].ToString(), QX, QuJianKSSJ0, QuJianJSSJ0);
                                                    strSentMinute = ds.Tables[0].Rows[i]["START_TIME"].ToString();
                                                }
                                                catch (Exception e)
                                                {
                                                    clsEventLog.WriteLog(e.Message);
                                                }
                                            }
                                        }
                                    }
                                    else if (ds.Tables[0].Rows[i]["SEND_TYPE"].ToString() == "10")
                                    {
                                        if (DateTime.Now.ToString("dd") == "10")
                                        {
                                            if (DateTime.Now.ToString("HH:mm") == ds.Tables[0].Rows[i]["START_TIME"].ToString())
                                            {
                                                try
                                                {
                                                    TiJiao_Note(false, ds.Tables[0].Rows[i]["USER_PHONE"].ToString(), REPAIR_STATION_NAME, ds.Tables[0].Rows[i]["REPAIR_STATION_ID"].ToString(), QX, QuJianKSSJ0, QuJianJSSJ0);
                                                    strSentMinute = ds.Tables[0].Rows[i]["START_TIME"].ToString();
                                                }
                                                catch (Exception e)
                                                {
                                                    clsEventLog.WriteLog(e.Message);
                                                }
                                            }
                                        }
                                    }
                                    else if (ds.Tables[0].Rows[i]["SEND_TYPE"].ToString() == "11")
                                    {
                                        if (DateTime.Now.ToString("dd") == "11")
                                        {
                                            if (DateTime.Now.ToString("HH:mm") == ds.Tables[0].Rows[i]["START_TIME"].ToString())
                                            {
                                                try
                                                {
                                                    TiJiao_Note(false, ds.Tables[0].Rows[i]["USER_PHONE"].ToString(), REPAIR_STATION_NAME, ds.Tables[0].Rows[i]["REPAIR_STATION_ID"].ToString(), QX, QuJianKSSJ0, QuJianJSSJ0);
                                                    strSentMinute = ds.Tables[0].Rows[i]["START_TIME"].ToString();
                                                }
                                                catch (Exception e)
                                                {
                                                    clsEventLog.WriteLog(e.Message);
                                                }
                                            }
                                        }
                                    }
                                    else if (ds.Tables[0].Rows[i]["SEND_TYPE"].ToString() == "12")
                                    {
                                        if (DateTime.Now.ToString("dd") == "12")
                                        {
                                            if (DateTime.Now.ToString("HH:mm") == ds.Tables[0].Rows[i]["START_TIME"].ToString())
                                            {
                                                try
                                                {
                                                    TiJiao_Note(false, ds.Tables[0].Rows[i]["USER_PHONE"].ToString(), REPAIR_STATION_NAME, ds.Tables[0].Rows[i]["REPAIR_STATION_ID"].ToString(), QX, QuJianKSSJ0, QuJianJSSJ0);
                                                    strSentMinute = ds.Tables[0].Rows[i]["START_TIME"].ToString();
                                                }
                                                catch (Exception e)
                                                {
                                                    clsEventLog.WriteLog(e.Message);
                                                }
                                            }
                                        }
                                    }
                                    else if (ds.Tables[0].Rows[i]["SEND_TYPE"].ToString() == "13")
                                    {
                                        if (DateTime.Now.ToString("dd") == "13")
                                        {
                                            if (DateTime.Now.ToString("HH:mm") == ds.Tables[0].Rows[i]["START_TIME"].ToString())
                                            {
                                                try
                                                {
                                                    TiJiao_Note(false, ds.Tables[0].Rows[i]["USER_PHONE"].ToString(), REPAIR_STATION_NAME, ds.Tables[0].Rows[i]["REPAIR_STATION_ID"].ToString(), QX, QuJianKSSJ0, QuJianJSSJ0);
                                                    strSentMinute = ds.Tables[0].Rows[i]["START_TIME"].ToString();
                                                }
                                                catch (Exception e)
                                                {
                                                    clsEventLog.WriteLog(e.Message);
                                                }
                                            }
                                        }
                                    }
                                    else if (ds.Tables[0].Rows[i]["SEND_TYPE"].ToString() == "14")
                                    {
                                        if (DateTime.Now.ToString("dd") == "14")
                                        {
                                            if (DateTime.Now.ToString("HH:mm") == ds.Tables[0].Rows[i]["START_TIME"].ToString())
                                            {
                                                try
                                                {
                                                    TiJiao_Note(false, ds.Tables[0].Rows[i]["USER_PHONE"].ToString(), REPAIR_STATION_NAME, ds.Tables[0].Rows[i]["REPAIR_STATION_ID"].ToString(), QX, QuJianKSSJ0, QuJianJSSJ0);
                                                    strSentMinute = ds.Tables[0].Rows[i]["START_TIME"].ToString();
                                                }
                                                catch (Exception e)
                                                {
                                                    clsEventLog.WriteLog(e.Message);
                                                }
                                            }
                                        }
                                    }
                                    else if (ds.Tables[0].Rows[i]["SEND_TYPE"].ToString() == "15")
                                    {
                                        if (DateTime.Now.ToString("dd") == "15")
                                        {
                                            if (DateTime.Now.ToString("HH:mm") == ds.Tables[0].Rows[i]["START_TIME"].ToString())
                                            {
                                                try
                                                {
                                                    TiJiao_Note(false, ds.Tables[0].Rows[i]["USER_PHONE"].ToString(), REPAIR_STATION_NAME, ds.Tables[0].Rows[i]["REPAIR_STATION_ID"].ToString(), QX, QuJianKSSJ0, QuJianJSSJ0);
                                                    strSentMinute = ds.Tables[0].Rows[i]["START_TIME"].ToString();
                                                }
                                                catch (Exception e)
                                                {
                                                    clsEventLog.WriteLog(e.Message);
                                                }
                                            }
                                        }
                                    }
                                    else if (ds.Tables[0].Rows[i]["SEND_TYPE"].ToString() == "16")
                                    {
                                        if (DateTime.Now.ToString("dd") == "16")
                                        {
                                            if (DateTime.Now.ToString("HH:mm") == ds.Tables[0].Rows[i]["START_TIME"].ToString())
                                            {
                                                try
                                                {
                                                    TiJiao_Note(false, ds.Tables[0].Rows[i]["USER_PHONE"].ToString(), REPAIR_STATION_NAME, ds.Tables[0].Rows[i]["REPAIR_STATION_ID"].ToString(), QX, QuJianKSSJ0, QuJianJSSJ0);
                                                    strSentMinute = ds.Tables[0].Rows[i]["START_TIME"].ToString();
                                                }
                                                catch (Exception e)
                                                {
                                                    clsEventLog.WriteLog(e.Message);
                                                }
                                            }
                                        }
                                    }
                                    else if (ds.Tables[0].Rows[i]["SEND_TYPE"].ToString() == "17")
                                    {
                                        if (DateTime.Now.ToString("dd") == "17")
                                        {
                                            if (DateTime.Now.ToString("HH:mm") == ds.Tables[0].Rows[i]["START_TIME"].ToString())
                                            {
                                                try
                                                {
                                                    TiJiao_Note(false, ds.Tables[0].Rows[i]["USER_PHONE"].ToString(), REPAIR_STATION_NAME, ds.Tables[0].Rows[i]["REPAIR_STATION_ID"].ToString(), QX, QuJianKSSJ0, QuJianJSSJ0);
                                                    strSentMinute = ds.Tables[0].Rows[i]["START_TIME"].ToString();
                                                }
                                                catch (Exception e)
                                                {
                                                    clsEventLog.WriteLog(e.Message);
                                                }
                                            }
                                        }
                                    }
                                    else if (ds.Tables[0].Rows[i]["SEND_TYPE"].ToString() == "18")
                                    {
                                        if (DateTime.Now.ToString("dd") == "18")
                                        {
                                            if (DateTime.Now.ToString("HH:mm") == ds.Tables[0].Rows[i]["START_TIME"].ToString())
                                            {
                                                try
                                                {
                                                    TiJiao_Note(false, ds.Tables[0].Rows[i]["USER_PHONE"].ToString(), REPAIR_STATION_NAME, ds.Tables[0].Rows[i]["REPAIR_STATION_ID"].ToString(), QX, QuJianKSSJ0, QuJianJSSJ0);
                                                    strSentMinute = ds.Tables[0].Rows[i]["START_TIME"].ToString();
                                                }
                                                catch (Exception e)
                                                {
                                                    clsEventLog.WriteLog(e.Message);
                                                }
                                            }
                                        }
                                    }
                                    else if (ds.Tables[0].Rows[i]["SEND_TYPE"].ToString() == "19")
                                    {
                                        if (DateTime.Now.ToString("dd") == "19")
                                        {
                                            if (DateTime.Now.ToString("HH:mm") == ds.Tables[0].Rows[i]["START_TIME"].ToString())
                                            {
                                                try
                                                {
                                                    TiJiao_Note(false, ds.Tables[0].Rows[i]["USER_PHONE"].ToString(), REPAIR_STATION_NAME, ds.Tables[0].Rows[i]["REPAIR_STATION_ID"].ToString(), QX, QuJianKSSJ0, QuJianJSSJ0);
                                                    strSentMinute = ds.Tables[0].Rows[i]["START_TIME"].ToString();
                                                }
                                                catch (Exception e)
                                                {
                                                    clsEventLog.WriteLog(e.Message);
                                                }
                                            }
                                        }
                                    }
                                    else if (ds.Tables[0].Rows[i]["SEND_TYPE"].ToString() == "20")
                                    {
                                        if (DateTime.Now.ToString("dd") == "20")
                                        {
                                            if (DateTime.Now.ToString("HH:mm") == ds.Tables[0].Rows[i]["START_TIME"].ToString())
                                            {
                                                try
                                                {
                                                    TiJiao_Note(false, ds.Tables[0].Rows[i]["USER_PHONE"].ToString(), REPAIR_STATION_NAME, ds.Tables[0].Rows[i]["REPAIR_STATION_ID"].ToString(), QX, QuJianKSSJ0, QuJianJSSJ0);
                                                    strSentMinute = ds.Tables[0].Rows[i]["START_TIME"].ToString();
                                                }
                                                catch (Exception e)
                                                {
                                                    clsEventLog.WriteLog(e.Message);
                                                }
                                            }
                                        }
                                    }
                                    else if (ds.Tables[0].Rows[i]["SEND_TYPE"].ToString() == "21")
                                    {
                                        if (DateTime.Now.ToString("dd") == "21")
                                        {
                                            if (DateTime.Now.ToString("HH:mm") == ds.Tables[0].Rows[i]["START_TIME"].ToString())
                                            {
                                                try
                                                {
                                                    TiJiao_Note(false, ds.Tables[0].Rows[i]["USER_PHONE"].ToString(), REPAIR_STATION_NAME, ds.Tables[0].Rows[i]["REPAIR_STATION_ID"].ToString(), QX, QuJianKSSJ0, QuJianJSSJ0);
                                                    strSentMinute = ds.Tables[0].Rows[i]["START_TIME"].ToString();
                                                }
                                                catch (Exception e)
                                                {
                                                    clsEventLog.WriteLog(e.Message);
                                                }
                                            }
                                        }
                                    }
                                    else if (ds.Tables[0].Rows[i]["SEND_TYPE"].ToString() == "22")
                                    {
                                        if (DateTime.Now.ToString("dd") == "22")
                                        {
                                            if (DateTime.Now.ToString("HH:mm") == ds.Tables[0].Rows[i]["START_TIME"].ToString())
                                            {
                                                try
                                                {
                                                    TiJiao_Note(false, ds.Tables[0].Rows[i]["USER_PHONE"].ToString(), REPAIR_STATION_NAME, ds.Tables[0].Rows[i]["REPAIR_STATION_ID"].ToString(), QX, QuJianKSSJ0, QuJianJSSJ0);
                                                    strSentMinute = ds.Tables[0].Rows[i]["START_TIME"].ToString();
                                                }
                                                catch (Exception e)
                                                {
                                                    clsEventLog.WriteLog(e.Message);
                                                }

                                            }
                                        }
                                    }
                                    else if (ds.Tables[0].Rows[i]["SEND_TYPE"].ToString() == "23")
                                    {
                                        if (DateTime.Now.ToString("dd") == "23")
                                        {
                                            if (DateTime.Now.ToString("HH:mm") == ds.Tables[0].Rows[i]["START_TIME"].ToString())
                                            {
                                                try
                                                {
                                                    TiJiao_Note(false, ds.Tables[0].Rows[i]["USER_PHONE"].ToString(), REPAIR_STATION_NAME, ds.Tables[0].Rows[i]["REPAIR_STATION_ID"].ToString(), QX, QuJianKSSJ0, QuJianJSSJ0);
                                                    strSentMinute = ds.Tables[0].Rows[i]["START_TIME"].ToString();
                                                }
                                                catch (Exception e)
                                                {
                                                    clsEventLog.WriteLog(e.Message);
                                                }
                                            }
                                        }
                                    }
                                    else if (ds.Tables[0].Rows[i]["SEND_TYPE"].ToString() == "24")
                                    {
                                        if (DateTime.Now.ToString("dd") == "24")
                                        {
                                            if (DateTime.Now.ToString("HH:mm") == ds.Tables[0].Rows[i]["START_TIME"].ToString())
                                            {
                                                try
                                                {
                                                    TiJiao_Note(false, ds.Tables[0].Rows[i]["USER_PHONE"].ToString(), REPAIR_STATION_NAME, ds.Tables[0].Rows[i]["REPAIR_STATION_ID"].ToString(), QX, QuJianKSSJ0, QuJianJSSJ0);
                                                    strSentMinute = ds.Tables[0].Rows[i]["START_TIME"].ToString();
                                                }
                                                catch (Exception e)
                                                {
                                                    clsEventLog.WriteLog(e.Message);
                                                }
                                            }
                                        }
                                    }
                                    else if (ds.Tables[0].Rows[i]["SEND_TYPE"].ToString() == "25")
                                    {
                                        if (DateTime.Now.ToString("dd") == "25")
                                        {
                                            if (DateTime.Now.ToString("HH:mm") == ds.Tables[0].Rows[i]["START_TIME"].ToString())
                                            {
                                                try
                                                {
                                                    TiJiao_Note(false, ds.Tables[0].Rows[i]["USER_PHONE"].ToString(), REPAIR_STATION_NAME, ds.Tables[0].Rows[i]["REPAIR_STATION_ID"].ToString(), QX, QuJianKSSJ0, QuJianJSSJ0);
                                                    strSentMinute = ds.Tables[0].Rows[i]["START_TIME"].ToString();
                                                }
                                                catch (Exception e)
                                                {
                                                    clsEventLog.WriteLog(e.Message);
                                                }
                                            }
                                        }
                                    }
                                    else if (ds.Tables[0].Rows[i]["SEND_TYPE"].ToString() == "26")
                                    {
                                        if (DateTime.Now.ToString("dd") == "26")
                                        {
                                            if (DateTime.Now.ToString("HH:mm") == ds.Tables[0].Rows[i]["START_TIME"].ToString())
                                            {
                                                try
                                                {
                                                    TiJiao_Note(false, ds.Tables[0].Rows[i]["USER_PHONE"].ToString(), REPAIR_STATION_NAME, ds.Tables[0].Rows[i]["REPAIR_STATION_ID"].ToString(), QX, QuJianKSSJ0, QuJianJSSJ0);
                                                    strSentMinute = ds.Tables[0].Rows[i]["START_TIME"].ToString();
                                                }
                                                catch (Exception e)
                                                {
                                                    clsEventLog.WriteLog(e.Message);
                                                }
                                            }
                                        }
                                    }
                                    else if (ds.Tables[0].Rows[i]["SEND_TYPE"].ToString() == "27")
                                    {
                                        if (DateTime.Now.ToString("dd") == "27")
                                        {
                                            if (DateTime.Now.ToString("HH:mm") == ds.Tables[0].Rows[i]["START_TIME"].ToString())
                                            {
                                                try
                                                {
                                                    TiJiao_Note(false, ds.Tables[0].Rows[i]["USER_PHONE"].ToString(), REPAIR_STATION_NAME, ds.Tables[0].Rows[i]["REPAIR_STATION_ID"].ToString(), QX, QuJianKSSJ0, QuJianJSSJ0);
                                                    strSentMinute = ds.Tables[0].Rows[i]["START_TIME"].ToString();
                                                }
                                                catch (Exception e)
                                                {
                                                    clsEventLog.WriteLog(e.Message);
                                                }
                                            }
                                        }
                                    }
                                    else if (ds.Tables[0].Rows[i]["SEND_TYPE"].ToString() == "倒数第四天")
                                    {
                                        // Fourth-to-last day: the date four days ahead must be the
                                        // first of next month. "MM-dd" is compared with next
                                        // month's "MM-01", where "-01" is copied as literal text.
                                        // This holds on day 28 of a 31-day month and on day 27 of
                                        // a 30-day month. AddMonths only supplies the month number
                                        // here, so the way it clamps the day has no effect.
                                        string strIn4Days = DateTime.Now.AddDays(4).ToString("MM-dd");
                                        if (strIn4Days == DateTime.Now.AddMonths(1).ToString("MM-01"))
                                        {
                                            if (DateTime.Now.ToString("HH:mm") == ds.Tables[0].Rows[i]["START_TIME"].ToString())
                                            {
                                                try
                                                {
                                                    TiJiao_Note(false, ds.Tables[0].Rows[i]["USER_PHONE"].ToString(), REPAIR_STATION_NAME, ds.Tables[0].Rows[i]["REPAIR_STATION_ID"].ToString(), QX, QuJianKSSJ0, QuJianJSSJ0);
                                                    strSentMinute = ds.Tables[0].Rows[i]["START_TIME"].ToString();
                                                }
                                                catch (Exception e)
                                                {
                                                    clsEventLog.WriteLog(e.Message);
                                                }
                                            }
                                        }
                                    }
                                    else if (ds.Tables[0].Rows[i]["SEND_TYPE"].ToString() == "倒数第三天")
                                    {
                                        // Third-to-last day: the date three days ahead must be the
                                        // first of next month. For example, this is day 29 of a
                                        // 31-day month, or day 26 of a 28-day month.
                                        string strIn3Days = DateTime.Now.AddDays(3).ToString("MM-dd");
                                        if (strIn3Days == DateTime.Now.AddMonths(1).ToString("MM-01"))
                                        {
                                            if (DateTime.Now.ToString("HH:mm") == ds.Tables[0].Rows[i]["START_TIME"].ToString())
                                            {
                                                try
                                                {
                                                    TiJiao_Note(false, ds.Tables[0].Rows[i]["USER_PHONE"].ToString(), REPAIR_STATION_NAME, ds.Tables[0].Rows[i]["REPAIR_STATION_ID"].ToString(), QX, QuJianKSSJ0, QuJianJSSJ0);
                                                    strSentMinute = ds.Tables[0].Rows[i]["START_TIME"].ToString();
                                                }
                                                catch (Exception e)
                                                {
                                                    clsEventLog.WriteLog(e.Message);
                                                }
                                            }
                                        }
                                    }
                                    else if (ds.Tables[0].Rows[i]["SEND_TYPE"].ToString() == "倒数第二天")
                                    {
                                        // Second-to-last day: the date two days ahead must be the
                                        // first of next month, for example day 30 of a 31-day
                                        // month or day 29 of a 30-day month.
                                        string strIn2Days = DateTime.Now.AddDays(2).ToString("MM-dd");
                                        if (strIn2Days == DateTime.Now.AddMonths(1).ToString("MM-01"))
                                        {
                                            if (DateTime.Now.ToString("HH:mm") == ds.Tables[0].Rows[i]["START_TIME"].ToString())
                                            {
                                                try
                                                {
                                                    TiJiao_Note(false, ds.Tables[0].Rows[i]["USER_PHONE"].ToString(), REPAIR_STATION_NAME, ds.Tables[0].Rows[i]["REPAIR_STATION_ID"].ToString(), QX, QuJianKSSJ0, QuJianJSSJ0);
                                                    strSentMinute = ds.Tables[0].Rows[i]["START_TIME"].ToString();
                                                }
                                                catch (Exception e)
                                                {
                                                    clsEventLog.WriteLog(e.Message);
                                                }
                                            }
                                        }
                                    }
                                    else if (ds.Tables[0].Rows[i]["SEND_TYPE"].ToString() == "倒数第一天")
                                    {
                                        // Last day: tomorrow must be the first of next month. In
                                        // December, AddMonths(1) gives a January date, so "MM-01"
                                        // becomes "01-01", which equals tomorrow's "MM-dd". The
                                        // turn of the year is therefore handled like any other
                                        // month end.
                                        string strTomorrow = DateTime.Now.AddDays(1).ToString("MM-dd");
                                        if (strTomorrow == DateTime.Now.AddMonths(1).ToString("MM-01"))
                                        {
                                            if (DateTime.Now.ToString("HH:mm") == ds.Tables[0].Rows[i]["START_TIME"].ToString())
                                            {
                                                try
                                                {
                                                    TiJiao_Note(false, ds.Tables[0].Rows[i]["USER_PHONE"].ToString(), REPAIR_STATION_NAME, ds.Tables[0].Rows[i]["REPAIR_STATION_ID"].ToString(), QX, QuJianKSSJ0, QuJianJSSJ0);
                                                    strSentMinute = ds.Tables[0].Rows[i]["START_TIME"].ToString();
                                                }
                                                catch (Exception e)
                                                {
                                                    clsEventLog.WriteLog(e.Message);
                                                }
                                            }
                                        }
                                    }

                                }
                            }
                        }
                        catch (Exception e)
                        {
                            // Errors outside the per-row try blocks end the row loop for this
                            // pass. Examples are a missing first table, or a missing column such
                            // as SEND_TYPE or START_TIME. Rows that were already sent keep their
                            // inserts, and the minute wait-out still uses whatever strSentMinute
                            // holds.
                            clsEventLog.WriteLog(e.Message);
                        }
                        // Wait out the last matched minute once every row of this pass is done.
                        while (m_IsRunning && strSentMinute != null && DateTime.Now.ToString("HH:mm") == strSentMinute)
                        {
                            // Sleeping one second at a time means a StopRemind call is noticed
                            // within about a second, even in the middle of waiting out a minute.
                            Thread.Sleep(1000);
                        }

                    }
                }

                // This one-second pause between passes is what makes each minute be checked many
                // times. After a wait-out it also runs once, so the next pass starts about a
                // second into the following minute.
                Thread.Sleep(1000);
            }
        }



        /// <summary>
        /// 查询数据库
        /// </summary>
        /// <returns></returns>
        private DataSet Query_Note(bool blIsTestDb)
        {
            // Reads every column of the rows whose ISENABLE is 0. DoRemind needs SEND_TYPE,
            // START_TIME, SENDCONNECT, USER_PHONE and REPAIR_STATION_ID among these columns. Rows
            // come back in whatever order the server returns them, and that order sets the order
            // of sends within one minute.
            string strSql = "select * from TB_MANAGE_INSTANCE_PLAN where ISENABLE=0";
            DataSet ds = new DataSet();
            try
            {
                // blIsTestDb picks the connection; the shown caller passes false. The connection
                // is already open, and a DataAdapter leaves an open connection open after Fill, so
                // the worker can go on using it.
                SqlDataAdapter da = new SqlDataAdapter(strSql, blIsTestDb ? m_sqlTestDbConnection : m_sqlConnection);
                da.Fill(ds);
                da.Dispose();
            }
            catch (System.Exception e)
            {
                // On failure the error is logged and the DataSet is still returned. It usually has
                // no tables, which DoRemind's outer catch then handles.
                clsEventLog.WriteLog(e.Message);
            }
            return ds;
        }


        /// <summary>
        /// 发送消息
        /// </summary>
        /// <param name="blIsTestDb"></param>
        /// <param name="msgmobilephone"></param>
        /// <param name="Mesagange"></param>
        /// <param name="repairStationID"></param>
        /// <param name="QX"></param>
        /// <param name="StartTime"></param>
        /// <param name="EndTime"></param>
        /// <returns></returns>
        private int TiJiao_Note(bool blIsTestDb, string msgmobilephone, string Mesagange, string repairStationID, string[] QX, string StartTime, string EndTime)
        {
            // ret stays 0 unless an insert runs. After the inserts it holds the rows-affected
            // count of the last insert only. DoRemind does not use the value.
            int ret = 0;
            try
            {
                // The totals always come from the main database, whatever blIsTestDb says.
                // sp_Total_Money must return its result sets in a fixed order, because they are
                // read by index. Table 0 holds the repair count, table 1 the settlement count,
                // table 2 the repair amounts, and so on up to income and expense in tables 20 and
                // 21.
                DataSet ds = Query_Monery(false, repairStationID, StartTime, EndTime);
                // cnt is yesterday's REPAIR_COUNT from sp_BusinessData, or 0 when it cannot be
                // read. It decides whether zero amounts appear in the message.
                int cnt = Query_RepairCount();
                // Each code in QX adds at most one "label：value；" piece, in the order the codes
                // appear. A repeated code adds its piece again. Codes without a branch here, such
                // as 27, 28, 30 or 31, add nothing.
                foreach (var item in QX)
                {
                    // Codes 1 and 2 are counts and are added unconditionally, without the zero
                    // test that the amounts get.
                    if (item == "1")
                    {
                        Mesagange += "报修台次：" + ds.Tables[0].Rows[0]["报修台次"].ToString() + "；";
                    }
                    if (item == "2")
                    {
                        Mesagange += "结算台次：" + ds.Tables[1].Rows[0]["结算台次"].ToString() + "；";
                    }
                    if (item == "3")
                    {
                        // Zero filter: while yesterday's repair count is below 7, every chosen
                        // amount is shown, even 0.00. From 7 up, an amount equal to zero is left
                        // out. With cnt 3 a zero amount prints as "0.00"; with cnt 12 the same
                        // item is skipped. "{0:f2}" writes two decimals, so 1234.5 becomes
                        // "1234.50".
                        if (cnt < 7 || Convert.ToDecimal(ds.Tables[2].Rows[0]["总维修金额"]) != 0)
                        {
                            Mesagange += "总维修金额：￥" + string.Format("{0:f2}", ds.Tables[2].Rows[0]["总维修金额"]) + "；";
                        }
                    }
                    if (item == "4")
                    {
                        if (cnt < 7 || Convert.ToDecimal(ds.Tables[2].Rows[0]["总优惠"]) != 0)
                        {
                            Mesagange += "总优惠：￥" + string.Format("{0:f2}", ds.Tables[2].Rows[0]["总优惠"]) + "；";
                        }
                    }
                    if (item == "5")
                    {
                        if (cnt < 7 || Convert.ToDecimal(ds.Tables[2].Rows[0]["毛利润"]) != 0)
                        {
                            Mesagange += "毛利润：￥" + string.Format("{0:f2}", ds.Tables[2].Rows[0]["毛利润"]) + "；";
                        }
                    }
                    if (item == "6")
                    {
                        if (cnt < 7 || Convert.ToDecimal(ds.Tables[2].Rows[0]["总材料费"]) != 0)
                        {
                            Mesagange += "总材料费：￥" + string.Format("{0:f2}", ds.Tables[2].Rows[0]["总材料费"]) + "；";
                        }
                    }
                    if (item == "7")
                    {
                        // Material cost is read from table 3, and the labour cost for item 9 from
                        // table 4. The other repair amounts (items 3 to 6 and 8) come from table
                        // 2.
                        if (cnt < 7 || Convert.ToDecimal(ds.Tables[3].Rows[0]["材料成本"]) != 0)
                        {
                            Mesagange += "材料成本：￥" + string.Format("{0:f2}", ds.Tables[3].Rows[0]["材料成本"]) + "；";
                        }
                    }
                    if (item == "8")
                    {
                        if (cnt < 7 || Convert.ToDecimal(ds.Tables[2].Rows[0]["总工时费"]) != 0)
                        {
                            Mesagange += "总工时费：￥" + string.Format("{0:f2}", ds.Tables[2].Rows[0]["总工时费"]) + "；";
                        }
                    }
                    if (item == "9")
                    {
                        if (cnt < 7 || Convert.ToDecimal(ds.Tables[4].Rows[0]["工时成本"]) != 0)
                        {
                            Mesagange += "工时成本：￥" + string.Format("{0:f2}", ds.Tables[4].Rows[0]["工时成本"]) + "；";
                        }
                    }
                    if (item == "10")
                    {
                        // Items 10 to 13 read four columns of table 5: total repair receivable,
                        // repair amount received, repair finance discount and repair amount owed.
                        // Each uses the same zero filter.
                        if (cnt < 7 || Convert.ToDecimal(ds.Tables[5].Rows[0]["总维修应收金额"]) != 0)
                        {
                            Mesagange += "总维修应收金额：￥" + string.Format("{0:f2}", ds.Tables[5].Rows[0]["总维修应收金额"]) + "；";
                        }
                    }
                    if (item == "11")
                    {
                        if (cnt < 7 || Convert.ToDecimal(ds.Tables[5].Rows[0]["维修已收金额"]) != 0)
                        {
                            Mesagange += "维修已收金额：￥" + string.Format("{0:f2}", ds.Tables[5].Rows[0]["维修已收金额"]) + "；";
                        }
                    }
                    if (item == "12")
                    {
                        if (cnt < 7 || Convert.ToDecimal(ds.Tables[5].Rows[0]["维修财务优惠额"]) != 0)
                        {
                            Mesagange += "维修财务优惠额：￥" + string.Format("{0:f2}", ds.Tables[5].Rows[0]["维修财务优惠额"]) + "；";
                        }
                    }
                    if (item == "13")
                    {
                        if (cnt < 7 || Convert.ToDecimal(ds.Tables[5].Rows[0]["维修欠款金额"]) != 0)
                        {
                            Mesagange += "维修欠款金额：￥" + string.Format("{0:f2}", ds.Tables[5].Rows[0]["维修欠款金额"]) + "；";
                        }
                    }
                    if (item == "14")
                    {
                        // Item 14 is derived: the sales amount from table 12 minus sales returns
                        // from table 13, both converted to decimal first. For 1000 and 150 the
                        // piece reads 销售总金额：￥850.00；. The zero test applies to the difference, so
                        // equal sales and returns drop the piece when cnt is 7 or more.
                        if (cnt < 7 || Convert.ToDecimal(ds.Tables[12].Rows[0]["销售金额"]) - Convert.ToDecimal(ds.Tables[13].Rows[0]["销售退库金额"]) != 0)
                        {
                            Mesagange += "销售总金额：￥" + string.Format("{0:f2}", Convert.ToDecimal(ds.Tables[12].Rows[0]["销售金额"]) - Convert.ToDecimal(ds.Tables[13].Rows[0]["销售退库金额"])) + "；";
                        }
                    }
                    if (item == "15")
                    {
                        // Item 15 reads the amount of sales already received from table 6.
                        if (cnt < 7 || Convert.ToDecimal(ds.Tables[6].Rows[0]["销售已收金额"]) != 0)
                        {
                            Mesagange += "销售已收金额：￥" + string.Format("{0:f2}", ds.Tables[6].Rows[0]["销售已收金额"]) + "；";
                        }
                    }
                    if (item == "16")
                    {
                        // Items 16 to 19 read one table each, tables 8 to 11: purchase receipts,
                        // purchase returns, requisitions and requisition returns.
                        if (cnt < 7 || Convert.ToDecimal(ds.Tables[8].Rows[0]["采购入库金额"]) != 0)
                        {
                            Mesagange += "采购入库金额：￥" + string.Format("{0:f2}", ds.Tables[8].Rows[0]["采购入库金额"]) + "；";
                        }
                    }
                    if (item == "17")
                    {
                        if (cnt < 7 || Convert.ToDecimal(ds.Tables[9].Rows[0]["采购退货金额"]) != 0)
                        {
                            Mesagange += "采购退货金额：￥" + string.Format("{0:f2}", ds.Tables[9].Rows[0]["采购退货金额"]) + "；";
                        }
                    }
                    if (item == "18")
                    {
                        if (cnt < 7 || Convert.ToDecimal(ds.Tables[10].Rows[0]["领用金额"]) != 0)
                        {
                            Mesagange += "领用金额：￥" + string.Format("{0:f2}", ds.Tables[10].Rows[0]["领用金额"]) + "；";
                        }
                    }
                    if (item == "19")
                    {
                        if (cnt < 7 || Convert.ToDecimal(ds.Tables[11].Rows[0]["领用退库金额"]) != 0)
                        {
                            Mesagange += "领用退库金额：￥" + string.Format("{0:f2}", ds.Tables[11].Rows[0]["领用退库金额"]) + "；";
                        }
                    }
                    if (item == "20")
                    {
                        // Item 20 shows the same table 12 sales amount as item 14, but without
                        // subtracting returns. A row that selects both items gets both figures.
                        if (cnt < 7 || Convert.ToDecimal(ds.Tables[12].Rows[0]["销售金额"]) != 0)
                        {
                            Mesagange += "销售金额：￥" + string.Format("{0:f2}", ds.Tables[12].Rows[0]["销售金额"]) + "；";
                        }
                    }
                    if (item == "21")
                    {
                        if (cnt < 7 || Convert.ToDecimal(ds.Tables[13].Rows[0]["销售退库金额"]) != 0)
                        {
                            Mesagange += "销售退库金额：￥" + string.Format("{0:f2}", ds.Tables[13].Rows[0]["销售退库金额"]) + "；";
                        }
                    }
                    if (item == "22")
                    {
                        // Items 22 to 26 each read their own table: 14, 15, 16 and 17, and table 7
                        // for the stock amount in item 26.
                        if (cnt < 7 || Convert.ToDecimal(ds.Tables[14].Rows[0]["内部领用金额"]) != 0)
                        {
                            Mesagange += "内部领用金额：￥" + string.Format("{0:f2}", ds.Tables[14].Rows[0]["内部领用金额"]) + "；";
                        }
                    }
                    if (item == "23")
                    {
                        if (cnt < 7 || Convert.ToDecimal(ds.Tables[15].Rows[0]["内部领用退库金额"]) != 0)
                        {
                            Mesagange += "内部领用退库金额：￥" + string.Format("{0:f2}", ds.Tables[15].Rows[0]["内部领用退库金额"]) + "；";
                        }
                    }
                    if (item == "24")
                    {
                        if (cnt < 7 || Convert.ToDecimal(ds.Tables[16].Rows[0]["返修退库金额"]) != 0)
                        {
                            Mesagange += "返修退库：￥" + string.Format("{0:f2}", ds.Tables[16].Rows[0]["返修退库金额"]) + "；";
                        }
                    }
                    if (item == "25")
                    {
                        if (cnt < 7 || Convert.ToDecimal(ds.Tables[17].Rows[0]["损溢金额"]) != 0)
                        {
                            Mesagange += "损益金额：￥" + string.Format("{0:f2}", ds.Tables[17].Rows[0]["损溢金额"]) + "；";
                        }
                    }
                    if (item == "26")
                    {
                        if (cnt < 7 || Convert.ToDecimal(ds.Tables[7].Rows[0]["库存金额"]) != 0)
                        {
                            Mesagange += "库存金额：￥" + string.Format("{0:f2}", ds.Tables[7].Rows[0]["库存金额"]) + "；";
                        }
                    }
                    if (item == "29")
                    {
                        // Item 29 reads table 19 and item 32 reads table 18. A row that selects 29
                        // therefore needs at least 20 result sets from sp_Total_Money; otherwise
                        // ds.Tables[19] throws and the catch at the end drops the whole note.
                        if (cnt < 7 || Convert.ToDecimal(ds.Tables[19].Rows[0]["预存费用"]) != 0)
                        {
                            Mesagange += "会员充值：￥" + string.Format("{0:f2}", ds.Tables[19].Rows[0]["预存费用"]) + "；";
                        }
                    }
                    if (item == "32")
                    {
                        if (cnt < 7 || Convert.ToDecimal(ds.Tables[18].Rows[0]["工具入库金额"]) != 0)
                        {
                            Mesagange += "工具入库：￥" + string.Format("{0:f2}", ds.Tables[18].Rows[0]["工具入库金额"]) + "；";
                        }
                    }
                    if (item == "33")
                    {
                        // Item 33 is income (table 20) minus expense (table 21). An expense larger
                        // than the income gives a negative figure: 200 minus 350 prints as
                        // -150.00.
                        if (cnt < 7 || Convert.ToDecimal(ds.Tables[20].Rows[0]["收入"]) - Convert.ToDecimal(ds.Tables[21].Rows[0]["支出"]) != 0)
                        {
                            Mesagange += "日常开支：￥" + string.Format("{0:f2}", Convert.ToDecimal(ds.Tables[20].Rows[0]["收入"]) - Convert.ToDecimal(ds.Tables[21].Rows[0]["支出"])) + "；";
                        }
                    }
                }
                // The period text uses StartTime as given plus " 00:00:00", and only the date part
                // of EndTime. Its first 10 characters are "yyyy-MM-dd" because DoRemind builds
                // EndTime that way. A month-to-date start therefore shows as "yyyy-MM-1 00:00:00".
                Mesagange += " 统计时间范围:" + StartTime + " 00:00:00 - " + EndTime.Substring(0, 10) + " 23:59:59";
                // The station name is appended once per message from the first row of
                // SP_REPAIR_STATION_GET, not looked up by the row's REPAIR_STATION_ID. A null
                // table or any error there leaves the name out.
                DataTable dt = Query_RepairStations();
                string rstationName = "";
                try
                {
                    // Builds " 【name】" with a leading space. The empty catch keeps a missing
                    // column or row from losing the whole message; the name is then simply
                    // omitted.
                    rstationName = dt == null ? "" : " 【" + dt.Rows[0]["REPAIR_STATION_NAME"].ToString() + "】";
                }
                catch
                {

                }
                Mesagange += rstationName;
                // tmpStr keeps the full text while Mesagange is reused to hold each piece.
                string tmpStr = Mesagange;

                // A text longer than 255 characters is inserted as several notes to the same
                // phone: each piece has 255 characters except the last, which may be shorter. A
                // text of exactly 255 characters goes through the single-insert branch.
                if (tmpStr.Length > 255)
                {
                    // cntTmp is Length / 255 rounded up. A 600-character text gives 2 with
                    // remainder 90, so 3 pieces; a 510-character text gives exactly 2 pieces.
                    int cntTmp = tmpStr.Length % 255 == 0 ? tmpStr.Length / 255 : tmpStr.Length / 255 + 1;
                    for (int i = 0; i < cntTmp; i++)
                    {
                        // The last piece takes everything from i * 255 to the end, so it can be
                        // shorter than 255. For 600 characters it holds characters 510 to 599. The
                        // earlier pieces take exactly 255 characters each.
                        if (cntTmp == i + 1)
                        {
                            Mesagange = tmpStr.Substring(i * 255);

                            // Each piece is a separate call to TB_ShortNote_ADD with the same
                            // fixed parameters; only @Note_Content changes. Pieces are inserted in
                            // order. If one insert throws, the later pieces are not inserted, and
                            // the earlier ones stay in place.
                            using (SqlCommand comm = new SqlCommand("TB_ShortNote_ADD", blIsTestDb ? m_sqlTestDbConnection : m_sqlConnection))
                            {
                                comm.CommandType = CommandType.StoredProcedure;
                                comm.Parameters.Add(new SqlParameter("@Note_Phone", msgmobilephone));
                                comm.Parameters.Add(new SqlParameter("@Note_Content", Mesagange));
                                comm.Parameters.Add(new SqlParameter("@Send_Sort", "1"));
                                comm.Parameters.Add(new SqlParameter("@Send_State", "1"));
                                // @Send_Time is passed as database NULL and @User_Id as the
                                // integer -1 for every note inserted by this method, in both
                                // branches.
                                comm.Parameters.Add(new SqlParameter("@Send_Time", System.DBNull.Value));
                                comm.Parameters.Add(new SqlParameter("@ChongFu_CiShu", "0"));
                                comm.Parameters.Add(new SqlParameter("@User_Id", -1));
                                ret = comm.ExecuteNonQuery();
                                comm.Dispose();
                            }
                        }
                        else
                        {
                            Mesagange = tmpStr.Substring(i * 255, 255);
                            using (SqlCommand comm = new SqlCommand("TB_ShortNote_ADD", blIsTestDb ? m_sqlTestDbConnection : m_sqlConnection))
                            {
                                comm.CommandType = CommandType.StoredProcedure;
                                comm.Parameters.Add(new SqlParameter("@Note_Phone", msgmobilephone));
                                comm.Parameters.Add(new SqlParameter("@Note_Content", Mesagange));
                                comm.Parameters.Add(new SqlParameter("@Send_Sort", "1"));
                                comm.Parameters.Add(new SqlParameter("@Send_State", "1"));
                                comm.Parameters.Add(new SqlParameter("@Send_Time", System.DBNull.Value));
                                comm.Parameters.Add(new SqlParameter("@ChongFu_CiShu", "0"));
                                comm.Parameters.Add(new SqlParameter("@User_Id", -1));
                                ret = comm.ExecuteNonQuery();
                                comm.Dispose();
                            }

                        }
                    }
                }
                else
                {
                    // Single-piece path: the whole text goes in one insert, with the same
                    // parameter values as in the split path.
                    using (SqlCommand comm = new SqlCommand("TB_ShortNote_ADD", blIsTestDb ? m_sqlTestDbConnection : m_sqlConnection))
                    {
                        comm.CommandType = CommandType.StoredProcedure;
                        comm.Parameters.Add(new SqlParameter("@Note_Phone", msgmobilephone));
                        comm.Parameters.Add(new SqlParameter("@Note_Content", Mesagange));
                        comm.Parameters.Add(new SqlParameter("@Send_Sort", "1"));
                        comm.Parameters.Add(new SqlParameter("@Send_State", "1"));
                        comm.Parameters.Add(new SqlParameter("@Send_Time", System.DBNull.Value));
                        comm.Parameters.Add(new SqlParameter("@ChongFu_CiShu", "0"));
                        comm.Parameters.Add(new SqlParameter("@User_Id", -1));
                        ret = comm.ExecuteNonQuery();
                        comm.Dispose();
                    }

                }
            }
            catch (Exception e)
            {
                // Any failure while gathering figures, building text or inserting is logged and
                // swallowed, so DoRemind sees a normal return. DoRemind then waits out the minute,
                // so the row is not tried again until its next scheduled time.
                clsEventLog.WriteLog(e.Message);
            }
            return ret;
        }

        private delegate int RemindFunction(SqlCommand comm);


        /// <summary>
        /// 查询统计金额
        /// </summary>
        /// <param name="blIsTestDb"></param>
        /// <param name="REPAIR_STATION_ID"></param>
        /// <param name="StartTime"></param>
        /// <param name="EndTime"></param>
        /// <returns></returns>
        private DataSet Query_Monery(bool blIsTestDb, string REPAIR_STATION_ID, string StartTime, string EndTime)
        {
            DataSet ds = new DataSet();
            try
            {
                // sp_Total_Money receives the station id and the two period strings exactly as
                // DoRemind built them, for example "yyyy-MM-dd" and "yyyy-MM-dd HH:mm". Fill turns
                // each result set it returns into one table, in order, and TiJiao_Note reads those
                // tables by index.
                using (SqlCommand comm = new SqlCommand("sp_Total_Money", blIsTestDb ? m_sqlTestDbConnection : m_sqlConnection))
                {
                    comm.CommandType = CommandType.StoredProcedure;
                    comm.Parameters.Add(new SqlParameter("@REPAIR_STATION_ID", REPAIR_STATION_ID));
                    comm.Parameters.Add(new SqlParameter("@StartTime", StartTime));
                    comm.Parameters.Add(new SqlParameter("@EndTime", EndTime));
                    // The command's connection is already open, so Fill leaves it open for the
                    // inserts that follow in TiJiao_Note.
                    SqlDataAdapter sda = new SqlDataAdapter(comm);
                    sda.Fill(ds);
                }
            }
            catch (System.Exception e)
            {
                // On error the returned DataSet may hold no tables. TiJiao_Note then throws at the
                // first table index it reads, and the note is dropped.
                clsEventLog.WriteLog(e.Message);
            }
            return ds;
        }


        /// <summary>
        /// Returns yesterday's repair count for the zero filter in TiJiao_Note. It always queries
        /// the main connection.
        /// </summary>
        private int Query_RepairCount()
        {
            try
            {
                DataSet ds = new DataSet();
                using (SqlCommand comm = new SqlCommand("sp_BusinessData", m_sqlConnection))
                {
                    comm.CommandType = CommandType.StoredProcedure;
                    // The range is all of yesterday by the local clock, sent as the text
                    // "yyyy-MM-dd 00:00:00" to "yyyy-MM-dd 23:59:59". AddDays(-1) crosses month
                    // and year borders, so on the first of a month the range is the previous
                    // month's last day.
                    comm.Parameters.Add(new SqlParameter("@starttime", DateTime.Now.AddDays(-1).ToString("yyyy-MM-dd 00:00:00")));
                    comm.Parameters.Add(new SqlParameter("@endtime", DateTime.Now.AddDays(-1).ToString("yyyy-MM-dd 23:59:59")));
                    SqlDataAdapter sda = new SqlDataAdapter(comm);
                    sda.Fill(ds);
                }
                // Only the first row's REPAIR_COUNT is read. No tables or no rows give 0. So does
                // any error, including a DBNull count that Convert.ToInt32 rejects; with 0, the
                // cnt < 7 test passes and every chosen amount is shown.
                if (ds != null && ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
                {
                    return Convert.ToInt32(ds.Tables[0].Rows[0]["REPAIR_COUNT"]);
                }
                else
                {
                    return 0;
                }
            }
            catch (System.Exception e)
            {
                // Errors here are logged through WriteEventLog, not through the WriteLog used
                // elsewhere in this class.
                clsEventLog.WriteEventLog(e.Message);
            }
            return 0;
        }

        /// <summary>
        /// 获取修理厂信息,一般是一一个修理厂...
        /// </summary>
        /// <returns></returns>
        private DataTable Query_RepairStations()
        {
            // Reads the station list with SP_REPAIR_STATION_GET on the main connection. The first
            // table is returned only when it has at least one row; otherwise the method returns
            // null, including after an error. The caller checks for null before it reads Rows[0].
            try{
            DataSet ds = new DataSet();
            using (SqlCommand comm = new SqlCommand("SP_REPAIR_STATION_GET", m_sqlConnection))
            {
                comm.CommandType = CommandType.StoredProcedure;
                SqlDataAdapter sda = new SqlDataAdapter(comm);
                sda.Fill(ds);
            }
            // TiJiao_Note uses only the first row of this table, for the bracketed name at the end
            // of the message.
            if (ds != null && ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
            {
                return ds.Tables[0];
            }
            else
            {
                return null;
            }
            }
        catch(System.Exception e){
               clsEventLog.WriteEventLog(e.Message);
        }
            return null;
        }
    }
}
