/*
 * Keeps a local SQL Server registration record in step with a remote web service on a background
 * thread, and refreshes a folder of advertisement images from an HTTP server. StartRegister
 * launches DoWorkRegister, which runs a pass about every 30 s. Each pass opens the connection via
 * CheckConnectDb and reads the stored registration through sp_GetRegisterInfo. It then either
 * seeds fresh rows with GernerateRegCode or, when the service answers, pushes local data, pulls
 * the server's code and rewrites the 注册信息, 注册使用 and 注册状态 rows of GLOBAL_PARAMETERS. GetRegUse
 * turns registration info into a pipe-separated usage string, and UpdateRegStutus turns that
 * string into a RegValidtionResult. The database methods share the single m_sqlConnection that
 * CheckConnectDb opens, and stored values go through securityHelper.Encode on write and Decode on
 * read.
 */
using System;
using System.Net;
using System.Threading;
using System.Data;
using System.Data.SqlClient;
using System.Xml;
using Microsoft.Win32;
using System.IO;
using System.Net.NetworkInformation;
using System.IO.Compression;

namespace GMISServer_ClassLib
{
    public class clsRegister
    {
        /// <summary>
        /// The same endpoint serves both the reachability probe and the Url of the service proxy,
        /// so both always reach the same host.
        /// </summary>
        private const string WEBSERVICEURL = "http://customer.regserver.example:8086/Management/Service.asmx";
        private SqlConnection m_sqlConnection;
        /// <summary>
        /// StartRegister and StopRegister write this on the caller's thread, and the worker loop
        /// and its one-second sleep slices poll it; volatile keeps the worker from reading a cached
        /// value.
        /// </summary>
        private volatile bool m_IsRunning;
        /// <summary>
        /// Non-null once a worker has been started; StartRegister uses it to refuse a second
        /// thread, and StopRegister clears it.
        /// </summary>
        private Thread m_DoWorkThread;
        private clsDataSource m_DataSource;

        /// <summary>
        /// Counts passes that reached the web service; when the count is a multiple of 5, the pass
        /// also uploads local data and refreshes the advertisements.
        /// </summary>
        private int m_Tick;

        SecurityHelper securityHelper = new SecurityHelper();

        /// <summary>
        /// 构造函数，保存注册处理所用的数据源
        /// </summary>
        /// <param name="clsDataSource"></param>
        public clsRegister(clsDataSource clsDataSource)
        {
            m_DataSource = clsDataSource;
        }

        public bool StartRegister()
        {
            // A second call returns true without creating another worker that would share
            // m_sqlConnection.
            if (m_DoWorkThread != null)
            {
                return true;
            }

            // The flag must be true before Start, otherwise the loop could read false and exit at
            // once.
            m_IsRunning = true;
            m_DoWorkThread = new Thread(new ThreadStart(DoWorkRegister));
            m_DoWorkThread.Start();
            return true;

        }

        public bool StopRegister()
        {
            m_IsRunning = false;
            if (m_DoWorkThread != null)
            {
                // The worker checks m_IsRunning between passes and once per second while waiting,
                // so it usually ends within a second of finishing its current pass; a pass blocked
                // on the database or network can outlast the 30 s limit, and the field is cleared
                // anyway.
                m_DoWorkThread.Join(30000);
            }
            m_DoWorkThread = null;
            return true;
        }

        private void DoWorkRegister()
        {
            while (m_IsRunning)
            {
                // Without a database, retry every 5 s; neither the tick counter nor the web
                // service is touched.
                if (false == CheckConnectDb())
                {
                    Thread.Sleep(5000);
                    continue;
                }


                try
                {
                    // On failure Query_RegisterInfo returns a DataSet with no tables, so Tables[0]
                    // throws and the catch below logs it.
                    DataSet ds = this.Query_RegisterInfo();
                    DataTable tab = ds.Tables[0];

                    // Any one of these triggers a full reseed: no row, an empty encoded MAC, a MAC
                    // that decodes to all zeros, or an empty REG_CODE.
                    if (tab.Rows.Count == 0 || string.IsNullOrEmpty(tab.Rows[0]["IP_MAC_ENCODE"].ToString())
                        || securityHelper.Decode(tab.Rows[0]["IP_MAC_ENCODE"].ToString()) == "00-00-00-00-00-00"
                        || string.IsNullOrEmpty(tab.Rows[0]["REG_CODE"].ToString())
                        )
                    {
                        this.GernerateRegCode();
                        clsEventLog.WriteEventLog("第一次生成注册码");

                        // continue skips the 30 s wait, so the next pass re-reads the freshly
                        // inserted rows at once.
                        continue;
                    }

                    // When the probe fails, all server work is skipped and the pass goes straight
                    // to the tick reset and the wait.
                    if (TestConnectionWebService()) //测试能否连接到服务器
                    {
                        valtavex.register.Service svrReg = new valtavex.register.Service();
                        svrReg.Url = WEBSERVICEURL;

                        //发送注册信息到服务器
                        if ((this.m_Tick++) % 5 == 0)
                        {
                            // Post-increment means uploads happen on reachable passes with ticks
                            // 0, 5, 10 and so on, including the very first reachable pass; the
                            // whole sp_GetRegisterInfo result set is sent.
                            svrReg.UpdateRegisterInfo(ds);
                            // Advertisement errors are logged here so they do not abort the
                            // registration sync below.
                            try
                            {
                                UpdateAdvertisement();
                            }
                            catch(Exception ex)
                            {
                                clsEventLog.WriteEventLog(ex.Message);
                            }
                        }

                        //从服务器查询注册信息,更新注册信息
                        DataSet dsRegInfo = svrReg.GetRegisterInfo(this.Query_IpMac());


                        // Only the first row's CI_RegisterCode is used; a null or empty result
                        // leaves the local rows untouched.
                        if (dsRegInfo != null && dsRegInfo.Tables.Count > 0 && dsRegInfo.Tables[0].Rows.Count > 0)
                        {
                            string strRegInfo = dsRegInfo.Tables[0].Rows[0]["CI_RegisterCode"].ToString();
                            // The server value arrives unencoded and is encoded before storing,
                            // while REG_CODE from the database must be decoded before it can be
                            // compared.
                            string strRegCode = securityHelper.Decode(tab.Rows[0]["REG_CODE"].ToString());

                            // 服务器返回01开头且本地为25位02开头注册码时不更新
                            if (!strRegInfo.StartsWith("01") || !strRegCode.StartsWith("02") || strRegCode.Length != 25)
                            {
                                // For example, a server code starting with "01" combined with a
                                // 25-character local code starting with "02" skips the update
                                // entirely. Server codes shorter than 13 characters are also
                                // ignored; GetRegUse needs at least 11 characters to cut out the
                                // kind code.
                                if (strRegInfo.Length >= 13)
                                {
                                    //更新本地数据库注册信息
                                    using (SqlCommand cmd = m_sqlConnection.CreateCommand())
                                    {
                                        // Encoding the trimmed code puts the stored row and the
                                        // input passed to GetRegUse below in the same encoded
                                        // form.
                                        strRegInfo = securityHelper.Encode(strRegInfo.Trim());
                                        cmd.CommandText = "UPDATE GLOBAL_PARAMETERS SET PARAMETER_VALUE = @PARAMETER_VALUE WHERE PARAMETER_NAME=@PARAMETER_NAME";
                                        cmd.Parameters.AddWithValue("@PARAMETER_VALUE", strRegInfo);
                                        cmd.Parameters.AddWithValue("@PARAMETER_NAME", "注册信息");
                                        cmd.CommandType = CommandType.Text;
                                        cmd.ExecuteNonQuery();
                                    }

                                    // GetRegUse takes encoded input and returns a plain usage
                                    // string; it is encoded before both storing and
                                    // UpdateRegStutus, which decodes it again.
                                    string strRegUse = GetRegUse(strRegInfo);
                                    //加密使用信息
                                    strRegUse = securityHelper.Encode(strRegUse);

                                    //更新本地数据库注册使用
                                    using (SqlCommand cmd = m_sqlConnection.CreateCommand())
                                    {
                                        cmd.CommandText = "UPDATE GLOBAL_PARAMETERS set PARAMETER_VALUE=@PARAMETER_VALUE where PARAMETER_NAME=@PARAMETER_NAME";
                                        cmd.Parameters.Add(new SqlParameter("@PARAMETER_VALUE", strRegUse));
                                        cmd.Parameters.Add(new SqlParameter("@PARAMETER_NAME", "注册使用"));
                                        cmd.CommandType = CommandType.Text;
                                        cmd.ExecuteNonQuery();
                                    }

                                    // The status is recomputed from the usage row just written.
                                    UpdateRegStutus(strRegUse);

                                }
                            }
                        }

                    }


                    // Resetting at 100 keeps the counter small; because 100 is a multiple of 5,
                    // the upload cadence continues unbroken (…, 95, then 0).
                    if (this.m_Tick >= 100)
                    {
                        this.m_Tick = 0;
                    }

                }
                catch (Exception ex)
                {
                    // Any exception in the pass, whether from GetRegUse parsing, SQL or the
                    // service call, is logged, and the loop goes on to the wait.
                    clsEventLog.WriteEventLog(ex.Message);
                }

                // Waiting in one-second slices lets StopRegister end the loop within about a
                // second.
                for (int i = 0; i < 30 && m_IsRunning; i++) Thread.Sleep(1000); //30s 的时间间隔比较合理

            } //while end

        }

        /// <summary>
        /// 查询数据库中保存的MAC地址
        /// </summary>
        /// <returns></returns>
        private string Query_IpMac()
        {
            try
            {
                // ExecuteScalar yields the first column of the first row, or null when there is no
                // row; a DBNull value becomes an empty string rather than null. The stored,
                // encoded value is what GetRegisterInfo receives.
                using (SqlCommand exeCmd = new SqlCommand("GLOBAL_PARAMETERS_GetModel", m_sqlConnection))
                {
                    exeCmd.CommandType = CommandType.StoredProcedure;
                    exeCmd.Parameters.Add(new SqlParameter("@PARAMETER_NAME", "MAC地址"));
                    object obj = exeCmd.ExecuteScalar();
                    if (obj != null)
                    {
                        return obj.ToString();
                    }
                    else
                    {
                        return null;
                    }
                }
            }
            catch (Exception ex)
            {
                // On failure null is returned, and the caller passes it to the service as is.
                clsEventLog.WriteEventLog(ex.Message);
                return null;
            }
        }


        /// <summary>
        /// 调用sp_GetRegisterInfo 返回数据集
        /// </summary>
        /// <returns></returns>
        private DataSet Query_RegisterInfo()
        {
            // This object is returned even on failure, and then it has no tables.
            DataSet ds = new DataSet();

            try
            {
                using (SqlCommand exeCmd = new SqlCommand("sp_GetRegisterInfo", m_sqlConnection))
                {
                    exeCmd.CommandType = CommandType.StoredProcedure;
                    // Fill leaves the connection in the state it found it, here already open from
                    // CheckConnectDb.
                    SqlDataAdapter dap = new SqlDataAdapter(exeCmd);
                    dap.Fill(ds);

                }
            }
            catch (Exception ex)
            {
                clsEventLog.WriteEventLog(ex.Message);
            }

            return ds;
        }


        private void GernerateRegCode()
        {
            // An empty, "Unknown" or all-zero MAC is replaced by a timestamp below.
            string strMac = clsMAC.mac;
            if (strMac == "" || strMac == "Unknown" || strMac == "00-00-00-00-00-00")
            {
                // The timestamp keeps the dash layout, so the same Replace and hex parse below
                // apply; its 12 decimal digits are valid hex and fit in Int64.
                strMac = System.DateTime.Now.ToString("yy-MM-dd-HH-mm-ss");
            }

            // Each insert block swallows its own failure, so the log lines and later steps run
            // whether or not a write succeeded.
            try
            {
                using (SqlCommand cmd = m_sqlConnection.CreateCommand())
                {
                    // All five registration parameters are cleared first, so the inserts below
                    // don't pile onto older rows with the same names.
                    cmd.CommandText = "DELETE FROM GLOBAL_PARAMETERS " +
                        " WHERE PARAMETER_NAME='MAC地址' " +
                        "OR PARAMETER_NAME='注册申请码' " +
                        " OR PARAMETER_NAME='注册信息' " +
                        " OR PARAMETER_NAME='注册使用'" +
                        " OR PARAMETER_NAME='注册状态'";
                    cmd.CommandType = CommandType.Text;
                    cmd.ExecuteNonQuery();

                    // The command is reused; it has no parameters yet, because the DELETE bound
                    // none.
                    cmd.CommandText = "INSERT INTO GLOBAL_PARAMETERS(PARAMETER_NAME,PARAMETER_VALUE,UPDATE_FLAG) VALUES(@PARAMETER_NAME,@PARAMETER_VALUE,@UPDATE_FLAG)";
                    cmd.Parameters.AddWithValue("@PARAMETER_NAME", "MAC地址");
                    cmd.Parameters.AddWithValue("@PARAMETER_VALUE", securityHelper.Encode(strMac));
                    cmd.Parameters.AddWithValue("@UPDATE_FLAG", 1);
                    cmd.CommandType = CommandType.Text;
                    cmd.ExecuteNonQuery();
                }


            }
            catch
            {
            }


            clsEventLog.WriteEventLog("成功获取MAC地址" + strMac);

            //生成注册申请码 
            string strRegApplyCode = Int64.Parse(strMac.Replace("-", ""), System.Globalization.NumberStyles.HexNumber).ToString();
            // The line above strips the dashes and reads the 12 characters as one hex number, for
            // example 00-00-00-00-01-00 → 000000000100 → 256 as a decimal string. A non-hex
            // character makes Int64.Parse throw, which ends the pass in DoWorkRegister's handler.
            strRegApplyCode = securityHelper.Encode(strRegApplyCode); //加密注册申请码

            try
            {
                using (SqlCommand cmd = m_sqlConnection.CreateCommand())
                {
                    cmd.CommandText = "INSERT INTO GLOBAL_PARAMETERS(PARAMETER_NAME,PARAMETER_VALUE,UPDATE_FLAG) VALUES(@PARAMETER_NAME,@PARAMETER_VALUE,@UPDATE_FLAG)";
                    cmd.Parameters.AddWithValue("@PARAMETER_NAME", "注册申请码");
                    cmd.Parameters.AddWithValue("@PARAMETER_VALUE", strRegApplyCode);
                    cmd.Parameters.AddWithValue("@UPDATE_FLAG", 1);
                    cmd.CommandType = CommandType.Text;
                    cmd.ExecuteNonQuery();
                }
            }
            catch
            {
            }

            clsEventLog.WriteEventLog("成功生成注册申请码");

            #region 生成初始注册信息
            //生成注册信息
            string strAuthorization = "01" + securityHelper.Decode(strRegApplyCode) + "10030041898";
            // The authorization is "01", plus the plain apply code, plus a fixed 11-character
            // tail; GetRegUse treats the last 11 characters as the kind code, so this tail sets
            // the usage mode of a freshly seeded install.
            strAuthorization = securityHelper.Encode(strAuthorization.Trim());
            try
            {
                using (SqlCommand cmd = m_sqlConnection.CreateCommand())
                {
                    cmd.CommandText = "INSERT INTO GLOBAL_PARAMETERS(PARAMETER_NAME,PARAMETER_VALUE,UPDATE_FLAG) VALUES(@PARAMETER_NAME,@PARAMETER_VALUE,@UPDATE_FLAG)";
                    cmd.Parameters.AddWithValue("@PARAMETER_NAME", "注册信息");
                    cmd.Parameters.AddWithValue("@PARAMETER_VALUE", strAuthorization);
                    cmd.Parameters.AddWithValue("@UPDATE_FLAG", 1);
                    cmd.CommandType = CommandType.Text;
                    cmd.ExecuteNonQuery();
                }
            }
            catch
            {
            }

            clsEventLog.WriteEventLog("成功生成注册码");

            //生成注册使用信息
            string strRegUse = GetRegUse(strAuthorization);
            // GetRegUse is given the encoded authorization it expects, and its plain result is
            // encoded before storing.
            strRegUse = securityHelper.Encode(strRegUse);

            try
            {
                using (SqlCommand cmd = m_sqlConnection.CreateCommand())
                {
                    cmd.CommandText = "insert into GLOBAL_PARAMETERS(PARAMETER_NAME,PARAMETER_VALUE,UPDATE_FLAG) values(@PARAMETER_NAME,@PARAMETER_VALUE,@UPDATE_FLAG)";
                    cmd.Parameters.Add(new SqlParameter("@PARAMETER_VALUE", strRegUse));
                    cmd.Parameters.Add(new SqlParameter("@PARAMETER_NAME", "注册使用"));
                    cmd.Parameters.Add(new SqlParameter("@UPDATE_FLAG", 1));
                    cmd.CommandType = CommandType.Text;
                    cmd.ExecuteNonQuery();
                }
            }
            catch
            {
            }

            clsEventLog.WriteEventLog("成功生成注册信息");

            //更新数据库注册状态
            UpdateRegStutus(strRegUse);
            #endregion
        }

        /// <param name="strRegUse">加密后的strRegUse</param>
        private void UpdateRegStutus(string strRegUse)
        {
            // An empty usage string, which GetRegUse returns for empty input or an unknown mode,
            // leaves the status row unchanged.
            if (!String.IsNullOrEmpty(strRegUse))
            {
                strRegUse = securityHelper.Decode(strRegUse); //解密strRegUse

                RegValidtionResult res = RegValidtionResult.UNREGISTER;

                // The field layout comes from GetRegUse: mode|limit|start-or-base|extra|prefix.
                string[] ret = strRegUse.Trim().Split('|');

                switch (ret[0].Trim())
                {
                    // In mode 0, ret[1] holds the allowance plus the login count at the time the
                    // usage string was built. For example, 50 allowed with 10 already counted
                    // gives 60, and the status becomes USED_COUNT_OUT once spcountUserLogin
                    // returns 61. A null count is treated as OK.
                    case "0":
                        //使用次数有效
                        using (SqlCommand cmd = m_sqlConnection.CreateCommand())
                        {
                            cmd.CommandText = "spcountUserLogin"; //存储过程内只是计数 登录框架中增加
                            cmd.CommandType = CommandType.StoredProcedure;
                            object obj = cmd.ExecuteScalar();
                            if (obj != null)
                            {
                                if (Convert.ToInt32(obj) > Convert.ToInt32(ret[1]))
                                {
                                    res = RegValidtionResult.USED_COUNT_OUT;
                                }
                                else
                                {
                                    res = RegValidtionResult.OK;
                                }
                            }
                            else
                            {
                                res = RegValidtionResult.OK;
                            }
                        }
                        break;

                    case "1":
                        //有效期判断
                        DateTime sdr;
                        // In mode 1, ret[2] is the yyyy-MM-dd start written by GetRegUse and
                        // ret[1] a day count; the result is DATETIME_OUT once start plus that many
                        // days is earlier than now.
                        sdr = Convert.ToDateTime(ret[2]);
                        if (sdr.AddDays(Convert.ToInt32(ret[1])) < System.DateTime.Now)
                        {
                            res = RegValidtionResult.DATETIME_OUT;
                        }
                        else
                        {
                            res = RegValidtionResult.OK;
                        }
                        break;

                    case "2":
                        // Mode 2 ("2||||") carries no limit.
                        res = RegValidtionResult.OK;
                        break;

                    default:
                        // Any other leading field, including one from a malformed string, yields
                        // UNREGISTER.
                        res = RegValidtionResult.UNREGISTER;
                        break;

                }


                // The status is upserted: select the row, insert when none exists, otherwise
                // update. The stored value is the encoded enum number, for example Encode("0") for
                // OK.
                using (SqlCommand cmd = m_sqlConnection.CreateCommand())
                {
                    cmd.CommandText = "select top 1 PARAMETER_VALUE from GLOBAL_PARAMETERS where PARAMETER_NAME=@PARAMETER_NAME";
                    cmd.Parameters.AddWithValue("@PARAMETER_NAME", "注册状态");
                    cmd.CommandType = CommandType.Text;

                    object obj = cmd.ExecuteScalar();
                    if (obj == null)
                    {
                        // Clearing the parameters drops the select's binding, so the insert's
                        // three values are the only ones sent.
                        cmd.Parameters.Clear();
                        cmd.CommandText = "insert into GLOBAL_PARAMETERS(PARAMETER_NAME,PARAMETER_VALUE,UPDATE_FLAG) values(@PARAMETER_NAME,@PARAMETER_VALUE,@UPDATE_FLAG)";
                        cmd.Parameters.AddWithValue("@PARAMETER_VALUE", securityHelper.Encode(((int)res).ToString()));
                        cmd.Parameters.AddWithValue("@PARAMETER_NAME", "注册状态");
                        cmd.Parameters.AddWithValue("@UPDATE_FLAG", 1);
                        cmd.ExecuteNonQuery();
                    }
                    else
                    {
                        cmd.Parameters.Clear();
                        cmd.CommandText = "update GLOBAL_PARAMETERS set PARAMETER_VALUE=@PARAMETER_VALUE where PARAMETER_NAME=@PARAMETER_NAME";
                        cmd.Parameters.AddWithValue("@PARAMETER_VALUE", securityHelper.Encode(((int)res).ToString()));
                        cmd.Parameters.AddWithValue("PARAMETER_NAME", "注册状态");
                        cmd.CommandType = CommandType.Text;
                        cmd.ExecuteNonQuery();
                    }
                }
            }
        }


        /// <param name="strRegInfoRet">加密后的注册信息</param>
        private string GetRegUse(string strRegInfoRet)
        {
            // A whitespace-only input returns empty; the input must not be null, since Trim would
            // throw.
            if (strRegInfoRet.Trim() == string.Empty)
            {
                return string.Empty;//需求中提到如果没有获取到注册信息返回空
            }
            // In the decoded info, the last 11 characters are the kind code. Its first digit
            // selects the mode, its characters 1–4 form a number, and its characters 5–6 become
            // iExtNum. For example, a tail of "01234567890" gives mode 0, number 1234 and iExtNum
            // 56. Input shorter than 11 characters makes Substring throw.
            strRegInfoRet = securityHelper.Decode(strRegInfoRet.Trim());
            string strRegUse = string.Empty;
            int iTry = 0;
            int iExtNum = 0;
            DateTime adtBegin = DateTime.Now;
            int iExtNum1 = 0;
            iExtNum = Convert.ToInt32(strRegInfoRet.Substring(strRegInfoRet.Length - 4 - 2, 2));

            int LVer = 0;
            string strTyerProver = "";

            string strRegCode = strRegInfoRet.Substring(0, strRegInfoRet.Length - 11);

            string regKindCode = strRegInfoRet.Substring(strRegCode.Length, 11);

            LVer = Convert.ToInt32(regKindCode.Substring(0, 1));

            // The first two characters of the whole info become the last field, for example "01"
            // for a seeded authorization.
            strTyerProver = strRegInfoRet.Substring(0, 2);

            switch (LVer)
            {
                case 0:
                    int iCounted = 0;
                    using (SqlCommand cmd = m_sqlConnection.CreateCommand())
                    {
                        cmd.CommandText = "spcountUserLogin"; //存储过程内只是计数 登录框架中增加
                        cmd.CommandType = CommandType.StoredProcedure;
                        object obj = cmd.ExecuteScalar();
                        if (obj != null)
                        {
                            iCounted = Convert.ToInt32(obj);
                        }
                    }

                    // Adding the current login count turns the allowance into a fixed ceiling that
                    // UpdateRegStutus compares future counts against.
                    iTry = Convert.ToInt32(regKindCode.Substring(1, 4)) + iCounted;
                    // With number 1234, a login count of 10, iExtNum 56 and prefix "01", the
                    // result is "0|1244|1234|56|01".
                    strRegUse = "0|" + iTry.ToString() + "|" + Convert.ToInt32(regKindCode.Substring(1, 4)).ToString() + "|" + iExtNum.ToString() + "|" + strTyerProver;
                    break;

                case 1:
                    //有效期判断
                    iExtNum1 = Convert.ToInt32(regKindCode.Substring(1, 4));
                    // The start date is the moment this method runs, so each rebuild of the usage
                    // string starts the day count again.
                    strRegUse = "1|" + iExtNum1.ToString() + "|" + adtBegin.ToString("yyyy-MM-dd") + "|" + iExtNum.ToString() + "|" + strTyerProver;
                    break;

                case 2:
                    // LVer values other than 0, 1 and 2 leave strRegUse empty, which
                    // UpdateRegStutus ignores.
                    strRegUse = "2||||";
                    break;
            }
            return strRegUse;
        }


        private bool CheckConnectDb()
        {
            // The connection is created lazily from the local connection string; when that string
            // is empty it stays null and the method returns false.
            if (m_sqlConnection == null)
            {
                
                if (!string.IsNullOrEmpty(this.m_DataSource.GetLocalConnectionString(false)))
                {
                    m_sqlConnection = new SqlConnection(this.m_DataSource.GetLocalConnectionString(false)); 
                }
                else
                {
                    m_sqlConnection = null;
                }
            }
            else
            {
                // An open connection is reused as is.
                if (m_sqlConnection.State == ConnectionState.Open)
                {
                    return true;
                }

               
                // A connection that is not open is replaced by a new one built from the current
                // connection string, so a changed string takes effect.
                if (!string.IsNullOrEmpty(this.m_DataSource.GetLocalConnectionString(false)))
                {
                    m_sqlConnection = new SqlConnection(this.m_DataSource.GetLocalConnectionString(false));
                }
                else
                {
                    m_sqlConnection = null;
                }
            }

            if (m_sqlConnection != null)
            {
                try
                {
                    // A fresh SqlConnection starts Closed, so it is opened here.
                    if (m_sqlConnection.State == ConnectionState.Closed
                        || m_sqlConnection.State == ConnectionState.Broken)
                    {
                        m_sqlConnection.Open();
                    }
                }
                catch (Exception  ex)
                {
                    clsEventLog.WriteLog("连接正式版数据库错误!" + ex.Message);
                    // Nulling it after a failed Open makes the next call rebuild it, and
                    // DoWorkRegister waits 5 s before that call.
                    m_sqlConnection = null;
                }
            }

            return m_sqlConnection != null;
        }

        //测试是否能连接上webservice
        public bool TestConnectionWebService()
        {
            try
            {
                // This is a GET with the process's default credentials. GetResponse throws for
                // network errors and for error status codes, and either case returns false.
                WebRequest request = WebRequest.Create(WEBSERVICEURL);
                //Set Credintail
                request.Credentials = CredentialCache.DefaultCredentials;
                // Get the response.
                HttpWebResponse response = (HttpWebResponse)request.GetResponse();
                // Get the stream containing content returned by the server.
                Stream dataStream = response.GetResponseStream();
                // Open the stream using a StreamReader for easy access.
                StreamReader reader = new StreamReader(dataStream);
                // Read the content.
                reader.ReadToEnd();
                // Cleanup the streams and the response.
                reader.Close();
                dataStream.Close();
                response.Close();
                return true;
            }
            catch (Exception )
            {
                return false;

            }
        }


        /// <summary>
        /// 更新广告内容
        /// </summary>
        public void UpdateAdvertisement()
        {
            // GetNowVersion runs first also because it creates the Advertisement folder, which
            // DownloadFile needs in order to write the descriptor.
            string AppVersion = GetNowVersion();

            string strBaseDirectory = AppDomain.CurrentDomain.BaseDirectory;
            if (strBaseDirectory.EndsWith("\\"))
            {
                strBaseDirectory = strBaseDirectory.Substring(0, strBaseDirectory.Length - 1);
            }
            string sUrl = "http://software.regserver.example:82/software/release/Advertisement.xml";
            // The descriptor is overwritten in place on each refresh.
            string sLocalFile = strBaseDirectory + "\\Advertisement\\Advertisement.xml";

            //下载最新的广告xml描述文件
            if (!DownloadFile(sUrl, sLocalFile))
            {
                // A failed download also deletes the local descriptor inside DownloadFile, so the
                // cleanup below is skipped.
                return;
            }
            //取得xml文件的广告信息，下载本地缺少的广告文件
            AppVersion = GetNowVersion();
            string sPath = strBaseDirectory + "\\Advertisement";
            if (!Directory.Exists(sPath))
                return;

            FileInfo files = new FileInfo(sPath + "\\Advertisement.xml");
            if (files.Exists)
            {
                XmlDocument xmlDoc = new XmlDocument();
                xmlDoc.XmlResolver = null;
                xmlDoc.Load(files.FullName);


                // Unless there is exactly one ADVERTISEMENT_ROOT and the document element has a
                // Version attribute, nothing is downloaded or deleted.
                XmlNodeList nodes = xmlDoc.GetElementsByTagName("ADVERTISEMENT_ROOT");
                if (nodes.Count != 1)
                {
                    return;
                }

                XmlElement ele = xmlDoc.DocumentElement;
                if (ele == null || ele.Attributes["Version"] == null)
                {
                    return;//根节点或版本属性不存在时返回
                }


                XmlNode node = nodes[0] as XmlNode;
                foreach (XmlNode subnode in node.ChildNodes)
                {
                    // ADVERTISEMENT children are matched case-insensitively; each gives a .zip
                    // name in File and a source URL in Path.
                    if (subnode.NodeType == XmlNodeType.Element && subnode.Name.ToUpper().Equals("ADVERTISEMENT"))
                    {
                        // An entry without a File attribute throws here, ending the refresh;
                        // DoWorkRegister logs it.
                        string sLocalFile1 = strBaseDirectory + "\\Advertisement\\" + subnode.Attributes["File"].Value;

                        // Both the archive and the .png it becomes must resolve inside the folder;
                        // for example, File="..\x.zip" resolves one level up and the entry is
                        // skipped.
                        if (!IsInsideFolder(sPath, sLocalFile1) || !IsInsideFolder(sPath, sLocalFile1.Replace(".zip", ".png")))
                        {
                            continue;
                        }

                        // An existing .png marks an entry as done, so each image is downloaded
                        // only once.
                        if (!File.Exists(sLocalFile1.Replace(".zip",".png")))
                        {
                            if (DownloadFile(subnode.Attributes["Path"].Value, sLocalFile1))
                            {
                                clsEventLog.WriteEventLog("下载新的广告信息!");
                                // The .zip is removed only after decompression succeeds; otherwise
                                // the cleanup below removes it, since only .png names are kept.
                                if (DecompressionFile(sLocalFile1, sLocalFile1.Replace(".zip", ".png")))
                                {
                                    File.Delete(sLocalFile1);
                                }
                            }
                        }

                    }
                }

                //删除其他文件
                DirectoryInfo oDir = new DirectoryInfo(sPath);
                // Top-level files are deleted unless their name equals a listed entry's .png name
                // or contains "Advertisement.xml"; errors on a single file are ignored.
                FileInfo[] ofiles = oDir.GetFiles();
                foreach (FileInfo file in ofiles)
                {
                    try
                    {
                        bool FlagDel = false;
                        foreach (XmlNode subnode in node.ChildNodes)
                        {
                            if (subnode.NodeType == XmlNodeType.Element && subnode.Name.ToUpper().Equals("ADVERTISEMENT"))
                            {
                                if (file.Name == subnode.Attributes["File"].Value.Replace(".zip",".png"))
                                {
                                    FlagDel = true;
                                    break;
                                }
                            }
                        }
                        if ((!FlagDel) && (!file.Name.Contains("Advertisement.xml")))
                        {
                            file.Delete();
                        }
                    }
                    catch
                    {
                    }

                }
            }
        }

        private static bool IsInsideFolder(string strFolder, string strFile)
        {
            try
            {
                // A trailing separator is appended so a sibling such as "Advertisement2" is not
                // taken as inside "Advertisement"; the comparison ignores case. Paths that
                // GetFullPath rejects return false.
                string strRoot = Path.GetFullPath(strFolder).TrimEnd(Path.DirectorySeparatorChar) + Path.DirectorySeparatorChar;
                return Path.GetFullPath(strFile).StartsWith(strRoot, StringComparison.OrdinalIgnoreCase);
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// 获取本地广告描述文件的版本号
        /// </summary>
        /// <returns></returns>
        public string GetNowVersion()
        {
            try
            {
                string strBaseDirectory = AppDomain.CurrentDomain.BaseDirectory;
                if (strBaseDirectory.EndsWith("\\"))
                {
                    strBaseDirectory = strBaseDirectory.Substring(0, strBaseDirectory.Length - 1);
                }

                string sPath = strBaseDirectory + "\\Advertisement";
                if (!Directory.Exists(sPath))
                    Directory.CreateDirectory(sPath);
                FileInfo files = new FileInfo(sPath + "\\Advertisement.xml");
                if (files.Exists)
                {
                    XmlDocument xmlDoc = new XmlDocument();
                    xmlDoc.XmlResolver = null;
                    xmlDoc.Load(files.FullName);
                    XmlNodeList nodes = xmlDoc.GetElementsByTagName("ADVERTISEMENT_ROOT");
                    if (nodes.Count != 1)
                    {
                        return "0.0.0.0";
                    }

                    XmlElement root = xmlDoc.DocumentElement;
                    if (root == null || root.Attributes["Version"] == null)
                    {
                        return "0.0.0.0";//根节点或版本属性不存在时返回
                    }

                    return root.Attributes["Version"].Value.ToString();
                }
                else
                {
                    return "0.0.0.0";
                }
            }
            catch
            {
                return "0.0.0.0";
            }
        }

        public bool DownloadFile(string strUrl, string strLocalFile)
        {
            // A null or empty URL returns false without touching the local file.
            if (string.IsNullOrEmpty(strUrl))
            {
                return false;
            }
            try
            {
                //创建远程文件的请求对象，并使用该对象的相关属性					
                HttpWebRequest myHttpWebRequest = (HttpWebRequest)WebRequest.Create(strUrl);
                // The old file is deleted only after the response arrives, but the catch deletes
                // the local file on any failure, before or after this point.
                Stream st = myHttpWebRequest.GetResponse().GetResponseStream();
                //建立本地的文件流对象，用以将源文件写入本地

                if (File.Exists(strLocalFile))
                {
                    File.Delete(strLocalFile);
                }

                using (System.IO.FileStream dwfs = new System.IO.FileStream(strLocalFile, System.IO.FileMode.Create))
                {
                    //下载源文件

                    byte[] btContent = new byte[1024 * 1024];
                    int intSize = 0;
                    // Data is copied in 1 MB chunks until Read returns 0.
                    intSize = st.Read(btContent, 0, 1024 * 1024);
                    while (intSize > 0)
                    {
                        dwfs.Write(btContent, 0, intSize);
                        intSize = st.Read(btContent, 0, 1024 * 1024);
                    }

                    //关闭 
                    dwfs.Close();
                    st.Close();
                }

                return true;

            }
            catch (Exception e)
            {
                clsEventLog.WriteLog(e.Message + "file:" + strUrl);
                // Removes the partial or previous local file, so a false result never leaves the
                // old copy behind.
                File.Delete(strLocalFile);
                return false;
            }
        }

        public bool DecompressionFile(string strSource, string strDest)
        {
            try
            {
                // The source is read as a single GZip stream and written to the destination in
                // 512-byte chunks; any error is logged and returns false.
                byte[] buff = new byte[512];
                int nRead = 0;
                using (FileStream fs = new FileStream(strSource, FileMode.Open, FileAccess.Read, FileShare.Read))
                {
                    using (GZipStream zip = new GZipStream(fs, CompressionMode.Decompress))
                    {
                        using (FileStream fsd = new FileStream(strDest, FileMode.Create))
                        {
                            while ((nRead = zip.Read(buff, 0, buff.Length)) > 0)
                            {
                                fsd.Write(buff, 0, nRead);
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                clsEventLog.WriteLog(ex.Message);
                return false;
            }
            return true;
        }

    }

    /// <summary>
    /// UpdateRegStutus stores the numeric value, encoded, in the 注册状态 row, so the numbers must stay
    /// stable; for example, UNREGISTER is written as Encode("5").
    /// </summary>
    public enum RegValidtionResult
    {
        OK = 0,
        DATETIME_OUT = 1,
        USED_COUNT_OUT = 2,
        CLIENT_COUNT_OUT = 3,
        REPAIR_STATION_COUNT_OUT = 4,
        UNREGISTER = 5
    }
}
