/*
 * Wraps one SqlConnection for the client and runs stored procedures or text commands through it,
 * returning row counts, scalars or tables. Static helpers go through the shared
 * GLOBAL.s_CurrentDBA instance for bill numbers, common input lists and report templates kept in
 * the database. Each execute method first calls CheckConnection, which reopens a closed or broken
 * connection using settings refreshed from ConnectionStringObj and the test/production flag.
 * Arguments are bound to parameters by position through ProcParas, and ReturnValue arguments
 * become output parameters that the caller reads after the call. Errors are logged and turned into
 * null or empty results instead of being thrown.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using System.IO;
using System.Reflection;
using System.Threading;
using GMISServer_ClassLib;
namespace GMIS_Client
{
    /// <summary>
    /// 数据库操作管理类
    /// </summary>
    public class DBA
    {
        /// <summary>
        /// The single connection every execute method runs on. It is null until the constructor's
        /// CheckConnection runs, and null again after CloseConnection, in which case the next
        /// CheckConnection creates a new one.
        /// </summary>
        private SqlConnection m_scSqlConnection = null;
        /// <summary>
        /// Source of the server settings and database names. It is refreshed before each open or
        /// reopen, so settings changed there take effect on the next reconnect.
        /// </summary>
        private ConnectionStringObj m_csoConnectionStringObj = null;
        /// <summary>
        /// Which database the connection targets. It is null unless set by the one-argument
        /// constructor or a successful ChangeDbConnection, and it is passed to MakeConnectionString
        /// on every reconnect and for every new TDBA.
        /// </summary>
        private bool? m_blIsTestDb = null;

        #region 公共方法
        /// <summary>
        /// 获取指定类型的通用输入数据
        /// </summary>
        /// <param name="cit">通用输入类型</param>
        /// <returns></returns>
        public static DataTable GetData(CommonInputType cit)
        {
            // Passes the enum member's name as the only procedure argument. Returns null when the
            // query yields no table, which includes a logged failure, so callers must handle null.
            return GLOBAL.s_CurrentDBA.ExecuteQueryTable("COMMON_INPUT_DATA_GetList", cit.ToString());
        }
        /// <summary>
        /// 获取维修站的新单据号
        /// </summary>
        /// <param name="bnt">单号类型</param>
        /// <returns>新单号</returns>
        public static string GetNewBillNumber(SystemConfigType bnt)
        {
            // ExecuteNonQuery turns this into an output parameter bound to the procedure's
            // parameter at position 0, and after the call it holds the generated number.
            ReturnValue _ReturnBillnumber = new ReturnValue();
            // A non-null count only means the procedure ran without an exception. Null means it
            // failed or the connection could not be opened, and then an empty string is returned.
            if (GLOBAL.s_CurrentDBA.ExecuteNonQuery("spGetNewBillNumber", _ReturnBillnumber, GLOBAL.s_CurrentUserSession.RepairStationID, bnt.ToString()) != null)
            {
                if (_ReturnBillnumber.IsNull)
                    return "";
                return _ReturnBillnumber.StringValue;
            }
            else
                return "";
        }
        /// <summary>
        /// 获取维修站的新单号,并写入指定文本框.
        /// </summary>
        /// <param name="bnt"></param>
        /// <param name="txtCtrl"></param>
        /// <returns></returns>
        public static string GetNewBillNumber(SystemConfigType bnt, TextBox txtCtrl)
        {
            // Same procedure call as the one-argument overload; the text box receives the
            // generated number or an empty string.
            ReturnValue _ReturnBillnumber = new ReturnValue();
            if (GLOBAL.s_CurrentDBA.ExecuteNonQuery("spGetNewBillNumber", _ReturnBillnumber, GLOBAL.s_CurrentUserSession.RepairStationID, bnt.ToString()) != null)
            {
                if (_ReturnBillnumber.IsNull)
                    txtCtrl.Text = "";
                else
                    txtCtrl.Text = _ReturnBillnumber.StringValue;
            }
            else
            {
                txtCtrl.Text = "";
            }

            // The setting for this bill type is read as two booleans joined by '|': the first
            // decides whether the generated number is kept, the second whether the user may edit
            // the box. For example, "False|True" clears the number and leaves the box editable.
            // Convert.ToBoolean throws if a part is not boolean text.
            string configValue = GMISConfig.GetSysConfigValue(bnt).ToString();
            string[] temp = configValue.Split('|');

            if (!Convert.ToBoolean(temp[0]))
                txtCtrl.Text = "";
            // The read-only flag from the setting is applied first, then overridden below when the
            // box is empty, so an empty number can always be typed in by hand. For example,
            // "True|False" with no number returned still leaves the box editable.
            txtCtrl.ReadOnly = !Convert.ToBoolean(temp[1]);
            //判断单据是否为空，如果为空，则单据可更改。
            if (string.IsNullOrEmpty(txtCtrl.Text))
                txtCtrl.ReadOnly = false;

            // Returns the box's final text, which is empty when the setting's first flag is false,
            // even if a number was generated.
            return txtCtrl.Text;
        }
        /// <summary>
        /// 指定事物获取单号
        /// </summary>
        /// <param name="bnt"></param>
        /// <param name="txtCtrl"></param>
        /// <param name="tdba"></param>
        /// <returns></returns>
        public static string GetNewBillNumber(SystemConfigType bnt, TextBox txtCtrl, TDBA tdba)
        {
            // Runs the procedure through tdba instead of the shared connection, and reads the
            // setting through tdba as well; all other steps match the overload above.
            ReturnValue _ReturnBillnumber = new ReturnValue();
            if (tdba.ExecuteNonQuery("spGetNewBillNumber", _ReturnBillnumber, GLOBAL.s_CurrentUserSession.RepairStationID, bnt.ToString()) != null)
            {
                if (_ReturnBillnumber.IsNull)
                    txtCtrl.Text = "";
                else
                    txtCtrl.Text = _ReturnBillnumber.StringValue;
            }
            else
            {
                txtCtrl.Text = "";
            }

            string configValue = GMISConfig.GetSysConfigValue(bnt, tdba).ToString();
            string[] temp = configValue.Split('|');

            if (!Convert.ToBoolean(temp[0]))
                txtCtrl.Text = "";
            txtCtrl.ReadOnly = !Convert.ToBoolean(temp[1]);
            //判断单据是否为空，如果为空，则单据可更改。
            if (string.IsNullOrEmpty(txtCtrl.Text))
                txtCtrl.ReadOnly = false;

            return txtCtrl.Text;
        }
        /// <summary>
        /// 从数据库获取指定报表模板文件
        /// </summary>
        /// <param name="strReportName">报表文件</param>
        /// <returns>实际文件名称，如果失败则返回空</returns>
        public static string GetReportFileName(string strReportName)
        {
            // The template is written to a "temp" folder next to the running assembly. If creating
            // that folder fails, the error is shown and "" is returned.
            Assembly p_Assembly = Assembly.GetExecutingAssembly();
            string strCurPath = Path.GetDirectoryName(p_Assembly.Location);

            string strTmpDir = Path.Combine(strCurPath, "temp");
            if (!Directory.Exists(strTmpDir))
            {
                try
                {
                    Directory.CreateDirectory(strTmpDir);
                }
                catch (Exception ex)
                {
                    MsgBox.Show(ex.Message, "错误!!", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return "";
                }
            }
            // ExecuteScalar gives null when no row comes back or the call fails, and DBNull when
            // the stored value is NULL; both are handled the same way below.
            object objReportContent = GLOBAL.s_CurrentDBA.ExecuteScalar("SYSTEM_REPORTS_GET", GLOBAL.s_CurrentUserSession.RepairStationID, strReportName);

            // With no stored template, the path is still returned although nothing is written
            // there; a file of that name left by an earlier call stays in place.
            if (objReportContent == null || objReportContent is System.DBNull)
                return Path.Combine(strTmpDir, strReportName + ".repx");

            string strReportCompleteFileName = "";
            // Content that is not a byte array yields "", because the name is still empty.
            if (objReportContent is byte[])
            {
                byte[] bReportContent = (byte[])objReportContent;

                strReportCompleteFileName = Path.Combine(strTmpDir, strReportName + ".repx");
                try
                {
                    // An existing file of the same name is deleted and recreated, so the file
                    // holds exactly the bytes from the database. For example, report "Invoice"
                    // becomes temp\Invoice.repx.
                    if (File.Exists(strReportCompleteFileName))
                        File.Delete(strReportCompleteFileName);

                    FileStream nFileStream = File.Create(strReportCompleteFileName);
                    nFileStream.Write(bReportContent, 0, bReportContent.Length);
                    nFileStream.Close();
                }
                catch (Exception ex)
                {
                    MsgBox.Show(ex.Message, "错误!!", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    // A write failure returns "" instead of the path to a partly written file.
                    strReportCompleteFileName = "";
                }
            }
            return strReportCompleteFileName;
        }
        /// <summary>
        /// 保存或者更新报表到数据库
        /// </summary>
        /// <param name="strReportName">报表文件名</param>
        /// <param name="strReportFileName">指定的实际保存的报表全路径</param>
        /// <returns>成功返回真，失败返回假</returns>
        public static bool SaveReportToDb(string strReportName, string strReportFileName)
        {
            FileStream nFileStream = null;

            // A missing file returns false without a message; failures to open the file are shown
            // to the user.
            if (!File.Exists(strReportFileName))
            {
                return false;
            }

            try
            {
                nFileStream = File.Open(strReportFileName, FileMode.Open, FileAccess.Read);
            }
            catch (Exception ex)
            {
                MsgBox.Show(ex.Message, "错误!!", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            try
            {
                // Reads the whole file into one array sized from the stream length, which the cast
                // limits to the int range.
                byte[] reportcontent = new byte[nFileStream.Length];
                nFileStream.Read(reportcontent, 0, (int)nFileStream.Length);
                nFileStream.Close();
                // Success only means the procedure ran without an exception. Any row count,
                // including -1, counts as saved.
                if (GLOBAL.s_CurrentDBA.ExecuteNonQuery("SYSTEM_REPORTS_ADD", GLOBAL.s_CurrentUserSession.RepairStationID, strReportName, reportcontent) != null)
                    return true;
                else
                    return false;
            }
            catch (Exception ex)
            {
                MsgBox.Show(ex.Message, "错误!!", MessageBoxButtons.OK, MessageBoxIcon.Error);
                nFileStream.Close();
                return false;
            }
        }
        /// <summary>
        /// 判断日期相对于盘点截止日期的位置。
        /// </summary>
        /// <param name="dt1"></param>
        /// <param name="stockCountDate"></param>
        /// <returns></returns>
        public static double GetDayTimeSpan(DateTime dt1, int stockCountDate)
        {

            DateTime stockCountDt;
            int currentMonthDayCount;

            // The stock-count cutoff is midnight on day stockCountDate: this month's if today has
            // reached that day, otherwise the previous month's. For example, with stockCountDate
            // 25, on the 10th the cutoff is the previous month's 25th, and on the 26th it is this
            // month's 25th.
            if (DateTime.Now.Day < stockCountDate)//强制使用上个月的时间
            {
                currentMonthDayCount = System.Threading.Thread.CurrentThread.CurrentUICulture.Calendar.GetDaysInMonth(DateTime.Now.AddMonths(-1).Year, DateTime.Now.AddMonths(-1).Month);
                // Only the previous-month branch needs clamping. With stockCountDate 31 and a
                // previous month of 30 days, the cutoff becomes day 30. In the other branch
                // today's day is at least stockCountDate, so that day always exists this month.
                if (currentMonthDayCount < stockCountDate)
                    stockCountDt = new DateTime(DateTime.Now.AddMonths(-1).Year, DateTime.Now.AddMonths(-1).Month, currentMonthDayCount, 0, 0, 0);
                else
                    stockCountDt = new DateTime(DateTime.Now.AddMonths(-1).Year, DateTime.Now.AddMonths(-1).Month, stockCountDate, 0, 0, 0);
            }
            else
            {//强制使用此个月的时间
                stockCountDt = new DateTime(DateTime.Now.Year, DateTime.Now.Month, stockCountDate, 0, 0, 0);
            }
            // Only -1 or 1 is returned. It is -1 when dt1 is before the cutoff, or when dt1 falls
            // on the cutoff day and today is not that day; otherwise it is 1.
            if (dt1.CompareTo(stockCountDt) < 0)
                return -1;
            else
            {
                // Dates are compared as "yyyy-MM-dd" strings, so the time of day is ignored here.
                if (DateTime.Now.ToString("yyyy-MM-dd") == stockCountDt.ToString("yyyy-MM-dd"))
                {
                    //判断日期相等则返回
                    return 1;
                }
                else
                {
                    // Example with the cutoff on this month's 25th: a dt1 on the 25th at 15:00
                    // gives -1 when today is the 27th, but 1 when today is the 25th.
                    if (dt1.ToString("yyyy-MM-dd") == stockCountDt.ToString("yyyy-MM-dd"))
                        return -1;//前圆后不圆；

                    return 1;//后圆前不圆
                }

            }
        }
        #endregion

        #region 属性

        /// <summary>
        /// Exposes the same ConnectionStringObj used for reconnecting, so changes made through it
        /// apply at the next open.
        /// </summary>
        public ConnectionStringObj DbSvrObj
        {
            get
            {
                return m_csoConnectionStringObj;
            }
        }
        #endregion
        #region 构造函数
        /// <summary>
        /// 默认构造函数
        /// </summary>
        public DBA()
        {
            // Opens the connection at once. A failure is only logged, so the object is still
            // created with a closed connection, and later calls retry through CheckConnection. The
            // test flag stays null here.
            m_csoConnectionStringObj = new ConnectionStringObj();
            CheckConnection();
        }
        /// <summary>
        /// 数据库连接测试构造函数
        /// </summary>
        /// <param name="blIsTestDb">是否是测试库</param>
        public DBA(bool blIsTestDb)
        {
            // The flag is set before CheckConnection, so the first connection string is already
            // built with it.
            m_blIsTestDb = blIsTestDb;
            m_csoConnectionStringObj = new ConnectionStringObj();
            CheckConnection();
        }
        #endregion
        #region 方法
        /// <summary>
        /// 关闭连接
        /// </summary>
        /// <returns></returns>
        public bool CloseConnection()
        {
            // If Close throws, false is returned and the field keeps the old connection. Otherwise
            // the field is cleared, so the next CheckConnection builds a fresh one.
            try
            {
                if (m_scSqlConnection != null)
                    m_scSqlConnection.Close();
            }
            catch
            {
                return false;
            }
            m_scSqlConnection = null;
            return true;
        }
        /// <summary>
        /// 检查和数据库的连接状态,若关闭则尝试重连。
        /// </summary>
        /// <returns></returns>
        public bool CheckConnection()
        {
            // A new connection starts in the Closed state, so the switch below fills in the
            // connection string and opens it.
            if (m_scSqlConnection == null)
                m_scSqlConnection = new SqlConnection();
            try
            {
                // Returns false only when opening or reopening throws, and the error is logged
                // rather than thrown. States other than Closed, Connecting and Broken, including
                // the combined flag values, are left as they are.
                switch (m_scSqlConnection.State)
                {
                    case ConnectionState.Closed:
                        m_csoConnectionStringObj.Refresh();
                        m_scSqlConnection.ConnectionString = m_csoConnectionStringObj.MakeConnectionString(m_blIsTestDb);
                        m_scSqlConnection.Open();
                        break;
                    case ConnectionState.Connecting:
                        // Polls every 100 ms until the state leaves Connecting. This blocks the
                        // calling thread for that time.
                        while (m_scSqlConnection.State == ConnectionState.Connecting)
                        {
                            Thread.Sleep(100);
                        }
                        break;

                    case ConnectionState.Broken:
                        // A broken connection is closed before the connection string is rebuilt
                        // and the connection is opened again.
                        m_scSqlConnection.Close();
                        m_csoConnectionStringObj.Refresh();
                        m_scSqlConnection.ConnectionString = m_csoConnectionStringObj.MakeConnectionString(m_blIsTestDb);
                        m_scSqlConnection.Open();
                        break;
                    case ConnectionState.Executing:
                        break;
                    case ConnectionState.Fetching:
                        break;
                    case ConnectionState.Open:
                        break;
                    case ConnectionState.Connecting | ConnectionState.Broken:
                        break;
                    case ConnectionState.Connecting | ConnectionState.Executing:
                        break;
                    case ConnectionState.Broken | ConnectionState.Executing:
                        break;

                    case ConnectionState.Connecting | ConnectionState.Broken | ConnectionState.Executing:
                        break;
                }
            }
            catch (SqlException ex)
            {
                Log.WriteLog("[SQL错误]" + ex.Message, LogType.ERROR);
                return false;
            }
            catch (Exception ex1)
            {
                Log.WriteLog("[未知错误]" + ex1.Message, LogType.ERROR);
                return false;
            }
            return true;
        }
        /// <summary>
        /// 获取数据库对象
        /// </summary>
        public SqlConnection DbConnection
        {
            get
            {
                return this.m_scSqlConnection;
            }
        }
        /// <summary>
        /// 设置数据库连接指向的是否是正式库,还是测试库
        /// </summary>
        public bool? IsTestDbConnection
        {
            get
            {
                return m_blIsTestDb;
            }
        }
        /// <summary>
        /// 设置数据库连接指向的是否是正式库,还是测试库
        /// </summary>
        /// <param name="blIsTestDb"></param>
        /// <returns></returns>
        public bool ChangeDbConnection(bool blIsTestDb)
        {
            // A null flag counts as unknown and always leads to a switch. When the requested
            // database is already current, nothing runs and true is returned.
            if (blIsTestDb != m_blIsTestDb || !m_blIsTestDb.HasValue)
            {
                int? iResult = null;
                // Switches the open connection's database with a USE statement, doubling any ']'
                // so the name stays one bracketed identifier: a name a]b becomes [a]]b]. An empty
                // configured name returns false and keeps the current flag.
                if (blIsTestDb)
                {
                    //转到测试库

                    if (!string.IsNullOrEmpty(m_csoConnectionStringObj.TestDatabaseName))
                        iResult = ExecuteNonQuery("use [" + m_csoConnectionStringObj.TestDatabaseName.Replace("]", "]]") + "]", CommandType.Text);
                    else
                        return false;
                }
                else
                {
                    //转到正式
                    if (!string.IsNullOrEmpty(m_csoConnectionStringObj.DatabaseName))
                        iResult = ExecuteNonQuery("use [" + m_csoConnectionStringObj.DatabaseName.Replace("]", "]]") + "]", CommandType.Text);
                    else
                        return false;
                }
                // USE affects no rows, so a successful run reports -1. Any other count, or null
                // for a failure, returns false and leaves m_blIsTestDb unchanged.
                if (iResult != null)
                {
                    switch (iResult)
                    {
                        case -1:
                            m_blIsTestDb = blIsTestDb;
                            break;
                        default:
                            return false;
                    }
                }
                else
                {
                    return false;
                }
            }
            return true;
        }
        /// <summary>
        /// 开始申请一个新的事务
        /// </summary>
        /// <returns></returns>
        public TDBA GetNewTransactionDBA()
        {
            // TDBA receives only a connection string built from the current flag, not this
            // object's connection, so a switch made by ChangeDbConnection carries over only
            // through that flag.
            return new TDBA(m_csoConnectionStringObj.MakeConnectionString(m_blIsTestDb));
        }
        #endregion

        #region  公用方法
        /// <summary>
        /// 执行指定的SQL命令,并返回影响的行数
        /// 不能用于SELECT命令。
        /// </summary>
        /// <param name="strProcedure">调用的存储过程</param>
        /// <param name="paras">存储过程的参数</param>
        /// <returns>返回值为-1表示没有获取任何行数。
        /// null表示执行出现未知错误！</returns>
        public int? ExecuteNonQuery(string strProcedure, CommandType cmdType, params object[] paras)
        {
            // A null result means either the connection could not be opened or the command threw;
            // in both cases the error is logged.
            if (!CheckConnection())
                return null;
            SqlCommand scSqlCommand = new SqlCommand(strProcedure, this.m_scSqlConnection);
            int? iCount = null;
            try
            {
                scSqlCommand = new SqlCommand(strProcedure, this.m_scSqlConnection);
                //声明为存储过程类型的 SqlCommand 对象
                scSqlCommand.CommandType = cmdType;

                // Arguments are matched to parameters by position: the n-th value gets the name
                // ProcParas reports for position n-1 of strProcedure. For example,
                // spGetNewBillNumber's (ReturnValue, station id, type) map to positions 0, 1 and
                // 2. A null argument is sent as DBNull.Value.
                int index = 0;
                foreach (object para in paras)
                {
                    index++;
                    // A ReturnValue becomes an output parameter whose name, size and SQL type come
                    // from ProcParas. It keeps a reference to the parameter, so the caller can
                    // read the output after execution.
                    if (para is ReturnValue)
                    {
                        ReturnValue _pare = (ReturnValue)para;
                        _pare.m_BindSqlParameter = new SqlParameter();
                        _pare.m_BindSqlParameter.ParameterName = ProcParas.GetParameter(strProcedure, cmdType, index - 1);
                        _pare.m_BindSqlParameter.Direction = ParameterDirection.Output;
                        _pare.m_BindSqlParameter.Size = ProcParas.GetParameterDataSize(strProcedure, cmdType, index - 1);
                        _pare.m_BindSqlParameter.SqlDbType = ProcParas.GetParameterDataType(strProcedure, cmdType, index - 1);
                        scSqlCommand.Parameters.Add(_pare.m_BindSqlParameter);
                    }
                    else
                        scSqlCommand.Parameters.Add(new SqlParameter(ProcParas.GetParameter(strProcedure, cmdType, index - 1), para == null ? DBNull.Value : para));
                }
                // The timeout is set to 300 seconds.
                scSqlCommand.CommandTimeout = 300;
                iCount = scSqlCommand.ExecuteNonQuery();
            }
            catch (SqlException ex)
            {
                Log.WriteLog("[SQL错误]" + ex.Message, LogType.ERROR);
            }
            catch (Exception ex1)
            {
                Log.WriteLog("[未知错误]" + ex1.Message, LogType.ERROR);
            }

            // Clearing the collection detaches the parameters from this command after execution,
            // because a SqlParameter can belong to only one collection. Output values already
            // written into them stay readable.
            if (scSqlCommand != null)
                scSqlCommand.Parameters.Clear();
            return iCount;

        }
        /// <summary>
        /// 执行指定的SQL命令,并返回影响的行数
        /// 不能用于SELECT命令。
        /// </summary>
        /// <param name="strProcedure">调用的存储过程</param>
        /// <param name="paras">存储过程的参数</param>
        /// <returns>返回值为-1表示没有获取任何行数。
        /// null表示执行出现未知错误！</returns>
        public int? ExecuteNonQuery(string strProcedure, params object[] paras)
        {
            // Defaults to stored-procedure mode; ChangeDbConnection uses the three-argument form
            // with CommandType.Text instead.
            return ExecuteNonQuery(strProcedure, CommandType.StoredProcedure, paras);
        }
        /// <summary>
        /// 执行指定的SQL命令,并返回影响的行数
        /// 不能用于SELECT命令。
        /// </summary>
        /// <param name="strProcedure">命令字符串</param>
        /// <returns>返回值为-1表示没有获取任何行数。
        /// null表示执行出现未知错误！</returns>
        public int? ExecuteNonQuery(string strProcedure)
        {
            // With no arguments, the command runs as a stored procedure without parameters.
            return ExecuteNonQuery(strProcedure, new object[0]);
        }

        /// <summary>
        /// 返回第一行第一列的数据
        /// </summary>
        /// <param name="strProcedure">命令字符串</param>
        /// <returns>返回单一值得对象。null返回操作错误。</returns>
        public object ExecuteScalar(string strProcedure, CommandType cmdType, params object[] paras)
        {
            // Null means the connection failed, the command threw, or the query returned no rows.
            // DBNull means the first cell was NULL.
            if (!CheckConnection())
                return null;

            SqlCommand scSqlCommand = new SqlCommand(strProcedure, this.m_scSqlConnection);
            object iCount = null;

            try
            {
                //声明为存储过程类型的 SqlCommand 对象
                scSqlCommand.CommandType = cmdType;

                int index = 0;
                foreach (object para in paras)
                {
                    index++;
                    if (para is ReturnValue)
                    {
                        ReturnValue _pare = (ReturnValue)para;
                        _pare.m_BindSqlParameter = new SqlParameter();
                        _pare.m_BindSqlParameter.ParameterName = ProcParas.GetParameter(strProcedure, cmdType, index - 1);
                        _pare.m_BindSqlParameter.Direction = ParameterDirection.Output;
                        _pare.m_BindSqlParameter.Size = ProcParas.GetParameterDataSize(strProcedure, cmdType, index - 1);
                        _pare.m_BindSqlParameter.SqlDbType = ProcParas.GetParameterDataType(strProcedure, cmdType, index - 1);
                        scSqlCommand.Parameters.Add(_pare.m_BindSqlParameter);
                    }
                    else
                        scSqlCommand.Parameters.Add(new SqlParameter(ProcParas.GetParameter(strProcedure, cmdType, index - 1), para == null ? DBNull.Value : para));
                }
                scSqlCommand.CommandTimeout = 300;
                // Only the first column of the first row is returned; any other values are
                // ignored.
                iCount = scSqlCommand.ExecuteScalar();
            }
            catch (SqlException ex)
            {
                Log.WriteLog("[SQL错误]" + ex.Message, LogType.ERROR);
            }
            catch (Exception ex1)
            {
                Log.WriteLog("[未知错误]" + ex1.Message, LogType.ERROR);
            }
            if (scSqlCommand != null)
                scSqlCommand.Parameters.Clear();
            return iCount;
        }
        public object ExecuteScalar(string strProcedure, params object[] paras)
        {
            // Defaults to stored-procedure mode, which is how GetReportFileName calls it.
            return ExecuteScalar(strProcedure, CommandType.StoredProcedure, paras);
        }
        /// <summary>
        /// 返回第一行第一列的数据
        /// </summary>
        /// <param name="strProcedure">命令字符串</param>
        /// <returns>返回单一值得对象。null返回操作错误。</returns>
        public object ExecuteScalar(string strProcedure)
        {
            return ExecuteScalar(strProcedure, new object[0]);
        }

        /// <summary>
        /// 执行一条SELECT语句，并返回包含查询结果的 DataSet 对象。
        /// </summary>
        /// <param name="strProcedure">命令字符串</param>
        /// <param name="paras">变量</param>
        /// <returns>返回包含查询结果的 DataSet 对象。如果失败则返回空。</returns>
        public DataSet ExecuteQueryDataSet(string strProcedure, CommandType cmdType, params object[] paras)
        {
            // Returns null only when the connection cannot be opened. A query that throws still
            // returns the DataSet, empty or partly filled, after logging the error.
            if (!CheckConnection())
                return null;
            DataSet dsResult = new DataSet();
            // The adapter uses the shared connection, which is already open, so Fill leaves it
            // open afterward.
            SqlDataAdapter daTemp = new SqlDataAdapter(strProcedure, this.m_scSqlConnection);
            try
            {
                //声明为存储过程类型的 SqlCommand 对象
                daTemp.SelectCommand.CommandType = cmdType;
                int index = 0;
                foreach (object para in paras)
                {
                    index++;
                    if (para is ReturnValue)
                    {
                        ReturnValue _pare = (ReturnValue)para;
                        _pare.m_BindSqlParameter = new SqlParameter();
                        _pare.m_BindSqlParameter.ParameterName = ProcParas.GetParameter(strProcedure, cmdType, index - 1);
                        _pare.m_BindSqlParameter.Size = ProcParas.GetParameterDataSize(strProcedure, cmdType, index - 1);
                        _pare.m_BindSqlParameter.SqlDbType = ProcParas.GetParameterDataType(strProcedure, cmdType, index - 1);
                        _pare.m_BindSqlParameter.Direction = ParameterDirection.Output;
                        daTemp.SelectCommand.Parameters.Add(_pare.m_BindSqlParameter);
                    }
                    else
                        daTemp.SelectCommand.Parameters.Add(new SqlParameter(ProcParas.GetParameter(strProcedure, cmdType, index - 1), para == null ? DBNull.Value : para));
                }
                daTemp.SelectCommand.CommandTimeout = 300;
                daTemp.Fill(dsResult);
            }
            catch (SqlException ex)
            {
                Log.WriteLog("[SQL错误]" + ex.Message, LogType.ERROR);
            }
            catch (Exception ex1)
            {
                Log.WriteLog("[未知错误]" + ex1.Message, LogType.ERROR);
            }
            if (daTemp != null)
                if (daTemp.SelectCommand != null)
                    daTemp.SelectCommand.Parameters.Clear();
            return dsResult;
        }
        /// <summary>
        /// 执行一条SELECT语句，并返回包含查询结果的 DataSet 对象。
        /// </summary>
        /// <param name="strProcedure">命令字符串</param>
        /// <returns>返回包含查询结果的 DataSet 对象。如果失败则返回空。</returns>
        public DataSet ExecuteQueryDataSet(string strProcedure, params object[] paras)
        {
            return ExecuteQueryDataSet(strProcedure, CommandType.StoredProcedure, paras);
        }
        /// <summary>
        /// 执行一条SELECT语句，并返回包含查询结果的 DataSet 对象。
        /// </summary>
        /// <param name="strProcedure">命令字符串</param>
        /// <returns>返回包含查询结果的 DataSet 对象。如果失败则返回空。</returns>
        public DataSet ExecuteQueryDataSet(string strProcedure)
        {
            return ExecuteQueryDataSet(strProcedure, new object[0]);
        }
        /// <summary>
        /// 执行一条SELECT语句，并返回包含查询结果的 DataTable对象。
        /// </summary>
        /// <param name="strProcedure">命令字符串</param>
        /// <param name="paras">变量</param>
        /// <returns>返回包含查询结果的 DataSet对象的第一个表。如果失败则返回空。</returns>
        public DataTable ExecuteQueryTable(string strProcedure, CommandType cmdType, params object[] paras)
        {
            // Returns only the first table. It returns null when the connection fails or no result
            // set was produced, as after a logged failure.
            DataSet dsResult = ExecuteQueryDataSet(strProcedure, cmdType, paras);
            if (dsResult != null)
                if (dsResult.Tables.Count > 0)
                    return dsResult.Tables[0];
                else
                    return null;
            else
            {
                return null;
            }
        }
        /// <summary>
        /// 执行一条SELECT语句，并返回包含查询结果的 DataTable对象。
        /// </summary>
        /// <param name="strProcedure">命令字符串</param>
        /// <param name="paras">变量</param>
        /// <returns>返回包含查询结果的 DataSet对象的第一个表。如果失败则返回空。</returns>
        public DataTable ExecuteQueryTable(string strProcedure, params object[] paras)
        {
            // Defaults to stored-procedure mode, as GetData uses it.
            return ExecuteQueryTable(strProcedure, CommandType.StoredProcedure, paras);
        }
        /// <summary>
        /// 执行一条SELECT语句，并返回包含查询结果的 DataTable对象。
        /// </summary>
        /// <param name="strProcedure">命令字符串</param>
        /// <returns>返回包含查询结果的 DataSet对象的第一个表。如果失败则返回空。</returns>
        public DataTable ExecuteQueryTable(string strProcedure)
        {
            // Runs a stored procedure with no parameters and returns its first table, or null.
            return ExecuteQueryTable(strProcedure, new object[0]);
        }
        #endregion
    }

}
