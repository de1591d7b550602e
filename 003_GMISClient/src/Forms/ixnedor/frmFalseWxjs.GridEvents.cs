/*
 * Event handlers for the repair settlement form's three grids and discount combo boxes. Edits to
 * used-accessory rows are checked field by field before commit, and committed edits to accessory
 * or repair-item rows call jsmx. The settlement detail grid labels each row with its repair type
 * name and draws a footer caption. When its focused row changes, it refills the three discount
 * combos from a stored-procedure result. Percent input in a detail cell becomes an amount, and a
 * committed detail row recomputes its own totals before jsje re-sums every detail row in
 * m_dtBillDetail into the form's total labels.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevComponents.DotNetBar.Controls;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid;
using System.Data;
using System.Drawing;
using DevComponents.DotNetBar;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraEditors.Controls;

namespace GMIS_Client.Forms.ixnedor
{
    /// <summary>
    /// 修车结算窗口
    /// </summary>
    public partial class frmFalseWxjs : DevExpress.XtraEditors.XtraForm
    {
        #region gvUsedAccessory_ValidateRow:验证使用的配件信息

        /// <summary>
        /// Checks run in a fixed order (accessory, amount, price, usage type), and only the first
        /// failing field is reported. Answering Yes keeps the row invalid and moves focus to the
        /// offending column. Any other answer discards the pending edits with
        /// CancelUpdateCurrentRow and leaves e.Valid unchanged.
        /// </summary>
        private void gvUsedAccessory_ValidateRow(object sender, ValidateRowEventArgs e)
        {
            DataRow row = gvUsedAccessory.GetDataRow(e.RowHandle);
            if (row == null) return;

            //检查后检查： 1.是否填写了配件信息 2.数量是否不为0或不为空 3.单价不为空 4.使用类别不为空
            if (row["ACCESSORY_NAME"] == null
                || row["ACCESSORY_NAME"] is System.DBNull)
            {
                if (MsgBox.Show("必需选择配件!\r\n是否继续修改?", "操作提示!", MessageBoxButtons.YesNo, MessageBoxIcon.Question)
                    != DialogResult.Yes)
                {
                    // Discarding the edit puts the row back to its values from before editing, so
                    // the incomplete row is never committed.
                    this.gvUsedAccessory.CancelUpdateCurrentRow();
                }
                else
                {
                    // With e.Valid false the grid stays on this row in edit mode, so the user can
                    // fill in the missing field.
                    e.Valid = false;
                    this.gvUsedAccessory.Focus();
                    this.gvUsedAccessory.FocusedColumn = this.gcAccessoryName;
                }
            }
            else if (row["AMOUNT"] == null
                || row["AMOUNT"] is System.DBNull
                || System.Convert.ToDouble(row["AMOUNT"]) == 0)
            {
                if (MsgBox.Show("数量不能为空或者为零!\r\n是否继续修改?", "操作提示!", MessageBoxButtons.YesNo, MessageBoxIcon.Question)
                    != DialogResult.Yes)
                {
                    this.gvUsedAccessory.CancelUpdateCurrentRow();
                }
                else
                {
                    e.Valid = false;
                    this.gvUsedAccessory.Focus();
                    this.gvUsedAccessory.FocusedColumn = this.gcAmount;
                }
            }
            else if (row["USED_ITEM_PRICE"] == null
                || row["USED_ITEM_PRICE"] is System.DBNull)
            {
                // Only a null or DBNull price is rejected here. A price of zero passes this
                // branch.
                if (MsgBox.Show("单价不能为空或者为零!\r\n是否继续修改?", "操作提示!", MessageBoxButtons.YesNo, MessageBoxIcon.Question)
                    != DialogResult.Yes)
                {
                    this.gvUsedAccessory.CancelUpdateCurrentRow();
                }
                else
                {
                    e.Valid = false;
                    this.gvUsedAccessory.Focus();
                    this.gvUsedAccessory.FocusedColumn = this.gcUsedPrice;
                }
            }
            else if (row["REPAIR_TYPE_ID"] == null
                || row["REPAIR_TYPE_ID"] is System.DBNull)
            {
                // This is the last check. When every field is present, the else branch below sets
                // e.Valid to true explicitly.
                if (MsgBox.Show("必需指定使用类别!\r\n是否继续修改?", "操作提示!", MessageBoxButtons.YesNo, MessageBoxIcon.Question)
                    != DialogResult.Yes)
                {
                    this.gvUsedAccessory.CancelUpdateCurrentRow();
                }
                else
                {
                    e.Valid = false;
                    this.gvUsedAccessory.Focus();
                    this.gvUsedAccessory.FocusedColumn = this.gcUsedType;
                }
            }
            else
                e.Valid = true;


        }

        #endregion

        #region gvUsedAccessory_CustomDrawRowIndicator：自定义绘制已使用配件的行指示器
        private void gvUsedAccessory_CustomDrawRowIndicator(object sender, RowIndicatorCustomDrawEventArgs e)
        {
            DataRow row = gvUsedAccessory.GetDataRow(e.RowHandle);
            if (row == null) return;
        }

        #endregion

        #region cbHistoricalSellPrice_EditValueChanging：编辑值改变后只保留￥号之后的内容


        /// <summary>
        /// Keeps only the text after the first ￥ sign, so "历史价 ￥15.50" becomes "15.50". Text
        /// without ￥, and empty text, pass through unchanged.
        /// </summary>
        private void cbHistoricalSellPrice_EditValueChanging(object sender, ChangingEventArgs e)
        {
            string oldValue = e.NewValue.ToString();
            if (string.IsNullOrEmpty(oldValue))
                return;
            int index = oldValue.IndexOf("￥");
            if (index != -1)
                e.NewValue = oldValue.Substring(index + 1);
        }

        #endregion

        #region gvRepairItems_CustomDrawCell：自定义绘制维修项目单元格
        private void gvRepairItems_CustomDrawCell(object sender, RowCellCustomDrawEventArgs e)
        {
            DataRow row = gvRepairItems.GetDataRow(e.RowHandle);
            if (row == null) return;
            if (e.RowHandle == GridControl.NewItemRowHandle) return;
            if (!e.Column.Equals(this.gridColumn46))
            {
                if (row["REPAIR_TYPE_ID"] is System.DBNull) return;
            }
        }
        #endregion

        #region gvJsDetail_CustomDrawRowIndicator：自定义绘制结算明细行效果

        private void gvJsDetail_CustomDrawRowIndicator(object sender, DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventArgs e)
        {
            DataRow row = gvJsDetail.GetDataRow(e.RowHandle);
            if (row == null) return ;
            // Data rows show the repair type name instead of a row number. The unboxing cast needs
            // REPAIR_TYPE_ID to hold a non-null Int64.
            if (e.Info.Kind == DevExpress.Utils.Drawing.IndicatorKind.Row)
                e.Info.DisplayText = GetRepairTypeName((long)row["REPAIR_TYPE_ID"]);
            else if (e.Info.Kind == DevExpress.Utils.Drawing.IndicatorKind.Footer)
            {
                // The footer indicator is painted gray with a red "合计→" label. Setting Handled
                // stops the grid from drawing its default indicator over it.
                Rectangle r = new Rectangle(e.Info.Bounds.Left,
                    e.Info.Bounds.Top, e.Info.Bounds.Width, e.Info.Bounds.Height);
                e.Graphics.FillRectangle(new SolidBrush(Color.Gray), r);
                e.Graphics.DrawString("合计→", new Font("宋体", 12, FontStyle.Bold),
                    new SolidBrush(Color.Red), new PointF(e.Info.Bounds.X, e.Info.Bounds.Y + 5));
                e.Handled = true;
            } 
        }

        #endregion

        #region GetRepairTypeName：得到维修类别名称

        /// <summary>
        /// Linear scan of m_dtRepairTypeList. Equals on the boxed cell matches only when the column
        /// stores Int64, since a boxed Int32 never equals a long. Returns an empty string when no
        /// row matches.
        /// </summary>
        private string GetRepairTypeName(long lRepairTypeId)
        {

            foreach (DataRow row in m_dtRepairTypeList.Rows)
            {
                if (row["REPAIR_TYPE_ID"].Equals(lRepairTypeId))
                    return row["REPAIR_TYPE_NAME"].ToString();
            }
            return "";
        }


        #endregion

        #region GetRepairTypePayCompanyType：得到维修类别对应的结算单位类型

        /// <summary>
        /// Same lookup as GetRepairTypeName, but SETTLEMENT_COMPANY_TYPE is unboxed as a byte and
        /// cast to CompanyType. An unknown id falls back to 本单位.
        /// </summary>
        private CompanyType GetRepairTypePayCompanyType(long lRepairTypeId)
        {
            foreach (DataRow row in m_dtRepairTypeList.Rows)
            {
                if (row["REPAIR_TYPE_ID"].Equals(lRepairTypeId))
                    return (CompanyType)((byte)row["SETTLEMENT_COMPANY_TYPE"]);
            }
            return CompanyType.本单位;
        }

        #endregion

        #region gvJsDetail_CustomDrawCell：自定义绘制结算单明细Cell效果


        private void gvJsDetail_CustomDrawCell(object sender, RowCellCustomDrawEventArgs e)
        {
            DataRow row = gvJsDetail.GetDataRow(e.RowHandle);
            if (row == null) return;
            if (e.RowHandle == GridControl.NewItemRowHandle) return;
            if (!e.Column.Equals(this.gridColumn46))
            {
                if (row["REPAIR_TYPE_ID"] is System.DBNull) return;
            }
        }

        #endregion
 

        #region gvUsedAccessory_RowUpdated：修改已使用配件后刷新结算单


        /// <summary>
        /// Any committed change to a used accessory calls jsmx so the settlement rows reflect it.
        /// </summary>
        private void gvUsedAccessory_RowUpdated(object sender, RowObjectEventArgs e)
        {
            jsmx();
        }

        #endregion

        #region gvRepairItems_RowUpdated：修改维修项目后刷新结算单

        /// <summary>
        /// Repair item edits call jsmx in the same way as accessory edits.
        /// </summary>
        private void gvRepairItems_RowUpdated(object sender, RowObjectEventArgs e)
        {
            jsmx();
        }
        #endregion

        #region gvJsDetail_FocusedRowChanged ： 当DataGridView当前的行发生改变后刷新优惠类型列表

        /// <summary>
        /// Rebuilds the three discount combos so each one starts with "不优惠". A null e means the
        /// method was called directly, so the grid's current focused handle is used. The combos are
        /// reset even when no row is focused, because the null-row return comes after the reset.
        /// </summary>
        private void gvJsDetail_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {


            // Any exception raised while clearing or adding items is swallowed, and the method
            // carries on.
            try
            {
                cbClglf.Items.Clear();
                cbClyf.Items.Clear();
                cbGsyf.Items.Clear();
                cbClglf.Items.Add("不优惠");
                cbClyf.Items.Add("不优惠");
                cbGsyf.Items.Add("不优惠");
            }
            catch
            {

            }
            int iRowIndex = -1;
            if (e == null)
                iRowIndex = gvJsDetail.FocusedRowHandle;
            else
                iRowIndex = e.FocusedRowHandle;
            DataRow row = gvJsDetail.GetDataRow(iRowIndex);
            if (row == null) return;


            // The query takes the selected company id and the logged-in user id. A null result
            // leaves only the "不优惠" entries in the combos.
            System.Data.DataTable dtBate = GLOBAL.s_CurrentDBA.ExecuteQueryTable("spGetPreferencePercent", new object[] { m_selCompanyID, GLOBAL.s_CurrentUserSession.UserID });
            if (dtBate == null) return;
            foreach (System.Data.DataRow dr in dtBate.Rows)
            {
                // Equals(3) matches only a boxed Int32 of 3. TYPE 3 rows become the user's own
                // maximum discount, and other rows are labelled with their TYPE_NAME. The p2
                // format turns 0.15 into a percentage with two decimals, such as 15.00%, with the
                // exact text depending on the current culture.
                if (dr["TYPE"].Equals(3))
                {
                    cbClglf.Items.Add("我的最大优惠权限:" + string.Format("{0:p2}", dr["METERIAL_MAN_CONCESSIONS"]));
                    cbClyf.Items.Add("我的最大优惠权限:" + string.Format("{0:p2}", dr["METERIAL_CONCESSIONS"]));
                    cbGsyf.Items.Add("我的最大优惠权限:" + string.Format("{0:p2}", dr["MAN_HOUR_CONCESSIONS"]));
                }
                else
                {
                    cbClglf.Items.Add("为该" + dr["TYPE_NAME"].ToString() + "优惠:" + string.Format("{0:p2}", dr["METERIAL_MAN_CONCESSIONS"]));
                    cbClyf.Items.Add("为该" + dr["TYPE_NAME"].ToString() + "优惠:" + string.Format("{0:p2}", dr["METERIAL_CONCESSIONS"]));
                    cbGsyf.Items.Add("为该" + dr["TYPE_NAME"].ToString() + "优惠:" + string.Format("{0:p2}", dr["MAN_HOUR_CONCESSIONS"]));
                }
            }


        }
        #endregion

 
        #region cbClyf_EditValueChanging：编辑值改变后将干掉可能存在的"为该"前缀

        /// <summary>
        /// "不优惠" maps to "0". Other text keeps everything after the first colon, so
        /// "我的最大优惠权限:15.00%" becomes "15.00%". Text without a colon is left unchanged.
        /// </summary>
        private void cbClyf_EditValueChanging(object sender, ChangingEventArgs e)
        {
            string oldValue = e.NewValue.ToString();
            if (string.IsNullOrEmpty(oldValue))
                return;
            if (oldValue == "不优惠")
                e.NewValue = "0";
            else
            {
                int index = oldValue.IndexOf(":");

                if (index != -1)
                    e.NewValue = oldValue.Substring(index + 1);
            }
        }

        #endregion

        #region gvJsDetail_CellValueChanging

        private void gvJsDetail_CellValueChanging(object sender, CellValueChangedEventArgs e)
        {

        }

        #endregion

        #region gvJsDetail_ValidatingEditor：验证用户输入的优惠信息

        /// <summary>
        /// For the three discount columns, input containing % is turned into an amount taken from
        /// the matching base money column of the focused row. Other input and other columns pass
        /// through unchanged.
        /// </summary>
        private void gvJsDetail_ValidatingEditor(object sender, BaseContainerValidateEditorEventArgs e)
        {
            DataRow row = gvJsDetail.GetDataRow(gvJsDetail.FocusedRowHandle);
            if (row == null) return;
            if (gvJsDetail.FocusedColumn.Equals(gridColumn5)
                || gvJsDetail.FocusedColumn.Equals(gridColumn6)
                || gvJsDetail.FocusedColumn.Equals(gridColumn8))
            {
                string fieldName = "";
                if (gvJsDetail.FocusedColumn.Equals(gridColumn5))
                    fieldName = "RSBDI_ACCESSORY_MONEY";
                if (gvJsDetail.FocusedColumn.Equals(gridColumn6))
                    fieldName = "RSBDI_A_MAN_MONEY";
                if (gvJsDetail.FocusedColumn.Equals(gridColumn8))
                    fieldName = "RSBDI_MANHOUR_MONEY";
                if (e.Value.ToString().IndexOf("%") != -1)
                {
                    // The last character is dropped as the % sign before parsing. With
                    // RSBDI_ACCESSORY_MONEY at 200, the input "10%" becomes 200 * 10 / 100 = "20".
                    e.Value = ((double)(decimal)row[fieldName] * Convert.ToDouble(e.Value.ToString().Substring(0, e.Value.ToString().Length - 1)) / 100).ToString();
                }
            }
        }

        #endregion

        #region gvJsDetail_RowUpdated：结算单明细修改后刷新总金额


        private void gvJsDetail_RowUpdated(object sender, RowObjectEventArgs e)
        {
            DataRow row = gvJsDetail.GetDataRow(e.RowHandle);
            if (row == null) return;

            // TOTAL_PREFERENCE is computed first because the receivable on the next line subtracts
            // it. For example, with charges of 200 + 100 + 0 + 20 + 0 and discounts of 20 + 0 +
            // 10, TOTAL_PREFERENCE is 30 and TOTAL_RECEIVABLE is 290.
            row["TOTAL_PREFERENCE"] = (decimal)row["RSBDI_A_PREFERENCE"] + (decimal)row["RSBDI_A_MAN_PREFERENCE"] + (decimal)row["RSBDI_MANHOUR_PREFERENCE"];
            //总应收金额=材料费+工时费+救援费+材料管理费+单独记录材料费的杂费-优惠合计
            row["TOTAL_RECEIVABLE"] = (decimal)row["RSBDI_ACCESSORY_MONEY"] + (decimal)row["RSBDI_MANHOUR_MONEY"] + (decimal)row["RSBDI_HELP_MONEY"] + (decimal)row["RSBDI_A_MAN_MONEY"] + (decimal)row["RSBDI_ACCESSORY2_MONEY"] - (decimal)row["TOTAL_PREFERENCE"];

            // The form totals are refreshed only after this row's own totals are stored, so jsje
            // reads the new values.
            jsje();
        }

        #endregion

        #region jsje：计算结算单明细的总金额

        /// <summary>
        /// 计算结算单明细的总金额
        /// </summary>
        private void jsje()
        {
            // Gross total adds receivable plus discount per row, which is the amount before
            // discount. The owner amount sums the receivable of IS_OWNER rows only. For example, a
            // 290/30 owner row plus a 500/0 non-owner row gives 820 and 290.
            decimal total = 0;
            decimal ww_total = 0;
            foreach (DataRow row in m_dtBillDetail.Rows)
            {
                // Rows marked Deleted are skipped because reading their current field values
                // throws.
                if (row.RowState == DataRowState.Deleted) continue;
                total += (decimal)row["TOTAL_RECEIVABLE"] + (decimal)row["TOTAL_PREFERENCE"];
                if (row["IS_OWNER"].Equals(true))
                    ww_total += (decimal)row["TOTAL_RECEIVABLE"];
            }
            txtTotalMoney.Text = "总共修车金额:￥" + string.Format("{0:F2}", total);
            txtTotalReceivable.Text = "车主应付金额:￥" + string.Format("{0:F2}", ww_total);
            // Tag keeps the owner amount as a decimal, so it can be read back without parsing the
            // formatted label text.
            txtTotalReceivable.Tag = ww_total;
        }

        #endregion

        #region gvJsDetail_ValidateRow:验证结算单明细信息
        /// <summary>
        /// Each discount must not exceed its base amount, checked as material, then labour hours,
        /// then material management fee. Only the first violation is reported, with the same Yes/No
        /// choice as accessory validation. When all three pass, e.Valid keeps its default.
        /// </summary>
        private void gvJsDetail_ValidateRow(object sender, ValidateRowEventArgs e)
        {
            DataRow row = gvJsDetail.GetDataRow(e.RowHandle);
            if (row == null) return;
            if ((decimal)row["RSBDI_A_PREFERENCE"] > (decimal)row["RSBDI_ACCESSORY_MONEY"])
            {
                if (MsgBox.Show("材料优惠金额不能大于材料销售金额!\r\n你是否要继续修改?", "操作提示!", MessageBoxButtons.YesNo, MessageBoxIcon.Question)
                    != DialogResult.Yes)
                {
                    this.gvJsDetail.CancelUpdateCurrentRow();
                }
                else
                {
                    e.Valid = false;
                    this.gvJsDetail.Focus();
                    this.gvJsDetail.FocusedColumn = this.gridColumn5;
                }
            }
            else if ((decimal)row["RSBDI_MANHOUR_PREFERENCE"] > (decimal)row["RSBDI_MANHOUR_MONEY"])
            {
                if (MsgBox.Show("工时优惠金额不能大于工时金额!\r\n你是否要继续修改?", "操作提示!", MessageBoxButtons.YesNo, MessageBoxIcon.Question)
                    != DialogResult.Yes)
                {
                    this.gvJsDetail.CancelUpdateCurrentRow();
                }
                else
                {
                    e.Valid = false;
                    this.gvJsDetail.Focus();
                    this.gvJsDetail.FocusedColumn = this.gridColumn8;
                }
            }
            else if ((decimal)row["RSBDI_A_MAN_PREFERENCE"] > (decimal)row["RSBDI_A_MAN_MONEY"])
            {
                if (MsgBox.Show("材料管理费优惠不能大于材料管理费金额!\r\n你是否要继续修改?", "操作提示!", MessageBoxButtons.YesNo, MessageBoxIcon.Question)
                    != DialogResult.Yes)
                {
                    this.gvJsDetail.CancelUpdateCurrentRow();
                }
                else
                {
                    e.Valid = false;
                    this.gvJsDetail.Focus();
                    this.gvJsDetail.FocusedColumn = this.gridColumn6;
                }
            }
        }

        #endregion
 



    }
}
