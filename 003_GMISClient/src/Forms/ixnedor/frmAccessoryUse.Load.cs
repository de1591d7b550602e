/*
 * Loads and edits an accessory-usage bill on a partial DevExpress form. On load the form builds an
 * empty in-memory exception table, fetches the stock list and opens a blank bill through
 * cmdModifyBill(0), then reopens an existing bill if a stored procedure finds one for corpNO.
 * cmdModifyBill reads the header and detail rows through stored procedures, binds the lookup lists
 * to binding sources and computes tax-exclusive prices per detail row. The shared tables m_dtBill,
 * m_dtDetail and m_dtStockAccessoryList link the methods: RefreshStockList puts changed or deleted
 * detail amounts back into the stock table, and each focus change in the detail grid reloads
 * historical prices into cbPrice.
 */
using System;
using DevExpress.XtraEditors;
using GMIS_Client.Classes;
using DevExpress.Utils;
using System.Data;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using GMIS_Client.Forms.HC;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;

namespace GMIS_Client.Forms.ixnedor {
    public partial class frmAccessoryUse : XtraForm {

        //修改结算单
        private void cmdModifyBill(long lBillId) {
            // An id of 0 means a new bill and only clears the header labels; an existing bill
            // reloads the stock list through GetEmptyStock, which passes ">0" to spGetAllStock
            // where GetStock passes "!=0".
            if (lBillId == 0) {
                lblVehiclePlate.Text = "";
                labelX4.Text = "";
                labelX5.Text = "";
                lb_RepairTypeName.Text = "";
            } else {
                GetEmptyStock();
            }

            // A new number goes into txtBillNo on every call; the binding added further down then
            // fills the box from the header row's USED_BILL_NO.
            DBA.GetNewBillNumber(SystemConfigType.配件领用单号, txtBillNo);

            //读入表头信息
            m_dtBill = GLOBAL.s_CurrentDBA.ExecuteQueryTable("REPAIR_ACCESSORY_USED_BILL_GetModel", new object[] { lBillId });

            if (lBillId == 0) {
                // The positional values must match the column order of the GetModel result; this
                // appended row has RowState Added, so cmdAdd's Modified check does not count it as
                // a change.
                m_dtBill.Rows.Add(new object[] { 0, DBNull.Value, DBNull.Value, GLOBAL.s_CurrentUserSession.UserID, txtBillNo.Text,
					DateTime.Now, 0, DBNull.Value, DateTime.Now, DBNull.Value, 0, "", 0, DBNull.Value,DBNull.Value,DBNull.Value,DBNull.Value});
            }

            cmdPrint.Enabled = lBillId != 0;

            // A bill whose REPAIR_STATUS is not "0", or which is flagged USE_RETURN, becomes
            // read-only; the delete button's visibility is set again further down from USED_ID.
            if (m_dtBill.Rows[0]["REPAIR_STATUS"].ToString() != "0" || m_dtBill.Rows[0]["USE_RETURN"].Equals(true)) {
                panBillContent.Enabled = false; //已修的单据不以修改
                gvDetail.OptionsBehavior.Editable = false;
                cmdDelete.Visible = false;
                cmdSave.Visible = false;
            } else {
                cmdDelete.Visible = true;
                cmdSave.Visible = true;
                panBillContent.Enabled = true;
                gvDetail.OptionsBehavior.Editable = true;
            }

            // Tag keeps the loaded value so that cmdAdd can detect user edits by comparing
            // EditValue with Tag.
            lueUser.EditValue = m_dtBill.Rows[0]["USED_USER_ID"];
            lueUser.Tag = m_dtBill.Rows[0]["USED_USER_ID"];
            lueRepairNoList.EditValue = m_dtBill.Rows[0]["REPAIR_ID"];
            lueRepairNoList.Tag = m_dtBill.Rows[0]["REPAIR_ID"];

            // This method runs many times on the same controls, and WinForms throws if a second
            // binding is added for the same property, so the old binding is cleared first.
            txtBillNo.DataBindings.Clear();
            txtBillNo.DataBindings.Add("Text", m_dtBill, "USED_BILL_NO");

            if (Convert.ToBoolean(GMISConfig.GetSysConfigValue(SystemConfigType.不能修改配件相关时间))) {
                deUsedDatetime.DateTime = DateTime.Now;
            }

            deUsedDatetime.DataBindings.Clear();
            deUsedDatetime.DataBindings.Add("EditValue", m_dtBill, "USED_TIME");

            txtRemark.Text = m_dtBill.Rows[0]["USED_REMARK"].ToString();
            // lingyongdanId first takes the header's USED_ID and is overwritten with lBillId at
            // the end of the method.
            lingyongdanId = m_dtBill.Rows[0]["USED_ID"];

            //绑定维修单列表
            m_dtRepairNoList = GLOBAL.s_CurrentDBA.ExecuteQueryTable("REPAIR_BARGAIN_GetList", new object[] { GLOBAL.s_CurrentUserSession.RepairStationID });
            bsRepairNoList.DataSource = m_dtRepairNoList;

            // New bills list only repair orders with REPAIR_STATUS 0; an existing bill lists every
            // order, so its linked order can be shown whatever its status.
            if (lBillId > 0)
                bsRepairNoList.Filter = string.Empty;
            else
                bsRepairNoList.Filter = "REPAIR_STATUS=0";//不是登陆，只允许维修完成的维修单出现

            //绑定仓库列表
            m_dtStorageList = GLOBAL.s_CurrentDBA.ExecuteQueryTable("ACCESSORY_STORAGE_GetList", new object[] { GLOBAL.s_CurrentUserSession.RepairStationID });
            // A pseudo row with id -9999999999 (outside the int range, so a long) is put first;
            // GetStock and GetEmptyStock turn that id into DBNull, which sends no storage filter
            // to spGetAllStock.
            DataRow newDr = m_dtStorageList.NewRow();
            newDr["STORAGE_NAME"] = "-所有仓库-";
            newDr["STORAGE_PY_NAME"] = Classes.Misc.GetPYString("-所有仓库-");
            newDr["STORAGE_ID"] = -9999999999;
            m_dtStorageList.Rows.InsertAt(newDr, 0);


            bsStorageList.DataSource = m_dtStorageList;
            // Both branches select the all-storages row.
            if (lBillId == 0)
                lueStorageList2.EditValue = -9999999999;
            else
                lueStorageList2.EditValue = -9999999999;

            m_dtStandardAccessoryList = GLOBAL.s_CurrentDBA.ExecuteQueryTable("ACCESSORY_NAME_GetList", new object[] { GLOBAL.s_CurrentUserSession.RepairStationID });
            bsStandardAccessoryNameList.DataSource = m_dtStandardAccessoryList;

            //绑定配件生产商
            m_dtAccessoryProductor = GLOBAL.s_CurrentDBA.ExecuteQueryTable("COMMON_INPUT_DATA_GetList", new object[] { CommonInputType.配件生产商.ToString() });
            bsAccessoryProductor.DataSource = m_dtAccessoryProductor;

            //绑定车型
            m_dtVehicleModelType = GLOBAL.s_CurrentDBA.ExecuteQueryTable("VEHICLE_MODEL_GetList", new object[] { GLOBAL.s_CurrentUserSession.RepairStationID });
            bsVehicleModelType.DataSource = m_dtVehicleModelType;

            //绑定单位列表
            m_dtUnitList = GLOBAL.s_CurrentDBA.ExecuteQueryTable("COMMON_INPUT_DATA_GetList", new object[] { CommonInputType.实物单位.ToString() });
            bsUnitList.DataSource = m_dtUnitList;


            m_dtRepairTypeList = GLOBAL.s_CurrentDBA.ExecuteQueryTable("REPAIR_TYPE_GetList", new object[] { GLOBAL.s_CurrentUserSession.RepairStationID });
            bsRepairTypeList.DataSource = m_dtRepairTypeList;


            //查询出明细
            m_dtDetail = GLOBAL.s_CurrentDBA.ExecuteQueryTable("REPAIR_USED_ACCESSORY_DETAIL_GetList", new object[] { lBillId == 0 ? -1 : lBillId, GLOBAL.s_CurrentUserSession.RepairStationID });
            m_dtDetail.Columns.Add("TEMP_ID", typeof(long));//正数才标识为修改的行，否则标识为添加的行
            // These defaults fill rows that the user adds in the grid: OE flag false, with storage
            // and repair type taken from system configuration.
            m_dtDetail.Columns["STORED_ACCESSORY_IS_OE"].DefaultValue = false;
            m_dtDetail.Columns["STORAGE_ID"].DefaultValue = GMISConfig.GetSysConfigValue(SystemConfigType.默认配件仓库);
            m_dtDetail.Columns["REPAIR_TYPE_ID"].DefaultValue = GMISConfig.GetSysConfigValue(SystemConfigType.默认维修类别);

            // Both columns are untyped; they first receive doubles and are then overwritten below
            // with two-decimal strings.
            m_dtDetail.Columns.Add("WithoutTaxPrice");
            m_dtDetail.Columns.Add("WithoutTaxMoney");

            object tobj = null;
            Decimal dWithoutTaxMoneyTotal = 0;
            foreach (DataRow dr in m_dtDetail.Rows) {

                // The tax rate is looked up first with the extra arguments 1 and the bill id, then
                // with station and stock only, and finally set to 0; DBNull.ToString() is empty,
                // so a DBNull result also falls through.
                tobj = GLOBAL.s_CurrentDBA.ExecuteScalar("STOCK_ID_FOR_TAX_RATE", new object[] { GLOBAL.s_CurrentUserSession.RepairStationID, dr["STOCK_ID"], 1, lBillId });

                if (tobj == null || tobj.ToString() == "")
                    tobj = GLOBAL.s_CurrentDBA.ExecuteScalar("STOCK_ID_FOR_TAX_RATE", new object[] { GLOBAL.s_CurrentUserSession.RepairStationID, dr["STOCK_ID"] });

                if (tobj == null || tobj.ToString() == "")
                    tobj = 0;

                dr["STORED_ACCESSORY_TAX_RATE"] = tobj;

                // Example: price 113 at rate 0.13 gives 113 / 1.13 = 100, and amount 2 gives money
                // 200; price 10 at 0.13 gives 8.849557…, shown as 8.85.
                dr["WithoutTaxPrice"] = Convert.ToDouble(dr["STORED_ACCESSORY_PRICE"]) / (1 + Convert.ToDouble(dr["STORED_ACCESSORY_TAX_RATE"]));
                dr["WithoutTaxMoney"] = Convert.ToDouble(dr["WithoutTaxPrice"]) * Convert.ToDouble(dr["USED_ITEM_AMOUNT"]);

                // The total adds the unrounded money before it is formatted, so it can differ by
                // cents from the sum of the displayed values.
                dWithoutTaxMoneyTotal += Convert.ToDecimal(dr["WithoutTaxMoney"]);

                dr["WithoutTaxPrice"] = Convert.ToDouble(dr["WithoutTaxPrice"]).ToString("f2");
                dr["WithoutTaxMoney"] = Convert.ToDouble(dr["WithoutTaxMoney"]).ToString("f2");
            }



            // Setting null first makes the binding source drop the previous table before it takes
            // the newly queried one.
            bsDetail.DataSource = null;
            bsDetail.DataSource = m_dtDetail;

            lblCount.Text = "出库数量：" + m_dtDetail.Rows.Count;
            lblSum.Text = "合计：" + string.Format("{0:F2}", m_dtBill.Rows[0]["USED_MONEY"]) + "元";
            lblWithoutTaxMoney.Text = "含税成本：" + string.Format("{0:F2}", dWithoutTaxMoneyTotal) + "元";

            if (lBillId == 0) {
                // The history list loads only when a new bill is opened; each row's status text
                // gets the return name appended after two spaces, e.g. "A" and "B" become "A  B".
                bsAllHistoryBill.DataSource = GLOBAL.s_CurrentDBA.ExecuteQueryTable("REPAIR_ACCESSORY_USED_BILL_GetList", new object[] { GLOBAL.s_CurrentUserSession.RepairStationID, null, "100" });
                bpHistory.CollapseAll();
                foreach (DataRow dr in ((DataTable)bsAllHistoryBill.DataSource).Rows) {
                    dr["REPAIR_STATUS_NAME"] = dr["REPAIR_STATUS_NAME"].ToString() + "  " + dr["USE_RETURN_NAME"].ToString();//合并两列
                }
            }

            // Equals(0L) matches only a boxed long zero, so USED_ID must come back as Int64; this
            // decides the title and overrides the delete-button visibility set above.
            if (m_dtBill.Rows[0]["USED_ID"].Equals(0L)) {
                this.Text = "配件领用单(新建)";
                cmdDelete.Visible = false;
            } else {
                this.Text = "配件领用单(修改)";
                cmdDelete.Visible = true;
            }
            lingyongdanId = lBillId;

            // The price list is refilled from historical prices when the grid focus changes.
            cbStoragePosition.Items.Clear();
            cbPrice.Items.Clear();
        }

        private void frmAccessoryUse_Load(object sender, EventArgs e) {

            // This table only gets its eight typed columns here; no rows are added in this file.
            m_DtExceptionStockOut = new DataTable();
            m_DtExceptionStockOut.Columns.Add("STOCK_ID", typeof(long));
            m_DtExceptionStockOut.Columns.Add("COMPANY_ID", typeof(long));
            m_DtExceptionStockOut.Columns.Add("AMOUNT", typeof(decimal));
            m_DtExceptionStockOut.Columns.Add("PRICE", typeof(decimal));
            m_DtExceptionStockOut.Columns.Add("USER_ID", typeof(long));
            m_DtExceptionStockOut.Columns.Add("REMARK", typeof(string));
            m_DtExceptionStockOut.Columns.Add("VEHICLE_ID", typeof(long));
            m_DtExceptionStockOut.Columns.Add("EXCEPTION_TYPE", typeof(int));

            // The stock must be loaded first, because cmdModifyBill(0) loads stock only for
            // existing bills.
            GetStock();
            cmdModifyBill(0);


            // If the procedure finds a bill for corpNO, that bill is opened; otherwise the repair
            // order is preselected and corpNO cleared. The (long) cast throws unless USED_ID is
            // boxed Int64, and any exception is swallowed, leaving the blank bill open.
            if (corpNO != null) {
                try {
                    DataTable dt = GLOBAL.s_CurrentDBA.ExecuteQueryTable("sp_REPAIR_ACCESSORY", new object[] { GLOBAL.s_CurrentUserSession.RepairStationID, corpNO });
                    if (dt != null) {
                        if (dt.Rows.Count > 0) {
                            cmdModifyBill((long)dt.Rows[0]["USED_ID"]);
                        } else {
                            lueRepairNoList.EditValue = corpNO;
                            corpNO = null;
                        }
                    }
                } catch {
                }
            }
            try {
                // If the config value cannot be converted to bool, the exception is swallowed and
                // the editor keeps its current Enabled state.
                if (Convert.ToBoolean(GMISConfig.GetSysConfigValue(SystemConfigType.不能修改配件相关时间))) {
                    deUsedDatetime.Enabled = false;
                } else {
                    deUsedDatetime.Enabled = true;
                }
            } catch {
            }

            // The two advertisement controls get tags "3" and "4" before they are started.
            if (m_blDisplayAvertisement) {
                uc_AdvisementStatic1.Tag = "3";
                uc_AdvisementStatic2.Tag = "4";
                uc_AdvisementStatic1.SetStart();
                uc_AdvisementStatic2.SetStart();
            }
        }

        private void cmdClose_Click(object sender, EventArgs e) {
            this.Close();
        }



        private void cmdQueryHistory_Click(object sender, EventArgs e) {
            // Toggles whether the left history bar auto-hides.
            barLeft.AutoHide = !barLeft.AutoHide;
        }

        private void cmdAdd_Click(object sender, EventArgs e) {

            GetStock();//将当前选择的入库选择仓库中的所有库存都刷出来

            bool blModified = false;

            // A change is counted if the header row is Modified, any detail row is added, modified
            // or deleted, or either lookup differs from the value saved in its Tag.
            if (m_dtBill != null && m_dtBill.Rows[0].RowState == DataRowState.Modified) blModified = true;
            if (m_dtDetail != null)
                foreach (DataRow dr in m_dtDetail.Rows) {
                    if (dr.RowState != DataRowState.Unchanged) {
                        blModified = true;
                        break;
                    }
                }

            if (!object.Equals(lueUser.EditValue, lueUser.Tag))
                blModified = true;
            if (!object.Equals(lueRepairNoList.EditValue, lueRepairNoList.Tag))
                blModified = true;

            // cmdSave_Click sets Cancel on these args when saving fails, so the new bill is not
            // opened and the current edits stay.
            FormClosingEventArgs fceaModifyBill = new FormClosingEventArgs(CloseReason.UserClosing, false);
            if (blModified) {
                DialogResult dr = MsgBox.Show("新建领用单之前,你要保存先前所做的任何修改吗？", "保存提示！", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
                switch (dr) {
                    case DialogResult.Yes:
                        this.cmdSave_Click(sender, fceaModifyBill);
                        if (fceaModifyBill.Cancel == true)
                            return;//保存失败就不作修改
                        break;
                    case DialogResult.No:
                        break;
                    case DialogResult.Cancel:
                        return;//不保存-》取消方法
                }
            }
            // A blank bill is opened and m_State is reset to 0 once the old bill is saved,
            // discarded or unchanged.
            cmdModifyBill(0);
            m_State = 0;
        }

        private void GetEmptyStock() {
            object oCompanyId = DBNull.Value;
            // A null or DBNull selection, or the all-storages id, sends DBNull as the storage;
            // otherwise the value is sent as a long.
            if (lueStorageList2.EditValue != null && lueStorageList2.EditValue is DBNull == false) {
                if (Convert.ToInt64(lueStorageList2.EditValue) == -9999999999)
                    oCompanyId = DBNull.Value;
                else
                    oCompanyId = Convert.ToInt64(lueStorageList2.EditValue);
            }
            m_dtStockAccessoryList = GLOBAL.s_CurrentDBA.ExecuteQueryTable("spGetAllStock", new object[] { GLOBAL.s_CurrentUserSession.RepairStationID, ">0", null, oCompanyId });

            m_dtStockAccessoryList.Columns["STORED_ACCESSORY_IS_OE"].DefaultValue = false;

            // Columns.Add throws on a duplicate name, so this assumes the procedure's result has
            // no tax-rate column; the default of 0 fills rows added later.
            m_dtStockAccessoryList.Columns.Add("STORED_ACCESSORY_TAX_RATE");
            m_dtStockAccessoryList.Columns["STORED_ACCESSORY_TAX_RATE"].DefaultValue = 0;

            bsStockAccessoryList.DataSource = m_dtStockAccessoryList;
        }

        private void GetStock() {
            object oCompanyId = DBNull.Value;
            if (lueStorageList2.EditValue != null && lueStorageList2.EditValue is DBNull == false) {
                if (Convert.ToInt64(lueStorageList2.EditValue) == -9999999999)
                    oCompanyId = DBNull.Value;
                else
                    oCompanyId = Convert.ToInt64(lueStorageList2.EditValue);
            }
            // Identical to GetEmptyStock except that it passes "!=0" instead of ">0" to
            // spGetAllStock.
            m_dtStockAccessoryList = GLOBAL.s_CurrentDBA.ExecuteQueryTable("spGetAllStock", new object[] { GLOBAL.s_CurrentUserSession.RepairStationID, "!=0", null, oCompanyId });

            m_dtStockAccessoryList.Columns["STORED_ACCESSORY_IS_OE"].DefaultValue = false;


            m_dtStockAccessoryList.Columns.Add("STORED_ACCESSORY_TAX_RATE");
            m_dtStockAccessoryList.Columns["STORED_ACCESSORY_TAX_RATE"].DefaultValue = 0;


            bsStockAccessoryList.DataSource = m_dtStockAccessoryList;
        }

        private void RefreshStockList() {
            bool blContinue = false;

            // Uses the Original versions of deleted or modified detail rows to put their amounts
            // back into the stock table: stock 5 plus an originally used amount of 2 gives 7.
            if (m_dtDetail == null) return;

            foreach (DataRow dr in m_dtDetail.Rows) {
                if (dr.RowState == DataRowState.Deleted || dr.RowState == DataRowState.Modified) {
                    //检查出明细是否在库存的列表里
                    blContinue = false;
                    // The filter is built from the detail row's original STOCK_ID, and CurrentRows
                    // leaves deleted stock rows out of the view.
                    DataView dv = new DataView(m_dtStockAccessoryList, "STOCK_ID=" + dr["STOCK_ID", DataRowVersion.Original].ToString(), "", DataViewRowState.CurrentRows);
                    if (dv.Count > 0) {
                        blContinue = true;
                        // Both AMOUNT values are cast to float, which works only if the underlying
                        // column type is Single.
                        if (dv[0].Row.RowState == DataRowState.Deleted | dv[0].Row.RowState == DataRowState.Modified | dv[0].Row.RowState == DataRowState.Unchanged)
                            dv[0]["AMOUNT"] = (float)dv[0].Row["AMOUNT", DataRowVersion.Original] + (float)dr["USED_ITEM_AMOUNT", DataRowVersion.Original];
                    }

                    if (!blContinue) {
                        // If the stock row is not listed, it is rebuilt from the detail row's
                        // original values; their order must match the columns of the spGetAllStock
                        // result.
                        m_dtStockAccessoryList.Rows.Add(new object[] {
							GLOBAL.s_CurrentUserSession.RepairStationID,dr["STOCK_ID", DataRowVersion.Original] ,dr["STORAGE_ID", DataRowVersion.Original] ,dr["ACCESSORY_ENTITY_NAME_ID", DataRowVersion.Original] ,dr["STORED_ACCESSORY_STORAGE_POSITION", DataRowVersion.Original],
							dr["USED_ITEM_AMOUNT", DataRowVersion.Original],dr["STORED_ACCESSORY_PRICE", DataRowVersion.Original],dr["USED_ITEM_PRICE", DataRowVersion.Original] ,
							dr["ACCESSORY_ENTITY_NAME_NO", DataRowVersion.Original],dr["ACCESSORY_NAME_ID", DataRowVersion.Original],dr["ACCESSORY_NAME", DataRowVersion.Original],
							dr["ACCESSORY_NICK_NAME", DataRowVersion.Original],dr["ACCESSORY_UNIT_NAME", DataRowVersion.Original],
							dr["STORED_ACCESSORY_IS_OE", DataRowVersion.Original],dr["VEHICLE_MODEL_ID", DataRowVersion.Original],
							dr["VEHICLE_MODEL_NAME", DataRowVersion.Original],dr["ACCESSORY_ORG_NO", DataRowVersion.Original],
							dr["ACCESSORY_PRODUCTOR", DataRowVersion.Original],dr["STORAGE_NAME", DataRowVersion.Original],
							dr["ACCESSORY_PIC_NO", DataRowVersion.Original]
						});
                    }
                }
            }
        }

        private void gvDetail_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e) {
            // Each focus change first restores stock for changed detail rows, then decrements
            // m_tmpID, so the counter falls even when the method returns early.
            RefreshStockList();

            m_tmpID--;//正数才标识为修改的行，否则标识为添加的行
            DataRow dr = null;

            // The new-item row and the -999999 handle have no data row, so no prices are loaded
            // and cbPrice keeps its items.
            if (GridControl.NewItemRowHandle == e.FocusedRowHandle || -999999 == e.FocusedRowHandle) {
                return;
            }

            DataRowView drv = (DataRowView)gvDetail.GetRow(e.FocusedRowHandle);
            if (drv != null) dr = drv.Row;
            // Historical sell prices are fetched for the row's accessory and for the vehicle in
            // lblVehiclePlate.Tag, or 0 when no vehicle is set.
            if (dr != null) m_dtHistoricalPrice = GLOBAL.s_CurrentDBA.ExecuteQueryTable("spGetAllHistoricalSellPrice", new object[] { GLOBAL.s_CurrentUserSession.RepairStationID, dr["ACCESSORY_ENTITY_NAME_ID"], lblVehiclePlate.Tag == null ? 0 : lblVehiclePlate.Tag });
            else m_dtHistoricalPrice = null;

            // BeginUpdate and EndUpdate batch the refill; an exception from Clear is ignored so
            // that EndUpdate is still reached.
            cbPrice.BeginUpdate();
            try { cbPrice.Items.Clear(); }
            catch { }

            if (m_dtHistoricalPrice != null) {
                foreach (DataRow drPrice in m_dtHistoricalPrice.Rows)
                    cbPrice.Items.Add(drPrice["HISTORY"]);
            }
            cbPrice.EndUpdate();
        }
    }
}
