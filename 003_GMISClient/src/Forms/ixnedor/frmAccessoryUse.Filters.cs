/*
 * Event handlers for the accessory-use form: they open the repair-item dialog for the chosen
 * repair order, reload stock when the storage changes, the timer fires or refresh is clicked, and
 * filter the detail grid by accessory text. The storage selector cannot change while detail rows
 * exist, and detail grid rows are numbered from one.
 */
using System;
using System.Data;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using GMISServer_ClassLib;


namespace GMIS_Client.Forms.ixnedor
{
    public partial class frmAccessoryUse : DevExpress.XtraEditors.XtraForm
    {
        private void cmdQueryRepairItem_Click(object sender, EventArgs e)
        {
            // EditValue is not a long when no repair order is selected, so the user is warned instead.
            if (!(lueRepairNoList.EditValue is long))
            {
                MsgBox.Show("必须选择车辆报修单号！", "操作提示！", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            frmRepairItemAndPreAccessory frm = new frmRepairItemAndPreAccessory();
            // The cast cannot fail because the type check above returned early for anything not a
            // long.
            frm.m_lRepairID = (long)lueRepairNoList.EditValue;
            frm.ShowDialog(this);
        }

        private void txtQuery_TextChanged(object sender, EventArgs e)
        {
            // Every keystroke reruns the full query.
            cmdQuery_Click(sender, e);
        }
 
        private void lueStorageList2_EditValueChanged(object sender, EventArgs e)
        {
            GetStock();
        }

        private void lueStorageList2_EditValueChanging(object sender, DevExpress.XtraEditors.Controls.ChangingEventArgs e)
        {
            // Null, DBNull and -9999999999L may always be chosen; any other storage is refused
            // while the detail table has rows.
            if (e.NewValue!=null && !(e.NewValue is DBNull) && !e.NewValue.Equals(-9999999999L))
            {
                if (m_dtDetail != null && m_dtDetail.Rows.Count > 0)
                {
                    e.Cancel = true;
                    return;
                }
            }
        }

        private void timer1_Tick(object sender, EventArgs e)
        {
            // Disabling first makes one tick load stock only once.
            timer1.Enabled = false;
            GetStock();
        }

        private void gvDetail_CustomDrawRowIndicator(object sender, DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventArgs e)
        {
            DataRow row = gvDetail.GetDataRow(e.RowHandle);
            // Negative handles are skipped, so only data rows are numbered; handle 0 shows "1".
            if (e.RowHandle >= 0 && e.RowHandle <= gvDetail.RowCount - 1)
            {
                e.Info.DisplayText = (1 + e.RowHandle).ToString();
            }
        }

        private void toolStripButton1_Click(object sender, EventArgs e)
        {
            this.groupPanel4.Visible = !this.groupPanel4.Visible;
        }

        private void txtQuery_chepai_TextChanged(object sender, EventArgs e)
        {
            // A blank or whitespace-only entry clears the filter and shows all detail rows.
            if (string.IsNullOrEmpty(txtQuery_chepai.Text.Trim()))
                bsDetail.Filter = "";
            else
                bsDetail.Filter = string.Format("ACCESSORY_NAME like '%{0}%' OR ACCESSORY_PY_NAME like '%{0}%' OR ACCESSORY_ENTITY_NAME_NO like '%{0}%'", EscapeLikeValue(this.txtQuery_chepai.Text.Trim()));

        }

        /// <summary>
        /// Makes text safe inside a quoted LIKE pattern in the binding source filter: quotes are
        /// doubled and wildcard or bracket characters are wrapped in brackets, so "O'Neil 5%"
        /// becomes "O''Neil 5[%]".
        /// </summary>
        private static string EscapeLikeValue(string value)
        {
            StringBuilder sb = new StringBuilder();
            foreach (char ch in value)
            {
                if (ch == '\'')
                    sb.Append("''");
                else if (ch == '[' || ch == ']' || ch == '*' || ch == '%')
                    sb.Append('[').Append(ch).Append(']');
                else
                    sb.Append(ch);
            }
            return sb.ToString();
        }

        private void cmdRefresh_Click(object sender, EventArgs e)
        {
            GetStock();
        }

        protected override void Dispose(bool disposing)
        {
            // Components are disposed only on an explicit dispose, not from the finalizer.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
