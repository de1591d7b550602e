/*
 * A dialog for recording, editing, cancelling and printing a follow-up visit against a rescue
 * bill. The ck_Modify box picks which bills the lookup lists: unchecked queries
 * SP_RESCUERETURNVISIT_GET with "2", checked with "3", and choosing a bill copies its row from
 * m_DtRescueBill into the fields. Save and cancel first send the procedure name and parameters to
 * ServerObject.GetMessage through the static delegate md, without blocking. The callback then
 * checks for a non-empty reply, runs the same procedure on the local database, writes a log entry
 * and refreshes the form through Invoke. The wait dialog dlg is opened after BeginInvoke and
 * closed by the callback.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using GMIS_Client.Forms.Base;
using GMIS_Client.Reports;

namespace GMIS_Client.Forms.HC
{
    public class frmRescueReturnVisit : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Rows behind the lookup list. It is replaced whenever ck_Modify changes, and
        /// EditValueChanged searches it by RESCUEGUID to fill the fields.
        /// </summary>
        private DataTable m_DtRescueBill = null;
        /// <summary>
        /// Parameters sent to the server on save. They are kept so CallBack can pass the same
        /// values, with the user ID appended, to the local ExecuteNonQuery.
        /// </summary>
        private object[] m_SaveParas = null;
        /// <summary>
        /// Copy of ck_Modify taken at save time, so CallBack picks ADD or UPDATE by the mode the
        /// user saved in, even if the box changes before the reply arrives.
        /// </summary>
        private bool m_SaveModify = false;
        private DevExpress.Utils.WaitDialogForm dlg = null;
        /// <summary>
        /// Key for a new visit record. clearAndRebind replaces it on every reload, so each add
        /// sends a fresh GUID.
        /// </summary>
        private string m_Guid = Guid.NewGuid().ToString();
        /// <summary>
        /// A caller can set this before showing the form; Load selects that bill and then clears
        /// the field so it is applied only once.
        /// </summary>
        public object RescueGuid = null;
        public frmRescueReturnVisit()
        {
            InitializeComponent();
            // The Load handler is wired in InitializeComponent; these toolbar and editor handlers
            // are wired here.
            this.tsb_Save.Click += new EventHandler(tsb_Save_Click);
            this.tsb_Cancel.Click += new EventHandler(tsb_Cancel_Click);
            this.tsb_Close.Click += new EventHandler(tsb_Close_Click);
            this.tsb_Print.Click += new EventHandler(tsb_Print_Click);
            this.lue_RescueBillNum.EditValueChanged += new EventHandler(lue_RescueBillNum_EditValueChanged);
            this.ck_Modify.CheckedChanged += new EventHandler(ck_Modify_CheckedChanged);

        }
        /// <summary>
        /// Needs a selected bill. It hands that bill's RESCUEGUID to rptRescueBill and shows the
        /// report in a modal BaseReport window.
        /// </summary>
        void tsb_Print_Click(object sender, EventArgs e)
        {
            if (lue_RescueBillNum.EditValue == null || string.IsNullOrEmpty(lue_RescueBillNum.Text))
            {
                MsgBox.Show("请选择救援登记单!", "", MessageBoxButtons.OK, MessageBoxIcon.Error);
                lue_RescueBillNum.Focus(); return;
            }
            rptRescueBill rpt = new rptRescueBill();
            rpt.SetParameter(3, lue_RescueBillNum.GetColumnValue("RESCUEGUID"));
            BaseReport base1 = new BaseReport();
            base1.Report = rpt;
            base1.Text = "救援登记单";
            // Skips ShowDialog if the viewer has already disposed itself while the report was
            // being set up.
            if (base1.IsDisposed != true) base1.ShowDialog();
        }
        private void tsb_Cancel_Click(object sender, EventArgs e)
        {
            if (lue_RescueBillNum.EditValue == null || string.IsNullOrEmpty(lue_RescueBillNum.Text))
            {
                MsgBox.Show("请选择救援登记单!","", MessageBoxButtons.OK, MessageBoxIcon.Error);
                lue_RescueBillNum.Focus(); return;
            }
            // Per the message, a bill whose RESCUESTATE is "2" has no visit yet, so there is
            // nothing to cancel.
            if (lue_RescueBillNum.GetColumnValue("RESCUESTATE").ToString() == "2")
            {
                MsgBox.Show("该救援单未回访，取消回访失败!", "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            // The server call only starts the cancel. The local delete runs later in
            // DeleteCallBack, once a reply has come back.
            md = new MyDelegate(ServerObject.GetMessage);
            AsyncCallback callBack = new AsyncCallback(DeleteCallBack);
            IAsyncResult Ias = md.BeginInvoke("SP_RESCUERETURNVISIT_DELETE",new object[] { lue_RescueBillNum.GetColumnValue("RESCUERETURNVISITGUID").ToString() }, callBack, null);//BeginInvoke方法即可对同该方法的异步调用
            dlg = new DevExpress.Utils.WaitDialogForm("正在取消...请稍候...", "系统消息");
        
        }

        /// <summary>
        /// Fills the lookup for the current mode first, so the preselected RescueGuid has rows to
        /// match against.
        /// </summary>
        private void frmRescueReturnVisit_Load(object sender, EventArgs e)
        {
            // The handle exists by Load, so the IsHandleCreated checks in the reload pass and the
            // fields get cleared.
            ck_Modify_CheckedChanged(null, null);
            if (RescueGuid != null)
            {
                lue_RescueBillNum.EditValue = RescueGuid;
                RescueGuid = null;
            }
        }
        /// <summary>
        /// Reloads the bill list for the current mode, then clears every entry field and rebinds
        /// the lookup on the lookup's UI thread.
        /// </summary>
        void ck_Modify_CheckedChanged(object sender, EventArgs e)
        {
            // Clears EditValue first, so EditValueChanged does not copy an old selection while the
            // list is being swapped.
            SetDataSource clearAndRebind = delegate(DataTable dt)
                {
                    lue_RescueBillNum.EditValue = null;
                   
                    
                    tb_COMPLAINTSDESCRIPTION.Text = "";
                 
                    tb_FAULTDESCRIPTION.Text = "";
                    tb_HELPER.Text = "";
                    tb_HELPERTELPHONE.Text = "";
                    tb_MemberCode.Text = "";
                    tb_MEMO.Text = "";
                    tb_REPAIRITEMANDACCESSORY.Text = "";
                    tb_VEHICLEPLATENUMBER.Text = "";
                    cb_ISRESCUEOUT.SelectedIndex = -1;
                    cb_ISTELPHONECLEAR.SelectedIndex = -1;
                    cb_RETURNVISITDESCRIPTION.SelectedIndex = -1;
                    m_Guid = Guid.NewGuid().ToString();
                  
                                     
                    
                    // Setting null before the new table makes the lookup drop the old list before
                    // binding the new one.
                    lue_RescueBillNum.Properties.DataSource = null;
                    lue_RescueBillNum.Properties.DataSource = dt;

                };
            if (ck_Modify.Checked)
            {
                m_DtRescueBill = GLOBAL.s_CurrentDBA.ExecuteQueryTable("SP_RESCUERETURNVISIT_GET", "","3");
                // Without a handle, m_DtRescueBill is still refreshed, but the fields and the
                // lookup source are left as they were.
                if (base.IsHandleCreated) this.lue_RescueBillNum.Invoke(clearAndRebind, m_DtRescueBill);
            }
            else
            {
                m_DtRescueBill = GLOBAL.s_CurrentDBA.ExecuteQueryTable("SP_RESCUERETURNVISIT_GET", "","2");
                if (base.IsHandleCreated) this.lue_RescueBillNum.Invoke(clearAndRebind, m_DtRescueBill);
            }

        }
        /// <summary>
        /// Scans m_DtRescueBill in order for the row whose RESCUEGUID equals EditValue and copies
        /// the first match. A null EditValue, which clearAndRebind sets, returns at once; no match
        /// leaves the fields unchanged.
        /// </summary>
        void lue_RescueBillNum_EditValueChanged(object sender, EventArgs e)
        {
            if (lue_RescueBillNum.EditValue == null) return;

            foreach (DataRow dr in m_DtRescueBill.Rows)
            {
                if (lue_RescueBillNum.EditValue.ToString() == dr["RESCUEGUID"].ToString())
                {
                    tb_MemberCode.Text = dr["MEMBERCODE"].ToString();
                    tb_VEHICLEPLATENUMBER.Text = dr["VEHICLEPLATENUMBER"].ToString();
                    tb_HELPER.Text = dr["HELPER"].ToString();
                    tb_HELPERTELPHONE.Text = dr["HELPERTELPHONE"].ToString();
                    tb_COMPLAINTSDESCRIPTION.Text = dr["COMPLAINTSDESCRIPTION"].ToString();
                    tb_MEMO.Text = dr["MEMO"].ToString();
                    tb_FAULTDESCRIPTION.Text = dr["FAULTDESCRIPTION"].ToString();
                    // A DBNull or false value shows "否". Only a stored true shows "是".
                    cb_ISTELPHONECLEAR.Text = !dr["ISTELPHONECLEAR"].Equals(DBNull.Value)&&Convert.ToBoolean(dr["ISTELPHONECLEAR"])== true ? "是" : "否";
                    cb_ISRESCUEOUT.Text = !dr["ISRESCUEOUT"].Equals(DBNull.Value) && Convert.ToBoolean(dr["ISRESCUEOUT"]) == true ? "是" : "否";
                    // When ISRESCUEOUT is DBNull, the satisfaction box defaults to "满意". Otherwise
                    // it shows the stored RETURNVISITDESCRIPTION text.
                    cb_RETURNVISITDESCRIPTION.Text = !dr["ISRESCUEOUT"].Equals(DBNull.Value) ? dr["RETURNVISITDESCRIPTION"].ToString() : "满意";
                    // Example: repair item "A" and accessory "B" show as "A \r\nB", one per line
                    // in the multiline box.
                    tb_REPAIRITEMANDACCESSORY.Text = dr["REPAIRITEM"].ToString()+" \r\n"+ dr["REPAIRACCESSORY"].ToString();

                    // These fields come from the bill and are only viewed here; complaint, memo
                    // and the three combo boxes stay editable.
                    tb_MemberCode.ReadOnly = true;
                    tb_VEHICLEPLATENUMBER.ReadOnly = true;
                    tb_HELPER.ReadOnly = true;
                    tb_HELPERTELPHONE.ReadOnly = true;
                    tb_FAULTDESCRIPTION.ReadOnly = true;
                    tb_REPAIRITEMANDACCESSORY.ReadOnly = true;
                    break;
                   
                }
                 
            }

        }
        /// <summary>
        /// Both branches build seven values in the same order: record key, rescue GUID,
        /// satisfaction text, complaint, phone-reached flag, rescue-out flag, memo. Add uses m_Guid
        /// as the key; update uses the selected row's RESCUERETURNVISITGUID.
        /// </summary>
        private void tsb_Save_Click(object sender, EventArgs e)
        {
            if (!Verifiy()) return;
            // Taken before BeginInvoke, so CallBack reads the mode that matches m_SaveParas.
            m_SaveModify = ck_Modify.Checked;
            md = new MyDelegate(ServerObject.GetMessage);
            AsyncCallback callBack = new AsyncCallback(CallBack);
            IAsyncResult Ias = null;
            if (!ck_Modify.Checked)
            {
               
                Ias = md.BeginInvoke("SP_RESCUERETURNVISIT_ADD", m_SaveParas = new object[]{
                       m_Guid ,
                    lue_RescueBillNum.GetColumnValue("RESCUEGUID").ToString(),
                    cb_RETURNVISITDESCRIPTION.SelectedItem.ToString(),
                 tb_COMPLAINTSDESCRIPTION.Text,
                
              cb_ISTELPHONECLEAR.SelectedItem.ToString()=="是"?true:false,
                 cb_ISRESCUEOUT.SelectedItem.ToString()=="是"?true:false,
                 tb_MEMO.Text}, callBack, null);


            }
            else
            {
               

              Ias = md.BeginInvoke("SP_RESCUERETURNVISIT_UPDATE", m_SaveParas = new object[]{ 
                   lue_RescueBillNum.GetColumnValue("RESCUERETURNVISITGUID").ToString(),
                   lue_RescueBillNum.GetColumnValue("RESCUEGUID").ToString(),
                    cb_RETURNVISITDESCRIPTION.SelectedItem.ToString(),
                 tb_COMPLAINTSDESCRIPTION.Text,
                
                cb_ISTELPHONECLEAR.SelectedItem.ToString()=="是"?true:false,
                 cb_ISRESCUEOUT.SelectedItem.ToString()=="是"?true:false,
                 tb_MEMO.Text}, callBack, null);//BeginInvoke方法即可对同该方法的异步调用
            }
            dlg = new DevExpress.Utils.WaitDialogForm("正在保存...请稍候...", "系统消息");
           
        }
        void tsb_Close_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        /// <summary>
        /// Runs on a worker thread. It first closes dlg on the UI thread; if Invoke throws
        /// InvalidOperationException, the form can no longer be reached and the result is dropped.
        /// </summary>
        public void CallBack(IAsyncResult Iar)
        {
            try { base.Invoke(new MethodInvoker(() => { dlg.Close(); })); }
            catch (InvalidOperationException) { return; }
            if (Iar.IsCompleted)
            {
                try
                {
                    // EndInvoke rethrows any exception the server call raised, and the catch below
                    // reports it as a save failure.
                    DataSet ds = md.EndInvoke(Iar);
                    // The reply counts as a go-ahead only if its first table has at least one row.
                    // Null, no tables or zero rows all show the network message.
                    if (ds != null && ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
                    {
                        int? result = null;
                        if (!m_SaveModify)
                        {
                            // Same parameters as the server call, plus the current user ID as an
                            // eighth value.
                            result = GLOBAL.s_CurrentDBA.ExecuteNonQuery("SP_RESCUERETURNVISIT_ADD",
                                new List<object>(m_SaveParas) { GLOBAL.s_CurrentUserSession.UserID }.ToArray());
                        
                        
                        }
                        else
                        {
                            result = GLOBAL.s_CurrentDBA.ExecuteNonQuery("SP_RESCUERETURNVISIT_UPDATE",
                                new List<object>(m_SaveParas) { GLOBAL.s_CurrentUserSession.UserID }.ToArray());
                        
                        
                        
                        }

                        // Success means the local call returned a count greater than zero. Null or
                        // 0 shows the failure message.
                        if (result != null && result.Value > 0)
                        {
                            base.Invoke(new MethodInvoker(() =>
                            {
                                if (!ck_Modify.Checked)
                                {
                                    GMIS_Client.Classes.BL.Alvivik.LogCommon.LogCommonAdd("救援回访：" + lue_RescueBillNum.Text + " 成功\r\n操作员：" + GLOBAL.s_CurrentUserSession.UserName + "\r\n操作日期：" + DateTime.Now.ToString(), DateTime.Now, "救援回访", GMIS_Client.Classes.BL.Alvivik.LogTypeBLL.救援管理);
                             
                                }
                                else
                                {
                                    GMIS_Client.Classes.BL.Alvivik.LogCommon.LogCommonAdd("救援回访修改：" + lue_RescueBillNum.Text + " 成功\r\n操作员：" + GLOBAL.s_CurrentUserSession.UserName + "\r\n操作日期：" + DateTime.Now.ToString(), DateTime.Now, "救援回访", GMIS_Client.Classes.BL.Alvivik.LogTypeBLL.救援管理);
                             
                               
                                }
                                MsgBox.Show("保存成功！");
                                if (MsgBox.Show("是否上传", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                                {


                                }
                                // Reads the GUID before checking ck_Modify, because turning it on
                                // fires CheckedChanged, which reloads and clears the selection.
                                // The bill is then selected again from the edit-mode list. If the
                                // box was already checked, no reload happens and the selection
                                // stays.
                                var rescueGuid = lue_RescueBillNum.GetColumnValue("RESCUEGUID");
                                ck_Modify.Checked = true;
                                lue_RescueBillNum.EditValue = rescueGuid;
                            }));

                        }
                        else
                        {
                            MsgBox.Show("保存失败！", "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                    }
                    else
                    {
                        MsgBox.Show("操作失败!请确认网络是否正常!!");
                    }
                }
                catch (Exception ex)
                {
                    MsgBox.Show("保存失败！" + ex.Message, "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }
        /// <summary>
        /// Follows the same path as CallBack, but the local delete reads RESCUERETURNVISITGUID from
        /// the lookup at reply time, not a copy taken when cancel was clicked. Exceptions here are
        /// swallowed.
        /// </summary>
        public void DeleteCallBack(IAsyncResult Iar)
        {
            try { base.Invoke(new MethodInvoker(() => { dlg.Close(); })); }
            catch (InvalidOperationException) { return; }
            if (Iar.IsCompleted)
            {
                try
                {
                    DataSet ds = md.EndInvoke(Iar);
                    if (ds != null && ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
                    {
                        // Takes only the visit key; no user ID is appended for the delete.
                        int? result = GLOBAL.s_CurrentDBA.ExecuteNonQuery("SP_RESCUERETURNVISIT_DELETE", lue_RescueBillNum.GetColumnValue("RESCUERETURNVISITGUID").ToString());
                        if (result != null && result.Value > 0)
                        {
                            base.Invoke(new MethodInvoker(() =>
                            {
                                GMIS_Client.Classes.BL.Alvivik.LogCommon.LogCommonAdd("救援回访取消：" + lue_RescueBillNum.Text + " 成功\r\n操作员：" + GLOBAL.s_CurrentUserSession.UserName + "\r\n操作日期：" + DateTime.Now.ToString(), DateTime.Now, "救援回访", GMIS_Client.Classes.BL.Alvivik.LogTypeBLL.救援管理);

                                // Reloads the list for the current mode and clears the fields
                                // after the cancel.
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
                catch
                {

                }
            }
        }
        //验证
        private bool Verifiy()
        {
            // Checks run in the order below and stop at the first failure, which shows a message
            // and moves focus to that control. Together they make sure tsb_Save_Click can read
            // SelectedItem on all three combo boxes.
            if (lue_RescueBillNum.EditValue == null || string.IsNullOrEmpty(lue_RescueBillNum.Text))
            {
                MsgBox.Show("请选择救援登记单!","", MessageBoxButtons.OK, MessageBoxIcon.Error);
                lue_RescueBillNum.Focus(); return false;
            }
            if (cb_ISTELPHONECLEAR.SelectedIndex < 0)
            {
                MsgBox.Show("请选择电话是否接通!","", MessageBoxButtons.OK, MessageBoxIcon.Error);
                cb_ISTELPHONECLEAR.Focus(); return false;
            }
            if (cb_ISRESCUEOUT.SelectedIndex < 0)
            {
                MsgBox.Show("请选择是否出车!","", MessageBoxButtons.OK, MessageBoxIcon.Error);
                cb_ISRESCUEOUT.Focus(); return false;
            }
            if (cb_RETURNVISITDESCRIPTION.SelectedIndex < 0)
            {
                MsgBox.Show("请选择满意度!","", MessageBoxButtons.OK, MessageBoxIcon.Error);
                cb_RETURNVISITDESCRIPTION.Focus(); return false;
            }
            return true;
        }
        #region 代理
        /// <summary>
        /// Matches ServerObject.GetMessage, so its BeginInvoke and EndInvoke can run that call on a
        /// worker thread. Delegate BeginInvoke is supported on .NET Framework.
        /// </summary>
        delegate DataSet MyDelegate(string procName, params object[] paras);
        /// <summary>
        /// Static, so all open instances of the form share it. Each save or cancel replaces it, and
        /// the callbacks call EndInvoke on whatever it holds at that moment.
        /// </summary>
        static MyDelegate md;
        #endregion

        #region MyRegion
      

        #region SetDataSource
      /// <summary>
      /// The shape of clearAndRebind, so it can be passed to Control.Invoke with the new table.
      /// </summary>
      private delegate void SetDataSource(DataTable dt);
      /// <summary>
      /// Disposes the designer container, then lets the base form release its own resources.
      /// </summary>
      protected override void Dispose(bool disposing)
      {
          if (disposing && (components != null))
          {
              components.Dispose();
          }
          base.Dispose(disposing);
      }

      #region Windows Form Designer generated code

      /// <summary>
      /// Required method for Designer support - do not modify
      /// the contents of this method with the code editor.
      /// </summary>
      private void InitializeComponent()
      {
          this.tb_VEHICLEPLATENUMBER = new DevComponents.DotNetBar.Controls.TextBoxX();
          this.labelX2 = new DevComponents.DotNetBar.LabelX();
          this.labelX1 = new DevComponents.DotNetBar.LabelX();
          this.tb_MemberCode = new DevComponents.DotNetBar.Controls.TextBoxX();
          this.labelX11 = new DevComponents.DotNetBar.LabelX();
          this.tb_HELPERTELPHONE = new DevComponents.DotNetBar.Controls.TextBoxX();
          this.tb_HELPER = new DevComponents.DotNetBar.Controls.TextBoxX();
          this.labelX6 = new DevComponents.DotNetBar.LabelX();
          this.labelX5 = new DevComponents.DotNetBar.LabelX();
          this.tb_MEMO = new DevComponents.DotNetBar.Controls.TextBoxX();
          this.labelX18 = new DevComponents.DotNetBar.LabelX();
          this.panelEx1 = new DevComponents.DotNetBar.PanelEx();
          this.lb_Title = new DevComponents.DotNetBar.LabelX();
          this.ck_Modify = new System.Windows.Forms.CheckBox();
          this.lue_RescueBillNum = new DevExpress.XtraEditors.LookUpEdit();
          this.labelX4 = new DevComponents.DotNetBar.LabelX();
          this.labelX8 = new DevComponents.DotNetBar.LabelX();
          this.labelX9 = new DevComponents.DotNetBar.LabelX();
          this.tb_COMPLAINTSDESCRIPTION = new DevComponents.DotNetBar.Controls.TextBoxX();
          this.labelX10 = new DevComponents.DotNetBar.LabelX();
          this.cb_RETURNVISITDESCRIPTION = new DevComponents.DotNetBar.Controls.ComboBoxEx();
          this.comboItem1 = new DevComponents.Editors.ComboItem();
          this.comboItem2 = new DevComponents.Editors.ComboItem();
          this.comboItem3 = new DevComponents.Editors.ComboItem();
          this.cb_ISTELPHONECLEAR = new DevComponents.DotNetBar.Controls.ComboBoxEx();
          this.comboItem4 = new DevComponents.Editors.ComboItem();
          this.comboItem5 = new DevComponents.Editors.ComboItem();
          this.cb_ISRESCUEOUT = new DevComponents.DotNetBar.Controls.ComboBoxEx();
          this.comboItem6 = new DevComponents.Editors.ComboItem();
          this.comboItem7 = new DevComponents.Editors.ComboItem();
          this.tb_REPAIRITEMANDACCESSORY = new DevComponents.DotNetBar.Controls.TextBoxX();
          this.labelX17 = new DevComponents.DotNetBar.LabelX();
          this.tb_FAULTDESCRIPTION = new DevComponents.DotNetBar.Controls.TextBoxX();
          this.labelX7 = new DevComponents.DotNetBar.LabelX();
          this.toolBar = new System.Windows.Forms.ToolStrip();
          this.tsb_Save = new System.Windows.Forms.ToolStripButton();
          this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
          this.tsb_Cancel = new System.Windows.Forms.ToolStripButton();
          this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
          this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
          this.tsb_Close = new System.Windows.Forms.ToolStripButton();
          this.tsb_Print = new System.Windows.Forms.ToolStripButton();
          this.panelEx1.SuspendLayout();
          ((System.ComponentModel.ISupportInitialize)(this.lue_RescueBillNum.Properties)).BeginInit();
          this.toolBar.SuspendLayout();
          this.SuspendLayout();
          // tb_VEHICLEPLATENUMBER
          this.tb_VEHICLEPLATENUMBER.Border.Class = "TextBoxBorder";
          this.tb_VEHICLEPLATENUMBER.Font = new System.Drawing.Font("宋体", 10F);
          this.tb_VEHICLEPLATENUMBER.Location = new System.Drawing.Point(98, 149);
          this.tb_VEHICLEPLATENUMBER.Name = "tb_VEHICLEPLATENUMBER";
          this.tb_VEHICLEPLATENUMBER.ReadOnly = true;
          this.tb_VEHICLEPLATENUMBER.Size = new System.Drawing.Size(196, 21);
          this.tb_VEHICLEPLATENUMBER.TabIndex = 1;
          // labelX2
          this.labelX2.AutoSize = true;
          this.labelX2.BackColor = System.Drawing.Color.Transparent;
          this.labelX2.Location = new System.Drawing.Point(28, 154);
          this.labelX2.Name = "labelX2";
          this.labelX2.Size = new System.Drawing.Size(61, 16);
          this.labelX2.TabIndex = 500;
          this.labelX2.Text = "车牌号：";
          // labelX1
          this.labelX1.AutoSize = true;
          this.labelX1.BackColor = System.Drawing.Color.Transparent;
          this.labelX1.Location = new System.Drawing.Point(28, 115);
          this.labelX1.Name = "labelX1";
          this.labelX1.Size = new System.Drawing.Size(74, 16);
          this.labelX1.TabIndex = 500;
          this.labelX1.Text = "救援单号：";
          // tb_MemberCode
          this.tb_MemberCode.Border.Class = "TextBoxBorder";
          this.tb_MemberCode.Font = new System.Drawing.Font("宋体", 10F);
          this.tb_MemberCode.Location = new System.Drawing.Point(409, 110);
          this.tb_MemberCode.Name = "tb_MemberCode";
          this.tb_MemberCode.ReadOnly = true;
          this.tb_MemberCode.Size = new System.Drawing.Size(196, 21);
          this.tb_MemberCode.TabIndex = 6;
          // labelX11
          this.labelX11.AutoSize = true;
          this.labelX11.BackColor = System.Drawing.Color.Transparent;
          this.labelX11.Location = new System.Drawing.Point(323, 115);
          this.labelX11.Name = "labelX11";
          this.labelX11.Size = new System.Drawing.Size(74, 16);
          this.labelX11.TabIndex = 506;
          this.labelX11.Text = "会员卡号：";
          // tb_HELPERTELPHONE
          this.tb_HELPERTELPHONE.Border.Class = "TextBoxBorder";
          this.tb_HELPERTELPHONE.Font = new System.Drawing.Font("宋体", 10F);
          this.tb_HELPERTELPHONE.Location = new System.Drawing.Point(98, 230);
          this.tb_HELPERTELPHONE.Name = "tb_HELPERTELPHONE";
          this.tb_HELPERTELPHONE.ReadOnly = true;
          this.tb_HELPERTELPHONE.Size = new System.Drawing.Size(196, 21);
          this.tb_HELPERTELPHONE.TabIndex = 3;
          // tb_HELPER
          this.tb_HELPER.Border.Class = "TextBoxBorder";
          this.tb_HELPER.Font = new System.Drawing.Font("宋体", 10F);
          this.tb_HELPER.Location = new System.Drawing.Point(98, 188);
          this.tb_HELPER.Name = "tb_HELPER";
          this.tb_HELPER.ReadOnly = true;
          this.tb_HELPER.Size = new System.Drawing.Size(196, 21);
          this.tb_HELPER.TabIndex = 2;
          // labelX6
          this.labelX6.AutoSize = true;
          this.labelX6.BackColor = System.Drawing.Color.Transparent;
          this.labelX6.Location = new System.Drawing.Point(28, 235);
          this.labelX6.Name = "labelX6";
          this.labelX6.Size = new System.Drawing.Size(74, 16);
          this.labelX6.TabIndex = 510;
          this.labelX6.Text = "联系电话：";
          // labelX5
          this.labelX5.AutoSize = true;
          this.labelX5.BackColor = System.Drawing.Color.Transparent;
          this.labelX5.Location = new System.Drawing.Point(28, 193);
          this.labelX5.Name = "labelX5";
          this.labelX5.Size = new System.Drawing.Size(61, 16);
          this.labelX5.TabIndex = 509;
          this.labelX5.Text = "求助者：";
          // tb_MEMO
          this.tb_MEMO.Border.Class = "TextBoxBorder";
          this.tb_MEMO.Font = new System.Drawing.Font("宋体", 10F);
          this.tb_MEMO.Location = new System.Drawing.Point(409, 373);
          this.tb_MEMO.MaxLength = 4000;
          this.tb_MEMO.Multiline = true;
          this.tb_MEMO.Name = "tb_MEMO";
          this.tb_MEMO.Size = new System.Drawing.Size(196, 81);
          this.tb_MEMO.TabIndex = 11;
          // labelX18
          this.labelX18.AutoSize = true;
          this.labelX18.BackColor = System.Drawing.Color.Transparent;
          this.labelX18.Location = new System.Drawing.Point(323, 373);
          this.labelX18.Name = "labelX18";
          this.labelX18.Size = new System.Drawing.Size(47, 16);
          this.labelX18.TabIndex = 518;
          this.labelX18.Text = "备注：";
          // panelEx1
          this.panelEx1.CanvasColor = System.Drawing.Color.Transparent;
          this.panelEx1.ColorScheme.ItemDesignTimeBorder = System.Drawing.Color.Black;
          this.panelEx1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
          this.panelEx1.Controls.Add(this.lb_Title);
          this.panelEx1.Dock = System.Windows.Forms.DockStyle.Top;
          this.panelEx1.Location = new System.Drawing.Point(0, 39);
          this.panelEx1.Name = "panelEx1";
          this.panelEx1.Size = new System.Drawing.Size(656, 39);
          this.panelEx1.Style.Alignment = System.Drawing.StringAlignment.Center;
          this.panelEx1.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
          this.panelEx1.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
          this.panelEx1.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
          this.panelEx1.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
          this.panelEx1.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
          this.panelEx1.Style.GradientAngle = 90;
          this.panelEx1.TabIndex = 519;
          // lb_Title
          this.lb_Title.BackColor = System.Drawing.Color.Transparent;
          this.lb_Title.Dock = System.Windows.Forms.DockStyle.Fill;
          this.lb_Title.Font = new System.Drawing.Font("黑体", 21.75F, System.Drawing.FontStyle.Bold);
          this.lb_Title.ForeColor = System.Drawing.Color.Blue;
          this.lb_Title.Location = new System.Drawing.Point(0, 0);
          this.lb_Title.Name = "lb_Title";
          this.lb_Title.SingleLineColor = System.Drawing.Color.Transparent;
          this.lb_Title.Size = new System.Drawing.Size(656, 39);
          this.lb_Title.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2003;
          this.lb_Title.TabIndex = 298;
          this.lb_Title.Text = "客户回访";
          this.lb_Title.TextAlignment = System.Drawing.StringAlignment.Center;
          // ck_Modify
          this.ck_Modify.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
          this.ck_Modify.AutoSize = true;
          this.ck_Modify.Location = new System.Drawing.Point(587, 12);
          this.ck_Modify.Name = "ck_Modify";
          this.ck_Modify.Size = new System.Drawing.Size(69, 18);
          this.ck_Modify.TabIndex = 307;
          this.ck_Modify.Text = "修改(&M)";
          this.ck_Modify.UseVisualStyleBackColor = true;
          // lue_RescueBillNum
          this.lue_RescueBillNum.Location = new System.Drawing.Point(98, 107);
          this.lue_RescueBillNum.Name = "lue_RescueBillNum";
          this.lue_RescueBillNum.Properties.Appearance.BackColor = System.Drawing.Color.White;
          this.lue_RescueBillNum.Properties.Appearance.Font = new System.Drawing.Font("宋体", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
          this.lue_RescueBillNum.Properties.Appearance.Options.UseBackColor = true;
          this.lue_RescueBillNum.Properties.Appearance.Options.UseFont = true;
          this.lue_RescueBillNum.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(245)))), ((int)(((byte)(241)))));
          this.lue_RescueBillNum.Properties.AppearanceDisabled.Options.UseBackColor = true;
          this.lue_RescueBillNum.Properties.AppearanceDropDown.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(245)))), ((int)(((byte)(241)))));
          this.lue_RescueBillNum.Properties.AppearanceDropDown.Options.UseBackColor = true;
          this.lue_RescueBillNum.Properties.AppearanceDropDownHeader.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(245)))), ((int)(((byte)(241)))));
          this.lue_RescueBillNum.Properties.AppearanceDropDownHeader.Options.UseBackColor = true;
          this.lue_RescueBillNum.Properties.AppearanceFocused.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(245)))), ((int)(((byte)(241)))));
          this.lue_RescueBillNum.Properties.AppearanceFocused.Options.UseBackColor = true;
          this.lue_RescueBillNum.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(245)))), ((int)(((byte)(241)))));
          this.lue_RescueBillNum.Properties.AppearanceReadOnly.Options.UseBackColor = true;
          this.lue_RescueBillNum.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
          this.lue_RescueBillNum.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("RESCUEBILLNUM", "救援单号", 20, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("RESCUESTATE_NAME", "状态", 20, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("RESCUESTATE", "救援状态", 20, DevExpress.Utils.FormatType.None, "", false, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("RESCUEGUID", "RESCUEGUID", 20, DevExpress.Utils.FormatType.None, "", false, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("RESCUEREADYGUID", "RESCUEREADYGUID", 20, DevExpress.Utils.FormatType.None, "", false, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None)});
          this.lue_RescueBillNum.Properties.DisplayMember = "RESCUEBILLNUM";
          this.lue_RescueBillNum.Properties.NullText = " ";
          this.lue_RescueBillNum.Properties.PopupFormMinSize = new System.Drawing.Size(15, 0);
          this.lue_RescueBillNum.Properties.PopupWidth = 100;
          this.lue_RescueBillNum.Properties.ShowFooter = false;
          this.lue_RescueBillNum.Properties.ShowHeader = false;
          this.lue_RescueBillNum.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
          this.lue_RescueBillNum.Properties.ValueMember = "RESCUEGUID";
          this.lue_RescueBillNum.Size = new System.Drawing.Size(196, 22);
          this.lue_RescueBillNum.TabIndex = 0;
          // labelX4
          this.labelX4.AutoSize = true;
          this.labelX4.BackColor = System.Drawing.Color.Transparent;
          this.labelX4.Location = new System.Drawing.Point(323, 154);
          this.labelX4.Name = "labelX4";
          this.labelX4.Size = new System.Drawing.Size(102, 16);
          this.labelX4.TabIndex = 501;
          this.labelX4.Text = "电话是否接通：";
          // labelX8
          this.labelX8.AutoSize = true;
          this.labelX8.BackColor = System.Drawing.Color.Transparent;
          this.labelX8.Location = new System.Drawing.Point(323, 192);
          this.labelX8.Name = "labelX8";
          this.labelX8.Size = new System.Drawing.Size(74, 16);
          this.labelX8.TabIndex = 501;
          this.labelX8.Text = "是否出车：";
          // labelX9
          this.labelX9.AutoSize = true;
          this.labelX9.BackColor = System.Drawing.Color.Transparent;
          this.labelX9.Location = new System.Drawing.Point(323, 283);
          this.labelX9.Name = "labelX9";
          this.labelX9.Size = new System.Drawing.Size(74, 16);
          this.labelX9.TabIndex = 518;
          this.labelX9.Text = "投诉意见：";
          // tb_COMPLAINTSDESCRIPTION
          this.tb_COMPLAINTSDESCRIPTION.Border.Class = "TextBoxBorder";
          this.tb_COMPLAINTSDESCRIPTION.Font = new System.Drawing.Font("宋体", 10F);
          this.tb_COMPLAINTSDESCRIPTION.Location = new System.Drawing.Point(409, 283);
          this.tb_COMPLAINTSDESCRIPTION.MaxLength = 4000;
          this.tb_COMPLAINTSDESCRIPTION.Multiline = true;
          this.tb_COMPLAINTSDESCRIPTION.Name = "tb_COMPLAINTSDESCRIPTION";
          this.tb_COMPLAINTSDESCRIPTION.Size = new System.Drawing.Size(196, 76);
          this.tb_COMPLAINTSDESCRIPTION.TabIndex = 10;
          // labelX10
          this.labelX10.AutoSize = true;
          this.labelX10.BackColor = System.Drawing.Color.Transparent;
          this.labelX10.Location = new System.Drawing.Point(323, 236);
          this.labelX10.Name = "labelX10";
          this.labelX10.Size = new System.Drawing.Size(61, 16);
          this.labelX10.TabIndex = 518;
          this.labelX10.Text = "满意度：";
          // cb_RETURNVISITDESCRIPTION
          this.cb_RETURNVISITDESCRIPTION.DisplayMember = "Text";
          this.cb_RETURNVISITDESCRIPTION.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
          this.cb_RETURNVISITDESCRIPTION.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
          this.cb_RETURNVISITDESCRIPTION.FormattingEnabled = true;
          this.cb_RETURNVISITDESCRIPTION.ItemHeight = 14;
          this.cb_RETURNVISITDESCRIPTION.Items.AddRange(new object[] {
            this.comboItem1,
            this.comboItem2,
            this.comboItem3});
          this.cb_RETURNVISITDESCRIPTION.Location = new System.Drawing.Point(410, 232);
          this.cb_RETURNVISITDESCRIPTION.Name = "cb_RETURNVISITDESCRIPTION";
          this.cb_RETURNVISITDESCRIPTION.Size = new System.Drawing.Size(196, 20);
          this.cb_RETURNVISITDESCRIPTION.TabIndex = 9;
          // comboItem1
          this.comboItem1.Text = "满意";
          // comboItem2
          this.comboItem2.Text = "基本满意";
          // comboItem3
          this.comboItem3.Text = "不满意";
          // cb_ISTELPHONECLEAR
          this.cb_ISTELPHONECLEAR.DisplayMember = "Text";
          this.cb_ISTELPHONECLEAR.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
          this.cb_ISTELPHONECLEAR.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
          this.cb_ISTELPHONECLEAR.FormattingEnabled = true;
          this.cb_ISTELPHONECLEAR.ItemHeight = 14;
          this.cb_ISTELPHONECLEAR.Items.AddRange(new object[] {
            this.comboItem4,
            this.comboItem5});
          this.cb_ISTELPHONECLEAR.Location = new System.Drawing.Point(409, 150);
          this.cb_ISTELPHONECLEAR.Name = "cb_ISTELPHONECLEAR";
          this.cb_ISTELPHONECLEAR.Size = new System.Drawing.Size(196, 20);
          this.cb_ISTELPHONECLEAR.TabIndex = 7;
          // comboItem4
          this.comboItem4.Text = "是";
          // comboItem5
          this.comboItem5.Text = "否";
          // cb_ISRESCUEOUT
          this.cb_ISRESCUEOUT.DisplayMember = "Text";
          this.cb_ISRESCUEOUT.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
          this.cb_ISRESCUEOUT.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
          this.cb_ISRESCUEOUT.FormattingEnabled = true;
          this.cb_ISRESCUEOUT.ItemHeight = 14;
          this.cb_ISRESCUEOUT.Items.AddRange(new object[] {
            this.comboItem6,
            this.comboItem7});
          this.cb_ISRESCUEOUT.Location = new System.Drawing.Point(410, 188);
          this.cb_ISRESCUEOUT.Name = "cb_ISRESCUEOUT";
          this.cb_ISRESCUEOUT.Size = new System.Drawing.Size(196, 20);
          this.cb_ISRESCUEOUT.TabIndex = 8;
          // comboItem6
          this.comboItem6.Text = "是";
          // comboItem7
          this.comboItem7.Text = "否";
          // tb_REPAIRITEMANDACCESSORY
          this.tb_REPAIRITEMANDACCESSORY.Border.Class = "TextBoxBorder";
          this.tb_REPAIRITEMANDACCESSORY.Font = new System.Drawing.Font("宋体", 10F);
          this.tb_REPAIRITEMANDACCESSORY.Location = new System.Drawing.Point(98, 373);
          this.tb_REPAIRITEMANDACCESSORY.MaxLength = 4000;
          this.tb_REPAIRITEMANDACCESSORY.Multiline = true;
          this.tb_REPAIRITEMANDACCESSORY.Name = "tb_REPAIRITEMANDACCESSORY";
          this.tb_REPAIRITEMANDACCESSORY.Size = new System.Drawing.Size(196, 85);
          this.tb_REPAIRITEMANDACCESSORY.TabIndex = 5;
          // labelX17
          this.labelX17.AutoSize = true;
          this.labelX17.BackColor = System.Drawing.Color.Transparent;
          this.labelX17.Location = new System.Drawing.Point(28, 373);
          this.labelX17.Name = "labelX17";
          this.labelX17.Size = new System.Drawing.Size(61, 31);
          this.labelX17.TabIndex = 564;
          this.labelX17.Text = "维修项目\r\n材料：";
          // tb_FAULTDESCRIPTION
          this.tb_FAULTDESCRIPTION.Border.Class = "TextBoxBorder";
          this.tb_FAULTDESCRIPTION.Font = new System.Drawing.Font("宋体", 10F);
          this.tb_FAULTDESCRIPTION.Location = new System.Drawing.Point(98, 283);
          this.tb_FAULTDESCRIPTION.MaxLength = 4000;
          this.tb_FAULTDESCRIPTION.Multiline = true;
          this.tb_FAULTDESCRIPTION.Name = "tb_FAULTDESCRIPTION";
          this.tb_FAULTDESCRIPTION.Size = new System.Drawing.Size(196, 76);
          this.tb_FAULTDESCRIPTION.TabIndex = 4;
          // labelX7
          this.labelX7.AutoSize = true;
          this.labelX7.BackColor = System.Drawing.Color.Transparent;
          this.labelX7.Location = new System.Drawing.Point(28, 288);
          this.labelX7.Name = "labelX7";
          this.labelX7.Size = new System.Drawing.Size(74, 16);
          this.labelX7.TabIndex = 566;
          this.labelX7.Text = "故障描述：";
          // toolBar
          this.toolBar.BackColor = System.Drawing.Color.Transparent;
          this.toolBar.Font = new System.Drawing.Font("Tahoma", 10F);
          this.toolBar.ImageScalingSize = new System.Drawing.Size(32, 32);
          this.toolBar.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsb_Save,
            this.toolStripSeparator2,
            this.tsb_Cancel,
            this.toolStripSeparator3,
            this.tsb_Print,
            this.toolStripSeparator4,
            this.tsb_Close});
          this.toolBar.Location = new System.Drawing.Point(0, 0);
          this.toolBar.Name = "toolBar";
          this.toolBar.Size = new System.Drawing.Size(656, 39);
          this.toolBar.TabIndex = 567;
          this.toolBar.Text = "工具栏";
          // tsb_Save
          this.tsb_Save.Image = global::GMIS_Client.Properties.Resources.保存32;
          this.tsb_Save.ImageTransparentColor = System.Drawing.Color.Magenta;
          this.tsb_Save.Name = "tsb_Save";
          this.tsb_Save.Size = new System.Drawing.Size(72, 36);
          this.tsb_Save.Text = "保存";
          // toolStripSeparator2
          this.toolStripSeparator2.Name = "toolStripSeparator2";
          this.toolStripSeparator2.Size = new System.Drawing.Size(6, 39);
          // tsb_Cancel
          this.tsb_Cancel.Image = global::GMIS_Client.Properties.Resources.取消;
          this.tsb_Cancel.ImageTransparentColor = System.Drawing.Color.White;
          this.tsb_Cancel.Name = "tsb_Cancel";
          this.tsb_Cancel.Size = new System.Drawing.Size(100, 36);
          this.tsb_Cancel.Text = "取消回访";
          this.tsb_Cancel.ToolTipText = "取消回访";
          // toolStripSeparator3
          this.toolStripSeparator3.Name = "toolStripSeparator3";
          this.toolStripSeparator3.Size = new System.Drawing.Size(6, 39);
          // toolStripSeparator4
          this.toolStripSeparator4.Name = "toolStripSeparator4";
          this.toolStripSeparator4.Size = new System.Drawing.Size(6, 39);
          // tsb_Close
          this.tsb_Close.Image = global::GMIS_Client.Properties.Resources.close;
          this.tsb_Close.ImageTransparentColor = System.Drawing.Color.Magenta;
          this.tsb_Close.Name = "tsb_Close";
          this.tsb_Close.Size = new System.Drawing.Size(72, 36);
          this.tsb_Close.Text = "关闭";
          // tsb_Print
          this.tsb_Print.Image = global::GMIS_Client.Properties.Resources.打印;
          this.tsb_Print.ImageTransparentColor = System.Drawing.Color.Magenta;
          this.tsb_Print.Name = "tsb_Print";
          this.tsb_Print.Size = new System.Drawing.Size(90, 36);
          this.tsb_Print.Text = "打印(&P)";
          // frmRescueReturnVisit
          this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
          this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
          this.ClientSize = new System.Drawing.Size(656, 497);
          this.Controls.Add(this.ck_Modify);
          this.Controls.Add(this.tb_FAULTDESCRIPTION);
          this.Controls.Add(this.labelX7);
          this.Controls.Add(this.tb_REPAIRITEMANDACCESSORY);
          this.Controls.Add(this.labelX17);
          this.Controls.Add(this.cb_ISRESCUEOUT);
          this.Controls.Add(this.cb_ISTELPHONECLEAR);
          this.Controls.Add(this.cb_RETURNVISITDESCRIPTION);
          this.Controls.Add(this.lue_RescueBillNum);
          this.Controls.Add(this.panelEx1);
          this.Controls.Add(this.tb_COMPLAINTSDESCRIPTION);
          this.Controls.Add(this.tb_MEMO);
          this.Controls.Add(this.labelX10);
          this.Controls.Add(this.labelX9);
          this.Controls.Add(this.labelX18);
          this.Controls.Add(this.tb_HELPERTELPHONE);
          this.Controls.Add(this.tb_HELPER);
          this.Controls.Add(this.labelX6);
          this.Controls.Add(this.labelX5);
          this.Controls.Add(this.tb_MemberCode);
          this.Controls.Add(this.labelX11);
          this.Controls.Add(this.tb_VEHICLEPLATENUMBER);
          this.Controls.Add(this.labelX8);
          this.Controls.Add(this.labelX4);
          this.Controls.Add(this.labelX1);
          this.Controls.Add(this.labelX2);
          this.Controls.Add(this.toolBar);
          this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
          this.LookAndFeel.SkinName = "Blue";
          this.LookAndFeel.UseDefaultLookAndFeel = false;
          this.MaximizeBox = false;
          this.MinimizeBox = false;
          this.Name = "frmRescueReturnVisit";
          this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
          this.Text = "客户回访";
          this.Load += new System.EventHandler(this.frmRescueReturnVisit_Load);
          this.panelEx1.ResumeLayout(false);
          ((System.ComponentModel.ISupportInitialize)(this.lue_RescueBillNum.Properties)).EndInit();
          this.toolBar.ResumeLayout(false);
          this.toolBar.PerformLayout();
          this.ResumeLayout(false);
          this.PerformLayout();

      }
      #endregion

      #endregion
        /// <summary>
        /// Designer container for components; Dispose releases it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private DevComponents.DotNetBar.Controls.TextBoxX tb_VEHICLEPLATENUMBER;
        private DevComponents.DotNetBar.LabelX labelX2;
        private DevComponents.DotNetBar.LabelX labelX1;
        private DevComponents.DotNetBar.Controls.TextBoxX tb_MemberCode;
        private DevComponents.DotNetBar.LabelX labelX11;
        private DevComponents.DotNetBar.Controls.TextBoxX tb_HELPERTELPHONE;
        private DevComponents.DotNetBar.Controls.TextBoxX tb_HELPER;
        private DevComponents.DotNetBar.LabelX labelX6;
        private DevComponents.DotNetBar.LabelX labelX5;
        private DevComponents.DotNetBar.Controls.TextBoxX tb_MEMO;
        private DevComponents.DotNetBar.LabelX labelX18;
        private DevComponents.DotNetBar.PanelEx panelEx1;
        private DevComponents.DotNetBar.LabelX lb_Title;
        /// <summary>
        /// Public, so a caller can check it before the form loads to open the form in edit mode.
        /// </summary>
        public System.Windows.Forms.CheckBox ck_Modify;
        private DevExpress.XtraEditors.LookUpEdit lue_RescueBillNum;
        private DevComponents.DotNetBar.LabelX labelX4;
        private DevComponents.DotNetBar.LabelX labelX8;
        private DevComponents.DotNetBar.LabelX labelX9;
        private DevComponents.DotNetBar.Controls.TextBoxX tb_COMPLAINTSDESCRIPTION;
        private DevComponents.DotNetBar.LabelX labelX10;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cb_RETURNVISITDESCRIPTION;
        private DevComponents.Editors.ComboItem comboItem1;
        private DevComponents.Editors.ComboItem comboItem2;
        private DevComponents.Editors.ComboItem comboItem3;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cb_ISTELPHONECLEAR;
        private DevComponents.Editors.ComboItem comboItem4;
        private DevComponents.Editors.ComboItem comboItem5;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cb_ISRESCUEOUT;
        private DevComponents.Editors.ComboItem comboItem6;
        private DevComponents.Editors.ComboItem comboItem7;
        private DevComponents.DotNetBar.Controls.TextBoxX tb_REPAIRITEMANDACCESSORY;
        private DevComponents.DotNetBar.LabelX labelX17;
        private DevComponents.DotNetBar.Controls.TextBoxX tb_FAULTDESCRIPTION;
        private DevComponents.DotNetBar.LabelX labelX7;
        private System.Windows.Forms.ToolStrip toolBar;
        private System.Windows.Forms.ToolStripButton tsb_Save;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripButton tsb_Cancel;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ToolStripButton tsb_Close;
        private System.Windows.Forms.ToolStripButton tsb_Print;
        #endregion
    }
}
