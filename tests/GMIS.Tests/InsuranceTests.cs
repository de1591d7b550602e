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

        [Fact]
        public void Policy_TypedInInsurer_IsCreatedAsInsuranceCompany()
        {
            long station = Login();
            var frm = new GMIS_Client.Forms.Alvivik.frmWritePolicy();
            string name = Unique("新保险");
            var lue = Field<DevExpress.XtraEditors.LookUpEdit>(frm, "luePolicyCompanyList");
            Call(frm, "luePolicyCompanyList_ProcessNewValue", lue, new DevExpress.XtraEditors.Controls.ProcessNewValueEventArgs(name));
            lue.EditValue = 0;
            Field<DevExpress.XtraEditors.LookUpEdit>(frm, "luePolicyOwnerList").EditValue = 1001L;
            // the form fills COMPANY_ADD's text and number fields (settlement cycle too) with "保险公司"
            TDBA tdba = GLOBAL.s_CurrentDBA.GetNewTransactionDBA();
            frm.GetType().GetField("tdba", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(frm, tdba);
            tdba.BeginTransaction();
            Assert.True((bool)Call(frm, "SaveBaoxiangongsi"));
            tdba.CommitTransaction();
            DataTable insurers = GLOBAL.s_CurrentDBA.ExecuteQueryTable("spGetListBaoxiangongsi", station);
            Assert.Single(insurers.Select("COMPANY_NAME = '" + name + "'"));
        }

        [Fact]
        public void Certificate_IsIssuedWithItsReworkRows_AndReopens()
        {
            long station = Login();
            long vehicleId = AddVehicle(station, Unique("苏D"));
            var frm = new GMIS_Client.Forms.ixnedor.Certification();
            Call(frm, "StartSTATE");
            Assert.Contains("托修方不能为空！", Answering(() => Call(frm, "toolStripButton_add_Click", frm, EventArgs.Empty)));

            var unit = Field<DevExpress.XtraEditors.GridLookUpEdit>(frm, "look_unit");
            unit.EditValue = ((DataTable)unit.Properties.DataSource).Rows[0]["COMPANY_ID"];
            Field<DevExpress.XtraEditors.GridLookUpEdit>(frm, "look_NUMBER_PLATE").EditValue = vehicleId;
            foreach (string box in new[] { "textBoxX7", "textBoxX6", "textBoxX5", "textBoxX1" })
                Field<DevComponents.DotNetBar.Controls.TextBoxX>(frm, box).Text = box == "textBoxX5" ? "52000" : Unique("W");
            DataTable rework = Field<DataTable>(frm, "DT2");
            DataRow r = rework.NewRow();
            r["REPAIR_COUNT"] = 1; r["REPAIR_PROJECT"] = "返修刹车"; r["REPAIR_DATE"] = DateTime.Today; r["LINKMAN_NAME"] = "张三"; r["USER_NAME"] = "admin";
            rework.Rows.Add(r);
            string no = Field<DevComponents.DotNetBar.LabelX>(frm, "labelX45").Text;
            Assert.Contains("登记成功！", Answering(() => Call(frm, "toolStripButton_add_Click", frm, EventArgs.Empty)));
            Assert.Equal(1, Convert.ToInt32(GLOBAL.s_CurrentDBA.ExecuteScalar("PETS_CERTIFICATION_EXIT", no)));

            object id = GLOBAL.s_CurrentDBA.ExecuteScalar("SELECT MAX(PETS_ID) FROM PETS_CERTIFICATION", CommandType.Text);
            var edit = new GMIS_Client.Forms.ixnedor.Certification { Sate = "2", CorpNO = id.ToString() };
            Call(edit, "StartSTATE");
            Assert.Equal(no, Field<DevComponents.DotNetBar.LabelX>(edit, "labelX45").Text);
            Assert.Equal("52000", Field<DevComponents.DotNetBar.Controls.TextBoxX>(edit, "textBoxX5").Text);
            Assert.Equal("返修刹车", Field<DataTable>(edit, "DT2").Rows[0]["REPAIR_PROJECT"]);
        }

        [Fact]
        public void TwoLevelMaintenance_VehicleAddedThenMaintainedAndFormsPrinted()
        {
            long station = Login();
            var add = new GMIS_Client.Forms.almevio.TWO_MAINTENANCE.JBXX_ADD { Sate = "1" };
            string plate = Unique("苏F");
            Assert.Contains("车牌号不能为空！", Answering(() => Call(add, "toolStripButton_add_Click", add, EventArgs.Empty)));
            string[,] texts = { { "textBoxX3", plate }, { "textBoxX10", "运输公司" }, { "textBoxX4", "EQ1090" }, { "textBoxX7", "9000" },
                { "textBoxX8", "4000" }, { "textBoxX9", "5000" }, { "textBoxX5", "李四" }, { "textBoxX6", "13900000000" } };
            for (int i = 0; i < texts.GetLength(0); i++)
                Field<DevComponents.DotNetBar.Controls.TextBoxX>(add, texts[i, 0]).Text = texts[i, 1];
            Field<DevExpress.XtraEditors.DateEdit>(add, "conDate_REPAIR_TIME").DateTime = DateTime.Today.AddDays(10);
            Assert.Contains("保存成功！", Answering(() => Call(add, "toolStripButton_add_Click", add, EventArgs.Empty)));
            DataRow basic = GLOBAL.s_CurrentDBA.ExecuteQueryTable("TWO_BASIC_GISLIST", plate, "预定来厂日期", "", "").Rows[0];

            var m = new GMIS_Client.Forms.almevio.TWO_MAINTENANCE.MAINTENANCE_IN { Sate = "3", CorpNO = basic["BASIC_ID"].ToString() };
            Assert.Contains("请输入检验员!", Answering(() => Call(m, "Save")));
            Field<TextBox>(m, "txtChecker").Text = "王检";
            Assert.Contains("保存成功！", Answering(() => Call(m, "Save")));
            string op = Field<long>(m, "m_OperationId").ToString();
            Assert.Equal(plate, GLOBAL.s_CurrentDBA.ExecuteQueryTable("TWO_HEGEZHENG_QUERY", op).Rows[0]["VEHICLE_NUMBER_PLATE"]);
            var two = new GMIS_Client.Reports.TWO.TWO_SANLIANDAN_TWO();
            two.SetParameter(op);
            two.CreateDocument();
            var three = new GMIS_Client.Reports.TWO.TWO_SANLIANDAN_THREE();
            three.SetParameter(op);
            three.CreateDocument();
            Assert.True(two.PrintingSystem.Pages.Count >= 1 && three.PrintingSystem.Pages.Count >= 1);
        }
    }
}
