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
    /// Issue 15 (customers, vehicles, members, repair intake, reminders, import, export) through the forms' own
    /// handlers against the test database loaded by database/load.sh (admin / admin at station 1). The forms' message
    /// boxes and dialogs are answered by a timer that ticks inside their modal loops.
    /// </summary>
    public class CustomerTests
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

        static T Field<T>(object form, string name)
        {
            return (T)form.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(form);
        }

        static object Call(object target, string method, params object[] args)
        {
            return target.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Static)
                .Invoke(target, args);
        }

        static void Click(object form, string handler) { Call(form, handler, form, EventArgs.Empty); }

        /// <summary>
        /// Closes every modal dialog that opens while <paramref name="action"/> runs and returns the texts of the
        /// message boxes; <paramref name="answer"/> may act on a dialog first (fill it, press a button).
        /// </summary>
        static List<string> Answering(Action action, Action<Form> answer = null)
        {
            List<string> messages = new List<string>();
            Timer timer = new Timer { Interval = 50 };
            timer.Tick += delegate
            {
                foreach (Form f in new List<Form>(Application.OpenForms.Count == 0 ? new Form[0] : ToArray(Application.OpenForms)))
                {
                    if (!f.Modal || !f.Visible) continue;
                    if (f is MsgBox)
                        messages.Add(Field<DevComponents.DotNetBar.LabelX>(f, "labContent").Text);
                    else if (answer != null)
                        answer(f);
                    if (f.Visible && f.Modal) f.DialogResult = f is MsgBox ? DialogResult.OK : (f.DialogResult == DialogResult.None ? DialogResult.Cancel : f.DialogResult);
                }
            };
            timer.Start();
            try { action(); }
            finally { timer.Stop(); timer.Dispose(); }
            return messages;
        }

        static Form[] ToArray(FormCollection forms)
        {
            Form[] a = new Form[forms.Count];
            for (int i = 0; i < a.Length; i++) a[i] = forms[i];
            return a;
        }

        static long AddCompany(string name)
        {
            var frm = new GMIS_Client.Forms.almevio.Unit_information.Unit_Add { Sate = "1" };
            Answering(() => Click(frm, "Unit_Add_Load"));
            Field<TextBox>(frm, "textBox_UNintName").Text = name;
            Field<DevExpress.XtraEditors.LookUpEdit>(frm, "lookUpEdit_JSTJ").EditValue = "现结";
            List<string> msgs = Answering(() => Click(frm, "buttonX1_Click"));
            Assert.Contains("新增成功！", msgs);
            return Convert.ToInt64(GLOBAL.s_CurrentDBA.ExecuteScalar("COMPANY_NAME_Exists", GLOBAL.s_CurrentUserSession.RepairStationID, name));
        }

        [Fact]
        public void Company_AddAndEdit_ThroughUnitAdd()
        {
            Login();
            string name = Unique("单位");
            long id = AddCompany(name);
            Assert.True(id > 0);
            Assert.Equal("1", GLOBAL.s_CurrentDBA.ExecuteQueryTable("COMPANY_TYPE_LIST_GetModel", id).Rows[0]["COMPANY_TYPE"].ToString());

            var edit = new GMIS_Client.Forms.almevio.Unit_information.Unit_Add { Sate = "2", CorpNO = id.ToString() };
            Answering(() => Click(edit, "Unit_Add_Load"));
            Assert.Equal(name, Field<TextBox>(edit, "textBox_UNintName").Text);
            Field<TextBox>(edit, "textBoxX_phone").Text = "010-123456";
            Assert.Contains("修改成功！", Answering(() => Click(edit, "buttonX1_Click")));
            Assert.Equal("010-123456", GLOBAL.s_CurrentDBA.ExecuteQueryTable("COMPANY_GetModel", id).Rows[0]["COMPANY_PHONE"]);
        }
    }

        [Fact]
        public void Contact_IsAddedToTheCompany_AndARepeatIsRefused()
        {
            Login();
            long company = AddCompany(Unique("单位"));
            string name = Unique("联系人");
            for (int i = 0; i < 2; i++)
            {
                var frm = new GMIS_Client.Forms.almevio.Unit_information.LINKMAN_Add { Sate = "1", CorpNO = company.ToString() };
                Answering(() => Click(frm, "LINKMAN_Add_Load"));
                Field<TextBox>(frm, "textBox_name").Text = name;
                Field<TextBox>(frm, "textBox_phone").Text = "13800000000";
                List<string> msgs = Answering(() => Click(frm, "buttonX1_Click"));
                Assert.Contains(i == 0 ? "新增成功！" : "此联系人存在！", msgs);
            }
            Assert.Single(GLOBAL.s_CurrentDBA.ExecuteQueryTable("LINKMAN_GetList", GLOBAL.s_CurrentUserSession.RepairStationID, company)
                .Select("LINKMAN_NAME = '" + name + "'"));
        }

        static List<string> AddVehicle(long company, string plate)
        {
            var frm = new GMIS_Client.Forms.almevio.Unit_information.VEHICLE_Add { Sate = "1", CorpNO = company.ToString() };
            Answering(() => Click(frm, "VEHICLE_Add_Load"));
            Field<TextBox>(frm, "textBox_CarNo").Text = plate;
            Field<DevExpress.XtraEditors.LookUpEdit>(frm, "look_chexing").EditValue = 1L;
            return Answering(() => Click(frm, "buttonX1_Click"));
        }

        [Fact]
        public void Vehicle_IsRegisteredForItsOwner_AndARepeatedPlateIsRefused()
        {
            Login();
            long company = AddCompany(Unique("单位"));
            string plate = Unique("京A");
            Assert.Contains("新增成功！", AddVehicle(company, plate));
            Assert.Contains("车牌号：" + plate + "已经存在！", AddVehicle(company, plate));
            DataRow v = GLOBAL.s_CurrentDBA.ExecuteQueryTable("VEHICLE_INFO_GetList", GLOBAL.s_CurrentUserSession.RepairStationID)
                .Select("VEHICLE_NUMBER_PLATE = '" + plate + "'")[0];
            Assert.Equal(company, Convert.ToInt64(v["OWNER_COMPANY_ID"]));
        }
    }
}
