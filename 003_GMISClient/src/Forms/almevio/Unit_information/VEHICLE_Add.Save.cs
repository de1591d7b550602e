/*
 * Saves a vehicle entry form inside one database transaction and provides the form's helpers for
 * defaults, validation and keyboard and text handling. The save handler turns each lookup
 * selection into an ID. Where the selection is a typed-in entry (a DataRow still in the Added
 * state), it inserts that entry first, in this order: model, contact, company, then the two
 * partner companies. The order matters because later inserts take IDs that earlier ones produced.
 * It then adds or updates the vehicle row according to _sate, commits, logs and closes the form,
 * and a failed step jumps to a shared rollback label. CheckIsEmpty gates the save, and Car_NO,
 * Foctory_bd and Safety_bd preset CarNo and default selections that the save and the check both
 * read.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using GMIS_Client.Classes.BL;
using GMIS_Client.Classes.BL.Alvivik;

namespace GMIS_Client.Forms.almevio.Unit_information
{
    public partial class VEHICLE_Add : DevComponents.DotNetBar.Office2007Form
    {
        /// <summary>
        /// 保存按钮事件
        /// </summary>
        private void buttonX1_Click(object sender, EventArgs e)
        {
            #region 弹簧字符串限定
            // Upper bound check on both textBoxX_MILES and spinEdit_peoper_count before any
            // database work. Convert.ToInt32 turns a null EditValue into 0, so an empty editor
            // passes; 256 in either one stops the save.
            if (Convert.ToInt32(textBoxX_MILES.EditValue) > 255 || Convert.ToInt32(spinEdit_peoper_count.EditValue) > 255)
            {
                MsgBox.Show("载客数不能大于255人数！");
                return;
            }
            #endregion

            // All inserts below share this one transactional DBA. If it comes back null, the
            // handler does nothing and shows no message.
            TDBA DBA = GLOBAL.s_CurrentDBA.GetNewTransactionDBA();
            // vmc receives output IDs from several different inserts in turn. Each caller reads
            // vmc.LongValue right after its own insert, before the next insert overwrites it.
            ReturnValue vmc = new ReturnValue();
            ReturnValue rvLinkmanID = new ReturnValue();
            ReturnValue rvUnitID = new ReturnValue();
            ReturnValue rvModelID = new ReturnValue();
            if (DBA != null)
            {
                DBA.BeginTransaction();
                // Field validation runs after the transaction is opened; CheckIsEmpty shows its
                // own message and focuses the offending control.
                if (!CheckIsEmpty()) return;
                try
                {
                    //车型
                    string VEHICLE_MODEL_ID = "";
                    // By default the lookup's EditValue is taken as an existing model ID. It is
                    // replaced below only when the selection matches a newly typed row.
                    VEHICLE_MODEL_ID = this.look_chexing.EditValue.ToString();
                    if (dt_chexing == null) return;
                    foreach (object obj in dt_chexing.Rows)
                    {
                        DataRow dr = (DataRow)obj;
                        if (dr.RowState == DataRowState.Added)
                        {
                            if (dr["VEHICLE_MODEL_ID"].ToString() == this.look_chexing.EditValue.ToString())
                            {
                                // Inserts the typed model under the current repair station, taking
                                // its grade from the Added row. rvModelID receives the new key. A
                                // null result from ExecuteNonQuery converts to 0, so it counts as
                                // a failure.
                                int i_vmc = Convert.ToInt32(DBA.ExecuteNonQuery("VEHICLE_MODEL_ADD", rvModelID, GLOBAL.s_CurrentUserSession.RepairStationID,
                                look_chexing.Text.ToString(), dr["VEHICLE_GRADE"], "", false));
                                VEHICLE_MODEL_ID = rvModelID.LongValue.ToString();
                                if (!(i_vmc > 0))
                                {
                                    MsgBox.Show("车型保存失败！", "提示信息");
                                    goto Error;
                                }
                            }
                        }
                    }

                    //联系人
                    string LINKMAN_ID = "";
                    int i = 0;
                    // As with the model, the contact lookup's EditValue stands as the ID unless it
                    // matches a newly typed row.
                    LINKMAN_ID = this.textBox_NAME.EditValue.ToString();
                    string DEGREE_VALUE = "";
                    if (dt_LinkMan == null) return;
                    foreach (object obj in dt_LinkMan.Rows)
                    {
                        DataRow dr = (DataRow)obj;
                        if (dr.RowState == DataRowState.Added)
                        {
                            if (dr["LINKMAN_ID"].ToString() == this.textBox_NAME.EditValue.ToString())
                            {
                                // Finds the default importance value for a new contact. The code
                                // scans the "重要程度" list for rows whose str_name equals the
                                // configured default and keeps STR_VALUE. If several rows match,
                                // the last one wins; if none match, DEGREE_VALUE stays empty.
                                DataTable dt = GMIS_Client.Classes.BL.almevio.YW_BX.KH_select("重要程度");
                                if (dt != null)
                                {
                                    for (int t = 0; t < dt.Rows.Count; t++)
                                    {
                                        if (GMISConfig.GetSysConfigValue(SystemConfigType.默认重要程度).ToString() == dt.Rows[t]["str_name"].ToString())
                                            DEGREE_VALUE = dt.Rows[t]["STR_VALUE"].ToString();
                                    }
                                }
                                // Inserts the typed contact with the phone from textBoxX1. The
                                // affected-row count is kept in i, and later decides whether the
                                // company–contact relationship is written.
                                i = Convert.ToInt32(DBA.ExecuteNonQuery("LINKMAN_ADD", rvLinkmanID, this.textBox_NAME.Text, true, System.DBNull.Value, "", System.DBNull.Value,
                                this.textBoxX1.Text, "", "", "msn", DEGREE_VALUE));
                                LINKMAN_ID = rvLinkmanID.LongValue.ToString();
                                if (!(i > 0))
                                {
                                    MsgBox.Show("联系人保存失败！", "提示信息");
                                    goto Error;
                                }
                            }
                        }
                    }

                    // Runs for every save, whether the contact is new or existing, so the phone
                    // typed in textBoxX1 is always written to LINKMAN_ID. A result without a value
                    // is treated as a failure.
                    if (!DBA.ExecuteNonQuery("update_INKMAN_PHONE", LINKMAN_ID, this.textBoxX1.Text).HasValue)
                    {
                        MsgBox.Show("联系电话保存失败！", "提示信息");
                        goto Error;
                    }

                    //单位
                    string TYPE_IDS = "";
                    TYPE_IDS = this.look_unit.EditValue.ToString();
                    // As with model and contact, the Added (typed-in) company row is inserted only
                    // while it is the selection (-1), and TYPE_IDS then holds the new ID.
                    foreach (object obj in dt_unit.Rows)
                    {
                        DataRow dr = (DataRow)obj;
                        if (dr.RowState == DataRowState.Added && TYPE_IDS == "-1")
                        {
                            // The new company is created with LINKMAN_ID, which at this point is
                            // already the final contact ID, whether it was just inserted or chosen
                            // from the list.
                            int i1 = Convert.ToInt32(DBA.ExecuteNonQuery("COMPANY_ADD", rvUnitID, GLOBAL.s_CurrentUserSession.RepairStationID, LINKMAN_ID, "默认",
                                this.look_unit.Text.ToString(), System.DBNull.Value, System.DBNull.Value, "", "", "", "", "", 0, 0, 0, 0, 0, 0, 0
                                , System.DBNull.Value, System.DBNull.Value, System.DBNull.Value));

                            if (!(i1 > 0))
                            {
                                MsgBox.Show("单位保存失败！", "提示信息");
                                goto Error;
                            }
                            // Once TYPE_IDS holds the new positive ID, the "-1" test fails, so
                            // later Added rows in dt_unit are not inserted again.
                            TYPE_IDS = rvUnitID.LongValue.ToString();
                            //单位类别
                            if (System.Convert.ToInt32(TYPE_IDS) > 0)
                            {
                                // Attaches category code 1 to the newly created company.
                                if (!(Convert.ToInt32(DBA.ExecuteNonQuery("COMPANY_TYPE_LIST_ADD", TYPE_IDS, 1)) > 0))
                                {
                                    MsgBox.Show("单位类别保存失败！", "提示信息");
                                    goto Error;
                                }
                            }
                        }
                    }

                    // i is above 0 only when a new contact was inserted above. In that case the
                    // contact is linked to the company in TYPE_IDS, which may be an existing or a
                    // new company. Choosing an existing contact writes no link.
                    if (i > 0)
                    {
                        if (!(Convert.ToInt32(DBA.ExecuteNonQuery("COMPANY_LINKMAN_RELATIONSHIP_ADD", TYPE_IDS, LINKMAN_ID)) > 0))
                        {
                            MsgBox.Show("保存失败！", "提示信息");
                            goto Error;
                        }
                    }



                    //生产商
                    string provider_unit_ID = "";
                    string safety_unit_ID = "";
                    // Both partner lookups default to their selected EditValue. These are preset
                    // by Foctory_bd and Safety_bd when a company of type 5 or 4 exists.
                    provider_unit_ID = this.look_shengchanshang.EditValue.ToString();
                    safety_unit_ID = this.look_baoxian.EditValue.ToString();

                    foreach (object obj in dt_shengchanshang.Rows)
                    {
                        DataRow dr = (DataRow)obj;
                        if (dr.RowState == DataRowState.Added)
                        {
                            // Before creating a typed-in company for look_shengchanshang, the code
                            // counts companies with the same name at this station. A count of 1 or
                            // more aborts the whole save.
                            if (!(Convert.ToInt32(DBA.ExecuteScalar("COMPANY_Exists", GLOBAL.s_CurrentUserSession.RepairStationID, 0, this.look_shengchanshang.Text)) < 1))
                            {
                                MsgBox.Show("单位名称已经存在！", "提示信息");
                                goto Error;
                            }


                            // Created with contact 0. Unlike the earlier inserts, any returned
                            // value, including 0, counts as success.
                            int? i2 = DBA.ExecuteNonQuery("COMPANY_ADD", vmc, GLOBAL.s_CurrentUserSession.RepairStationID, 0, "默认",
                                this.look_shengchanshang.Text.ToString(), System.DBNull.Value, System.DBNull.Value, "", "", "", "", "", 0, 0, 0, 0, 0, 0, 0
                                , System.DBNull.Value, System.DBNull.Value, System.DBNull.Value);

                            if (!i2.HasValue)
                            {
                                MsgBox.Show("生产商保存失败！", "提示信息");
                                goto Error;
                            }

                            provider_unit_ID = vmc.LongValue.ToString();

                            //单位类别
                            if (System.Convert.ToInt32(TYPE_IDS) > 0)
                            {
                                // Type code 5 is the same code Foctory_bd queries, so a company
                                // created here becomes a candidate default for that lookup.
                                if (!(Convert.ToInt32(DBA.ExecuteNonQuery("COMPANY_TYPE_LIST_ADD", vmc.LongValue, 5)) > 0))
                                {
                                    MsgBox.Show("生产商类别保存失败！", "提示信息");
                                    goto Error;
                                }
                            }
                        }

                    }

                    // Same name check, insert and categorising as the look_shengchanshang loop,
                    // applied to look_baoxian with type code 4, which is the code Safety_bd reads.
                    foreach (object obj in dt_baoxian.Rows)
                    {
                        DataRow dr = (DataRow)obj;
                        if (dr.RowState == DataRowState.Added)
                        {
                            if (!(Convert.ToInt32(DBA.ExecuteScalar("COMPANY_Exists", GLOBAL.s_CurrentUserSession.RepairStationID, 0, this.look_baoxian.Text)) < 1))
                            {
                                MsgBox.Show("单位名称已经存在！", "提示信息");
                                goto Error;
                            }


                            int? i3 = DBA.ExecuteNonQuery("COMPANY_ADD", vmc, GLOBAL.s_CurrentUserSession.RepairStationID, 0, "默认",
                                this.look_baoxian.Text.ToString(), System.DBNull.Value, System.DBNull.Value, "", "", "", "", "", 0, 0, 0, 0, 0, 0, 0
                                , System.DBNull.Value, System.DBNull.Value, System.DBNull.Value);

                            if (!i3.HasValue)
                            {
                                MsgBox.Show("保险公司保存失败！", "提示信息");
                                goto Error;
                            }

                            safety_unit_ID = vmc.LongValue.ToString();

                            //单位类别
                            if (System.Convert.ToInt32(TYPE_IDS) > 0)
                            {
                                if (!(Convert.ToInt32(DBA.ExecuteNonQuery("COMPANY_TYPE_LIST_ADD", vmc.LongValue, 4)) > 0))
                                {
                                    MsgBox.Show("保险公司类别保存失败！", "提示信息");
                                    goto Error;
                                }
                            }
                        }
                    }

                    // A blank comboBox_CXD is filled with "未知" before saving, so the vehicle row
                    // never receives an empty value for it. The change is also visible in the
                    // form.
                    if (this.comboBox_CXD.EditValue == null || this.comboBox_CXD.EditValue.ToString() == "")
                    {
                        this.comboBox_CXD.EditValue = "未知";
                    }

                    // _sate "1" adds a vehicle and "2" updates the one identified by _corpNO. Any
                    // other value skips both, and the transaction is still committed with whatever
                    // related rows were inserted.
                    if (_sate == "1")
                    {
                        // i is reused here as a count of vehicles with this plate at the station,
                        // with 0 passed as the vehicle ID. Any existing match blocks the add.
                        i = Convert.ToInt32(DBA.ExecuteScalar("VEHICLE_INFO_Exists", GLOBAL.s_CurrentUserSession.RepairStationID, 0, this.textBox_CarNo.Text.ToString()));
                        if (!(i < 1))
                        {
                            MsgBox.Show("车牌号：" + this.textBox_CarNo.Text + "已经存在！", "提示信息");
                            goto Error;
                        }

                        // Nullable editors are sent as DBNull when empty, but calcEdit_CL falls
                        // back to 0. The three picture buffers and the IDs resolved above are
                        // passed positionally, so the argument order must match the procedure.
                        int i1 = Convert.ToInt32(DBA.ExecuteNonQuery("VEHICLE_INFO_ADD1",vmc, GLOBAL.s_CurrentUserSession.RepairStationID,
                            VEHICLE_MODEL_ID, LINKMAN_ID, this.look_leibie.EditValue, safety_unit_ID, provider_unit_ID, TYPE_IDS
                            , this.lookUpEdit2.EditValue, this.textBox_CarNo.Text, this.textBox_ENGINE_NUM.Text, this.textBox_VIN.Text, "", this.textBox_colour.Text
                            , this.comboBox_CXD.EditValue, this.dateTime_BUY_DATE.EditValue, this.dateTime_INSURANCE_DUE.EditValue, this.dateTime_REPAIR_DUE.EditValue
                            , this.dateTime_MAINTAIN_DATE.EditValue, this.dateTime_ANNUAL_VERYFICATION.EditValue, this.comboBox_JOB_TITLE.EditValue == null ? System.DBNull.Value : this.comboBox_JOB_TITLE.EditValue
                            , this.textBoxX_MILES.EditValue == null ? System.DBNull.Value : this.textBoxX_MILES.EditValue
                            , this.calcEdit_weight.EditValue == null ? System.DBNull.Value : this.calcEdit_weight.EditValue
                            , this.spinEdit_peoper_count.EditValue == null ? System.DBNull.Value : this.spinEdit_peoper_count.EditValue
                            , this.calcEdit_pailiang.EditValue == null ? System.DBNull.Value : this.calcEdit_pailiang.EditValue
                            , this.textBoxX_xingzhi.Text
                            , this.textBoxX_anquanpeizhi.Text
                            , this.textBoxX_area.Text
                            , this.textBoxX_stop.Text
                            , this.calcEdit_CL.EditValue == null ? 0 : this.calcEdit_CL.EditValue
                            , this.txtRemark.Text
                            , this.picData1, this.picData2, this.picData3, this.datetime_OUT_FACTORY.EditValue
                            , tb_VEHICLE_ENGINE_MODEL.Text, tb_VEHICLE_GEARBOX.Text));

                        if (!(i1 > 0))
                        {
                            MsgBox.Show("保存失败！", "提示信息");
                            goto Error;
                        }
                    }
                    else if (_sate == "2")
                    {
                        // For an update the plate check passes _corpNO in place of 0. Otherwise
                        // the argument layout is the same as in the add case.
                        i = Convert.ToInt32(DBA.ExecuteScalar("VEHICLE_INFO_Exists", GLOBAL.s_CurrentUserSession.RepairStationID, this._corpNO, this.textBox_CarNo.Text.ToString()));
                        if (!(i < 1))
                        {
                            MsgBox.Show("车牌号：" + this.textBox_CarNo.Text + "已经存在！", "提示信息");
                            goto Error;
                        }
                        // The argument list mirrors VEHICLE_INFO_ADD1 except for three things:
                        // _corpNO leads, there is no output ReturnValue, and two extra nulls come
                        // before datetime_OUT_FACTORY. Keep both lists in step when adding fields.
                        int i1 = Convert.ToInt32(DBA.ExecuteNonQuery("VEHICLE_INFO_Update1",
                            this._corpNO, GLOBAL.s_CurrentUserSession.RepairStationID,
                            VEHICLE_MODEL_ID, LINKMAN_ID, this.look_leibie.EditValue, safety_unit_ID, provider_unit_ID, TYPE_IDS
                            , this.lookUpEdit2.EditValue, this.textBox_CarNo.Text, this.textBox_ENGINE_NUM.Text, this.textBox_VIN.Text, "", this.textBox_colour.Text
                            , this.comboBox_CXD.EditValue, this.dateTime_BUY_DATE.EditValue, this.dateTime_INSURANCE_DUE.EditValue, this.dateTime_REPAIR_DUE.EditValue
                            , this.dateTime_MAINTAIN_DATE.EditValue, this.dateTime_ANNUAL_VERYFICATION.EditValue, this.comboBox_JOB_TITLE.EditValue == null ? System.DBNull.Value : this.comboBox_JOB_TITLE.EditValue
                            , this.textBoxX_MILES.EditValue == null ? System.DBNull.Value : this.textBoxX_MILES.EditValue
                            , this.calcEdit_weight.EditValue == null ? System.DBNull.Value : this.calcEdit_weight.EditValue
                            , this.spinEdit_peoper_count.EditValue == null ? System.DBNull.Value : this.spinEdit_peoper_count.EditValue
                            , this.calcEdit_pailiang.EditValue == null ? System.DBNull.Value : this.calcEdit_pailiang.EditValue
                            , this.textBoxX_xingzhi.Text
                            , this.textBoxX_anquanpeizhi.Text
                            , this.textBoxX_area.Text
                            , this.textBoxX_stop.Text
                            , this.calcEdit_CL.EditValue == null ? 0 : this.calcEdit_CL.EditValue
                            , this.txtRemark.Text
                            , this.picData1, this.picData2, this.picData3, null, null, this.datetime_OUT_FACTORY.EditValue
                            , tb_VEHICLE_ENGINE_MODEL.Text, tb_VEHICLE_GEARBOX.Text));
                        if (!(i1 > 0))
                        {
                            MsgBox.Show("保存失败！", "提示信息");
                            goto Error;
                        }
                    }
                    // The commit comes after every insert and the vehicle write. Logging, the
                    // success message and N_sate follow it, so they appear only once the data is
                    // stored.
                    DBA.CommitTransaction();
                    if (_sate == "1")
                    {
                        LogCommon.LogCommonAdd(this.textBox_CarNo.Text + "新增成功！", DateTime.Now, "添加(车辆)", LogTypeBLL.系统维护);
                        MsgBox.Show("新增成功！", "提示信息");
                        N_sate = "1";
                    }
                    else if (_sate == "2")
                    {
                        LogCommon.LogCommonAdd(this.textBox_CarNo.Text + "修改成功！", DateTime.Now, "修改(车辆)", LogTypeBLL.系统维护);
                        MsgBox.Show("修改成功！", "提示信息");
                        N_sate = "1";
                    }

                    // Closing the form ends the dialog once the save has succeeded.
                    this.Close();
                }
                catch
                {
                    // Any exception in the try block, including a failed conversion, shows a
                    // generic message and then continues to the Error label.
                    MsgBox.Show("保存出错！");
                }
            // Every goto Error and the catch path arrive here, so a partial set of inserts is
            // undone as one unit.
            Error:
                DBA.RollbackTransaction();

            }
        }

        /// <summary>
        /// Lets the user type a value that is not in the list. The previously typed row (the first
        /// Added row) is deleted first. AcceptChanges then removes it for good and marks all
        /// remaining rows Unchanged, so the row added next is the only Added row in VEHICLE_TYPE.
        /// </summary>
        private void comboBox_JOB_TITLE_ProcessNewValue(object sender, DevExpress.XtraEditors.Controls.ProcessNewValueEventArgs e)
        {
            foreach (DataRow dr in VEHICLE_TYPE.Rows)
            {
                if (dr.RowState == DataRowState.Added)
                {
                    dr.Delete();
                    break;
                }
            }

            VEHICLE_TYPE.AcceptChanges();

            VEHICLE_TYPE.Rows.Add(new object[] { e.DisplayValue });

            // Marking the event handled tells the editor to accept the typed value now that it
            // exists as a row.
            e.Handled = true;
        }

        /// <summary>
        /// 过滤文体框中用户输入的值
        /// </summary>
        private void textBox_EMAIL_Leave(object sender, EventArgs e)
        {
            // Normalises the plate text in textBox_CarNo when this handler fires. For example, "ab
            // 12/3,45" becomes "AB12345", because commas, slashes, spaces, tabs and newlines are
            // removed before trimming and upper-casing.
            string strIn = this.textBox_CarNo.Text.ToString();
            strIn = strIn.Replace(",", "");
            strIn = strIn.Replace("/", "");
            strIn = strIn.Replace(" ", "");
            strIn = strIn.Replace("\t", "");
            strIn = strIn.Replace("\n", "");
            strIn = strIn.Trim();
            strIn = strIn.ToUpper();

            // 创建字符串里判断空字符的实例对象
            System.Text.RegularExpressions.Regex regex =
                new System.Text.RegularExpressions.Regex("\\s+ ");

            textBox_CarNo.Text = regex.Replace(strIn, " ");

        }

        /// <summary>
        /// 按Enter键将焦点定位到下一个空间上
        /// </summary>
        protected override bool ProcessDialogKey(Keys aKey)
        {
            // Turns Enter into Tab for the listed editor types, so data entry moves field by
            // field. Returning true stops the dialog from also treating Enter as its default
            // action. Any other key or control goes to the base handler.
            if ((aKey == Keys.Return) && ((this.ActiveControl is System.Windows.Forms.TextBox) || (this.ActiveControl is DevComponents.DotNetBar.Controls.TextBoxX)
                || (this.ActiveControl is System.Windows.Forms.MonthCalendar) || (this.ActiveControl is DevExpress.XtraEditors.LookUpEdit)
                || (this.ActiveControl is DevExpress.XtraEditors.CalcEdit) || (this.ActiveControl is DevExpress.XtraEditors.SpinEdit) || (this.ActiveControl is DevComponents.DotNetBar.Controls.ComboBoxEx)
                || (this.ActiveControl is System.Windows.Forms.RadioButton) || (this.ActiveControl is DevExpress.XtraEditors.DateEdit)))
            {
                this.Focus();
                SendKeys.Send("{TAB}");
                return true;

            }
            return base.ProcessDialogKey(aKey);
        }

        /// <summary>
        /// 检查控件是否为空
        /// </summary>       
        private bool CheckIsEmpty()
        {
            // Checks stop at the first failure: each later block runs only while ReturnValue is
            // still true. The user sees one message, and focus moves to the first problem control.
            bool ReturnValue = true;

            //检查基本车牌号是否为空
            if (this.textBox_CarNo.Text.Trim() == "" || this.textBox_CarNo.Text.Trim() == CarNo)
            {
                MsgBox.Show("车牌号不完整！");
                this.textBox_CarNo.Focus();
                ReturnValue = false;
            }

            //检查脏值控件是否为空
            if (ReturnValue)
            {
                // The contact and model lookups must show some text. This also accepts newly typed
                // entries that the save then inserts.
                foreach (DevExpress.XtraEditors.LookUpEdit comboBox in new DevExpress.XtraEditors.LookUpEdit[]{ 
                    this.textBox_NAME,
                    this.look_chexing
                })
                {
                    if (comboBox.Text.ToString() == string.Empty)
                    {
                        MsgBox.Show("对不起,该项不能为空!", "信息提示");
                        comboBox.Focus();
                        ReturnValue = false;
                        break;
                    }
                }
            }




            if (ReturnValue)
            {
                // look_unit is a GridLookUpEdit, a different control type, so it gets its own loop
                // with the same empty-text rule.
                foreach (DevExpress.XtraEditors.GridLookUpEdit comboBox in new DevExpress.XtraEditors.GridLookUpEdit[]
                {
                    this.look_unit
                })
                {
                    if (comboBox.Text.ToString() == string.Empty)
                    {
                        MsgBox.Show("对不起,该项不能为空!", "信息提示");
                        comboBox.Focus();
                        ReturnValue = false;
                        break;
                    }
                }

            }

            if (ReturnValue)
            {
                // The brand lookup is checked last, and its text is trimmed before the test.
                if (this.lookUpEdit2.Text.Trim() == string.Empty)
                {
                    MsgBox.Show("车辆品牌不能为空!", "信息提示");
                    this.lookUpEdit2.Focus();
                    ReturnValue = false;
                }
            }
            return ReturnValue;
        }

        private void Foctory_bd()
        {
            try
            {
                // Looks up companies of type 5 for the current station and preselects the first
                // one in look_shengchanshang. If no row comes back or the query throws, the
                // current selection is left as it is.
                DataTable Typeid = GLOBAL.s_CurrentDBA.ExecuteQueryTable("COMPANY_TYPE_LIST_GetModel1", new object[] { 5, GLOBAL.s_CurrentUserSession.RepairStationID });
                if (Typeid.Rows.Count > 0)
                {
                    this.look_shengchanshang.EditValue = Typeid.Rows[0]["COMPANY_ID"];
                }
            }
            catch
            {
            }
        }
        private void Safety_bd()
        {
            try
            {
                // Same as Foctory_bd, but for type 4 and look_baoxian.
                DataTable Typeid = GLOBAL.s_CurrentDBA.ExecuteQueryTable("COMPANY_TYPE_LIST_GetModel1", new object[] { 4, GLOBAL.s_CurrentUserSession.RepairStationID });
                if (Typeid.Rows.Count > 0)
                {
                    this.look_baoxian.EditValue = Typeid.Rows[0]["COMPANY_ID"];
                }
            }
            catch
            {
            }
        }

        private void Car_NO()
        {
            try
            {
                // Reads the default plate prefix parameter. It becomes both the starting text of
                // textBox_CarNo and the value that CheckIsEmpty rejects as incomplete.
                DataTable dt_CarNo = GLOBAL.s_CurrentDBA.ExecuteQueryTable("sp_CarNo", new object[] { "默认车牌前缀" });
                if (dt_CarNo.Rows.Count > 0)
                {
                    CarNo = dt_CarNo.Rows[0]["PARAMETER_VALUE"].ToString();
                }
                else
                {
                    // With no prefix configured, CarNo keeps its previous value and the plate box
                    // is not pre-filled.
                    MsgBox.Show("请查看设置车牌号默认前缀！");
                    return;
                }
                this.textBox_CarNo.Text = CarNo;
            }
            catch
            {
                // Any query failure is reported and leaves CarNo and the plate box unchanged.
                MsgBox.Show("车牌号前缀绑定失败！");
            }
        }
    }
}
