/*
 * Runs the events of the parts-sale return form: a check for unsaved changes on close,
 * return-quantity checks against sold quantities, wildcard filtering in grid filter rows, the
 * payable-total label, locking of the buyer company, Enter-to-Tab navigation, and the receive/pay
 * and print dialogs. Several handlers share m_dtBill (the bill header row), m_dtDetail (return
 * lines) and m_dtStockAccessoryList (sold lines keyed by SELL_DETAIL_ID). The buyer lookup's Tag
 * serves as the value that its current selection is compared against.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using GMIS_Client.Forms.Base;
using GMIS_Client.Reports.PeijianReport;
using DevExpress.XtraGrid.Views.Grid;

namespace GMIS_Client.Forms.ixnedor
{
    //配件销售退库单

    public partial class frmAccessorySellReturn : DevExpress.XtraEditors.XtraForm
    {
        #region 初始化
        
        /// <summary>
        /// Counts the form as changed if the header row is Modified, any detail row is added,
        /// modified or deleted, or the buyer company differs from its Tag.
        /// </summary>
        private void frmAccessorySell_FormClosing(object sender, FormClosingEventArgs e)
        {
            bool isChanged = false;
                if (this.m_dtBill != null && this.m_dtBill.Rows[0].RowState == System.Data.DataRowState.Modified)
                {
                    isChanged = true;
                }
                foreach (System.Data.DataRow dataRow in this.m_dtDetail.Rows)
                {
                    if (dataRow.RowState != System.Data.DataRowState.Unchanged)
                    {
                        isChanged = true;
                        break;
                    }
                }
            // Null on both sides counts as unchanged; a null selection against a non-null Tag, or
            // any value not equal to Tag, counts as a change.
            if ((this.lueAccessoryBuyCompany.EditValue == null && this.lueAccessoryBuyCompany.Tag != null) || (this.lueAccessoryBuyCompany.EditValue != null && !this.lueAccessoryBuyCompany.EditValue.Equals(this.lueAccessoryBuyCompany.Tag)))
            {
                isChanged = true;
            }
            if (isChanged)
            {
                DialogResult dr = MsgBox.Show("关闭窗口之前你要保存你所做的任何修改吗？", "保存提示！", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
                switch (dr)
                {
                    case DialogResult.Yes:
                        // Yes saves and then lets the close continue, No closes and drops the
                        // edits, and Cancel keeps the form open.
                        cmdSave_Click(sender, e);
                        break;
                    case DialogResult.No:
                        break;
                    case DialogResult.Cancel:
                        e.Cancel = true;
                        break;
                    default: break;
                }
            }
        }

        #endregion

        #region 通用事件
        //退库个数不能大于销售的个数
        private void gvDetail_ValidatingEditor(object sender, BaseContainerValidateEditorEventArgs e)
        {
            //如果修改的是退库的数量那么退库的数量不能大于出库的数量
            if (!gvDetail.FocusedColumn.Equals(gcAmount)) return;
            //退库的数量非空验证
            if (e.Value == null || e.Value is System.DBNull || string.IsNullOrEmpty(e.Value.ToString())) return;
            DataRow dr = gvDetail.GetDataRow(gvDetail.FocusedRowHandle);
            if (dr == null) return;
            //如果新添加的行 那么不验证
            if (dr["SELL_DETAIL_ID"] is System.DBNull || (long)dr["SELL_DETAIL_ID"] <= 0) return;
            float amount = 0;
            foreach (DataRow dr2 in m_dtStockAccessoryList.Rows)
            {
                if (dr2["SELL_DETAIL_ID"].Equals(dr["SELL_DETAIL_ID"]))
                {
                    // The sold amount is read through its string form; if no sold line matches,
                    // amount stays 0.
                    amount = (float)System.Convert.ToDouble(dr2["AMOUNT"].ToString());//销售出库数量
                    break;
                }
            }

            // The small tolerance absorbs float rounding: with 3 sold, entering 3 passes but 3.5
            // is rejected with the sold amount in the message.
            if (amount + 0.000001 < System.Convert.ToDouble(e.Value))
            {
                e.ErrorText = "退库数量不能大于销售数量,销售数量为:" + amount.ToString();
                e.Valid = false;
            }
        }
        #endregion

        #region 新增
        private void gluView_CellValueChanging(object sender, CellValueChangedEventArgs e)
        {
            GridView gv = sender as GridView;
            int index = -1;

            // Only the grid's auto-filter row is rewritten, so typing "abc" becomes "%abc" as a
            // contains-style filter; text that already starts with '%' is left alone, so the
            // prefix is never doubled.
            if (e.RowHandle == GridControl.AutoFilterRowHandle && (null != e.Value))
            {

                if (e.Value.ToString().Length > 0 && e.Value.ToString()[0] != '%')
                {

                    TextEdit t = gv.ActiveEditor as TextEdit;

                    if (t != null) index = t.SelectionStart;

                    gv.SetRowCellValue(e.RowHandle, e.Column, "%" + e.Value.ToString());

                    gv.ActiveEditor.Text = "%" + e.Value.ToString();

                    // The caret moves one place right to make up for the inserted '%', so typing
                    // continues where it was.
                    if (t != null) t.SelectionStart = index + 1;

                }

                // When only the prefix is left, the editor is cleared so the filter can be
                // emptied.
                if (e.Value.ToString() == "%")
                {

                    gv.ActiveEditor.Text = "";

                }

            }
        }

        private void ceclglfyfje_EditValueChanged(object sender, EventArgs e)
        {
            try
            {
                // Total payable is the sum held in lblSum.Tag minus the paid amount, e.g. 100.00 −
                // 30.00 shows "总应付金额：70.00元"; if a cast fails, the exception is swallowed and the
                // label keeps its old text.
                decimal ysje = (decimal)(lblSum.Tag) - (decimal)(ceClYfje.EditValue);
                lblTotalYsje.Text = "总应付金额：" + string.Format("{0:F2}", ysje) + "元";
            }
            catch
            { }
        }

        //改变供货单位那么此单位就不能再修改
        private void lueAccessoryBuyCompany_EditValueChanged(object sender, System.EventArgs e)
        {
            // The stock list is reloaded only after the detail table exists.
            if (m_dtDetail != null)
                RefreshStockList();
            // Detail entry is enabled only when a company is selected, meaning a value of type
            // long.
            if ((this.lueAccessoryBuyCompany.EditValue != null) && (this.lueAccessoryBuyCompany.EditValue is long))
            {
                this.panDetail.Enabled= true;
            }
            else
                this.panDetail.Enabled = false;
        }

        /// <summary>
        /// A company change is always allowed while the detail table is missing or has no rows.
        /// </summary>
        private void lueAccessoryBuyCompany_EditValueChanging(object sender, ChangingEventArgs e)
        {
            if (m_dtDetail == null) return;
            if (m_dtDetail.Rows.Count == 0)
            {
                
            }
            else
            {
                // Once any return line exists, the change is refused, so the lines cannot end up
                // under a different buyer.
                e.Cancel = true;
                MsgBox.Show("你必须将退库项目全部删除才能重新选择要退库的购买单位!", "操作提示!!", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
        }
        #endregion

        #region 自动刷新
        // 屏蔽回车
        protected override bool ProcessDialogKey(Keys aKey)
        {
            // Enter acts as Tab inside the listed editors; for any other control, Enter keeps its
            // default dialog handling.
            if (aKey == Keys.Return)
            {
                if (this.ActiveControl is System.Windows.Forms.TextBox ||
                    this.ActiveControl is DevComponents.DotNetBar.Controls.TextBoxX ||
                    this.ActiveControl is System.Windows.Forms.MonthCalendar ||
                    this.ActiveControl is DevExpress.XtraEditors.LookUpEdit ||
                    this.ActiveControl is DevExpress.XtraEditors.CalcEdit ||
                    this.ActiveControl is DevExpress.XtraEditors.SpinEdit ||
                    this.ActiveControl is DevComponents.DotNetBar.Controls.ComboBoxEx ||
                    this.ActiveControl is System.Windows.Forms.RadioButton ||
                    this.ActiveControl is DevExpress.XtraEditors.DateEdit)
                {
                    this.Focus();
                    SendKeys.Send("{TAB}");
                    return true;
                }
                else
                    return base.ProcessDialogKey(aKey);
            }
            else
            {
                return base.ProcessDialogKey(aKey);
            }
        }

        private void lblTitle_TextChanged(object sender, EventArgs e)
        {
            // Keeps the title label showing the form caption.
            lblTitle.Text = this.Text;
        }
        #endregion

        #region 事件处理
        private void cmdReceiveMoney_Click(object sender, EventArgs e)
        {
            frmAccessorySellReceiveAndPay frm = new frmAccessorySellReceiveAndPay();
            // Opens the receive/pay dialog for the RSELL_ID of the bill's first row.
            frm.SetInitValue(Convert.ToInt64(m_dtBill.Rows[0]["RSELL_ID"]), true);
            frm.ShowDialog();
        }

        #endregion
 
       #region 报表处理
        private void cmdPrint_Click(object sender, EventArgs e)
        {
            // A system setting chooses between two report layouts; both get the same return ID and
            // the date text.
            if (Convert.ToBoolean(GMISConfig.GetSysConfigValue(SystemConfigType.报表默认设置)))
            {
                rptAccessorySellReturn2 rpt = new rptAccessorySellReturn2();
                rpt.SetParameter(tuikuId, deSellDatetime.Text);
                BaseReport frm = new BaseReport();
                frm.Text = "配件销售退库单";
                frm.Report = rpt;
                frm.ShowDialog();
            }
            else
            {
                rptAccessorySellReturn rpt = new rptAccessorySellReturn();
                rpt.SetParameter(tuikuId, deSellDatetime.Text);
                BaseReport frm = new BaseReport();
                frm.Text = "配件销售退库单";
                frm.Report = rpt;
                frm.ShowDialog();
            }
        }
        #endregion

        /// <summary>
        /// Releases the designer components before the base form disposes.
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
