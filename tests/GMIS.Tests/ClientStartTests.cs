/*
 * Drives the client's start-up classes against the loaded database. Each test first calls Connect,
 * which puts a fresh DBA and UserSession into the GLOBAL statics. The rest of the test then reads
 * through those statics: login, permission checks, settings, the operation log and registration
 * status. Because the statics are shared by the whole process, nothing here may read them before
 * Connect has replaced them. Tests that change rows use the test database through Connect(true)
 * and put back or delete what they touched.
 */
using System;
using System.Data;
using GMIS_Client;
using GMIS_Client.Classes;
using GMISServer_ClassLib;
using Xunit;

namespace GMIS.Tests
{
    /// <summary>
    /// The client's start path through its own classes, against the MariaDB loaded by
    /// database/load.sh: connection, login, permissions, settings, registration status.
    /// The seeded administrator is admin / admin at the first repair station.
    /// </summary>
    public class ClientStartTests
    {
        /// <summary>
        /// The seeded administrator's credentials, shared by every login below; a change to the
        /// seed data fails all of them.
        /// </summary>
        const string ADMIN = "admin";
        const string ADMIN_PASSWORD = "admin";

        /// <summary>
        /// Replaces both globals, switches the new DBA to the live or test database and returns the
        /// first station spLogin_GetRepairStations lists. Rows[0] is read directly, so an empty
        /// station list throws here.
        /// </summary>
        static long Connect(bool blIsTestDb = false)
        {
            GLOBAL.s_CurrentDBA = new DBA();
            Assert.True(GLOBAL.s_CurrentDBA.ChangeDbConnection(blIsTestDb));
            // A new session object each time, so a login from an earlier test is not carried into
            // this one's checks.
            GLOBAL.s_CurrentUserSession = new UserSession();
            DataTable dt = GLOBAL.s_CurrentDBA.ExecuteQueryTable("spLogin_GetRepairStations");
            // Convert.ToInt64 takes whatever numeric type the driver gives the id column.
            return Convert.ToInt64(dt.Rows[0]["REPAIR_STATION_ID"]);
        }

        [Fact]
        public void Dba_ConnectsToLiveDb_AndSwitchesToTestDb()
        {
            Connect();
            Assert.False(GLOBAL.s_CurrentDBA.IsTestDbConnection);
            // ToUpper keeps the comparison independent of the letter case the server reports for
            // the schema name.
            Assert.Equal("GMIS_DATA", GLOBAL.s_CurrentDBA.ExecuteScalar("select database()", CommandType.Text).ToString().ToUpper());
            // The same DBA instance switches databases; IsTestDbConnection follows the switch, and
            // database() then names the test schema.
            Assert.True(GLOBAL.s_CurrentDBA.ChangeDbConnection(true));
            Assert.True(GLOBAL.s_CurrentDBA.IsTestDbConnection);
            Assert.Equal("GMIS_DATA_TEST", GLOBAL.s_CurrentDBA.ExecuteScalar("select database()", CommandType.Text).ToString().ToUpper());
        }

        [Fact]
        public void ServerCalls_WhileAnotherFormHoldsTheTcpChannel_StillGetTheServerObject()
        {
            // The file choosers register the process's "tcp" channel and keep it.
            var held = System.Runtime.Remoting.Channels.ChannelServices.GetChannel("tcp") == null ? new System.Runtime.Remoting.Channels.Tcp.TcpChannel() : null;
            // Registered only when this test created the channel; a "tcp" channel already held by
            // another test is left alone, and only this one is unregistered in finally.
            if (held != null) System.Runtime.Remoting.Channels.ChannelServices.RegisterChannel(held, false);
            // Set back to false in finally, so later tests don't run with this setting on.
            GMIS_Client.Properties.Settings.Default["GetConnectionFromServer"] = true;
            try
            {
                // Cleared first, so the NotNull assert shows that Regist produced the object now,
                // while "tcp" is already taken.
                ServerObject.gmisSvrObj = null;
                ServerObject.Regist();
                Assert.NotNull(ServerObject.gmisSvrObj);
                // Connect is checked with the setting on, as well as the server object.
                Connect();
            }
            finally
            {
                GMIS_Client.Properties.Settings.Default["GetConnectionFromServer"] = false;
                ServerObject.gmisSvrObj = null;
                if (held != null) System.Runtime.Remoting.Channels.ChannelServices.UnregisterChannel(held);
            }
        }

        [Fact]
        public void Login_RightPassword_LogsInWithStoredPermissions()
        {
            long station = Connect();
            UserSession us = GLOBAL.s_CurrentUserSession;
            Assert.True(us.Login(station, ADMIN, ADMIN_PASSWORD));
            Assert.Equal(UserSessionLoginState.Logined, us.SessionState);
            Assert.Equal(ADMIN, us.UserName);
            Assert.Equal(station, us.RepairStationID);
            // JS_WXJSDD is held by the seeded administrator; an unknown code gives false rather
            // than an exception.
            Assert.True(us.CheckPermission("JS_WXJSDD"));
            Assert.False(us.CheckPermission("NO_SUCH_CODE"));
        }

        [Fact]
        public void Login_WrongPasswordOrUser_IsRefused()
        {
            long station = Connect();
            UserSession us = GLOBAL.s_CurrentUserSession;
            // A bad password and an unknown user are both refused, and the session stays
            // NotLogined with no permissions.
            Assert.False(us.Login(station, ADMIN, "wrong"));
            Assert.False(us.Login(station, "nobody", ADMIN_PASSWORD));
            Assert.Equal(UserSessionLoginState.NotLogined, us.SessionState);
            Assert.False(us.CheckPermission("JS_WXJSDD"));
        }

        [Fact]
        public void Unlock_NeedsTheCurrentUsersPassword_AndInitLogsOut()
        {
            long station = Connect();
            UserSession us = GLOBAL.s_CurrentUserSession;
            Assert.True(us.Login(station, ADMIN, ADMIN_PASSWORD));
            // Unlock takes only a password and checks it against the user already logged in.
            Assert.False(us.Unlock("wrong"));
            Assert.True(us.Unlock(ADMIN_PASSWORD));
            // Init logs the session out: the state is NotLogined again and the permissions are
            // gone.
            us.Init();
            Assert.Equal(UserSessionLoginState.NotLogined, us.SessionState);
            Assert.False(us.CheckPermission("JS_WXJSDD"));
        }

        [Fact]
        public void GMISConfig_ReadsStoredValue_ElseDefault()
        {
            // Test database, because the setting row is changed and deleted below.
            long station = Connect(true);
            Assert.True(GLOBAL.s_CurrentUserSession.Login(station, ADMIN, ADMIN_PASSWORD));
            DBA dba = GLOBAL.s_CurrentDBA;
            dba.ExecuteNonQuery("update SYSTEM_PARAMETERS set PARAMETER_VALUE='45' where PARAMETER_NAME='默认工时单价'", CommandType.Text);
            // A stored row wins: the 45 written above is what is read back.
            Assert.Equal("45", GMISConfig.GetSysConfigValue(SystemConfigType.默认工时单价).ToString());
            dba.ExecuteNonQuery("delete from SYSTEM_PARAMETERS where PARAMETER_NAME='默认工时单价'", CommandType.Text);
            // With the row gone, GetSysConfigValue falls back to the enum's default, which is 30
            // here.
            Assert.Equal("30", GMISConfig.GetSysConfigValue(SystemConfigType.默认工时单价).ToString());
            // Puts the row back with the default value, so later runs start from a stored row
            // again.
            dba.ExecuteNonQuery("insert into SYSTEM_PARAMETERS(PARAMETER_NAME,REPAIR_STATION_ID,PARAMETER_VALUE) values('默认工时单价'," + station + ",'30')", CommandType.Text);
            Assert.Equal("False", GMISConfig.GetSysConfigDefault(SystemConfigType.允许冲账));
            // An unknown setting name gives null rather than throwing.
            Assert.Null(GMISConfig.GetSysConfigValue("no such setting"));
        }

        [Fact]
        public void LogCommonAdd_WritesAnOperationLogRow_WithTheSessionsUserAndStation()
        {
            long station = Connect(true);
            UserSession us = GLOBAL.s_CurrentUserSession;
            Assert.True(us.Login(station, ADMIN, ADMIN_PASSWORD));
            // The Guid suffix makes the content unique, so the row read back is surely the one
            // this call wrote.
            string strContent = "保存保单 " + Guid.NewGuid().ToString("N");
            GMIS_Client.Classes.BL.Alvivik.LogCommon.LogCommonAdd(strContent, DateTime.Now, "新增", GMIS_Client.Classes.BL.Alvivik.LogTypeBLL.保险管理);
            // Takes the highest LOG_ID as the row just written; a log write from elsewhere at the
            // same moment would break the match.
            DataRow dr = GLOBAL.s_CurrentDBA.ExecuteQueryTable("select * from PELVARO_LOG order by LOG_ID desc limit 1", CommandType.Text).Rows[0];
            Assert.Equal(strContent, dr["LOG_CONTENT"]);
            Assert.Equal("新增", dr["LOG_TYPE"]);
            Assert.Equal("保险管理", dr["LOG_MODULE"]);
            // User id, station id and station name come from the logged-in session, not from
            // LogCommonAdd's arguments.
            Assert.Equal(us.UserID, Convert.ToInt64(dr["USER_ID"]));
            Assert.Equal(station, Convert.ToInt64(dr["REPAIR_STATION_ID"]));
            Assert.Equal(us.RepairStationName, dr["REPAIR_STATION_NAME"]);
        }

        [Fact]
        public void RegValidResult_DecodesTheServersStatus_MissingOrGarbledIsUnregistered()
        {
            Connect(true);
            DBA dba = GLOBAL.s_CurrentDBA;
            dba.ExecuteNonQuery("delete from GLOBAL_PARAMETERS where PARAMETER_NAME='注册状态'", CommandType.Text);
            // With no status row, the result is UNREGISTER.
            Assert.Equal(RegValidtionResult.UNREGISTER, clsReg.GetRegValidResult());
            dba.ExecuteNonQuery("insert into GLOBAL_PARAMETERS(PARAMETER_NAME,PARAMETER_VALUE,UPDATE_FLAG) values('注册状态','not encoded',1)", CommandType.Text);
            // A value that isn't in SecurityHelper's encoding is also UNREGISTER rather than an
            // error.
            Assert.Equal(RegValidtionResult.UNREGISTER, clsReg.GetRegValidResult());
            // Encoded with the same SecurityHelper; an encoded "1" is read as DATETIME_OUT.
            dba.ExecuteNonQuery("update GLOBAL_PARAMETERS set PARAMETER_VALUE='" + new SecurityHelper().Encode("1") + "' where PARAMETER_NAME='注册状态'", CommandType.Text);
            Assert.Equal(RegValidtionResult.DATETIME_OUT, clsReg.GetRegValidResult());
            // Removes the row again, so other tests start with no status.
            dba.ExecuteNonQuery("delete from GLOBAL_PARAMETERS where PARAMETER_NAME='注册状态'", CommandType.Text);
        }
    }
}
