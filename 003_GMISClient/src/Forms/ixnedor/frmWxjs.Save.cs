/*
 * Saves the repair settlement for the selected repair order in one database transaction, then
 * reloads the form and checks the saved amounts against it. The click handler first checks
 * permission, pushes pending grid edits into their tables and stops if an unchecked insurance
 * claim exists. Inside the transaction it writes, in order: the settlement bill, the detail rows
 * per company, non-stock accessories, repair items, the return-bill restore, member package and
 * prepaid deductions, the invoice flag and a system message. A failed step jumps to Err, which
 * rolls back; an exception rolls back and is rethrown. After commit it logs changed rows, calls
 * Init to reload, and compares each detail row's labour and accessory money with the reloaded
 * items, offering cancellation when they differ.
 */
using System;
using System.Text;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Data;
using System.Drawing.Imaging;
using GMIS_Client.Classes;
using GMIS_Client.Classes.BL.Alvivik;
using GMIS_Client.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraTab;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraEditors.Repository;

namespace GMIS_Client.Forms.ixnedor
{
    /// <summary>
    /// 维修结算
    /// </summary>
    public partial class frmWxjs : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Only a full pass through the try block reaches CommitTransaction. Each failure check
        /// inside it is a goto to Err, which jumps out of the try and rolls back. An exception is
        /// rolled back in the catch and rethrown to the caller. After commit the method only reads
        /// and reloads, and all of its exceptions there are swallowed.
        /// </summary>
        private void cmdSave_Click(object sender, EventArgs e)
        {
            // The permission check comes before any database access, so a user without JS_WXJSDD
            // changes nothing.
            if (!GLOBAL.s_CurrentUserSession.CheckPermission("JS_WXJSDD"))
            {
                MsgBox.Show("你无权进行结算操作，请与系统管理员联系！", "操作提示！", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            // CloseEditor and UpdateCurrentRow move the value still being typed in each grid into
            // its bound DataTable. Without them, the loops below would not see the last edited
            // cell.
            gvJsDetail.CloseEditor();
            gvJsDetail.UpdateCurrentRow();
            gvRepairItems.CloseEditor();
            gvRepairItems.UpdateCurrentRow();
            gvUsedAccessory.CloseEditor();
            gvUsedAccessory.UpdateCurrentRow();

            int iFlag = 0;
            // This check runs on the shared connection before the transaction starts. A non-null
            // scalar other than 0 stops the save. The unboxing cast needs EditValue to hold a
            // long, and the (int) cast below needs the scalar to be a boxed int.
            object objCheck = GLOBAL.s_CurrentDBA.ExecuteScalar("sp_Exist_CheckedInsuranceClaimSlip_By_RepairID", GLOBAL.s_CurrentUserSession.RepairStationID, (long)lueRepairNoList.EditValue);
            if (objCheck != null && (int)objCheck != 0)
            {
                MsgBox.Show("该报修单有未审核的索赔单信息，请先审核！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            // All writes below go through this transactional instance rather than
            // GLOBAL.s_CurrentDBA, so they commit or roll back together.
            TDBA currentDBA = GLOBAL.s_CurrentDBA.GetNewTransactionDBA();

            // retval receives the output ID of each ADD procedure and is reused from call to call,
            // so its IsNull is checked right after each call. retval_zd is the second output of
            // the detail add and later becomes m_zdID.
            ReturnValue retval = new ReturnValue();
            ReturnValue retval_zd = new ReturnValue();

            // A null iRet is how each ExecuteNonQuery failure is detected throughout the method.
            int? iRet = null;
            long lSettlementID = 0;
            //获取或者说设定是否要开票
            bool? bIsInvoice = null;
            //是个配置项，如果开了判断，就在维修结算时进行判断
            if (Convert.ToBoolean(GMISConfig.GetSysConfigValue(SystemConfigType.结算开票提示)))
            {
                // The question is asked before BeginTransaction, so no transaction is open while
                // the modal dialog waits. When the config option is off, bIsInvoice stays null and
                // is passed to REPAIR_BARGAIN_Update_Invoice unchanged.
                DialogResult result = MsgBox.Show("是否开票?", "开票提示!", MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
                if (result == DialogResult.Yes)
                    bIsInvoice = true;
                else if (result == DialogResult.No)
                    bIsInvoice = false;
                else
                    bIsInvoice = null;
            }
            currentDBA.BeginTransaction();
            try
            {

            // With 不材料结算可维修结算 switched on, a missing accessory check record is created
            // automatically inside the transaction. With it off, the branches below demand that a
            // record already exists.
            if (Convert.ToBoolean(GMISConfig.GetSysConfigValue(SystemConfigType.不材料结算可维修结算)))
            {
                DataTable dt = currentDBA.ExecuteQueryTable("USED_REPAIR_ACCESSORY_CHECK_GetModel", lueRepairNoList.EditValue);
                // A null table counts as a failed query and rolls back.
                if (dt == null) goto Err;
                //
                if (dt.Rows.Count == 0)
                {
                    // The total sums RSBDI_ACCESSORY2_MONEY over the detail rows that are not
                    // deleted and skips nulls. For example, rows of 120.50, DBNull and 30 give
                    // 150.50. Deleted rows must be skipped because reading their current values
                    // throws.
                    decimal decAllMaterialMoney = 0;//总材料钱数;
                    foreach (DataRow dr in m_dtBillDetail.Rows)
                        if (dr.RowState != DataRowState.Deleted && dr["RSBDI_ACCESSORY2_MONEY"] != null && !(dr["RSBDI_ACCESSORY2_MONEY"] is DBNull))
                            decAllMaterialMoney += Convert.ToDecimal(dr["RSBDI_ACCESSORY2_MONEY"]);
                    iRet = currentDBA.ExecuteNonQuery("USED_REPAIR_ACCESSORY_CHECK_ADD",
                            lueRepairNoList.EditValue, GLOBAL.s_CurrentUserSession.UserID,
                            "在维修结算的同时,自动审核的.", decAllMaterialMoney);
                    if (iRet == null)
                    {
                        MsgBox.Show("保存配件领用审核单失败！", "错误！！", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        goto Err;
                    }
                    // The check table is reloaded so the form field holds the record just added.
                    m_dtAccessoryCheckBill = currentDBA.ExecuteQueryTable("USED_REPAIR_ACCESSORY_CHECK_GetModel", lueRepairNoList.EditValue);

                }
                //
            }
            //
            if (m_dtBill.Rows[0]["RSB_ID"].Equals(0L))
            {
                // This branch runs only when RSB_ID is a boxed long 0, meaning no settlement bill
                // is saved yet. It adds a new bill, with zero placeholders for the amounts and the
                // pay style index taken from cbPayStyleList.
                DataTable dtUsedAccessoryBill = currentDBA.ExecuteQueryTable("USED_REPAIR_ACCESSORY_CHECK_GetModel", lueRepairNoList.EditValue);
                // The same material check guard appears in both branches. It rejects the save only
                // when the config option is off and no check record exists.
                if (!Convert.ToBoolean(GMISConfig.GetSysConfigValue(SystemConfigType.不材料结算可维修结算)) && dtUsedAccessoryBill.Rows.Count == 0)
                {
                    MsgBox.Show("当前系统设置为要进行材料审核才能进行维修结算，\n" + lueRepairNoList.Text + "尚未进行材料审核，请先进行材料审核！", "条件错误！", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    goto Err;
                }
                //
                iRet = currentDBA.ExecuteNonQuery("REPAIR_SETTLEMENT_BILL_ADD", retval, lueRepairNoList.EditValue, GLOBAL.s_CurrentUserSession.UserID, GLOBAL.s_CurrentUserSession.RepairStationID, 0, 0, 0, 0, 0, 0, 0, 0, txtRemark.Text, lueMembers.EditValue, cbPayStyleList.SelectedIndex);
                // The new bill's ID comes back in retval. Every detail, accessory and false-item
                // row below is linked to lSettlementID.
                if (iRet == null || retval.IsNull) goto Err;
                lSettlementID = retval.LongValue;
                // iFlag records whether the bill was added (1) or updated (2).
                iFlag = 1;
            }
            else
            {
                // This is the update path for an existing bill. The material check guard here is
                // the same as in the add branch.
                DataTable dtUsedAccessoryBill = currentDBA.ExecuteQueryTable("USED_REPAIR_ACCESSORY_CHECK_GetModel", lueRepairNoList.EditValue);
                if (!Convert.ToBoolean(GMISConfig.GetSysConfigValue(SystemConfigType.不材料结算可维修结算)) && dtUsedAccessoryBill.Rows.Count == 0)
                {
                    MsgBox.Show("当前系统设置为要进行材料审核才能进行维修结算，\n" + lueRepairNoList.Text + "尚未进行材料审核，请先进行材料审核！", "条件错误！", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    goto Err;
                }
                //
                iRet = currentDBA.ExecuteNonQuery("REPAIR_SETTLEMENT_BILL_Update", m_dtBill.Rows[0]["RSB_ID"], txtRemark.Text, lueMembers.EditValue);
                if (iRet == null) goto Err;
                // The unboxing cast needs RSB_ID to be stored as a long.
                lSettlementID = (long)m_dtBill.Rows[0]["RSB_ID"];
                iFlag = 2;
            }
            //更改是否允许冲账
            iRet = currentDBA.ExecuteNonQuery("CHANGE_CHONG_ZHANG", lueRepairNoList.EditValue, chkAllowChong.SelectedIndex);
            // The chong-zhang flag is written from the radio group's selected index, whether the
            // bill was added or updated.
            if (iRet == null) goto Err;
            //记录预存维修款
            List<skjg> m_list = new List<skjg>();
            // Each detail row is handled by its state and ID. A deleted row is deleted by its
            // original ID. A row with a missing or 0 ID is added and may be queued for prepaid
            // gathering. Any other row is updated.
            foreach (DataRow dr in m_dtBillDetail.Rows)
            {
                if (dr.RowState == DataRowState.Deleted)
                {
                    // A deleted DataRow only exposes its Original version; reading the current
                    // value would throw.
                    iRet = currentDBA.ExecuteNonQuery("REPAIR_SETTLEMENT_DETAIL_Delete", dr["RSBDI_ID", DataRowVersion.Original]);
                    if (iRet == null) goto Err;
                    continue;
                }
                // A null, DBNull or boxed 0L ID all mean the row has never been saved.
                if (dr["RSBDI_ID"] == null || dr["RSBDI_ID"] is DBNull || dr["RSBDI_ID"].Equals(0L))
                {
                    iRet = currentDBA.ExecuteNonQuery("REPAIR_SETTLEMENT_DETAIL_ADD",
                                                retval, retval_zd, lSettlementID,
                                                dr["COMPANY_ID"],
                                                dr["REPAIR_TYPE_ID"],
                                                dr["RSBDI_ACCESSORY_MONEY"] == null || dr["RSBDI_ACCESSORY_MONEY"] is DBNull ? 0 : dr["RSBDI_ACCESSORY_MONEY"],
                                                dr["RSBDI_ACCESSORY2_MONEY"] == null || dr["RSBDI_ACCESSORY2_MONEY"] is DBNull ? 0 : dr["RSBDI_ACCESSORY2_MONEY"],
                                                dr["RSBDI_A_MAN_MONEY"] == null || dr["RSBDI_A_MAN_MONEY"] is DBNull ? 0 : dr["RSBDI_A_MAN_MONEY"],
                                                dr["RSBDI_A_PREFERENCE"] == null || dr["RSBDI_A_PREFERENCE"] is DBNull ? 0 : dr["RSBDI_A_PREFERENCE"],
                                                dr["RSBDI_A_MAN_PREFERENCE"] == null || dr["RSBDI_A_MAN_PREFERENCE"] is DBNull ? 0 : dr["RSBDI_A_MAN_PREFERENCE"],
                                                dr["RSBDI_MANHOUR_MONEY"] == null || dr["RSBDI_MANHOUR_MONEY"] is DBNull ? 0 : dr["RSBDI_MANHOUR_MONEY"],
                                                dr["RSBDI_MANHOUR_PREFERENCE"] == null || dr["RSBDI_MANHOUR_PREFERENCE"] is DBNull ? 0 : dr["RSBDI_MANHOUR_PREFERENCE"],
                                                dr["RSBDI_HELP_MONEY"] == null || dr["RSBDI_HELP_MONEY"] is DBNull ? 0 : dr["RSBDI_HELP_MONEY"],
                                                 dr["RSBDI_REMARK"]);
                    // Each money column is sent as 0 when it is DBNull, so the procedure never
                    // receives a null amount.
                    if (iRet == null || retval.IsNull) goto Err;
                    //如果开打单，这里记录该工时单位的应收金额，保存到list中
                    decimal m_money = Convert.ToDecimal((dr["RSBDI_ACCESSORY_MONEY"] == null || dr["RSBDI_ACCESSORY_MONEY"] is DBNull ? 0 : dr["RSBDI_ACCESSORY_MONEY"]))
                                      + Convert.ToDecimal(dr["RSBDI_ACCESSORY2_MONEY"] == null || dr["RSBDI_ACCESSORY2_MONEY"] is DBNull ? 0 : dr["RSBDI_ACCESSORY2_MONEY"])
                                      + Convert.ToDecimal(dr["RSBDI_A_MAN_MONEY"] == null || dr["RSBDI_A_MAN_MONEY"] is DBNull ? 0 : dr["RSBDI_A_MAN_MONEY"])
                                      - Convert.ToDecimal(dr["RSBDI_A_PREFERENCE"] == null || dr["RSBDI_A_PREFERENCE"] is DBNull ? 0 : dr["RSBDI_A_PREFERENCE"])
                                      - Convert.ToDecimal(dr["RSBDI_A_MAN_PREFERENCE"] == null || dr["RSBDI_A_MAN_PREFERENCE"] is DBNull ? 0 : dr["RSBDI_A_MAN_PREFERENCE"])
                                      + Convert.ToDecimal(dr["RSBDI_MANHOUR_MONEY"] == null || dr["RSBDI_MANHOUR_MONEY"] is DBNull ? 0 : dr["RSBDI_MANHOUR_MONEY"])
                                      - Convert.ToDecimal(dr["RSBDI_MANHOUR_PREFERENCE"] == null || dr["RSBDI_MANHOUR_PREFERENCE"] is DBNull ? 0 : dr["RSBDI_MANHOUR_PREFERENCE"])
                                      + Convert.ToDecimal(dr["RSBDI_HELP_MONEY"] == null || dr["RSBDI_HELP_MONEY"] is DBNull ? 0 : dr["RSBDI_HELP_MONEY"]);
                    //预存维修款结算方式
                    if (AllowJsSk && cbPayStyleList.SelectedIndex != 3)
                    {
                        // m_money is the row's receivable: accessory + accessory2 + A_man −
                        // A_preference − A_man_preference + manhour − manhour_preference + help.
                        // For example, 100+50+20−10−5+80−8+0 gives 227. A row is queued only when
                        // AllowJsSk is set, the pay style index is not 3, and COMPANY_ID equals
                        // m_selCompanyID. Equals compares boxed values, so the types must match as
                        // well.
                        if (dr["COMPANY_ID"].Equals(m_selCompanyID))
                        {
                            skjg m_skjg = new skjg();
                            m_skjg.m_CompanyID = Convert.ToInt64(dr["COMPANY_ID"]);
                            m_skjg.m_decMoney = m_money;
                            // retval_zd still holds the output of the detail add just made, which
                            // ties the later gathering call to this detail row.
                            m_skjg.m_zdID = retval_zd.LongValue;
                            m_list.Add(m_skjg);
                        }

                    }
                    continue;
                }
                else
                {
                    // Updated rows are never queued, so only newly added detail rows feed the
                    // prepaid gathering step below.
                    iRet = currentDBA.ExecuteNonQuery("REPAIR_SETTLEMENT_DETAIL_Update",
                                                dr["RSBDI_ID"],
                                                dr["COMPANY_ID"],
                                                dr["REPAIR_TYPE_ID"],
                                                dr["RSBDI_ACCESSORY_MONEY"] == null || dr["RSBDI_ACCESSORY_MONEY"] is DBNull ? 0 : dr["RSBDI_ACCESSORY_MONEY"],
                                                dr["RSBDI_ACCESSORY2_MONEY"] == null || dr["RSBDI_ACCESSORY2_MONEY"] is DBNull ? 0 : dr["RSBDI_ACCESSORY2_MONEY"],
                                                dr["RSBDI_A_MAN_MONEY"] == null || dr["RSBDI_A_MAN_MONEY"] is DBNull ? 0 : dr["RSBDI_A_MAN_MONEY"],
                                                dr["RSBDI_A_PREFERENCE"] == null || dr["RSBDI_A_PREFERENCE"] is DBNull ? 0 : dr["RSBDI_A_PREFERENCE"],
                                                dr["RSBDI_A_MAN_PREFERENCE"] == null || dr["RSBDI_A_MAN_PREFERENCE"] is DBNull ? 0 : dr["RSBDI_A_MAN_PREFERENCE"],
                                                dr["RSBDI_MANHOUR_MONEY"] == null || dr["RSBDI_MANHOUR_MONEY"] is DBNull ? 0 : dr["RSBDI_MANHOUR_MONEY"],
                                                dr["RSBDI_MANHOUR_PREFERENCE"] == null || dr["RSBDI_MANHOUR_PREFERENCE"] is DBNull ? 0 : dr["RSBDI_MANHOUR_PREFERENCE"],
                                                dr["RSBDI_HELP_MONEY"] == null || dr["RSBDI_HELP_MONEY"] is DBNull ? 0 : dr["RSBDI_HELP_MONEY"],
                                                 dr["RSBDI_REMARK"]);
                    if (iRet == null) goto Err;
                }
            }

            //
            long lChildModelID = 0;
            // lChildModelID stays 0 unless the vehicle query returns exactly one row. It is only
            // passed to GetSWID.
            DataTable dtChild = currentDBA.ExecuteQueryTable("VEHICLE_INFO_GetModel", this.m_selVehicleID);
            if (dtChild != null && dtChild.Rows.Count == 1) lChildModelID = Convert.ToInt64(dtChild.Rows[0]["VEHICLE_MODEL_ID"]);
            //记录领用辅料
            foreach (DataRow dr in m_dtUsedAccessory.Rows)
            {
                //被删除的辅料如果是配件商修理，直接将自己ID删除即可
                if (dr.RowState == DataRowState.Deleted)
                {
                    // A deleted row whose original USED_TYPE is 0 is skipped without any database
                    // call.
                    if (dr["USED_TYPE", DataRowVersion.Original].Equals(0))
                    {
                        continue;
                    }
                }
                else
                {
                    // A live row with USED_TYPE 0 is written only when Modified, through the
                    // _FOR_JS update, and then skips the non-stock handling below.
                    if (dr["USED_TYPE"].Equals(0))
                    {
                        if (dr.RowState == DataRowState.Modified)
                        {
                            iRet = currentDBA.ExecuteNonQuery("REPAIR_USED_ACCESSORY_DETAIL_Update_FOR_JS",
                                  dr["USED_ITEM_ID"],
                              dr["REPAIR_TYPE_ID"],
                              dr["USED_ITEM_PRICE"],
                              dr["ACCESSORY_NAME"]);
                            if (iRet == null) goto Err;
                        }
                        continue;
                    }
                }
                // Past this point every row has a USED_TYPE other than 0, whether its current
                // value or, for a deleted row, its original one.
                if (dr.RowState == DataRowState.Deleted)
                {
                    iRet = currentDBA.ExecuteNonQuery("NOT_STOCK_ACCESSORY_RELATIONSHIP_Delete",
                                  dr["USED_ITEM_ID", DataRowVersion.Original]);
                    if (iRet == null) goto Err;
                }
                else
                {
                    //如果原辅料编号是0，说明辅料资料库中没有这个名称
                    long? ret_accessory_name_id = null;
                    // An ACCESSORY_ENTITY_NAME_ID of 0 or less triggers a lookup: first GetMCID,
                    // then GetSWID with the number taken from the matching row in
                    // m_dtEntityAccessoryNameList. A DBNull in this column makes Convert.ToInt64
                    // throw, and that rolls back through the outer catch.
                    if (Convert.ToInt64(dr["ACCESSORY_ENTITY_NAME_ID"]) <= 0)
                    {
                        // A null from GetMCID or GetSWID counts as failure and rolls back.
                        long? ret_name_id = GetMCID(currentDBA, dr["ACCESSORY_NAME"].ToString(), dr["ACCESSORY_UNIT_NAME"].ToString());
                        if (ret_name_id == null) goto Err;
                        //
                        string strAccessoryEntityNameNo = "";
                        foreach (DataRow innerRow in m_dtEntityAccessoryNameList.Rows)
                        {
                            if (innerRow.RowState == DataRowState.Deleted)
                                continue;
                            // Only the first matching list row is used, because of the break. If
                            // no row matches, ret_accessory_name_id stays null and the row's own
                            // ID is passed on. The new ID is written back into that list row.
                            if (innerRow["ACCESSORY_ENTITY_NAME_ID"].Equals(dr["ACCESSORY_ENTITY_NAME_ID"]))
                            {
                                strAccessoryEntityNameNo = innerRow["ACCESSORY_ENTITY_NAME_NO"].ToString();
                                ret_accessory_name_id = GetSWID(currentDBA, ret_name_id.GetValueOrDefault(), strAccessoryEntityNameNo,
                                        Convert.ToDecimal(dr["USED_ITEM_PRICE"]), lChildModelID);
                                if (ret_accessory_name_id == null) goto Err;
                                //
                                innerRow["ACCESSORY_ENTITY_NAME_ID"] = ret_accessory_name_id.Value;
                                break;
                            }
                        }
                        //
                    }
                    // This check reads the iRet left by the most recent call made
                    // earlier in this method.
                    if (iRet == null)
                    {
                        MsgBox.Show("添加新的配件名称失败！", "错误提示！", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        goto Err;
                    }

                    // A DBNull or boxed 0L USED_ITEM_ID means a new relationship row.
                    if (dr["USED_ITEM_ID"] is DBNull || dr["USED_ITEM_ID"].Equals(0L))
                    {
                        // The ternary passes the ID produced by the lookup when there is one,
                        // otherwise the row's stored value. The add's result is checked here and
                        // then continues, so the check after the else only covers the update.
                        iRet = currentDBA.ExecuteNonQuery("NOT_STOCK_ACCESSORY_RELATIONSHIP_ADD",
                                retval,
                                lSettlementID,
                                lueRepairNoList.EditValue,
                              ret_accessory_name_id.HasValue ? ret_accessory_name_id.GetValueOrDefault() : dr["ACCESSORY_ENTITY_NAME_ID"],
                              dr["REPAIR_TYPE_ID"],
                              dr["AMOUNT"],
                              dr["USED_ITEM_PRICE"],
                              null,
                              dr["ACCESSORY_NAME"]);
                        if (iRet == null || retval.IsNull) goto Err;
                        continue;
                    }
                    else
                    {
                        iRet = currentDBA.ExecuteNonQuery("NOT_STOCK_ACCESSORY_RELATIONSHIP_Update",
                          dr["USED_ITEM_ID"],
                      ret_accessory_name_id.HasValue ? ret_accessory_name_id.GetValueOrDefault() : dr["ACCESSORY_ENTITY_NAME_ID"],
                      dr["REPAIR_TYPE_ID"],
                      dr["AMOUNT"],
                      dr["USED_ITEM_PRICE"],
                      null,
                      dr["ACCESSORY_NAME"]);
                    }
                    if (iRet == null) goto Err;
                }
            }
            //
            foreach (DataRow dr in m_dtRepairtItems.Rows)
            {
                // ITEM_TYPE 0 rows use the REPORT_REPAIR_ITEM procedures. Any other type uses the
                // _FALSE variants, which also take lSettlementID but not WORKER_MANHOUR_MONEY.
                // Deleted rows read ITEM_TYPE and the ID from their Original version.
                if (dr.RowState == DataRowState.Deleted)
                {
                    if (dr["ITEM_TYPE", DataRowVersion.Original].Equals(0))
                    {
                        iRet = currentDBA.ExecuteNonQuery("REPORT_REPAIR_ITEM_Delete", dr["REPORT_REPAIR_ITEM_ID", DataRowVersion.Original]);
                    }
                    else
                    {
                        iRet = currentDBA.ExecuteNonQuery("REPORT_REPAIR_ITEM_FALSE_Delete", dr["REPORT_REPAIR_ITEM_ID", DataRowVersion.Original]);
                    }
                    if (iRet == null) goto Err;
                    continue;
                }
                // A DBNull or boxed 0L ID means the item is new and gets added.
                if (dr["REPORT_REPAIR_ITEM_ID"] is DBNull || dr["REPORT_REPAIR_ITEM_ID"].Equals(0L))
                {
                    if (dr["ITEM_TYPE"].Equals(0))
                    {
                        iRet = currentDBA.ExecuteNonQuery("REPORT_REPAIR_ITEM_ADD", retval, lueRepairNoList.EditValue,
                                                   dr["REPAIR_TYPE_ID"], dr["WORK_CATEGORY_ID"], dr["REPORT_REPAIR_ITEM_NAME"],
                                                   dr["REPORT_REPAIR_ITEM_MANHOUR"], dr["REPORT_REPAIR_ITEM_HOUR_CHARGE"],
                                                   dr["WORKER_MANHOUR_MONEY"],
                                                   dr["REPORT_REPAIR_ITEM_REPAIRER_ID"], dr["IS_MEMBER_ITEM"], dr["MANHOUR_PREFERENCE"]);
                    }
                    else
                    {
                        iRet = currentDBA.ExecuteNonQuery("REPORT_REPAIR_ITEM_FALSE_ADD", retval, lSettlementID, lueRepairNoList.EditValue,
                                                   dr["WORK_CATEGORY_ID"], dr["REPAIR_TYPE_ID"],
                                                   dr["REPORT_REPAIR_ITEM_NAME"], dr["REPORT_REPAIR_ITEM_MANHOUR"],
                                                   dr["REPORT_REPAIR_ITEM_HOUR_CHARGE"],
                                                   dr["REPORT_REPAIR_ITEM_REPAIRER_ID"], dr["IS_MEMBER_ITEM"], dr["MANHOUR_PREFERENCE"]);
                    }
                    // retval is checked after either add, since both procedures return the new ID
                    // through it.
                    if (iRet == null || retval.IsNull) goto Err;
                }
                else
                {
                    if (dr["ITEM_TYPE"].Equals(0))
                    {
                        iRet = currentDBA.ExecuteNonQuery("REPORT_REPAIR_ITEM_Update", dr["REPORT_REPAIR_ITEM_ID"], lueRepairNoList.EditValue,
                                                   dr["REPAIR_TYPE_ID"], dr["WORK_CATEGORY_ID"],
                                                   dr["REPORT_REPAIR_ITEM_NAME"], dr["REPORT_REPAIR_ITEM_MANHOUR"], dr["REPORT_REPAIR_ITEM_HOUR_CHARGE"],
                                                   dr["WORKER_MANHOUR_MONEY"], dr["REPORT_REPAIR_ITEM_REPAIRER_ID"], dr["IS_MEMBER_ITEM"], dr["MANHOUR_PREFERENCE"]);
                    }
                    else
                    {
                        iRet = currentDBA.ExecuteNonQuery("REPORT_REPAIR_ITEM_FALSE_Update", dr["REPORT_REPAIR_ITEM_ID"], lSettlementID,
                                                   lueRepairNoList.EditValue, dr["WORK_CATEGORY_ID"], dr["REPAIR_TYPE_ID"],
                                                   dr["REPORT_REPAIR_ITEM_NAME"], dr["REPORT_REPAIR_ITEM_MANHOUR"],
                                                   dr["REPORT_REPAIR_ITEM_HOUR_CHARGE"],
                                                   dr["REPORT_REPAIR_ITEM_REPAIRER_ID"], dr["IS_MEMBER_ITEM"], dr["MANHOUR_PREFERENCE"]);
                    }
                    if (iRet == null) goto Err;
                }
                //新增的维修项目，如果在标准维修项目中没有对应工种的，就把该项目添加到标准维修项目中
                foreach (DataRow drStandardRepairItem in m_dtStandardRepairItems.Rows)
                {
                    // For every repair item that is not deleted, including unchanged ones, this
                    // finds the first Added standard item with the same name. Only if the Exists
                    // scalar is 0 is it added to the common list. The add's return value is not
                    // checked, and exceptions from the cast or the add are caught and ignored, so
                    // this step does not stop the save.
                    if (dr["REPORT_REPAIR_ITEM_NAME"].Equals(drStandardRepairItem["REPAIR_ITEM_NAME"])
                        && drStandardRepairItem.RowState == DataRowState.Added)
                    {
                        object objExists =
                            currentDBA.ExecuteScalar("COMMON_REPAIR_ITEM_LIST_Exists",
                            GLOBAL.s_CurrentUserSession.RepairStationID,
                            drStandardRepairItem["REPAIR_ITEM_ID"],
                            drStandardRepairItem["REPAIR_ITEM_NAME"]);

                        if (objExists != null)
                        {
                            try
                            {
                                if ((int)objExists == 0)
                                {
                                    //添加到标准项目
                                    currentDBA.ExecuteNonQuery("COMMON_REPAIR_ITEM_LIST_ADD",
                                        retval,
                                        GLOBAL.s_CurrentUserSession.RepairStationID,
                                        dr["WORK_CATEGORY_ID"],
                                        drStandardRepairItem["REPAIR_ITEM_NAME"],
                                        dr["REPORT_REPAIR_ITEM_MANHOUR"] == null || dr["REPORT_REPAIR_ITEM_MANHOUR"] is DBNull ? 0 : dr["REPORT_REPAIR_ITEM_MANHOUR"],
                                        dr["REPORT_REPAIR_ITEM_HOUR_CHARGE"],
                                        ""
                                        );
                                }
                            }
                            catch
                            {
                            }
                        }
                        // The break stops at the first standard item with a matching name.
                        break;
                    }
                }
            }
            //
            //恢复取消的材料单
            if (m_NeedUpdateReturnStatus)
            {
                // This restores the return bill m_RUSED_BILL_ID. The lifted comparison iRet > 0 is
                // false when iRet is null, so a failed call goes to Err. Both branches clear the
                // flag and the ID, so a later save will not repeat this call, even after a
                // rollback.
                iRet = currentDBA.ExecuteNonQuery("RETURN_REPAIR_ACCESSORY_BILL_Update_For_JS",
                              GLOBAL.s_CurrentUserSession.RepairStationID,
                              m_RUSED_BILL_ID,
                              "1");
                if (iRet > 0)
                {
                    m_NeedUpdateReturnStatus = false;
                    m_RUSED_BILL_ID = "";
                }
                else
                {
                    m_NeedUpdateReturnStatus = false;
                    m_RUSED_BILL_ID = "";
                    goto Err;
                }
            }
            //

            if (cbPayStyleList.SelectedIndex == 2 && (lueMembers.EditValue == null || lueMembers.EditValue is DBNull))
            {
                // Pay style index 2 needs a member card. The check sits late, so the earlier
                // writes are rolled back through Err.
                MsgBox.Show("支付方式为会员时，必须选择会员卡号!", "错误!!", MessageBoxButtons.OK, MessageBoxIcon.Error);
                goto Err;
            }
            if (AllowJsSk)
            {
                // Package use is recorded only when EditValue is an Int64. The loop stops at the
                // first live member item, so SINGLE_VEHICLE_JS_MEMBER_ITEMS runs at most once. It
                // is skipped when the bill's MEMBER_JS_OK is already "1". The (bool) cast needs
                // IS_MEMBER_ITEM to be non-null.
                if (cbPayStyleList.SelectedIndex == 2 && lueMembers.EditValue != null && lueMembers.EditValue is Int64)
                {
                    foreach (DataRow dr in m_dtRepairtItems.Rows)
                    {
                        if (dr.RowState == DataRowState.Deleted)
                        {
                            continue;
                        }
                        if ((bool)dr["IS_MEMBER_ITEM"] == false)
                        {
                            continue;
                        }
                        // The bill is read through the transactional instance, so it sees the
                        // settlement written above.
                        DataTable dtbill = currentDBA.ExecuteQueryTable("REPAIR_SETTLEMENT_BILL_GetModel", lueRepairNoList.EditValue);
                        //为1表明已经扣次了,就不需要再次扣减了;
                        if (dtbill.Rows[0]["MEMBER_JS_OK"].ToString() != "1")
                        {

                            iRet = currentDBA.ExecuteNonQuery("SINGLE_VEHICLE_JS_MEMBER_ITEMS",
                                         lueRepairNoList.EditValue, lueMembers.EditValue, GLOBAL.s_CurrentUserSession.UserID);
                            if (iRet == null)
                            {
                                MsgBox.Show("记录会员的套餐消费记录失败!!", "错误!!", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                goto Err;
                            }
                        }
                        break;//只要记录一条消费信息都可以了;
                    }
                }
                // Worked example with a balance of 300 and queued amounts of 227 and 100. After
                // the first entry the running total is 227, which is within the balance. After the
                // second it is 327, which is more than 300, so the save rolls back. The balance
                // check applies only to pay style index 2 with a member chosen.
                decimal decPrestoreUsed = 0;
                foreach (skjg m_object in m_list)
                {
                    if (cbPayStyleList.SelectedIndex == 2 && lueMembers.EditValue != null && lueMembers.EditValue is Int64)
                    {
                        foreach (DataRow xs in m_dtMembersList.Rows)
                        {
                            if (xs["RMEMBER_ID"].ToString() == lueMembers.EditValue.ToString())
                            {
                                // The running total of queued amounts is compared with the prepaid
                                // balance in the loaded member list.
                                decPrestoreUsed += m_object.m_decMoney;
                                if (decPrestoreUsed > (decimal)xs["RMEMBER_PRESTORE_MONEY"])
                                {
                                    MsgBox.Show("预存维修费不足，请先充值!", "", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                    goto Err;
                                }
                                break;
                            }
                        }
                    }
                    // One gathering record is written for each queued detail row, with m_zdID
                    // linking it to that row. It is written for any pay style, as long as
                    // AllowJsSk is set.
                    iRet = currentDBA.ExecuteNonQuery("SINGLE_VEHICLE_GATHERING", retval, GLOBAL.s_CurrentUserSession.RepairStationID, lueRepairNoList.EditValue, m_object.m_zdID, lueMembers.EditValue,
                        GLOBAL.s_CurrentUserSession.UserID,
                        m_object.m_decMoney, 0d, 0, 0, 0, "", cbPayStyleList.SelectedIndex, txtRemark.Text, DateTime.Now);
                    if (iRet == null || retval.IsNull) goto Err;
                }
            }
            //如果在选择了开票，就在这里将这个结算记结算开票状态，
            //以便在客户自助系统中实现结算开票与未结算开票提示;
            iRet = currentDBA.ExecuteNonQuery("REPAIR_BARGAIN_Update_Invoice",
                              lueRepairNoList.EditValue, bIsInvoice);
            // This always runs. It stores the invoice choice as true, false or null.
            if (iRet == null) goto Err;

            //保存财务系统自动发送消息;
            ReturnValue messageRet = new ReturnValue();
            // flag stays 0 for this message.
            int flag = 0;//判断消息的类型,flag=1就是结算打单时提示的,=2就是未结算打单时提示的;
            //获取车牌号码;
            string vp_num_result = "";
            // Substring(3) throws if the plate label is shorter than three characters. That
            // exception falls to the outer catch and rolls back.
            vp_num_result = lblVechiclePlate.Text.Substring(3);
            // A failure while saving the message only shows a notice; the transaction still
            // commits.
            try
            {
                //保存系统消息到数据库;
                int newid = Convert.ToInt32(currentDBA.ExecuteScalar("SYSTEMMESSAGE_BILL_ADD", messageRet,
                    vp_num_result, "结算打单完成", "结算打单完成", GLOBAL.s_CurrentUserSession.UserName,
                    DateTime.Now.ToString(), flag, GLOBAL.s_CurrentUserSession.RepairStationID));
            }
            catch (Exception)
            {
                MsgBox.Show("系统消息保存失败！", "提示信息");
            }
            currentDBA.CommitTransaction();
            }
            catch
            {
                // Rolls back, then rethrows so the caller still sees the original exception.
                currentDBA.RollbackTransaction();
                throw;
            }
            //一切正常
            try
            {
                // Logging happens after commit, and any exception from it is swallowed, so a
                // logging failure cannot undo the saved settlement.
                StringBuilder message = new StringBuilder();
                LogCommon.LogCommonAdd("结算工号：" + lueRepairNoList.Text + " 结算成功！" + "\r\n结算员：" + GLOBAL.s_CurrentUserSession.UserName + "\r\n结算时间：" + DateTime.Now.ToString() + "", System.DateTime.Now, "维修结算", LogTypeBLL.维修结算);
                // Row states still show this save's edits here because the loop runs before Init.
                // Modified rows are logged only when the name changed.
                foreach (DataRow dr in m_dtRepairtItems.Rows)
                {
                    if (dr.RowState != DataRowState.Unchanged)
                    {
                        if (dr.RowState == DataRowState.Added)
                        {
                            message.Append("结算工号：" + lueRepairNoList.Text + " 结算成功！" + "\r\n结算员：" + GLOBAL.s_CurrentUserSession.UserName + "\r\n新增维修项目：" + dr["REPORT_REPAIR_ITEM_NAME"].ToString() + "\r\n结算时间：" + DateTime.Now.ToString() + "");
                            LogCommon.LogCommonAdd(message.ToString(), System.DateTime.Now, "维修结算", LogTypeBLL.维修结算);
                        }
                        else if (dr.RowState == DataRowState.Modified)
                        {
                            if (dr["REPORT_REPAIR_ITEM_NAME", DataRowVersion.Current].ToString() != dr["REPORT_REPAIR_ITEM_NAME", DataRowVersion.Original].ToString())
                            {
                                message.Append("结算工号：" + lueRepairNoList.Text + " 结算成功！" + "\r\n结算员：" + GLOBAL.s_CurrentUserSession.UserName + "\r\n维修项目：" + dr["REPORT_REPAIR_ITEM_NAME", DataRowVersion.Original].ToString() + "\r\n改为：" + dr["REPORT_REPAIR_ITEM_NAME", DataRowVersion.Current].ToString() + "\r\n结算时间：" + DateTime.Now.ToString() + "");
                                LogCommon.LogCommonAdd(message.ToString(), System.DateTime.Now, "维修结算", LogTypeBLL.维修结算);
                            }
                        }
                        else if (dr.RowState == DataRowState.Deleted)
                        {
                            message.Append("结算工号：" + lueRepairNoList.Text + " 结算成功！" + "\r\n结算员：" + GLOBAL.s_CurrentUserSession.UserName + "\r\n删除维修项目：" + dr["REPORT_REPAIR_ITEM_NAME", DataRowVersion.Original].ToString() + "\r\n结算时间：" + DateTime.Now.ToString() + "");
                            LogCommon.LogCommonAdd(message.ToString(), System.DateTime.Now, "维修结算", LogTypeBLL.维修结算);
                        }
                    }
                }
                StringBuilder message1 = new StringBuilder();
                foreach (DataRow dr in m_dtUsedAccessory.Rows)
                {
                    if (dr.RowState != DataRowState.Unchanged)
                    {
                        if (dr.RowState == DataRowState.Added)
                        {
                            message1.Append("结算工号：" + lueRepairNoList.Text + " 结算成功！" + "\r\n结算员：" + GLOBAL.s_CurrentUserSession.UserName + "\r\n新增领用材料：" + dr["ACCESSORY_NAME"].ToString() + "\r\n结算时间：" + DateTime.Now.ToString() + "");
                            LogCommon.LogCommonAdd(message1.ToString(), System.DateTime.Now, "维修结算", LogTypeBLL.维修结算);
                        }
                        else if (dr.RowState == DataRowState.Modified)
                        {
                            if (dr["ACCESSORY_NAME", DataRowVersion.Current].ToString() != dr["ACCESSORY_NAME", DataRowVersion.Original].ToString())
                            {
                                message1.Append("结算工号：" + lueRepairNoList.Text + " 结算成功！" + "\r\n结算员：" + GLOBAL.s_CurrentUserSession.UserName + "\r\n领用材料：" + dr["ACCESSORY_NAME", DataRowVersion.Original].ToString() + "\r\n改为：" + dr["ACCESSORY_NAME", DataRowVersion.Current].ToString() + "\r\n结算时间：" + DateTime.Now.ToString() + "");
                                LogCommon.LogCommonAdd(message1.ToString(), System.DateTime.Now, "维修结算", LogTypeBLL.维修结算);
                            }
                        }
                        else if (dr.RowState == DataRowState.Deleted)
                        {
                            message1.Append("结算工号：" + lueRepairNoList.Text + " 结算成功！" + "\r\n结算员：" + GLOBAL.s_CurrentUserSession.UserName + "\r\n删除领用材料：" + dr["ACCESSORY_NAME", DataRowVersion.Original].ToString() + "\r\n结算时间：" + DateTime.Now.ToString() + "");
                            LogCommon.LogCommonAdd(message1.ToString(), System.DateTime.Now, "维修结算", LogTypeBLL.维修结算);
                        }
                    }
                }
            }
            catch
            {
            }
            //重新打开本1页，已防止修改后没有保存
            long lthisRepairID = Convert.ToInt64(lueRepairNoList.EditValue);
            // blEnInit is cleared around each programmatic control change and set back to true
            // afterwards.
            blEnInit = false;
            this.chkModifySettlement.Checked = true;
            blEnInit = true;
            // Reloads the form for the same repair order, then reselects it in the lookup if the
            // reloaded list still contains it.
            Init(lthisRepairID);
            foreach (DataRow dr in m_dtRepairNoList.Rows)
            {
                if (dr["REPAIR_ID"].Equals(lthisRepairID))
                {
                    blEnInit = false;
                    lueRepairNoList.EditValue = lthisRepairID;
                    blEnInit = true;
                    break;
                }
            }
            // BANBEN_SATE "1" enables Cancel. The checks below use Cancel's enabled state to
            // choose between offering an automatic cancel and only warning.
            if (GLOBAL.s_CurrentUserSession.BANBEN_SATE == "1")
            {
                cmdCancel.Enabled = true;
            }
            try
            {
                // After the reload, having no detail rows while accessories exist means the
                // settled amounts no longer match the order.
                if (m_dtBillDetail.Rows.Count == 0
                            && m_dtUsedAccessory.Rows.Count != 0)
                {
                    if (cmdCancel.Enabled)
                    {
                        MsgBox.Show("结算失败，由于本单在结算的同时，维修项目或领用材料已经修改，导致结算金额不准确，请重新结算！",
                                        "错误！", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        cmdCancel_Click(null, null);
                    }
                    else
                    {
                        MsgBox.Show("由于本单在结算的同时，维修项目或领用材料已经修改，导致结算金额不准确，请【取消收款】后重新结算！",
                                        "警告！", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                    return;
                }
                decimal R_Accessory_Money = 0;
                decimal RW_USED_Accessory_Money = 0;
                // For each live detail row, this sums HOUR_CHARGE over the non-member repair items
                // and TOTAL_MONEY over the accessories with the same REPAIR_TYPE_ID. The sums are
                // compared with RSBDI_MANHOUR_MONEY and RSBDI_ACCESSORY_MONEY after rounding to
                // two places. For example, items of 80.004 and 20 round to 100.00, which matches a
                // stored 100. The TOTAL_MONEY cast needs a boxed double.
                foreach (DataRow dr in m_dtBillDetail.Rows)
                {
                    R_Accessory_Money = 0;
                    RW_USED_Accessory_Money = 0;
                    if (dr.RowState == DataRowState.Deleted)
                        continue;
                    foreach (DataRow AD in m_dtRepairtItems.Rows)
                    {
                        if (AD.RowState == DataRowState.Deleted)
                            continue;
                        if (AD["REPAIR_TYPE_ID"].Equals(dr["REPAIR_TYPE_ID"]))
                        {
                            if (!Convert.ToBoolean(AD["IS_MEMBER_ITEM"]))
                            {
                                R_Accessory_Money += (decimal)AD["REPORT_REPAIR_ITEM_HOUR_CHARGE"];
                            }
                        }
                    }
                    foreach (DataRow dr2 in m_dtUsedAccessory.Rows)
                    {
                        if (dr2.RowState == DataRowState.Deleted)
                            continue;
                        if (dr2["REPAIR_TYPE_ID"].Equals(dr["REPAIR_TYPE_ID"]))
                        {
                            RW_USED_Accessory_Money += (decimal)(double)dr2["TOTAL_MONEY"];
                        }
                    }
                    if ((dr["RSBDI_MANHOUR_MONEY"] != DBNull.Value || R_Accessory_Money != 0)
                        && !decimal.Round((decimal)dr["RSBDI_MANHOUR_MONEY"], 2).Equals(decimal.Round(R_Accessory_Money, 2)))
                    {
                        // With Cancel enabled, the user may cancel the settlement at once;
                        // otherwise only a warning is shown. Either way the method returns at the
                        // first mismatch.
                        if (cmdCancel.Enabled)
                        {
                            if (MsgBox.Show("结算失败，由于本单在结算的同时，维修项目已经修改，导致结算金额不准确，是否需要取消后重新结算？",
                                "错误！", MessageBoxButtons.YesNo, MessageBoxIcon.Error) == DialogResult.Yes)
                                cmdCancel_Click(null, null);
                        }
                        else
                        {
                            MsgBox.Show("由于本单在结算的同时，维修项目已经修改，导致结算金额不准确，请【取消收款】后重新结算！",
                                        "警告！", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        }
                        return;
                    }
                    if ((dr["RSBDI_ACCESSORY_MONEY"] != DBNull.Value || RW_USED_Accessory_Money != 0)
                        && !decimal.Round((decimal)dr["RSBDI_ACCESSORY_MONEY"], 2).Equals(decimal.Round(RW_USED_Accessory_Money, 2)))
                    {
                        // Same handling as the labour check, applied to the warehouse accessory
                        // amount.
                        if (cmdCancel.Enabled)
                        {
                            if (MsgBox.Show("结算失败，由于本单在结算的同时，库房材料领用已经修改，导致结算金额不准确，是否需要取消后重新结算？",
                                "错误！", MessageBoxButtons.YesNo, MessageBoxIcon.Error) == DialogResult.Yes)
                                cmdCancel_Click(null, null);
                        }
                        else
                        {
                            MsgBox.Show("由于本单在结算的同时，库房材料领用已经修改，导致结算金额不准确，请【取消收款】后重新结算！",
                                        "警告！", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        }
                        return;
                    }
                }
            }
            catch
            {

            }
            // Returning here keeps the committed path from falling into the rollback at Err.
            return;
        // Every goto from inside the try lands here. Most of those paths roll back without showing
        // a message.
        Err:
            currentDBA.RollbackTransaction();
        }
    }
}
