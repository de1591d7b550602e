using System;
using System.Data;
using System.Reflection;
using GMISServer_ClassLib;
using Xunit;

namespace GMIS.Tests
{
    /// <summary>
    /// The server configuration tool (002) through the server object, as 002 calls it (its T-SQL batch runs through
    /// the SqlClient stand-in's translation), and procedure OUTPUT parameters as the client's callers pass them
    /// (database/load.sh loaded; windows need a DISPLAY, as test.sh gives).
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
            long lnEmpty = sg.AddOrUpdateShareGroupInfo(true, 0, "空分组", false, true, false, false, "");

            using (GMISServer_Client.frmMultiStationGroup frm = new GMISServer_Client.frmMultiStationGroup())
            {
                frm.Show();
                DataSet ds = (DataSet)typeof(GMISServer_Client.frmMultiStationGroup).GetField("ds", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(frm);

                DataRow group = ds.Tables["SHARE_GROUP"].Select("SHARE_GROUP_ID=" + lnGroup)[0];
                DataRow[] stations = group.GetChildRows("共享分组成员");
                Assert.Single(stations);
                Assert.Equal("列表站", stations[0]["REPAIR_STATION_NAME"]);
                // Every station is listed once: under its group or under the local "未分组" row (ID 0).
                Assert.Equal("未分组", ds.Tables["SHARE_GROUP"].Select("SHARE_GROUP_ID=0")[0]["SHARE_GROUP_NAME"]);
                Assert.Equal(Convert.ToInt32(Scalar("SELECT COUNT(*) FROM REPAIR_STATIONS")), ds.Tables["REPAIR_STATIONS"].Rows.Count);
                var gvGroup = (DevExpress.XtraGrid.Views.Grid.GridView)typeof(GMISServer_Client.frmMultiStationGroup)
                    .GetField("gvGroup", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(frm);
                Assert.Equal(ds.Tables["SHARE_GROUP"].Rows.Count, gvGroup.RowCount);

                // the focused group's row shows its own stations
                var cards = (DevExpress.XtraGrid.Views.Card.CardView)typeof(GMISServer_Client.frmMultiStationGroup)
                    .GetField("cvRepairStation", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(frm);
                for (int i = 0; i < gvGroup.RowCount; i++)
                {
                    TestSupport.FocusRow(gvGroup.GridControl, i);
                    Assert.Equal(gvGroup.GetDataRow(i).GetChildRows("共享分组成员").Length, cards.RowCount);
                }
                TestSupport.FocusRow(gvGroup.GridControl, ds.Tables["SHARE_GROUP"].Rows.IndexOf(group));
                Assert.Equal("列表站", cards.GetDataRow(0)["REPAIR_STATION_NAME"]);

                // 删除分组 on an empty group: the row that takes its place shows its own stations
                TestSupport.FocusRow(gvGroup.GridControl, ds.Tables["SHARE_GROUP"].Rows.IndexOf(ds.Tables["SHARE_GROUP"].Select("SHARE_GROUP_ID=" + lnEmpty)[0]));
                TestSupport.Answering(() => TestSupport.Click(frm, "cmdDeleteGroup_Click"), f => System.Windows.Forms.DialogResult.Yes);
                Assert.Empty(ds.Tables["SHARE_GROUP"].Select("SHARE_GROUP_ID=" + lnEmpty));
                Assert.Equal(gvGroup.GetDataRow(gvGroup.FocusedRowHandle).GetChildRows("共享分组成员").Length, cards.RowCount);
            }
        }

        static object Scalar(string strSql)
        {
            return Server().ExecuteQuery(true, strSql).Tables[0].Rows[0][0];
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
            // ... and VEHICLE_Add passes an existing contact in as a plain value.
            Assert.True(GMIS_Client.GLOBAL.s_CurrentDBA.ExecuteNonQuery("COMPANY_ADD", company, 1, linkman.LongValue, "默认", "出参" + Guid.NewGuid().ToString("N")) > 0);
            Assert.Equal(linkman.LongValue, Convert.ToInt64(GMIS_Client.GLOBAL.s_CurrentDBA.ExecuteQueryTable("COMPANY_GetModel", company.LongValue).Rows[0]["LINKMAN_ID"]));
        }
    }
}
