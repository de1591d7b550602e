/*
 * Event handlers for a stock return form: they guard closing, check entered amounts against stock,
 * format grid filter input, move focus on Enter, print and switch editing on by supplier. On
 * close, the form counts as changed if the bill row is modified, any detail row is not Unchanged,
 * or the supplier or return-user lookup's EditValue differs from its Tag. Amount edits are checked
 * against the matching row of m_dtStockAccessoryList. Changing the supplier refreshes the stock
 * list and enables the content panel only when the value is a long.
 */
using System;
using System.Windows.Forms;
using System.Data;
using GMIS_Client.Forms.Base;
using GMIS_Client.Reports.PeijianReport;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using GMISServer_ClassLib;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraEditors.Controls;

namespace GMIS_Client.Forms.ixnedor
{
    /// <summary>
    /// 采购退货窗体
    /// </summary>
    public partial class frmAccessoryStockReturn : DevExpress.XtraEditors.XtraForm
    {

        private void frmAccessoryStockReturn_FormClosing(object sender, FormClosingEventArgs e)
        {
            bool isChanged = false;
            // A non-null m_dtBill must hold at least one row, because Rows[0] is read directly.
            if (m_dtBill!=null && m_dtBill.Rows[0].RowState == DataRowState.Modified)
                isChanged = true;

            foreach (DataRow r in m_dtDetail.Rows)
            {
                if (r.RowState != DataRowState.Unchanged)
                {
                    isChanged = true;
                    break;
                }
            }

            bool isSupplierSame = false;
            // Tag is the baseline for comparison: both null counts as same; exactly one null
            // counts as changed; otherwise Equals decides. For example, EditValue 5L with Tag null
            // fails the inner test, so isSupplierSame stays false.
            if (lueAccessorySupplier.EditValue != null || lueAccessorySupplier.Tag == null)
                if (lueAccessorySupplier.EditValue == null || lueAccessorySupplier.Tag != null)
                    isSupplierSame = lueAccessorySupplier.EditValue == null || lueAccessorySupplier.EditValue.Equals(lueAccessorySupplier.Tag);
            if (!isSupplierSame)
                isChanged = true;

            bool isUserSame = false;
            // Same null-aware comparison as for the supplier, applied to the return user.
            if (lueReturnUser.EditValue != null || lueReturnUser.Tag == null)
                if (lueReturnUser.EditValue == null || lueReturnUser.Tag != null)
                    isUserSame = lueReturnUser.EditValue == null || lueReturnUser.EditValue.Equals(lueReturnUser.Tag);
            if (!isUserSame)
                isChanged = true;

            if (isChanged)
            {
                switch (MsgBox.Show("关闭窗口之前你要保存你所做的任何修改吗？", "保存提示！", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question))
                {
                    case DialogResult.Yes:
                        // 保存
                        cmdSave_Click(sender, e);
                        break;
                    case DialogResult.No:
                        break;
                    case DialogResult.Cancel:
                        // Cancel keeps the form open with its edits intact.
                        e.Cancel = true;
                        break;
                }
            }
        }

        #region GridView格式化

        private void gvDetail_ValidatingEditor(object sender, BaseContainerValidateEditorEventArgs e)
        {
            // Only edits in the amount column are checked; blank input passes so the cell can be
            // cleared.
            if (!gvDetail.FocusedColumn.Equals(gcAmount)) return;
            if ((e.Value == null) || (e.Value is DBNull) || (string.IsNullOrEmpty(e.Value.ToString()))) return;
            DataRow dr = gvDetail.GetDataRow(gvDetail.FocusedRowHandle);
            if (dr == null) return;
            // Rows without a positive STOCK_ID have no stock record to check against, so any
            // amount is accepted.
            if (dr["STOCK_ID"] is DBNull || (long)dr["STOCK_ID"] <= 0) return;
            // If no stock row matches, FAmount stays 0, so any positive amount is rejected.
            float FAmount = 0;
            foreach (DataRow r in m_dtStockAccessoryList.Rows)
            {
                if (r["STOCK_ID"].Equals(dr["STOCK_ID"]))
                {
                    // AMOUNT is parsed from its string form as a double, then narrowed to float.
                    FAmount = (float)Convert.ToDouble(r["AMOUNT"].ToString());
                    break;
                }
            }
            // With stock of 5 and an entry of 6, the edit fails and the message shows the current
            // stock of 5.
            if (FAmount < Convert.ToDouble(e.Value))
            {
                e.ErrorText = "库存数量不足,当前库存数量为:" + FAmount.ToString();
                e.Valid = false;
            }
        }

        private void gluView_CellValueChanging(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            GridView sview = sender as GridView;
            int startIndex = -1;
            // Only the auto-filter row is rewritten; ordinary data cells pass through untouched.
            if (e.RowHandle == DevExpress.XtraGrid.GridControl.AutoFilterRowHandle)  // 自动筛选行
            {
                //输入的不是% ,则在头部加上百分号
                if ((e.Value).ToString().Length > 0)
                {
                    // Typing "ab" becomes "%ab", and the caret moves one place right to make up
                    // for the inserted character.
                    if ((e.Value).ToString()[0] != '%')
                    {
                        TextEdit t = sview.ActiveEditor as TextEdit;
                        if (t != null) startIndex = t.SelectionStart;
                        sview.SetRowCellValue(e.RowHandle, e.Column, "%" + (e.Value).ToString());

                        sview.ActiveEditor.Text = "%" + (e.Value).ToString();
                        if (t != null) t.SelectionStart = startIndex + 1;
                    }
                }

                // A filter left as just "%" is cleared, so an emptied cell does not stay as a lone
                // wildcard.
                if ((e.Value).ToString() == "%")
                {
                    sview.ActiveEditor.Text = "";
                    return;
                }
            }
        }

        #endregion GridView格式化

        private void enablePrint()
        {
            // Printing needs tuihuoId, so the button stays disabled until it is set.
            if (null != tuihuoId)
            {
                cmdPrint.Enabled = true;
            }
            else
            {
                cmdPrint.Enabled = false;
            }
        }

        protected override bool ProcessDialogKey(Keys aKey)
        {
            // Enter pressed in any of the listed input controls is turned into Tab, moving to the
            // next field.
            if ((aKey == (Keys.Enter | Keys.None)) && ((this.ActiveControl is TextBox) || (this.ActiveControl is TextBoxX) || (this.ActiveControl is MonthCalendar) || (this.ActiveControl is LookUpEdit) || (this.ActiveControl is CalcEdit) || (this.ActiveControl is SpinEdit) || (this.ActiveControl is ComboBoxEx) || (this.ActiveControl is RadioButton) || (this.ActiveControl is DateEdit)))
            {
                this.Focus();
                System.Windows.Forms.SendKeys.Send("{TAB}");
                // Returning true consumes the Enter key so the base dialog handling does not act
                // on it as well.
                return true;
            }
            return base.ProcessDialogKey(aKey);
        }

        private void frmAccessoryStockReturn_TextChanged(object sender, EventArgs e)
        {
            // The title label mirrors the form caption whenever the caption changes.
            lblTitle.Text = this.Text;
        }

        /// <summary>
        /// 应收应付
        /// </summary>
        private void cmdReceiveMoney_Click(object sender, EventArgs e)
        {
            frmSingleStockInOutReceiveAndPay frm = new frmSingleStockInOutReceiveAndPay();
            // The new form can already be disposed after construction; in that case nothing is
            // shown.
            if (frm.IsDisposed) return;
            // The current bill's RETURN_BILL_ID is passed together with false.
            frm.SetInitValue(Convert.ToInt64(m_dtBill.Rows[0]["RETURN_BILL_ID"]), false);
            frm.ShowDialog();
        }

        private void cmdPrint_Click(object sender, EventArgs e)
        {
            // The system report setting picks between two report classes; both receive tuihuoId
            // and are shown the same way.
            if (Convert.ToBoolean(GMISConfig.GetSysConfigValue(SystemConfigType.报表默认设置)))
            {
                rptAccessoryStockReturn2 report = new rptAccessoryStockReturn2();
                report.SetParamet(tuihuoId);
                BaseReport frm = new BaseReport();
                frm.Report = report;
                frm.Text = "采购退货单";
                frm.ShowDialog();
            }
            else
            {
                rptAccessoryStockReturn report = new rptAccessoryStockReturn();
                report.SetParamet(tuihuoId);
                BaseReport frm = new BaseReport();
                frm.Report = report;
                frm.Text = "采购退货单";
                frm.ShowDialog();
            }
        }
        private void lueAccessorySupplier_EditValueChanged(object sender, EventArgs e)
        {
            // The stock list is refreshed only once the detail table exists.
            if (m_dtDetail != null)
                RefreshStockList();
            // The bill content panel becomes editable only when the supplier value is a long;
            // otherwise the reminder label is shown.
            if (lueAccessorySupplier.EditValue != null && lueAccessorySupplier.EditValue is long)
            {
                panBillContent.Enabled = true;
                lblRemind.Visible = false;
            }
            else
            {
                panBillContent.Enabled = false;
                lblRemind.Visible = true;
            }
        }
    }
}
