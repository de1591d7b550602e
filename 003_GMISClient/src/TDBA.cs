/*
 * Wraps one SQL Server connection and at most one transaction so callers can run stored procedures
 * or commands by name, with arguments passed as positional arrays. Every Execute method first
 * calls CheckConnection, which opens or reopens the connection and clears the stored transaction
 * whenever it reconnects, and then refuses to run unless a transaction is active. The required
 * order is BeginTransaction, then any number of ExecuteNonQuery, ExecuteScalar,
 * ExecuteQueryDataSet or ExecuteQueryTable calls, then CommitTransaction or RollbackTransaction.
 * Both of those close the connection, so the next CheckConnection reopens it. Arguments are bound
 * to parameter names, sizes and types looked up through ProcParas, and ReturnValue arguments
 * become output parameters. Failures are logged rather than thrown, and are reported as false or
 * null.
 */
using System;
using System.Data.SqlClient;
using System.Data;

namespace GMIS_Client
{
    public class TDBA : IDisposable
    {
        /// <summary>
        /// Created by the first CheckConnection, which the constructor runs, so it is non-null for
        /// the object's whole life; later calls reopen it rather than replace it.
        /// </summary>
        SqlConnection m_scSqlConnection;
        /// <summary>
        /// The single active transaction, where null means none; the Execute methods return null
        /// while it is null. Commit, rollback and any reconnect in CheckConnection clear it,
        /// because a transaction cannot outlive the session it was begun on.
        /// </summary>
        SqlTransaction m_stSqlTransaction;
        /// <summary>
        /// Reapplied each time the connection is reopened from the Closed or Broken state, because
        /// SqlConnection allows ConnectionString to be set only while the connection is not open.
        /// </summary>
        string m_strConnectionString;

        /// <summary>
        /// Opens the connection at once, but the result of CheckConnection is ignored here: a
        /// failure is only logged, and the next method call tries again.
        /// </summary>
        public TDBA(string strConnectionString)
        {
            m_strConnectionString = strConnectionString;
            CheckConnection();
        }

        /// <summary>
        /// Closes the connection without committing; SqlConnection rolls back any pending
        /// transaction on close. Errors are caught and logged, so a using block does not throw from
        /// here for database faults.
        /// </summary>
        public void Dispose()
        {
            try
            {
                //释放数据库连接
                m_scSqlConnection.Close();
            }
            catch (SqlException sex)
            {
                Log.WriteLog("[SQL错误]" + sex.Message, LogType.ERROR);
            }
            catch (Exception ex)
            {
                Log.WriteLog("[未知错误]" + ex.Message, LogType.ERROR);
            }
        }

        /// <summary>
        /// Returns true when the connection is open, was opened, or is busy with a command, and
        /// false after logging a failed open. Example: after CommitTransaction closed the
        /// connection, the state is Closed, so this reopens it and clears m_stSqlTransaction. The
        /// next Execute call then returns null until BeginTransaction runs again.
        /// </summary>
        public bool CheckConnection()
        {
            if (m_scSqlConnection == null)
                m_scSqlConnection = new SqlConnection();
            try
            {
                switch (m_scSqlConnection.State)
                {
                    //更正数据库连接关闭时才更加连接字符串
                    case ConnectionState.Broken:
                        // A Broken connection has to be closed before Open can be called on it
                        // again.
                        m_scSqlConnection.Close();
                        m_scSqlConnection.ConnectionString = m_strConnectionString;
                        m_scSqlConnection.Open();
                        m_stSqlTransaction = null;
                        break;
                    case ConnectionState.Closed:
                        m_scSqlConnection.ConnectionString = m_strConnectionString;
                        m_scSqlConnection.Open();
                        m_stSqlTransaction = null;
                        break;
                    case ConnectionState.Connecting:
                        // Polls every 100 ms until the pending open finishes. The transaction is
                        // cleared, because it cannot belong to a session that is still being
                        // opened.
                        while (m_scSqlConnection.State == ConnectionState.Connecting)
                        {
                            System.Threading.Thread.Sleep(100);
                        }
                        m_stSqlTransaction = null;
                        break;
                    case ConnectionState.Executing:
                        //TDBA不存在多线程冲突，不根据当前数据库连接状态作出判断
                        break;
                    case ConnectionState.Fetching:
                        //TDBA不存在多线程冲突，不根据当前数据库连接状态作出判断
                        break;
                    default:
                        //当前数据库连接状态为打开时则不进行任何操作
                        break;
                }
                return true;
            }
            catch (SqlException sex)
            {
                Log.WriteLog("[SQL错误]" + sex.Message, LogType.ERROR);
                return false;
            }
            catch (Exception ex)
            {
                Log.WriteLog("[未知错误]" + ex.Message, LogType.ERROR);
                return false;
            }
        }

        #region Transaction Functions
        /// <summary>
        /// 启动事务处理
        /// </summary>
        /// <returns>事务处理对象是否成功启动</returns>
        public bool BeginTransaction()
        {
            // An existing transaction is reused instead of nested, so two BeginTransaction calls
            // need only one commit or rollback.
            if (!CheckConnection())
                return false;
            else if (m_stSqlTransaction != null)//检查是否存在事务处理对象
                return true;
            // ReadUncommitted lets statements in this transaction read rows that other sessions
            // changed but have not committed yet.
            try
            {
                //开启事务处理
                m_stSqlTransaction = m_scSqlConnection.BeginTransaction(IsolationLevel.ReadUncommitted);
            }
            catch (SqlException sex)
            {
                Log.WriteLog("[SQL错误]" + sex.Message, LogType.ERROR);
            }
            catch (Exception ex)
            {
                Log.WriteLog("[未知错误]" + ex.Message, LogType.ERROR);
            }
            // True only if the connection handed back a transaction; any failure above leaves the
            // field null.
            return (m_stSqlTransaction != null);
		}

        /// <summary>
        /// 提交事务
        /// </summary>
        /// <returns>事务提交是否成功</returns>
        public bool CommitTransaction()
        {

            // If the connection had been lost and reopened, CheckConnection has already dropped
            // the transaction, so this returns false: work done on the old session cannot be
            // committed.
            if (!CheckConnection())
                return false;
            else if (m_stSqlTransaction == null)
                return false;
            bool success = true;
            try
            {
                m_stSqlTransaction.Commit();
                //处理事务
                m_stSqlTransaction.Dispose();
                //释放事务
                m_stSqlTransaction = null;
            }
            catch (SqlException sex)
            {
                //如果事务处理不成
                if (m_stSqlTransaction != null)
                {
                    // Even a failed commit disposes and forgets the transaction, so a later
                    // BeginTransaction starts a new one instead of reusing one in an unknown
                    // state.
                    m_stSqlTransaction.Dispose();
                    m_stSqlTransaction = null;
                }
                Log.WriteLog("[SQL错误]" + sex.Message, LogType.ERROR);
                success = false;
            }
            catch (Exception ex)
            {
                if (m_stSqlTransaction != null)
                {
                    m_stSqlTransaction.Dispose();
                    m_stSqlTransaction = null;
                }
                Log.WriteLog("[未知错误]" + ex.Message, LogType.ERROR);
                success = false;
            }
            // The transaction is over, so its connection goes back to the pool; CheckConnection
            // opens it again for any later call.
            m_scSqlConnection.Close();
            return success;
        }

        /// <summary>
        /// 事务回滚
        /// </summary>
        /// <returns>事务回滚是否成功</returns>
        public bool RollbackTransaction()
        {
            // Needs the same things as CommitTransaction: a usable connection and a stored
            // transaction.
            if (!CheckConnection())
                return false;
            else if (m_stSqlTransaction == null)
                return false;
            
            bool success = true;
            try
            {
                m_stSqlTransaction.Rollback();
                //事务回滚
                m_stSqlTransaction.Dispose();
                //释放事务
                m_stSqlTransaction = null;
            }
            catch (SqlException sex)
            {
                //如果事务处理不成
                if (m_stSqlTransaction != null)
                {
                    // As in CommitTransaction, a failed rollback still drops the transaction
                    // object.
                    m_stSqlTransaction.Dispose();
                    m_stSqlTransaction = null;
                }
                Log.WriteLog("[SQL错误]" + sex.Message, LogType.ERROR);
                success = false;
            }
            catch (Exception ex)
            {
                if (m_stSqlTransaction != null)
                {
                    m_stSqlTransaction.Dispose();
                    m_stSqlTransaction = null;
                }
                Log.WriteLog("[未知错误]" + ex.Message, LogType.ERROR);
                success = false;
            }
            // Closed on success and on failure alike, so CheckConnection reopens the connection
            // for the next transaction.
            m_scSqlConnection.Close();
            return success; 
        }
        #endregion

        #region NonQuery Functions
        /// <summary>
        /// 执行非查询的存储过程
        /// </summary>
        /// <param name="strProcedure">存储过程名称</param>
        /// <param name="cmdType">存储过程指示器</param>
        /// <param name="paras">参数组</param>
        /// <returns>返回受影响数据的数目</returns>
        public int? ExecuteNonQuery(string strProcedure, CommandType cmdType, params object[] paras)
        {
            // A null result here means no connection, no transaction, or a logged failure; success
            // returns the affected-row count.
            if (!CheckConnection())
                return null;
            else if (m_stSqlTransaction == null)
                return null;
            SqlCommand cmd = new SqlCommand(strProcedure, m_scSqlConnection);
            int? iRet = null;
            try
            {
                // The command must join the connection's pending local transaction, because
                // SqlClient refuses to execute a command without it while one is open.
                cmd.Transaction = m_stSqlTransaction;
                cmd.CommandType = cmdType;//指定存储过程
                // Arguments map to parameters by order. iPosition is raised first, so iPosition -
                // 1 is the zero-based index given to ProcParas. Example: paras {42, null, rv}
                // binds 42 to parameter 0 and DBNull.Value to parameter 1, and makes rv an output
                // parameter for parameter 2.
                int iPosition = 0;
                foreach (object o in paras)
                {
                    iPosition++;
                    // A ReturnValue gets a new output SqlParameter stored in its
                    // m_BindSqlParameter, so the caller reads the output through that object after
                    // execution. Name, size and type all come from ProcParas, since output
                    // parameters must have them declared.
                    if (o is ReturnValue)
                    {
                        ReturnValue rt = (ReturnValue)o;
                        rt.m_BindSqlParameter = new SqlParameter();
                        rt.m_BindSqlParameter.ParameterName = ProcParas.GetParameter(strProcedure, cmdType, iPosition-1);
                        rt.m_BindSqlParameter.Size = ProcParas.GetParameterDataSize(strProcedure,cmdType,iPosition-1);
                        rt.m_BindSqlParameter.SqlDbType = ProcParas.GetParameterDataType(strProcedure, cmdType, iPosition - 1);
                        rt.m_BindSqlParameter.Direction = ParameterDirection.Output;
                        cmd.Parameters.Add(rt.m_BindSqlParameter);
                    }
                    else
                    {
                        // Null arguments become DBNull.Value, because a SqlParameter whose Value
                        // is null is not sent as SQL NULL.
                        SqlParameter parameter = new SqlParameter(ProcParas.GetParameter(strProcedure, cmdType, iPosition - 1), o == null ? DBNull.Value : o);
                        ProcParas.GetParameter(strProcedure,cmdType,iPosition-1);
                        SqlDbType sdType=ProcParas.GetParameterDataType(strProcedure, cmdType, iPosition - 1);
                        // Parameters listed as VarBinary are sent as Image here; ExecuteScalar and
                        // ExecuteQueryDataSet do not remap, so SqlClient infers the type from the
                        // value there.
                        if (sdType == SqlDbType.VarBinary)
                            parameter.SqlDbType = SqlDbType.Image;
                        cmd.Parameters.Add(parameter);
                    }
                }
                // Timeout in seconds: 300 is five minutes, against the SqlCommand default of 30.
                cmd.CommandTimeout = 300;
                // Gives the number of rows affected; a procedure that runs with SET NOCOUNT ON
                // reports -1.
                iRet = cmd.ExecuteNonQuery();
            }
            catch (SqlException sex)
            {
                Log.WriteLog("[SQL错误]" + sex.Message, LogType.ERROR);
            }
            catch (Exception ex)
            {
                Log.WriteLog("[未知错误]" + ex.Message, LogType.ERROR);
            }
            // Clearing detaches the SqlParameter objects, including those held by ReturnValue
            // arguments, because a parameter can belong to only one collection at a time. Output
            // values stay readable on the detached objects.
            if (cmd != null)
                cmd.Parameters.Clear();
            return iRet;
        }

        /// <summary>
        /// 执行非查询的存储过程，缺省情况下CommandType为StoredProcedure
        /// </summary>
        /// <param name="strProcedure">存储过程名称</param>
        /// <param name="paras">参数组</param>
        /// <returns>返回受影响数据的数目</returns>
        public int? ExecuteNonQuery(string strProcedure, params object[] paras)
        {
		    return ExecuteNonQuery(strProcedure, CommandType.StoredProcedure, paras);
	    }

        /// <summary>
        /// 执行非查询的存储过程，缺省情况下CommandType为StoredProcedure，无参数输入
        /// </summary>
        /// <param name="strProcedure">存储过程名称</param>
        /// <returns>返回受影响数据的数目</returns>
        public int? ExecuteNonQuery(string strProcedure)
        {
		    // The empty array makes the call bind to the params overload in its normal form
		    // instead of to this method itself.
		    return ExecuteNonQuery(strProcedure,new object[]{});
	    }
        #endregion

        #region ExecuteScalar functions
        /// <summary>
        /// 执行数据查询性的存储过程
        /// </summary>
        /// <param name="strProcedure">存储过程名称</param>
        /// <param name="cmdType">存储过程指示器</param>
        /// <param name="paras">参数组</param>
        /// <returns></returns>
        public object ExecuteScalar(string strProcedure, CommandType cmdType, params object[] paras)
        {
            // Same connection and transaction requirements as ExecuteNonQuery, with null as the
            // refusal value.
            if (!CheckConnection())
                return null;
            else if (m_stSqlTransaction == null)
                return null;

            SqlCommand cmd = new SqlCommand(strProcedure, m_scSqlConnection);
            object oRet = null;
            try
            {
                cmd.Transaction = m_stSqlTransaction;
                cmd.CommandType = cmdType;//指定存储过程
                int iPosition = 0;
                // Same positional binding as ExecuteNonQuery, including null to DBNull.Value and
                // ReturnValue outputs, but without the VarBinary remapping.
                foreach (object parameter in paras)
                {
                    iPosition++;
                    if (parameter is ReturnValue)
                    {
                        ReturnValue rt = (ReturnValue)parameter;
                        rt.m_BindSqlParameter = new SqlParameter();
                        rt.m_BindSqlParameter.ParameterName = ProcParas.GetParameter(strProcedure, cmdType, iPosition - 1);
                        rt.m_BindSqlParameter.Size = ProcParas.GetParameterDataSize(strProcedure, cmdType, iPosition - 1);
                        rt.m_BindSqlParameter.SqlDbType = ProcParas.GetParameterDataType(strProcedure, cmdType, iPosition - 1);
                        rt.m_BindSqlParameter.Direction = ParameterDirection.Output;
                        cmd.Parameters.Add(rt.m_BindSqlParameter);
                    }
                    else
                        cmd.Parameters.Add(new SqlParameter(ProcParas.GetParameter(strProcedure, cmdType, iPosition - 1), parameter == null ? DBNull.Value : parameter));
                }
                cmd.CommandTimeout = 300;
                // Gives the first column of the first row: null when no row is returned, and
                // DBNull.Value when that cell is SQL NULL. Null is also the result after a logged
                // failure.
                oRet = cmd.ExecuteScalar();

            }
            catch (SqlException sex)
            {
                Log.WriteLog("[SQL错误]" + sex.Message, LogType.ERROR);
            }
            catch (Exception ex)
            {
                Log.WriteLog("[未知错误]" + ex.Message, LogType.ERROR);
            }
            if (cmd != null)
                cmd.Parameters.Clear();
            return oRet;
        }

        /// <summary>
        /// When a CommandType follows the name, the call binds to the overload above, so a
        /// CommandType value is not taken as the first parameter value.
        /// </summary>
        public object ExecuteScalar(string strProcedure, params object[] paras)
        {
            return ExecuteScalar(strProcedure, CommandType.StoredProcedure, paras);
        }

        /// <summary>
        /// 执行数据查询性的存储过程，不输入参数
        /// </summary>
        /// <param name="strProcedure">存储过程名称</param>
        /// <returns>返回ExecuteScalar的值</returns>
        public object ExecuteScalar(string strProcedure)
        {
            // Runs the procedure with no arguments inside the current transaction.
            return ExecuteScalar(strProcedure, new object[] { });
        }
        #endregion

        #region ExecuteQuery Functions
        /// <summary>
        /// 返回DataSet结果集
        /// </summary>
        /// <param name="strProcedure">存储过程名称</param>
        /// <param name="cmdType">存储过程指示器</param>
        /// <param name="paras">参数组</param>
        /// <returns></returns>
        public DataSet ExecuteQueryDataSet(string strProcedure, CommandType cmdType, params object[] paras)
        {
            // The result is null when there is no connection, no transaction or the query fails;
            // the error is logged, as in ExecuteNonQuery and ExecuteScalar.
            if (!CheckConnection())
                return null;
            else if (m_stSqlTransaction == null)
                return null;
            // Created before the try so that a successful call with no result sets returns an
            // empty DataSet rather than null.
            DataSet resultDataSet = new DataSet();
            // The adapter builds its SelectCommand from the name and connection. Because the
            // connection is already open, Fill leaves it open for the rest of the transaction.
            SqlDataAdapter selectCommand = new SqlDataAdapter(strProcedure, m_scSqlConnection);
            try
            {
                selectCommand.SelectCommand.Transaction = m_stSqlTransaction;
                selectCommand.SelectCommand.CommandType = cmdType;//指定存储过程
                int iPosition = 0;
                // Binding follows ExecuteNonQuery's positional rules, without the VarBinary
                // remapping.
                foreach (object parameter in paras)
                {
                    iPosition++;
                    if (parameter is ReturnValue)
                    {
                        ReturnValue rt = (ReturnValue)parameter;
                        rt.m_BindSqlParameter = new SqlParameter();
                        rt.m_BindSqlParameter.ParameterName = ProcParas.GetParameter(strProcedure, cmdType, iPosition - 1);
                        rt.m_BindSqlParameter.Size = ProcParas.GetParameterDataSize(strProcedure, cmdType, iPosition - 1);
                        rt.m_BindSqlParameter.SqlDbType = ProcParas.GetParameterDataType(strProcedure, cmdType, iPosition - 1);
                        rt.m_BindSqlParameter.Direction = ParameterDirection.Output;
                        selectCommand.SelectCommand.Parameters.Add(rt.m_BindSqlParameter);
                    }
                    else
                        selectCommand.SelectCommand.Parameters.Add(new SqlParameter(ProcParas.GetParameter(strProcedure, cmdType, iPosition - 1), parameter == null ? DBNull.Value : parameter));
                }
                selectCommand.SelectCommand.CommandTimeout = 300;
                // Each result set the command returns becomes one DataTable, named Table, Table1
                // and so on by default.
                selectCommand.Fill(resultDataSet);
                
            }
            catch (SqlException sex)
            {
                Log.WriteLog("[SQL错误]" + sex.Message,LogType.ERROR);
                // A partly filled DataSet is discarded, so callers see null for any failure.
                resultDataSet = null;
            }
            catch (Exception ex)
            {
                Log.WriteLog("[未知错误]" + ex.Message, LogType.ERROR);
                resultDataSet = null;
            }
            // Frees the parameter objects, including ReturnValue outputs, for use in other
            // commands, as in ExecuteNonQuery.
            if(selectCommand!=null)
                if(selectCommand.SelectCommand!=null)
                    selectCommand.SelectCommand.Parameters.Clear();
            return resultDataSet;
        }

        /// <summary>
        /// 默认存储过程指示器的情况下的数据集查询
        /// </summary>
        /// <param name="strProcedure">存储过程名称</param>
        /// <param name="paras">参数组</param>
        /// <returns></returns>
        public DataSet ExecuteQueryDataSet(string strProcedure, params object[] paras)
        {
            return ExecuteQueryDataSet(strProcedure, CommandType.StoredProcedure, paras);
        }

        /// <summary>
        /// 默认参数数组为空的情况下的数据集查询
        /// </summary>
        /// <param name="strProcedure">存储过程名称</param>
        /// <returns>查询出的数据集</returns>
        public DataSet ExecuteQueryDataSet(string strProcedure)
        {
            return ExecuteQueryDataSet(strProcedure, new object[] { });
        }

        /// <summary>
        /// 返回DataTable结果集
        /// </summary>
        /// <param name="strProcedure">存储过程名称</param>
        /// <param name="cmdType">存储过程指示器</param>
        /// <param name="paras">参数组</param>
        public DataTable ExecuteQueryTable(string strProcedure, CommandType cmdType, params object[] paras)
        {
            // Only the first result set is kept. Null is returned when the query failed or
            // produced no tables.
            DataSet ds = ExecuteQueryDataSet(strProcedure, cmdType, paras);

            if (ds != null)
            {               
                // A procedure that produced no result set gives an empty DataSet, which maps to
                // null here just like a failure.
                if(ds.Tables.Count>0)
                     return ds.Tables[0];
                else
                    return null;
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// 默认存储过程指示器的情况下的数据表查询
        /// </summary>
        /// <param name="strProcedure">存储过程名称</param>
        /// <param name="paras">参数组</param>
        /// <returns></returns>
        public DataTable ExecuteQueryTable(string strProcedure, params object[] paras)
        {
            // Defaults the command type to StoredProcedure, so strProcedure is treated as a
            // procedure name.
            return ExecuteQueryTable(strProcedure, CommandType.StoredProcedure, paras);
        }

        /// <summary>
        /// 默认存储过程指示器和参数组都为空的情况下的数据表查询
        /// </summary>
        /// <param name="strProcedure">存储过程名称</param>
        /// <returns>查询出的数据表</returns>
        public DataTable ExecuteQueryTable(string strProcedure)
        {
            // Runs with no arguments; a null result covers both a failure and a procedure that
            // returned no result set.
            return ExecuteQueryTable(strProcedure, new object[] { });
        }
        #endregion
    }
}
