using System;
using System.Data;
using System.Data.Common;
using System.IO;
using System.Reflection;
using System.Runtime.Serialization.Formatters.Binary;
using GMISServer_ClassLib;
using Xunit;

namespace GMIS.Tests
{
    /// <summary>
    /// The server configuration tool (002) through the server object, as 002 calls it, and the T-SQL that the
    /// SqlClient stand-in translates for MariaDB (database/load.sh loaded; windows need a DISPLAY, as test.sh gives).
    /// </summary>
    public class ServerClientTests
    {
        static GMISServerObject Server()
        {
            GMISServerObject.s_DataSource = ServerTests.DataSource();
            return new GMISServerObject();
        }

        [Fact]
        public void ShareGroups_ListShowsGroupsWithTheirStations()
        {
            GMISServer_Client.GLOBAL.s_clsServerObject = Server();
            GMISServer_Client.GLOBAL.s_blIsTestDb = true;
            clsShareGroup sg = GMISServer_Client.GLOBAL.s_clsServerObject.ShareGroup;
            long lnGroup = sg.AddOrUpdateShareGroupInfo(true, 0, "列表分组", false, true, false, false, "");
            long lnStation = sg.AddOrUpdateRepairStationInfo(true, lnGroup, 0, "L01", "列表站", "", "", "", "", "", "", "", "", "", "", 1);

            using (GMISServer_Client.frmMultiStationGroup frm = new GMISServer_Client.frmMultiStationGroup())
            {
                typeof(GMISServer_Client.frmMultiStationGroup).GetMethod("RefreshData", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(frm, null);
                DataSet ds = (DataSet)typeof(GMISServer_Client.frmMultiStationGroup).GetField("ds", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(frm);

                DataRow group = ds.Tables["SHARE_GROUP"].Select("SHARE_GROUP_ID=" + lnGroup)[0];
                DataRow[] stations = group.GetChildRows("共享分组成员");
                Assert.Single(stations);
                Assert.Equal("列表站", stations[0]["REPAIR_STATION_NAME"]);
                // Every station is listed once: under its group or under the local "未分组" row (ID 0).
                Assert.Equal("未分组", ds.Tables["SHARE_GROUP"].Select("SHARE_GROUP_ID=0")[0]["SHARE_GROUP_NAME"]);
                Assert.Equal(Convert.ToInt32(Scalar("SELECT COUNT(*) FROM REPAIR_STATIONS")), ds.Tables["REPAIR_STATIONS"].Rows.Count);
                Assert.Equal(ds.Tables["SHARE_GROUP"].Rows.Count, ((DevExpress.XtraGrid.Views.Grid.GridView)typeof(GMISServer_Client.frmMultiStationGroup)
                    .GetField("gvGroup", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(frm)).RowCount);
            }
        }

        static object Scalar(string strSql)
        {
            return Server().ExecuteQuery(true, strSql).Tables[0].Rows[0][0];
        }

        [Fact]
        public void SqlText_TSqlConstructsAreTranslated()
        {
            GMISServerObject server = Server();
            // select top N (each statement of a batch) -> LIMIT N
            DataSet ds = server.ExecuteQuery(false, "select top 2 PARAMETER_NAME from GLOBAL_PARAMETERS; select top 1 PARAMETER_NAME from GLOBAL_PARAMETERS where PARAMETER_NAME<>''");
            Assert.Equal(2, ds.Tables[0].Rows.Count);
            Assert.Single(ds.Tables[1].Rows);
            // CAST(.. AS BIGINT/INT) -> SIGNED; "<expr>,*" -> "<expr>,T.*"
            DataTable dt = server.ExecuteQuery(false, "SELECT CAST(0 AS BIGINT) AS X,* FROM GLOBAL_PARAMETERS").Tables[0];
            Assert.Equal(typeof(long), dt.Columns["X"].DataType);
            Assert.True(dt.Columns.Contains("PARAMETER_VALUE"));
            Assert.Equal(7L, Convert.ToInt64(server.ExecuteQuery(false, "SELECT CAST('7' AS INT)").Tables[0].Rows[0][0]));

            // SQL Server administration is not translated: the error comes back as SqlException, which serializes (remoting).
            DbException ex = Assert.ThrowsAny<DbException>(() => server.ExecuteQuery(false, "select count(*) from sys.databases"));
            Assert.Equal("SqlException", ex.GetType().Name);
            using (MemoryStream ms = new MemoryStream())
            {
                new BinaryFormatter().Serialize(ms, ex);
                ms.Position = 0;
                Assert.Equal(ex.Message, ((Exception)new BinaryFormatter().Deserialize(ms)).Message);
            }
        }

        [Fact]
        public void ProcedureOutputParameter_TakesTheCallersValueIn_AndGivesTheNewValueBack()
        {
            GMIS_Client.GLOBAL.s_CurrentDBA = new GMIS_Client.DBA();
            Assert.True(GMIS_Client.GLOBAL.s_CurrentDBA.ChangeDbConnection(true));
            // COMPANY_ADD's contact is an OUTPUT parameter: REPAIR_Add reads back the default contact it creates ...
            GMIS_Client.ReturnValue company = new GMIS_Client.ReturnValue(), linkman = new GMIS_Client.ReturnValue();
            Assert.True(GMIS_Client.GLOBAL.s_CurrentDBA.ExecuteNonQuery("COMPANY_ADD", company, 1, linkman, "默认", "出参" + Guid.NewGuid().ToString("N")) > 0);
            Assert.True(linkman.LongValue > 0);
            // ... VEHICLE_Add passes an existing contact in as a plain value ...
            Assert.True(GMIS_Client.GLOBAL.s_CurrentDBA.ExecuteNonQuery("COMPANY_ADD", company, 1, linkman.LongValue, "默认", "出参" + Guid.NewGuid().ToString("N")) > 0);
            Assert.Equal(linkman.LongValue, Convert.ToInt64(GMIS_Client.GLOBAL.s_CurrentDBA.ExecuteQueryTable("COMPANY_GetModel", company.LongValue).Rows[0]["LINKMAN_ID"]));
            // ... and an InputOutput parameter takes 0 ("none") in and gets the new contact back.
            using (var cmd = GMIS_Client.GLOBAL.s_CurrentDBA.DbConnection.CreateCommand())
            {
                cmd.CommandText = "COMPANY_ADD";
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("p_STATION", 1);
                cmd.Parameters.AddWithValue("p_LINKMAN_ID", 0L).Direction = ParameterDirection.InputOutput;
                cmd.Parameters.AddWithValue("p_NAME", "出参" + Guid.NewGuid().ToString("N"));
                cmd.ExecuteNonQuery();
                Assert.True(Convert.ToInt64(cmd.Parameters["p_LINKMAN_ID"].Value) > linkman.LongValue);
            }
        }
    }
}
