/*
 * Keeps the program's database connection settings in a "DataSource" section of the XML string
 * held by a clsTrustyConfigFile, and sets up the matching SQL Server login and database users on
 * the local machine. Every property parses that shared string afresh, reads or changes one child
 * element, and writes the whole document back, so the config object holds all the state. The
 * constructor creates the section when it is absent and then runs GetDefaultSqlInstance, which
 * finds a local instance whose service name begins "MSSQL$GMIS", gives the login a random password
 * and fills in the section. Setting UserName or Password first changes the login on the server
 * through SetUserNameAndPassword, and the value is stored only if that call succeeds. GetString
 * and ParseString move the five main values to and from one semicolon-joined string.
 */
using System;
using System.Text;
using System.Xml;
using System.Data.SqlClient;
using System.ServiceProcess;
using System.Security.Cryptography;
namespace GMISServer_ClassLib
{
    /// <summary>
    /// Deriving from MarshalByRefObject means the instance is used by reference when it is passed
    /// across application domains.
    /// </summary>
    [Serializable]
    public class clsDataSource : MarshalByRefObject
    {
        /// <summary>
        /// Element names of the children under the DataSource section; each property below reads
        /// and writes the child named by one of these.
        /// </summary>
        const string sc_strServerName = "ServerName";
        const string sc_strInstanceName = "InstanceName";
        const string sc_strTestDbName = "TestDbName";
        const string sc_strDbName = "DbName";
        const string sc_strUserName = "UserName";
        const string sc_strPassword = "Password";
        const string sc_strEnableBroadcast = "EnableBroadcast";

        /// <summary>
        /// Name of the section element looked up directly under the document root.
        /// </summary>
        const string sc_DataSourceCfgName = "DataSource";

        /// <summary>
        /// Holder of the shared XML text; this class caches nothing, so every read and write goes
        /// through its m_strXml.
        /// </summary>
        clsTrustyConfigFile m_tcf = null;

        //用于检查数据库是否存在，存在的话读取实例名称
        //返回值 成功返回true 否则false
        public static bool GetDefaultSqlInstance(clsDataSource clsDataSourceObj)
        {
            // The scan keeps the first service whose instance holds GMIS_DATA or GMIS_DATA_TEST.
            // On success it leaves the login, the generated password and the names of the
            // databases found in the section; on failure it blanks all of them.
            string strInstanceName = "";
            string strPassWord = "";
            bool blRes = false;
            bool blDBExits = false;
            bool blTestDBExits = false;

            // Builds an eight-digit numeric password: each pass draws four random bytes, reads
            // them as an unsigned 32-bit number and appends its last decimal digit, so a draw of
            // 1234567 appends 7, and the loop runs exactly eight times.
            StringBuilder sbPassWord = new StringBuilder();
            using (RNGCryptoServiceProvider rng = new RNGCryptoServiceProvider())
            {
                byte[] bytes = new byte[4];
                while (sbPassWord.Length < 8)
                {
                    rng.GetBytes(bytes);
                    sbPassWord.Append(BitConverter.ToUInt32(bytes, 0) % 10);
                }
            }

            strPassWord = sbPassWord.ToString();

            // SQL Server named instances run as Windows services called "MSSQL$" followed by the
            // instance name, so every service on the machine is examined.
            ServiceController[] services = ServiceController.GetServices();

            for (int i = 0; i < services.Length; i++)
            {
                // The length test keeps Substring from throwing on service names shorter than ten
                // characters.
                if (services[i].ServiceName.Length >= 10 && services[i].ServiceName.Substring(0, 10) == "MSSQL$GMIS")
                {
                    if (services[i].Status != ServiceControllerStatus.Running)
                    {
                        #region 对于汽修系统数据库服务没有启动的处理策略

                        // A matching service that is not running ends the whole scan, not just
                        // this candidate, so the method goes straight to the failure branch below.
                        break;

                        #endregion 
                    }

                    // Drops the six-character "MSSQL$" prefix, so a service named "MSSQL$GMIS01"
                    // gives the instance "GMIS01" used in the connection string.
                    strInstanceName = services[i].ServiceName.Substring(6);

                    #region 给GMIS汽修软件登录用户赋予用户名

                    // Connects to master with Windows authentication, so the account running this
                    // code must be allowed to create and alter logins.
                    SqlConnection con = new SqlConnection("Data Source=localhost\\" + strInstanceName
                        + ";Initial Catalog=master;Integrated Security=True");

                    try
                    {
                        con.Open();

                        object retVal = null;

                        SqlCommand cmdCount = null;

                        // The count covers both names, so an instance holding only the test
                        // database still qualifies.
                        cmdCount = new SqlCommand("select count(*) from sys.databases where name='GMIS_DATA' OR name = 'GMIS_DATA_TEST'", con);
                        retVal = cmdCount.ExecuteScalar();

                        //先检查GMIS汽修数据库是否已经存在
                        if ((retVal != null) && (!(retVal is DBNull)) && ((int)retVal > 0))
                        {
                            // A missing login is created with the new password, and an existing
                            // one has its password replaced, so a rerun leaves the login matching
                            // the password stored below.
                            cmdCount = new SqlCommand("select count(*) from sys.syslogins where name = 'GMIS_LOGIN'", con);
                            retVal = cmdCount.ExecuteScalar();

                            //看看GMIS汽修是否设置了登录用户
                            if ((retVal != null) && (!(retVal is DBNull)) && ((int)retVal == 0))
                            {
                                //用于汽修系统的数据库
                                cmdCount = new SqlCommand("Create LOGIN GMIS_LOGIN WITH PASSWORD = '" + strPassWord + "'", con);
                            }
                            else
                                if ((retVal != null) && (!(retVal is DBNull)) && ((int)retVal > 0))
                                {
                                    //用于汽修系统的数据库
                                    cmdCount = new SqlCommand("ALTER LOGIN GMIS_LOGIN WITH PASSWORD = '" + strPassWord + "'", con);
                                }

                            // The password is joined into the statement without escaping; it holds
                            // only the digits produced by the generator above.
                            cmdCount.ExecuteNonQuery();

                        }
                        else//毫无办法，找下一个吧
                        {
                            // continue still passes through the finally block, so the connection
                            // is closed before the next service is tried.
                            continue;
                        }

                        #region 好了，这个GMIS汽修的实例是正确的
                        // From here the instance counts as found; an exception below resets blRes
                        // in the catch, which lets the scan move on to the next service.
                        blRes = true;

                        //看看GMIS汽修是否设置了登录用户,检查是否登录到数据库
                        cmdCount = new SqlCommand("select count(*) from sys.databases where name='GMIS_DATA'", con);
                        // For each database that exists, GMIS_USER is made to map to GMIS_LOGIN
                        // with db_owner rights: it is created if missing, otherwise dropped and
                        // recreated so that it points at the current login.
                        retVal = cmdCount.ExecuteScalar();
                        if ((retVal != null) && (!(retVal is DBNull)) && ((int)retVal > 0))
                        {
                            // Recorded so that DbName is filled only when the production database
                            // really exists.
                            blDBExits = true;

                            // The three-part name queries that database's own user catalog while
                            // the connection stays on master.
                            cmdCount = new SqlCommand("select count(*) from GMIS_DATA.sys.sysusers where name = 'GMIS_USER'", con);
                            retVal = cmdCount.ExecuteScalar();

                            if ((retVal != null) && (!(retVal is DBNull)) && ((int)retVal <= 0))
                            {
                                //用于汽修系统的数据库
                                cmdCount = new SqlCommand(@"USE GMIS_DATA;
                                                Create USER GMIS_USER FOR LOGIN GMIS_LOGIN;
                                                EXEC SP_ADDROLEMEMBER 'db_owner','GMIS_USER';", con);
                            }
                            else
                                if ((retVal != null) && (!(retVal is DBNull)) && ((int)retVal > 0))
                                {
                                    //用于汽修系统的数据库
                                    cmdCount = new SqlCommand(@"USE GMIS_DATA;
                                                DROP USER GMIS_USER;
                                                Create USER GMIS_USER FOR LOGIN GMIS_LOGIN;
                                                EXEC SP_ADDROLEMEMBER 'db_owner','GMIS_USER';", con);
                                }

                            cmdCount.ExecuteNonQuery();
                        }

                        // The same setup for the test database, run whether or not GMIS_DATA was
                        // found.
                        cmdCount = new SqlCommand("select count(*) from sys.databases where name='GMIS_DATA_TEST'", con);
                        retVal = cmdCount.ExecuteScalar();
                        if ((retVal != null) && (!(retVal is DBNull)) && ((int)retVal > 0))
                        {
                            blTestDBExits = true;

                            cmdCount = new SqlCommand("select count(*) from GMIS_DATA_TEST.sys.sysusers where name = 'GMIS_USER'", con);
                            retVal = cmdCount.ExecuteScalar();

                            if ((retVal != null) && (!(retVal is DBNull)) && ((int)retVal <= 0))
                            {
                                //用于汽修系统的数据库
                                cmdCount = new SqlCommand(@"USE GMIS_DATA_TEST;
                                                Create USER GMIS_USER FOR LOGIN GMIS_LOGIN;
                                                EXEC SP_ADDROLEMEMBER 'db_owner','GMIS_USER';", con);
                            }
                            else
                                if ((retVal != null) && (!(retVal is DBNull)) && ((int)retVal > 0))
                                {
                                    //用于汽修系统的数据库
                                    cmdCount = new SqlCommand(@"USE GMIS_DATA_TEST;
                                                DROP USER GMIS_USER;
                                                Create USER GMIS_USER FOR LOGIN GMIS_LOGIN;
                                                EXEC SP_ADDROLEMEMBER 'db_owner','GMIS_USER';", con);
                                }

                            cmdCount.ExecuteNonQuery();
                        }
                        #endregion 

                    }
                    catch (Exception ee)//好了，GMIS汽修的数据库服务是找到了但是不正确.这是不正常的
                    {
                        blRes = false;
                        // Only the message is logged; the loop then goes on to further services.
                        clsEventLog.WriteLog("SQL Error,Error Message:" + ee.Message);
                    }
                    finally
                    {
                        con.Close();
                    }

                    #endregion

                    //如果已经正确连接到了汽修系统的数据库服务，那么，退出搜索过程
                    if (blRes)
                    {
                        // InstanceName, DbName and TestDbName go through their plain setters. User
                        // name and password are written with SetNodeText so that the UserName and
                        // Password setters do not call SetUserNameAndPassword against a login that
                        // was just set up.
                        clsDataSourceObj.InstanceName = strInstanceName;
                        clsDataSourceObj.SetNodeText(sc_strUserName, "GMIS_LOGIN");
                        clsDataSourceObj.SetNodeText(sc_strPassword, strPassWord);

                        // An empty name marks a database that was not found;
                        // GetLocalConnectionString then returns an empty string for it.
                        clsDataSourceObj.DbName = blDBExits ? "GMIS_DATA" : "";
                        clsDataSourceObj.TestDbName = blTestDBExits ? "GMIS_DATA_TEST" : "";

                        break;
                    }
                }
            }

            if (blRes)
            {
                return true;
            }
            else//扫描完成，发现还是找不到GMIS的服务或者不晓得该如何处理，天啊，那只好让用户先确定几个参数了
            {
                // Reached when no running matching instance held either database. UserName and
                // Password go through their setters, so each first calls SetUserNameAndPassword
                // and stores the empty value only if that call returns true; otherwise the old
                // value stays and a log line is written.
                clsDataSourceObj.InstanceName = "";
                clsDataSourceObj.UserName = "";
                clsDataSourceObj.Password = "";

                clsDataSourceObj.DbName = "";
                clsDataSourceObj.TestDbName = "";

                return false;
            }
        }

        /// <summary>
        /// Writes one child of the DataSource section straight into the config, creating the child
        /// when absent, without the server-side effects of the UserName and Password setters. The
        /// section must already exist.
        /// </summary>
        void SetNodeText(string strName, string strValue)
        {
            XmlDocument doc = new XmlDocument();
            doc.LoadXml(m_tcf.m_strXml);
            XmlElement DataSourceElem = doc.DocumentElement.SelectSingleNode(sc_DataSourceCfgName) as XmlElement;
            XmlNode nd = DataSourceElem.SelectSingleNode(strName);
            if (nd == null)
            {
                nd = doc.CreateElement(strName);
                DataSourceElem.AppendChild(nd);
            }
            // InnerText replaces any earlier content, and the whole document is then serialized
            // back, so the rest of the config is carried over as it was.
            nd.InnerText = strValue;
            m_tcf.m_strXml = doc.OuterXml;
        }

        /// <summary>
        /// Wraps a name in square brackets for use as a T-SQL identifier and doubles any closing
        /// bracket: "a]b" becomes "[a]]b]", and null becomes "[]".
        /// </summary>
        static string QuoteSqlName(string strName)
        {
            return "[" + (strName ?? "").Replace("]", "]]") + "]";
        }

        /// <summary>
        /// Doubles single quotes so the text can sit inside a '...' literal, so "it's" becomes
        /// "it''s"; the caller supplies the surrounding quotes.
        /// </summary>
        static string QuoteSqlLiteral(string strText)
        {
            return (strText ?? "").Replace("'", "''");
        }

        /// <summary>
        /// The supplied XML needs a root element, because the section lookup goes through
        /// DocumentElement; an empty string leaves the document without one.
        /// </summary>
        public clsDataSource(clsTrustyConfigFile tcf)
        {
            m_tcf = tcf;

            XmlDocument doc = new XmlDocument();
            if (!string.IsNullOrEmpty(m_tcf.m_strXml))
            {
                doc.LoadXml(m_tcf.m_strXml);
            }

            XmlElement DocumentElem = doc.DocumentElement;


            XmlElement DataSourceElem = DocumentElem.SelectSingleNode(sc_DataSourceCfgName) as XmlElement;

            // A missing section means first use. The empty section is saved to the config before
            // GetDefaultSqlInstance runs, because that method and the setters it calls reload
            // m_strXml and expect the section to be there.
            if (DataSourceElem == null)
            {
                DataSourceElem = doc.CreateElement(sc_DataSourceCfgName);
                DocumentElem.AppendChild(DataSourceElem);

                m_tcf.m_strXml = doc.OuterXml;

                GetDefaultSqlInstance(this);

                // Broadcast defaults to on for a newly created section; an existing section keeps
                // whatever it holds.
                blEnableBroadcast = true;
            }
        }

        /// <summary>
        /// Each property below follows one pattern: reparse the config, find the DataSource child
        /// named by its constant, return "" when the child is missing, and on set create or
        /// overwrite the child and write the whole document back. ServerName is stored but not read
        /// by the connection-string builders in this class.
        /// </summary>
        public string ServerName
        {
            get
            {
                XmlDocument doc = new XmlDocument();
                if (!string.IsNullOrEmpty(m_tcf.m_strXml))
                {
                    doc.LoadXml(m_tcf.m_strXml);
                }

                XmlElement DocumentElem = doc.DocumentElement;


                XmlElement DataSourceElem = DocumentElem.SelectSingleNode(sc_DataSourceCfgName) as XmlElement;

                XmlNode nd = DataSourceElem.SelectSingleNode(sc_strServerName);
                if (nd == null)
                {
                    return "";
                }
                else
                {
                    return nd.InnerText;
                }
            }

            set
            {
                XmlDocument doc = new XmlDocument();
                if (!string.IsNullOrEmpty(m_tcf.m_strXml))
                {
                    doc.LoadXml(m_tcf.m_strXml);
                }

                XmlElement DocumentElem = doc.DocumentElement;


                XmlElement DataSourceElem = DocumentElem.SelectSingleNode(sc_DataSourceCfgName) as XmlElement;


                XmlNode nd = DataSourceElem.SelectSingleNode(sc_strServerName);
                if (nd == null)
                {
                    XmlElement elem = DataSourceElem.OwnerDocument.CreateElement(sc_strServerName);
                    elem.InnerText = value;
                    DataSourceElem.AppendChild(elem);
                }
                else
                {
                    nd.InnerText = value;
                }

                m_tcf.m_strXml = doc.OuterXml;
            }
        }

        /// <summary>
        /// An empty InstanceName makes the connection-string builders target the default local
        /// instance.
        /// </summary>
        public string InstanceName
        {
            get
            {
                XmlDocument doc = new XmlDocument();
                if (!string.IsNullOrEmpty(m_tcf.m_strXml))
                {
                    doc.LoadXml(m_tcf.m_strXml);
                }

                XmlElement DocumentElem = doc.DocumentElement;


                XmlElement DataSourceElem = DocumentElem.SelectSingleNode(sc_DataSourceCfgName) as XmlElement;

                XmlNode nd = DataSourceElem.SelectSingleNode(sc_strInstanceName);
                if (nd == null)
                {
                    return "";
                }
                else
                {
                    return nd.InnerText;
                }
            }

            set
            {
                XmlDocument doc = new XmlDocument();
                if (!string.IsNullOrEmpty(m_tcf.m_strXml))
                {
                    doc.LoadXml(m_tcf.m_strXml);
                }

                XmlElement DocumentElem = doc.DocumentElement;


                XmlElement DataSourceElem = DocumentElem.SelectSingleNode(sc_DataSourceCfgName) as XmlElement;


                XmlNode nd = DataSourceElem.SelectSingleNode(sc_strInstanceName);
                if (nd == null)
                {
                    XmlElement elem = DataSourceElem.OwnerDocument.CreateElement(sc_strInstanceName);
                    elem.InnerText = value;
                    DataSourceElem.AppendChild(elem);
                }
                else
                {
                    nd.InnerText = value;
                }

                m_tcf.m_strXml = doc.OuterXml;
            }
        }

        public string TestDbName
        {
            get
            {
                XmlDocument doc = new XmlDocument();
                if (!string.IsNullOrEmpty(m_tcf.m_strXml))
                {
                    doc.LoadXml(m_tcf.m_strXml);
                }

                XmlElement DocumentElem = doc.DocumentElement;


                XmlElement DataSourceElem = DocumentElem.SelectSingleNode(sc_DataSourceCfgName) as XmlElement;

                XmlNode nd = DataSourceElem.SelectSingleNode(sc_strTestDbName);
                if (nd == null)
                {
                    return "";
                }
                else
                {
                    return nd.InnerText;
                }
            }

            set
            {
                XmlDocument doc = new XmlDocument();
                if (!string.IsNullOrEmpty(m_tcf.m_strXml))
                {
                    doc.LoadXml(m_tcf.m_strXml);
                }

                XmlElement DocumentElem = doc.DocumentElement;


                XmlElement DataSourceElem = DocumentElem.SelectSingleNode(sc_DataSourceCfgName) as XmlElement;


                XmlNode nd = DataSourceElem.SelectSingleNode(sc_strTestDbName);
                if (nd == null)
                {
                    XmlElement elem = DataSourceElem.OwnerDocument.CreateElement(sc_strTestDbName);
                    elem.InnerText = value;
                    DataSourceElem.AppendChild(elem);
                }
                else
                {
                    nd.InnerText = value;
                }

                m_tcf.m_strXml = doc.OuterXml;
            }
        }


        public string DbName
        {
            get
            {
                XmlDocument doc = new XmlDocument();
                if (!string.IsNullOrEmpty(m_tcf.m_strXml))
                {
                    doc.LoadXml(m_tcf.m_strXml);
                }

                XmlElement DocumentElem = doc.DocumentElement;


                XmlElement DataSourceElem = DocumentElem.SelectSingleNode(sc_DataSourceCfgName) as XmlElement;

                XmlNode nd = DataSourceElem.SelectSingleNode(sc_strDbName);
                if (nd == null)
                {
                    return "";
                }
                else
                {
                    return nd.InnerText;
                }
            }

            set
            {
                XmlDocument doc = new XmlDocument();
                if (!string.IsNullOrEmpty(m_tcf.m_strXml))
                {
                    doc.LoadXml(m_tcf.m_strXml);
                }

                XmlElement DocumentElem = doc.DocumentElement;


                XmlElement DataSourceElem = DocumentElem.SelectSingleNode(sc_DataSourceCfgName) as XmlElement;


                XmlNode nd = DataSourceElem.SelectSingleNode(sc_strDbName);
                if (nd == null)
                {
                    XmlElement elem = DataSourceElem.OwnerDocument.CreateElement(sc_strDbName);
                    elem.InnerText = value;
                    DataSourceElem.AppendChild(elem);
                }
                else
                {
                    nd.InnerText = value;
                }

                m_tcf.m_strXml = doc.OuterXml;
            }
        }

        public string UserName
        {
            get
            {
                XmlDocument doc = new XmlDocument();
                if (!string.IsNullOrEmpty(m_tcf.m_strXml))
                {
                    doc.LoadXml(m_tcf.m_strXml);
                }

                XmlElement DocumentElem = doc.DocumentElement;


                XmlElement DataSourceElem = DocumentElem.SelectSingleNode(sc_DataSourceCfgName) as XmlElement;

                XmlNode nd = DataSourceElem.SelectSingleNode(sc_strUserName);
                if (nd == null)
                {
                    return "";
                }
                else
                {
                    return nd.InnerText;
                }
            }

            // The server login is changed first, together with the stored Password; the new name
            // is written to the config only if SetUserNameAndPassword returns true, so a failure
            // leaves the stored name unchanged.
            set
            {

                //增加设置数据库登录用户名称方法
                if (!SetUserNameAndPassword(value, Password))
                {
                    clsEventLog.WriteLog("设置数据库登录用户名称失败!");
                    return;
                }

                XmlDocument doc = new XmlDocument();
                if (!string.IsNullOrEmpty(m_tcf.m_strXml))
                {
                    doc.LoadXml(m_tcf.m_strXml);
                }

                XmlElement DocumentElem = doc.DocumentElement;


                XmlElement DataSourceElem = DocumentElem.SelectSingleNode(sc_DataSourceCfgName) as XmlElement;


                XmlNode nd = DataSourceElem.SelectSingleNode(sc_strUserName);
                if (nd == null)
                {
                    XmlElement elem = DataSourceElem.OwnerDocument.CreateElement(sc_strUserName);
                    elem.InnerText = value;
                    DataSourceElem.AppendChild(elem);
                }
                else
                {
                    nd.InnerText = value;
                }

                m_tcf.m_strXml = doc.OuterXml;
            }
        }

        public string Password
        {
            get
            {
                XmlDocument doc = new XmlDocument();
                if (!string.IsNullOrEmpty(m_tcf.m_strXml))
                {
                    doc.LoadXml(m_tcf.m_strXml);
                }

                XmlElement DocumentElem = doc.DocumentElement;


                XmlElement DataSourceElem = DocumentElem.SelectSingleNode(sc_DataSourceCfgName) as XmlElement;

                XmlNode nd = DataSourceElem.SelectSingleNode(sc_strPassword);
                if (nd == null)
                {
                    return "";
                }
                else
                {
                    return nd.InnerText;
                }
            }

            // The same order as the UserName setter, with the stored UserName as the login whose
            // password is changed.
            set
            {
                //增加设置数据库登录用户密码方法
                if (!SetUserNameAndPassword(UserName,value))
                {
                    clsEventLog.WriteLog("设置数据库登录用户密码失败!");
                    return;
                }

                XmlDocument doc = new XmlDocument();
                if (!string.IsNullOrEmpty(m_tcf.m_strXml))
                {
                    doc.LoadXml(m_tcf.m_strXml);
                }

                XmlElement DocumentElem = doc.DocumentElement;


                XmlElement DataSourceElem = DocumentElem.SelectSingleNode(sc_DataSourceCfgName) as XmlElement;


                XmlNode nd = DataSourceElem.SelectSingleNode(sc_strPassword);
                if (nd == null)
                {
                    XmlElement elem = DataSourceElem.OwnerDocument.CreateElement(sc_strPassword);
                    elem.InnerText = value;
                    DataSourceElem.AppendChild(elem);
                }
                else
                {
                    nd.InnerText = value;
                }

                m_tcf.m_strXml = doc.OuterXml;
            }
        }

        //设置数据库登录帐户用户名称
        //返回值 true 成功 false 失败
        public bool SetUserNameAndPassword(string strLoginName, string strPwd)
        {
            // Only the first service whose name starts with "MSSQL$GMIS" is used; if that one is
            // not running, the loop stops and the method returns false without trying any other.
            ServiceController[] services = ServiceController.GetServices();

            string strInstanceName = "";
            string conStr = "";

            bool blServiceStarted = false;

            for (int i = 0; i < services.Length; i++)
            {
                if (services[i].ServiceName.Length >= 10 && services[i].ServiceName.Substring(0, 10) == "MSSQL$GMIS")
                {
                    if (services[i].Status != ServiceControllerStatus.Running)
                    {
                        break;
                    }

                    strInstanceName = services[i].ServiceName.Substring(6);

                    conStr = "Data Source=localhost\\" + strInstanceName
                        + ";Initial Catalog=master;Integrated Security=True";

                    blServiceStarted = true;
                    break;
                }
            }

            // Reported as false rather than thrown, so the property setters can simply refuse the
            // change.
            if (!blServiceStarted)
            {
                clsEventLog.WriteLog("没有找到SQL Server数据库实例(MSSQL$GMIS)");
                return false;
            }

            SqlConnection con = new SqlConnection(conStr);
            bool blRes = true;

            try
            {
                con.Open();

                object retVal = null;

                SqlCommand cmdCount = null;

                // The same sequence as GetDefaultSqlInstance, but for the supplied name and
                // password. The login lookup passes the name as a parameter, while CREATE and
                // ALTER LOGIN take it through QuoteSqlName and the password through
                // QuoteSqlLiteral.
                cmdCount = new SqlCommand("select count(*) from sys.databases where name='GMIS_DATA' OR name = 'GMIS_DATA_TEST'", con);
                retVal = cmdCount.ExecuteScalar();

                //先检查GMIS汽修数据库是否已经存在
                if ((retVal != null) && (!(retVal is DBNull)) && ((int)retVal > 0))
                {
                    cmdCount = new SqlCommand("select count(*) from sys.syslogins where name = @LoginName", con);
                    cmdCount.Parameters.AddWithValue("@LoginName", strLoginName ?? "");
                    retVal = cmdCount.ExecuteScalar();

                    //看看GMIS汽修是否设置了登录用户
                    if ((retVal != null) && (!(retVal is DBNull)) && ((int)retVal == 0))
                    {
                        //用于汽修系统的数据库
                        cmdCount = new SqlCommand("Create LOGIN " + QuoteSqlName(strLoginName) + " WITH PASSWORD = '" + QuoteSqlLiteral(strPwd) + "'", con);
                    }
                    else
                        if ((retVal != null) && (!(retVal is DBNull)) && ((int)retVal > 0))
                        {
                            //用于汽修系统的数据库
                            cmdCount = new SqlCommand("ALTER LOGIN " + QuoteSqlName(strLoginName) + " WITH PASSWORD = '" + QuoteSqlLiteral(strPwd) + "'", con);
                        }

                    cmdCount.ExecuteNonQuery();
                }
                else
                {
                    // Thrown so that the general catch below logs it and returns false.
                    throw new Exception("该SQL实例中没有发现对应的汽修软件数据库!");
                }

                // The sa login gets no database user mapping; the comparison ignores letter case,
                // so "SA" is skipped as well.
                if (strLoginName.ToLower() != "sa")
                {
                    //看看GMIS汽修是否设置了登录用户,检查是否登录到数据库
                    cmdCount = new SqlCommand("select count(*) from sys.databases where name='GMIS_DATA'", con);
                    retVal = cmdCount.ExecuteScalar();
                    if ((retVal != null) && (!(retVal is DBNull)) && ((int)retVal > 0))
                    {
                        // In each database that exists, GMIS_USER is created, or dropped and
                        // recreated, so that it belongs to the login just set and holds db_owner.
                        cmdCount = new SqlCommand("select count(*) from GMIS_DATA.sys.sysusers where name = 'GMIS_USER'", con);
                        retVal = cmdCount.ExecuteScalar();

                        if ((retVal != null) && (!(retVal is DBNull)) && ((int)retVal <= 0))
                        {
                            //用于汽修系统的数据库
                            cmdCount = new SqlCommand(@"USE GMIS_DATA;
                                                Create USER GMIS_USER FOR LOGIN " + QuoteSqlName(strLoginName) + @";
                                                EXEC SP_ADDROLEMEMBER 'db_owner','GMIS_USER';", con);
                        }
                        else
                            if ((retVal != null) && (!(retVal is DBNull)) && ((int)retVal > 0))
                            {
                                //用于汽修系统的数据库
                                cmdCount = new SqlCommand(@"USE GMIS_DATA;
                                                DROP USER GMIS_USER;
                                                Create USER GMIS_USER FOR LOGIN " + QuoteSqlName(strLoginName) + @";
                                                EXEC SP_ADDROLEMEMBER 'db_owner','GMIS_USER';", con);
                            }

                        cmdCount.ExecuteNonQuery();
                    }

                    cmdCount = new SqlCommand("select count(*) from sys.databases where name='GMIS_DATA_TEST'", con);
                    retVal = cmdCount.ExecuteScalar();
                    if ((retVal != null) && (!(retVal is DBNull)) && ((int)retVal > 0))
                    {
                        cmdCount = new SqlCommand("select count(*) from GMIS_DATA_TEST.sys.sysusers where name = 'GMIS_USER'", con);
                        retVal = cmdCount.ExecuteScalar();

                        if ((retVal != null) && (!(retVal is DBNull)) && ((int)retVal <= 0))
                        {
                            //用于汽修系统的数据库
                            cmdCount = new SqlCommand(@"USE GMIS_DATA_TEST;
                                                Create USER GMIS_USER FOR LOGIN " + QuoteSqlName(strLoginName) + @";
                                                EXEC SP_ADDROLEMEMBER 'db_owner','GMIS_USER';", con);
                        }
                        else
                            if ((retVal != null) && (!(retVal is DBNull)) && ((int)retVal > 0))
                            {
                                //用于汽修系统的数据库
                                cmdCount = new SqlCommand(@"USE GMIS_DATA_TEST;
                                                DROP USER GMIS_USER;
                                                Create USER GMIS_USER FOR LOGIN " + QuoteSqlName(strLoginName) + @";
                                                EXEC SP_ADDROLEMEMBER 'db_owner','GMIS_USER';", con);
                            }

                        cmdCount.ExecuteNonQuery();
                    }
                }

                // Closed inside the try; each catch closes the connection only if it is still
                // open, and sets blRes to false.
                con.Close();
            }
            catch (SqlException sqlee)
            {
                // SQL errors log the source and stack trace as well as the message; other
                // exceptions log the message only.
                clsEventLog.WriteLog("更改SQL登录帐户或者密码错误,错误描述:" + sqlee.Message + " Source:" + sqlee.Source + " Trace:" + sqlee.StackTrace);

                if (con.State == System.Data.ConnectionState.Open)
                {
                    con.Close();
                }

                blRes = false;
            }
            catch (Exception ee)
            {
                clsEventLog.WriteLog("更改SQL登录帐户或者密码错误,错误描述:" + ee.Message);

                if (con.State == System.Data.ConnectionState.Open)
                {
                    con.Close();
                }

                blRes = false;
            }

            return blRes;
        }


        /// <summary>
        /// A missing element and text that Convert.ToBoolean cannot read (anything besides "true"
        /// or "false" in any letter case) both read as true.
        /// </summary>
        public bool blEnableBroadcast
        {
            get
            {
                XmlDocument doc = new XmlDocument();
                if (!string.IsNullOrEmpty(m_tcf.m_strXml))
                {
                    doc.LoadXml(m_tcf.m_strXml);
                }

                XmlElement DocumentElem = doc.DocumentElement;


                XmlElement DataSourceElem = DocumentElem.SelectSingleNode(sc_DataSourceCfgName) as XmlElement;

                XmlNode nd = DataSourceElem.SelectSingleNode(sc_strEnableBroadcast);
                if (nd == null)
                {
                    return true;
                }
                else
                {
                    bool blRes = true;

                    try
                    {
                        blRes = Convert.ToBoolean(nd.InnerText);
                    }
                    catch (System.Exception)
                    {
                        blRes = true;
                    }

                    return blRes;
                }
            }

            // Stored as "True" or "False" from bool.ToString(), which the getter reads back.
            set
            {
                XmlDocument doc = new XmlDocument();
                if (!string.IsNullOrEmpty(m_tcf.m_strXml))
                {
                    doc.LoadXml(m_tcf.m_strXml);
                }

                XmlElement DocumentElem = doc.DocumentElement;


                XmlElement DataSourceElem = DocumentElem.SelectSingleNode(sc_DataSourceCfgName) as XmlElement;


                XmlNode nd = DataSourceElem.SelectSingleNode(sc_strEnableBroadcast);
                if (nd == null)
                {
                    XmlElement elem = DataSourceElem.OwnerDocument.CreateElement(sc_strEnableBroadcast);
                    elem.InnerText = value.ToString();
                    DataSourceElem.AppendChild(elem);
                }
                else
                {
                    nd.InnerText = value.ToString();
                }

                m_tcf.m_strXml = doc.OuterXml;
            }
        }


        //转换为字符串
        public string GetString()
        {
            // Joins the five values with ';' in the order ParseString expects, for example
            // "GMIS01;GMIS_DATA;;GMIS_LOGIN;12345678" when there is no test database. A ';' inside
            // any value would make ParseString see more than five parts and fail.
            string strText = InstanceName + ";" + DbName + ";" + TestDbName + ";" + UserName + ";" + Password;
            return strText;
        }

        //构造本地数据源的连接字符串
        public string GetLocalConnectionString(bool blIsTestingDb)
        {
            // Returns "" when the chosen database name is empty, so callers can tell that database
            // is not configured.
            if (blIsTestingDb)//如果是要连接MIS的测试数据库
            {
                if (string.IsNullOrEmpty(TestDbName))
                {
                    return "";
                }
            }
            else
            {
                if (string.IsNullOrEmpty(DbName))
                {
                    return "";
                }
            }

            // With no instance name the default local instance is used: DbName "GMIS_DATA" gives
            // "Data Source=localhost;Initial Catalog=GMIS_DATA;Integrated Security=True".
            if (string.IsNullOrEmpty(InstanceName))
            {
                return "Data Source=localhost;Initial Catalog=" + (blIsTestingDb ? TestDbName : DbName) + ";Integrated Security=True";
            }
            else
            {
                return "Data Source=localhost\\" + InstanceName + ";Initial Catalog=" + (blIsTestingDb ? TestDbName : DbName)  + ";Integrated Security=True";
            }
        }

        //获取Master数据记的连接字符串
        public string GetMasterConnectionString()
        {
            // The same choice of instance, always against master, the database the login setup
            // code connects to.
            if (string.IsNullOrEmpty(InstanceName))
            {
                return "Data Source=localhost;Initial Catalog=master;Integrated Security=True";
            }
            else
            {
                return "Data Source=localhost\\" + InstanceName + ";Initial Catalog=master;Integrated Security=True";
            }
        }

        //从字符串中解离信息
        public bool ParseString(string str)
        {
            char[] separators = new char[] { ';' };

            // Split keeps empty fields, so "a;;b;c;d" still has five parts, with an empty DbName.
            string[] strLible = str.Split(separators);

            // Any other count leaves all five settings unchanged and returns false.
            if (strLible.Length != 5)
            {
                return false;
            }

            // The order of assignment matters: UserName is set while the old Password is still
            // stored, so its setter sets the new login with the old password, and the Password
            // setter then changes it for the new name. Either setter failing only logs, and the
            // method still returns true.
            InstanceName = strLible[0];
            DbName = strLible[1];
            TestDbName = strLible[2];
            UserName = strLible[3];
            Password = strLible[4];

            return true;        
        }
    }
}
