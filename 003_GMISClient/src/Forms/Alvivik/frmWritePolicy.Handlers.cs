/*
 * Handles the user actions of the insurance policy form: choosing a vehicle fills the vehicle
 * fields and reloads the contact list, and the new, load, delete and save actions manage one
 * policy at a time. m_policyID is the shared key: BindBianji sets it, cmdAdd_Click clears it, and
 * delete and print read it. Saving runs five save steps inside one transaction and commits only
 * when every step returns true, otherwise it rolls back. Grid events move values between the
 * policy items table dt_baoxianxiangmu and the standard items table dt_baoxianxiangmus, while the
 * remaining handlers map shortcut keys to buttons and clamp numeric vehicle fields to upper
 * limits.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.Utils;
using GMIS_Client.Reports;
using GMIS_Client.Classes.BL.Alvivik;

namespace GMIS_Client.Forms.Alvivik
{
    /// <summary>
    /// 保险服务
    /// </summary>
    public partial class frmWritePolicy : DevComponents.DotNetBar.Office2007Form
    {
        #region 操作区
        /// <summary>
        /// 根据选择的车牌 车型,联系人号 
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void lueVehicleList_EditValueChanged(object sender, EventArgs e)
        {
            // A cleared vehicle selection only empties the contact list; the vehicle fields keep
            // whatever they showed before.
            if (lueVehicleList.EditValue == null)
            {
                bsInsuranceCustomer.DataSource = null;//保险客户信息为空
                return;
            }
            // The cast requires EditValue to be a boxed long, and the Equals test below then
            // matches only if VEHICLE_ID is also stored as long, since a boxed long never equals a
            // boxed int.
            long vid = (long)lueVehicleList.EditValue;
            long lid = 0; //公司ID
            long liid = 0; //联系人ID
            // Linear search of dt_chepai for the chosen vehicle; the first match fills the vehicle
            // fields and stops. With no match, lid and liid stay 0 and the contact query below
            // runs with company id 0.
            foreach (DataRow dr in dt_chepai.Rows)
            {
                if (dr["VEHICLE_ID"].Equals(vid))
                {
                    lid = (long)dr["OWNER_COMPANY_ID"];
                    liid = (long)dr["LINKMAN_ID"];
                    this.lueVehicleModelList.EditValue = dr["VEHICLE_MODEL_ID"];
                    this.txtEngineCode.Text = dr["VEHICLE_ENGINE_NUM"].ToString();
                    this.txtVinCode.Text = dr["VEHICLE_VIN"].ToString();
                    this.txtSkeletonCode.Text = dr["VEHICLE_CHASSIS"].ToString();
                    this.txtVehicleType.Text = dr["VEHICLE_TYPE"].ToString();
                    this.seLoadPerson.EditValue = dr["VEHICLE_PERSON_NUM"];
                    this.seLoadQuality.EditValue = dr["VEHICLE_LOAD"];
                    this.seLoadPower.EditValue = dr["VEHICLE_CC"];
                    this.txtUsedProperty.Text = dr["VEHICLE_USAGE"].ToString();
                    this.txtFixStoppingPosition.Text = dr["VEHICLE_PARKING_POSITION"].ToString();
                    this.txtTravelRegion.Text = dr["VEHICLE_RUN_REGION"].ToString();
                    this.dtBuyDate.EditValue = dr["VEHICLE_BUY_DATE"];
                    this.seBuyPrice.EditValue = dr["VEHICLE_BUY_PRICE"];
                    this.txtSafetyConfiguration.Text = dr["VEHICLE_SAFETY"].ToString();
                    break;
                }
            }
            m_dtLinkman = null;
            m_dtLinkman = GLOBAL.s_CurrentDBA.ExecuteQueryTable("LINKMAN_GetList",
                new object[] { GLOBAL.s_CurrentUserSession.RepairStationID, lid });
            // When the query returns null, the binding keeps its previous contact list and the
            // owner selection is left unchanged.
            if (m_dtLinkman != null)
            {
                bsInsuranceCustomer.DataSource = m_dtLinkman;
                // The owner is selected after the new list is bound, so the id can be found among
                // the rows just loaded for this vehicle's company.
                this.luePolicyOwnerList.EditValue = liid;
            }
            //修改联系人    
            this.luePolicyOwnerList.Enabled = true;
        }

        /// <summary>
        /// 写保单
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cmdAdd_Click(object sender, EventArgs e)
        {
            // Resets the form to a blank new policy; it is also the target of Ctrl+N and is called
            // again after a policy is deleted.
            cmdAdd.Text = "保单信息(新建)";
            this.Text = "保单信息(新建)";
            this.txtBillNo.Text = "";
            // With m_policyID null the form counts as new: delete does nothing and print gets no
            // policy id.
            m_policyID = null;
            // Setting the vehicle to null raises lueVehicleList_EditValueChanged when the value
            // changes, which empties the contact list.
            this.lueVehicleList.EditValue = null;
            this.luePolicyCompanyList.EditValue = null;
            this.luePolicyOwnerList.EditValue = null;
            this.dtBegin.Text = "";
            this.dtEnd.Text = "";
            this.lueVehicleModelList.EditValue = null;
            this.txtEngineCode.Text = "";
            this.txtVinCode.Text = "";
            this.txtSkeletonCode.Text = "";
            this.txtVehicleType.Text = "";
            this.seLoadPerson.Text = "";
            this.seLoadQuality.Text = "";
            this.seLoadPower.Text = "";
            this.seTravelMileage.Text = "";
            this.txtUsedProperty.Text = "";
            this.txtFixStoppingPosition.Text = "";
            this.txtTravelRegion.Text = "";
            this.dtBuyDate.Text = "";
            this.seBuyPrice.Text = "";
            this.txtSafetyConfiguration.Text = "";
            this.txtRemark.Text = "";
            // The detail table is emptied in place rather than replaced, so the grid stays bound
            // to the same table; bsDetailData must hold a DataTable here.
            DataTable dt = this.bsDetailData.DataSource as DataTable;
            dt.Clear();
            GetBillNumber();
            // Save is re-enabled because a successful save disables it.
            this.cmdSave.Enabled = true;
        }

        /// <summary>
        /// 删除保险单
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cmdDelete_Click(object sender, EventArgs e)
        {
            // The permission is checked before the confirmation dialog, so a user without the
            // right is never asked to confirm.
            if (GLOBAL.s_CurrentUserSession.CheckPermission("BX_CLBX_XG") == false)
            {
                MsgBox.Show("您无权删除保险单，请与系统管理员联系！", "操作提示！", MessageBoxButtons.OK,
                     MessageBoxIcon.Warning);
                return;
            }
            // Only Yes proceeds; both No and Cancel leave the policy untouched.
            if (MsgBox.Show("删除后将不能恢复,确定要删除单号为[" + this.txtBillNo.Text +
                 "]的保险单所有信息吗?", "兴德汽修管理软件", MessageBoxButtons.YesNoCancel) == DialogResult.Yes)
            {
                // m_policyID is set only by BindBianji, so a new unsaved policy has nothing to delete.
                // After deletion the form resets to a blank new policy.
                if (m_policyID != null)
                {
                    GLOBAL.s_CurrentDBA.ExecuteNonQuery("POLICY_Delete", new object[] { m_policyID });
                    cmdAdd_Click(sender, e);
                }
            }

        }
        /// <summary>
        /// 是否展开车辆信息面板
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cmdShowVehicleInfoForm_Click(object sender, EventArgs e)
        {
            // F6 calls this same toggle through the key handler.
            this.epanVehicleInfo.Expanded = !this.epanVehicleInfo.Expanded;
        }

        /// <summary>
        /// 修改保险单
        /// </summary>
        /// <param name="baodanId"></param>
        public void BindBianji(object baodanId)
        {
            // Loads one policy header row for the current station; a null or empty result returns
            // early and leaves the form as it was.
            DataTable tbl = GLOBAL.s_CurrentDBA.ExecuteQueryTable("spBindPolicyItems",
                new object[] { GLOBAL.s_CurrentUserSession.RepairStationID, baodanId });
            if (tbl == null || tbl.Rows.Count <= 0) return;
            DataRow row = tbl.Rows[0];
            this.txtBillNo.Text = row["POLICY_NO"].ToString();
            // Setting the vehicle raises lueVehicleList_EditValueChanged, which fills the vehicle
            // fields from dt_chepai and reloads contacts. The assignments after it then overwrite
            // those fields with the values stored on the policy, so the vehicle has to be set
            // first.
            this.lueVehicleList.EditValue = row["VEHICLE_ID"];
            this.lueVehicleModelList.EditValue = row["VEHICLE_MODEL_ID"];
            this.luePolicyCompanyList.EditValue = row["COMPANY_ID"];
            // Dates are passed as text from ToString, so the editors must be able to parse the
            // database's string form of these dates.
            this.dtBegin.Text = row["POLICY_START_TIME"].ToString();
            this.dtEnd.Text = row["POLICY_END_TIME"].ToString();
            this.txtEngineCode.Text = row["VEHICLE_ENGINE_NUM"].ToString();
            this.txtVinCode.Text = row["VEHICLE_VIN"].ToString();
            this.txtSkeletonCode.Text = row["VEHICLE_CHASSIS"].ToString();
            this.txtVehicleType.Text = row["VEHICLE_TYPE"].ToString();
            this.seLoadPerson.Text = row["VEHICLE_PERSON_NUM"].ToString();
            this.seLoadQuality.Text = row["VEHICLE_LOAD"].ToString();
            this.seLoadPower.Text = row["VEHICLE_CC"].ToString();
            this.seTravelMileage.Text = row["POLICY_ROAD_HAUL"].ToString();
            this.txtUsedProperty.Text = row["VEHICLE_USAGE"].ToString();
            this.txtFixStoppingPosition.Text = row["VEHICLE_PARKING_POSITION"].ToString();
            this.txtTravelRegion.Text = row["VEHICLE_RUN_REGION"].ToString();
            this.dtBuyDate.Text = row["VEHICLE_BUY_DATE"].ToString();
            this.seBuyPrice.Text = row["VEHICLE_BUY_PRICE"].ToString();
            this.txtSafetyConfiguration.Text = row["VEHICLE_SAFETY"].ToString();
            this.txtRemark.Text = row["POLICY_REMARK"].ToString();
            this.txtPolicyChecker.Text = row["POLICY_CHECKER"].ToString();
            // m_policyID holds the policy id used by delete and print. It must be set before the detail
            // rows are loaded from it.
            m_policyID = row["POLICY_ID"];
            // The contact is set after the vehicle so it replaces the linkman that the vehicle
            // handler picked with the one saved on the policy.
            this.luePolicyOwnerList.EditValue = row["LINKMAN_ID"];

            // The same table is also kept in dt_baoxianxiangmu, the table gvDetailItem_RowUpdated
            // scans for duplicate item names.
            this.bsDetailData.DataSource = dt_baoxianxiangmu = GLOBAL.s_CurrentDBA.ExecuteQueryTable("spBindPolicyitemByPolicy",
                new object[] { row["POLICY_ID"] });

            DataTable dt = this.bsDetailData.DataSource as DataTable;
            // countAccept is given the items table here, just as it is after an item is deleted or
            // a row is updated.
            this.countAccept(dt);
            this.cmdPrint.Enabled = true;
            // The add button now reads as an exit from editing; clicking it runs cmdAdd_Click,
            // which clears m_policyID and the form.
            cmdAdd.Text = "退出修改";
            this.Text = "保单信息(修改)";
            cmdDelete.Enabled = true;

        }

        /// <summary>
        /// 退出
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cmdClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// 删除按钮在Grid中
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btDelete_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // Only OK proceeds. The id comes from GetCurrentPolicyId instead of m_policyID, and
            // the form is not reset afterwards.
            if (MsgBox.Show("删除后将不能恢复,要继续删除请点<确定>", "兴德汽修管理软件", MessageBoxButtons.OKCancel) == DialogResult.OK)
            {
                GLOBAL.s_CurrentDBA.ExecuteNonQuery("POLICY_Delete", new object[] { this.GetCurrentPolicyId() });
            }

        }

        /// <summary>
        /// Handles text typed into the standard item editor that matches no list entry: it adds a
        /// temporary standard item row keyed by a temporary id, replacing any earlier temporary row
        /// with that id.
        /// </summary>
        private void gluStandardInsuranceItemList_ProcessNewValue(object sender, DevExpress.XtraEditors.Controls.ProcessNewValueEventArgs e)
        {
            // v keeps -1 only when the focused row has no DataRow; that case still falls through
            // and adds a row with id -1.
            long v = -1;
            // The new-item row has no DataRow yet, so the
            // current temporary id is used directly instead of being stored on a row.
            if (this.gvDetailItem.FocusedRowHandle == GridControl.NewItemRowHandle)
            {
                v = m_tmpID;
            }
            else
            {
                DataRow pt = this.gvDetailItem.GetDataRow(this.gvDetailItem.FocusedRowHandle);
                if (pt != null)
                {
                    // A row without TEMP_ID takes the current m_tmpID. Later values typed on the
                    // same row reuse that id, so they replace its temporary standard row instead
                    // of adding another.
                    if (pt["TEMP_ID"] is DBNull) pt["TEMP_ID"] = m_tmpID;
                    v = (long)pt["TEMP_ID"];
                }
            }

            // An id of 0 adds nothing.
            if (v == 0) return;

            foreach (DataRow zrow in dt_baoxianxiangmus.Rows)
            {
                // Only Added rows, which are not yet saved, can be replaced; rows loaded from the
                // database are left alone.
                if (zrow.RowState == DataRowState.Added && zrow["INSURANCE_ITEM_ID"].Equals(v))
                {
                    // Deleting an Added row removes it from the collection at once, so the loop
                    // must stop right after it.
                    zrow.Delete();
                    break;
                }
            }
            //添加新记录
            DataRow newRow = dt_baoxianxiangmus.NewRow();
            newRow["INSURANCE_ITEM_ID"] = v;
            newRow["REPAIR_STATION_ID"] = GLOBAL.s_CurrentUserSession.RepairStationID;
            newRow["INSURANCE_ITEM_NAME"] = e.DisplayValue;
            // Zero money values give the temporary row complete numeric fields.
            newRow["INSURANCE_ITEM_FLOAT_MONEY_RATE"] = 0;
            newRow["INSURANCE_ITEM_INSURANCE_MONEY"] = 0;
            newRow["INSURANCE_ITEM_MONEY"] = 0;
            newRow["INSURANCE_REMARK"] = "临时记录";
            dt_baoxianxiangmus.Rows.Add(newRow);
            // Handled tells the editor the typed value has been taken care of, so it is accepted
            // instead of rejected.
            e.Handled = true;
        }

        /// <summary>
        /// 删除保单项目
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void delButton_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // GetRow yields null when no row is focused; any other non-null row object must be a
            // DataRowView for this cast.
            DataRowView dr = (DataRowView)this.gvDetailItem.GetRow(this.gvDetailItem.FocusedRowHandle);
            if (dr == null)
            {
                return;
            }
            if (MsgBox.Show("确定要删除吗,要继续删除[" + dr["POLICY_ITEM_NAME"].ToString() +
                "]请点<确定>", "兴德汽修管理软件"
                , MessageBoxButtons.OKCancel).Equals(DialogResult.OK))
            {
                // Delete marks a loaded row as deleted or removes an unsaved one, and the totals
                // are then recomputed from the remaining rows.
                dr.Delete();
                DataTable dt = this.bsDetailData.DataSource as DataTable;
                this.countAccept(dt);
            }

        }

        /// <summary>
        /// 保存并处理保单明细项，表中数据集赋值
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cmdSave_Click(object sender, EventArgs e)
        {
            // 保存 takes no focus: the open cell edit and the focused row are committed first, so
            // the line typed last reaches the items table before it is read.
            gvDetailItem.CloseEditor();
            // A failed CheckForm returns before any transaction is opened.
            gvDetailItem.UpdateCurrentRow();
            if (!CheckForm()) return;
            // tdba is a field, not a local; the save steps below take no arguments and run while
            // this transaction is open.
            tdba = GLOBAL.s_CurrentDBA.GetNewTransactionDBA();

            if (tdba == null)
            {
                MsgBox.Show("事务执行对象为空", "兴德汽修管理软件");
                return;
            }

            // Each save step runs only if the one before returned true. The empty branches exist
            // just to stop the chain, so the first step that returns false goes straight to the
            // rollback.
            tdba.BeginTransaction();
            if (SaveBaoxiangongsi() == false)
            {
            }
            else if (SaveBaodanxinxi() == false)
            {
            }
            else if (SaveCheliangxinxi() == false)
            {
            }
            else if (SaveBaoxianxiangmuxinxi() == false)
            {
            }
            else if (SaveBiaozhunbaoxianxiangmuxinxi() == false)
            {
            }
            else
            {
                tdba.CommitTransaction();

                // gengxinzhuangtai selects the log entry: 1 logs a creation and 2 a modification;
                // any other value logs nothing.
                if (gengxinzhuangtai == 1)
                    LogCommon.LogCommonAdd("保险单号：" + this.txtBillNo.Text +
                        "车牌号：" + this.lueVehicleList.Text +
                      "创建时间：" + DateTime.Now.ToString("yyyy-MM-dd HH:mm"), DateTime.Now, "添加(保险单)", LogTypeBLL.保险管理);
                else if (gengxinzhuangtai == 2)
                    LogCommon.LogCommonAdd("保险单号：" + this.txtBillNo.Text +
                        "车牌号：" + this.lueVehicleList.Text +
                      "修改时间：" + DateTime.Now.ToString("yyyy-MM-dd HH:mm"), DateTime.Now, "修改(保险单)", LogTypeBLL.保险管理);
                MsgBox.Show("保存成功", "兴德汽修管理软件");
                // The list is reloaded only after the commit, so it shows the saved data.
                this.BindBaoxiangongsi();
                this.cmdPrint.Enabled = true;
                // Save stays disabled until cmdAdd_Click enables it again.
                this.cmdSave.Enabled = false;
                return;
            }
            // Reached only when a step returned false; an exception thrown by a step is not caught
            // in this method.
            tdba.RollbackTransaction();
            MsgBox.Show("保存失败！", "兴德汽修管理软件");

        }

        /// <summary>
        /// 维护保单项目时，保单项目被保存后，引起不同数据集之间的联动。(从第二个数据集到第一个数据集联动)
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gvDetailItem_RowUpdated(object sender, RowObjectEventArgs e)
        {
            // Any exception raised during this sync is swallowed, so it never interrupts the
            // grid's own row update.
            try
            {
                DataRow drEdit = gvDetailItem.GetDataRow(e.RowHandle);
                if (drEdit == null) return;

                // Compares the edited row's item name with every other row that is not deleted.
                foreach (object objTmp1 in dt_baoxianxiangmu.Rows)
                {
                    DataRow zrow = (DataRow)objTmp1;
                    if (zrow.RowState != DataRowState.Deleted && !zrow.Equals(drEdit))
                    {
                        if (zrow["POLICY_ITEM_NAME"].Equals(drEdit["POLICY_ITEM_NAME"]))
                        {
                            MsgBox.Show("已经存在保险项目:" + drEdit["POLICY_ITEM_NAME"].ToString(), "兴德汽修管理软件");
                            // A duplicate item name removes the row just edited, not the existing
                            // one. The loop stops here, since the removed row can no longer be
                            // read.
                            drEdit.Delete();
                            break;
                        }
                    }
                }
                //保单项目改动时，数据被保存后，对应更改左边部分相应的信息（当改动某个保单时）
                foreach (object objTmp in dt_baoxianxiangmus.Rows)
                {
                    DataRow zrow = (DataRow)objTmp;
                    // drEdit's state is checked on every pass because the duplicate check may have
                    // deleted it. Every standard item whose name matches, saved or temporary, gets
                    // the edited amounts and remark.
                    if (drEdit.RowState != DataRowState.Deleted && zrow["INSURANCE_ITEM_NAME"].Equals(drEdit["POLICY_ITEM_NAME"]))
                    {
                        zrow["INSURANCE_ITEM_FLOAT_MONEY_RATE"] = drEdit["POLICY_ITEM_FLOAT_MONEY_RATE"];
                        zrow["INSURANCE_ITEM_INSURANCE_MONEY"] = drEdit["POLICY_ITEM_INSURANCE_MONEY"];
                        zrow["INSURANCE_ITEM_MONEY"] = drEdit["POLICY_ITEM_MONEY"];
                        zrow["INSURANCE_REMARK"] = drEdit["POLICY_ITEM_REMARK"];
                    }
                }
                this.countAccept(dt_baoxianxiangmu);
            }
            catch
            {
            }
        }

        /// <summary>
        /// 处理因ComboBox引起的新迁入记录问题
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void luePolicyCompanyList_ProcessNewValue(object sender, DevExpress.XtraEditors.Controls.ProcessNewValueEventArgs e)
        {
            // Rows in the Added state are earlier temporary companies, so each new typed value
            // removes them before adding its own.
            DataTable dt = this.bsPolicyCompanyList.DataSource as DataTable;
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                if (dt.Rows[i].RowState.Equals(DataRowState.Added)) dt.Rows[i].Delete();
            }
            // The four values fill the columns in table order; the id 0 and the typed display text
            // make up the temporary company row.
            dt.Rows.Add(0, "临时数据", e.DisplayValue, "临时数据");
            e.Handled = true;
        }

        /// <summary>
        /// 对左侧的标准项目列表进行选择，自动填入右侧保单明细项
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gvDetailItem_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            // Runs for any column edit, but only a new value equal to a standard item's name
            // copies anything. Only Unchanged standard rows serve as templates, so a row that
            // gvDetailItem_RowUpdated has written to becomes Modified and is skipped. If several
            // names match, the last one wins.
            DataRowView drEdit = (DataRowView)this.gvDetailItem.GetRow(e.RowHandle);
            foreach (DataRow zrowl in dt_baoxianxiangmus.Rows)
            {
                if (zrowl.RowState == DataRowState.Unchanged)
                {
                    if (zrowl["INSURANCE_ITEM_NAME"].Equals(e.Value))
                    {
                        drEdit["POLICY_ITEM_FLOAT_MONEY_RATE"] = zrowl["INSURANCE_ITEM_FLOAT_MONEY_RATE"];
                        drEdit["POLICY_ITEM_INSURANCE_MONEY"] = zrowl["INSURANCE_ITEM_INSURANCE_MONEY"];
                        drEdit["POLICY_ITEM_MONEY"] = zrowl["INSURANCE_ITEM_MONEY"];
                        drEdit["POLICY_ITEM_REMARK"] = zrowl["INSURANCE_REMARK"];
                    }
                }
            }

        }

        /// <summary>
        /// 设置开始日期为空
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dtBegin_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // Only the button captioned 清空 clears the date; other buttons on the editor do nothing
            // here.
            DateEdit de = sender as DateEdit;
            if (e.Button.Caption == "清空")
            {
                de.EditValue = null;
            }
        }

        /// <summary>
        /// 设置结束日期为空
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dtEnd_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // Same rule as the start date: only the 清空 button clears the value.
            DateEdit de = sender as DateEdit;
            if (e.Button.Caption == "清空")
            {
                de.EditValue = null;
            }
        }

        /// <summary>
        /// 设置购车日期为空
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dtBuyDate_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // Same rule for the purchase date: only the 清空 button clears it.
            DateEdit de = sender as DateEdit;
            if (e.Button.Caption == "清空")
            {
                de.EditValue = null;
            }
        }
        #endregion

        #region 基础操作
        /// <summary>
        /// 验证保单明细项函数，保单明细项不能为空
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gvDetailItem_ValidateRow(object sender, ValidateRowEventArgs e)
        {
            // All three checks run, so every missing field shows its own message; any failure sets
            // Valid to false, which raises gvDetailItem_InvalidRowException.
            DataRowView dr = e.Row as DataRowView;
            if (dr["POLICY_ITEM_NAME"] is DBNull || string.IsNullOrEmpty(dr["POLICY_ITEM_NAME"].ToString()))
            {
                MsgBox.Show("保险项目名称不能为空", "兴德汽修管理软件");
                e.Valid = false;
            }
            if (dr["POLICY_ITEM_INSURANCE_MONEY"] is DBNull || string.IsNullOrEmpty(dr["POLICY_ITEM_INSURANCE_MONEY"].ToString()))
            {
                MsgBox.Show("保险金额不能为空", "兴德汽修管理软件");
                e.Valid = false;
            }

            if (dr["POLICY_ITEM_MONEY"] is DBNull || string.IsNullOrEmpty(dr["POLICY_ITEM_MONEY"].ToString()))
            {
                MsgBox.Show("保险费不能为空", "兴德汽修管理软件");
                e.Valid = false;
            }
        }

        /// <summary>
        /// 验证数据集incomplete情况时弹出确认窗口
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gvDetailItem_InvalidRowException(object sender, DevExpress.XtraGrid.Views.Base.InvalidRowExceptionEventArgs e)
        {
            // The answer sets the exception mode: Yes selects NoAction and No selects Ignore.
            if (MsgBox.Show("你的填写不完整 要保留这些值吗?", "兴德汽修管理软件",
                MessageBoxButtons.YesNo).Equals(DialogResult.Yes)) e.ExceptionMode = DevExpress.XtraEditors.Controls.ExceptionMode.NoAction;
            else e.ExceptionMode = DevExpress.XtraEditors.Controls.ExceptionMode.Ignore;
        }

        /// <summary>
        /// 当有行焦点输入时，临时ID自动减
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gvDetailItem_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            // Every focus change lowers m_tmpID by one, so each row gets a different temporary id
            // for gluStandardInsuranceItemList_ProcessNewValue.
            m_tmpID = m_tmpID - 1;
        }

        private void frmWritePolicy_Load(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// 打印保单
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cmdPrint_Click(object sender,EventArgs e)
        {
            rptPolicy rpt = new rptPolicy();
            // m_policyID is null until a policy is loaded through BindBianji.
            rpt.SetParameter(this.m_policyID);
            GMIS_Client.Forms.Base.BaseReport BaseR = new GMIS_Client.Forms.Base.BaseReport();
            BaseR.Report = rpt;
            BaseR.Text = "车辆保险单";
  		    // The report window is shown modally, and only if it is not already disposed.
  		    if (!BaseR.IsDisposed)
                BaseR.ShowDialog(); 
        }

        /// <summary>
        /// 此处是为了保证标题栏和窗体标题保持动态一致
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void frmWritePolicy_TextChanged(object sender, EventArgs e)
        {
            // Caption changes made by cmdAdd_Click and BindBianji reach the title label through
            // this handler.
            lblTitle.Text = this.Text;
        }

        /// <summary>
        /// 历史保单
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cmdHistoryDetail_Click(object sender, EventArgs e)
        { 
            // An open query form is found by Name among the main form's MDI children and brought
            // forward instead of opening a second one; a new one is parented to this form's MDI
            // parent.
            foreach (Form bForm in GLOBAL.s_AppMainForm.MdiChildren)
            {
                if (bForm.Name == "frmPolicyQuerys")
                {
                    bForm.Visible = true;
                    bForm.Activate();
                    return;
                }
            }
            frmPolicyQuerys frm = new frmPolicyQuerys();
            frm.MdiParent = this.MdiParent;
            if (!frm.IsDisposed)
                frm.Show();
        }
        #endregion

        #region 快捷键 保险单哇
        /// <summary>
        /// F5 and F6 compare KeyData, so they match only with no modifier held. The Ctrl shortcuts
        /// compare KeyCode and check Control, so extra modifiers such as Shift still match. Each
        /// handler is called with a placeholder sender and empty event arguments.
        /// </summary>
        private void frmWritePolicy_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.F5)
            {
                cmdHistoryDetail_Click(new object(), new EventArgs());
            }
            if (e.KeyData == Keys.F6)
            {
                cmdShowVehicleInfoForm_Click(new object(), new EventArgs());
            }
            //打印  Control+P
            if (e.KeyCode == Keys.P && e.Control)
            {
                cmdPrint_Click(new object(), new EventArgs());
            }
            //退出  Control+Q
            if (e.KeyCode == Keys.Q && e.Control)
            {
                cmdClose_Click(new object(), new EventArgs());
            }
            //添加  Control+N
            if (e.KeyCode == Keys.N && e.Control)
            {
                cmdAdd_Click(new object(), new EventArgs());
            }
            //删除
            if (e.KeyCode == Keys.D && e.Control)
            {
                cmdDelete_Click(new object(), new EventArgs());
            }
        }


        #region 查询条件验证方法

        /// <summary>
        /// Writing the clamped 251 raises this handler again; that pass is within the limit and
        /// stops.
        /// </summary>
        private void seLoadPerson_EditValueChanged(object sender, EventArgs e)
        {
            if (this.seLoadPerson.EditValue != null)
            {
                if (int.Parse(this.seLoadPerson.EditValue.ToString()) > 251)
                {
                    MsgBox.Show("载客数不能超过251人", "兴德汽修管理软件");
                    this.seLoadPerson.EditValue = 251;
                }
            }
        }

        /// <summary>
        /// Values over 30000 are clamped the same way, and the re-raised event then passes.
        /// </summary>
        private void seLoadQuality_EditValueChanged(object sender, EventArgs e)
        {
            if (this.seLoadQuality.EditValue != null)
            {
                if (int.Parse(this.seLoadQuality.EditValue.ToString()) > 30000)
                {
                    MsgBox.Show("载重量不能超过30000千克", "兴德汽修管理软件");
                    this.seLoadQuality.EditValue = 30000;
                }
            }
        }

        /// <summary>
        /// Parsed as decimal, so fractional values are compared against 20 directly.
        /// </summary>
        private void seLoadPower_EditValueChanged(object sender, EventArgs e)
        {
            if (this.seLoadPower.EditValue != null)
            {
                if (decimal.Parse(this.seLoadPower.EditValue.ToString()) > 20)
                {
                    MsgBox.Show("排量不能超过20升/千瓦", "兴德汽修管理软件");
                    this.seLoadPower.EditValue = 20;
                }
            }
        }

        /// <summary>
        /// A mileage over 500000 is reset to the limit, which re-raises this handler once.
        /// </summary>
        private void seTravelMileage_EditValueChanged(object sender, EventArgs e)
        {
            if (this.seTravelMileage.EditValue != null)
            {
                if (int.Parse(this.seTravelMileage.EditValue.ToString()) > 500000)
                {
                    MsgBox.Show("行驶里程不能超过500000公里", "兴德汽修管理软件");
                    this.seTravelMileage.EditValue = 500000;
                }
            }
        }

        /// <summary>
        /// TryParse makes text that is not a number pass silently; only a parsed price above the
        /// limit is clamped.
        /// </summary>
        private void seBuyPrice_EditValueChanged(object sender, EventArgs e)
        {
            if (this.seBuyPrice.EditValue != null)
            {
                decimal price;
                if (decimal.TryParse(this.seBuyPrice.EditValue.ToString(), out price) && price > 10000000)
                {
                    MsgBox.Show("购车价不能超过10000000", "兴德汽修管理软件");
                    this.seBuyPrice.EditValue = 10000000;
                }
            }
        }


        #endregion

        #endregion

        private void lblSumMoney2_Click(object sender, EventArgs e)
        {

        }

        private void labelX6_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// The components container is disposed only on an explicit dispose; base disposal runs in
        /// every case.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

    }



}
