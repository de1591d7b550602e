/*
 * Collects a rescue member's card number, contact, phone, plate, vehicle model, dates, salesman
 * and memo, and saves them through stored procedures called asynchronously. The parameterless
 * constructor prepares an add with a new GUID and the registration time set to now; the DataRow
 * constructor prepares an edit with the card number locked. Save runs Verifiy first. In add mode,
 * QueryCallBack checks SP_RESCUEMEMBER_GET for the card number and starts SP_RESCUEMEMBER_ADD only
 * when no row comes back; edit mode goes straight to SP_RESCUEMEMBER_UPDATE. Every path that
 * reaches a write ends in CallBack, which shares the static md delegate and the dlg wait dialog
 * with the earlier steps.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using DevComponents.DotNetBar;

namespace GMIS_Client.Forms.HC
{
    /// <summary>
    /// 会员添加界面
    /// </summary>
    public partial class frmRescueMember : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// 会员ID
        /// </summary>
        private string m_MemberGuid = "";

        /// <summary>
        /// 操作类型 0为添加 1为修改
        /// </summary>
        private int m_OptMode = 0;

        /// <summary>
        /// 客户编码
        /// </summary>
        private string m_CustomerGuid = "";

        /// <summary>
        /// Prepares an add: m_OptMode stays 0 and a fresh GUID becomes the member key passed to the
        /// add procedure.
        /// </summary>
        public frmRescueMember()
        {
            InitializeComponent();
            // The customer code is read from the global parameter table. If no row comes back,
            // m_CustomerGuid stays empty and Verifiy refuses every save.
            System.Data.DataTable _dtCustomer = GLOBAL.s_CurrentDBA.ExecuteQueryTable("GLOBAL_PARAMETERS_GetModel", "客户编码");
            if (_dtCustomer != null && _dtCustomer.Rows.Count > 0)
                m_CustomerGuid = _dtCustomer.Rows[0]["PARAMETER_VALUE"].ToString();

            m_MemberGuid = System.Guid.NewGuid().ToString();
            // Pre-fills the registration time so the required-date check in Verifiy passes unless
            // the user clears the field.
            de_RegistTime.DateTime = DateTime.Now;
            this.btn_Save.Click += new EventHandler(btn_Save_Click);
            this.btn_Cancel.Click += new EventHandler(btn_Cancel_Click);
        }

        /// <summary>
        /// Prepares an edit from an existing member row. The row must contain every column read
        /// below, because the DataRow indexer throws on a missing column name.
        /// </summary>
        public frmRescueMember(System.Data.DataRow drCurrent)
        {
            InitializeComponent();

            System.Data.DataTable _dtCustomer = GLOBAL.s_CurrentDBA.ExecuteQueryTable("GLOBAL_PARAMETERS_GetModel", "客户编码");
            if (_dtCustomer != null && _dtCustomer.Rows.Count > 0)
                m_CustomerGuid = _dtCustomer.Rows[0]["PARAMETER_VALUE"].ToString();

            // Switches the save path, the CallBack messages and the log text to update mode.
            m_OptMode = 1;

            m_MemberGuid = drCurrent["MEMBERGUID"].ToString();
            tb_MemberCode.Text = drCurrent["MEMBERCODE"].ToString();
            tb_CONTACTERNAME.Text = drCurrent["CONTACTERNAME"].ToString();
            tb_TELPHONE.Text = drCurrent["TELPHONE"].ToString();
            tb_VEHICLEPLATENUMBER.Text = drCurrent["VEHICLEPLATENUMBER"].ToString();
            tb_VEHICLEMODEL.Text = drCurrent["VEHICLEMODEL"].ToString();
            tb_MEMO.Text = drCurrent["MEMO"].ToString();
            // Rows with no registration time show their creation time instead, so the
            // required-date check can pass when editing.
            de_RegistTime.EditValue = drCurrent["REGISTTIME"] == DBNull.Value ? drCurrent["CREATETIME"] : drCurrent["REGISTTIME"];
            de_ExpiredTime.EditValue = drCurrent["EXPIREDTIME"];
            tb_SALESMAN.Text = drCurrent["SALESMAN"] == DBNull.Value ? "" : drCurrent["SALESMAN"].ToString();
            this.Text = "会员修改";
            // The card number is checked for duplicates only when adding, so it is locked during
            // an edit.
            this.tb_MemberCode.ReadOnly = true;
            this.btn_Save.Click += new EventHandler(btn_Save_Click);
            this.btn_Cancel.Click += new EventHandler(btn_Cancel_Click);
        }

        private void frmRescueMember_Load(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Wait dialog shown during a save. It is created after the asynchronous call starts, and
        /// the callbacks close it through Invoke.
        /// </summary>
        private DevExpress.Utils.WaitDialogForm dlg;

        /// <summary>
        /// Matches the signature of ServerObject.GetMessage so the call can run through BeginInvoke
        /// and EndInvoke. Because md is static, it holds whichever call was started last, and each
        /// callback ends that call.
        /// </summary>
        private delegate System.Data.DataSet MyDelegate(string procName, params object[] paras);
        private static MyDelegate md;

        /// <summary>
        /// Runs on a worker thread when the add or update call finishes. A non-null DataSet is
        /// taken to mean the server call went through. The same procedure is then run through
        /// GLOBAL.s_CurrentDBA with the current user ID added, and its affected-row count decides
        /// whether the save succeeded.
        /// </summary>
        public void CallBack(IAsyncResult Iar)
        {
            // The wait dialog belongs to the UI thread, so closing it is marshalled through Invoke
            // before the result is handled.
            this.Invoke(new MethodInvoker(delegate { dlg.Close(); }));
            if (Iar.IsCompleted)
            {
                try
                {
                    // EndInvoke rethrows any exception raised inside GetMessage, and the catch
                    // below shows that exception's message.
                    System.Data.DataSet ds = md.EndInvoke(Iar);
                    if (null != ds)
                    {
                        int? _nRetVal;
                        if (m_OptMode == 0)
                            _nRetVal = GLOBAL.s_CurrentDBA.ExecuteNonQuery("SP_RESCUEMEMBER_ADD", m_MemberGuid, tb_MemberCode.Text,
                                tb_CONTACTERNAME.Text, tb_TELPHONE.Text,
                                tb_VEHICLEPLATENUMBER.Text, tb_VEHICLEMODEL.Text,
                                "0", tb_MEMO.Text, GLOBAL.s_CurrentUserSession.UserID, m_CustomerGuid, de_RegistTime.EditValue, de_ExpiredTime.EditValue, tb_SALESMAN.Text);
                        else
                            _nRetVal = GLOBAL.s_CurrentDBA.ExecuteNonQuery("SP_RESCUEMEMBER_UPDATE", m_MemberGuid, tb_MemberCode.Text,
                               tb_CONTACTERNAME.Text, tb_TELPHONE.Text,
                                tb_VEHICLEPLATENUMBER.Text, tb_VEHICLEMODEL.Text,
                                "0", tb_MEMO.Text, GLOBAL.s_CurrentUserSession.UserID, m_CustomerGuid, de_RegistTime.EditValue, de_ExpiredTime.EditValue, tb_SALESMAN.Text);

                        // Only a count above zero counts as success. A null or 0 result, for
                        // example when an update matches no row, shows the failure message for the
                        // current mode.
                        if (_nRetVal.HasValue && _nRetVal.Value > 0)
                        {
                            if (m_OptMode == 0)
                            {
                                // Writes an audit entry with the card number, operator name and
                                // current time under 会员管理.
                                GMIS_Client.Classes.BL.Alvivik.LogCommon.LogCommonAdd("新增会员：" + tb_MemberCode.Text + " 成功" +
                                    "\r\n操作员：" + GLOBAL.s_CurrentUserSession.UserName + "\r\n操作日期：" +
                                    System.DateTime.Now.ToString(), System.DateTime.Now,
                                    "会员管理", GMIS_Client.Classes.BL.Alvivik.LogTypeBLL.救援管理);
                                MsgBox.Show("会员注册成功!");
                            }
                            else
                            {
                                GMIS_Client.Classes.BL.Alvivik.LogCommon.LogCommonAdd("修改会员：" + tb_MemberCode.Text + " 成功" +
                                    "\r\n操作员：" + GLOBAL.s_CurrentUserSession.UserName + "\r\n操作日期：" +
                                    System.DateTime.Now.ToString(), System.DateTime.Now,
                                    "会员管理", GMIS_Client.Classes.BL.Alvivik.LogTypeBLL.救援管理);
                                MsgBox.Show("会员修改成功!");
                            }
                            // Setting DialogResult on the modal form closes it and returns Yes to
                            // the caller of ShowDialog.
                            this.Invoke(new MethodInvoker(delegate { this.DialogResult = System.Windows.Forms.DialogResult.Yes; }));
                        }
                        else
                        {
                            if (m_OptMode == 0)
                                MsgBox.Show("会员注册失败!", "错误", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
                            else
                                MsgBox.Show("会员修改失败!", "错误", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
                        }
                    }
                    else
                    {
                        // A null DataSet is reported to the user as a network problem.
                        MsgBox.Show("操作失败!请确认网络是否正常!");
                    }
                }
                catch (Exception ex)
                {
                    MsgBox.Show("操作失败!" + ex.Message, "错误", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
                }
            }
        }

        /// <summary>
        /// First step of an add. Any row returned for the card number means the number is taken, so
        /// the save stops there. Otherwise the add call starts with the form's fields, and empty
        /// dates are sent as null.
        /// </summary>
        public void QueryCallBack(IAsyncResult Iar)
        {
            if (Iar.IsCompleted)
            {
                try
                {
                    System.Data.DataSet ds = md.EndInvoke(Iar);
                    if (null != ds)
                    {
                        if (ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
                        {
                            // Closes the wait dialog before the duplicate message, so the user is
                            // not left behind a busy dialog.
                            this.Invoke(new MethodInvoker(delegate { dlg.Close(); }));
                            MsgBox.Show("此会员卡号已经存在，不能再添加!");
                            return;
                        }
                        // md is replaced so that the EndInvoke in CallBack matches the add call
                        // started here.
                        md = new MyDelegate(ServerObject.GetMessage);
                        AsyncCallback _callBack = new AsyncCallback(CallBack);

                        md.BeginInvoke("SP_RESCUEMEMBER_ADD", new object[] { m_MemberGuid, tb_MemberCode.Text,
                            tb_CONTACTERNAME.Text, tb_TELPHONE.Text,
                            tb_VEHICLEPLATENUMBER.Text, tb_VEHICLEMODEL.Text,
                            "0", tb_MEMO.Text, m_CustomerGuid,
                            de_RegistTime.EditValue == DBNull.Value ? null : de_RegistTime.EditValue, de_ExpiredTime.EditValue == DBNull.Value ? null : de_ExpiredTime.EditValue, tb_SALESMAN.Text }, _callBack, null);
                    }
                    else
                    {
                        this.Invoke(new MethodInvoker(delegate { dlg.Close(); }));
                        MsgBox.Show("操作失败!请确认网络是否正常!");
                    }
                }
                catch
                {
                    // Any exception here only closes the wait dialog; no message is shown.
                    this.Invoke(new MethodInvoker(delegate { dlg.Close(); }));
                }
            }
        }

        /// <summary>
        /// Stops at the first failed check. Otherwise it starts the asynchronous call for the
        /// current mode and then shows the wait dialog, so the UI stays responsive while the call
        /// runs.
        /// </summary>
        private void btn_Save_Click(object sender, EventArgs e)
        {
            if (!Verifiy())
                return;

            IAsyncResult _result;
            AsyncCallback _callBack;
            if (m_OptMode == 0)
            {
                md = new MyDelegate(ServerObject.GetMessage);                
                _callBack = new AsyncCallback(QueryCallBack);
                _result = md.BeginInvoke("SP_RESCUEMEMBER_GET", new object[] { tb_MemberCode.Text }, _callBack, null);
            }
            else
            {
                md = new MyDelegate(ServerObject.GetMessage);
                _callBack = new AsyncCallback(CallBack);
                // A DBNull value from an empty date editor is turned into null before it is sent.
                _result = md.BeginInvoke("SP_RESCUEMEMBER_UPDATE", new object[] { m_MemberGuid, tb_MemberCode.Text,
                       tb_CONTACTERNAME.Text, tb_TELPHONE.Text,
                       tb_VEHICLEPLATENUMBER.Text, tb_VEHICLEMODEL.Text,
                       "0", tb_MEMO.Text, m_CustomerGuid, de_RegistTime.EditValue == DBNull.Value ? null : de_RegistTime.EditValue, de_ExpiredTime.EditValue == DBNull.Value ? null : de_ExpiredTime.EditValue, tb_SALESMAN.Text }, _callBack, null);
            }

            dlg = new DevExpress.Utils.WaitDialogForm("正在保存...请稍候...", "系统消息");
        }

        private void btn_Cancel_Click(object sender, EventArgs e)
        {
            // The designer also gives this button DialogResult.Cancel.
            this.Close();
        }

        /// <summary>
        /// Runs the checks in order and stops at the first failure, putting focus on the field the
        /// user must correct.
        /// </summary>
        private bool Verifiy()
        {
            // The JY_JYHYGL permission is checked before anything else, so a user without it sees
            // no field errors.
            if (!GLOBAL.s_CurrentUserSession.CheckPermission("JY_JYHYGL"))
            {
                MsgBox.Show("你无权操作此界面，请与系统管理员联系！", "操作提示！", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
                return false;
            }

            // An empty customer code from the constructor's lookup blocks every save.
            if (string.IsNullOrEmpty(m_CustomerGuid))
            {
                MsgBox.Show("您未开通救援平台，请先开通！", "操作提示！", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
                return false;
            }

            // Because of Trim, input made only of spaces counts as empty.
            if (string.IsNullOrEmpty(tb_MemberCode.Text.Trim()))
            {
                MsgBox.Show("请输入会员卡号!", "", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
                tb_MemberCode.Focus();
                return false;
            }

            if (string.IsNullOrEmpty(tb_CONTACTERNAME.Text.Trim()))
            {
                MsgBox.Show("请输入联系人!", "", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
                tb_CONTACTERNAME.Focus();
                return false;
            }

            if (string.IsNullOrEmpty(tb_TELPHONE.Text.Trim()))
            {
                MsgBox.Show("请输入电话!", "", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
                tb_TELPHONE.Focus();
                return false;
            }

            if (string.IsNullOrEmpty(tb_VEHICLEPLATENUMBER.Text.Trim()))
            {
                MsgBox.Show("请输入车牌号!", "", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
                tb_VEHICLEPLATENUMBER.Focus();
                return false;
            }

            if (string.IsNullOrEmpty(tb_VEHICLEMODEL.Text.Trim()))
            {
                MsgBox.Show("请输入车型!", "", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
                tb_VEHICLEMODEL.Focus();
                return false;
            }
            if (de_RegistTime.EditValue == null || de_RegistTime.EditValue == DBNull.Value)
            {
                MsgBox.Show("登记时间不能为空!", "", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
                de_RegistTime.Focus();
                return false;
            }

            // The expiry date is optional, but when set it must be strictly later than the
            // registration time. An expiry equal to the registration time makes CompareTo return
            // 0, so it is rejected, and any earlier expiry is rejected too.
            if (de_ExpiredTime.EditValue != null && de_ExpiredTime.EditValue != DBNull.Value && de_ExpiredTime.DateTime.CompareTo(de_RegistTime.DateTime) <= 0)
            {
                MsgBox.Show("过期时间必须大于登记时间!", "", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
                de_ExpiredTime.Focus();
                return false;
            }

            return true;
        }
    }
}
