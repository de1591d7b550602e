/*
 * Dialog that either creates a company record or edits an existing one, depending on Sate ("1" for
 * add, "2" for edit, as its comment says). Load fills the lookups for settlement condition, region
 * and company categories; in edit mode it then reads the company row and its category rows and
 * copies them into the controls. The settlement-condition handler enables fields and paints their
 * labels red, and CheckIsEmpty reads those red labels to decide which fields are required. Saving
 * runs inside one transaction: the company row is written, then one category row per checked item,
 * and any failed step rolls back and returns. On success N_Sate is set to "1" and the form closes.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar.Controls;
using DevComponents.DotNetBar;
using GMIS_Client.Classes.BL.almevio;

namespace GMIS_Client.Forms.almevio.Unit_information
{
    /// <summary>
    /// 功能：单位信息新增修改
    /// </summary>
    public partial class Unit_Add : Office2007Form
    {
        #region “选项卡页”属性
        /// <summary>
        /// Key of the company being edited; Load passes it to the COMPANY_GetModel and
        /// COMPANY_TYPE_LIST_GetModel queries when Sate is "2".
        /// </summary>
        private string _corpNO;  //主键ID
        private string _sate;    //新增为1    修改为2
        /// <summary>
        /// 公共接口
        /// </summary>
        public string CorpNO
        {
            get { return _corpNO; }
            set { _corpNO =value;}
        }

        /// <summary>
        /// Result flag: buttonX1_Click sets it to "1" after a successful commit in either mode, and
        /// it is readable through N_Sate once the form has closed.
        /// </summary>
        private string N_sate;
        public string Sate
        {
            set { _sate = value; }
            get { return _sate; }
        }

        public string N_Sate
        {
            set { N_sate = value; }
            get { return N_sate; }
        }
        #endregion


        /// <summary>
        /// Region table bound to comboBox_DiQu. Load fills it and
        /// comboBox_JOB_TITLE_ProcessNewValue appends typed-in regions to it, so both methods share
        /// this instance.
        /// </summary>
        System.Data.DataTable JOB_TITLE = null;
        public Unit_Add()
        {
            InitializeComponent();
        }

        #region 按钮事件
        private void buttonX2_Click(object sender, EventArgs e)
        {
            // The designer also gives this button DialogResult.Cancel and makes it the form's
            // CancelButton, so Esc takes the same path.
            this.Close();
        }


        #endregion
        #region 窗体事件
        /// <summary>
        /// Set by Load in edit mode from the loaded row and passed as the first two arguments of
        /// COMPANY_Update; COMPANY_ID is also the key used when the category rows are deleted and
        /// re-added.
        /// </summary>
        private string company_id = "";
        private string peoper_id = "";
        /// <summary>
        /// Each lookup is loaded in its own try/catch, so if one query throws, the remaining
        /// controls are still filled.
        /// </summary>
        private void Unit_Add_Load(object sender, EventArgs e)
        {
            //结算条件
            try
            {
                System.Data.DataTable dt_JSTJ = YW_BX.KH_select("结算条件");
                if (dt_JSTJ != null)
                {
                    lookUpEdit_JSTJ.Properties.DataSource = dt_JSTJ;
                }
                this.textBox_UNintName.Focus();
                // Moves the caret to the end of the name box after it gets focus, so any existing
                // text is not replaced by the next keystroke.
                SendKeys.Send("{End}");
            }
            catch { }

            try
            {
                JOB_TITLE = GLOBAL.s_CurrentDBA.ExecuteQueryTable("sp_COMPANY_REGION");
                if (JOB_TITLE != null)
                {
                    this.comboBox_DiQu.Properties.DataSource = JOB_TITLE;
                }
            }
            catch { }

            //维修类别
            checkedListBox_WXLB_bd();

            // Checks the first category by default; in edit mode this is cleared again if the
            // company has stored categories.
            checkedListBox_WXLB.SetItemChecked(0, true);

            //如果当前为修改按钮的方法则给相关控件付值
            try
            {
                if (Sate == "1")
                {
                    this.Text = "单位信息新增";
                    this.lookUpEdit1.Text = this.Text;
                }
                else if (Sate == "2")
                {
                    this.Text = "单位信息修改";
                    this.lookUpEdit1.Text = this.Text;
                    // The edit branch reads from row 0 only, so the query is expected to return
                    // exactly the one company for _corpNO.
                    System.Data.DataTable dt = GLOBAL.s_CurrentDBA.ExecuteQueryTable("COMPANY_GetModel", _corpNO.ToString());
                    System.Data.DataTable dtType = GLOBAL.s_CurrentDBA.ExecuteQueryTable("COMPANY_TYPE_LIST_GetModel", _corpNO.ToString());
                    if (dt != null)
                    {
                        this.textBox_UNintName.Text = dt.Rows[0]["COMPANY_NAME"].ToString();
                        this.comboBox_DiQu.EditValue = dt.Rows[0]["REGION"].ToString();
                        this.textBoxX_Adress.Text = dt.Rows[0]["COMPANY_ADDRESS"].ToString();
                        this.textBoxX_phone.Text = dt.Rows[0]["COMPANY_PHONE"].ToString();
                        this.textBoxX_fax.Text = dt.Rows[0]["COMPANY_FAX"].ToString();
                        this.textBoxX_bankName.Text = dt.Rows[0]["BANK_NAME"].ToString();
                        this.textBoxX_bankNumber.Text = dt.Rows[0]["BANK_ACCOUNT"].ToString();
                        this.textBoxX_tax.Text = dt.Rows[0]["TAX_NUMBER"].ToString();
                        this.lookUpEdit_JSTJ.EditValue = dt.Rows[0]["SETTLEMENT_CONDITION"];
                        // Both an empty value and this fixed string are treated as no date, and
                        // the date editor stays empty in either case.
                        if (dt.Rows[0]["LAST_SETTLEMENT_TIME"].ToString() != "" && dt.Rows[0]["LAST_SETTLEMENT_TIME"].ToString() != "1900-1-1 0:00:00")
                        {
                            this.dateTime_shangci.DateTime = Convert.ToDateTime(dt.Rows[0]["LAST_SETTLEMENT_TIME"]);
                        }
                        this.textBox_GS.Text = dt.Rows[0]["MAN_HOUR_CONCESSIONS"]==null?"0":dt.Rows[0]["MAN_HOUR_CONCESSIONS"].ToString();
                        this.calcEdit_ZQ.Text = dt.Rows[0]["SETTLEMENT_CYCLE"] == null ? "0" : dt.Rows[0]["SETTLEMENT_CYCLE"].ToString();
                        // Unlike the neighbouring lines, this one assigns EditValue with the raw
                        // cell object rather than a string, so the calculator keeps the stored
                        // numeric value.
                        this.calcEdit_QK.EditValue = dt.Rows[0]["ARREARAGE_UPPER_LIMIT"] == null ? "0" : dt.Rows[0]["ARREARAGE_UPPER_LIMIT"];
                        this.calcEdit_CL.Text = dt.Rows[0]["METERIAL_CONCESSIONS"] == null ? "0" : dt.Rows[0]["METERIAL_CONCESSIONS"].ToString();
                        this.calcEdit_GL.Text = dt.Rows[0]["METERIAL_MAN_CONCESSIONS"] == null ? "0" : dt.Rows[0]["METERIAL_MAN_CONCESSIONS"].ToString();
                        this.textBoxX_Post.Text = dt.Rows[0]["POST_CODE"].ToString();
                        this.txtRemark.Text = dt.Rows[0]["REMARK"].ToString();
                        // The flag columns are compared against the text "True", which is how a
                        // boolean cell prints through ToString. Checking SFCOM also fires its
                        // CheckedChanged handler, which makes the WT box visible.
                        if (dt.Rows[0]["BARGAIN_COMPANY"].ToString() == "True")
                        {
                            checkBoxX_SFCOM.Checked = true;
                        }
                        if (dt.Rows[0]["WEITUO_DAN"].ToString() == "True")
                        {
                            checkBoxX_WT.Checked = true;
                        }
                    }
                    System.Data.DataTable dtLei = GLOBAL.s_CurrentDBA.ExecuteQueryTable("COMPANY_TYPE_LIST_GetModel", _corpNO);
                    // When stored categories exist, the default checks are cleared first; then
                    // every stored COMPANY_TYPE is compared with every item's STR_VALUE as
                    // strings. With 3 stored rows and 5 items that makes 15 comparisons, and each
                    // match is checked.
                    if (dtLei.Rows.Count > 0)
                    {
                        int count = checkedListBox_WXLB.Items.Count;
                        for (int i = 0; i < count; i++)
                        {
                            checkedListBox_WXLB.SetItemChecked(i, false);
                        }
                        for (int i = 0; i < dtLei.Rows.Count; i++)
                        {
                            for (int j = 0; j < count; j++)
                            {
                                object itemType = ((DataRowView)checkedListBox_WXLB.Items[j]).Row["STR_VALUE"];
                                object companyType = dtLei.Rows[i]["COMPANY_TYPE"];
                                if (itemType.ToString() == companyType.ToString())
                                {
                                    checkedListBox_WXLB.SetItemChecked(j, true);
                                }
                            }
                        }
                    }
                    company_id = dt.Rows[0]["COMPANY_ID"].ToString();
                    peoper_id = dt.Rows[0]["LINKMAN_ID"].ToString();
                }
            }
            catch
            {
                MsgBox.Show("初始化失败！");
            }
        }
        #endregion

        private void buttonX1_Click(object sender, EventArgs e)
        {

            // All writes below go through this transaction object, so the company row and its
            // category rows are committed or rolled back together.
            TDBA tdba = GLOBAL.s_CurrentDBA.GetNewTransactionDBA();
            ReturnValue rtv = new ReturnValue();
            if (tdba != null)
            {
                tdba.BeginTransaction();//开启事务
                bool SFCOM = false;//是否合同单位
                bool WT = false;//是否委托单
                if (checkBoxX_SFCOM.Checked)
                {
                    SFCOM = true;

                }
                if (checkBoxX_WT.Checked)
                {
                    WT = true;
                }

                // Validation runs after the transaction has been opened, so an early return here
                // rolls it back first.
                if(!CheckIsEmpty())
                {
                    tdba.RollbackTransaction();
                    return;
                }

                // Item text is only used to detect whether anything is checked. A bound item is a
                // DataRowView whose ToString is never empty, so r is non-empty exactly when at
                // least one box is checked.
                int m = checkedListBox_WXLB.Items.Count;
                string r = "";
                for (int i = 0; i < m; i++)
                {
                    if (checkedListBox_WXLB.GetItemChecked(i))
                    {
                        r = r + checkedListBox_WXLB.Items[i].ToString();
                    }
                }
                if (r.Trim() == "")
                {
                    MsgBox.Show("单位类别至少选择一个！");
                    this.checkedListBox_WXLB.Focus();
                    tdba.RollbackTransaction();
                    return;
                }
                //类型判断，1为新增，2为修改
                try
                {
                    if (Sate == "1")
                    {
                        // The stored procedure fills rtv, and rtv.LongValue is then used as the
                        // new company's key for the category rows. The arguments are positional,
                        // so their order must match COMPANY_ADD. Empty numeric editors are sent as
                        // 0, except the cycle, which defaults to 1. For example, with condition
                        // "0" the handler has nulled the cycle and limit, so they are saved as 1
                        // and 0.
                        int a = Convert.ToInt32(tdba.ExecuteNonQuery("COMPANY_ADD"
                            , rtv
                            , GLOBAL.s_CurrentUserSession.RepairStationID
                            , DBNull.Value
                            , comboBox_DiQu.EditValue
                            , this.textBox_UNintName.Text
                            , this.textBoxX_Adress.Text
                            , this.textBoxX_Post.Text
                            , this.textBoxX_phone.Text
                            , this.textBoxX_fax.Text
                            , this.textBoxX_bankName.Text
                            , this.textBoxX_bankNumber.Text
                            , this.textBoxX_tax.Text
                            , SFCOM
                            , WT
                            , this.textBox_GS.EditValue == null ? 0 : this.textBox_GS.EditValue
                            , this.calcEdit_CL.EditValue == null ? 0 : this.calcEdit_CL.EditValue
                            , this.calcEdit_GL.EditValue == null ? 0 : this.calcEdit_GL.EditValue
                            , this.lookUpEdit_JSTJ.EditValue
                            , this.dateTime_shangci.EditValue
                            , this.calcEdit_ZQ.EditValue == null ? 1 : this.calcEdit_ZQ.EditValue
                            , this.calcEdit_QK.EditValue == null ? 0 : this.calcEdit_QK.EditValue
                            , this.txtRemark.Text));
                        // A non-positive affected-row count is treated as failure.
                        if (a <= 0)
                        {
                            MsgBox.Show("保存失败！", "提示信息");
                            tdba.RollbackTransaction();
                            return;
                        }
                        //维修类别保存
                        for (int i = 0; i < checkedListBox_WXLB.Items.Count; i++)
                        {
                            if (checkedListBox_WXLB.GetItemChecked(i))
                            {
                                // STR_VALUE of the bound row is the category code stored for the
                                // company, matching the COMPANY_TYPE comparison in Load.
                                object id = ((DataRowView)this.checkedListBox_WXLB.Items[i]).Row["STR_VALUE"];
                                int b = Convert.ToInt32(tdba.ExecuteNonQuery("COMPANY_TYPE_LIST_ADD"
                                    , rtv.LongValue
                                    , id));
                                if (b <= 0)
                                {
                                    MsgBox.Show("保存失败！", "提示信息");
                                    tdba.RollbackTransaction();
                                    return;
                                }
                            }
                        }
                    }
                    else if (Sate == "2")
                    {
                        // Same column order as the add call, except that the first two arguments
                        // are the ids captured in Load instead of the station id and DBNull.
                        int a = Convert.ToInt32(tdba.ExecuteNonQuery("COMPANY_Update"
                            , company_id
                            , peoper_id
                            , comboBox_DiQu.EditValue
                            , this.textBox_UNintName.Text
                            , this.textBoxX_Adress.Text
                            , this.textBoxX_Post.Text
                            , this.textBoxX_phone.Text
                            , this.textBoxX_fax.Text
                            , this.textBoxX_bankName.Text
                            , this.textBoxX_bankNumber.Text
                            , this.textBoxX_tax.Text
                            , SFCOM
                            , WT
                            , this.textBox_GS.EditValue == null ? 0 : this.textBox_GS.EditValue
                            , this.calcEdit_CL.EditValue == null ? 0 : this.calcEdit_CL.EditValue
                            , this.calcEdit_GL.EditValue == null ? 0 : this.calcEdit_GL.EditValue
                            , this.lookUpEdit_JSTJ.EditValue
                            , this.dateTime_shangci.EditValue
                            , this.calcEdit_ZQ.EditValue == null ? 1 : this.calcEdit_ZQ.EditValue
                            , this.calcEdit_QK.EditValue == null ? 0 : this.calcEdit_QK.EditValue
                            , this.txtRemark.Text));
                        if (a <= 0)
                        {
                            MsgBox.Show("保存失败！", "提示信息");
                            tdba.RollbackTransaction();
                            return;
                        }
                        //维修类别修改
                        //维修类别先删除
                        // A company with no stored categories deletes no row; only null is a failure.
                        int? c = tdba.ExecuteNonQuery("COMPANY_TYPE_LIST_Delete"
                            , company_id);
                        if (c == null)
                        {
                            MsgBox.Show("保存失败！", "提示信息");
                            tdba.RollbackTransaction();
                            return;
                        }
                        //再新增
                        //维修类别保存
                        for (int i = 0; i < checkedListBox_WXLB.Items.Count; i++)
                        {
                            if (checkedListBox_WXLB.GetItemChecked(i))
                            {
                                object id = ((DataRowView)this.checkedListBox_WXLB.Items[i]).Row["STR_VALUE"];
                                int b = Convert.ToInt32(tdba.ExecuteNonQuery("COMPANY_TYPE_LIST_ADD"
                                    , company_id
                                    , id));
                                if (b <= 0)
                                {
                                    MsgBox.Show("保存失败！", "提示信息");
                                    tdba.RollbackTransaction();
                                    return;
                                }
                            }
                        }
                    }
                    // Reached only after every write succeeded; each failure path above rolls back
                    // and returns before this point.
                    tdba.CommitTransaction();
                    if (Sate == "1")
                    {
                        MsgBox.Show("新增成功！", "提示信息");
                        N_sate = "1";
                    }
                    else if (Sate == "2")
                    {
                        MsgBox.Show("修改成功！", "提示信息");
                        N_sate = "1";
                    }
                    this.Close();
                }
                catch
                {
                    // After the message, control falls through to the rollback at the end of the
                    // method.
                    MsgBox.Show("保存出错！");
                }
            }
            tdba.RollbackTransaction();
        }

        /// <summary>
        /// The percentage editors store fractions: with the "p" format a value of 0.15 shows as
        /// 15.00%, so 1 or more means 100% or above. This only warns and leaves the value as
        /// entered; the material and management handlers below follow the same rule.
        /// </summary>
        private void textBox_GS_EditValueChanged(object sender, EventArgs e)
        {
            if (Convert.ToDouble(textBox_GS.EditValue.ToString()) >= 1)
            {
                MsgBox.Show("工时费优惠率只能小于1！");
            }
        }

        private void calcEdit_CL_EditValueChanged(object sender, EventArgs e)
        {
            if (Convert.ToDouble(calcEdit_CL.EditValue.ToString()) >= 1)
            {
                MsgBox.Show("材料费优惠率只能小于1！");
            }
        }

        private void calcEdit_GL_EditValueChanged(object sender, EventArgs e)
        {
            if (Convert.ToDouble(calcEdit_GL.EditValue.ToString()) >= 1)
            {
                MsgBox.Show("管理费优惠率只能小于1！");
            }
        }


        /// <summary>
        /// Enter on an editing control is turned into Tab: focus goes to the form, a Tab keystroke
        /// is queued, and returning true stops Enter from reaching the control or triggering a
        /// default button. Other keys, and Enter on other controls, go through the normal handling.
        /// </summary>
        protected override bool ProcessDialogKey(Keys aKey)
        {
            if (aKey == Keys.Enter
                && ((this.ActiveControl is TextBox) || (this.ActiveControl is MonthCalendar) || (this.ActiveControl is DevExpress.XtraEditors.LookUpEdit) || (this.ActiveControl is DevExpress.XtraEditors.CalcEdit)
                || (this.ActiveControl is DevExpress.XtraEditors.SpinEdit)||(this.ActiveControl is CheckedListBox)||this.ActiveControl is RadioButton||(this.ActiveControl is DevExpress.XtraEditors.DateEdit)))
            {
                this.Focus();
                SendKeys.Send("{TAB}");
                return true;
            }
            return base.ProcessDialogKey(aKey);
        }

        /// <summary>
        /// 检查录入是否为空
        /// </summary>
        /// <returns>True 验证成功 False 验证失败</returns>
        private bool CheckIsEmpty()
        {
            // Checks run in a fixed order and stop at the first failure, so only one message is
            // shown and focus lands on the first missing field.
            bool IS_Validate = true;

            //检验当前文本框是否为空
            TextBox[] txt_aty = new TextBox[] { textBox_UNintName };
            foreach (TextBox Atxt in txt_aty)
            {
                if (Atxt.Text == string.Empty)
                {
                    MsgBox.Show("对不起,单位名称不能为空!", "信息提示");
                    Atxt.Focus();
                    IS_Validate = false;
                    break;
                }
            }


            //检验下拉列表是否为空
            if (IS_Validate)
            {
                DevExpress.XtraEditors.LookUpEdit[] txt_bty = new DevExpress.XtraEditors.LookUpEdit[] { lookUpEdit_JSTJ };
                foreach (DevExpress.XtraEditors.LookUpEdit Atxt in txt_bty)
                {
                    if (Atxt.Text.ToString() == string.Empty)
                    {
                        MsgBox.Show("对不起,结算条件不能为空!", "信息提示");
                        Atxt.Focus();
                        IS_Validate = false;
                        break;
                    }
                }
            }

            if (IS_Validate)
            {
                // A red label is the flag for a required field. lookUpEdit_JSTJ_EditValueChanged
                // sets these colours, so, for example, with condition "3" the date and the arrears
                // limit are required and the cycle is not.
                if (labelX12.ForeColor == Color.Red)
                {
                    if (string.IsNullOrEmpty(dateTime_shangci.Text))
                    {
                        MsgBox.Show("对不起,上次结算时间不能为空!", "信息提示");
                        dateTime_shangci.Focus();
                        IS_Validate = false;
                    }
                }
            }

            if (IS_Validate)
            {
                if (labelX13.ForeColor == Color.Red)
                {
                    if (string.IsNullOrEmpty(calcEdit_ZQ.Text))
                    {
                        MsgBox.Show("对不起,结算周期不能为空!", "信息提示");
                        calcEdit_ZQ.Focus();
                        IS_Validate = false;
                    }
                }
            }

            if (IS_Validate)
            {
                if (labelX14.ForeColor == Color.Red)
                {
                    if (string.IsNullOrEmpty(calcEdit_QK.Text))
                    {
                        MsgBox.Show("对不起,欠款上限不能为空!", "信息提示");
                        calcEdit_QK.Focus();
                        IS_Validate = false;
                    }
                }
            }


            return IS_Validate;
        }

        /// <summary>
        /// 维修类别
        /// </summary>
        private void checkedListBox_WXLB_bd()
        {
            try
            {
                // Items are bound with STR_NAME shown and STR_VALUE as the code. Load and both
                // save paths cast items back to DataRowView to read STR_VALUE, so the list must
                // stay data-bound.
                System.Data.DataTable dtWXLB = YW_BX.KH_select("单位类别");
                if (dtWXLB != null)
                {
                    this.checkedListBox_WXLB.DataSource = dtWXLB;
                    this.checkedListBox_WXLB.DisplayMember = "STR_NAME";
                    this.checkedListBox_WXLB.ValueMember = "STR_VALUE";
                }
            }
            catch { }
        }

        /// <summary>
        /// Handles a region typed into comboBox_DiQu that is not in the list. Any earlier typed-in
        /// row is still in the Added state, because AcceptChanges runs before each new row is
        /// added, so it is found and removed first. Typing "A" and then "B" therefore leaves only
        /// "B" in the list.
        /// </summary>
        private void comboBox_JOB_TITLE_ProcessNewValue(object sender, DevExpress.XtraEditors.Controls.ProcessNewValueEventArgs e)
        {
            foreach (DataRow dr in JOB_TITLE.Rows)
            {
                if (dr.RowState == DataRowState.Added)
                {
                    // Breaks right after the delete, because an Added row is removed from the
                    // collection at once, and continuing the enumeration would then throw.
                    dr.Delete();

                    break;
                }
            }
            JOB_TITLE.AcceptChanges();

            // The typed text fills the row's first column. Both DisplayMember and ValueMember are
            // REGION, and setting Handled tells the editor to accept the typed value.
            JOB_TITLE.Rows.Add(new object[] { e.DisplayValue });
            e.Handled = true;
        }

        private void checkBoxX_SFCOM_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBoxX_SFCOM.Checked)
            {
                checkBoxX_WT.Visible = true;
            }
            else
            {
                // Unchecking also clears WT, so a hidden box never sends true to the save call.
                checkBoxX_WT.Visible = false;
                checkBoxX_WT.Checked = false;
            }
        }

        /// <summary>
        /// Maps the settlement-condition code to the cycle, arrears-limit and last-settlement-date
        /// fields. A field that is not used for a code is disabled and nulled, and its label colour
        /// is reset. A required field's label turns red, which CheckIsEmpty reads. Codes other than
        /// "0" to "3", and null, leave the fields unchanged.
        /// </summary>
        private void lookUpEdit_JSTJ_EditValueChanged(object sender, EventArgs e)
        {
            if (lookUpEdit_JSTJ.EditValue == null) return; 
            if (lookUpEdit_JSTJ.EditValue.ToString()=="0")//现结
            {
                calcEdit_ZQ.Enabled = false;
                calcEdit_QK.Enabled = false;
                calcEdit_ZQ.EditValue = null;
                calcEdit_QK.EditValue = null;
                labelX13.ForeColor = System.Drawing.SystemColors.ControlText;
                labelX14.ForeColor = System.Drawing.SystemColors.ControlText;
                dateTime_shangci.Enabled = false;
                dateTime_shangci.EditValue = null;
                labelX12.ForeColor = System.Drawing.SystemColors.ControlText;
            }
            else if(lookUpEdit_JSTJ.EditValue.ToString()=="1")//阶段结算
            {
                calcEdit_ZQ.Enabled = true;
                labelX13.ForeColor = Color.Red;
                calcEdit_QK.Enabled = false;
                labelX14.ForeColor = System.Drawing.SystemColors.ControlText;
                calcEdit_QK.EditValue = null;
                dateTime_shangci.Enabled = true;
                labelX12.ForeColor = Color.Red;
            }
            else if (lookUpEdit_JSTJ.EditValue.ToString() == "2")//欠款上限
            {
                calcEdit_ZQ.Enabled = false;
                labelX13.ForeColor = System.Drawing.SystemColors.ControlText;
                calcEdit_ZQ.EditValue = null;
                calcEdit_QK.Enabled = true;
                labelX14.ForeColor = Color.Red;
                dateTime_shangci.Enabled = false;
                dateTime_shangci.EditValue = null;
                labelX12.ForeColor = System.Drawing.SystemColors.ControlText;
            }
            else if (lookUpEdit_JSTJ.EditValue.ToString() == "3")//阶段结算及欠款上限
            {
                // Under code "3" the cycle is disabled and cleared while the date and limit are
                // required.
                calcEdit_ZQ.Enabled = false;
                calcEdit_ZQ.EditValue = null;
                labelX13.ForeColor = System.Drawing.SystemColors.ControlText;
                calcEdit_QK.Enabled = true;
                labelX14.ForeColor = Color.Red;
                dateTime_shangci.Enabled = true;
                labelX12.ForeColor = Color.Red;
            }
        }
    }
}
