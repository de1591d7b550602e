/*
 * Drives a dialog that records, edits, cancels and prints the completion details of a rescue bill.
 * Ticking ck_Modify switches the bill list between two result sets from SP_RESCUECOMPLETED_GET,
 * resets every field and rebinds lue_RescueBillNum. Picking a bill copies its row from
 * m_DtRescueBill into the controls and fills in repair details from SP_RESCUEREPAIRDETAIL_GET.
 * Save and cancel first validate, then start an asynchronous server call through the shared static
 * md delegate and show a wait dialog. They finish in CallBack or DeleteCallBack, which marshal
 * their UI work back through Invoke. Changing any of the four fee editors recomputes the disabled
 * total editor.
 */
using System;
using System.Data;
using System.Windows.Forms;
using GMIS_Client.Classes.BL.Alvivik;

namespace GMIS_Client.Forms.HC
{
    public partial class frmRescueCompleted :DevExpress.XtraEditors.XtraForm
    {
        public frmRescueCompleted()
        {
            InitializeComponent();
            // Handlers are attached after InitializeComponent, because the designer code creates
            // the buttons and editors they hang on.
            this.tsb_Save.Click += new EventHandler(tsb_Save_Click);
            this.tsb_Cancel.Click += new EventHandler(tsb_Cancel_Click);
            this.tsb_Close.Click += new EventHandler(tsb_Close_Click);
            this.tsb_Print.Click += new EventHandler(tsb_Print_Click);

            this.lue_RescueBillNum.EditValueChanged += new EventHandler(lue_RescueBillNum_EditValueChanged);
            this.ck_Modify.CheckedChanged+=new EventHandler(ck_Modify_CheckedChanged);
            // All four fee editors share one handler, so a change to any of them refreshes
            // se_TOTALFEE.
            se_ACCESSORYFEE.EditValueChanged += new EventHandler(se_ACCESSORYFEE_EditValueChanged);
            se_MANHOURFEE.EditValueChanged +=new EventHandler(se_ACCESSORYFEE_EditValueChanged);
            se_RESCUEOUTFEE.EditValueChanged += new EventHandler(se_ACCESSORYFEE_EditValueChanged);
            se_OTHERFEE.EditValueChanged += new EventHandler(se_ACCESSORYFEE_EditValueChanged);
        }


        #region 窗口、控件事件

        private void se_ACCESSORYFEE_EditValueChanged(object sender, EventArgs e)
        {
            // Sums the four fees. For example, se_MANHOURFEE 100 + se_ACCESSORYFEE 50 +
            // se_RESCUEOUTFEE 30 + se_OTHERFEE 20 = 200. Because this runs on every fee change, a
            // total loaded from the database is replaced as soon as any fee is set after it.
            this.se_TOTALFEE.Value = this.se_ACCESSORYFEE.Value + this.se_MANHOURFEE.Value + this.se_RESCUEOUTFEE.Value + this.se_OTHERFEE.Value;
        }

        private void frmRescueCompletedcs_Load(object sender, EventArgs e)
        {
            // Loads the employees of the current user's repair station as the rescuer lookup
            // source; the second procedure argument is passed as DBNull.
            DataTable dtEmployee = GLOBAL.s_CurrentDBA.ExecuteQueryTable("EMPLOYEE_DATA_GetList", GLOBAL.s_CurrentUserSession.RepairStationID, DBNull.Value);
            this.lue_RESCUER.Properties.DataSource = dtEmployee;
            this.lue_RESCUER.EditValue = GLOBAL.s_CurrentUserSession.UserName;
            // Calling the modify handler directly fills the bill list for the current mode and
            // resets all fields, including lue_RESCUER. It has to run before the preselection
            // below, or the reset would wipe that selection.
            ck_Modify_CheckedChanged(null, null);
            // RescueGuid is applied only after the list is bound, so EditValueChanged can find its
            // row in m_DtRescueBill. It is then cleared so it is used only once.
            if (RescueGuid != null)
            {
                lue_RescueBillNum.EditValue = RescueGuid;
                RescueGuid = null;
            }
        }
        private void ck_Modify_CheckedChanged(object sender, EventArgs e)
        {
            // The reset runs through Control.Invoke with the freshly loaded table. It clears every
            // text box, sets the four dates to now, zeroes every spin editor and clears both combo
            // selections. It also issues a new m_Guid for the next added record and rebinds the
            // bill list last.
            SetDataSource s = new SetDataSource(delegate(DataTable dt) 
            { 
                // Clearing the bill fires EditValueChanged with null, which returns at once, so no
                // old row is copied back during the reset.
                this.lue_RescueBillNum.EditValue = null;
                this.lue_RESCUER.EditValue = null;
                this.tb_HELPADDRESS.Text = "";
                this.tb_HELPER.Text = "";
                this.tb_HELPERTELPHONE.Text = "";
                this.tb_MemberCode.Text = "";
                this.tb_MEMO.Text = "";
                this.tb_REPAIRACCESSORY.Text = "";
                this.tb_REPAIRITEM.Text = "";
                this.tb_RESCUEVEHICLEPLATENUMBER.Text = "";
                this.tb_SUGGESTION.Text = "";
                this.tb_VEHICLEPLATENUMBER.Text = "";
                this.de_ARRIVETIME.DateTime = System.DateTime.Now;
                this.de_BACKTIME.DateTime = System.DateTime.Now;
                this.de_RESCUECOMPLETEDTIME.DateTime = System.DateTime.Now;
                this.de_RESCUEOUTTIME.DateTime = System.DateTime.Now;
                this.se_ACCESSORYFEE.Value = 0;
                this.se_GOBACKMILES.Value = 0;
                this.se_MANHOURFEE.Value = 0;
                this.se_OTHERFEE.Value = 0;
                this.se_REPAIRMILES.Value = 0;
                this.se_RESCUEOUTFEE.Value = 0;
                this.se_TOTALFEE.Value = 0;
                m_Guid = System.Guid.NewGuid().ToString();
                this.cb_ISTOWTRUCK.SelectedIndex = -1;
                this.cb_OIL.SelectedIndex = -1;
                // The old binding is dropped before the new table is attached.
                this.lue_RescueBillNum.Properties.DataSource = null;
                this.lue_RescueBillNum.Properties.DataSource = dt;
            });
            // Checked mode queries with "2", unchecked mode with "1". m_DtRescueBill is replaced
            // in both cases, but the controls are only reset and rebound once the window handle
            // exists, because Invoke needs one.
            if (ck_Modify.Checked)
            {
                m_DtRescueBill = GLOBAL.s_CurrentDBA.ExecuteQueryTable("SP_RESCUECOMPLETED_GET", "", "2");
                if (this.IsHandleCreated)
                {
                    this.lue_RescueBillNum.Invoke(s, m_DtRescueBill);
                }
            }
            else
            {
                m_DtRescueBill = GLOBAL.s_CurrentDBA.ExecuteQueryTable("SP_RESCUECOMPLETED_GET", "", "1");
                if (this.IsHandleCreated)
                {
                    this.lue_RescueBillNum.Invoke(s, m_DtRescueBill);
                }
            }
        }
        private void lue_RescueBillNum_EditValueChanged(object sender, EventArgs e)
        {
            // A null value, as set by the reset, leaves the fields untouched.
            if (this.lue_RescueBillNum.EditValue == null)return;
            // The lookup's value is the RESCUEGUID value member; it is compared as text with each
            // row's RESCUEGUID, and the loop stops at the first match.
            foreach (DataRow dr in m_DtRescueBill.Rows)
            {
                if (this.lue_RescueBillNum.EditValue.ToString() == dr["RESCUEGUID"].ToString())
                {
                    this.tb_MemberCode.Text = dr["MEMBERCODE"].ToString();
                    this.tb_VEHICLEPLATENUMBER.Text = dr["VEHICLEPLATENUMBER"].ToString();
                    this.tb_HELPER.Text = dr["HELPER"].ToString();
                    this.tb_HELPERTELPHONE.Text = dr["HELPERTELPHONE"].ToString();
                    this.tb_HELPADDRESS.Text = dr["HELPADDRESS"].ToString();
                    this.tb_MEMO.Text = dr["MEMO"].ToString();
                    this.tb_RESCUEVEHICLEPLATENUMBER.Text = dr["RESCUEVEHICLEPLATENUMBER"].ToString();
                    // RESCUERID is assigned raw, so it must match the USER_ID value member of the
                    // employee list.
                    this.lue_RESCUER.EditValue = dr["RESCUERID"];
                    this.tb_REPAIRACCESSORY.Text = dr["REPAIRACCESSORY"].ToString();
                    this.tb_REPAIRITEM.Text = dr["REPAIRITEM"].ToString();
                    this.tb_SUGGESTION.Text = dr["SUGGESTION"].ToString();
                    // Missing dates fall back to the current time, so these editors are never left
                    // empty and pass the year check in Verifiy.
                    this.de_ARRIVETIME.EditValue =dr["ARRIVETIME"].Equals(DBNull.Value)?System.DateTime.Now: dr["ARRIVETIME"];
                    this.de_BACKTIME.EditValue = dr["BACKTIME"].Equals(DBNull.Value) ? System.DateTime.Now : dr["BACKTIME"];
                    this.de_RESCUECOMPLETEDTIME.EditValue = dr["RESCUECOMPLETEDTIME"].Equals(DBNull.Value) ? System.DateTime.Now : dr["RESCUECOMPLETEDTIME"];
                    this.de_RESCUEOUTTIME.EditValue = dr["RESCUEOUTTIME"].Equals(DBNull.Value) ? System.DateTime.Now : dr["RESCUEOUTTIME"];
                        // Missing numbers become 0. Each fee assignment triggers the total
                        // handler, and TOTALFEE is set after the four fees, so the stored total is
                        // what shows when this block ends.
                        this.se_ACCESSORYFEE.EditValue = dr["ACCESSORYFEE"] == DBNull.Value ? 0 : dr["ACCESSORYFEE"];
                        this.se_MANHOURFEE.EditValue = dr["MANHOURFEE"] == DBNull.Value ? 0 : dr["MANHOURFEE"];
                        this.se_OTHERFEE.EditValue = dr["OTHERFEE"] == DBNull.Value ? 0 : dr["OTHERFEE"];
                        this.se_GOBACKMILES.EditValue = dr["GOBACKMILES"] == DBNull.Value ? 0 : dr["GOBACKMILES"];
                        this.se_REPAIRMILES.EditValue = dr["REPAIRMILES"] == DBNull.Value ? 0 : dr["REPAIRMILES"];
                        this.se_RESCUEOUTFEE.EditValue = dr["RESCUEOUTFEE"] == DBNull.Value ? 0 : dr["RESCUEOUTFEE"];
                        this.se_TOTALFEE.EditValue = dr["TOTALFEE"] == DBNull.Value ? 0 : dr["TOTALFEE"];
                    // A null or false ISTOWTRUCK selects "无", and true selects "有"; a null OIL
                    // selects "空", and otherwise the stored text is used as the item text.
                    this.cb_ISTOWTRUCK.Text = dr["ISTOWTRUCK"].Equals(DBNull.Value) || Convert.ToBoolean(dr["ISTOWTRUCK"]) == false ? "无" : "有";
                    this.cb_OIL.Text = dr["OIL"].Equals(DBNull.Value) == true ? "空" : dr["OIL"].ToString();

                    // Repair details are keyed by the bill's REPAIR_ID. Table 1 holds repair
                    // items, table 2 the used accessories and table 0 the money and mileage
                    // totals; each table is read only if the result has that many tables.
                    DataSet ds = GLOBAL.s_CurrentDBA.ExecuteQueryDataSet("SP_RESCUEREPAIRDETAIL_GET", dr["REPAIR_ID"]);
                    if (ds != null)
                    {
                        string item = "";
                        if (ds.Tables.Count > 1)
                        {
                            foreach (DataRow ddr in ds.Tables[1].Rows)
                            {
                                // Each repair item becomes one line: its name, then its hour
                                // charge formatted as currency with two decimals, then CR LF.
                                item += ddr["report_repair_item_name"].ToString() + "(工时费:" + Convert.ToDecimal(ddr["report_repair_item_hour_charge"]).ToString("C2") + ") \r\n";
                            }
                        }
                        string accessory = "";
                        if (ds.Tables.Count > 2)
                        {
                            foreach (DataRow ddr in ds.Tables[2].Rows)
                            {
                                // Accessory lines show the quantity with N2 (an amount of 2
                                // becomes 2.00) and the money as currency.
                                accessory += ddr["accessory_name"].ToString() + "(数量:" + Convert.ToDecimal(ddr["used_item_amount"]).ToString("N2") + "/金额:" + Convert.ToDecimal(ddr["used_item_money"]).ToString("C2") + ") \r\n";
                            }
                        }

                        // Generated text only fills a box the bill row left empty, so text already
                        // saved on the completion record is kept.
                        if (string.IsNullOrEmpty(this.tb_REPAIRITEM.Text)) this.tb_REPAIRITEM.Text = item;
                        if (string.IsNullOrEmpty(this.tb_REPAIRACCESSORY.Text)) this.tb_REPAIRACCESSORY.Text = accessory;
                        // Repair totals only replace fees that are null in the bill row. The
                        // call-out fee has no source here and is set to 0. Each of these
                        // assignments again recomputes the total from the four fees.
                        if (ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
                        {
                            if (dr["ACCESSORYFEE"] == DBNull.Value) this.se_ACCESSORYFEE.EditValue = ds.Tables[0].Rows[0]["RSBDI_ACCESSORY_MONEY"];
                            if (dr["MANHOURFEE"] == DBNull.Value) this.se_MANHOURFEE.EditValue = ds.Tables[0].Rows[0]["RSBDI_MANHOUR_MONEY"];
                            if (dr["OTHERFEE"] == DBNull.Value) this.se_OTHERFEE.EditValue = ds.Tables[0].Rows[0]["OTHER_MONEY"];
                            if (dr["RESCUEOUTFEE"] == DBNull.Value) this.se_RESCUEOUTFEE.EditValue = 0;
                            if (dr["REPAIRMILES"] == DBNull.Value) this.se_REPAIRMILES.EditValue = ds.Tables[0].Rows[0]["REPAIR_MILES"];
                        }
                    }
                    break;
                }
            }
        }

        #endregion

        #region 菜单


        /// <summary>
        /// Signature of the reset lambda, so it can be passed to Control.Invoke together with the
        /// table it binds.
        /// </summary>
        private delegate void SetDataSource(DataTable dt);
        #region 打印
        private void tsb_Print_Click(object sender, EventArgs e)
        {
            // Printing needs a bill that is both selected and shown as text.
            if (this.lue_RescueBillNum.EditValue == null || string.IsNullOrEmpty(this.lue_RescueBillNum.Text))
            {
                MsgBox.Show("请选择救援登记单!", "", MessageBoxButtons.OK, MessageBoxIcon.Error);
                this.lue_RescueBillNum.Focus();
                return;
            }

            Reports.rptRescueBill rpt = new Reports.rptRescueBill();
            // The selected row's RESCUEGUID is passed to the report as the parameter with index 2.
            rpt.SetParameter(2, this.lue_RescueBillNum.GetColumnValue("RESCUEGUID"));
            Forms.Base.BaseReport fr = new Forms.Base.BaseReport();
            fr.Report = rpt;
            fr.Text = "救援登记单";
            // The viewer is shown modally only while it is not disposed.
            if (!fr.IsDisposed)
                fr.ShowDialog();
        }
        #endregion

        #region 保存
        /// <summary>
        /// Signature of ServerObject.GetMessage: a procedure name plus its arguments, returning a
        /// DataSet. BeginInvoke on it runs the call on a thread-pool thread.
        /// </summary>
        private delegate DataSet MyDelegate(string procName, params object[] paras);
        /// <summary>
        /// Static, so the delegate that starts a call is also the one EndInvoke runs on in the
        /// callback. Starting another save or cancel before a callback runs reassigns it.
        /// </summary>
        private static MyDelegate md;
        /// <summary>
        /// Key for a new completion record in add mode; the reset replaces it with a fresh GUID.
        /// </summary>
        private string m_Guid = Guid.NewGuid().ToString();//GUID
        /// <summary>
        /// Rows of the current bill list; EditValueChanged reads field values from here, not from
        /// the lookup's columns.
        /// </summary>
        private DataTable m_DtRescueBill;//登记单
        /// <summary>
        /// Set by the caller before the form loads to preselect a bill; Load clears it after use.
        /// </summary>
        public object RescueGuid = null;

        /// <summary>
        /// Wait dialog shown while a save or cancel call runs; the callbacks close it on the UI
        /// thread.
        /// </summary>
        DevExpress.Utils.WaitDialogForm dlg;

        /// <summary>
        /// 保存
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tsb_Save_Click(object sender, EventArgs e)
        {
            // Verifiy also ensures both combo boxes have a selection, which the
            // SelectedItem.ToString() calls below depend on.
            if (!this.Verifiy()) return;

            md = ServerObject.GetMessage;
            AsyncCallback CallBack = new AsyncCallback(this.CallBack);//回调
            IAsyncResult updateIar;
            // Add mode sends m_Guid as the new record key, and modify mode sends the
            // RESCUECOMPLETEDGUID of the selected row. Both then pass the same values in the same
            // order: dates as the editors' formatted text, tow truck as true only for "有", and oil
            // as the item text.
            if (!this.ck_Modify.Checked)
            {
                updateIar = md.BeginInvoke("SP_RESCUECOMPLETED_ADD", new object[] { m_Guid, lue_RescueBillNum.GetColumnValue("RESCUEGUID").ToString(),
                this.de_ARRIVETIME.Text, this.de_BACKTIME.Text, this.se_GOBACKMILES.Value, this.cb_ISTOWTRUCK.SelectedItem.ToString() == "有", this.cb_OIL.SelectedItem.ToString(), this.se_REPAIRMILES.Value,
                this.de_RESCUECOMPLETEDTIME.Text, this.tb_REPAIRITEM.Text, this.tb_REPAIRACCESSORY.Text, this.se_MANHOURFEE.Value,
                this.se_ACCESSORYFEE.Value, this.se_RESCUEOUTFEE.Value, this.se_OTHERFEE.Value, this.se_TOTALFEE.Value, this.tb_SUGGESTION.Text, this.tb_MEMO.Text },
                CallBack, null);
            }
            else
            {
                updateIar = md.BeginInvoke("SP_RESCUECOMPLETED_UPDATE", new object[] { lue_RescueBillNum.GetColumnValue("RESCUECOMPLETEDGUID").ToString(),
                    lue_RescueBillNum.GetColumnValue("RESCUEGUID").ToString(),
                this.de_ARRIVETIME.Text, this.de_BACKTIME.Text, this.se_GOBACKMILES.Value, this.cb_ISTOWTRUCK.SelectedItem.ToString() == "有", this.cb_OIL.SelectedItem.ToString(), this.se_REPAIRMILES.Value,
                this.de_RESCUECOMPLETEDTIME.Text, this.tb_REPAIRITEM.Text, this.tb_REPAIRACCESSORY.Text, this.se_MANHOURFEE.Value,
                this.se_ACCESSORYFEE.Value, this.se_RESCUEOUTFEE.Value, this.se_OTHERFEE.Value, this.se_TOTALFEE.Value, this.tb_SUGGESTION.Text, this.tb_MEMO.Text },
                CallBack, null);
            }
            // The wait dialog is created after BeginInvoke returns; the callback closes it through
            // Invoke.
            dlg = new DevExpress.Utils.WaitDialogForm("正在保存...请稍候...", "系统消息");
        }

        /// <summary>
        /// 回调
        /// </summary>
        /// <param name="Iar"></param>
        public void CallBack(IAsyncResult Iar)
        {
            // This runs on a worker thread, so closing the dialog is marshalled to the UI thread.
            // If the form no longer has a handle, Invoke throws InvalidOperationException and the
            // callback ends quietly.
            try { this.Invoke(new MethodInvoker(delegate { dlg.Close(); })); }
            catch (InvalidOperationException) { return; }
            if (Iar.IsCompleted)
            {
                try
                {
                    // EndInvoke returns the server's DataSet or rethrows its exception into the
                    // catch below.
                    DataSet ds = md.EndInvoke(Iar);
                    // Only a DataSet whose first table has at least one row counts as a server
                    // answer; anything else shows the network message.
                    if (ds != null && ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
                    {
                        int? ret;
                        if (!this.ck_Modify.Checked)
                        {
                            // After a server answer, the same add or update procedure runs through
                            // the local DBA with the current user's ID appended. A positive row
                            // count counts as success.
                            ret = GLOBAL.s_CurrentDBA.ExecuteNonQuery("SP_RESCUECOMPLETED_ADD", m_Guid, lue_RescueBillNum.GetColumnValue("RESCUEGUID").ToString(),
                            this.de_ARRIVETIME.Text, this.de_BACKTIME.Text, this.se_GOBACKMILES.Value, this.cb_ISTOWTRUCK.SelectedItem.ToString() == "有", this.cb_OIL.SelectedItem.ToString(), this.se_REPAIRMILES.Value,
                            this.de_RESCUECOMPLETEDTIME.Text, this.tb_REPAIRITEM.Text, this.tb_REPAIRACCESSORY.Text, this.se_MANHOURFEE.Value,
                            this.se_ACCESSORYFEE.Value, this.se_RESCUEOUTFEE.Value, this.se_OTHERFEE.Value, this.se_TOTALFEE.Value, this.tb_SUGGESTION.Text, this.tb_MEMO.Text, GLOBAL.s_CurrentUserSession.UserID);
                        }
                        else
                        {
                            ret = GLOBAL.s_CurrentDBA.ExecuteNonQuery("SP_RESCUECOMPLETED_UPDATE", lue_RescueBillNum.GetColumnValue("RESCUECOMPLETEDGUID").ToString(),
                                lue_RescueBillNum.GetColumnValue("RESCUEGUID").ToString(),
                            this.de_ARRIVETIME.Text, this.de_BACKTIME.Text, this.se_GOBACKMILES.Value, this.cb_ISTOWTRUCK.SelectedItem.ToString() == "有", this.cb_OIL.SelectedItem.ToString(), this.se_REPAIRMILES.Value,
                            this.de_RESCUECOMPLETEDTIME.Text, this.tb_REPAIRITEM.Text, this.tb_REPAIRACCESSORY.Text, this.se_MANHOURFEE.Value,
                            this.se_ACCESSORYFEE.Value, this.se_RESCUEOUTFEE.Value, this.se_OTHERFEE.Value, this.se_TOTALFEE.Value, this.tb_SUGGESTION.Text, this.tb_MEMO.Text, GLOBAL.s_CurrentUserSession.UserID);
                        }

                        if (ret.HasValue && ret.Value > 0)
                        {
                            // UI work after success goes through Invoke, because this callback is
                            // not on the UI thread.
                            this.Invoke(new MethodInvoker(delegate
                            {
                                if (!this.ck_Modify.Checked)
                                {
                                    Classes.BL.Alvivik.LogCommon.LogCommonAdd("救援完成：" + this.lue_RescueBillNum.Text + " 成功" + "\r\n操作员：" + GLOBAL.s_CurrentUserSession.UserName + "\r\n操作日期：" + System.DateTime.Now.ToString(), System.DateTime.Now, "救援完成", Classes.BL.Alvivik.LogTypeBLL.救援管理);
                                }
                                else
                                {
                                    Classes.BL.Alvivik.LogCommon.LogCommonAdd("救援完成修改：" + this.lue_RescueBillNum.Text + " 成功" + "\r\n操作员：" + GLOBAL.s_CurrentUserSession.UserName + "\r\n操作日期：" + System.DateTime.Now.ToString(), System.DateTime.Now, "救援完成", Classes.BL.Alvivik.LogTypeBLL.救援管理);
                                }
                                MsgBox.Show("保存成功！");
                                if (MsgBox.Show("是否上传", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                                {
                                } 

                                // The GUID is read before ck_Modify is ticked, because ticking
                                // reloads the list and clears the selection; reselecting it
                                // afterwards refills the fields from the reloaded list. In modify
                                // mode the box is already checked, so no reload happens.
                                object obj = this.lue_RescueBillNum.GetColumnValue("RESCUEGUID");
                                this.ck_Modify.Checked = true;
                                this.lue_RescueBillNum.EditValue = obj;
                            }));
                        }
                        else
                        {
                            MsgBox.Show("保存失败！", "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                    }
                    else
                    {
                        MsgBox.Show("操作失败!请确认网络是否正常!");
                    }
                }
                catch (Exception ex)
                {
                    // Any exception from the server call or the local procedure is shown with its
                    // message.
                    MsgBox.Show("保存失败！" + ex.Message, "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }
        /// <summary>
        /// Checks run in a fixed order and stop at the first failure, which shows a message,
        /// focuses the control and returns false.
        /// </summary>
        private Boolean Verifiy()
        {
            if (this.lue_RescueBillNum.EditValue == null || string.IsNullOrEmpty(this.lue_RescueBillNum.Text))
            {
                MsgBox.Show("请选择救援登记单!", "", MessageBoxButtons.OK, MessageBoxIcon.Error);
                this.lue_RescueBillNum.Focus();
                return false;
            }
            // Fees and mileages must be present and at least 0; zero itself is accepted.
            if (this.se_MANHOURFEE.EditValue == null || this.se_MANHOURFEE.Value < 0)
            {
                MsgBox.Show("工时费不能为空或小于0!", "", MessageBoxButtons.OK, MessageBoxIcon.Error);
                this.se_MANHOURFEE.Focus();
                return false;
            }
            if (this.se_ACCESSORYFEE.EditValue == null || this.se_ACCESSORYFEE.Value < 0)
            {
                MsgBox.Show("材料费不能为空或小于0!", "", MessageBoxButtons.OK, MessageBoxIcon.Error);
                this.se_ACCESSORYFEE.Focus();
                return false;
            }
            if (this.se_RESCUEOUTFEE.EditValue == null || this.se_RESCUEOUTFEE.Value < 0)
            {
                MsgBox.Show("出车费不能为空或小于0!", "", MessageBoxButtons.OK, MessageBoxIcon.Error);
                this.se_RESCUEOUTFEE.Focus();
                return false;
            }
            if (this.se_OTHERFEE.EditValue == null || this.se_OTHERFEE.Value < 0)
            {
                MsgBox.Show("其他费不能为空或小于0!", "", MessageBoxButtons.OK, MessageBoxIcon.Error);
                this.se_OTHERFEE.Focus();
                return false;
            }
            if (this.se_GOBACKMILES.EditValue == null || this.se_GOBACKMILES.Value < 0)
            {
                MsgBox.Show("往返里程不能为空或小于0!", "", MessageBoxButtons.OK, MessageBoxIcon.Error);
                this.se_GOBACKMILES.Focus();
                return false;
            }
            if (this.se_REPAIRMILES.EditValue == null || this.se_REPAIRMILES.Value < 0)
            {
                MsgBox.Show("维修里程不能为空或小于0!", "", MessageBoxButtons.OK, MessageBoxIcon.Error);
                this.se_REPAIRMILES.Focus();
                return false;
            }
            // Dates must be set and fall in year 2000 or later, which rejects the default DateTime
            // of year 1.
            if (this.de_RESCUEOUTTIME.EditValue == null || this.de_RESCUEOUTTIME.DateTime.Year<2000)
            {
                MsgBox.Show("出车时间格式不正确!", "", MessageBoxButtons.OK, MessageBoxIcon.Error);
                this.de_RESCUEOUTTIME.Focus();
                return false;
            }
            if (this.de_ARRIVETIME.EditValue == null || this.de_ARRIVETIME.DateTime.Year < 2000)
            {
                MsgBox.Show("到达时间格式不正确!", "", MessageBoxButtons.OK, MessageBoxIcon.Error);
                this.de_ARRIVETIME.Focus();
                return false;
            }
            if (this.de_BACKTIME.EditValue == null || this.de_BACKTIME.DateTime.Year < 2000)
            {
                MsgBox.Show("回厂时间格式不正确!", "", MessageBoxButtons.OK, MessageBoxIcon.Error);
                this.de_BACKTIME.Focus();
                return false;
            }
            if (this.de_RESCUECOMPLETEDTIME.EditValue == null || this.de_RESCUECOMPLETEDTIME.DateTime.Year < 2000)
            {
                MsgBox.Show("完成时间格式不正确!", "", MessageBoxButtons.OK, MessageBoxIcon.Error);
                this.de_RESCUECOMPLETEDTIME.Focus();
                return false;
            }
            // Both combos need a selection; SelectedIndex -1, as left by a reset, fails here.
            if (this.cb_ISTOWTRUCK.SelectedIndex < 0)
            {
                MsgBox.Show("请选择拖车保障!", "", MessageBoxButtons.OK, MessageBoxIcon.Error);
                this.cb_ISTOWTRUCK.Focus();
                return false;
            }
            if (this.cb_OIL.SelectedIndex < 0)
            {
                MsgBox.Show("请选择油量!", "", MessageBoxButtons.OK, MessageBoxIcon.Error);
                this.cb_OIL.Focus();
                return false;
            }
            return true;
        }

        #endregion

        /// <summary>
        /// 取消完成
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tsb_Cancel_Click(object sender, EventArgs e)
        {
            if (this.lue_RescueBillNum.EditValue == null || string.IsNullOrEmpty(this.lue_RescueBillNum.Text))
            {
                MsgBox.Show("请选择救援登记单!", "", MessageBoxButtons.OK, MessageBoxIcon.Error);
                this.lue_RescueBillNum.Focus();
                return;
            }
            
            // A bill whose hidden RESCUESTATE column is "1" is refused with an error, and no
            // server call is made.
            if (this.lue_RescueBillNum.GetColumnValue("RESCUESTATE").ToString() == "1")
            {
                MsgBox.Show("该救援单未完成，取消完成失败!","错误",MessageBoxButtons.OK,MessageBoxIcon.Error);
                return;
            }
            
            md = ServerObject.GetMessage;
            AsyncCallback CallBack = new AsyncCallback(this.DeleteCallBack);//回调
            // Deletion is keyed by the selected row's RESCUECOMPLETEDGUID and follows the same
            // async pattern as saving, ending in DeleteCallBack.
            IAsyncResult updateIar = md.BeginInvoke("SP_RESCUECOMPLETED_DELETE", new object[] { lue_RescueBillNum.GetColumnValue("RESCUECOMPLETEDGUID").ToString() }, CallBack, null);
            dlg = new DevExpress.Utils.WaitDialogForm("正在取消...请稍候...", "系统消息");
        }
        /// <summary>
        /// 回调
        /// </summary>
        /// <param name="Iar"></param>
        public void DeleteCallBack(IAsyncResult Iar)
        {
            // Same guard as CallBack: the dialog close is marshalled to the UI thread, and the
            // callback stops if the form handle is gone.
            try { this.Invoke(new MethodInvoker(delegate { dlg.Close(); })); }
            catch (InvalidOperationException) { return; }
            if (Iar.IsCompleted)
            {
                try
                {
                    DataSet ds = md.EndInvoke(Iar);
                    if (ds != null && ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
                    {
                        // After a server answer, the delete runs again through the local DBA; a
                        // positive row count counts as success.
                        int? ret = GLOBAL.s_CurrentDBA.ExecuteNonQuery("SP_RESCUECOMPLETED_DELETE", lue_RescueBillNum.GetColumnValue("RESCUECOMPLETEDGUID").ToString());

                        if (ret.HasValue && ret.Value > 0)
                        {
                            this.Invoke(new MethodInvoker(delegate
                            {
                                Classes.BL.Alvivik.LogCommon.LogCommonAdd("救援完成取消：" + this.lue_RescueBillNum.Text + " 成功" + "\r\n操作员：" + GLOBAL.s_CurrentUserSession.UserName + "\r\n操作日期：" + System.DateTime.Now.ToString(), System.DateTime.Now, "救援完成", Classes.BL.Alvivik.LogTypeBLL.救援管理);
                                // Reloading through the modify handler clears the fields and
                                // refreshes the bill list for the current mode.
                                ck_Modify_CheckedChanged(null, null);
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
                    MsgBox.Show("取消失败!" + ex.Message, "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }
        /// <summary>
        /// 关闭
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tsb_Close_Click(object sender, EventArgs e)
        {
            // After the form closes, a late save or cancel callback hits the
            // InvalidOperationException guard and returns.
            this.Close();
          
          
        }

        #endregion

    }
}
