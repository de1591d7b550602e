/*
 * Dialog that adds a contact under a company, or edits an existing one, depending on Sate. The
 * caller sets Sate, CorpNO and CorpNO1 before the form loads, because Load reads them. Load fills
 * the unit, job and importance lookups from stored procedures. In edit mode it then copies one
 * contact row into the editors. Save runs the duplicate check and then the insert or update inside
 * a single transaction DBA, and commits only when no step reported failure.
 */
using System;
using System.Windows.Forms;
using System.Data;
using GMISServer_ClassLib;
using GMIS_Client.Classes;

namespace GMIS_Client.Forms.almevio.Unit_information
{
    public partial class LINKMAN_Add : DevComponents.DotNetBar.Office2007Form
    {
        /// <summary>
        /// Unit (company) id; Load converts it to Int64 for look_unit, so it must hold digits or be
        /// empty in add mode. A null value converts to 0.
        /// </summary>
        private String _corpNO;
        public String CorpNO
        {
            set { _corpNO = value; }
            get { return _corpNO; }
        }
        /// <summary>
        /// Contact id in edit mode: LINKMAN_GetModel reads the row with it, LINKMAN_Exists2
        /// receives it, and LINKMAN_Update targets it.
        /// </summary>
        private String _corpNO1;
        public String CorpNO1
        {
            set { _corpNO1 = value; }
            get { return _corpNO1; }

        }
        /// <summary>
        /// Mode switch: "1" adds and "2" edits. With any other value Load fills only the lists, and
        /// Save opens and rolls back a transaction without writing anything.
        /// </summary>
        private string _sate;
        public string Sate
        {
            set { _sate = value; }
            get { return _sate; }

        }
        public LINKMAN_Add()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Also reached through Escape, since the designer makes this button the form's
        /// CancelButton.
        /// </summary>
        private void buttonX2_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Kept as a field because the job lookup's new-value handler appends typed titles to this
        /// same table after Load.
        /// </summary>
        System.Data.DataTable dt_zhiwu = null;
        System.Data.DataTable dt_unit = null;
        private void LINKMAN_Add_Load(object sender, EventArgs e)
        {
            try
            {
                // Each of the three lookups has its own try block, so a failure in one still lets
                // the others load. Only the importance block tells the user about a failure.
                dt_unit = GLOBAL.s_CurrentDBA.ExecuteQueryTable("COMPANY_GetList2", GLOBAL.s_CurrentUserSession.RepairStationID.ToString());
                if (dt_unit != null)
                {
                    look_unit.Properties.DataSource = dt_unit;
                    look_unit.Properties.DisplayMember = "COMPANY_NAME";
                    look_unit.Properties.ValueMember = "COMPANY_ID";
                }
                // Focus goes to the name box, and the End key moves the caret past any text
                // already there.
                this.textBox_name.Focus();
                System.Windows.Forms.SendKeys.Send("{End}");
            }
            catch { }

            try
            {
                dt_zhiwu = GLOBAL.s_CurrentDBA.ExecuteQueryTable("sp_seclct_Job", GLOBAL.s_CurrentUserSession.RepairStationID.ToString());
                if (dt_zhiwu != null)
                {
                    comboBox_JOB_TITLE.Properties.DataSource = dt_zhiwu;
                    comboBox_JOB_TITLE.Properties.DisplayMember = "LINKMAN_JOB_TITLE";
                    comboBox_JOB_TITLE.Properties.ValueMember = "LINKMAN_JOB_TITLE";
                }
                // Preselects the first job row, so a new contact starts with a job value instead
                // of null.
                comboBox_JOB_TITLE.ItemIndex = 0;
            }
            catch
            {
            }
            try
            {
                DataTable zyd = BL.almevio.YW_BX.KH_select("重要程度");
                if (zyd != null)
                {
                    comboBox_ZYCD.Properties.DataSource = zyd;
                    for (int i = 0; i < zyd.Rows.Count; i++)
                    {
                        // The configured default importance name is compared against each row's
                        // name. On a match the editor takes that row's STR_VALUE, which is the
                        // designer's ValueMember. If several rows match, the last one wins; if
                        // none match, the editor stays empty.
                        if (GMISConfig.GetSysConfigValue(SystemConfigType.默认重要程度).ToString() == zyd.Rows[i]["str_name"].ToString())
                            comboBox_ZYCD.EditValue = zyd.Rows[i]["STR_VALUE"];
                    }
                }
            }
            catch
            {
                MsgBox.Show("重要程度初始化失败！");
            }
            if (_sate == "1")
            {

                // An empty CorpNO leaves the unit unselected for the user to choose, while a
                // non-empty one preselects that unit.
                if (_corpNO != "")
                {
                    look_unit.EditValue = Convert.ToInt64(_corpNO);
                }
                this.Text = "联系人信息新增";
                this.lookUpEdit1.Text = this.Text;
             

            }
            else if (_sate == "2")
            {
                this.Text = "联系人信息修改";
                this.lookUpEdit1.Text = this.Text;
                // In edit mode the unit is fixed and the lookup is disabled, so Save's
                // relationship and duplicate check use the original company.
                DataTable dt = GLOBAL.s_CurrentDBA.ExecuteQueryTable("LINKMAN_GetModel", _corpNO1);
                look_unit.EditValue = Convert.ToInt64(_corpNO);
                look_unit.Enabled = false;
                if (dt != null)
                {
                    textBox_name.Text = dt.Rows[0]["LINKMAN_NAME"].ToString();
                    // The sex column is read through its string form: "True" selects male, and any
                    // other value, including empty, selects female.
                    if (dt.Rows[0]["LINKMAN_SEX"].ToString() == "True")
                    {
                        this.radioButton_boy.Checked = true;
                    }
                    else { this.radioButton_girl.Checked = true;}
                    textBox_phone.Text = dt.Rows[0]["LINKMAN_PHONE"].ToString();
                    this.textBox_NUMBER.Text=dt.Rows[0]["USER_ID_NUMBER"].ToString();
                    comboBox_JOB_TITLE.EditValue = dt.Rows[0]["LINKMAN_JOB_TITLE"].ToString();
                    // Empty birthdays and the string form of 1900-01-01 midnight are left blank
                    // instead of being shown as a date. The comparison is against a formatted
                    // string, so it matches only when the current culture prints that date exactly
                    // as "1900-1-1 0:00:00".
                    if (dt.Rows[0]["LINKMAN_BIRTHDAY"].ToString() != "" && dt.Rows[0]["LINKMAN_BIRTHDAY"].ToString() != "1900-1-1 0:00:00")
                    {
                        this.dateTime_BIRTHDAY.DateTime = Convert.ToDateTime(dt.Rows[0]["LINKMAN_BIRTHDAY"]);
                    }
                    this.textBox_QQ_NUM.Text = dt.Rows[0]["LINKMAN_QQ_NUM"].ToString();
                    this.textBoxX_msn.Text = dt.Rows[0]["LINKMAN_MSN"].ToString();
                    this. textBoxX_Email.Text=dt.Rows[0]["LINKMAN_EMAIL"].ToString();
                    // The unbox cast succeeds only when LINKMAN_LEVEL arrives as a byte. The
                    // lookup then selects a row only if its STR_VALUE has the same type and value.
                    this.comboBox_ZYCD.EditValue = (byte)dt.Rows[0]["LINKMAN_LEVEL"];
                    this.txtRemark.Text = dt.Rows[0]["LINKMAN_REMARK"].ToString();
                }
            }

        }

        /// <summary>
        /// Validates, then writes through a transaction. Every failed step sets failed and shows a
        /// message, and commit runs only when failed is still false. The form closes only after a
        /// successful commit, so the user can correct the input and retry.
        /// </summary>
        private void buttonX1_Click(object sender, EventArgs e)
        {
            // Name and phone are required; the checks trim whitespace, but the untrimmed text is
            // what gets stored.
            if (this.textBox_name.Text.Trim() == "")
            {
                MsgBox.Show("联系人不能为空！");
                return;
            }
            if (this.textBox_phone.Text.Trim() == "")
            {
                MsgBox.Show("联系电话不能为空！");
                return;
            }
            TDBA tdba = GLOBAL.s_CurrentDBA.GetNewTransactionDBA();
            ReturnValue rv = new ReturnValue();
            if (tdba != null)
            {
                tdba.BeginTransaction();
                try
                {
                    // Male is the default, mirroring the designer's checked male radio button.
                    bool LINKMAN_SEX = true;
                    if (this.radioButton_girl.Checked)
                    {
                        LINKMAN_SEX = false;
                    }
                    bool failed = false;
                    if (_sate == "1")
                    {
                        // Add mode passes 0 as the id argument, while edit mode passes the
                        // contact's own id. Any positive count is reported as an existing contact.
                        if (System.Convert.ToInt32(tdba.ExecuteScalar("LINKMAN_Exists2",
                                                            GLOBAL.s_CurrentUserSession.RepairStationID,
                                                            0,
                                                            this.textBox_name.Text,this.look_unit.EditValue
                                                          )) > 0)
                        {
                            MsgBox.Show("此联系人存在！", "提示信息");
                            failed = true;
                        }
                        else
                        {
                            // The job goes as DBNull when nothing is selected. The birthday goes
                            // as the editor's "yyyy-MM-dd" text, which is empty when no date is
                            // set. rv is handed to LINKMAN_ADD, and its LongValue is used next as
                            // the new contact's id.
                            int state = System.Convert.ToInt32(tdba.ExecuteNonQuery("LINKMAN_ADD",
                                                                rv,
                                                                this.textBox_name.Text,
                                                                LINKMAN_SEX,
                                                                this.comboBox_JOB_TITLE.EditValue == null ? DBNull.Value : this.comboBox_JOB_TITLE.EditValue,
                                                                this.textBox_NUMBER.Text,
                                                                dateTime_BIRTHDAY.Text,
                                                                textBox_phone.Text,
                                                                this.textBoxX_Email.Text,
                                                                this.textBox_QQ_NUM.Text,
                                                             textBoxX_msn.Text,
                                                                this.comboBox_ZYCD.EditValue,
                                                                this.txtRemark.Text
                                                             ));
                            // A result of zero rows is treated as failure, just like a negative
                            // one.
                            if (state <= 0)
                            {
                                MsgBox.Show("保存失败！", "提示信息");
                                failed = true;
                            }
                            else
                            {
                                // Links the new contact to the selected unit within the same
                                // transaction, so a failed link prevents the commit and leaves no
                                // unlinked contact behind.
                                int satues1 = System.Convert.ToInt32(tdba.ExecuteNonQuery("COMPANY_LINKMAN_RELATIONSHIP_ADD", this.look_unit.EditValue,rv.LongValue));
                                if (satues1 <= 0)
                                {
                                    MsgBox.Show("保存失败！", "提示信息");
                                    failed = true;
                                }
                            }
                        }
                    }
                    else if (_sate == "2")
                    {
                        if (System.Convert.ToInt32(tdba.ExecuteScalar("LINKMAN_Exists2",
                                                            GLOBAL.s_CurrentUserSession.RepairStationID,
                                                            _corpNO1,
                                                            this.textBox_name.Text,this.look_unit.EditValue
                                                          )) > 0)
                        {
                            MsgBox.Show("此联系人存在！", "提示信息");
                            failed = true;
                        }
                        else
                        {
                            int state = System.Convert.ToInt32(tdba.ExecuteNonQuery("LINKMAN_Update",
                                                               _corpNO1,
                                                                this.textBox_name.Text,
                                                                LINKMAN_SEX,
                                                                this.comboBox_JOB_TITLE.EditValue == null ? DBNull.Value : this.comboBox_JOB_TITLE.EditValue,
                                                                this.textBox_NUMBER.Text,
                                                                dateTime_BIRTHDAY.Text,
                                                                textBox_phone.Text,
                                                                this.textBoxX_Email.Text,
                                                                this.textBox_QQ_NUM.Text,
                                                             textBoxX_msn.Text,
                                                                this.comboBox_ZYCD.EditValue,
                                                                this.txtRemark.Text
                                                             ));
                            if (state <= 0)
                            {
                                MsgBox.Show("保存失败！", "提示信息");
                                failed = true;
                            }
                        }
                    }
                    if (!failed)
                    {
                        tdba.CommitTransaction();
                        if (_sate == "1")
                        {
                            MsgBox.Show("新增成功！", "提示信息");
                        }
                        else if (_sate == "2")
                        {
                            MsgBox.Show("修改成功！", "提示信息");
                        }
                        this.Close();
                    }
                }
                catch
                {
                    MsgBox.Show("保存出错！");
                }
                // Runs on every path out of the try block. When commit was skipped because failed
                // was set or an exception was caught, this discards the writes.
                tdba.RollbackTransaction();
            }

        }

        /// <summary>
        /// Fires when the user types a job title that is not in the list. Earlier typed rows are
        /// still in the Added state, so deleting the first such row keeps at most one typed title
        /// in the table. For example, typing "A" and then "B" leaves only "B". The loop stops right
        /// after Delete because removing an Added row changes the collection being enumerated.
        /// </summary>
        private void comboBox_JOB_TITLE_ProcessNewValue(object sender, DevExpress.XtraEditors.Controls.ProcessNewValueEventArgs e)
        {
            foreach (System.Data.DataRow r in dt_zhiwu.Rows)
            {
                if (r.RowState == System.Data.DataRowState.Added)
                {
                    r.Delete();
                    break;
                }
            }
            // Accepting changes marks the remaining rows as Unchanged, so only the row added next
            // will count as Added on the following call.
            dt_zhiwu.AcceptChanges();
            // The typed text is placed in the table's first column. Setting Handled makes the
            // lookup accept it as a valid value.
            dt_zhiwu.Rows.Add(new object[] { e.DisplayValue });
            e.Handled = true;
        }

        /// <summary>
        /// Turns Enter into Tab for the listed editor types, so Enter moves to the next field
        /// instead of triggering a dialog key. Returning true stops the default handling of Enter.
        /// Other keys and other controls fall through to the base class.
        /// </summary>
        protected override bool ProcessDialogKey(Keys aKey)
        {
            if ((aKey == Keys.Return) && (this.ActiveControl is TextBox || this.ActiveControl is DevComponents.DotNetBar.Controls.TextBoxX ||
                this.ActiveControl is MonthCalendar || this.ActiveControl is DevExpress.XtraEditors.LookUpEdit || this.ActiveControl is DevExpress.XtraEditors.CalcEdit ||
                this.ActiveControl is DevExpress.XtraEditors.SpinEdit || this.ActiveControl is DevComponents.DotNetBar.Controls.ComboBoxEx ||
                this.ActiveControl is RadioButton || this.ActiveControl is DevExpress.XtraEditors.DateEdit))
            {

                this.Focus();
                System.Windows.Forms.SendKeys.Send("{TAB}");
                return true;


            }

            else return base.ProcessDialogKey(aKey);
        }

    }
}
