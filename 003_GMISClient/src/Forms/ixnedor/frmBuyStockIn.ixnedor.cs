/*
 * Handles a parts stock-in form: it merges purchased-part rows into the detail table, keeps gross
 * and net totals up to date, takes free-text supplier names, turns Enter into Tab, filters the
 * grid and prints the receipt. ImportItemToDetail appends rows to m_dtBuyDetail, recomputes the
 * gross total label and then calls SumTax for the net total. Whether lblSumWithoutTax is visible
 * decides the total caption and, in cmdPrint_Click, which pair of report classes is used. Row 0 of
 * m_dtBill supplies STORING_ID for new detail rows and for the payment dialog, so the bill table
 * must be loaded before these handlers run.
 */
using System;
using System.Text;
using System.Windows.Forms;
using System.Data;
using DevExpress.XtraEditors.Repository;
using DevComponents.DotNetBar.Controls;
using DevExpress.XtraGrid.Views.Base;
using DevComponents.DotNetBar;
using DevExpress.XtraReports.UI;
using GMIS_Client.Forms.Base;
using DevExpress.XtraPrinting;
using DevExpress.XtraEditors.Controls;
using GMIS_Client.Reports;
using DevExpress.Data;
using GMIS_Client.Reports.PeijianReport;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.Utils;


namespace GMIS_Client.Forms.ixnedor
{
    /// <summary> 
    /// 配件入库
    /// </summary> 
    public partial class frmAccessoryStockIn : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Adds one detail row for each source row whose ACCESSORY_ENTITY_NAME_ID is not already in
        /// m_dtBuyDetail, then refreshes both totals; existing matches are left unchanged rather
        /// than having their amounts merged.
        /// </summary>
        public void ImportItemToDetail(DataTable dt)
        {
            // A null table returns before the totals are touched, so the labels keep their
            // previous text.
            if (dt == null) return;
            bool isFind = false;

            // Both settings are read once per call; a null storage setting becomes DBNull in each
            // new row.
            object StorageID = GMISConfig.GetSysConfigValue(SystemConfigType.默认配件仓库);
            object DefaultPercent = GMISConfig.GetSysConfigValue(SystemConfigType.默认配件加价率);
            foreach (DataRow drAE in dt.Rows)
            {
                // Reset for each source row; if the same id appears twice in the source, the
                // second copy finds the row just added and is skipped.
                isFind = false;
                foreach (DataRow dr in m_dtBuyDetail.Rows)
                {
                    // Reading a field of a deleted row throws, so deleted rows are skipped; a
                    // deleted row therefore does not stop the same part from being added again.
                    if (dr.RowState == DataRowState.Deleted) continue;
                    // Equals on boxed values also compares types, so a long id never matches an
                    // int id with the same number.
                    if (dr["ACCESSORY_ENTITY_NAME_ID"].Equals(drAE["ACCESSORY_ENTITY_NAME_ID"]))
                    {
                        isFind = true;
                        break;
                    }
                }
                if (!isFind)
                {
                    DataRow dr = m_dtBuyDetail.NewRow();
                    dr["STORED_ACCESSORY_ID"] = 0;
                    dr["STORAGE_ID"] = StorageID == null ? DBNull.Value : StorageID;
                    dr["ACCESSORY_ENTITY_NAME_ID"] = drAE["ACCESSORY_ENTITY_NAME_ID"];
                    // Requires m_dtBill to have at least one row, otherwise this indexer throws.
                    dr["STORING_ID"] = m_dtBill.Rows[0]["STORING_ID"];
                    dr["STORED_ACCESSORY_STORAGE_POSITION"] = DBNull.Value;
                    dr["STORED_ACCESSORY_AMOUNT"] = drAE["ABP_DETAIL_AMOUNT"];
                    dr["STORED_ACCESSORY_PRICE"] = drAE["ABP_DETAIL_PRICE"];
                    // With a rate of 0, SumTax later gives these rows a net price equal to the
                    // purchase price.
                    dr["STORED_ACCESSORY_TAX_RATE"] = 0d;
                    // Sell price is purchase price times (1 + markup): a markup of 0.2 on a price
                    // of 10 gives 12. The double cast only succeeds if the source column holds
                    // decimal, and a null markup setting converts to 0, leaving the sell price
                    // equal to the price.
                    dr["STORED_ACCESSORY_SELL_PRICE"] = (Convert.ToDouble(DefaultPercent) + 1) * (double)(decimal)drAE["ABP_DETAIL_PRICE"];
                    dr["ACCESSORY_ENTITY_NAME_NO"] = drAE["ACCESSORY_ENTITY_NAME_NO"];
                    dr["ACCESSORY_NAME_ID"] = drAE["ACCESSORY_NAME_ID"];
                    dr["ACCESSORY_NAME"] = drAE["ACCESSORY_NAME"];
                    dr["ACCESSORY_UNIT_NAME"] = drAE["ACCESSORY_UNIT_NAME"];
                    dr["STORED_ACCESSORY_IS_OE"] = drAE["STORED_ACCESSORY_IS_OE"];
                    dr["VEHICLE_MODEL_ID"] = drAE["VEHICLE_MODEL_ID"];
                    dr["ACCESSORY_ORG_NO"] = drAE["ACCESSORY_ORG_NO"];
                    dr["ACCESSORY_PRODUCTOR"] = drAE["ACCESSORY_PRODUCTOR"];
                    dr["REMARK"] = drAE["ABP_DETAIL_REMARK"];
                    m_dtBuyDetail.Rows.Add(dr);
                }
            }
            if (lblSumWithoutTax.Visible)
                lblSum.Text = "含税合计：";
            else
                lblSum.Text = "合计：";
            decimal dSum = new decimal(0);
            foreach (DataRow dr in m_dtBuyDetail.Rows)
            {
                if (dr.RowState == DataRowState.Deleted) continue;
                // The unboxing casts require the price column to hold decimal and the amount
                // column to hold float; for example, 12.50 × 3 adds 37.50.
                dSum += (decimal)dr["STORED_ACCESSORY_PRICE"] * Convert.ToDecimal((float)dr["STORED_ACCESSORY_AMOUNT"]);
            }
            // Both layouts show the gross total; the tax layout captions it as tax-inclusive.
            if (lblSumWithoutTax.Visible)
                lblSum.Text = "含税合计：" + string.Format("{0:f2}", dSum) + "元";
            else
                lblSum.Text = "合计：" + string.Format("{0:f2}", dSum) + "元";

            
            // Runs after the new rows exist so their empty net price and net amount cells are
            // filled in.
            SumTax();
        }

        /// <summary>
        /// Keeps at most one placeholder supplier with COMPANY_ID 0, replacing it with the text
        /// just typed, so the lookup can hold a name that has no company record.
        /// </summary>
        private void lueAccessorySupplier_ProcessNewValue(object sender, DevExpress.XtraEditors.Controls.ProcessNewValueEventArgs e)
        {
            foreach (DataRow dr in m_dtAccessorySupplier.Rows)
            {
                if (dr["COMPANY_ID"].Equals(0L))
                {
                    // The loop breaks straight after removing the row, because changing the
                    // collection would make the foreach throw on its next step.
                    dr.Delete();
                    // Commits every pending change in the supplier table, which removes the
                    // deleted row physically instead of leaving it marked as deleted.
                    m_dtAccessorySupplier.AcceptChanges();
                    break;
                }
            }

            DataRow newrow = m_dtAccessorySupplier.NewRow();
            newrow["COMPANY_ID"] = 0L;
            newrow["COMPANY_NAME"] = e.DisplayValue;
            m_dtAccessorySupplier.Rows.Add(newrow);
            // Tells the lookup that the typed value now has a matching row and should be accepted.
            e.Handled = true;
        }

        private void cbHistoricalBuyPrice_EditValueChanging(object sender, DevExpress.XtraEditors.Controls.ChangingEventArgs e)
        {
            // Drops everything up to and including the first ￥ sign, so "￥35.00" or "Price ￥12"
            // becomes "35.00" or "12"; text without the sign passes through unchanged.
            string ColumnValue = e.NewValue == null ? "" : e.NewValue.ToString();
            if (string.IsNullOrEmpty(ColumnValue)) return;
            int indexOf = ColumnValue.IndexOf("￥");
            if (indexOf != -1)
                e.NewValue = ColumnValue.Substring(indexOf + 1);
        }

        protected override bool ProcessDialogKey(Keys aKey)
        {
            // Enter inside any of these editor types moves focus to the next control, as Tab
            // would. Returning true stops the base handling, so Enter does not also reach the
            // form's default processing.
            if (aKey == Keys.Return && (ActiveControl is TextBox || ActiveControl is DevComponents.DotNetBar.Controls.TextBoxX || ActiveControl is System.Windows.Forms.MonthCalendar || ActiveControl is DevExpress.XtraEditors.LookUpEdit || ActiveControl is DevExpress.XtraEditors.CalcEdit || ActiveControl is DevExpress.XtraEditors.SpinEdit || ActiveControl is ComboBoxEx || ActiveControl is RadioButton || ActiveControl is DevExpress.XtraEditors.DateEdit))
            {
                this.Focus();
                SendKeys.Send("{TAB}");
                return true;
            }
            else return base.ProcessDialogKey(aKey);
        }

        private void frmAccessoryStockIn_TextChanged(object sender, EventArgs e)
        {
            // Keeps the title label in step with the form caption.
            this.lblTitle.Text = this.Text;
        }

        private void cmdPayMoney_Click(object sender, EventArgs e)
        {
            frmSingleStockInOutReceiveAndPay frm = new frmSingleStockInOutReceiveAndPay();
            // Returns without showing anything if the new dialog is already disposed after
            // construction.
            if (frm.IsDisposed) return;
            frm.SetInitValue(Convert.ToInt64(m_dtBill.Rows[0]["STORING_ID"]), true);
            frm.ShowDialog();
            // Only on OK is the bill reloaded and the button disabled, so a cancelled payment
            // leaves the button available.
            if (frm.DialogResult == DialogResult.OK)
            {
                cmdModifyBill(Convert.ToInt64(m_dtBill.Rows[0]["STORING_ID"]));
                cmdPayMoney.Enabled = false;
            }
        }

        private void cmdPrint_Click(object sender, EventArgs e)
        {
            // Picks one of four report classes: the tax-visible layout selects the Tax variants,
            // and the configuration flag selects the "2" variants. When caigourukuId is null, each
            // branch returns without showing a report.
            if (!lblSumWithoutTax.Visible)
            {
                if (Convert.ToBoolean(GMISConfig.GetSysConfigValue(SystemConfigType.报表默认设置)))
                {
                    rptAccessoryStockIns2 rAccessoryStockIns = new rptAccessoryStockIns2();
                    if (caigourukuId != null)
                    {
                        rAccessoryStockIns.SetParameter(caigourukuId);
                    }
                    else
                        return;
                    BaseReport frm = new BaseReport();
                    frm.Text = "采购入库单";
                    frm.Report = rAccessoryStockIns;//将该报表设计器填充到rep
                    frm.ShowDialog(); 
                }
                else
                {
                    rptAccessoryStockIns rAccessoryStockIns = new rptAccessoryStockIns();
                    //报表参数
                    if (caigourukuId != null)
                    {
                        rAccessoryStockIns.SetParameter(caigourukuId);
                    }
                    else
                        return;
                    //报表查看器
                    BaseReport frm = new BaseReport();
                    frm.Text = "采购入库单";
                    frm.Report = rAccessoryStockIns;//将该报表设计器填充到rep
                    frm.ShowDialog(); 
                }
                
            }
            else
            {
                if (Convert.ToBoolean(GMISConfig.GetSysConfigValue(SystemConfigType.报表默认设置)))
                {
                    rptAccessoryStockInsTax2 rAccessoryStockIns = new rptAccessoryStockInsTax2();
                    //报表参数
                    if (caigourukuId != null)
                        rAccessoryStockIns.SetParameter(caigourukuId);
                    else
                        return;
                    //报表查看器
                    BaseReport frm = new BaseReport();
                    frm.Text = "采购入库单";
                    frm.Report = rAccessoryStockIns;//将该报表设计器填充到rep
                    frm.ShowDialog(); 
                }
                else
                {
                    rptAccessoryStockInsTax rAccessoryStockIns = new rptAccessoryStockInsTax();
                    //报表参数
                    if (caigourukuId != null)
                        rAccessoryStockIns.SetParameter(caigourukuId);
                    else
                        return;
                    //报表查看器
                    BaseReport frm = new BaseReport();
                    frm.Text = "采购入库单";
                    frm.Report = rAccessoryStockIns;//将该报表设计器填充到rep
                    frm.ShowDialog(); 
                }
            }
        }

        private void lueAccessorySupplier_EditValueChanged(object sender, EventArgs e)
        {

        }

        private void grdBuyDetail_Enter(object sender, EventArgs e)
        {
            // Puts the focus on the first visible column whenever the grid gains focus.
            gvBuyDetail.FocusedColumn = gvBuyDetail.VisibleColumns[0];
        }

        private void toolStripButton1_Click(object sender, EventArgs e)
        {
            groupPanel2.Visible = !groupPanel2.Visible;
        }

        private void buttonX2_Click(object sender, EventArgs e)
        {
            // Blank or whitespace-only text clears the filter; otherwise the trimmed text is
            // matched as a substring of the name, the pinyin name or the entity number.
            if (string.IsNullOrEmpty(txtQuery_chepai.Text.Trim()))
                bsBuyDetail.Filter = "";
            else
                bsBuyDetail.Filter = "ACCESSORY_NAME like '%" + EscapeLikeValue(txtQuery_chepai.Text.Trim()) + "%' OR ACCESSORY_PY_NAME like '%" + EscapeLikeValue(txtQuery_chepai.Text.Trim()) + "%' OR ACCESSORY_ENTITY_NAME_NO like '%" + EscapeLikeValue(txtQuery_chepai.Text.Trim()) + "%'";
        }

        /// <summary>
        /// Escapes text for a DataColumn LIKE expression: the wildcards * and %, and brackets, are
        /// wrapped in brackets, and a single quote is doubled to stay inside the string literal.
        /// For example, a%b' becomes a[%]b''.
        /// </summary>
        private static string EscapeLikeValue(string value)
        {
            StringBuilder sb = new StringBuilder();
            foreach (char ch in value)
            {
                if (ch == '*' || ch == '%' || ch == '[' || ch == ']')
                    sb.Append('[').Append(ch).Append(']');
                else if (ch == '\'')
                    sb.Append("''");
                else
                    sb.Append(ch);
            }
            return sb.ToString();
        }

        private void grdBuyDetail_Click(object sender, EventArgs e)
        {

        }

        private void gluVehicleModelList_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // Only the button tagged "1" opens the vehicle model dialog, and only for the row
            // whose id equals the editor's current value; if no row matches, nothing opens.
            if (e.Button.Tag.ToString() == "1")
            {
                DevExpress.XtraEditors.GridLookUpEdit li = sender as DevExpress.XtraEditors.GridLookUpEdit;
                if (li == null) return;
                foreach (DataRow dr in m_dtVehicleModelType.Rows)
                {
                    if (dr["VEHICLE_MODEL_ID"].Equals(li.EditValue))
                    {
                        frmADVehicleModel frm = new frmADVehicleModel();
                        frm.DataSource = dr;
                        frm.ShowDialog();
                        break;
                    }
                }
            }
        }
        /// <summary>
        /// 自动去除符号
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void SELL_PRICE_EditValueChanging(object sender, DevExpress.XtraEditors.Controls.ChangingEventArgs e)
        {
            // Uses the same ￥-stripping rule as cbHistoricalBuyPrice_EditValueChanging.
            string ColumnValue = e.NewValue == null ? "" : e.NewValue.ToString();
            if (string.IsNullOrEmpty(ColumnValue)) return;
            int indexOf = ColumnValue.IndexOf("￥");
            if (indexOf != -1)
                e.NewValue = ColumnValue.Substring(indexOf + 1);
        }

        /// <summary>
        /// Net price is price / (1 + tax rate), formatted to two decimals, and net amount is net
        /// price × amount; for example, 113 at 0.13 gives 100.00, and ×2 gives 200. Both are
        /// computed only when the cell is empty, so later price edits do not change values already
        /// stored.
        /// </summary>
        void SumTax()
        {
            double dTotal = 0.0;
            foreach (DataRow row in this.m_dtBuyDetail.Rows)
            {
                if (row.RowState != DataRowState.Deleted)
                {
                    // The formatted string is stored in the cell, so the net price is rounded to
                    // two decimals before it is multiplied on the next line.
                    if ((row["WithoutTaxPrice"] is System.DBNull) || (row["WithoutTaxPrice"] == null)) row["WithoutTaxPrice"] = (Convert.ToDouble(row["STORED_ACCESSORY_PRICE"]) / (1 + Convert.ToDouble(row["STORED_ACCESSORY_TAX_RATE"]))).ToString("f2");
                    if ((row["WithoutTaxMoney"] is System.DBNull) || (row["WithoutTaxMoney"] == null)) row["WithoutTaxMoney"] = Convert.ToDouble(row["WithoutTaxPrice"]) * Convert.ToDouble(row["STORED_ACCESSORY_AMOUNT"]);
                    dTotal += Convert.ToDouble(row["WithoutTaxMoney"]);
                }
            }
            lblSumWithoutTax.Text = "去税合计：" + dTotal.ToString("f2") + "元";
        }

        /// <summary>
        /// 绘制序号
        /// </summary>

        private void gvBuyDetail_CustomDrawRowIndicator(object sender, RowIndicatorCustomDrawEventArgs e)
        {
            DataRow dr = gvBuyDetail.GetDataRow(e.RowHandle);
            // Only data row handles within the row count get a number; group rows have negative
            // handles and keep their default indicator.
            if (e.RowHandle >= 0 && e.RowHandle <= gvBuyDetail.RowCount - 1)
            {
                // Row handle 0 is shown as 1.
                e.Info.DisplayText = (1 + e.RowHandle).ToString();
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // components may be null when the designer created no components, so it is checked
                // before disposing.
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }
    }
}
