/*
 * Runs the insurance-slip form's toolbar: it saves a new or edited slip with its item rows, resets
 * the form, prints and closes. It also validates input and fills related fields when a plate or
 * owner is picked. In add mode it inserts the slip, then each detail row under the returned slip
 * ID. If the plate has no vehicle record yet, it also creates the vehicle along with any missing
 * model, owner contact and insurance company. In edit mode it updates the slip and replaces all of
 * its detail rows. Every database write for one save shares a single transaction, and it commits
 * only after each step has succeeded.
 */
using System;
using System.Windows.Forms;
using System.Data;
using GMIS_Client.Classes.BL;
using GMIS_Client.Forms.Base;

namespace GMIS_Client.Forms.Hc
{
    public partial class frmInsurance : DevExpress.XtraEditors.XtraForm
    {
        #region 工具栏事件
        /// <summary>
        /// Every toolbar button shares this handler, which picks its action by the button's Text
        /// caption, accelerator marker included. A caption changed in the designer no longer
        /// matches any case and falls through to default, doing nothing.
        /// </summary>
        private void toolStripButton_add_Click(object sender, EventArgs e)
        {
            // Posts pending edits in the grid's focused row before the save reads the detail rows,
            // so a value still being typed is not lost.
            gv_InsuranceItemDetail.UpdateCurrentRow();
            ToolStripButton tsb = sender as ToolStripButton;
            // A sender that is not a ToolStripButton ends the handler without doing anything.
            if (null == tsb) return;
            switch (tsb.Text)
            {
                case "保存(&S)":
                    #region 添加
                    // ValidateData returns an empty string when every check passes; otherwise it
                    // returns only the first failing message.
                    string msg = ValidateData();
                    if (msg != "")
                    {
                        MsgBox.Show(msg, "错误!", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }

                    #region
                    // The writes below use their own transaction-scoped accessor. Each failure
                    // path calls RollbackTransaction before returning, so a save never leaves part
                    // of its data behind.
                    TDBA dba1 = GLOBAL.s_CurrentDBA.GetNewTransactionDBA();
                    dba1.BeginTransaction();
                    try
                    {
                    // OptMode 0 takes the add path. Any other value takes the edit path, which
                    // updates the existing slip identified by InsuranceSlip_ID.
                    if (OptMode == 0)
                    {
                        // The permission check runs after the transaction has begun, so a refusal
                        // must roll back that open transaction before returning.
                        if (!GLOBAL.s_CurrentUserSession.CheckPermission("SP_TBDTX"))//是否有添加投保单权限
                        {
                            MsgBox.Show("您无权填写投保单，请与系统管理员联系！", "操作提示！", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            dba1.RollbackTransaction();
                            return;
                        }

                        // GetNewRegistNumber is called right before the insert, which reads
                        // tb_RegistNumber.Text, and is called again after the commit.
                        GetNewRegistNumber();

                        // result receives the procedure's bound output parameter. Its
                        // m_BindSqlParameter.Value is passed below as the parent slip ID for every
                        // detail row.
                        ReturnValue result = new ReturnValue();
                        int? exeRes = dba1.ExecuteNonQuery("sp_AddInsuranceSlip", result, tb_RegistNumber.Text, tb_InsuranceNumber.Text, lue_PlateNumber.Text,
                            lue_InsuranceCompany.Text, lue_CarOwner.Text, lue_CarType.Text, lue_InsurancedMan.Text, tb_ContactPhone.Text,
                            tb_IDCard.Text, de_InsuranceBeginDate.DateTime, de_InsuranceEndDate.DateTime, tb_VehicleFrame.Text, tb_EngineNumber.Text,
                            de_RegistDate.DateTime, se_TravelTax.Value, se_TrafficInsurance.Value, se_TrafficInsuranceProceduresRate.Value,
                            se_TrafficInsuranceProcedures.Value, se_BusinessInsuranceTotal.Value, 0, se_BusinessInsuranceProceduresRate.Value,
                            se_BusinessInsuranceProcedures.Value, se_ProceduresTotal.Value, se_InsuranceTotal.Value, se_RealMoney.Value,
                            GLOBAL.s_CurrentUserSession.RepairStationID, textBoxX_REMARK.Text, rb_Yes.Checked ? "1" : "0", GLOBAL.s_CurrentUserSession.UserID, DateTime.Now,
                            lueUser.EditValue);

                        // GetValueOrDefault turns a null result into 0, so both "no result" and
                        // "no rows affected" count as failure.
                        if (exeRes.GetValueOrDefault() <= 0)
                        {
                            dba1.RollbackTransaction();
                            MsgBox.Show("登记失败!", "错误!", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            return;
                        }
                        // Each detail row is inserted under the new slip ID, with every column
                        // passed through ToString, so a DBNull cell becomes an empty string. Any
                        // one failure rolls back the whole save, including the slip inserted
                        // above.
                        foreach (DataRow row in dtInsuranceDetail.Rows)
                        {
                            ReturnValue result1 = new ReturnValue();
                            int? exeRes1 = dba1.ExecuteNonQuery("sp_AddInsuranceItemDetail", result1, result.m_BindSqlParameter.Value.ToString(),
                                row["ID_ID"].ToString(), row["ID_Name"].ToString(), row["ID_FloatMoneyRate"].ToString(), row["ID_InsuranceMoney"].ToString(),
                                row["ID_Money"].ToString(), row["ID_NotDeductible"].ToString(), row["ID_Remark"].ToString(), GLOBAL.s_CurrentUserSession.RepairStationID);
                            if (exeRes1.GetValueOrDefault() <= 0)
                            {
                                dba1.RollbackTransaction();
                                MsgBox.Show("投保项目明细登记失败!", "错误!", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                return;
                            }
                        }
                        //车辆信息
                        System.Int32 vehicle_info_exist = Convert.ToInt32(dba1.ExecuteScalar("VEHICLE_INFO_Exists", GLOBAL.s_CurrentUserSession.RepairStationID, 0, lue_PlateNumber.Text.ToString().Trim()));//判断车辆信息是否存在
                        // The vehicle and its related records are created only when no vehicle
                        // with this plate exists for the station. An existing vehicle record is
                        // left unchanged.
                        if (vehicle_info_exist <= 0)
                        {
                            // Starts as the selected model's edit value. It is replaced by the new
                            // model ID below if that model was added on this form and has not been
                            // saved yet.
                            string vehicle_model_id = lue_CarType.EditValue.ToString();//--车型
                            string vehicle_owner_id = "";//车主姓名
                            string vehicle_usercompany_id = lue_InsuranceCompany.EditValue.ToString();//保险公司
                            string vehicle_useridcompany_id = "";//使用单位
                            string vehicle_drivecompany_id = "";//行驶单位
                            string vehicle_type_id = "";
                            string vehicle_brand_id = "";//品牌
                            string critical_level = "";//重要等级
                            // This and the next two lookups fetch default values. A null result
                            // from any of them rolls back the entire save, including the slip and
                            // detail rows already inserted.
                            object o = dba1.ExecuteScalar("COMMON_INPUT_DATA_GetModel_By_STR_NAME", "重要程度", "普通");
                            if (null != o)
                            {
                                critical_level = o.ToString();
                            }
                            else
                            {
                                MsgBox.Show("重要程度获取失败！", "提示信息");
                                dba1.RollbackTransaction();
                                return;
                            }

                            //--车辆类别
                            object defaultTypeId = dba1.ExecuteScalar("sp_GetDefaultVehicleTypeID", "默认车辆类别", GLOBAL.s_CurrentUserSession.RepairStationID);
                            if (null != defaultTypeId)
                            {
                                vehicle_type_id = defaultTypeId.ToString();
                            }
                            else
                            {
                                MsgBox.Show("车辆类别获取失败！", "提示信息");
                                dba1.RollbackTransaction();
                                return;
                            }
                            //--车辆品牌
                            object defaultBrandId = dba1.ExecuteScalar("sp_GetDefaultVehicleTrademarkID", "未知品牌");
                            if (null != defaultBrandId)
                            {
                                vehicle_brand_id = defaultBrandId.ToString();
                            }
                            else
                            {
                                MsgBox.Show("车辆品牌获取失败！", "提示信息");
                                dba1.RollbackTransaction();
                                return;
                            }

                            // result3 is reused by every later ADD call. Each call's LongValue is
                            // read right after that call, before the next call can overwrite it.
                            ReturnValue result3 = new ReturnValue();

                            if (dtVehicleMode != null)
                            {
                                foreach (DataRow modelRow in dtVehicleMode.Rows)
                                {
                                    // Only model rows added locally (RowState Added) that match
                                    // the selected model are inserted. A model that already exists
                                    // keeps its edit value as the ID.
                                    if (modelRow.RowState == DataRowState.Added)//判断新增的内容新增车型
                                    {
                                        if (modelRow["VEHICLE_MODEL_ID"].ToString() == lue_CarType.EditValue.ToString())
                                        {
                                            double dVehicleModeCoefficient = 1;//车型系数
                                            string sGradeName = "初级";//等级
                                            // This lookup goes through almevio, outside dba1, so it is
                                            // not part of this transaction.
                                            DataTable dtall = Classes.BL.almevio.YW_BX.KH_select("车型等级");
                                            // Scans every grade row and takes the one named 初级,
                                            // whose STR_VALUE is treated as a percentage: 120
                                            // becomes 1.2. If no row has that name, the
                                            // coefficient stays 1. If several match, the last one
                                            // wins.
                                            for (int i = 0; i < dtall.Rows.Count; i++)
                                            {
                                                if (dtall.Rows[i]["STR_NAME"].ToString() == "初级")
                                                {
                                                    dVehicleModeCoefficient = Convert.ToDouble(dtall.Rows[i]["STR_VALUE"]) / 100;
                                                }
                                            }
                                            // Convert.ToInt32 turns a null return into 0, which
                                            // the check below treats as failure. The new model's
                                            // ID comes back through result3.
                                            int ires_ss = Convert.ToInt32(dba1.ExecuteNonQuery("VEHICLE_MODEL_ADD", result3, GLOBAL.s_CurrentUserSession.RepairStationID, lue_CarType.Text.ToString(), dVehicleModeCoefficient.ToString(), "", false));
                                            vehicle_model_id = result3.LongValue.ToString();
                                            if (ires_ss <= 0)
                                            {
                                                MsgBox.Show("车型保存失败！", "提示信息");
                                                dba1.RollbackTransaction();
                                                return;
                                            }
                                        }
                                    }
                                }
                            }
                            //车主
                            long vehicle_owner = 0;
                            // Checks whether a contact with the owner's name exists. If it does,
                            // that contact is updated; if not, a new one is added.
                            int iCarOwnerExist = Convert.ToInt32(dba1.ExecuteScalar("LINKMAN_Exists1", lue_CarOwner.Text, vehicle_owner_id));//判断联系人是否存在
                            if (iCarOwnerExist > 0)
                            {
                                // The owner lookup's value is the name (its ValueMember is LINKMAN_NAME, and
                                // the plate handler sets a name); the ID is the listed row's LINKMAN_ID.
                                int ires_ss1 = Convert.ToInt32(dba1.ExecuteNonQuery("LINKMAN_Update", lue_CarOwner.GetColumnValue("LINKMAN_ID"),
                                    lue_CarOwner.Text, true, DBNull.Value, "", DBNull.Value, tb_ContactPhone.Text, "", "", "msn", critical_level));

                                if (ires_ss1 <= 0)
                                {
                                    MsgBox.Show("联系人保存失败！", "提示信息");
                                    dba1.RollbackTransaction();
                                    return;
                                }
                                // An existing owner's ID is read from the LINKMAN_ID column of the
                                // lookup row currently selected.
                                vehicle_owner = Convert.ToInt64(lue_CarOwner.GetColumnValue("LINKMAN_ID"));
                            }
                            else
                            {
                                // A new contact's ID comes from result3. The contact is then
                                // linked to a company found by name with type argument "1", and
                                // that company ID is kept in vehicle_owner_id for the vehicle
                                // insert.
                                int ires_ss = Convert.ToInt32(dba1.ExecuteNonQuery("LINKMAN_ADD", result3, lue_CarOwner.Text, true, DBNull.Value, "", DBNull.Value, tb_ContactPhone.Text, "", "", "msn", critical_level));
                                vehicle_owner = result3.LongValue;
                                if (ires_ss <= 0)
                                {
                                    MsgBox.Show("联系人保存失败！", "提示信息");
                                    dba1.RollbackTransaction();
                                    return;
                                }
                                vehicle_owner_id = dba1.ExecuteScalar("COMPANY_GetList_By_CompanyName", GLOBAL.s_CurrentUserSession.RepairStationID, "未知单位", "1").ToString();
                                if (Convert.ToInt32(dba1.ExecuteNonQuery("COMPANY_LINKMAN_RELATIONSHIP_ADD", vehicle_owner_id, vehicle_owner)) <= 0)//添加单位联系人
                                {
                                    MsgBox.Show("保存失败！", "提示信息");
                                    dba1.RollbackTransaction();
                                    return;
                                }
                            }

                            //使用单位
                            vehicle_useridcompany_id = dba1.ExecuteScalar("COMPANY_GetList_By_CompanyName", GLOBAL.s_CurrentUserSession.RepairStationID, "未知单位", "5").ToString();

                            //--更新保险公司类别
                            foreach (DataRow companyRow in dt_InsuranceCompany.Rows)
                            {
                                // Only companies added locally to dt_InsuranceCompany are
                                // considered. Each such row checks the current
                                // lue_InsuranceCompany.Text, not its own name, and is skipped when
                                // that company exists and vehicle_usercompany_id is not "0".
                                if (companyRow.RowState == DataRowState.Added)
                                {
                                    int connum = Convert.ToInt32(dba1.ExecuteScalar("COMPANY_Exists", GLOBAL.s_CurrentUserSession.RepairStationID, 0, lue_InsuranceCompany.Text));//判断单位是否存在
                                    if (connum >= 1 && vehicle_usercompany_id != "0")
                                    {
                                        continue;
                                    }
                                    else
                                    {
                                        // Only a null return counts as failure here. The new
                                        // company's ID is read from result3 just after this call.
                                        object save_res = dba1.ExecuteNonQuery("COMPANY_ADD", result3, GLOBAL.s_CurrentUserSession.RepairStationID, 0
                                            , "", lue_InsuranceCompany.Text, System.DBNull.Value, System.DBNull.Value, "", "", "", "", "", 0, 0, 0, 0, 0, 0, 0, System.DBNull.Value, System.DBNull.Value, System.DBNull.Value);
                                        if (save_res == null)
                                        {
                                            MsgBox.Show("保险公司保存失败！", "提示信息");
                                            dba1.RollbackTransaction();
                                            return;
                                        }
                                        // The new company ID replaces the lookup's edit value, so
                                        // the vehicle record points at the company just inserted.
                                        vehicle_usercompany_id = result3.LongValue.ToString();
                                        if (result3.LongValue > 0) //新增单位类型
                                        {
                                            // A type row is added only when a positive ID came
                                            // back. A zero ID skips this step.
                                            if (Convert.ToInt32(dba1.ExecuteNonQuery("COMPANY_TYPE_LIST_ADD", result3.LongValue, 4)) <= 0)//1是客户单位类型,4是保险公司
                                            {
                                                MsgBox.Show("保险公司类别保存失败！", "提示信息");
                                                dba1.RollbackTransaction();
                                                return;
                                            }
                                        }
                                    }
                                }
                            }

                            long VEHICLE_ID = 0;
                            string VEHICLE_NUMBER_PLATE = lue_PlateNumber.Text;
                            // Inserts the vehicle using the IDs gathered above. Fields the form
                            // does not collect are sent as empty strings, DBNull or null.
                            int iResVehicle = Convert.ToInt32(dba1.ExecuteNonQuery("VEHICLE_INFO_ADD", result3, GLOBAL.s_CurrentUserSession.RepairStationID, vehicle_model_id, vehicle_owner,
                            vehicle_type_id, vehicle_usercompany_id, vehicle_useridcompany_id, vehicle_owner_id, vehicle_brand_id, VEHICLE_NUMBER_PLATE,
                            tb_EngineNumber.Text, tb_VehicleFrame.Text, "", "", System.DBNull.Value, System.DBNull.Value, System.DBNull.Value,
                            System.DBNull.Value, System.DBNull.Value, System.DBNull.Value, null, null, null, "", ""));
                            // The new vehicle's ID is read from result3 before the result check
                            // below.
                            VEHICLE_ID = result3.LongValue;
                            if (iResVehicle <= 0)
                            {
                                MsgBox.Show("车辆信息保存失败！", "提示信息");
                                dba1.RollbackTransaction();
                                return;
                            }
                        }
                        // The slip, its detail rows and any new vehicle data are committed
                        // together here, once every step before this point has succeeded.
                        dba1.CommitTransaction();

                        // The log entry is written after the commit, through a call that does not
                        // use dba1, so it is not part of the transaction.
                        GMIS_Client.Classes.BL.Alvivik.LogCommon.LogCommonAdd(string.Format("单号：{0}保险单号：{1}车牌号：{2}修改时间：{3}", tb_RegistNumber.Text, tb_InsuranceNumber.Text, lue_PlateNumber.Text, DateTime.Now.ToString("yyyy-MM-dd HH:mm")), DateTime.Now, "添加(投保单)", GMIS_Client.Classes.BL.Alvivik.LogTypeBLL.保险管理);
                        // The saved number is kept before GetNewRegistNumber changes the text box,
                        // so Print reports the slip just saved. The edit path does not set
                        // RegistNumber.
                        RegistNumber = tb_RegistNumber.Text;
                        GetNewRegistNumber();
                        MsgBox.Show("登记成功!", "提示!", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                    else
                    {
                        // Editing needs its own permission. A refusal rolls back the transaction,
                        // which has already begun.
                        if (!GLOBAL.s_CurrentUserSession.CheckPermission("SP_TBDXG"))//是否有修改投保单权限
                        {
                            MsgBox.Show("您无权修改投保单，请与系统管理员联系！", "操作提示！", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            dba1.RollbackTransaction();
                            return;
                        }
                        // Sends the same field list as the insert, keyed by InsuranceSlip_ID
                        // instead of returning a new ID.
                        int? exeRes = dba1.ExecuteNonQuery("sp_UpdateInsuranceSlip", InsuranceSlip_ID, tb_RegistNumber.Text, tb_InsuranceNumber.Text, lue_PlateNumber.Text,
                            lue_InsuranceCompany.Text, lue_CarOwner.Text, lue_CarType.Text, lue_InsurancedMan.Text, tb_ContactPhone.Text,
                            tb_IDCard.Text, de_InsuranceBeginDate.DateTime, de_InsuranceEndDate.DateTime, tb_VehicleFrame.Text, tb_EngineNumber.Text,
                            de_RegistDate.DateTime, se_TravelTax.Value, se_TrafficInsurance.Value, se_TrafficInsuranceProceduresRate.Value,
                            se_TrafficInsuranceProcedures.Value, se_BusinessInsuranceTotal.Value, 0, se_BusinessInsuranceProceduresRate.Value,
                            se_BusinessInsuranceProcedures.Value, se_ProceduresTotal.Value, se_InsuranceTotal.Value, se_RealMoney.Value,
                            GLOBAL.s_CurrentUserSession.RepairStationID, textBoxX_REMARK.Text, rb_Yes.Checked ? "1" : "0", GLOBAL.s_CurrentUserSession.UserID, DateTime.Now,
                            lueUser.EditValue);
                        if (exeRes.GetValueOrDefault() <= 0)
                        {
                            dba1.RollbackTransaction();
                            MsgBox.Show("修改失败!", "错误!", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            return;
                        }
                        // The details are replaced by deleting all existing rows and re-inserting
                        // the current ones. Only a null return fails here, so a slip that had zero
                        // detail rows (0 deleted) can still be edited.
                        exeRes = dba1.ExecuteNonQuery("sp_DeteteInsuranceItemDetail_By_InsuranceSlipID", InsuranceSlip_ID, GLOBAL.s_CurrentUserSession.RepairStationID);
                        if (!exeRes.HasValue)
                        {
                            dba1.RollbackTransaction();
                            MsgBox.Show("修改失败!", "错误!", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            return;
                        }
                        // Re-inserts every current detail row under the existing slip ID. Any
                        // failure rolls back both the update and the delete.
                        foreach (DataRow row in dtInsuranceDetail.Rows)
                        {
                            ReturnValue result = new ReturnValue();
                            exeRes = dba1.ExecuteNonQuery("sp_AddInsuranceItemDetail", result, InsuranceSlip_ID,
                                  row["ID_ID"].ToString(), row["ID_Name"].ToString(), row["ID_FloatMoneyRate"].ToString(), row["ID_InsuranceMoney"].ToString(),
                                  row["ID_Money"].ToString(), row["ID_NotDeductible"].ToString(), row["ID_Remark"].ToString(), GLOBAL.s_CurrentUserSession.RepairStationID);
                            if (exeRes.GetValueOrDefault() <= 0)
                            {
                                dba1.RollbackTransaction();
                                MsgBox.Show("投保项目明细登记失败!", "错误!", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                return;
                            }
                        }
                        GMIS_Client.Classes.BL.Alvivik.LogCommon.LogCommonAdd(string.Format("单号：{0}保险单号：{1}车牌号：{2}修改时间：{3}", tb_RegistNumber.Text, tb_InsuranceNumber.Text, lue_PlateNumber.Text, DateTime.Now.ToString("yyyy-MM-dd HH:mm")), DateTime.Now, "修改(投保单)", GMIS_Client.Classes.BL.Alvivik.LogTypeBLL.保险管理);
                        MsgBox.Show("修改成功!", "提示!", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        dba1.CommitTransaction();
                    }
                    }
                    catch
                    {
                        // Errors from the rollback itself are swallowed so that throw rethrows the
                        // original exception with its stack trace.
                        try { dba1.RollbackTransaction(); } catch { }
                        throw;
                    }
                    // Init runs only after the add or edit path finishes normally. Every early
                    // return skips it, so the entered data stays on the form for correction.
                    Init();
                    #endregion
                    #endregion
                    break;
                case "重填(&Z)":
                    // Resets the form without saving anything.
                    Init();
                    break;
                case "打印(&P)":
                    // The report gets RegistNumber, which is set only after a successful add.
                    // Printing before any save in this session passes whatever value it already
                    // holds.
                    Forms.Base.BaseReport frm1 = new Forms.Base.BaseReport();
                    frm1.Text = "投保登记单打印";
                    Reports.rptInsuranceSlip1 RIS = new Reports.rptInsuranceSlip1();
                    RIS.SetParameter(RegistNumber);
                    frm1.Report = RIS;
                    frm1.ShowDialog();

                    break;
                case "关闭(&C)":
                    // Closes the form. An edit that has not been saved is not written.
                    this.Close();
                    break;
                default:
                    break;
            }
        }
        #endregion

        #region 输入校检
        //输入校检
        private string ValidateData()
        {
            // The checks run in a fixed order, and the first failure focuses its control and
            // returns at once. The message therefore never holds more than one error.
            string msg = "";

            //验证联系电话
            if (string.IsNullOrEmpty(tb_ContactPhone.Text))
            {
                msg += "联系电话不能为空!";
                tb_ContactPhone.Focus();
                return msg;
            }

            //验证单号
            if (string.IsNullOrEmpty(tb_RegistNumber.Text))
            {
                msg += "单号不能为空!";
                tb_RegistNumber.Focus();
                return msg;
            }
            //验证保险单号
            if (string.IsNullOrEmpty(tb_InsuranceNumber.Text))
            {
                msg += "保险单号不能为空!";
                tb_InsuranceNumber.Focus();
                return msg;
            }
            //验证车牌号
            if (string.IsNullOrEmpty(lue_PlateNumber.Text))
            {
                msg += "车牌号不能为空!";
                lue_PlateNumber.Focus();
                return msg;
            }
            //验证承保公司
            if (string.IsNullOrEmpty(lue_InsuranceCompany.Text))
            {
                msg += "承保公司不能为空!";
                lue_InsuranceCompany.Focus();
                return msg;
            }
            //验证车主
            if (string.IsNullOrEmpty(lue_CarOwner.Text))
            {
                msg += "车主不能为空!";
                lue_CarOwner.Focus();
                return msg;
            }
            //验证车型
            if (string.IsNullOrEmpty(lue_CarType.Text))
            {
                msg += "车型不能为空!";
                lue_CarType.Focus();
                return msg;
            }
            //验证被保险人
            if (string.IsNullOrEmpty(lue_InsurancedMan.Text))
            {
                msg += "被保险人不能为空!";
                lue_InsurancedMan.Focus();
                return msg;
            }

            //验证车险起始日期大于终止日期
            if (de_InsuranceBeginDate.DateTime.ToOADate() >= de_InsuranceEndDate.DateTime.ToOADate())
            {
                msg += "到期日期必须大于起始日期!";
                de_InsuranceEndDate.Focus();
                return msg;
            }

            return msg;
        }
        #endregion

        #region 投保内容验证
        /// <summary>
        /// Sets nothing on e, so this handler never rejects a row.
        /// </summary>
        private void gv_InsuranceItemDetail_ValidateRow(object sender, DevExpress.XtraGrid.Views.Base.ValidateRowEventArgs e)
        {
        }
        #endregion

        #region 选择车牌号后返回信息
        /// <summary>
        /// Looks up the chosen plate in dtVehiclePlateNumber and copies the owner, model name,
        /// engine number and VIN into the form. Setting lue_CarOwner.EditValue then raises the
        /// owner handler when the value changes.
        /// </summary>
        private void lue_PlateNumber_EditValueChanged(object sender, EventArgs e)
        {
            // A cleared plate (null edit value) leaves the other fields as they are.
            if (null == lue_PlateNumber.EditValue)
                return;
            foreach (DataRow row in dtVehiclePlateNumber.Rows)
            {
                if (lue_PlateNumber.EditValue.ToString() == row["VEHICLE_NUMBER_PLATE"].ToString())
                {
                    lue_CarOwner.EditValue = row["LINKMAN_NAME"].ToString();
                    lue_CarType.EditValue = row["VEHICLE_MODEL_NAME"].ToString();
                    tb_EngineNumber.Text = row["VEHICLE_ENGINE_NUM"].ToString();
                    tb_VehicleFrame.Text = row["VEHICLE_VIN"].ToString();

                    // Uses the stored due date when there is one. Otherwise the end date is the
                    // begin date plus one year minus one day: a begin on day 10 of a month gives
                    // day 9 of that month a year later.
                    if (row["VEHICLE_INSURANCE_DUE"] != DBNull.Value) de_InsuranceEndDate.EditValue = row["VEHICLE_INSURANCE_DUE"];
                    else de_InsuranceEndDate.EditValue = de_InsuranceBeginDate.DateTime.AddYears(1).AddDays(-1);
                    // Stops at the first matching plate. A plate with no match changes nothing.
                    break;
                }
            }
        }
        #endregion

        #region 选择车主后获取相关信息
        /// <summary>
        /// Finds the owner in dtLinkMan by name and fills in the ID card number and phone from the
        /// first match. An unknown name leaves both fields unchanged.
        /// </summary>
        private void lue_CarOwner_EditValueChanged(object sender, EventArgs e)
        {
            if (null == lue_CarOwner.EditValue)
                return;
            foreach (DataRow row in dtLinkMan.Rows)
            {
                if (lue_CarOwner.EditValue.ToString() == row["LINKMAN_NAME"].ToString())
                {
                    tb_IDCard.Text = row["USER_ID_NUMBER"].ToString();
                    tb_ContactPhone.Text = row["LINKMAN_PHONE"].ToString();
                    break;
                }
            }
        }
        #endregion
    }
}
