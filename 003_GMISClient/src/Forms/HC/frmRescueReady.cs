/*
 * Lets a user record, edit or cancel the dispatch of a rescue vehicle for a rescue bill. The
 * modify check box chooses which bills the lookup lists. Reloading that list through
 * SP_RESCUEREADY_GET clears every field, and picking a bill copies its row from the shared table
 * into the fields. Save and cancel first call the server asynchronously through a delegate. Their
 * callbacks, on a pool thread, repeat the same stored procedure on the local database only when
 * the server returned rows, then go back to the UI thread to log and refresh. Load must run the
 * reload before setting its defaults, because the reload clears them.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using GMIS_Client.Forms.Base;
using DevExpress.XtraEditors.Controls;
using DevComponents.DotNetBar;

namespace GMIS_Client.Forms.HC
{
    public partial class frmRescueReady : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Static, so every instance of this form shares it. Both callbacks call EndInvoke on this
        /// field, so it must still hold the delegate whose BeginInvoke produced the result.
        /// </summary>
        private static MyDelegate md;
        /// <summary>
        /// Rows from the last SP_RESCUEREADY_GET call. The bill lookup is bound to this table, and
        /// EditValueChanged searches it by RESCUEGUID to fill the fields.
        /// </summary>
        private DataTable m_DtRescueBill;
        /// <summary>
        /// Wait dialog shown while a remote call runs; the matching callback closes it through
        /// Invoke.
        /// </summary>
        private DevExpress.Utils.WaitDialogForm dlg; 
        /// <summary>
        /// Sent as the new dispatch record's id when adding. It is replaced on every list reload,
        /// so each add after a reload uses a new key. Repair falls back to it when the selected
        /// bill has no RESCUEGUID.
        /// </summary>
        private string m_Guid = System.Guid.NewGuid().ToString();
        /// <summary>
        /// Set by the caller before the form loads to preselect a bill; Load applies it once and
        /// then clears it.
        /// </summary>
        public object RescueGuid = null;
        public frmRescueReady()
        {
            InitializeComponent();
            this.tsb_Save.Click += new EventHandler(tsb_Save_Click);
            this.tsb_Cancel.Click += new EventHandler(tsb_Cancel_Click);
            this.tsb_Close.Click += new EventHandler(tsb_Close_Click);
            this.tsb_Repair.Click += new EventHandler(tsb_Repair_Click);
            this.tsb_Print.Click += new EventHandler(tsb_Print_Click);
            this.lue_RescueBillNum.EditValueChanged += new EventHandler(lue_RescueBillNum_EditValueChanged); 
            this.ck_Modify.CheckedChanged += new EventHandler(ck_Modify_CheckedChanged);
        }

      

        private void frmRescueReady_Load(object sender, EventArgs e)
        {
            this.de_RESCUEOUTTIME.DateTime = DateTime.Now;
            // Crew list for the current user's repair station, with DBNull as the second argument;
            // the lookup shows USER_NAME and stores USER_ID.
            DataTable dt = GLOBAL.s_CurrentDBA.ExecuteQueryTable("EMPLOYEE_DATA_GetList",
                       new object[] { GLOBAL.s_CurrentUserSession.RepairStationID, DBNull.Value });

            this.lue_RESCUER.Properties.DataSource = dt;
            // Loads the bill list for the current mode. The handle already exists during Load, so
            // the reset runs and clears the rescuer and out time; that is why the rescuer default
            // is set only after this call.
            this.ck_Modify_CheckedChanged(null, null);
            this.lue_RESCUER.EditValue = GLOBAL.s_CurrentUserSession.UserID;
            if (this.RescueGuid != null)
            {
                // Selecting the bill raises EditValueChanged, which fills the fields from
                // m_DtRescueBill. Clearing RescueGuid keeps it from being applied a second time.
                this.lue_RescueBillNum.EditValue = this.RescueGuid;
                this.RescueGuid = null;
            }
        }
        private void ck_Modify_CheckedChanged(object sender, EventArgs e)
        {
           
            // Reset that runs on the UI thread. Clearing the selection first makes
            // EditValueChanged return early, and the data source is detached before the new table
            // is attached.
            SetDataSource sds = (dt) =>
            {
                this.lue_RescueBillNum.EditValue = null;
                this.tb_HELPADDRESS.Text = "";
                this.tb_HELPER.Text = "";
                this.tb_HELPERTELPHONE.Text = "";
                this.tb_MemberCode.Text = "";
                this.tb_MEMO.Text = "";
                this.tb_READYDESCRIPTION.Text = "";
                this.tb_RESCUEVEHICLEPLATENUMBER.Text = "";
                this.tb_RESCUEVEHICLEPLATENUMBER.Text = "";
                this.tb_VEHICLEPLATENUMBER.Text = "";
                this.lue_RESCUER.EditValue = null;
                 m_Guid = System.Guid.NewGuid().ToString();
                this.de_RESCUEOUTTIME.DateTime = DateTime.Now;
                this.lue_RescueBillNum.Properties.DataSource = null;
                this.lue_RescueBillNum.Properties.DataSource = dt;
            };
            // Checked lists the bills that Save sends to SP_RESCUEREADY_UPDATE, using argument
            // "1"; unchecked lists those sent to SP_RESCUEREADY_ADD, using "0".
            if (this.ck_Modify.Checked)
            {
                this.m_DtRescueBill = GLOBAL.s_CurrentDBA.ExecuteQueryTable("SP_RESCUEREADY_GET",new object[] { "","1"});
                // The table is stored even without a handle, but the fields and the binding change
                // only once the handle exists. Invoke called from the UI thread runs the reset
                // synchronously.
                if (this.IsHandleCreated)
                {
                    this.lue_RescueBillNum.Invoke(sds, new object[] { m_DtRescueBill});
                }
            }
            else 
            {
                this.m_DtRescueBill = GLOBAL.s_CurrentDBA.ExecuteQueryTable("SP_RESCUEREADY_GET", new object[] { "","0" });
                if (this.IsHandleCreated)
                {
                    this.lue_RescueBillNum.Invoke(sds, new object[] { m_DtRescueBill });
                }
            }
        }
        private void lue_RescueBillNum_EditValueChanged(object sender, EventArgs e)
        {
            // A null value comes from the reset, which clears the selection before rebinding.
            if (this.lue_RescueBillNum.EditValue == null)
                return;
             
            // Linear search by RESCUEGUID. The first matching row wins; if no row matches, the
            // fields keep their previous values.
            foreach (System.Data.DataRow dr in this.m_DtRescueBill.Rows)
            {
                if (this.lue_RescueBillNum.EditValue.ToString() == dr["RESCUEGUID"].ToString())
                {
                    this.tb_MemberCode.Text = dr["MEMBERCODE"].ToString();
                    this.tb_VEHICLEPLATENUMBER.Text = dr["VEHICLEPLATENUMBER"].ToString();
                    this.tb_HELPER.Text = dr["HELPER"].ToString();
                    this.tb_HELPERTELPHONE.Text = dr["HELPERTELPHONE"].ToString();
                    this.tb_HELPADDRESS.Text = dr["HELPADDRESS"].ToString();
                    this.tb_MEMO.Text = dr["MEMO"].ToString();
                    this.tb_READYDESCRIPTION.Text = dr["READYDESCRIPTION"].ToString();
                    this.tb_RESCUEVEHICLEPLATENUMBER.Text = dr["RESCUEVEHICLEPLATENUMBER"].ToString();
                    // A bill with no recorded out time shows the current time instead.
                    this.de_RESCUEOUTTIME.EditValue = dr["RESCUEOUTTIME"].Equals(DBNull.Value) ? DateTime.Now : dr["RESCUEOUTTIME"];
                    this.lue_RESCUER.EditValue = dr["RESCUERID"];
                    break;
                }
            }
        }
        private void tsb_Print_Click(object sender, EventArgs e)
        {
            // A bill counts as selected only when both the value and the shown text are non-empty;
            // Cancel and Verifiy use the same test.
            if (this.lue_RescueBillNum.EditValue == null || string.IsNullOrEmpty(lue_RescueBillNum.Text))
            {
                MsgBox.Show("请选择救援登记单!", "", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                this.lue_RescueBillNum.Focus();
            }
            else
            {
                GMIS_Client.Reports.rptRescueBill rpt = new Reports.rptRescueBill();
                // The report receives the selected bill's RESCUEGUID as parameter 1.
                rpt.SetParameter(1, this.lue_RescueBillNum.GetColumnValue("RESCUEGUID"));

                BaseReport br = new BaseReport();
                br.Report = rpt;
                br.Text = "救援登记单";
                if (!br.IsDisposed)
                    br.ShowDialog();
            }
        }

        private void tsb_Save_Click(object sender, EventArgs e)
        {
            if (!this.Verifiy())
                return;

            // The remote call runs through ServerObject.GetMessage on a pool thread, so the form
            // stays responsive while CallBack finishes the save.
            md = new MyDelegate(ServerObject.GetMessage);
            AsyncCallback es=new AsyncCallback(CallBack);
            IAsyncResult iar;
            // The local write in CallBack sends these values with the crew member's id in place
            // of its name and the current user id added; all are taken here on the UI thread.
            object[] paras;
            if (this.ck_Modify.Checked == false)
            {
                 // Adding keys the record with m_Guid. The state array tells CallBack the mode,
                 // the arguments and the crew member's id.
                 iar = md.BeginInvoke("SP_RESCUEREADY_ADD", paras = new object[]
                    { m_Guid,
                        this.lue_RescueBillNum.GetColumnValue("RESCUEGUID").ToString(),
                        this.tb_RESCUEVEHICLEPLATENUMBER.Text ,
                        this.lue_RESCUER.Text,
                        this.de_RESCUEOUTTIME.Text,
                        this.tb_READYDESCRIPTION.Text ,
                        this.tb_MEMO.Text},es,new object[] { false, paras, this.lue_RESCUER.EditValue });
            }
            else
            {
                 // Updating identifies the existing record by the selected row's RESCUEREADYGUID
                 // instead of m_Guid.
                 iar = md.BeginInvoke("SP_RESCUEREADY_UPDATE", paras = new object[]
                    { this.lue_RescueBillNum.GetColumnValue("RESCUEREADYGUID").ToString(),
                        this.lue_RescueBillNum.GetColumnValue("RESCUEGUID").ToString(),
                        this.tb_RESCUEVEHICLEPLATENUMBER.Text ,
                        this.lue_RESCUER.Text,
                        this.de_RESCUEOUTTIME.Text,
                        this.tb_READYDESCRIPTION.Text ,
                        this.tb_MEMO.Text},es,new object[] { true, paras, this.lue_RESCUER.EditValue });
            }
            dlg = new DevExpress.Utils.WaitDialogForm("正在保存...请稍候...","系统消息");
        }
        private void tsb_Cancel_Click(object sender, EventArgs e)
        {

            if (this.lue_RescueBillNum.EditValue == null || string.IsNullOrEmpty(lue_RescueBillNum.Text))
            {
                MsgBox.Show("请选择救援单!", "错误", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                this.lue_RescueBillNum.Focus();
            }
           else if (this.lue_RescueBillNum.GetColumnValue("RESCUESTATE").ToString()=="0")
            {
                // RESCUESTATE "0" is treated as not yet dispatched, so there is nothing to cancel.
                MsgBox.Show("该救援单未出车，取消出车失败!", "错误", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
            else
            {
                md = new MyDelegate(ServerObject.GetMessage);
                AsyncCallback es = new AsyncCallback(DeleteCallBack);
                IAsyncResult iar;
                // The ready record's id is passed both as the remote argument and as the async
                // state, so DeleteCallBack can repeat the delete locally.
                string readyGuid = this.lue_RescueBillNum.GetColumnValue("RESCUEREADYGUID").ToString();
                iar = md.BeginInvoke("SP_RESCUEREADY_DELETE", new object[]
                       { readyGuid},es,readyGuid);
                dlg = new DevExpress.Utils.WaitDialogForm("正在取消...请稍候...","系统消息");
            }
        }
        private void tsb_Close_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        /// <summary>
        /// Runs on a thread-pool thread when the remote call finishes, so it touches controls only
        /// through Invoke. The row is written locally only when the remote call returned at least
        /// one row in its first table. Any exception ends the callback and its message is shown.
        /// </summary>
        public void CallBack(IAsyncResult Iar)
        {
            // Invoke throws InvalidOperationException when the form's handle no longer exists, for
            // example after the form was closed during the call. The callback then ends without
            // touching the database.
            try { this.Invoke(new MethodInvoker(() => { dlg.Close(); })); }
            catch (InvalidOperationException) { return; }
            if (Iar.IsCompleted == true)
            { 
                try
                {
                    DataSet ds = md.EndInvoke(Iar);
                    if (ds != null && ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
                    {
                        int? result = null;
                        object[] state = (object[])Iar.AsyncState;
                        // Example: the seven add arguments {key, rescue guid, plate, crew name,
                        // time, description, memo} become eight. The crew id replaces the name at
                        // index 3, and the user id is appended at index 7.
                        List<object> localArgs = new List<object>((object[])state[1]) { GLOBAL.s_CurrentUserSession.UserID };
                        localArgs[3] = state[2];
                        if ((bool)state[0] == false)
                        {
                            result = GLOBAL.s_CurrentDBA.ExecuteNonQuery("SP_RESCUEREADY_ADD", localArgs.ToArray());
                        }
                        else
                        {
                            result = GLOBAL.s_CurrentDBA.ExecuteNonQuery("SP_RESCUEREADY_UPDATE", localArgs.ToArray());

                        }


                        // ExecuteNonQuery returns a nullable count; null, or zero rows affected,
                        // is treated as a failed save.
                        if (result != null && result.Value > 0)
                        {
                            this.Invoke(new MethodInvoker(() =>
                            {
                                // The mode is read here on the UI thread, before it is switched
                                // further down.
                                if (this.ck_Modify.Checked == false)
                                {
                                    Classes.BL.Alvivik.LogCommon.LogCommonAdd("救援出车：" + lue_RescueBillNum.Text + " 成功"
                                                    + "\r\n操作员：" + GLOBAL.s_CurrentUserSession.UserName
                                                    + "\r\n操作日期：" + DateTime.Now.ToString()
                                                    , DateTime.Now, "救援出车", Classes.BL.Alvivik.LogTypeBLL.救援管理);
                                }
                                else
                                {
                                    Classes.BL.Alvivik.LogCommon.LogCommonAdd("救援出车修改：" + lue_RescueBillNum.Text + " 成功"
                                                    + "\r\n操作员：" + GLOBAL.s_CurrentUserSession.UserName
                                                    + "\r\n操作日期：" + DateTime.Now.ToString()
                                                    , DateTime.Now, "救援出车", Classes.BL.Alvivik.LogTypeBLL.救援管理);
                                }
                               
                                MsgBox.Show("保存成功！");
                                MsgBox.Show("是否上传", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question);

                                // The guid is read before the switch for a reason. When the form
                                // was in add mode, checking the box raises CheckedChanged, which
                                // reloads the list and clears the selection. Setting EditValue
                                // afterwards selects the bill again and refills the fields from
                                // the new table.
                                object guid = this.lue_RescueBillNum.GetColumnValue("RESCUEGUID");
                                this.ck_Modify.Checked = true;
                                this.lue_RescueBillNum.EditValue = guid;

                            }));
                        }
                        else
                        {
                            MsgBox.Show("保存失败！", "错误", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        }
                    }
                    else
                    {
                        MsgBox.Show("操作失败!请确认网络是否正常!");
                    }
                }
                catch (Exception ex)
                {
                    MsgBox.Show(ex.Message, "错误", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                }
            }
        }
        public void DeleteCallBack(IAsyncResult Iar)
        {   
            // Same guard as in CallBack: if the form is gone, the local delete is skipped.
            try { this.Invoke(new MethodInvoker(() => { dlg.Close(); })); }
            catch (InvalidOperationException) { return; }
            if (Iar.IsCompleted == true)
            {
                try
                {
                    DataSet ds = md.EndInvoke(Iar);
                    if (ds != null && ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
                    {
                        // AsyncState holds the ready record id from tsb_Cancel_Click. The local
                        // delete runs only after the server has returned rows.
                        int? result = GLOBAL.s_CurrentDBA.ExecuteNonQuery("SP_RESCUEREADY_DELETE", new object[]
                                { (string)Iar.AsyncState});
                        if (result != null && result.Value > 0)
                        {
                            this.Invoke(new MethodInvoker(() =>
                            {
                                Classes.BL.Alvivik.LogCommon.LogCommonAdd("救援出车取消：" + lue_RescueBillNum.Text + " 成功"
                                                    + "\r\n操作员：" + GLOBAL.s_CurrentUserSession.UserName
                                                    + "\r\n操作日期：" + DateTime.Now.ToString()
                                                    , DateTime.Now, "救援出车", Classes.BL.Alvivik.LogTypeBLL.救援管理);

                                // Reloads the list in the current mode and clears every field, so
                                // the cancelled bill is no longer shown.
                                this.ck_Modify_CheckedChanged(null, null);
                            }));
                        }
                        else
                        {
                            MsgBox.Show("取消失败!");
                        }
                    }
                    else
                    {
                        MsgBox.Show("操作失败!请确认网络是否正常!");
                    }
                }
                catch (Exception ex)
                {
                    MsgBox.Show(ex.Message, "错误", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                }
            }
        }
        /// <summary>
        /// Checks run in order and stop at the first failure, which shows a message and focuses
        /// that control. The checks are: a bill is selected, the out time has a year of 2000 or
        /// later (1999-12-31 fails), and the rescue plate is not blank after trimming.
        /// </summary>
        private bool Verifiy()
        {
          

            if (this.lue_RescueBillNum.EditValue == null || string.IsNullOrEmpty(lue_RescueBillNum.Text))
            {
                MsgBox.Show("请选择救援登记单!", "错误", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                this.lue_RescueBillNum.Focus();
                return false;
            }
            else if (this.de_RESCUEOUTTIME.EditValue == null || this.de_RESCUEOUTTIME.DateTime.Year < 2000)
            {
                MsgBox.Show("出车时间格式不正确!", "错误", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                this.de_RESCUEOUTTIME.Focus();
                return false;
            }
            else if (string.IsNullOrEmpty(this.tb_RESCUEVEHICLEPLATENUMBER.Text.Trim()))
            {
                MsgBox.Show("请输入救援车号!", "错误", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                this.tb_RESCUEVEHICLEPLATENUMBER.Focus();
                return false;
            }
            return true;
        }
        private void tsb_Repair_Click(object sender, EventArgs e)
        {
            if (!Verifiy())
                return;
            // Only modify mode qualifies; in add mode the message treats the bill as not yet
            // dispatched.
            if (!this.ck_Modify.Checked)
            {
                MsgBox.Show("该单未出车，不能报修！", "错误", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }

            // If a repair form is already open among the main window's MDI children, it is brought
            // forward and this form stays open. No bill data is passed to it.
            foreach (Form open in GLOBAL.s_AppMainForm.MdiChildren)
            {
                if (open.Name == "FrmYWBaoXiu")
                {
                    open.Visible = true;
                    open.Activate();
                    return;
                }

            }

            GMIS_Client.Forms.almevio.FrmYWBaoXiu frmNumber = new GMIS_Client.Forms.almevio.FrmYWBaoXiu();
            frmNumber.MdiParent = GLOBAL.s_AppMainForm;
            if (!frmNumber.IsDisposed)
                frmNumber.Show();
            // These values are assigned after Show. A null RESCUEGUID falls back to m_Guid.
            frmNumber._RescueGuid = this.lue_RescueBillNum.GetColumnValue("RESCUEGUID") == null ? m_Guid : this.lue_RescueBillNum.GetColumnValue("RESCUEGUID").ToString();
            frmNumber._VehicleNumberPlate = this.tb_VEHICLEPLATENUMBER.Text;

            // This form closes once the new repair form has been given the bill's data.
            this.Close();
        }

        /// <summary>
        /// Its signature matches ServerObject.GetMessage. The delegate's BeginInvoke and EndInvoke
        /// pair provides the asynchronous call used by save and cancel.
        /// </summary>
        private delegate DataSet MyDelegate(string procName, params object[] paras);
        /// <summary>
        /// Type of the reset lambda in ck_Modify_CheckedChanged, so that Control.Invoke can accept
        /// it as a Delegate.
        /// </summary>
        private delegate void SetDataSource(DataTable dt);
    }
}
