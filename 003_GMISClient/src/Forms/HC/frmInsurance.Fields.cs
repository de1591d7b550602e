/*
 * Keeps an insurance registration form consistent as the user edits it. Grid handlers validate the
 * insurance item rows in dtInsuranceDetail and recompute the commercial premium total, which is
 * kept in the shared field businessInsuranceTotal. A shared spin-edit handler reads that field to
 * derive fees, totals, the amount received and the summary label. The Query methods fill the
 * lookup editors from stored procedures filtered by the current repair station. They must run
 * before lue_RegistNumber_EditValueChanged or lue_PlateNumber_ProcessNewValue, because both of
 * those walk the loaded tables and add rows to them. In modify mode, picking a registration number
 * copies a stored slip and its item rows into the form.
 */
using System;
using System.Data;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraPrinting;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.BandedGrid;
using DevExpress.XtraGrid.Views.Layout;
using DevExpress.XtraCharts;
using DevComponents.DotNetBar;
using DevExpress.XtraTreeList.Nodes;





namespace GMIS_Client.Forms.Hc
{
    public partial class frmInsurance : XtraForm
    {
        /// <summary>
        /// 选择项改变事件
        /// 选择项改变后 重新计算保费合计 和钱的相关费用
        /// </summary>
        private void gv_InsuranceItemDetail_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            // GetDataRow gives null when the handle does not refer to a data row, and then there
            // is nothing to validate or total.
            DataRow rowSelect = gv_InsuranceItemDetail.GetDataRow(e.RowHandle);
            if (null == rowSelect) return;
            //遍历每一行 如果有相同的保险类型就报错。
            foreach (DataRow row in dtInsuranceDetail.Rows)
            {
                // Reading a field of a Deleted DataRow throws, so deleted rows are skipped here
                // and in every later loop over this table.
                if (row.RowState == DataRowState.Deleted) continue;
                // DataRow does not override Equals, so this is a reference test that leaves out
                // the edited row itself.
                if (!row.Equals(rowSelect))
                {
                    // This duplicate test runs for an edit in any column, not only the type
                    // column. It uses object Equals on the stored values, so a match needs the
                    // same type and value.
                    if (row["ID_Name"].Equals(rowSelect["ID_Name"]))
                    {
                        MsgBox.Show("相同项目已经存在，请重新添加!", "提示!", MessageBoxButtons.OK, MessageBoxIcon.Error);

                        // CancelUpdateCurrentRow rolls the focused row back to its values before
                        // the edit, and the return skips the total recalculation.
                        gv_InsuranceItemDetail.CancelUpdateCurrentRow();
                        return;
                    }
                }
            }
            
            //如果修改的是保险费用类型 则需绑定
            if (e.Column.Equals(ID_Name))
            {
                // Only Unchanged catalog rows in dtInsuraceItem are searched, so catalog rows
                // added or modified since its last AcceptChanges are not matched. The first name
                // match wins.
                foreach (DataRow row in dtInsuraceItem.Rows)
                {
                    if (row.RowState == DataRowState.Unchanged)
                    {
                        if (row["ID_Name"].ToString() == e.Value.ToString())
                        {
                            //给费用单赋值
                            rowSelect["ID_ID"] = row["ID_ID"];
                            rowSelect["ID_Name"] = row["ID_Name"];
                            // Null rate, amount and premium values are stored as "0", so the
                            // decimal parsing of ID_Money in the totals loop later finds a number.
                            rowSelect["ID_FLOATMONEYRATE"] = (row["ID_FLOATMONEYRATE"] == DBNull.Value ? "0" : row["ID_FLOATMONEYRATE"]);
                            rowSelect["ID_INSURANCEMONEY"] = (row["ID_INSURANCEMONEY"] == DBNull.Value ? "0" : row["ID_INSURANCEMONEY"]);
                            rowSelect["ID_MONEY"] = (row["ID_MONEY"] == DBNull.Value ? "0" : row["ID_MONEY"]);
                            // Picking a new type always resets ID_NotDeductible to 0, whatever the
                            // row held before.
                            rowSelect["ID_NotDeductible"] = 0;
                            rowSelect["ID_REMARK"] = row["ID_REMARK"];
                            break;
                        }
                    }
                }
                
                // An empty ID_ID or ID_Name after the search means no catalog row was copied into
                // the row, so the edit is rolled back.
                if (rowSelect["ID_ID"].ToString() == "" || rowSelect["ID_Name"].ToString() == "")
                {
                    MsgBox.Show("无此保险项目，请先添加保险项目!", "提示!", MessageBoxButtons.OK, MessageBoxIcon.Error);

                    gv_InsuranceItemDetail.CancelUpdateCurrentRow();
                    return;
                }
            }
            else
            {
                // Any column other than the type needs a type already chosen in that row;
                // otherwise the edit is rolled back.
                if (string.IsNullOrEmpty(rowSelect["ID_Name"].ToString()))
                {
                    MsgBox.Show("请选择正确的保险类型!!!", "错误!", MessageBoxButtons.OK, MessageBoxIcon.Error);

                    gv_InsuranceItemDetail.CancelUpdateCurrentRow();
                    return;
                }

                // Only the column that was just edited is range-checked, and zero is allowed.
                if (e.Column.Equals(ID_InsuranceMoney))
                {
                    //校验保险金额
                    if (Convert.ToDecimal(rowSelect["ID_INSURANCEMONEY"]) < 0)
                    {
                        gv_InsuranceItemDetail.CancelUpdateCurrentRow();
                        MsgBox.Show("保险金额不能小于0!!!", "错误!", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }
                }

                // The premium column follows the same rule: values below 0 are rolled back with a
                // message.
                if (e.Column.Equals(ID_Money))
                {
                    if (Convert.ToDecimal(rowSelect["ID_MONEY"]) < 0)
                    {
                        gv_InsuranceItemDetail.CancelUpdateCurrentRow();
                        MsgBox.Show("保险费不能小于0!!!", "错误!", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }
                }
                
            }

            

            // The total is rebuilt from every non-deleted row instead of being adjusted by the
            // changed cell. Each ID_Money is rounded to 2 places before it is added, e.g. 100.456
            // and 50.004 give 100.46 + 50.00 = 150.46. Every ID_Money must hold text that
            // decimal.Parse accepts.
            businessInsuranceTotal = 0;
            foreach (DataRow row in dtInsuranceDetail.Rows)
            {
                if (row.RowState == DataRowState.Deleted) continue;
                businessInsuranceTotal += decimal.Round(decimal.Parse(row["ID_Money"].ToString()), 2);
            }
            //重新计算保险的总费用
            se_BusinessInsuranceProcedures.EditValue = businessInsuranceTotal * se_BusinessInsuranceProceduresRate.Value;
            // The commercial fee is the total times the rate spin value, used as a plain
            // multiplier. For example, 150.46 × 0.1 gives 15.046.
            se_BusinessInsuranceTotal.EditValue = businessInsuranceTotal;
            
        }

        /// <summary>
        /// 交强险，交强险手续费比例
        /// </summary>
        private void se_TrafficInsurance_EditValueChanged(object sender, EventArgs e)
        {
            // One handler serves several spin edits. It picks the formula by comparing the
            // sender's Name, and a sender that is not a SpinEdit is ignored.
            SpinEdit spinEdit = sender as SpinEdit;
            if (null != spinEdit)
            {
                if (spinEdit.Name == se_TrafficInsurance.Name)
                {
                    // Traffic fee = traffic premium × rate, e.g. 950 × 0.04 = 38.
                    se_TrafficInsuranceProcedures.EditValue = Convert.ToDecimal(se_TrafficInsurance.EditValue) * se_TrafficInsuranceProceduresRate.Value;
                }
                else if (spinEdit.Name == se_TrafficInsuranceProcedures.Name)
                {
                    // Editing the fee works backwards to the premium, e.g. 38 / 0.04 = 950. A rate
                    // of 0 or less leaves the premium unchanged and avoids dividing by zero.
                    if (se_TrafficInsuranceProceduresRate.Value > 0)
                        se_TrafficInsurance.EditValue = Convert.ToDecimal(se_TrafficInsuranceProcedures.EditValue) / se_TrafficInsuranceProceduresRate.Value;
                }
                else if (spinEdit.Name == se_TrafficInsuranceProceduresRate.Name)
                {
                    se_TrafficInsuranceProcedures.EditValue = Convert.ToDecimal(se_TrafficInsurance.EditValue) * se_TrafficInsuranceProceduresRate.Value;
                }
                else if (spinEdit.Name == se_BusinessInsuranceProceduresRate.Name)
                {
                    // This reads the businessInsuranceTotal field as last set by the grid
                    // handlers, not the se_BusinessInsuranceTotal editor.
                    se_BusinessInsuranceProcedures.EditValue = businessInsuranceTotal * se_BusinessInsuranceProceduresRate.Value;
                }
                

                //计算其他总额
                se_ProceduresTotal.EditValue = Convert.ToDecimal(se_TrafficInsuranceProcedures.EditValue) + Convert.ToDecimal(se_BusinessInsuranceProcedures.EditValue);
 
                // The insurance total is the traffic premium plus the commercial total, e.g. 950 +
                // 3000 = 3950.
                se_InsuranceTotal.EditValue = Convert.ToDecimal(se_TrafficInsurance.EditValue) + Convert.ToDecimal(se_BusinessInsuranceTotal.EditValue);
                // Received money is reset to the full amount due, total plus travel tax, e.g. 3950
                // + 300 = 4250. The shortfall on the label is therefore 0 right after this handler
                // runs.
                se_RealMoney.EditValue = Convert.ToDecimal(se_InsuranceTotal.EditValue) + Convert.ToDecimal(se_TravelTax.EditValue);
                // {0:C2} formats as currency in the current culture with two decimals. The
                // shortfall is the amount due minus se_RealMoney.
                lbl_Total.Text = "总费用合计：" + String.Format("{0:C2}", Convert.ToDecimal(se_InsuranceTotal.EditValue) + Convert.ToDecimal(se_TravelTax.EditValue))
                    + "          少收费用：" + String.Format("{0:C2}", Convert.ToDecimal(se_InsuranceTotal.EditValue) + Convert.ToDecimal(se_TravelTax.EditValue) - Convert.ToDecimal(se_RealMoney.EditValue)); 
            }
            
        }

        /// <summary>
        /// 选中当前行
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gv_InsuranceItemDetail_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            // 计算商业险
            businessInsuranceTotal = 0;
            // Repeats the premium total and fee calculation on every focus change, so the fields
            // also follow row changes that did not raise CellValueChanged.
            foreach (DataRow row in dtInsuranceDetail.Rows)
            {
                if (row.RowState == DataRowState.Deleted) continue;
                businessInsuranceTotal += decimal.Round(decimal.Parse(row["ID_Money"].ToString()), 2);
            }
            se_BusinessInsuranceProcedures.EditValue = businessInsuranceTotal * se_BusinessInsuranceProceduresRate.Value;
            se_BusinessInsuranceTotal.EditValue = businessInsuranceTotal;
        }
        /// <summary>
        /// 取得所有车牌号
        /// </summary>
        private void QueryVehiclePlateNumber()
        {
            // Display and value member are both the plate text, so the lookup's EditValue is the
            // plate string itself.
            dtVehiclePlateNumber = GLOBAL.s_CurrentDBA.ExecuteQueryTable("VEHICLE_INFO_GetList",
                                         GLOBAL.s_CurrentUserSession.RepairStationID);
            if (dtVehiclePlateNumber != null)
            {
                lue_PlateNumber.Properties.DataSource = dtVehiclePlateNumber;
                lue_PlateNumber.Properties.DisplayMember = "VEHICLE_NUMBER_PLATE";
                lue_PlateNumber.Properties.ValueMember = "VEHICLE_NUMBER_PLATE";
            }
        }

        /// <summary>
        /// 取得所有联系人
        /// </summary>
        private void QueryLinkMan()
        {
            // The extra null is passed as the procedure's second parameter after the station ID.
            dtLinkMan = GLOBAL.s_CurrentDBA.ExecuteQueryTable("LINKMAN_GetList",
                                         GLOBAL.s_CurrentUserSession.RepairStationID, null);
            if (dtLinkMan != null)
            {
                lue_CarOwner.Properties.DataSource = dtLinkMan;
                lue_CarOwner.Properties.DisplayMember = "LINKMAN_NAME";
                lue_CarOwner.Properties.ValueMember = "LINKMAN_NAME";
                // The insured-person lookup gets its own copy, so rows added to it later do not
                // appear in the car-owner list, and the reverse.
                dtInsurancedMan = dtLinkMan.Copy();
                lue_InsurancedMan.Properties.DataSource = dtInsurancedMan;
                lue_InsurancedMan.Properties.DisplayMember = "LINKMAN_NAME";
                lue_InsurancedMan.Properties.ValueMember = "LINKMAN_NAME";
            }
        }

        /// <summary>
        /// 取得所有车型
        /// </summary>
        private void QueryVehicleMode()
        {
            // The display member is the model name but the value member is the ID. For that reason
            // slip loading sets Text to match by name and then sets EditValue to the ID.
            dtVehicleMode = GLOBAL.s_CurrentDBA.ExecuteQueryTable("VEHICLE_MODEL_GetList",
                                         GLOBAL.s_CurrentUserSession.RepairStationID);
            if (dtVehicleMode != null)
            {
                lue_CarType.Properties.DataSource = dtVehicleMode;
                lue_CarType.Properties.DisplayMember = "VEHICLE_MODEL_NAME";
                lue_CarType.Properties.ValueMember = "VEHICLE_MODEL_ID";
            }
        }

        /// <summary>
        /// 取得所有的保险公司
        /// </summary>
        private void QueryInsuranceCompany()
        {
            // The company lookup likewise shows the name and stores COMPANY_ID as its value.
            dt_InsuranceCompany = GLOBAL.s_CurrentDBA.ExecuteQueryTable("COMPANY_GetList",
                                         GLOBAL.s_CurrentUserSession.RepairStationID, "4"); //4表示保险公司
            if (dt_InsuranceCompany != null)
            {
                lue_InsuranceCompany.Properties.DataSource = dt_InsuranceCompany;
                lue_InsuranceCompany.Properties.DisplayMember = "COMPANY_NAME";
                lue_InsuranceCompany.Properties.ValueMember = "COMPANY_ID";
            }
        }

        /// <summary>
        /// 取得投保单号
        /// </summary>
        private void QueryInsuranceSlip()
        {
            // This table feeds both the registration-number lookup and the row search in
            // lue_RegistNumber_EditValueChanged.
            dtInsuranceSlip = GLOBAL.s_CurrentDBA.ExecuteQueryTable("sp_GetInsuranceSlipAll",
                                         GLOBAL.s_CurrentUserSession.RepairStationID);
            if(null != dtInsuranceSlip)
            {
                lue_RegistNumber.Properties.DataSource = dtInsuranceSlip;
                lue_RegistNumber.Properties.DisplayMember = "IS_RegistNumber";
                lue_RegistNumber.Properties.ValueMember = "IS_RegistNumber";
            }
        }

        /// <summary>
        /// 取得最新的投保单号
        /// </summary>
        private void GetNewRegistNumber()
        {
            // Fills the text box with a fresh bill number from DBA for the registration-number
            // config type.
            tb_RegistNumber.Text = DBA.GetNewBillNumber(SystemConfigType.投保单号);
        }

        /// <summary>
        /// 修改模式选择变化后
        /// </summary>
        private void ck_Modify_CheckedChanged(object sender, EventArgs e)
        {
            // Modify mode swaps the free-text number box for the lookup of stored slips. OptMode
            // records the mode: 1 while the lookup is shown, 0 otherwise.
            if (ck_Modify.Checked)
            {
                tb_RegistNumber.Visible = false;
                lue_RegistNumber.Visible = true;
                lue_RegistNumber.BringToFront();
                lue_RegistNumber.Focus();
                OptMode = 1;
            }
            else
            {
                tb_RegistNumber.Visible = true;
                tb_RegistNumber.BringToFront();
                lue_RegistNumber.Visible = false;
                OptMode = 0;
            }
        }

        /// <summary>
        /// 调入投保单
        /// </summary>
        private void lue_RegistNumber_EditValueChanged(object sender, EventArgs e)
        {
            // EditValue is null when the lookup is cleared, and then nothing is loaded.
            if (null == lue_RegistNumber.EditValue) return;
            // Scans the loaded slips for the chosen number. Only the first match is used, because
            // of the break at the end of the block.
            foreach (DataRow row in dtInsuranceSlip.Rows)
            {
                if (lue_RegistNumber.EditValue.ToString() == row["IS_RegistNumber"].ToString())
                {
                    // InsuranceSlip_ID and RegistNumber keep the loaded slip's key and number in
                    // fields for use outside this handler.
                    InsuranceSlip_ID = row["IS_ID"].ToString();
                    RegistNumber = row["IS_RegistNumber"].ToString();
                    tb_RegistNumber.Text = row["IS_RegistNumber"].ToString();
                    // Lookups are filled through Text. The checks further down treat an empty Text
                    // afterwards as the stored value not being in the lookup's list.
                    lue_PlateNumber.Text = row["IS_PlateNumber"].ToString();
                    lue_CarOwner.Text = row["IS_CarOwner"].ToString();
                    lue_CarType.Text = row["IS_CarType"].ToString();
                    tb_IDCard.Text = row["IS_IDCard"].ToString();
                    tb_ContactPhone.Text = row["IS_ContactPhone"].ToString();
                    tb_EngineNumber.Text = row["IS_EngineNumber"].ToString();
                    tb_VehicleFrame.Text = row["IS_VehicleFrame"].ToString();
                    textBoxX_REMARK.Text = row["IS_Memo"].ToString();
                    // "1" checks rb_Yes and "0" checks rb_No. Any other stored value leaves both
                    // unchecked.
                    rb_Yes.Checked = row["IS_IsLocalBuy"].ToString() == "1" ? true : false;
                    rb_No.Checked = row["IS_IsLocalBuy"].ToString() == "0" ? true : false;
                    lue_InsuranceCompany.Text = row["IS_InsuranceCompany"].ToString();
                    tb_InsuranceNumber.Text = row["IS_InsuranceNumber"].ToString();
                    lue_InsurancedMan.Text = row["IS_InsurancedMan"].ToString();
                    // The registration date goes through string conversion, so IS_RegisteDate must
                    // hold text that Convert.ToDateTime can parse.
                    de_RegistDate.DateTime = Convert.ToDateTime(row["IS_RegisteDate"].ToString());
                    // The end date is assigned after the begin date. If
                    // de_InsuranceBeginDate_EditValueChanged handles the begin date's change, the
                    // stored end date still replaces the one-year default it computes.
                    de_InsuranceBeginDate.EditValue = row["IS_InsuranceBeginDate"];
                    de_InsuranceEndDate.EditValue = row["IS_InsuranceEndDate"];
                    se_TravelTax.Text = row["IS_TravelTax"].ToString();
                    se_TrafficInsurance.Text = row["IS_TrafficInsurance"].ToString();
                    se_TrafficInsuranceProceduresRate.Text = row["IS_TrafficInsuranceProceduresRate"].ToString();
                    se_TrafficInsuranceProcedures.Text = row["IS_TrafficInsuranceProcedures"].ToString();
                    se_BusinessInsuranceProceduresRate.Text = row["IS_BusinessInsuranceProceduresRate"].ToString();
                    se_BusinessInsuranceProcedures.Text = row["IS_BusinessInsuranceProcedures"].ToString();
                    se_BusinessInsuranceTotal.Text = row["IS_BusinessInsuranceTotal"].ToString();
                    se_ProceduresTotal.Text = row["IS_ProceduresTotal"].ToString();
                    se_InsuranceTotal.Text = row["IS_InsuranceTotal"].ToString();
                    se_RealMoney.Text = row["IS_RealMoney"].ToString();
                    // The salesman lookup takes the raw stored value, which may be DBNull.
                    lueUser.EditValue = row["IS_Salesman"];
                    lbl_Total.Text = "总费用合计：" + String.Format("{0:C2}", Convert.ToDecimal(se_InsuranceTotal.EditValue) + Convert.ToDecimal(se_TravelTax.EditValue))
                        + "          少收费用：" + String.Format("{0:C2}", Convert.ToDecimal(se_InsuranceTotal.EditValue) + Convert.ToDecimal(se_TravelTax.EditValue) - Convert.ToDecimal(se_RealMoney.EditValue)); 
                    //查询投保单对应的保险项目明细
                    DataSet ds = GLOBAL.s_CurrentDBA.ExecuteQueryDataSet("sp_GetInsuranceSlip_And_InsuranceItemDetail",
                        GLOBAL.s_CurrentUserSession.RepairStationID, lue_RegistNumber.Text);
                    // The details are taken from the second result table, and the grid's binding
                    // source is pointed at the new table. With one table or none, the previous
                    // details stay bound.
                    if (ds != null && ds.Tables.Count > 1)
                    {
                        dtInsuranceDetail = ds.Tables[1];
                        if (null != dtInsuranceDetail)
                            bs_InsuranceDetail.DataSource = dtInsuranceDetail;
                    }
                    //检查 当车牌号不在列表中时  动态加入
                    if (lue_PlateNumber.Text == "")
                    {
                        // If the stored plate is not in the list, a row is added positionally. Its
                        // values must follow the column order of the VEHICLE_INFO_GetList result,
                        // with the plate in the ninth position.
                        bool isFind = false;
                        foreach (DataRow listRow in dtVehiclePlateNumber.Rows)
                        {
                            if (listRow["VEHICLE_NUMBER_PLATE"].ToString() == row["IS_PlateNumber"].ToString())
                            {
                                isFind = true;
                                break;
                            }
                        }
                        if (!isFind)
                        {
                            dtVehiclePlateNumber.Rows.Add(0, Environment.TickCount,
                                                          0, 0, 0, 0, 0, 0, row["IS_PlateNumber"].ToString());
                        }
                        lue_PlateNumber.Text = row["IS_PlateNumber"].ToString();
                    }
                    //检查 当联系人名称不在列表中时  动态加入
                    if (lue_CarOwner.Text == "")
                    {
                        bool isFind = false;
                        foreach (DataRow listRow in dtLinkMan.Rows)
                        {
                            if (listRow["LINKMAN_NAME"].ToString() == row["IS_CarOwner"].ToString())
                            {
                                isFind = true;
                                break;
                            }
                        }
                        if (!isFind)
                        {
                            // Link-man rows take the name in the second position.
                            dtLinkMan.Rows.Add(0, row["IS_CarOwner"].ToString());
                        }
                        lue_CarOwner.Text = row["IS_CarOwner"].ToString();
                    }
                    //检查 当车型名称不在列表中时  动态加入
                    if (lue_CarType.Text == "")
                    {
                        bool isFind = false;
                        foreach (DataRow listRow in dtVehicleMode.Rows)
                        {   
                            // Car types are matched by name, but the lookup's value member is the
                            // ID, so EditValue is set to the matching row's VEHICLE_MODEL_ID.
                            if (listRow["VEHICLE_MODEL_NAME"].ToString() == row["IS_CarType"].ToString())
                            {
                                isFind = true;
                                lue_CarType.EditValue = listRow["VEHICLE_MODEL_ID"];
                                break;
                            }
                        }
                        if (!isFind)
                        {
                            // An unknown model name is added as a row with the name third, and
                            // EditValue is then set to 0.
                            dtVehicleMode.Rows.Add(0, Environment.TickCount, row["IS_CarType"].ToString());
                            lue_CarType.EditValue = 0;
                        }
                    }
                    //检查 当保险公司名称不在列表中时  动态加入
                    if (lue_InsuranceCompany.Text == "")
                    {
                        bool isFind = false;
                        // Companies are matched the same way: by name, then selected through
                        // COMPANY_ID, or added with the name in the fourth position and EditValue
                        // set to 0.
                        foreach (DataRow listRow in dt_InsuranceCompany.Rows)
                        {
                            if (listRow["COMPANY_NAME"].ToString() == row["IS_InsuranceCompany"].ToString())
                            {
                                isFind = true;
                                lue_InsuranceCompany.EditValue = listRow["COMPANY_ID"];
                                break;
                            }
                        }
                        if (!isFind)
                        {
                            dt_InsuranceCompany.Rows.Add(0, Environment.TickCount, 0,
                                                         row["IS_InsuranceCompany"].ToString());
                            lue_InsuranceCompany.EditValue = 0;
                        }
                    }
                   
                    //检查 当被保险人名称不在列表中时  动态加入
                    if (lue_InsurancedMan.Text == "")
                    {
                        // Insured persons are looked up in the separate copy dtInsurancedMan, not
                        // in dtLinkMan.
                        bool isFind = false;
                        foreach (DataRow listRow in dtInsurancedMan.Rows)
                        {
                            if (listRow["LINKMAN_NAME"].ToString() == row["IS_InsurancedMan"].ToString())
                            {
                                isFind = true;
                                break;
                            }
                        }
                        if (!isFind)
                        {
                            dtInsurancedMan.Rows.Add(0, row["IS_InsurancedMan"].ToString());
                        }
                        lue_InsurancedMan.Text = row["IS_InsurancedMan"].ToString();
                    }
                    // Stops after the first slip with this number has been loaded.
                    break;
                }
            }
            
        }

        /// <summary>
        /// Handles text typed into any of five lookups that is not already in their lists. It
        /// dispatches on the sender's Name, and setting e.Handled tells the editor the value has
        /// been added to its data source.
        /// </summary>
        private void lue_PlateNumber_ProcessNewValue(object sender, DevExpress.XtraEditors.Controls.ProcessNewValueEventArgs e)
        {
            // The cast gives null for a sender that is not a GridLookUpEdit, so this handler must
            // only be attached to those editors.
            GridLookUpEdit gridLookUp = sender as GridLookUpEdit;
            
            if (gridLookUp.Name == lue_PlateNumber.Name)
            {
                //只允许添加一个新的车牌号
                foreach (DataRow row in dtVehiclePlateNumber.Rows)
                {
                    // Deletes the first Added row, which is the previous typed value.
                    // AcceptChanges then removes it for good and marks every other row Unchanged,
                    // so the new row becomes the only Added one. For example, typing "A" adds A,
                    // and then typing "B" removes A and adds B. Rows added during slip loading are
                    // committed here too and are not removed later.
                    if (row.RowState == DataRowState.Added)
                    {
                        row.Delete();
                        break;
                    }
                }
                dtVehiclePlateNumber.AcceptChanges();
                // Uses the same positional layout as the plate row added during slip loading, with
                // the typed text in the ninth position.
                dtVehiclePlateNumber.Rows.Add(0, Environment.TickCount, 0, 0, 0, 0,0,0,e.DisplayValue);
                e.Handled = true;
            }
            else if (gridLookUp.Name == lue_CarOwner.Name)
            {
                //只允许添加一个新的联系人名称
                foreach (DataRow row in dtLinkMan.Rows)
                {
                    if (row.RowState == DataRowState.Added)
                    {
                        row.Delete();
                        break;
                    }
                }
                dtLinkMan.AcceptChanges();
                // Link-man rows take the typed name second, matching the layout used during slip
                // loading.
                dtLinkMan.Rows.Add(0, e.DisplayValue);
                e.Handled = true;
            }
            else if (gridLookUp.Name == lue_CarType.Name)
            {
                //只允许添加一个新的车型名称
                foreach (DataRow row in dtVehicleMode.Rows)
                {
                    if (row.RowState == DataRowState.Added)
                    {
                        row.Delete();
                        break;
                    }
                }
                dtVehicleMode.AcceptChanges();
                // Car-type rows take the typed name third.
                dtVehicleMode.Rows.Add(0, Environment.TickCount, e.DisplayValue);
                e.Handled = true;
            }
            else if (gridLookUp.Name == lue_InsuranceCompany.Name)
            {
                //只允许添加一个新的保险公司名称
                foreach (DataRow row in dt_InsuranceCompany.Rows)
                {
                    if (row.RowState == DataRowState.Added)
                    {
                        row.Delete();
                        break;
                    }
                }
                dt_InsuranceCompany.AcceptChanges();
                // Company rows take the typed name fourth.
                dt_InsuranceCompany.Rows.Add(0, Environment.TickCount, 0, e.DisplayValue);
                e.Handled = true;
            }
            else if (gridLookUp.Name == lue_InsurancedMan.Name)
            {
                //只允许添加一个新的被保险人名称
                foreach (DataRow row in dtInsurancedMan.Rows)
                {
                    if (row.RowState == DataRowState.Added)
                    {
                        row.Delete();
                        break;
                    }
                }
                dtInsurancedMan.AcceptChanges();
                // The insured-person list gets its own row, apart from the car-owner list.
                dtInsurancedMan.Rows.Add(0, e.DisplayValue);
                e.Handled = true;
            }
        }

        /// <summary>
        /// 保险止期默认设置为起期后的1年
        /// </summary>
        private void de_InsuranceBeginDate_EditValueChanged(object sender, EventArgs e)
        {
            // The end is the day before the same calendar day one year later, e.g. a begin of 1
            // March gives the last day of February the following year. Any later begin-date change
            // overwrites a hand-set end date.
            de_InsuranceEndDate.EditValue = de_InsuranceBeginDate.DateTime.AddYears(1).AddDays(-1);
        }

        /// <summary>
        /// 实收保费发生更改后，重新计算少收费用
        /// </summary>
        private void se_RealMoney_EditValueChanged(object sender, EventArgs e)
        {
            // Only the label is refreshed: shortfall = insurance total + travel tax − received,
            // e.g. 3950 + 300 − 4000 = 250.
            lbl_Total.Text = "总费用合计：" + String.Format("{0:C2}", Convert.ToDecimal(se_InsuranceTotal.EditValue) + Convert.ToDecimal(se_TravelTax.EditValue))
                    + "          少收费用：" + String.Format("{0:C2}", Convert.ToDecimal(se_InsuranceTotal.EditValue) + Convert.ToDecimal(se_TravelTax.EditValue) - Convert.ToDecimal(se_RealMoney.EditValue)); 
        }

        /// <summary>
        /// 删除保险项目
        /// </summary>
        private void btn_Delete_Click(object sender, EventArgs e)
        {
            // GetRow gives null when no row is focused, and then nothing happens.
            DataRowView rowView = gv_InsuranceItemDetail.GetRow(gv_InsuranceItemDetail.FocusedRowHandle) as DataRowView;
            if (rowView != null)
            {
                if (MsgBox.Show("你确定要删除当前选定的保险项目[" + rowView["ID_Name"].ToString() + "]吗？", "删除提示！",
                                MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    // Deleting through the view marks a loaded row Deleted, or removes a row that
                    // was only added, which is why the total loops skip Deleted rows.
                    rowView.Delete();
                }
            }
        }

        /// <summary>
        /// The title depends only on rb_Yes, which slip loading checks when IS_IsLocalBuy is "1".
        /// </summary>
        private void rb_Yes_CheckedChanged(object sender, EventArgs e)
        {
            if (rb_Yes.Checked)
                lb_Title.Text = "投保登记";
            else
                lb_Title.Text = "保单登记";
        }
    }
}
