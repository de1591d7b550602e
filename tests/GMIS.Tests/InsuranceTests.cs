using System;
using System.Collections.Generic;
using System.Data;
using System.Reflection;
using System.Windows.Forms;
using GMIS_Client;
using GMIS_Client.Classes;
using Xunit;

namespace GMIS.Tests
{
    /// <summary>
    /// Issue 16 (policies, road rescue) through the forms' own code against the test database loaded by
    /// database/load.sh (admin / admin at station 1). Message boxes are answered by a timer inside their modal loops.
    /// </summary>
    public class InsuranceTests
    {
        static long Login()
        {
            GLOBAL.s_CurrentDBA = new DBA();
            Assert.True(GLOBAL.s_CurrentDBA.ChangeDbConnection(true));
            GLOBAL.s_CurrentUserSession = new UserSession();
            Assert.True(GLOBAL.s_CurrentUserSession.Login(1, "admin", "admin"));
            return GLOBAL.s_CurrentUserSession.RepairStationID;
        }

        static string Unique(string prefix) { return prefix + Guid.NewGuid().ToString("N").Substring(0, 6); }

        static T Field<T>(object o, string name)
        {
            return (T)o.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(o);
        }

        static object Call(object o, string method, params object[] args)
        {
            return o.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).Invoke(o, args);
        }

        static List<string> Answering(Action action)
        {
            List<string> messages = new List<string>();
            Timer timer = new Timer { Interval = 50 };
            timer.Tick += delegate
            {
                for (int i = Application.OpenForms.Count - 1; i >= 0; i--)
                {
                    Form f = Application.OpenForms[i];
                    if (f is MsgBox && f.Visible && f.Modal)
                    {
                        messages.Add(Field<DevComponents.DotNetBar.LabelX>(f, "labContent").Text);
                        f.DialogResult = DialogResult.OK;
                    }
                }
            };
            timer.Start();
            try { action(); }
            finally { timer.Stop(); timer.Dispose(); }
            return messages;
        }

        static long AddVehicle(long station, string plate)
        {
            ReturnValue model = new ReturnValue();
            Assert.True(GLOBAL.s_CurrentDBA.ExecuteNonQuery("VEHICLE_MODEL_ADD", model, station, Unique("车型"), "1", "", false) > 0);
            ReturnValue ret = new ReturnValue();
            object n = DBNull.Value;
            Assert.True(GLOBAL.s_CurrentDBA.ExecuteNonQuery("VEHICLE_INFO_ADD", ret, station, model.LongValue, n, n, n, n, n, n, plate, "E1", "VIN1", "C1", "白",
                n, n, n, n, n, "", n, n, n, "", "") > 0);
            return ret.LongValue;
        }

        [Fact]
        public void Policy_NewPolicy_IsSavedWithItsItemsAndPrints()
        {
            long station = Login();
            long vehicleId = AddVehicle(station, Unique("苏A"));
            var frm = new GMIS_Client.Forms.Alvivik.frmWritePolicy();
            // the harmless mistake: saving without a vehicle is refused by CheckForm
            List<string> msgs = Answering(() => Call(frm, "cmdSave_Click", frm, EventArgs.Empty));
            Assert.Contains("请选择车辆", msgs);

            Field<DevExpress.XtraEditors.LookUpEdit>(frm, "lueVehicleList").EditValue = vehicleId;
            Field<DevExpress.XtraEditors.LookUpEdit>(frm, "luePolicyCompanyList").EditValue = 1L;
            Field<DevExpress.XtraEditors.LookUpEdit>(frm, "luePolicyOwnerList").EditValue = 0L;
            Field<DevExpress.XtraEditors.SpinEdit>(frm, "seTravelMileage").EditValue = 1200;
            DataTable items = (DataTable)Field<BindingSource>(frm, "bsDetailData").DataSource;
            items.Rows.Add(null, null, "车辆损失险", 1, 100000, 1234.5m, "");
            string billNo = Field<DevComponents.DotNetBar.Controls.TextBoxX>(frm, "txtBillNo").Text;
            msgs = Answering(() => Call(frm, "cmdSave_Click", frm, EventArgs.Empty));
            Assert.Contains("保存成功", msgs);

            DataTable list = GLOBAL.s_CurrentDBA.ExecuteQueryTable("POLICY_GetList", station);
            DataRow saved = list.Select("POLICY_NO = '" + billNo + "'")[0];
            Assert.Equal(vehicleId, Convert.ToInt64(saved["VEHICLE_ID"]));
            Assert.Equal(1234.5m, Convert.ToDecimal(saved["POLICY_MONEY"]));

            var rpt = new GMIS_Client.Reports.rptPolicy();
            rpt.SetParameter(saved["POLICY_ID"]);
            rpt.CreateDocument();
            Assert.True(rpt.PrintingSystem.Pages.Count >= 1);
        }

        [Fact]
        public void Policy_StartNotBeforeEnd_IsRefused()
        {
            long station = Login();
            var frm = new GMIS_Client.Forms.Alvivik.frmWritePolicy();
            Field<DevExpress.XtraEditors.LookUpEdit>(frm, "lueVehicleList").EditValue = AddVehicle(station, Unique("苏B"));
            Field<DevExpress.XtraEditors.LookUpEdit>(frm, "luePolicyCompanyList").EditValue = 1L;
            Field<DevExpress.XtraEditors.LookUpEdit>(frm, "luePolicyOwnerList").EditValue = 1L;
            Field<DevExpress.XtraEditors.DateEdit>(frm, "dtEnd").DateTime = DateTime.Today;
            bool ok = true;
            List<string> msgs = Answering(() => ok = (bool)Call(frm, "CheckForm"));
            Assert.False(ok);
            Assert.Contains("起始时间年份大于到期时间年份", msgs);
        }

        [Fact]
        public void Rescue_CallTakenThenDispatchedLocallyOnly_AndCancelStepsBack()
        {
            long station = Login();
            var bill = new GMIS_Client.Forms.HC.frmRescueBill();
            Field<TextBox>(bill, "tb_VEHICLEPLATENUMBER").Text = Unique("苏C");
            Field<TextBox>(bill, "tb_HELPERTELPHONE").Text = "13800000000";
            string num = Field<TextBox>(bill, "tb_RESCUEBILLNUM").Text;
            Assert.Contains("保存成功！", Answering(() => Call(bill, "Save")));

            DataTable calls = GLOBAL.s_CurrentDBA.ExecuteQueryTable("SP_RESCUEREADY_GET", "", "0");
            string guid = calls.Select("RESCUEBILLNUM = '" + num + "'")[0]["RESCUEGUID"].ToString();
            string ready = Guid.NewGuid().ToString();
            // the server's (remote) call has no operator: it only acknowledges
            DataTable ack = GLOBAL.s_CurrentDBA.ExecuteQueryTable("SP_RESCUEREADY_ADD", ready, guid, "苏E0001", "admin", DateTime.Now.ToString("yyyy-MM-dd HH:mm"), "出车", "");
            Assert.Equal(1, ack.Rows.Count);
            Assert.Equal(1, GLOBAL.s_CurrentDBA.ExecuteQueryTable("SP_RESCUEREADY_GET", guid, "0").Rows.Count);
            // the local call writes the dispatch and the call moves to state 1
            Assert.True(GLOBAL.s_CurrentDBA.ExecuteNonQuery("SP_RESCUEREADY_ADD", ready, guid, "苏E0001", GLOBAL.s_CurrentUserSession.UserID,
                DateTime.Now.ToString("yyyy-MM-dd HH:mm"), "出车", "", GLOBAL.s_CurrentUserSession.UserID) > 0);
            DataTable dispatched = GLOBAL.s_CurrentDBA.ExecuteQueryTable("SP_RESCUEREADY_GET", guid, "1");
            Assert.Equal(ready, dispatched.Rows[0]["RESCUEREADYGUID"].ToString());
            // cancelling twice (remote, then local) succeeds both times and returns the call to state 0
            Assert.True(GLOBAL.s_CurrentDBA.ExecuteQueryTable("SP_RESCUEREADY_DELETE", ready).Rows.Count > 0);
            Assert.True(GLOBAL.s_CurrentDBA.ExecuteNonQuery("SP_RESCUEREADY_DELETE", ready) > 0);
            Assert.Equal(1, GLOBAL.s_CurrentDBA.ExecuteQueryTable("SP_RESCUEREADY_GET", guid, "0").Rows.Count);
        }
    }
}
