using System;
using System.Data;
using GMIS_Client;
using GMIS_Client.Classes;
using Xunit;

namespace GMIS.Tests
{
    /// <summary>
    /// Issue 14 (base data, settings, departments) through the client's own data code against the test
    /// database loaded by database/load.sh (seeded administrator admin / admin at station 1).
    /// </summary>
    public class BaseDataTests
    {
        static long Login()
        {
            GLOBAL.s_CurrentDBA = new DBA();
            Assert.True(GLOBAL.s_CurrentDBA.ChangeDbConnection(true));
            GLOBAL.s_CurrentUserSession = new UserSession();
            Assert.True(GLOBAL.s_CurrentUserSession.Login(1, "admin", "admin"));
            return GLOBAL.s_CurrentUserSession.RepairStationID;
        }

        [Fact]
        public void WorkCategory_AddEditDelete_AndARepeatedNameIsCounted()
        {
            long station = Login();
            string name = "工种" + Guid.NewGuid().ToString("N").Substring(0, 8);
            ReturnValue rv = new ReturnValue();
            Assert.Equal(1, GLOBAL.s_CurrentDBA.ExecuteNonQuery("WORK_CATEGORY_ADD", rv, station, name, "", 0.1, 0, 0));
            long id = rv.LongValue;
            // the row itself is not a repeat; a new row with the same name is
            Assert.Equal(0, (int)GLOBAL.s_CurrentDBA.ExecuteScalar("WORK_CATEGORY_Exists", station, id, name));
            Assert.Equal(1, (int)GLOBAL.s_CurrentDBA.ExecuteScalar("WORK_CATEGORY_Exists", station, 0, name));
            Assert.Equal(1, GLOBAL.s_CurrentDBA.ExecuteNonQuery("WORK_CATEGORY_Update", id, name + "改", "备注", 0.2, 0, 0));
            DataTable dt = GLOBAL.s_CurrentDBA.ExecuteQueryTable("WORK_CATEGORY_GetList", station);
            Assert.Single(dt.Select("WORK_CATEGORY_NAME = '" + name + "改'"));
            Assert.Equal(1, GLOBAL.s_CurrentDBA.ExecuteNonQuery("WORK_CATEGORY_Delete", station, id));
            Assert.Empty(GLOBAL.s_CurrentDBA.ExecuteQueryTable("WORK_CATEGORY_GetList", station).Select("WORK_CATEGORY_ID = " + id));
        }

        [Fact]
        public void SavedSetting_IsWhatGMISConfigReads()
        {
            long station = Login();
            GLOBAL.s_CurrentDBA.ExecuteNonQuery("SYSTEM_PARAMETERS_ADD", "默认配件加价率", station, "0.25");
            Assert.Equal("0.25", GMISConfig.GetSysConfigValue(SystemConfigType.默认配件加价率).ToString());
            GLOBAL.s_CurrentDBA.ExecuteNonQuery("SYSTEM_PARAMETERS_ADD", "默认配件加价率", station, "0.3");
            Assert.Equal("0.3", GMISConfig.GetSysConfigValue(SystemConfigType.默认配件加价率).ToString());
        }

        [Fact]
        public void Department_WithPermissions_IsListed_AndOneWithEmployeesIsKept()
        {
            long station = Login();
            ReturnValue rv = new ReturnValue();
            GLOBAL.s_CurrentDBA.ExecuteNonQuery("DEPARTMENT_ADD", rv, 1, station, "测试部门", false, "");
            long id = rv.LongValue;
            Assert.True(id > 0);
            GLOBAL.s_CurrentDBA.ExecuteNonQuery("DEPARTMENT_AND_POPEDOM_ADD", id, "XT_XTSZ");
            Assert.Equal("XT_XTSZ", GLOBAL.s_CurrentDBA.ExecuteQueryTable("DEPARTMENT_AND_POPEDOM_GETLIST", id).Rows[0]["PERMISSION_FLAG"]);
            Assert.Single(GLOBAL.s_CurrentDBA.ExecuteQueryTable("DEPARTMENT_GetList", station).Select("DEPARTMENT_ID = " + id));
            GLOBAL.s_CurrentDBA.ExecuteNonQuery("DEPARTMENT_Delete", id);
            Assert.Empty(GLOBAL.s_CurrentDBA.ExecuteQueryTable("DEPARTMENT_GetList", station).Select("DEPARTMENT_ID = " + id));
            // the administrators' department has an employee: it stays
            GLOBAL.s_CurrentDBA.ExecuteNonQuery("DEPARTMENT_Delete", 1L);
            Assert.Single(GLOBAL.s_CurrentDBA.ExecuteQueryTable("DEPARTMENT_GetList", station).Select("DEPARTMENT_ID = 1"));
        }
    }
}
