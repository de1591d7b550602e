using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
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
            sg.AddOrUpdateShareGroupInfo(true, 0, "前分组", false, true, false, false, "");     // 列表分组 is not the first group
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

                // 增加站点 on a group other than the first: the list reloads; the highlighted group is the focused one
                // and the cards are its stations
                var grid = TestSupport.InnerGrid(gvGroup.GridControl);
                int row = ds.Tables["SHARE_GROUP"].Rows.IndexOf(ds.Tables["SHARE_GROUP"].Select("SHARE_GROUP_ID=" + lnGroup)[0]);
                Assert.True(row > 0);
                var cell = grid.GetCellDisplayRectangle(grid.Columns.Cast<DataGridViewColumn>().Single(c => c.HeaderText == "操作").Index, row, false);
                var click = new MouseEventArgs(MouseButtons.Left, 1, cell.Right - TextRenderer.MeasureText("修改分组信息", grid.Font).Width - 12, cell.Y + cell.Height / 2, 0);
                Cursor.Position = grid.PointToScreen(click.Location);      // over 增加站点, left of 修改分组信息
                TestSupport.Answering(() => TestSupport.Call(grid, "OnMouseDown", click), f => Fill(f, "加站", Guid.NewGuid().ToString("N").Substring(0, 6)));
                ds = (DataSet)typeof(GMISServer_Client.frmMultiStationGroup).GetField("ds", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(frm);
                Assert.Equal(2, ds.Tables["SHARE_GROUP"].Select("SHARE_GROUP_ID=" + lnGroup)[0].GetChildRows("共享分组成员").Length);
                Assert.Equal(gvGroup.FocusedRowHandle, grid.SelectedRows.Cast<DataGridViewRow>().Single().Index);
                Assert.Equal(gvGroup.GetDataRow(gvGroup.FocusedRowHandle).GetChildRows("共享分组成员").Length, cards.RowCount);

                // 修改信息 on a station's card (a click focuses its button): the card shows the new name at once
                TestSupport.FocusRow(gvGroup.GridControl, ds.Tables["SHARE_GROUP"].Rows.IndexOf(ds.Tables["SHARE_GROUP"].Select("SHARE_GROUP_ID=" + lnGroup)[0]));
                Func<Control> firstCard = () => All(cards.GridControl).OfType<FlowLayoutPanel>().Single().Controls[0];
                Button button = All(firstCard()).OfType<Button>().Single();
                TestSupport.Answering(() => { button.Focus(); button.PerformClick(); }, f => Fill(f, "改名站"));
                Assert.Equal("改名站", Scalar("SELECT REPAIR_STATION_NAME FROM REPAIR_STATIONS WHERE REPAIR_STATION_ID=" + cards.GetDataRow(0)["REPAIR_STATION_ID"]));
                Assert.Contains(All(firstCard()), c => c is Label && c.Text == "改名站");
            }
        }

        static IEnumerable<Control> All(Control c) => c.Controls.Cast<Control>().SelectMany(x => new[] { x }.Concat(All(x)));

        // The station dialog filled in (the name; a new station's number and administrator) and confirmed.
        static DialogResult Fill(Form f, string name, string no = null)
        {
            var fields = TestSupport.Field<DevExpress.XtraEditors.TextEdit[]>(f, "m_txtFields");
            fields[1].EditValue = name;
            if (no != null)
            {
                fields[0].EditValue = no;
                TestSupport.Field<DevExpress.XtraEditors.TextEdit>(f, "txtAdminName").Text = "adm" + no;
                TestSupport.Field<DevExpress.XtraEditors.TextEdit>(f, "txtAdminPassword").Text = "pw";
            }
            TestSupport.Click(f, "cmdOK_Click");
            return DialogResult.None;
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
