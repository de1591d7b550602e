/*
 * Form that adds or edits one vehicle registration record. The Sate property picks the mode before
 * the form is shown: "1" inserts a new record, and "2" edits the record whose key is in Sate_NO.
 * On load it checks the user's permission, binds the model and member lookups in STATEATRT, and in
 * edit mode then fills every field from the stored row. Saving opens a transaction and checks the
 * required fields in a fixed order. It then runs the insert or update statement and commits only
 * when that statement returns a value.
 */
using System;
using System.Windows.Forms;
using System.Data;
using DevExpress.XtraEditors.Mask;
using System.Security.Cryptography;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using DevExpress.XtraTreeList;
using DevExpress.XtraCharts;
using DevExpress.XtraReports.UI;


namespace GMIS_Client.Forms.almevio.TWO_MAINTENANCE
{
    public partial class JBXX_ADD : DevExpress.XtraEditors.XtraForm
    {
        //状态

        private string sate;

        /// <summary>
        /// Mode flag the caller sets before showing the form: "1" selects insert on save, "2"
        /// selects load-and-update. No other value is checked anywhere.
        /// </summary>
        public string Sate
        {
            set { sate = value; }
            get { return sate; }
        }
        //状态的ID

        private string sate_NO;

        /// <summary>
        /// Record key used only in edit mode, as the parameter of both the query that fills the
        /// form and the update statement.
        /// </summary>
        public string Sate_NO
        {
            set { sate_NO = value; }
            get { return sate_NO; }
        }

        public JBXX_ADD()
        {
            InitializeComponent();
        }

        private void JBXX_ADD_Load(object sender, EventArgs e)
        {
            // Without the JCZ_CLDJ permission the form closes before any data is loaded.
            if (!GLOBAL.s_CurrentUserSession.CheckPermission("JCZ_CLDJ"))
            {
                MsgBox.Show("你无权操作此界面，请与系统管理员联系！", "操作提示！", MessageBoxButtons.OK,
                    MessageBoxIcon.Exclamation);
                this.Close();
                return;
            }
            //初始化界面
            STATEATRT();
            #region 状态为修改时
            // STATEATRT has already run, so the lookup data sources are bound. The stored IDs
            // assigned below can then resolve to display names, and the plate value set there is
            // overwritten here.
            if (sate == "2")
            {
                try
                {
                    // Any exception while querying or reading columns is swallowed. The form then
                    // stays open with whatever STATEATRT filled in.
                    DataTable dt_find_vehicle = GLOBAL.s_CurrentDBA.ExecuteQueryTable("TWO_BASIC_QUERY", new object[] { sate_NO });
                    if (dt_find_vehicle != null)
                    {
                        if (dt_find_vehicle.Rows.Count > 0)
                        {
                            #region 基本信息
                            this.textBoxX3.Text = dt_find_vehicle.Rows[0]["VEHICLE_NUMBER_PLATE"].ToString();//车牌号码 
                            // The raw ID is matched against the lookup's ValueMember,
                            // FOUNDATION_ID. An ID not found in the bound table shows the empty
                            // NullText.
                            this.look_chexing.EditValue = dt_find_vehicle.Rows[0]["VEHICLE_MODEL_ID"];//车型 
                            this.textBoxX1.Text = dt_find_vehicle.Rows[0]["VEHICLE_ENGINE_NUM"].ToString();//发动机号 
                            this.textBoxX2.Text = dt_find_vehicle.Rows[0]["VEHICLE_CHASSIS"].ToString();//底盘号 
                            this.textBoxX10.Text = dt_find_vehicle.Rows[0]["COMPANY_NAME"].ToString();//所属人 
                            this.textBoxX4.Text = dt_find_vehicle.Rows[0]["FACTORY_MODEL"].ToString();//厂牌型号 
                            this.textBoxX5.Text = dt_find_vehicle.Rows[0]["LINKMAN_NAME"].ToString();//驾驶员 
                            this.textBoxX6.Text = dt_find_vehicle.Rows[0]["LINKMAN_PHONE"].ToString();//联系电话 
                            this.textBoxX7.Text = dt_find_vehicle.Rows[0]["SUM_QUALITY"].ToString();//总质量
                            this.textBoxX8.Text = dt_find_vehicle.Rows[0]["RECONDITIONING_QUALITY"].ToString();//整备质量
                            this.textBoxX9.Text = dt_find_vehicle.Rows[0]["APPROVAL_QUALITY"].ToString();//核定质量 
                            this.conDate_REPAIR_TIME.Text = dt_find_vehicle.Rows[0]["INSURANCE_MATURITY_DATE"].ToString();//保险到期
                            this.dateEdit1.Text = dt_find_vehicle.Rows[0]["RESERVATIONS_DATE"].ToString();//预定来厂日期
                            this.gridLookUpEdit1.EditValue = dt_find_vehicle.Rows[0]["RMEMBER_ID"];//会员编号
                            this.txtRemark.Text = dt_find_vehicle.Rows[0]["REMARK"].ToString();//备注
                            #endregion
                        }
                    }
                }
                catch
                {

                }
            }
            #endregion
        }

        #region 绑定状态
        /// <summary>
        /// Binds the two lookup sources and prefills the plate box; a failure in any query silently
        /// skips the steps after it. Because each table is checked for null, a missing result
        /// leaves that lookup unbound rather than throwing.
        /// </summary>
        private void STATEATRT()
        {
            try
            {
                //车牌号码
                DataTable dt_caozuoren = GLOBAL.s_CurrentDBA.ExecuteQueryTable("TWO_FOUNDATION_MODLE");
                if (dt_caozuoren != null)
                {
                    if (dt_caozuoren.Rows.Count > 0)
                    {
                        // Only the first row of this query is used, as a default plate value. An
                        // empty table leaves the box unchanged.
                        this.textBoxX3.Text = dt_caozuoren.Rows[0]["FOUNDATION_NAME"].ToString();
                    }
                }
                //车型类别
                DataTable dt_farward = GLOBAL.s_CurrentDBA.ExecuteQueryTable("TWO_FOUNDATION_MODLE1");
                if (dt_farward != null)
                {
                    this.look_chexing.Properties.DataSource = dt_farward;
                    this.look_chexing.Properties.DisplayMember = "FOUNDATION_NAME";
                    this.look_chexing.Properties.ValueMember = "FOUNDATION_ID";
                }

                //会员编号
                DataTable dt_RMEMBER_NO = GLOBAL.s_CurrentDBA.ExecuteQueryTable("REPAIR_MEMBER_RMEMBER_NO");
                if (dt_RMEMBER_NO != null)
                {
                    // Members are shown by RMEMBER_NO but stored by RMEMBER_ID, which is the value
                    // passed to the save statements.
                    this.gridLookUpEdit1.Properties.DataSource = dt_RMEMBER_NO;
                    this.gridLookUpEdit1.Properties.DisplayMember = "RMEMBER_NO";
                    this.gridLookUpEdit1.Properties.ValueMember = "RMEMBER_ID";
                }
            }
            catch { }
        }
        #endregion
        //保存
        private void toolStripButton_add_Click(object sender, EventArgs e)
        {
            // The transaction is begun before validation, so every exit below, including a failed
            // check, passes through the rollback at the end.
            TDBA t_DBA = GLOBAL.s_CurrentDBA.GetNewTransactionDBA();
            ReturnValue returnValue = new ReturnValue();
            try
            {
                if (t_DBA != null)
                {
                    t_DBA.BeginTransaction();  //开始事务
                    // Checks run in order and stop at the first empty field, so the user sees one
                    // message per click. The owner box textBoxX10, model box textBoxX4 and the
                    // three weight boxes are required, but the weights are not checked as numbers.
                    if (string.IsNullOrEmpty(this.textBoxX3.Text))
                    {
                        MsgBox.Show("车牌号不能为空！");
                    }
                    else if (string.IsNullOrEmpty(this.textBoxX10.Text.ToString()))
                    {
                        MsgBox.Show("单位不能为空！");
                    }
                    else if (string.IsNullOrEmpty(this.textBoxX4.Text))
                    {
                        MsgBox.Show("厂牌型号不能为空！");
                    }
                    else if (string.IsNullOrEmpty(this.textBoxX7.Text))
                    {
                        MsgBox.Show("总质量不能为空！");
                    }
                    else if (string.IsNullOrEmpty(this.textBoxX8.Text))
                    {
                        MsgBox.Show("整备质量不能为空！");
                    }
                    else if (string.IsNullOrEmpty(this.textBoxX9.Text))
                    {
                        MsgBox.Show("核定质量不能为空！");
                    }
                    else if (string.IsNullOrEmpty(this.textBoxX5.Text))
                    {
                        MsgBox.Show("驾驶员不能为空！");
                    }
                    else if (string.IsNullOrEmpty(this.textBoxX6.Text))
                    {
                        MsgBox.Show("联系电话不能为空！");
                    }
                    else if (string.IsNullOrEmpty(this.conDate_REPAIR_TIME.Text))
                    {
                        MsgBox.Show("预定来厂日期不能为空！");
                    }
                    else if (this.conDate_REPAIR_TIME.DateTime <= DateTime.Now)
                    {
                        // The date is compared with the current date and time. With the yyyy-MM-dd
                        // mask a chosen date has no time part, so picking today's date is at
                        // midnight, which is already before Now. Only tomorrow or later passes.
                        MsgBox.Show("预定来厂日期必须大于今日日期！");
                    }
                    else
                    {
                        // Starts true, so a Sate value other than "1" or "2" runs no statement and
                        // still takes the success path and closes the form.
                        bool saved = true;
                        if (sate == "1")//状态为增加时
                        {
                            // Parameters are positional and must follow the parameter order of
                            // TWO_BASIC_ADD. The returnValue object comes first here, while the
                            // update passes sate_NO in that slot.
                            int? nonqueryResult = GLOBAL.s_CurrentDBA.ExecuteNonQuery("TWO_BASIC_ADD", returnValue, GLOBAL.s_CurrentUserSession.RepairStationID, this.textBoxX3.Text, this.look_chexing.EditValue, this.textBoxX1.Text, this.textBoxX2.Text, this.textBoxX10.Text, this.textBoxX4.Text, this.textBoxX7.Text, this.textBoxX8.Text, this.textBoxX9.Text, this.textBoxX5.Text, this.textBoxX6.Text, this.conDate_REPAIR_TIME.Text, this.dateEdit1.Text, this.gridLookUpEdit1.EditValue, GLOBAL.s_CurrentUserSession.UserID, DateTime.Now, this.txtRemark.Text);
                            // A null result from ExecuteNonQuery counts as failure. Any non-null
                            // count, even zero rows, counts as saved.
                            saved = nonqueryResult.HasValue;
                        }
                        else if (sate == "2")
                        {
                            int? nonqueryResult = GLOBAL.s_CurrentDBA.ExecuteNonQuery("TWO_BASIC_UPDATE", sate_NO, GLOBAL.s_CurrentUserSession.RepairStationID, this.textBoxX3.Text, this.look_chexing.EditValue, this.textBoxX1.Text, this.textBoxX2.Text, this.textBoxX10.Text, this.textBoxX4.Text, this.textBoxX7.Text, this.textBoxX8.Text, this.textBoxX9.Text, this.textBoxX5.Text, this.textBoxX6.Text, this.conDate_REPAIR_TIME.Text, this.dateEdit1.Text, this.gridLookUpEdit1.EditValue, GLOBAL.s_CurrentUserSession.UserID, DateTime.Now, this.txtRemark.Text);
                            saved = nonqueryResult.HasValue;
                        }
                        if (!saved)
                        {
                            MsgBox.Show("保存失败！");
                        }
                        else
                        {
                            //事务提交
                            t_DBA.CommitTransaction();
                            // The form closes only after a successful commit, so the caller can
                            // reload its list once the form returns.
                            MsgBox.Show("保存成功！");
                            this.Close();
                        }
                    }
                }
            }
            catch
            {
                // Exceptions from either statement or from the commit end here with the same
                // message as a null result.
                MsgBox.Show("保存失败！");
            }
            //事务回滚
            if (t_DBA != null)
            {
                // Runs on every exit where a transaction object was obtained, after the try block
                // completes or its catch has shown the failure message.
                t_DBA.RollbackTransaction();
            }

        }
        //关闭
        private void toolStripButton_close_Click(object sender, EventArgs e)
        {
            this.Close();
        }

    }
}
