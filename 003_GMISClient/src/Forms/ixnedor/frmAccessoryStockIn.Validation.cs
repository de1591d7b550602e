/*
 * Handles the purchase stock-in form's detail grid. It validates each row, deletes rows,
 * recalculates the totals, queries and captions past bills, deletes a whole bill, warns about
 * unsaved changes on close and imports purchase-plan items. blAddNewPjMC makes sure a row's
 * accessory name, vehicle model, unit, producer, physical accessory record and model relationship
 * exist in the database, creating each missing one through the given TDBA. It returns the physical
 * accessory id, or 0 after showing an error. Validation, deletion and the total all work over the
 * shared m_dtBuyDetail table, deleting a row calls gvBuyDetail_RowUpdated to refresh the totals,
 * and closing the form checks BillChanged before and after cmdSave_Click.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraPrinting;
using DevComponents.DotNetBar;
using DevExpress.Data.Filtering;
using GMIS_Client.Classes;
using GMIS_Client.Forms;
using GMIS_Client.Classes.BL;


using DevExpress.XtraReports.UI;
using GMIS_Client.Classes.BL.Alvivik;
namespace GMIS_Client.Forms.ixnedor
{
    public partial class frmAccessoryStockIn : DevExpress.XtraEditors.XtraForm
    {
        //添加新的配件编码和名称对应
        private long blAddNewPjMC(TDBA tdba, DataRow dr1)
        {
            // Works on the first row of m_dtEntityAccessoryNameList whose ACCESSORY_ENTITY_NAME_ID
            // equals dr1's. The break at the end of the loop stops at that row, and if no row
            // matches the result is 0. Each failing step shows a message and returns 0, so callers
            // must treat 0 as failure. Records written by earlier steps of the same call are not
            // rolled back here.
            long i = 0; long j = 0; long returnvalueEntity = 0;
            int? ret;
            long? id;
            long? id1;
            id = null;  id1 = null;
            // p is passed to each ADD call as the output holder. After ACCESSORY_ENTITY_NAME_ADD,
            // its IsNull and LongValue give the new physical accessory id.
            ReturnValue p = new ReturnValue();
            string pjmc = ""; object o = null;
            DataTable dt = null;
            foreach (DataRow dr in m_dtEntityAccessoryNameList.Rows)
            {
                if (!dr["ACCESSORY_ENTITY_NAME_ID"].Equals(dr1["ACCESSORY_ENTITY_NAME_ID"])) continue;
                // A matching row without a name id is reported as a code that already exists, and
                // the whole method stops with 0.
                if (dr["ACCESSORY_NAME_ID"] == System.DBNull.Value || dr["ACCESSORY_NAME_ID"].ToString() == "")
                {
                    MsgBox.Show("配件编码" + dr["ACCESSORY_ENTITY_NAME_NO"].ToString() + "已经存在！请重新输入!", "错误提示！", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return 0;
                }
                // The unboxing cast requires the column to hold a long. A positive id is checked
                // in the database, while for a negative id the i < 0 test below short-circuits
                // before dt is read.
                i = (long)dr["ACCESSORY_NAME_ID"];
                if (i > 0)
                {
                    dt = tdba.ExecuteQueryTable("ACCESSORY_NAME_GetModel", i);
                    if (dt == null) return 0;
                }

                // The name is created when the id is negative or the positive id is not found in
                // the database. i is replaced by the id GetMCID returns for the name and unit of
                // the matching m_dtStandardAccessoryList row, so the physical accessory below
                // links to the stored name. A null or non-positive id counts as failure.
                if (i < 0 || dt.Rows.Count == 0)
                {//i<0
                    foreach (DataRow dr1r in m_dtStandardAccessoryList.Rows)
                    {
                        // Equals on the boxed column value only matches when the column holds a
                        // long equal to i. If no row matches, i and pjmc keep their earlier
                        // values.
                        if (dr1r["ACCESSORY_NAME_ID"].Equals(i))
                        {
                            pjmc = dr1r["ACCESSORY_NAME"].ToString();
                            id = GetMCID(tdba, dr1r["ACCESSORY_NAME"].ToString(), dr1r["ACCESSORY_UNIT_NAME"].ToString());
                            if (id == null || id.Value <= 0)
                            {
                                MsgBox.Show("添加新的配件名称\"" + dr1r["ACCESSORY_NAME"].ToString() + "\"失败！", "错误提示！", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                return 0;
                            }
                            i = id.Value;
                            break;
                        }
                    }
                }
                else
                {//i>0
                    // For a name that already exists, the database record is overwritten with the
                    // name, nick name, unit and remark from the local standard list. The second
                    // pass only reads the name into pjmc, which is shown in the failure message
                    // further down.
                    foreach (DataRow dr1r in m_dtStandardAccessoryList.Rows)
                    {
                        if (dr1r["ACCESSORY_NAME_ID"].Equals(i))
                        {
                            tdba.ExecuteNonQuery("ACCESSORY_NAME_Update", dr1r["ACCESSORY_NAME_ID"], dr1r["ACCESSORY_NAME"], dr1r["ACCESSORY_NICK_NAME"], dr1r["ACCESSORY_UNIT_NAME"], dr1r["ACCESSORY_REMARK"]);
                            break;
                        }
                    }
                    foreach (DataRow dr1r in m_dtStandardAccessoryList.Rows)
                    {
                        if (dr1r["ACCESSORY_NAME_ID"].Equals(i))
                        {
                            pjmc = dr1r["ACCESSORY_NAME"].ToString();
                            break;
                        }
                    }
                }

                // The vehicle model id follows the same rule as the name id. Positive ids are
                // looked up, and negative or unknown ones are created through GetVMID from the
                // matching m_dtVehicleModelType row, with j becoming the id to link. The cast
                // requires a long in the column.
                j = (long)dr["VEHICLE_MODEL_ID"];  //写进了入库详单里
                if (j > 0)
                {
                    dt = tdba.ExecuteQueryTable("VEHICLE_MODEL_GetModel", j);
                    if (dt == null) return 0;
                }

                if (j < 0 || dt.Rows.Count == 0)
                {
                    foreach (DataRow dr1r in m_dtVehicleModelType.Rows)
                    {
                        if (dr1r["VEHICLE_MODEL_ID"].Equals(dr["VEHICLE_MODEL_ID"]))
                        {
                            id1 = GetVMID(tdba, dr1r["VEHICLE_MODEL_NAME"].ToString(), dr1r);
                            if (id1 == null || id1.Value <= 0)
                            {
                                MsgBox.Show("添加新的车型\"" + dr1r["VEHICLE_MODEL_NAME"].ToString() + "\"失败！", "错误提示！", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                return 0;
                            }
                            j = id1.Value;
                            break;
                        }
                    }
                }
                //添加单位信息
                o = tdba.ExecuteScalar("COMMON_INPUT_DATA_Exists", CommonInputType.实物单位.ToString(), dr["ACCESSORY_UNIT_NAME"]);
                // A null scalar counts as failure. The cast needs the scalar to be an int, and a
                // count below 1 adds the unit name to the common input list unless the name is
                // DBNull.
                if (o != null)
                {
                    if ((int)o < 1 && !(dr["ACCESSORY_UNIT_NAME"] is System.DBNull))
                        tdba.ExecuteNonQuery("COMMON_INPUT_DATA_ADD", p, CommonInputType.实物单位.ToString(), dr["ACCESSORY_UNIT_NAME"], System.DBNull.Value);
                }
                else
                {
                    MsgBox.Show("添加新的单位名称失败！", "错误提示！", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return 0;
                }
                // The producer name is registered the same way as the unit, under its own input
                // type.
                o = tdba.ExecuteScalar("COMMON_INPUT_DATA_Exists", CommonInputType.配件生产商.ToString(), dr["ACCESSORY_PRODUCTOR"]);
                if (o != null)
                {
                    if ((int)o < 1 && !(dr["ACCESSORY_PRODUCTOR"] is System.DBNull))
                        tdba.ExecuteNonQuery("COMMON_INPUT_DATA_ADD", p, CommonInputType.配件生产商.ToString(), dr["ACCESSORY_PRODUCTOR"], System.DBNull.Value);
                }
                else
                {
                    MsgBox.Show("添加新的配件生产商单位名称失败！", "错误提示！", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return 0;
                }
                //添加实物配件名称
                DataTable dt1 = null;
                // Tries the entered number first, then the number with 1 to 99 appended, e.g.
                // "A100", "A1001", "A1002", and setting k to 101 ends the loop. If a lookup by
                // that number and i returns a row, its id is reused. If the number exists only for
                // another name, the loop moves to the next suffix, and the first free number is
                // inserted. If all 100 are taken by other names, returnvalueEntity stays 0.
                for (int k = 0; k < 100; k++)
                {
                    if (k == 0)
                        dt1 = tdba.ExecuteQueryTable("ACCESSORY_ENTITY_NAME_NO_QUERY", GLOBAL.s_CurrentUserSession.RepairStationID, dr["ACCESSORY_ENTITY_NAME_NO"]);
                    else
                        dt1 = tdba.ExecuteQueryTable("ACCESSORY_ENTITY_NAME_NO_QUERY", GLOBAL.s_CurrentUserSession.RepairStationID, dr["ACCESSORY_ENTITY_NAME_NO"] + k.ToString());
                    if (dt1.Rows.Count > 0)
                    {//有相同编码、
                        DataTable dt2 = null;
                        if (k == 0)
                            dt2 = tdba.ExecuteQueryTable("ACCESSORY_ENTITY_NAME_ID_QUERY", GLOBAL.s_CurrentUserSession.RepairStationID, dr["ACCESSORY_ENTITY_NAME_NO"], i);
                        else
                            dt2 = tdba.ExecuteQueryTable("ACCESSORY_ENTITY_NAME_ID_QUERY", GLOBAL.s_CurrentUserSession.RepairStationID, dr["ACCESSORY_ENTITY_NAME_NO"] + k.ToString(), i);
                        if (dt2 != null && dt2.Rows.Count > 0)
                        {//相同名称、相同品牌、相同配件编码
                            returnvalueEntity = (long)dt2.Rows[0]["ACCESSORY_ENTITY_NAME_ID"];
                            k = 101;//跳出for循环            
                        }
                    }
                    else
                    {//跳出循环，新增 添加实物配件名称
                        // The new record takes its sale price from dr1, while every other field
                        // comes from the matched list row dr.
                        if (k == 0)
                            ret = tdba.ExecuteNonQuery("ACCESSORY_ENTITY_NAME_ADD", p, GLOBAL.s_CurrentUserSession.RepairStationID, i, dr["ACCESSORY_ENTITY_NAME_NO"], dr["STORED_ACCESSORY_IS_OE"], dr["ACCESSORY_ORG_NO"], dr["ACCESSORY_PIC_NO"], dr1["STORED_ACCESSORY_SELL_PRICE"], dr["ACCESSORY_PRODUCTOR"], dr["ACCESSORY_REMARK"]);
                        else
                            ret = tdba.ExecuteNonQuery("ACCESSORY_ENTITY_NAME_ADD", p, GLOBAL.s_CurrentUserSession.RepairStationID, i, dr["ACCESSORY_ENTITY_NAME_NO"] + k.ToString(), dr["STORED_ACCESSORY_IS_OE"], dr["ACCESSORY_ORG_NO"], dr["ACCESSORY_PIC_NO"], dr1["STORED_ACCESSORY_SELL_PRICE"], dr["ACCESSORY_PRODUCTOR"], dr["ACCESSORY_REMARK"]);

                        // Failure is either a null return from the call or an empty output value
                        // in p.
                        if (!ret.HasValue || p.IsNull)
                        {
                            MsgBox.Show("添加新的实物配件名称失败,可能是因为配件编码重复!\r\n[件号:" + dr["ACCESSORY_ENTITY_NAME_NO"].ToString() + ",名称:" + pjmc + "]！", "错误提示！", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            return 0;
                        }
                        else
                        {
                            returnvalueEntity = p.LongValue;  //配件实物id
                        }
                        k = 101;//跳出for循环
                    }
                }

                //更新车型配件关系
                dt = tdba.ExecuteQueryTable("ACCESSORY_VEHICLE_MODEL_TYPE_RELATIONSHIP_GetModel", j, returnvalueEntity);//单个实物配件与单个车型关系
                // The relationship is only added when the pair of j and returnvalueEntity is not
                // stored yet. Fewer than one affected row counts as failure.
                if (dt == null || dt.Rows.Count == 0)
                {
                    ret = tdba.ExecuteNonQuery("ACCESSORY_VEHICLE_MODEL_TYPE_RELATIONSHIP_ADD", j, returnvalueEntity);//单个实物配件与单个车型关系

                    if (!ret.HasValue || ret.Value < 1)
                    {
                        MsgBox.Show("更新配件适用车型失败！", "错误提示！", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        // '实物配件添加失败！必须保证数据的一致
                        return 0;
                    }
                }
                // Ends the scan after the first matching row has been handled.
                break;
            }
            return returnvalueEntity;
        }
             
        /// <summary>
        /// The first group of checks runs in a fixed order. The first one that fails sets msg,
        /// moves the grid focus to the column to correct and jumps to the prompt at the end. Only a
        /// row that passes every check returns early with the row left valid.
        /// </summary>
        private void gvBuyDetail_ValidateRow(object sender, DevExpress.XtraGrid.Views.Base.ValidateRowEventArgs e)
        {
            DataRowView drView = (DataRowView)e.Row;
            DevExpress.XtraGrid.Views.Grid.GridView view = sender as DevExpress.XtraGrid.Views.Grid.GridView;
            DataRow dr = null;
            string msg = "";
            // If reading the underlying row throws, the handler returns without marking the row
            // invalid.
            try { if (drView.Row != null) dr = drView.Row; }
            catch { return; }

            // A row without TEMP_ID gets m_tmpID before any check, so even a rejected row keeps
            // it.
            if ((dr["TEMP_ID"] is System.DBNull)) dr["TEMP_ID"] = m_tmpID;
            // Both DBNull and a boxed long 0 count as no selection. Equals(0L) only matches when
            // the column holds a long.
            if (dr["ACCESSORY_ENTITY_NAME_ID"] is System.DBNull || dr["ACCESSORY_ENTITY_NAME_ID"].Equals(0L))
            {
                gvBuyDetail.FocusedColumn = gcAccessoryCode;
                msg = "你必需选择或者输入配件编码";
            }
            else
            {
                if (dr["ACCESSORY_NAME_ID"] is System.DBNull || dr["ACCESSORY_NAME_ID"].Equals(0L))
                {//上面的连个判断为了焦点不跳
                    gvBuyDetail.FocusedColumn = gcAccessoryName;
                    msg = "你必需选择或者输入配件名称";
                }
                else if (dr["ACCESSORY_UNIT_NAME"] is System.DBNull || dr["ACCESSORY_UNIT_NAME"].Equals(""))
                {
                    gvBuyDetail.FocusedColumn = gcAccessoryUnit;
                    msg = "你必需选择或者输入配件的单位名";
                }
                else if (dr["VEHICLE_MODEL_ID"] == null || dr["VEHICLE_MODEL_ID"] is System.DBNull)
                {
                    gvBuyDetail.FocusedColumn = gcUsedVehicleModel;
                    msg = "你必需选择或者输入配件的适用车型";
                }
                else if (dr["STORED_ACCESSORY_AMOUNT"] is System.DBNull || System.Convert.ToDouble(dr["STORED_ACCESSORY_AMOUNT"]) <= 0.0)
                {
                    gvBuyDetail.FocusedColumn = gcBuyAmount;
                    msg = "入库数量必需大于零";
                }
                else if (dr["STORED_ACCESSORY_PRICE"] is System.DBNull || System.Convert.ToDouble(dr["STORED_ACCESSORY_PRICE"]) < 0.0)
                {
                    gvBuyDetail.FocusedColumn = gcBuyPrice;
                    msg = "入库单价不能小于零";
                }
                else
                {
                    //添加入库价格异常判断
                    if (GMISConfig.GetSysConfigValue(SystemConfigType.进价异常提示).ToString().ToLower() == "true")
                    {
                        if (m_dtHistoricalBuyPrice != null && m_dtHistoricalBuyPrice.Rows.Count > 0)
                        {
                            decimal price1 = Convert.ToDecimal(dr["STORED_ACCESSORY_PRICE"]);
                            decimal price2 = Convert.ToDecimal(m_dtHistoricalBuyPrice.Rows[0]["STORED_ACCESSORY_PRICE"]);
                            if (price1 > price2)
                            {
                                msg = "<h1>入库单价高于历史进价提示:</h1><h2>==================================================</h2>　　<h3>当 前 入 库 价:<font color='red'>" + string.Format("{0:C2}", price1) +
                                    "</font></h3>　　<h3>最近历史入库价:<font color='blue'>" + string.Format("{0:C2}", price2) +
                                "</font></h3><p> </p><p> </p><h2>===================历史入库价列表===================</h2>";
                                // Each history row's HISTORY text becomes one line of the HTML
                                // message.
                                foreach (DataRow drHistory in m_dtHistoricalBuyPrice.Rows)
                                {
                                    msg += "　　<h4>◆" + drHistory["HISTORY"].ToString() + "</h4>";
                                }
                                msg += "<p> </p><p> </p><h1><font color='orange'>是否继续以<font color='red'>" + price1.ToString() + "元</font>的入库单价入库？</font></h1>";
                                // Answering anything but Yes marks the row invalid and returns at
                                // once, skipping the generic prompt at the end.
                                if (MsgBox.Show(msg, "入库单价异常提示!",
                                   MessageBoxButtons.YesNo, MessageBoxIcon.Warning) != DialogResult.Yes)
                                {
                                    gvBuyDetail.FocusedColumn = gcBuyPrice;
                                    e.Valid = false;
                                    return;
                                }
                                else
                                {
                                    try
                                    {
                                        // Answering Yes records the accepted higher price in
                                        // m_DtExceptionStockIn. An earlier record for the same
                                        // physical accessory is removed first, so the table keeps
                                        // one record per accessory with the supplier, amount,
                                        // price and user of this edit. Any exception in this block
                                        // is swallowed and validation goes on.
                                        foreach (DataRow row in m_DtExceptionStockIn.Rows)
                                        {
                                            if (row.RowState == DataRowState.Deleted)
                                            {
                                                continue;
                                            }
                                            if (row["ACCESSORY_ENTITY_NAME_ID"].ToString() == dr["ACCESSORY_ENTITY_NAME_ID"].ToString())
                                            {
                                                // Removing a row inside the foreach only works
                                                // because the loop breaks right after. AcceptChanges
                                                // leaves no pending row states in the table.
                                                m_DtExceptionStockIn.Rows.Remove(row);
                                                m_DtExceptionStockIn.AcceptChanges();
                                                break;
                                            }
                                        }
                                        DataRow r4 = m_DtExceptionStockIn.NewRow();
                                        r4["ACCESSORY_ENTITY_NAME_ID"] = dr["ACCESSORY_ENTITY_NAME_ID"];
                                        r4["COMPANY_ID"] = this.lueAccessorySupplier.EditValue;
                                        r4["AMOUNT"] = dr["STORED_ACCESSORY_AMOUNT"];
                                        r4["PRICE"] = dr["STORED_ACCESSORY_PRICE"];
                                        r4["USER_ID"] = GLOBAL.s_CurrentUserSession.UserID;
                                        r4["REMARK"] = "";
                                        m_DtExceptionStockIn.Rows.Add(r4);
                                        m_DtExceptionStockIn.AcceptChanges();
                                    }
                                    catch
                                    {
                                    }

                                }
                            }
                        }
                    }
                    // These checks run after the price warning, so a higher price may already be
                    // confirmed and recorded when a missing storage or a bad tax rate still
                    // rejects the row.
                    if (dr["STORAGE_ID"] is System.DBNull || dr["STORAGE_ID"].Equals(0L))
                    {
                        gvBuyDetail.FocusedColumn = gcStorage;
                        msg = "必须选择配件存放的仓库!";
                    }
                    else if (dr["STORED_ACCESSORY_TAX_RATE"] is System.DBNull || (float)dr["STORED_ACCESSORY_TAX_RATE"] < 0.0f)
                    {
                        gvBuyDetail.FocusedColumn = gcTaxRate;
                        msg = "税率不能小于零!";
                    }
                    else
                    {
                        // A duplicate is another non-deleted row with the same physical accessory
                        // id and the same price, so the same accessory at a different price is
                        // accepted.
                        bool duplicated = false;
                        foreach (DataRow r in m_dtBuyDetail.Rows)
                        {
                            if (r.RowState == DataRowState.Deleted) continue;
                            if (!r.Equals(dr))
                            {
                                if (r["ACCESSORY_ENTITY_NAME_ID"].Equals(dr["ACCESSORY_ENTITY_NAME_ID"]) && r["STORED_ACCESSORY_PRICE"].Equals(dr["STORED_ACCESSORY_PRICE"]))
                                {
                                    gvBuyDetail.FocusedColumn = gcAccessoryCode;
                                    msg = "已经存在此入库配件了，不能够在一个配件入库单里重复入库同一个配件！";
                                    duplicated = true;
                                    break;
                                }
                            }
                        }
                        if (!duplicated) return;
                    }
                }

            }
            // Reached for every failed check. OK marks the row invalid and keeps the user on it,
            // while Cancel calls CancelUpdateCurrentRow, which discards all edits of the current
            // row.
            DialogResult ret = System.Windows.Forms.DialogResult.None;
            ret = MsgBox.Show(msg + "\r\n【点\"确定\"继续修改,点\"取消\"将取消当前行的所有修改!】", "操作提示！", MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk);
            if (ret == DialogResult.OK)
            {
                view.Focus();
                e.Valid = false;
            }
            else
            {
                view.CancelUpdateCurrentRow();
            }
        }

        /// <summary>
        /// Only the Delete key is handled, and the focused row is removed only after the user
        /// confirms.
        /// </summary>
        private void grdBuyDetail_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Delete)
            {
                DataRow dr = this.gvBuyDetail.GetDataRow(gvBuyDetail.FocusedRowHandle);
                if (dr != null)
                {
                    if (dr.RowState == DataRowState.Deleted) return;
                    if (DialogResult.Yes == MsgBox.Show("你是否确定要删除当前选定的行？", "删除提示!", MessageBoxButtons.YesNo, MessageBoxIcon.Question))
                    {
                        // The stock check applies only when m_dtBill's first column is not "0" and
                        // the row has an original version; other rows are deleted without it. It
                        // compares the current stock with the amount originally stored. For
                        // example, an original 10 against a current stock of 6 means 4 were used,
                        // so the delete is refused.
                        if (m_dtBill.Rows[0][0].ToString() != "0" && dr.HasVersion(DataRowVersion.Original))
                        {
                            object ams = GLOBAL.s_CurrentDBA.ExecuteScalar("sp_GetStockAmount_By_StoredID",
                                                                 GLOBAL.s_CurrentUserSession.RepairStationID,
                                                                 dr["STORED_ACCESSORY_ID", DataRowVersion.Original]);
                            if (ams != null && Convert.ToDecimal(ams) < Convert.ToDecimal(dr["STORED_ACCESSORY_AMOUNT", DataRowVersion.Original]))
                            {
                                MsgBox.Show("配件【" + dr["ACCESSORY_ENTITY_NAME_NO", DataRowVersion.Original].ToString() + "】已经使用过，库存不足，不能删除！", "错误提示！",
                                      MessageBoxButtons.OK, MessageBoxIcon.Error);
                            }
                            else
                            {
                                dr.Delete();                        
                                // Recalculates the totals after the delete. Passing null is
                                // possible because gvBuyDetail_RowUpdated does not read its event
                                // args.
                                this.gvBuyDetail_RowUpdated(sender, null);//债务总和一起修改，呵呵
                            }
                            // The count also runs after a refused delete. When no non-deleted rows
                            // remain, the user may delete the whole bill through cmdDelete_Click,
                            // which applies its own permission and state checks.
                            int cnt = 0;
                            foreach (DataRow drcount in m_dtBuyDetail.Rows)
                            {
                                if (drcount.RowState == DataRowState.Deleted) continue; //被删除的行不算
                                cnt = cnt + 1;
                            }
                            if (cnt == 0)
                            {//采购入库单是固定的格式，如果采购详单没有行了就将入库单也一并删除把。
                                if (MsgBox.Show("入库配件已经全部删除！需要删除这张入库单吗？删除请点【确定】", "示例汽修管理软件", MessageBoxButtons.OKCancel, MessageBoxIcon.Error) == DialogResult.OK)
                                {
                                    this.cmdDelete_Click(sender, e);
                                }

                            }
                        }
                        else
                        {
                            dr.Delete();
                            this.gvBuyDetail_RowUpdated(sender, null);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Sums price times amount over all non-deleted rows of m_dtBuyDetail. The label prefix
        /// shows the sum as tax-inclusive whenever lblSumWithoutTax is visible.
        /// </summary>
        private void gvBuyDetail_RowUpdated(object sender, DevExpress.XtraGrid.Views.Base.RowObjectEventArgs e)
        {//更新的时候重新计算总和
            if (lblSumWithoutTax.Visible)
            {
                lblSum.Text = "含税合计：";
            }
            else
            {
                lblSum.Text = "合计：";
            }
            decimal sum = 0;
            foreach (DataRow dr in m_dtBuyDetail.Rows)
            {
                if (dr.RowState == DataRowState.Deleted) continue;
                // The unboxing casts require a decimal price column and a float amount column.
                // Example: rows of 12.50 × 4 and 3.00 × 2.5 give 50 + 7.5, shown as 57.50元.
                sum = sum + ((decimal)dr["STORED_ACCESSORY_PRICE"] * Convert.ToDecimal((float)dr["STORED_ACCESSORY_AMOUNT"]));
            }
            if (lblSumWithoutTax.Visible)
            {
                lblSum.Text = "含税合计：" + string.Format("{0:f2}", sum) + "元";
            }
            else
            {
                lblSum.Text = "合计：" + string.Format("{0:f2}", sum) + "元";
            }
            SumTax();      
        }

        private void cmdQuery_Click(object sender, EventArgs e)
        {
            // The query runs only when the start is strictly before the end, so equal dates also
            // show the error. The search text and "100" are passed, with the other filters left
            // null.
            if (de_start.DateTime.CompareTo(de_end.DateTime) < 0)
            {
                bsAllHistoryBill.DataSource = GLOBAL.s_CurrentDBA.ExecuteQueryTable("STORING_ACCESSORY_BILL_GetList1",
                       GLOBAL.s_CurrentUserSession.RepairStationID, this.de_start.DateTime, this.de_end.DateTime, null, txtQuery.Text, null, null, "100");
                // Collapses the cards of the new result list.
                this.bpHistory.CollapseAll();
            }
            else
            {
                MsgBox.Show("开始时间不能大于截止时间！", "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void txtQuery_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter in the search box runs the same query as the button.
            if (e.KeyCode == Keys.Enter) cmdQuery_Click(sender, EventArgs.Empty);
        }

        private void bpHistory_CustomDrawCardCaption(object sender, DevExpress.XtraGrid.Views.Card.CardCaptionCustomDrawEventArgs e)
        {
            // Each card of bpHistory is captioned with the bill number from its own row.
            DataRow dr = ((DataRowView)bpHistory.GetRow(e.RowHandle)).Row;
            if (dr != null)
            {
                e.CardCaption = "单号：" + dr["STORING_NO"].ToString();
            }
        }

        /// <summary>
        /// The bill is deleted only after every gate passes in order: the permission code, m_State
        /// not being 1, a saved STORING_ID above 0, no STORING_CHECK value, PAY_STATUS "0" and the
        /// user's confirmation. A STORING_ID of 0 or less does nothing and shows no message.
        /// </summary>
        private void cmdDelete_Click(object sender, EventArgs e)
        {
            if (!GLOBAL.s_CurrentUserSession.CheckPermission("KF_PJCG_SC"))
            {
                MsgBox.Show("您无权删除配件采购单，请与系统管理员联系！", "操作提示！", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            if (m_State == 1)
            {
                MsgBox.Show("此采购单已经入账，不能删除！", "操作提示！", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            if (m_dtBill != null && (long)m_dtBill.Rows[0]["STORING_ID"] > 0)
            {
                if (m_dtBill.Rows[0]["STORING_CHECK"] != null && !(m_dtBill.Rows[0]["STORING_CHECK"] is System.DBNull))
                {
                    MsgBox.Show("此采购入库单已经审核，不能删除！", "操作提示！", MessageBoxButtons.OK, MessageBoxIcon.Warning);

                }
                else
                {
                    if (m_dtBill.Rows[0]["PAY_STATUS"].ToString() != "0")//判断是否已经付款
                    {
                        MsgBox.Show("该配件入库单已经付款,不能再删除？", "删除提示！", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                    else
                    {
                        //删除采购单
                        if (MsgBox.Show("你确定要删除当前的配件入库单吗？", "删除提示！", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                        {
                            int? ret = GLOBAL.s_CurrentDBA.ExecuteNonQuery("STORING_ACCESSORY_BILL_Delete",
                                                                  m_dtBill.Rows[0]["STORING_ID"]);

                            // At least one affected row counts as success. It is logged and
                            // followed by cmdModifyBill(0), while any other result is reported as
                            // the accessories having already been used.
                            if (ret != null && ret >= 1)
                            {
                                LogCommon.LogCommonAdd("采购入库单：" + this.txtBillNo.Text + " 取消成功\r\n"
                                    + "操作员：" + GLOBAL.s_CurrentUserSession.UserName + "\r\n"
                                    + "取消日期：" + DateTime.Now.ToString(),
                                    DateTime.Now, "取消配件采购入库", LogTypeBLL.配件管理);
                                cmdModifyBill(0);//取消当前采购单
                            }
                            else
                                MsgBox.Show("配件已经使用过，删除配件入库单失败！", "删除错误！", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// The header row counts only when Modified. Detail rows count when Added, Modified or
        /// Deleted, so a deleted detail row still marks the bill as changed until its changes are
        /// accepted. The check reads row 0 of m_dtBill, so it expects the table to have a row.
        /// </summary>
        private bool BillChanged()
        {
            if (m_dtBill != null && m_dtBill.Rows[0].RowState == DataRowState.Modified)
                return true;
            foreach (DataRow dr in m_dtBuyDetail.Rows)
            {
                if (dr.RowState != DataRowState.Unchanged)//判断采购详单是否修改
                    return true;
            }
            return false;
        }

        private void frmAccessoryStockIn_FormClosing(object sender, FormClosingEventArgs e)
        {
            bool needSave = BillChanged();//是否单头或者单尾需要保存
            // A buyer value that differs from the one held in lueBuyer.Tag also asks to save, even
            // when BillChanged is false. After saving, only BillChanged decides whether the close
            // is cancelled.
            if (lueBuyer.EditValue != null && !lueBuyer.EditValue.Equals(lueBuyer.Tag))
                needSave = true; 
            if (needSave)//单头或单尾修改过
            {
                switch (MsgBox.Show("关闭窗口之前你要保存你所做的任何修改吗？", "保存提示！", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question))
                {
                    case DialogResult.Yes:
                        // If changes are still unsaved after saving, the close is cancelled so the
                        // edits are kept.
                        cmdSave_Click(sender, e);
                        e.Cancel = BillChanged();
                        break;
                    case DialogResult.No:
                        break;
                    case DialogResult.Cancel:
                        e.Cancel = true;
                        break;
                    default:
                        break;
                }
            }
        }

        private void cmdImportDetail_Click(object sender, EventArgs e)
        {
            frmBuyPlanDetailQuery frm = new frmBuyPlanDetailQuery();
            // Only an OK result imports the dialog's ExportItems into the detail through
            // ImportItemToDetail. Closing the dialog any other way adds nothing.
            frm.cmdMenuItemMasterDetail.Checked = false;//采购计划，导入采购进货的时候是汇总单总账！
            frm.cmdMenuItemGroup.Checked = true;
            frm.cmdDropDown.Visible = false;
            frm.ShowDialog(this);
            if (frm.DialogResult != DialogResult.OK) return;
            ImportItemToDetail(frm.ExportItems);
        }

    }
}
