/*
 * Runs a background loop that, about once a second, reads pending short-note rows from two
 * databases (a main one and a test one), hands each row to a Send object together with two values
 * split from a stored parameter, and writes a success or failure state back per row. StartRemind
 * creates the worker thread that runs DoRemind, and StopRemind clears the volatile flag and joins
 * it. Each pass first calls ReConnectDb, which keeps connections that are open and rebuilds those
 * that are not. The pass then works through the main connection and then the test connection, and
 * every query helper picks its connection with the same blIsTestDb flag. Each pass also finds rows
 * in TB_ShortNoteSetup whose SendTime falls in the current minute and passes them to
 * TB_ShortNote_ADD1 with send state 1, which is the state Query_Note selects.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Threading;
using System.Collections.Generic;

namespace GMISServer_ClassLib
{
    /// <summary>
    /// One instance drives at most one worker thread at a time. The data source it is given
    /// supplies both connection strings and the test database name.
    /// </summary>
    public class cls_NoteSend
    {
        /// <summary>
        /// Built from GetLocalConnectionString(false). It is null when that string is empty or when
        /// Open failed, and the main half of a loop pass is then skipped.
        /// </summary>
        private SqlConnection m_sqlConnection;
        /// <summary>
        /// Built from GetLocalConnectionString(true). A freshly built one is opened unless the main
        /// connection's sys.databases count for TestDbName comes back as a value other than 1.
        /// </summary>
        private SqlConnection m_sqlTestDbConnection;
        /// <summary>
        /// Read at the top of every loop pass and cleared by StopRemind from another thread. It is
        /// volatile so the worker sees the change without caching it.
        /// </summary>
        private volatile bool m_IsRunning;
        /// <summary>
        /// Non-null while a worker exists. StartRemind uses it as the guard against starting a
        /// second thread.
        /// </summary>
        private Thread m_DoWorkThread;
        private volatile clsDataSource m_cds;

        /// <summary>
        /// Keys of the form trimmed phone plus trimmed content for rows already handled in the
        /// current batch. It is cleared before each database's batch, so duplicates are suppressed
        /// only within one batch. Example: two pending rows with phone 100 and content hi both give
        /// the key "100hi", so only the first is sent.
        /// </summary>
        List<String> lst = new List<string>();

        /// <summary>
        /// One Send instance reused across all passes. Its noteSend and Beyond_Money calls receive
        /// the two values split from the parameter row.
        /// </summary>
        Send sd = new Send();

        /// <summary>
        /// Only stores the data source. No connection is opened until the worker thread calls
        /// ReConnectDb.
        /// </summary>
        public cls_NoteSend(clsDataSource cds)
        {
            m_cds = cds;
        }

        /// <summary>
        /// Returns true when at least one connection field is non-null afterwards. An open
        /// connection is kept as it is; a non-open one is closed, set to null and rebuilt from its
        /// connection string. Example: main open and test broken gives blIsOpen true and mblno
        /// false, so only the test connection is rebuilt and possibly opened.
        /// </summary>
        private bool ReConnectDb()
        {
            // True when the main connection was already open on entry, so it is neither rebuilt
            // nor reopened below.
            bool blIsOpen = false;
            // Same role as blIsOpen, for the test connection.
            bool mblno = false;
            // An exception from State or Close is swallowed, leaving both flags as far as they
            // were set, so the rebuild steps below still run.
            try
            {
                if (m_sqlConnection != null)
                {
                    if (m_sqlConnection.State != ConnectionState.Open)
                    {
                        // Closing before dropping the reference lets a closed or broken connection
                        // release its resources before a new object replaces it.
                        m_sqlConnection.Close();
                        m_sqlConnection = null;
                    }
                    else
                    {
                        blIsOpen = true;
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
                        mblno = true;
                    }
                }
            }
            catch
            {
            }
            // Fast path when both connections are open: nothing is rebuilt and the sys.databases
            // query is not run.
            if ((blIsOpen == true) && (mblno == true))
                return true;
            if (blIsOpen == false)
            {
                // An empty main connection string leaves the field null, which later skips the
                // main half of DoRemind.
                if (!String.IsNullOrEmpty(m_cds.GetLocalConnectionString(false)))
                {
                    m_sqlConnection = new SqlConnection(m_cds.GetLocalConnectionString(false));
                }
                else
                {
                    m_sqlConnection = null;
                }
            }
            if (mblno == false)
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
            // Only a newly built connection is opened here. On failure it is logged and set to
            // null, so the next pass builds it again.
            if ((m_sqlConnection != null) && (blIsOpen == false))
            {
                try
                {
                    m_sqlConnection.Open();
                }
                catch (Exception ex)
                {
                    clsEventLog.WriteLog("连接正式版数据库错误!");

                    m_sqlConnection = null;
                }
            }
            // Defaults to true, so the test connection is still opened when the main connection is
            // missing, the count query throws, or it returns null.
            bool blIsBackUpMode = true;

            if (m_sqlConnection != null)
            {
                try
                {
                    // Counts databases named TestDbName on the main connection's server. A null
                    // name is sent as DBNull; NULL compares equal to no name, so the count is 0
                    // and backup mode is turned off.
                    using (SqlCommand comm = new SqlCommand("select count(*) from sys.databases where name=@name", m_sqlConnection))
                    {
                        comm.Parameters.Add(new SqlParameter("@name", (object)m_cds.TestDbName ?? DBNull.Value));
                        Object o = comm.ExecuteScalar();
                        if (o != null)
                        {
                            // A count of 1 keeps backup mode on. Any other value, such as 0 when
                            // the database is absent, leaves the new test connection built but
                            // closed.
                            if (o.ToString() == "1")
                            {
                                blIsBackUpMode = true;
                            }
                            else
                            {
                                blIsBackUpMode = false;
                            }
                        }
                    }
                }
                catch (Exception ex)
                {
                    clsEventLog.WriteLog(ex.Message);
                }
            }
            // As with the main connection, only a test connection rebuilt in this call is opened.
            if ((m_sqlTestDbConnection != null) && (mblno == false))
            {
                if (blIsBackUpMode == true)
                {
                    try
                    {
                        m_sqlTestDbConnection.Open();
                    }
                    catch (Exception ex)
                    {
                        // An open failure drops the test connection without logging. It is rebuilt
                        // on a later pass.
                        m_sqlTestDbConnection = null;
                    }
                }
            }
            // Non-null does not mean open: an unopened test connection still makes this return
            // true. That is why DoRemind checks State before using each connection.
            return (m_sqlConnection != null) || (m_sqlTestDbConnection != null);
        }


        /// <summary>
        /// Returns true in both cases. A second call while a thread exists does nothing.
        /// </summary>
        public bool StartRemind()
        {
            if (m_DoWorkThread != null)
            {
                return true;
            }
            // The flag is set before Start, so the new loop does not see a stale false and exit at
            // once.
            m_IsRunning = true;
            m_DoWorkThread = new Thread(new ThreadStart(DoRemind));
            m_DoWorkThread.Start();
            return true;
        }

        /// <summary>
        /// Clears the flag and waits at most 30000 ms for the current pass to end. The thread field
        /// is cleared even if Join times out, so a later StartRemind creates a new thread
        /// regardless.
        /// </summary>
        public bool StopRemind()
        {
            m_IsRunning = false;
            if (m_DoWorkThread != null)
            {
                m_DoWorkThread.Join(30000);
            }
            m_DoWorkThread = null;
            return true;
        }

        /// <summary>
        /// Each pass reconnects, processes the main database, processes the test database, then
        /// sleeps 1 s. When ReConnectDb returns false, the pass waits 5 s and retries without
        /// touching either database.
        /// </summary>
        private void DoRemind()
        {
            while (m_IsRunning)
            {
                if (!ReConnectDb())
                {
                    Thread.Sleep(5000);
                    continue;
                }

                // The State check is needed because ReConnectDb can leave a field non-null but not
                // open.
                if ((m_sqlConnection != null) && (m_sqlConnection.State == ConnectionState.Open))
                {
                    DataSet ds = Query_Note(false);

                    // Requires the first result set to have a row with a non-null PARAMETER_VALUE.
                    // Without it the whole main half is skipped, including the scheduled-row step.
                    if ((ds != null) && (ds.Tables.Count != 0) && (ds.Tables[0].Rows.Count != 0) && (ds.Tables[0].Rows[0]["PARAMETER_VALUE"] != null) && !(ds.Tables[0].Rows[0]["PARAMETER_VALUE"] is DBNull))
                    {
                        String ss = ds.Tables[0].Rows[0]["PARAMETER_VALUE"].ToString();
                        char[] delimiterChars = { '|' };
                        // Example: a value "a|b|c" gives words[0] "a" and words[1] "b", and the
                        // third part is ignored. A value with no '|' gives one element and fails
                        // the length check below.
                        string[] words = ss.Split(delimiterChars);

                        if (words.Length >= 2)
                        {
                            // Tables[1] is the second result set from Query_Note: TB_ShortNote
                            // rows with Send_State 1. Sending and the Beyond_Money step run only
                            // when it has rows.
                            if (ds.Tables[0].Rows.Count > 0 && ds.Tables[1].Rows.Count > 0)
                            {
                                // Resets duplicate tracking, so keys from the previous pass or
                                // from the other database do not suppress rows here.
                                lst.Clear();
                                for (Int32 i = 0; i < ds.Tables[1].Rows.Count; i++)
                                {
                                    try
                                    {
                                        // Compares the string form of Send_State, so only a value
                                        // that prints as exactly 1 is processed.
                                        if (ds.Tables[1].Rows[i]["Send_State"].ToString() == "1")
                                        {
                                            // With an empty key list no duplicate scan is needed.
                                            // The else branch performs the same send and update as
                                            // the non-duplicate path.
                                            if (lst.Count > 0)
                                            {
                                                // A matching key means this row is neither sent nor
                                                // updated in this pass. Its stored state stays as it
                                                // was.
                                                bool blDuplicate = false;
                                                foreach (string s in lst)
                                                {
                                                    if (s == ds.Tables[1].Rows[i]["Note_Phone"].ToString().Trim() + ds.Tables[1].Rows[i]["Note_Content"].ToString().Trim())
                                                    {
                                                        blDuplicate = true;
                                                        break;
                                                    }
                                                }
                                                if (blDuplicate == false)
                                                {
                                                    // Arguments in order: Send_Sort, the two parameter
                                                    // values, phone, content and Note_ID, each trimmed.
                                                    // The return code is interpreted per sort below.
                                                    Int32 Returnval = sd.noteSend(ds.Tables[1].Rows[i]["Send_Sort"].ToString().Trim(),
                                                            words[0].ToString().Trim(), words[1].ToString().Trim(),
                                                            ds.Tables[1].Rows[i]["Note_Phone"].ToString().Trim(), ds.Tables[1].Rows[i]["Note_Content"].ToString().Trim(),
                                                            ds.Tables[1].Rows[i]["Note_ID"].ToString().Trim());

                                                    #region 发送短信
                                                    // Sort 1 treats a return of 0 as success and sort 2
                                                    // treats a return of 1 as success. Success calls
                                                    // update_Note (state 3); anything else is logged and
                                                    // calls update_Note_fail (state 5). A row with any
                                                    // other sort is sent but its state is not updated.
                                                    if (ds.Tables[1].Rows[i]["Send_Sort"].ToString().Trim() == "1")//指定
                                                    {
                                                        try
                                                        {
                                                            if (Returnval == 0)
                                                            {
                                                                update_Note(false, ds.Tables[1].Rows[i]["Note_ID"]);
                                                            }
                                                            else
                                                            {
                                                                clsEventLog.WriteLog("短信返回参数：" + Returnval);
                                                                update_Note_fail(false, ds.Tables[1].Rows[i]["Note_ID"]);
                                                            }

                                                        }
                                                        catch (Exception ex)
                                                        {
                                                            clsEventLog.WriteLog(ex.Message);
                                                        }

                                                    }
                                                    else if (ds.Tables[1].Rows[i]["Send_Sort"].ToString().Trim() == "2")//群发
                                                    {
                                                        try
                                                        {
                                                            if (Returnval == 1)
                                                            {
                                                                update_Note(false, ds.Tables[1].Rows[i]["Note_ID"]);
                                                            }
                                                            else
                                                            {
                                                                clsEventLog.WriteLog("群发短信返回参数：" + Returnval);
                                                                update_Note_fail(false, ds.Tables[1].Rows[i]["Note_ID"]);
                                                            }
                                                        }
                                                        catch (Exception ex)
                                                        {
                                                            clsEventLog.WriteLog(ex.Message);
                                                        }
                                                    }
                                                    #endregion
                                                }
                                            }
                                            else
                                            {

                                                // First row of the batch: sent without a duplicate
                                                // scan, with the same success rules as the branch
                                                // above.
                                                Int32 Returnval = sd.noteSend(ds.Tables[1].Rows[i]["Send_Sort"].ToString().Trim(),
                                                        words[0].ToString().Trim(), words[1].ToString().Trim(),
                                                        ds.Tables[1].Rows[i]["Note_Phone"].ToString().Trim(), ds.Tables[1].Rows[i]["Note_Content"].ToString().Trim(),
                                                        ds.Tables[1].Rows[i]["Note_ID"].ToString().Trim());

                                                #region 发送短信
                                                if (ds.Tables[1].Rows[i]["Send_Sort"].ToString().Trim() == "1")//指定
                                                {
                                                    try
                                                    {
                                                        if (Returnval == 0)
                                                        {
                                                            update_Note(false, ds.Tables[1].Rows[i]["Note_ID"]);
                                                        }
                                                        else
                                                        {
                                                            clsEventLog.WriteLog("短信返回参数：" + Returnval);
                                                            update_Note_fail(false, ds.Tables[1].Rows[i]["Note_ID"]);
                                                        }

                                                    }
                                                    catch (Exception ex)
                                                    {
                                                        clsEventLog.WriteLog(ex.Message);
                                                    }

                                                }
                                                else if (ds.Tables[1].Rows[i]["Send_Sort"].ToString().Trim() == "2")//群发
                                                {
                                                    try
                                                    {
                                                        if (Returnval == 1)
                                                        {
                                                            update_Note(false, ds.Tables[1].Rows[i]["Note_ID"]);
                                                        }
                                                        else
                                                        {
                                                            clsEventLog.WriteLog("群发短信返回参数：" + Returnval);
                                                            update_Note_fail(false, ds.Tables[1].Rows[i]["Note_ID"]);
                                                        }
                                                    }
                                                    catch (Exception ex)
                                                    {
                                                        clsEventLog.WriteLog(ex.Message);
                                                    }
                                                }
                                                #endregion
                                            }
                                            // The key is added after the send attempt whether it
                                            // succeeded or failed, so a failed send still blocks
                                            // the same phone and content later in this batch.
                                            lst.Add(ds.Tables[1].Rows[i]["Note_Phone"].ToString().Trim() + ds.Tables[1].Rows[i]["Note_Content"].ToString().Trim());
                                        }
                                    }
                                    catch (Exception ex)
                                    {
                                        // The per-row catch keeps one bad row from ending the
                                        // batch. If the exception comes before the key is added,
                                        // that row does not block later duplicates.
                                        clsEventLog.WriteLog(ex.Message);
                                    }
                                }
                                try
                                {
                                    // Called once per non-empty batch with the two parameter
                                    // values. Only a non-negative result is stored through
                                    // update_Note_Number.
                                    Int32 Number = sd.Beyond_Money(words[0].ToString().Trim(), words[1].ToString().Trim());
                                    if (Number >= 0)
                                    {
                                        update_Note_Number(false, Number);
                                    }
                                }
                                catch (Exception ex)
                                {
                                    clsEventLog.WriteLog(ex.Message);
                                }

                            }
                            // Runs whenever the parameter value split into at least two parts,
                            // even when there were no pending rows.
                            try
                            {
                                DataSet ds1 = JieJia_Note(false);

                                // A failed fill leaves the DataSet without tables, so Tables[0]
                                // throws here; the surrounding catch logs it.
                                if (ds1 != null && ds1.Tables[0].Rows.Count > 0)
                                {
                                    for (Int32 i = 0; i < ds1.Tables[0].Rows.Count; i++)
                                    {

                                        // Matches to the minute, date included. Example: a
                                        // SendTime of 08:30:45 matches every pass from 08:30:00 to
                                        // 08:30:59, and with a 1 s sleep that is many passes.
                                        // Whether a row is handled once therefore depends on
                                        // TB_ShortNote_ADD1 changing its SendState, which this
                                        // code does not do. A minute in which no pass runs is
                                        // never matched.
                                        if (DateTime.Now.ToString("yyyy-MM-dd HH:mm") == Convert.ToDateTime(ds1.Tables[0].Rows[i]["SendTime"]).ToString("yyyy-MM-dd HH:mm"))
                                        {
                                            // The row is passed on as sort 2 with state 1, so a
                                            // later pass sends it by the group path, where a
                                            // return of 1 counts as success.
                                            update_JieJia_Note(false, ds1.Tables[0].Rows[i]["MsgMobilePhone"].ToString(), ds1.Tables[0].Rows[i]["MsgContent"].ToString(),
                                                ds1.Tables[0].Rows[i]["USER_ID"].ToString(), ds1.Tables[0].Rows[i]["Set_ID"].ToString());
                                        }
                                    }
                                }

                            }
                            catch (Exception ex)
                            {
                                clsEventLog.WriteLog(ex.Message);
                            }
                        }
                    }
                }

                //以备份模式添加定时任务
                if ((m_sqlTestDbConnection != null) && (m_sqlTestDbConnection.State == ConnectionState.Open))
                {
                    // Same sequence as the main half, but every helper gets blIsTestDb true. Here
                    // the update calls for a row have no try of their own, so an exception falls
                    // to the per-row catch and skips adding the key.
                    DataSet ds = Query_Note(true);

                    if ((ds != null) && (ds.Tables.Count != 0) && (ds.Tables[0].Rows.Count != 0) && (ds.Tables[0].Rows[0]["PARAMETER_VALUE"] != null) && !(ds.Tables[0].Rows[0]["PARAMETER_VALUE"] is DBNull))
                    {
                        String ss = ds.Tables[0].Rows[0]["PARAMETER_VALUE"].ToString();
                        char[] delimiterChars = { '|' };
                        string[] words = ss.Split(delimiterChars);

                        if (words.Length >= 2)
                        {
                            if (ds.Tables[0].Rows.Count > 0 && ds.Tables[1].Rows.Count > 0)
                            {
                                // Cleared again, so a phone and content sent by the main half do
                                // not suppress the same pair in the test batch.
                                lst.Clear();
                                for (Int32 i = 0; i < ds.Tables[1].Rows.Count; i++)
                                {
                                    try
                                    {
                                        if (ds.Tables[1].Rows[i]["Send_State"].ToString() == "1")
                                        {
                                            if (lst.Count > 0)
                                            {
                                                bool blDuplicate = false;
                                                foreach (string s in lst)
                                                {
                                                    if (s == ds.Tables[1].Rows[i]["Note_Phone"].ToString().Trim() + ds.Tables[1].Rows[i]["Note_Content"].ToString().Trim())
                                                    {
                                                        blDuplicate = true;
                                                        break;
                                                    }
                                                }
                                                if (blDuplicate == false)
                                                {
                                                    Int32 Returnval = sd.noteSend(ds.Tables[1].Rows[i]["Send_Sort"].ToString().Trim(),
                                                            words[0].ToString().Trim(), words[1].ToString().Trim(),
                                                            ds.Tables[1].Rows[i]["Note_Phone"].ToString().Trim(), ds.Tables[1].Rows[i]["Note_Content"].ToString().Trim(),
                                                            ds.Tables[1].Rows[i]["Note_ID"].ToString().Trim());

                                                    #region 发送短信
                                                    if (ds.Tables[1].Rows[i]["Send_Sort"].ToString().Trim() == "1")//指定
                                                    {
                                                        if (Returnval == 0)
                                                        {
                                                            update_Note(true, ds.Tables[1].Rows[i]["Note_ID"]);
                                                        }
                                                        else
                                                        {
                                                            clsEventLog.WriteLog("短信返回参数：" + Returnval);
                                                            update_Note_fail(true, ds.Tables[1].Rows[i]["Note_ID"]);
                                                        }


                                                    }
                                                    else if (ds.Tables[1].Rows[i]["Send_Sort"].ToString().Trim() == "2")//群发
                                                    {
                                                        if (Returnval == 1)
                                                        {
                                                            update_Note(true, ds.Tables[1].Rows[i]["Note_ID"]);
                                                        }
                                                        else
                                                        {
                                                            clsEventLog.WriteLog("群发短信返回参数：" + Returnval);
                                                            update_Note_fail(true, ds.Tables[1].Rows[i]["Note_ID"]);
                                                        }
                                                    }
                                                    #endregion
                                                }
                                            }
                                            else
                                            {

                                                Int32 Returnval = sd.noteSend(ds.Tables[1].Rows[i]["Send_Sort"].ToString().Trim(),
                                                        words[0].ToString().Trim(), words[1].ToString().Trim(),
                                                        ds.Tables[1].Rows[i]["Note_Phone"].ToString().Trim(), ds.Tables[1].Rows[i]["Note_Content"].ToString().Trim(),
                                                        ds.Tables[1].Rows[i]["Note_ID"].ToString().Trim());

                                                #region 发送短信
                                                if (ds.Tables[1].Rows[i]["Send_Sort"].ToString().Trim() == "1")//指定
                                                {
                                                    if (Returnval == 0)
                                                    {
                                                        update_Note(true, ds.Tables[1].Rows[i]["Note_ID"]);
                                                    }
                                                    else
                                                    {
                                                        clsEventLog.WriteLog("短信返回参数：" + Returnval);
                                                        update_Note_fail(true, ds.Tables[1].Rows[i]["Note_ID"]);
                                                    }


                                                }
                                                else if (ds.Tables[1].Rows[i]["Send_Sort"].ToString().Trim() == "2")//群发
                                                {
                                                    if (Returnval == 1)
                                                    {
                                                        update_Note(true, ds.Tables[1].Rows[i]["Note_ID"]);
                                                    }
                                                    else
                                                    {
                                                        clsEventLog.WriteLog("群发短信返回参数：" + Returnval);
                                                        update_Note_fail(true, ds.Tables[1].Rows[i]["Note_ID"]);
                                                    }
                                                }
                                                #endregion
                                            }
                                            lst.Add(ds.Tables[1].Rows[i]["Note_Phone"].ToString().Trim() + ds.Tables[1].Rows[i]["Note_Content"].ToString().Trim());
                                        }
                                    }
                                    catch (Exception ex)
                                    {
                                        clsEventLog.WriteLog(ex.Message);
                                    }
                                }
                                try
                                {
                                    // Same handling as the main half. A negative result is ignored
                                    // and the stored number is left unchanged.
                                    Int32 Number = sd.Beyond_Money(words[0].ToString().Trim(), words[1].ToString().Trim());
                                    if (Number >= 0)
                                    {
                                        update_Note_Number(true, Number);
                                    }
                                }
                                catch (Exception ex)
                                {
                                    clsEventLog.WriteLog(ex.Message);
                                }

                            }
                            try
                            {
                                // Scheduled rows are read from and passed on within the test
                                // database only.
                                DataSet ds1 = JieJia_Note(true);

                                if (ds1 != null && ds1.Tables[0].Rows.Count > 0)
                                {
                                    for (Int32 i = 0; i < ds1.Tables[0].Rows.Count; i++)
                                    {

                                        // Same minute match as the main half, so the same
                                        // repeated-pass behaviour applies.
                                        if (DateTime.Now.ToString("yyyy-MM-dd HH:mm") == Convert.ToDateTime(ds1.Tables[0].Rows[i]["SendTime"]).ToString("yyyy-MM-dd HH:mm"))
                                        {
                                            update_JieJia_Note(true, ds1.Tables[0].Rows[i]["MsgMobilePhone"].ToString(), ds1.Tables[0].Rows[i]["MsgContent"].ToString(),
                                                ds1.Tables[0].Rows[i]["USER_ID"].ToString(), ds1.Tables[0].Rows[i]["Set_ID"].ToString());
                                        }
                                    }
                                }

                            }
                            catch (Exception ex)
                            {
                                clsEventLog.WriteLog(ex.Message);
                            }
                        }
                    }
                }

                // StopRemind's flag is checked only at the top of the loop, so a stop request
                // waits for the current pass and this sleep to finish.
                Thread.Sleep(1000);
            }
        }


        /// <summary>
        /// 群发短信数量
        /// </summary>
        private Int32 update_Note_Number(bool blIsTestDb, Int32 Number)
        {
            Int32 Returnval = 0;
            try
            {
                SqlCommand comm = new SqlCommand("Sp_update_Note_Number", blIsTestDb ? m_sqlTestDbConnection : m_sqlConnection);
                comm.CommandType = CommandType.StoredProcedure;
                comm.Parameters.Add(new SqlParameter("@Number", Number));

                Returnval = comm.ExecuteNonQuery();
                comm.Dispose();
            }
            catch (Exception ex)
            {
                clsEventLog.WriteLog(ex.Message);
            }

            return Returnval;
        }

        /// <summary>
        /// Two statements in one batch make Fill produce Tables[0] (the parameter row) and
        /// Tables[1] (pending notes). On an exception the DataSet is returned as filled so far,
        /// possibly with no tables, which DoRemind's Tables.Count check catches.
        /// </summary>
        private DataSet Query_Note(bool blIsTestDb)
        {
            string strSql = @"select * from SYSTEM_PARAMETERS where PARAMETER_NAME='短信登录';
                                select * from TB_ShortNote where Send_State=1;";

            DataSet ds = new DataSet();
            try
            {
                SqlDataAdapter da = new SqlDataAdapter(strSql, blIsTestDb ? m_sqlTestDbConnection : m_sqlConnection);
                da.Fill(ds);
                da.Dispose();
            }
            catch (Exception ex)
            {
                clsEventLog.WriteLog(ex.Message);
            }
            return ds;
        }

        /// <summary>
        /// Marks a sent note by passing state 3 to Sp_update_Note. update_Note_fail calls the same
        /// procedure with state 5, and these two values are the only difference.
        /// </summary>
        private Int32 update_Note(bool blIsTestDb, object Note_ID)
        {
            Int32 Returnval = 0;
            try
            {
                SqlCommand comm = new SqlCommand("Sp_update_Note", blIsTestDb ? m_sqlTestDbConnection : m_sqlConnection);
                comm.CommandType = CommandType.StoredProcedure;
                comm.Parameters.Add(new SqlParameter("@Note_ID", Note_ID));
                comm.Parameters.Add(new SqlParameter("@Send_State", 3));

                Returnval = comm.ExecuteNonQuery();
                comm.Dispose();
            }
            catch (Exception ex)
            {
                clsEventLog.WriteLog(ex.Message);
            }

            return Returnval;
        }

        /// <summary>
        /// Called for any return code other than the sort's success value.
        /// </summary>
        private Int32 update_Note_fail(bool blIsTestDb, object Note_ID)
        {
            Int32 Returnval = 0;
            try
            {
                SqlCommand comm = new SqlCommand("Sp_update_Note", blIsTestDb ? m_sqlTestDbConnection : m_sqlConnection);
                comm.CommandType = CommandType.StoredProcedure;
                comm.Parameters.Add(new SqlParameter("@Note_ID", Note_ID));
                comm.Parameters.Add(new SqlParameter("@Send_State", 5));

                Returnval = comm.ExecuteNonQuery();
                comm.Dispose();
            }
            catch (Exception ex)
            {
                clsEventLog.WriteLog(ex.Message);
            }
            return Returnval;
        }


        /// <summary>
        /// The SQL has no time filter, so every unsent schedule row is read each pass and DoRemind
        /// does the minute comparison.
        /// </summary>
        private DataSet JieJia_Note(bool blIsTestDb)
        {
            string strSql = @"select * from TB_ShortNoteSetup where SendState=0";
            DataSet ds = new DataSet();
            try
            {
                SqlDataAdapter da = new SqlDataAdapter(strSql, blIsTestDb ? m_sqlTestDbConnection : m_sqlConnection);
                da.Fill(ds);
                da.Dispose();
            }
            catch (Exception ex)
            {
                clsEventLog.WriteLog(ex.Message);
            }
            return ds;
        }

        /// <summary>
        /// Passes the schedule row's phone, content, USER_ID and Set_ID, plus fixed values: sort
        /// "2", state "1", repeat count "0" and a null Send_Time. Returns the affected-row count,
        /// or 0 after a logged exception.
        /// </summary>
        private Int32 update_JieJia_Note(bool blIsTestDb, String Phone, String Content, String USER_ID, String Set_ID)
        {
            Int32 iReturnVal = 0;
            try
            {

                SqlCommand comm = new SqlCommand("TB_ShortNote_ADD1", blIsTestDb ? m_sqlTestDbConnection : m_sqlConnection);
                comm.CommandType = CommandType.StoredProcedure;
                comm.Parameters.Add(new SqlParameter("@Note_Phone", Phone));
                comm.Parameters.Add(new SqlParameter("@Note_Content", Content));
                comm.Parameters.Add(new SqlParameter("@Send_Sort", "2"));
                comm.Parameters.Add(new SqlParameter("@Send_State", "1"));
                comm.Parameters.Add(new SqlParameter("@Send_Time", System.DBNull.Value));
                comm.Parameters.Add(new SqlParameter("@ChongFu_CiShu", "0"));
                comm.Parameters.Add(new SqlParameter("@User_Id", USER_ID));
                comm.Parameters.Add(new SqlParameter("@Set_ID", Set_ID));

                iReturnVal = comm.ExecuteNonQuery();
                comm.Dispose();

            }
            catch (Exception ex)
            {
                clsEventLog.WriteLog(ex.Message);
            }

            return iReturnVal;
        }

        private delegate Int32 RemindFunction(SqlCommand comm);
    }
}
