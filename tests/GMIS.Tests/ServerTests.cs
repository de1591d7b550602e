/*
 * Integration tests that drive the server library against a live MariaDB: the data source and its
 * broadcast text, loading the config file, the TCP remoting endpoint, the background workers (note
 * sending, money notes, reminders, registration) and share-group administration. The helpers build
 * a clsDataSource from inline XML, store it in the static GMISServerObject.s_DataSource before
 * each server object is made, and read single values back through ExecuteQuery. WaitFor polls
 * because the workers run on their own schedule. The remoting tests share one static clsRemoting
 * on port 16070 and stop it in finally, so the next Publish can start it again. Tests that touch
 * /GMISConf restore what they found there.
 */
using System;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Threading;
using GMISServer_ClassLib;
using Xunit;

namespace GMIS.Tests
{
    /// <summary>
    /// The server's jobs (004) against the MariaDB loaded by database/load.sh (GMIS_DATA, GMIS_DATA_TEST).
    /// </summary>
    public class ServerTests
    {
        /// <summary>
        /// Builds the data source from an XML string set directly on the config object, so no
        /// config file on disk is read; the database, test database, user and password fields are
        /// what GetString joins into the broadcast text tested below.
        /// </summary>
        internal static clsDataSource DataSource()
        {
            clsTrustyConfigFile tcf = new clsTrustyConfigFile();
            tcf.m_strXml = "<ServerConfiguration Version=\"1.1\"><DataSource><InstanceName></InstanceName><DbName>GMIS_DATA</DbName>" +
                "<TestDbName>GMIS_DATA_TEST</TestDbName><UserName>GMIS_LOGIN</UserName><Password>gmis</Password></DataSource></ServerConfiguration>";
            return new clsDataSource(tcf);
        }

        /// <summary>
        /// Sets the shared static data source before constructing, so the new object and every
        /// query helper below use the configuration from DataSource().
        /// </summary>
        static GMISServerObject Server()
        {
            GMISServerObject.s_DataSource = DataSource();
            return new GMISServerObject();
        }

        /// <summary>
        /// Returns the first cell of the first table, or null when the query gives no rows;
        /// blIsTestDb true runs against GMIS_DATA_TEST and false against GMIS_DATA, matching the
        /// connection strings checked in the first test.
        /// </summary>
        static object Scalar(bool blIsTestDb, string strSql)
        {
            DataTable dt = Server().ExecuteQuery(blIsTestDb, strSql).Tables[0];
            return dt.Rows.Count == 0 ? null : dt.Rows[0][0];
        }

        /// <summary>
        /// Polls four times a second. For example, iSeconds = 20 gives up to 80 checks 250 ms apart
        /// plus a last check after the final sleep, so about 20 s in all; it returns true at the
        /// first check that passes.
        /// </summary>
        static bool WaitFor(Func<bool> condition, int iSeconds)
        {
            for (int i = 0; i < iSeconds * 4; i++)
            {
                if (condition()) return true;
                Thread.Sleep(250);
            }
            return condition();
        }

        [Fact]
        public void DataSource_GetString_IsTheBroadcastText()
        {
            clsDataSource ds = DataSource();
            // GetString joins the instance, database, test database, user and password with ';' in
            // that order, and the flag passed to GetLocalConnectionString chooses which catalog
            // goes into the connection string.
            Assert.Equal(";GMIS_DATA;GMIS_DATA_TEST;GMIS_LOGIN;gmis", ds.GetString());
            Assert.Contains("Initial Catalog=GMIS_DATA;", ds.GetLocalConnectionString(false));
            Assert.Contains("Initial Catalog=GMIS_DATA_TEST", ds.GetLocalConnectionString(true));
            Assert.True(ds.blEnableBroadcast);
        }

        [Fact]
        public void DataSource_ParseString_RefusesWrongFieldCount()
        {
            // Four fields instead of five, so ParseString refuses the text.
            Assert.False(DataSource().ParseString("inst;GMIS_DATA;GMIS_DATA_TEST;GMIS_LOGIN"));
        }

        [Fact]
        public void ConfigFile_WhoseWriteTimeCannotBeRead_IsLeftAsItIs_AndTheServerDoesNotLoad()
        {
            // Keeps the current file text, or null when there is no file, so the finally block can
            // either restore it or delete the file this test created.
            string strFile = "/GMISConf/GMISConf.xml", strKept = File.Exists(strFile) ? File.ReadAllText(strFile) : null;
            // Update_Time holds text that is not a date, so the write time cannot be read.
            string strBad = "<ServerConfiguration Version=\"1.1\" Update_Time=\"yesterday\"><DataSource><DbName>GMIS_DATA</DbName></DataSource></ServerConfiguration>";
            Directory.CreateDirectory("/GMISConf");
            File.WriteAllText(strFile, strBad);
            try
            {
                // Constructing the manager attempts the load; LoadOK false together with the
                // unchanged file text shows that the bad time neither loads nor rewrites the file.
                Assert.False(new clsConfigFileMan().LoadOK);
                Assert.Equal(strBad, File.ReadAllText(strFile));
            }
            finally
            {
                // Runs even when an assertion fails, so the shared config path is left as the test
                // found it.
                if (strKept == null) File.Delete(strFile); else File.WriteAllText(strFile, strKept);
            }
        }

        /// <summary>
        /// Static, so every test after the first reuses this instance and only restarts listening
        /// on the port.
        /// </summary>
        static GMISServer_Service.clsRemoting s_Remoting;

        /// <summary>
        /// Publishes the server object on tcp://127.0.0.1:16070/GMISServer (the tcp channel registers once per process;
        /// later calls start it listening again); the caller stops it with s_Remoting.StopRemoting().
        /// </summary>
        static void Publish()
        {
            GMISServerObject.s_DataSource = DataSource();
            // Only the first call constructs the remoting object; later calls just start it again.
            if (s_Remoting == null)
            {
                s_Remoting = new GMISServer_Service.clsRemoting(16070);
            }
            Assert.True(s_Remoting.StartRemoting(16070));
        }

        [Fact]
        public void Remoting_GetMessge_ReturnsProcedureRows()
        {
            Publish();
            try
            {
                // Activator.GetObject gives a remoting proxy for the published URI, so GetMessge
                // below goes over TCP to the server object hosted in this process.
                GMISServerObject proxy = (GMISServerObject)Activator.GetObject(typeof(GMISServerObject), "tcp://127.0.0.1:16070/GMISServer");
                // A parameter name that does not exist returns an empty first table rather than
                // failing.
                DataSet ds = proxy.GetMessge("GLOBAL_PARAMETERS_GetModel", "no such parameter");
                Assert.Equal(0, ds.Tables[0].Rows.Count);
                // Deleting first makes the inserted row the only one with that name, whatever an
                // earlier run left behind; it goes to GMIS_DATA (false), the same database the
                // proxy reads.
                Server().ExecuteQuery(false, "DELETE FROM GLOBAL_PARAMETERS WHERE PARAMETER_NAME='测试参数'; INSERT INTO GLOBAL_PARAMETERS(PARAMETER_NAME,PARAMETER_VALUE,UPDATE_FLAG) VALUES('测试参数','42',0)");
                ds = proxy.GetMessge("GLOBAL_PARAMETERS_GetModel", "测试参数");
                Assert.Equal("42", ds.Tables[0].Rows[0]["PARAMETER_VALUE"].ToString());
            }
            finally
            {
                // Stopping in finally frees the port, so the next Publish can listen again.
                s_Remoting.StopRemoting();
            }
        }

        [Fact]
        public void FileChooser_ListsTheServerFoldersBakFiles_AndGivesTheChosenOnesPath()
        {
            string strDir = Path.Combine(Path.GetTempPath(), TestSupport.Unique("bak"));
            Directory.CreateDirectory(strDir);
            // One .bak and one .mdf in the folder, so the "*.bak" filter passed to the chooser is
            // what keeps the listing to a single file.
            File.WriteAllText(Path.Combine(strDir, "GMIS_DATA_20261201.bak"), "");
            File.WriteAllText(Path.Combine(strDir, "GMIS_DATA.mdf"), "");
            Publish();
            try
            {
                // As 数据备份与恢复 > 恢复 opens it (frmBackupRecovery.buttonXSelectPath_Click), on the test port.
                using (GMIS_Client.Forms.Base.frmFileChooser frm = new GMIS_Client.Forms.Base.frmFileChooser("127.0.0.1", "16070", strDir, "*.bak"))
                {
                    // The list box is a private field of the form, read by reflection.
                    System.Windows.Forms.ListBox lbc = TestSupport.Field<System.Windows.Forms.ListBox>(frm, "lbcRestoreFiles");
                    Assert.Equal(new object[] { "GMIS_DATA_20261201.bak" }, lbc.Items.Cast<object>());
                    lbc.SelectedIndex = 0;
                    // The OK handler is invoked by name, with the first and only list entry
                    // selected.
                    TestSupport.Click(frm, "slbOK_Click");
                    // The chosen path is the folder, a backslash and the file name, whatever the
                    // host platform's separator.
                    Assert.Equal(strDir + "\\GMIS_DATA_20261201.bak", frm.CurrentPath);
                }
            }
            finally
            {
                s_Remoting.StopRemoting();
            }
        }

        [Fact]
        public void ServerProgram_CtrlC_StopsItAndEndsItsProcess()
        {
            // The built program in a folder of its own whose config names the test port; run in a terminal (script),
            // as Mono's console takes Ctrl+C only from a tty.
            string strBin = AppDomain.CurrentDomain.BaseDirectory, strDir = Path.Combine(Path.GetTempPath(), TestSupport.Unique("server"));
            Directory.CreateDirectory(strDir);
            // Copies every DLL next to the executable, so the copied program resolves its
            // libraries from its own folder.
            foreach (string strFile in Directory.GetFiles(strBin, "*.dll"))
            {
                File.Copy(strFile, Path.Combine(strDir, Path.GetFileName(strFile)));
            }
            File.Copy(Path.Combine(strBin, "GMISServer_Service.exe"), Path.Combine(strDir, "GMISServer_Service.exe"));
            // Replacing "6070" with "16070" in the copied config makes the program listen on the
            // test port.
            File.WriteAllText(Path.Combine(strDir, "GMISServer_Service.exe.config"),
                File.ReadAllText(Path.Combine(strBin, "GMISServer_Service.exe.config")).Replace("\"6070\"", "\"16070\""));
            // Creates the shared config only when none exists and leaves it in place afterwards.
            if (!File.Exists("/GMISConf/GMISConf.xml"))
            {
                Directory.CreateDirectory("/GMISConf");
                File.Copy(Path.Combine(strBin, "GMISConf.xml"), "/GMISConf/GMISConf.xml");
            }

            // script -q runs quietly, -f flushes output as it comes, -c gives the command, and
            // /dev/null discards the typescript, so the server gets a pseudo-terminal while its
            // output still reaches this process.
            ProcessStartInfo psi = new ProcessStartInfo("script", "-qfc \"mono GMISServer_Service.exe\" /dev/null")
            {
                WorkingDirectory = strDir, UseShellExecute = false, RedirectStandardInput = true, RedirectStandardOutput = true
            };
            // MONO_IOMAP=all lets Mono resolve paths case-insensitively and with backslashes.
            psi.EnvironmentVariables["MONO_IOMAP"] = "all";
            StringBuilder sbOutput = new StringBuilder();
            using (Process p = Process.Start(psi))
            {
                // The handler runs on another thread, so the builder is locked both here and
                // wherever it is read.
                p.OutputDataReceived += delegate (object sender, DataReceivedEventArgs e) { lock (sbOutput) sbOutput.AppendLine(e.Data); };
                p.BeginOutputReadLine();
                try
                {
                    // Up to 30 s for the start message to appear in the output.
                    Assert.True(WaitFor(() => { lock (sbOutput) return sbOutput.ToString().Contains("GMISServer started"); }, 30));
                    // The upload worker goes into its interval sleep (60 minutes) once the registration worker has
                    // stored the MAC and the vendor's service proves out of reach.
                    Assert.True(WaitFor(() => Scalar(false, "SELECT PARAMETER_VALUE FROM GLOBAL_PARAMETERS WHERE PARAMETER_NAME='MAC地址'") != null, 20));
                    // Gives the workers time to reach the sleep described above before the
                    // interrupt is sent.
                    Thread.Sleep(6000);
                    // Character 0x03 is Ctrl+C; written to the pseudo-terminal it reaches the
                    // program as an interrupt.
                    p.StandardInput.Write("\x03");
                    p.StandardInput.Flush();
                    // The program has up to 90 s to stop and exit.
                    Assert.True(p.WaitForExit(90000));
                }
                finally
                {
                    // A process still running after a failed assertion is killed, so it does not
                    // hold the test port.
                    if (!p.HasExited) p.Kill();
                }
            }
            Directory.Delete(strDir, true);
            // Checked after the process has exited, so all of its output has been collected.
            Assert.Contains("GMISServer stopped.", sbOutput.ToString());
        }

        [Fact]
        public void NoteSend_SendsQueuedNoteThroughGatewayAndMarksItSent()
        {
            // Gives station 1 the SMS login 'smsuser|smspwd' and moves every pending ('1') note to
            // '9', so the wait below counts only the two inserted notes, one of Send_Sort '1' and
            // one of '2'.
            Server().ExecuteQuery(true, "DELETE FROM SYSTEM_PARAMETERS WHERE PARAMETER_NAME='短信登录'; " +
                "INSERT INTO SYSTEM_PARAMETERS(PARAMETER_NAME,REPAIR_STATION_ID,PARAMETER_VALUE) VALUES('短信登录',1,'smsuser|smspwd'); " +
                "UPDATE TB_ShortNote SET Send_State='9' WHERE Send_State='1'; " +
                "INSERT INTO TB_ShortNote(Note_Phone,Note_Content,Send_Sort,Send_State,ChongFu_CiShu,User_Id) VALUES('13800000001','测试短信','1','1','0','1'); " +
                "INSERT INTO TB_ShortNote(Note_Phone,Note_Content,Send_Sort,Send_State,ChongFu_CiShu,User_Id) VALUES('13800000002','群发短信','2','1','0','1')");
            // The largest Note_ID for that phone is the note just inserted.
            string strId = Scalar(true, "SELECT MAX(Note_ID) FROM TB_ShortNote WHERE Note_Phone='13800000001'").ToString();

            cls_NoteSend ns = new cls_NoteSend(DataSource());
            ns.StartRemind();
            try
            {
                // Waits until the worker has taken every pending note.
                Assert.True(WaitFor(() => Convert.ToInt32(Scalar(true, "SELECT COUNT(*) FROM TB_ShortNote WHERE Send_State='1'")) == 0, 20));
            }
            finally
            {
                ns.StopRemind();
            }
            // Both notes end with Send_State '3'.
            Assert.Equal("3", Scalar(true, "SELECT Send_State FROM TB_ShortNote WHERE Note_ID=" + strId).ToString());
            Assert.Equal("3", Scalar(true, "SELECT Send_State FROM TB_ShortNote WHERE Note_Phone='13800000002'").ToString());
            // The outbox line holds, tab-separated, the note id, its Send_Sort, the user name from
            // the SMS login parameter, the phone and the text.
            Assert.Contains("\t" + strId + "\t1\tsmsuser\t13800000001\t测试短信", File.ReadAllText(Send.OutboxFile));
        }

        [Fact]
        public void MoneyNote_TwoDailyPlansOfTheSameMinute_AreBothQueued()
        {
            // two plans for this minute, far enough from its end for the worker's first passes
            if (DateTime.Now.Second > 40) Thread.Sleep((61 - DateTime.Now.Second) * 1000);
            // strPlan is one VALUES row up to the opening quote of USER_PHONE; each plan's phone
            // is strPhone plus a final 1 or 2, which the LIKE strPhone + '_' pattern below matches
            // exactly.
            string strPlan = "(0,1,'1','everyday','" + DateTime.Now.ToString("HH:mm") + "','", strPhone = "139" + DateTime.Now.ToString("ddHHmmss");
            Server().ExecuteQuery(false, "INSERT INTO TB_MANAGE_INSTANCE_PLAN(ISENABLE,REPAIR_STATION_ID,SENDCONNECT,SEND_TYPE,START_TIME,USER_PHONE) VALUES " +
                strPlan + strPhone + "1')," + strPlan + strPhone + "2')");
            Manage_Money_Note note = new Manage_Money_Note(DataSource());
            note.StartRemind();
            try
            {
                // Both plans for the same minute must each queue a note.
                Assert.True(WaitFor(() => Convert.ToInt32(Scalar(false, "SELECT COUNT(*) FROM TB_ShortNote WHERE Note_Phone LIKE '" + strPhone + "_'")) == 2, 20));
            }
            finally
            {
                note.StopRemind();
                // Runs even when the wait fails, changing ISENABLE on the two inserted plans from
                // 0 to 1.
                Server().ExecuteQuery(false, "UPDATE TB_MANAGE_INSTANCE_PLAN SET ISENABLE=1 WHERE USER_PHONE LIKE '" + strPhone + "_'");
            }
        }

        [Fact]
        public void Remind_WritesTheDueReminders()
        {
            // a vehicle due for maintenance whose last order (100 days ago, settled 3 days ago) has a completion time but
            // is not collected, a member card below the 100 of 预存费提醒, and a company that still owes on a receivable
            Server().ExecuteQuery(true, "DELETE FROM SYSTEMMESSAGE_BILL; " +
                "INSERT INTO VEHICLE_INFO(VEHICLE_NUMBER_PLATE,VEHICLE_NEXT_MAINTAIN_DATE) VALUES('测A12345', DATE_ADD(CURDATE(), INTERVAL 2 DAY)); " +
                "INSERT INTO REPAIR_BARGAIN(REPAIR_NUMBER, VEHICLE_ID, REPAIR_STATUS, REPAIR_TIME, REPAIR_COMPLETED_TIME, REPAIR_STATION_ID) " +
                "VALUES('测R1', LAST_INSERT_ID(), 0, NOW() - INTERVAL 100 DAY, NOW(), 1); " +
                "INSERT INTO REPAIR_SETTLEMENT_BILL(REPAIR_ID, RSB_SETTLEMENT_TIME, REPAIR_STATION_ID) VALUES(LAST_INSERT_ID(), NOW() - INTERVAL 3 DAY, 1); " +
                "INSERT INTO REPAIR_MEMBER(RMEMBER_NO, RMEMBER_PRESTORE_MONEY, REPAIR_STATION_ID) VALUES('测RM1', 10, 1); " +
                "INSERT INTO RECEIVABLES_AND_PAYABLE_BILL(COMPANY_ID, RP_TYPE, RECEIVABLE_MONEY, RECEIVED_MONEY) VALUES(1001, '6', 100, 40)");
            clsRemind remind = new clsRemind(DataSource());
            remind.StartRemind();
            try
            {
                // Each of the four vehicle reminders must appear exactly once for the plate; the
                // type is passed as the assertion message, so a failure names it.
                foreach (string type in new[] { "保养提醒", "交车提醒", "回访提醒", "流失提醒" })
                    Assert.True(WaitFor(() => Convert.ToInt32(Scalar(true, "SELECT COUNT(*) FROM SYSTEMMESSAGE_BILL WHERE MESSAGE_TYPE='" + type + "' AND MESSAGE_CAR_PLATE='测A12345'")) == 1, 20), type);
                // Not polled, because by this point the four waits above have already given the
                // worker its passes.
                Assert.Equal(1, Convert.ToInt32(Scalar(true, "SELECT COUNT(*) FROM SYSTEMMESSAGE_BILL WHERE MESSAGE_TYPE='预存费提醒' AND MESSAGE_DETAIL LIKE '会员测RM1%'")));
                Assert.Equal(1, Convert.ToInt32(Scalar(true, "SELECT COUNT(*) FROM SYSTEMMESSAGE_BILL WHERE MESSAGE_TYPE='单位欠款提醒' AND MESSAGE_DETAIL LIKE '张三运输公司欠款%'")));
            }
            finally
            {
                remind.StopRemind();
            }
        }

        static int Reminders(string type, string plate)
        {
            // Counts reminders in the test database for one type and plate.
            return Convert.ToInt32(Scalar(true, "SELECT COUNT(*) FROM SYSTEMMESSAGE_BILL WHERE MESSAGE_TYPE='" + type + "' AND MESSAGE_CAR_PLATE='" + plate + "'"));
        }

        /// <summary>Runs the server's reminder worker until <paramref name="plate"/> has a reminder of <paramref name="type"/>.</summary>
        static void RemindUntil(string type, string plate)
        {
            clsRemind remind = new clsRemind(DataSource());
            remind.StartRemind();
            try
            {
                // Waits for exactly one reminder, so a duplicate also fails the test.
                Assert.True(WaitFor(() => Reminders(type, plate) == 1, 20), type);
            }
            finally
            {
                remind.StopRemind();
            }
        }

        [Fact]
        public void Remind_VehicleDueDatesWithinTheirKindsSetting()
        {
            // seeded settings: 保险提醒 15 days before to 7 after, 保养提醒 7 before; e was reminded of its due date 4 days ago
            string a = TestSupport.Unique("测"), b = TestSupport.Unique("测"), c = TestSupport.Unique("测"), d = TestSupport.Unique("测"), e = TestSupport.Unique("测");
            // With these settings, a (insurance in 12 days, within 15) and c (3 days past, within
            // 7) get insurance reminders, while b (16 days) and d (8 days past) do not. a's
            // maintenance in 9 days is beyond 7, so it gets none. e already has a reminder for
            // this due date.
            Server().ExecuteQuery(true, "DELETE FROM SYSTEMMESSAGE_BILL; " +
                "INSERT INTO VEHICLE_INFO(VEHICLE_NUMBER_PLATE,VEHICLE_INSURANCE_DUE,VEHICLE_NEXT_MAINTAIN_DATE) VALUES" +
                "('" + a + "', CURDATE() + INTERVAL 12 DAY, CURDATE() + INTERVAL 9 DAY), ('" + b + "', CURDATE() + INTERVAL 16 DAY, NULL), " +
                "('" + c + "', CURDATE() - INTERVAL 3 DAY, NULL), ('" + d + "', CURDATE() - INTERVAL 8 DAY, NULL), ('" + e + "', CURDATE() - INTERVAL 2 DAY, NULL); " +
                "INSERT INTO SYSTEMMESSAGE_BILL(MESSAGE_CAR_PLATE, MESSAGE_TYPE, MESSAGE_DETAIL, MESSAGE_TIME, REPAIR_STATION_ID) VALUES('" + e + "', '保险提醒', " +
                "CONCAT('" + e + " 保险到期日: ', DATE_FORMAT(CURDATE() - INTERVAL 2 DAY, '%Y-%m-%d')), NOW() - INTERVAL 4 DAY, 1)");
            RemindUntil("保险提醒", a);
            RemindUntil("保险提醒", c);
            Assert.Equal(0, Reminders("保险提醒", b));
            Assert.Equal(0, Reminders("保险提醒", d));
            // e still has only the row inserted above, so a due date already reminded of is not
            // written again.
            Assert.Equal(1, Reminders("保险提醒", e));
            Assert.Equal(0, Reminders("保养提醒", a));
        }

        [Fact]
        public void Remind_BookedVisitsWithinTheHoursSet()
        {
            // 预约提醒 30 hours before the booked date (车辆登记's 预定来厂日期, kept in INSURANCE_MATURITY_DATE)
            string a = TestSupport.Unique("测"), b = TestSupport.Unique("测");
            // Sets the booking reminder to 30 hours with a template whose placeholders are the
            // company name, plate and due date. a is booked tomorrow, less than 30 hours from now,
            // while b's booking 3 days ahead is at least 48 hours away.
            Server().ExecuteQuery(true, "DELETE FROM SYSTEMMESSAGE_BILL; " +
                "UPDATE SYSTEM_PARAMETERS SET PARAMETER_VALUE='30|2|[单位名称]的车辆[车牌号]预约时间[到期时间]将到。|1|1' WHERE PARAMETER_NAME='预约提醒'; " +
                "INSERT INTO TWO_BASIC(VEHICLE_NUMBER_PLATE,COMPANY_NAME,INSURANCE_MATURITY_DATE,REPAIR_STATION_ID) VALUES" +
                "('" + a + "', '张三运输公司', CURDATE() + INTERVAL 1 DAY, 1), ('" + b + "', '张三运输公司', CURDATE() + INTERVAL 3 DAY, 1)");
            RemindUntil("预约提醒", a);
            Assert.Equal(0, Reminders("预约提醒", b));
            // The expected detail is the template with its placeholders replaced and the date
            // formatted as yyyy-MM-dd.
            Assert.Equal("张三运输公司的车辆" + a + "预约时间" + DateTime.Today.AddDays(1).ToString("yyyy-MM-dd") + "将到",
                Scalar(true, "SELECT MESSAGE_DETAIL FROM SYSTEMMESSAGE_BILL WHERE MESSAGE_CAR_PLATE='" + a + "'"));
        }

        [Fact]
        public void Register_FirstRunRecordsRegistration_LicenceServerRefused()
        {
            // The default proxy is saved so the finally block can put it back.
            IWebProxy proxy = WebRequest.DefaultWebProxy;
            // Routes web requests made through the default proxy to port 9 on the local host, so
            // the licence server cannot be reached.
            WebRequest.DefaultWebProxy = new WebProxy("http://127.0.0.1:9");
            // Removes every registration row so the worker runs as on a first start.
            Server().ExecuteQuery(false, "DELETE FROM GLOBAL_PARAMETERS WHERE PARAMETER_NAME IN ('MAC地址','注册申请码','注册信息','注册使用','注册状态')");
            clsRegister reg = new clsRegister(DataSource());
            reg.StartRegister();
            try
            {
                // The worker has finished its first pass once it has written '注册使用'.
                Assert.True(WaitFor(() => Scalar(false, "SELECT PARAMETER_VALUE FROM GLOBAL_PARAMETERS WHERE PARAMETER_NAME='注册使用'") != null, 20));
            }
            finally
            {
                reg.StopRegister();
                WebRequest.DefaultWebProxy = proxy;
            }
            // The initial authorisation is a 30-day licence counted from today (kind 1). The status row
            // itself ('注册状态') is read with "select top 1" (Register.cs:403), which MariaDB refuses.
            SecurityHelper sh = new SecurityHelper();
            // Decoded, '注册使用' starts with the kind, the day count and today's date, separated by
            // '|'.
            Assert.StartsWith("1|30|" + DateTime.Now.ToString("yyyy-MM-dd") + "|",
                sh.Decode(Scalar(false, "SELECT PARAMETER_VALUE FROM GLOBAL_PARAMETERS WHERE PARAMETER_NAME='注册使用'").ToString()));
            Assert.StartsWith("01", sh.Decode(Scalar(false, "SELECT PARAMETER_VALUE FROM GLOBAL_PARAMETERS WHERE PARAMETER_NAME='注册信息'").ToString()));
        }

        [Fact]
        public void ShareGroup_GroupsAndStationsChangeTheDatabase()
        {
            clsShareGroup sg = Server().ShareGroup;
            // Id 0 adds a group and returns its new id.
            long lnGroup = sg.AddOrUpdateShareGroupInfo(true, 0, "测试分组", true, false, true, false, "备注");
            Assert.NotEqual(0, lnGroup);
            // Passing an existing id updates that group and returns the same id.
            Assert.Equal(lnGroup, sg.AddOrUpdateShareGroupInfo(true, lnGroup, "测试分组2", true, true, true, false, "备注2"));
            Assert.Equal("测试分组2", Scalar(true, "SELECT SHARE_GROUP_NAME FROM SHARE_GROUP WHERE SHARE_GROUP_ID=" + lnGroup));

            long lnStation = sg.AddOrUpdateRepairStationInfo(true, lnGroup, 0, "S01", "测试站", "地址", "银行", "账号", "100000", "传真",
                "电话", "热线", "仓库电话", "财务电话", "a@b.c", 0);
            Assert.NotEqual(0, lnStation);
            // Creating the station's admin makes GetAdminInfo return that name.
            Assert.True(sg.InitRepairStationData(true, lnStation, "stationadmin", "pwd123"));
            Assert.Equal("stationadmin", sg.GetAdminInfo(true, lnStation).AdminName);

            // A group that still has stations is not deleted.
            Assert.False(sg.DeleteShareGroup(true, lnGroup));
            // The update passes group 0 and the station's own id; the relationship row checked
            // next still names the original group.
            Assert.Equal(lnStation, sg.AddOrUpdateRepairStationInfo(true, 0, lnStation, "S01", "测试站改", "地址", "银行", "账号", "100000", "传真",
                "电话", "热线", "仓库电话", "财务电话", "a@b.c", 0));
            Assert.Equal(lnGroup, Convert.ToInt64(Scalar(true, "SELECT SHARE_GROUP_ID FROM SHARE_GROUP_WITH_REPAIR_STATION_RELATIONSHIP WHERE REPAIR_STATION_ID=" + lnStation)));

            long lnEmpty = sg.AddOrUpdateShareGroupInfo(true, 0, "空分组", false, false, false, false, "");
            // A group without stations is deleted, and the count below confirms it is gone.
            Assert.True(sg.DeleteShareGroup(true, lnEmpty));
            Assert.Equal(0L, Convert.ToInt64(Scalar(true, "SELECT COUNT(*) FROM SHARE_GROUP WHERE SHARE_GROUP_ID=" + lnEmpty)));
        }
    }
}
