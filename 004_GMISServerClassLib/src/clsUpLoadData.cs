/*
 * Runs a background thread that reads rows from a local SQL Server database and uploads them as
 * DataSets to a SOAP web service. StartUpLoad starts DoUpLoadWork on that thread, and StopUpLoad
 * clears the volatile flag and waits for it to finish. Each pass makes sure the database
 * connection is open, reads this site's MAC parameter and probes the service URL. It then uploads
 * yesterday's business data once per day after the configured hour, and employee and vehicle rows
 * past the last id the service reports. Finally it takes the schedule values from the service's
 * pipe-separated reply. The query methods all share the one SqlConnection field, which
 * CheckConnectDb opens or replaces.
 */
using System;
using System.Data.SqlClient;
using System.Data;
using System.Globalization;
using System.IO;
using System.Net;
using System.Threading;
using GMISServer_ClassLib.valtavex.register;

namespace GMISServer_ClassLib
{
    public class clsUpLoadData
    {
        private const string WEBSERVICEURL = "http://customer.example:8086/Management/Service.asmx";
        private SqlConnection m_sqlConnection = null;
        private clsDataSource m_DataSource;
        /// <summary>
        /// Volatile so the worker loop sees the false written by StopUpLoad on another thread
        /// instead of a cached value.
        /// </summary>
        private volatile bool m_IsRunning;
        private System.Threading.Thread m_UpLoadThread = null;

        /// <summary>
        /// Hour of day (0–23) compared with DateTime.Now.Hour; the daily business upload waits
        /// until the local hour reaches this value. Replaced from field 1 of the service reply.
        /// </summary>
        private int m_UpLoadTime = 12;//更新时间
        /// <summary>
        /// Minutes to wait between passes; the sleep loop runs 60 times this many one-second
        /// sleeps. Replaced from field 2 of the service reply.
        /// </summary>
        private int m_UpLoadInterval = 60;//更新间隔
        private string m_UpLoadPage = "1";
        private string m_UpLoadPageSize = "10";

        public clsUpLoadData(clsDataSource clsDataSource)
        {
            m_DataSource = clsDataSource;
        }
        //上传数据
        public bool StartUpLoad()
        {
            // A second start while a thread exists returns true without starting another worker.
            if (m_UpLoadThread != null)
            {
                return true;

            }
            m_IsRunning = true;
            m_UpLoadThread = new System.Threading.Thread(DoUpLoadWork);
            m_UpLoadThread.Start();
            clsEventLog.WriteEventLog("StartUpLoad!");
            return true;
        }

        public bool StopUpLoad()
        {
            m_IsRunning = false;
            if (m_UpLoadThread != null)
            {
                // Waits at most 30 seconds. The worker checks the flag every second while
                // sleeping, but a database or web call in progress can keep it running longer.
                // Clearing the field afterwards lets StartUpLoad create a new thread.
                m_UpLoadThread.Join(30000);
            }
            m_UpLoadThread = null;
            clsEventLog.WriteEventLog("StopUpLoad!");
            return true;
        }

        private void DoUpLoadWork()
        {
            // True while yesterday's business data has not yet been uploaded today.
            bool isFirst = true;//首次启动，上传业务数据
            while (m_IsRunning)
            {
                // Without a database or a MAC value nothing can be identified or queried, so the
                // pass retries after 5 seconds instead of the full interval.
                if (!CheckConnectDb())
                {
                    Thread.Sleep(5000);
                    continue;
                }
                string MacAddress = Query_IpMac();
                if (string.IsNullOrEmpty(MacAddress))
                {
                    Thread.Sleep(5000);
                    continue;
                }
                if (TestConnectionWebService())
                {
                    try
                    {
                        Service webService = new Service();
                        webService.Url = WEBSERVICEURL;
                        DataSet _dataset = null;
                        if (isFirst)
                        {
                            // With m_UpLoadTime 12, a pass at 13:05 uploads yesterday's data and
                            // clears the flag. If the query fails it returns null, so the flag
                            // stays true and the next pass retries.
                            if (DateTime.Now.Hour >= m_UpLoadTime)
                            {
                                _dataset = Query_BusinessData();
                                if (_dataset != null)
                                {
                                    webService.UpLoadData(_dataset);
                                }
                                isFirst = (_dataset == null);
                            }
                        }
                        if (!isFirst)
                        {
                            // After midnight the hour drops below m_UpLoadTime, so the flag is
                            // re-armed and the next day's upload happens once the hour is reached
                            // again.
                            if (DateTime.Now.Hour < m_UpLoadTime)
                            {
                                isFirst = true;
                            }
                        }
                        //上传员工或车辆信息
                        string _returnRaw = "";
                        string _returnParam = "";
                        // The service returns the last id it already holds in _returnRaw and
                        // pipe-separated settings in _returnParam. Fields 3 and 4 are used as page
                        // and page size, so a reply with fewer than five fields throws and the
                        // outer catch ends the pass.
                        if (webService.GetUpLoadDataCondition(MacAddress, "员工信息", ref _returnRaw, ref _returnParam))
                        {
                            string[] strParams = _returnParam.Split('|');

                            long lastUserId;
                            // Parsing as a long and formatting it again with the invariant culture
                            // keeps the condition text purely numeric. For example, "1500" becomes
                            // "USER_ID>1500".
                            if (long.TryParse(_returnRaw, NumberStyles.Integer, CultureInfo.InvariantCulture, out lastUserId))
                            {
                                _dataset = Query_Data("sp_EmployeeData", "USER_ID>" + lastUserId.ToString(CultureInfo.InvariantCulture), strParams[3], strParams[4]);
                                if (_dataset != null)
                                {
                                    webService.UpLoadData(_dataset);
                                }
                            }
                            else
                            {
                                clsEventLog.WriteEventLog("Invalid USER_ID condition: " + _returnRaw);
                            }
                        }
                        // The same two ref strings are reused, so they still hold the employee
                        // reply until this call overwrites them.
                        if (webService.GetUpLoadDataCondition(MacAddress, "车辆信息", ref _returnRaw, ref _returnParam))
                        {
                            string[] strParams = _returnParam.Split('|');

                            long lastVehicleId;
                            if (long.TryParse(_returnRaw, NumberStyles.Integer, CultureInfo.InvariantCulture, out lastVehicleId))
                            {
                                _dataset = Query_Data("sp_VehicleData", "VEHICLE_ID>" + lastVehicleId.ToString(CultureInfo.InvariantCulture), strParams[3], strParams[4]);
                                if (_dataset != null)
                                {
                                    webService.UpLoadData(_dataset);
                                }
                            }
                            else
                            {
                                clsEventLog.WriteEventLog("Invalid VEHICLE_ID condition: " + _returnRaw);
                            }
                        }
                        // Reads whichever reply _returnParam last held. The fields are assigned in
                        // order, so a parse failure on field 2 leaves field 1 already applied. An
                        // empty reply splits to one element, the index throws, and all settings
                        // keep their values.
                        try
                        {
                            string[] strParams = _returnParam.Split('|');
                            m_UpLoadTime = int.Parse(strParams[1]);
                            m_UpLoadInterval = int.Parse(strParams[2]);
                            m_UpLoadPage = strParams[3];
                            m_UpLoadPageSize = strParams[4];
                        }
                        catch
                        {
                        }
                    }
                    catch (Exception ee)
                    {
                        // Any failure in the pass is logged, and the loop still waits the full
                        // interval before the next try.
                        clsEventLog.WriteEventLog(ee.Message);
                    }
                }
                // Sleeping in one-second steps lets a stop take effect within about a second. An
                // interval of 60 gives 3600 steps, or one hour.
                for (int i = 0; i < 60 * m_UpLoadInterval && m_IsRunning; i++) Thread.Sleep(1000);
            }
        }

        /// <summary>
        /// Returns true at once if the connection is already open. Otherwise it builds a new
        /// connection from the local connection string and opens it. An empty string or a failed
        /// Open leaves the field null, and false is returned.
        /// </summary>
        private bool CheckConnectDb()
        {
            if (m_sqlConnection == null)
            {
                if (!string.IsNullOrEmpty(m_DataSource.GetLocalConnectionString(false)))
                {
                    m_sqlConnection = new SqlConnection(m_DataSource.GetLocalConnectionString(false));
                }
                else
                {
                    m_sqlConnection = null;
                }
            }
            else
            {
                if (m_sqlConnection.State == System.Data.ConnectionState.Open)
                    return true;
                else
                {
                    if (!string.IsNullOrEmpty(m_DataSource.GetLocalConnectionString(false)))
                    {
                        m_sqlConnection = new SqlConnection(m_DataSource.GetLocalConnectionString(false));
                    }
                    else
                    {
                        m_sqlConnection = null;
                    }
                }
            }
            if (m_sqlConnection != null)
            {
                try
                {
                    if (m_sqlConnection.State == ConnectionState.Closed || m_sqlConnection.State == ConnectionState.Broken)
                    {
                        m_sqlConnection.Open();
                    }
                }
                catch (Exception ex)
                {
                    clsEventLog.WriteEventLog("连接正式版数据库错误!" + ex.Message);
                    m_sqlConnection = null;
                }
            }
            return (m_sqlConnection != null);
        }

        /// <summary>
        /// ExecuteScalar returns the first column of the first row, or null when there are no rows.
        /// A DBNull value becomes an empty string, which the caller treats the same as missing.
        /// </summary>
        private string Query_IpMac()
        {
            try
            {
                using (SqlCommand command = new SqlCommand("GLOBAL_PARAMETERS_GetModel", m_sqlConnection))
                {
                    command.CommandType = System.Data.CommandType.StoredProcedure;
                    command.Parameters.Add(new SqlParameter("@PARAMETER_NAME", "MAC地址"));
                    object result = command.ExecuteScalar();
                    if (result != null)
                    {
                        return result.ToString();
                    }
                    return null;
                }
            }
            catch (Exception ex)
            {
                clsEventLog.WriteEventLog(ex.Message);
                return null;
            }
        }

        /// <summary>
        /// Covers the whole previous calendar day, from 00:00:00 to 23:59:59, passed as formatted
        /// strings. It returns null on error so the caller keeps the daily upload pending.
        /// </summary>
        private DataSet Query_BusinessData()
        {
            DataSet _dataset = new DataSet();
            try
            {
                using (SqlCommand command = new SqlCommand("sp_BusinessData", m_sqlConnection))
                {
                    command.CommandType = System.Data.CommandType.StoredProcedure;
                    command.Parameters.Add(new SqlParameter("@starttime", DateTime.Now.AddDays(-1).ToString("yyyy-MM-dd 00:00:00")));
                    command.Parameters.Add(new SqlParameter("@endtime", DateTime.Now.AddDays(-1).ToString("yyyy-MM-dd 23:59:59")));
                    SqlDataAdapter adapter = new SqlDataAdapter(command);
                    adapter.Fill(_dataset);
                }
            }
            catch (Exception ex)
            {
                clsEventLog.WriteEventLog(ex.Message);
                _dataset = null;
            }
            return _dataset;
        }

        /// <summary>
        /// Runs a paged procedure with a textual condition. On error it logs and returns the
        /// DataSet as filled so far rather than null, so the caller's null check still passes.
        /// </summary>
        private DataSet Query_Data(string procName, string condition, string page, string pageSize)
        {
            DataSet _dataset = new DataSet();
            try
            {
                using (SqlCommand command = new SqlCommand(procName, m_sqlConnection))
                {
                    command.CommandType = System.Data.CommandType.StoredProcedure;
                    command.Parameters.Add(new SqlParameter("@Condition", condition));
                    command.Parameters.Add(new SqlParameter("@Page", page));
                    command.Parameters.Add(new SqlParameter("@Count", pageSize));
                    SqlDataAdapter adapter = new SqlDataAdapter(command);
                    adapter.Fill(_dataset);
                }
            }
            catch (Exception ex)
            {
                clsEventLog.WriteEventLog(ex.Message);
            }
            return _dataset;
        }
        /// <summary>
        /// Probes the service with a plain GET using the process's default credentials. An
        /// unreachable host or an error status code raises an exception, and that exception is
        /// reported as false.
        /// </summary>
        public bool TestConnectionWebService()
        {
            try
            {
                WebRequest webRequest = WebRequest.Create(WEBSERVICEURL);
                webRequest.Credentials = CredentialCache.DefaultCredentials;
                var webResponse = (HttpWebResponse)webRequest.GetResponse();

                Stream responseStream = webResponse.GetResponseStream();

                System.IO.StreamReader streamReader = new StreamReader(responseStream);

                string responseText = streamReader.ReadToEnd();

                streamReader.Close();
                responseStream.Close();
                webResponse.Close();
                return true;
            }
            catch
            {
                return false;
            }
        }
    }
}
