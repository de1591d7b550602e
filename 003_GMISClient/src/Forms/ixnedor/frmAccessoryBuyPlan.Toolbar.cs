/*
 * Manages the accessory purchase plan form's detail grid, plan deletion, history search, printing
 * and export to the stock-in form. Deleting detail rows, importing alarmed accessories and editing
 * rows all recompute the running total from the non-deleted rows of m_dtBuyDetail. Closing the
 * form compares the row states of m_dtBill and m_dtBuyDetail, plus the buyer lookup's value
 * against its Tag, to decide whether to prompt for saving. Enter presses are turned into focus
 * moves so data entry can proceed field by field.
 */
using System;
using System.Data;
using System.Text;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using GMIS_Client.Classes.BL.Alvivik;
using DevComponents.DotNetBar.Controls;
using DevExpress.XtraReports.UI;
using DevExpress.XtraPrinting;
using GMIS_Client.Classes;
using DevExpress.XtraGrid.Views.Card;

namespace GMIS_Client.Forms.ixnedor
{
    public partial class frmAccessoryBuyPlan : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Delete removes the focused detail row only after confirmation; rows already marked
        /// Deleted are ignored.
        /// </summary>
        private void grdBuyDetail_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Delete)
            {
                DataRow dr = gvBuyDetail.GetDataRow(gvBuyDetail.FocusedRowHandle);
                if (dr != null)
                {
                    if (dr.RowState == DataRowState.Deleted) return;
                    if (MsgBox.Show("你是否确定要删除当前选定的行？",
                        "删除提示!", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                        return;
                    // The non-"0" branch also counts the remaining rows and offers to delete the
                    // whole plan; the else branch only removes the row.
                    if (m_dtBill.Rows[0][0].ToString() != "0")
                    {
                        dr.Delete();

                        // The total label is refreshed by hand, passing null args, because
                        // dr.Delete() does not raise the grid's RowUpdated event.
                        gvBuyDetail_RowUpdated(sender, null);

                        // Deleted rows stay in the table until changes are accepted, so emptiness
                        // is found by counting non-deleted rows rather than using Rows.Count.
                        int count = 0;
                        foreach (DataRow temp in m_dtBuyDetail.Rows)
                        {
                            if (temp.RowState != DataRowState.Deleted)
                                count++;
                        }
                        if (count == 0)//如果所有的行都已删除掉
                        {
                            // cmdDelete_Click does its own permission check and second
                            // confirmation, so the user may still be stopped there.
                            if (MsgBox.Show("计划采购配件已经全部删除！需要删除这张采购计划单吗？删除请点【确定】", "恒远汽修管理软件", MessageBoxButtons.OKCancel, MessageBoxIcon.Hand) == DialogResult.OK)
                            {
                                cmdDelete_Click(sender, e);
                            }
                        }
                    }
                    else
                    {
                        dr.Delete();
                        gvBuyDetail_RowUpdated(sender, null);

                    }
                }
            }
        }

        /// <summary>
        /// The total is price times amount summed over non-deleted rows, e.g. 12.5 × 4 plus 3 × 2
        /// gives "合计：56.00元". The price column is unboxed directly as decimal, while the amount
        /// goes through Convert.ToDecimal.
        /// </summary>
        private void gvBuyDetail_RowUpdated(object sender, DevExpress.XtraGrid.Views.Base.RowObjectEventArgs e)
        {
            lblSum.Text = "合计：";
            decimal sum = 0;
            foreach (DataRow temp in m_dtBuyDetail.Rows)
            {
                if (temp.RowState != DataRowState.Deleted)
                    sum += (decimal)temp["ABP_DETAIL_PRICE"] * Convert.ToDecimal(temp["ABP_DETAIL_AMOUNT"]);
            }
            lblSum.Text = "合计：" + String.Format("{0:f2}", sum) + "元";
        }

        /// <summary>
        /// An empty query clears the filter. Otherwise the plan list keeps rows whose number or
        /// buyer name contains the trimmed text.
        /// </summary>
        private void cmdBuyPlanHistory_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(txtQueryBuyPlan.Text.Trim()))
                bsAllBuyPlanBill.Filter = "";
            else
                bsAllBuyPlanBill.Filter = "BUY_PLAN_NO like '%" + EscapeLikeValue(txtQueryBuyPlan.Text.Trim()) +
                                          "%' or BUYER_NAME like '%" + EscapeLikeValue(txtQueryBuyPlan.Text.Trim()) + "%'";
        }

        /// <summary>
        /// Escapes text for a DataView LIKE pattern. The wildcards * and % and the bracket
        /// characters are wrapped in brackets so they match literally, and a single quote is
        /// doubled to stay inside the string literal, e.g. "a%b'c" becomes "a[%]b''c".
        /// </summary>
        private static string EscapeLikeValue(string value)
        {
            StringBuilder sb = new StringBuilder(value.Length);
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

        private void txtQueryBuyPlan_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
                cmdBuyPlanHistory_Click(sender, EventArgs.Empty);
        }

        /// <summary>
        /// Card captions show the plan number of the row being drawn.
        /// </summary>
        private void bpHistory_CustomDrawCardCaption(object sender, CardCaptionCustomDrawEventArgs e)
        {
            DataRow dr = ((DataRowView)bpHistory.GetRow(e.RowHandle)).Row;
            if (dr != null)
                e.CardCaption = "单号：" + dr["BUY_PLAN_NO"].ToString();
        }

        private void cmdDelete_Click(object sender, EventArgs e)
        {
            if (!GLOBAL.s_CurrentUserSession.CheckPermission("KF_CGJH_SC"))
            {
                MsgBox.Show("您无权删除采购计划单，请与系统管理员联系！", "操作提示！", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            // Only a plan whose BUY_PLAN_ID is above zero is deleted through the stored procedure;
            // otherwise the method does nothing after the permission check.
            if (m_dtBill != null && (long) m_dtBill.Rows[0]["BUY_PLAN_ID"] > 0)
            {
                if (MsgBox.Show("你确定要删除当前的采购计划单吗？", "删除提示！", MessageBoxButtons.YesNo,
                                MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    int? result = GLOBAL.s_CurrentDBA.ExecuteNonQuery(
                        "ACCESSORY_BUY_PLAN_BILL_Delete", m_dtBill.Rows[0]["BUY_PLAN_ID"]);
                    // A null or zero affected-row result is treated as a failed delete.
                    if (result != null && result >= 1)
                    {
                        //清空当前画面
                        cmdModifyBill(0);

                        //写入操作日志
                        LogCommon.LogCommonAdd(
                            "采购计划单号：" + txtBuyPlanNO.Text + " 已经删除成功！\r\n操作员：" + GLOBAL.s_CurrentUserSession.UserName
                            + "\r\n删除时间：" + DateTime.Now.ToString(), DateTime.Now, "删除配件采购计划", LogTypeBLL.配件管理);
                    }
                    else
                        MsgBox.Show("删除采购计划单失败！", "删除错误！", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        private void frmAccessoryBuyPlan_FormClosing(object sender, FormClosingEventArgs e)
        {
            bool isModified = false;
            // m_dtBill is checked for null, but m_dtBuyDetail is used unchecked in the loop below.
            // Added, Modified and Deleted detail rows all count as unsaved changes.
            if (m_dtBill != null && m_dtBill.Rows[0].RowState == DataRowState.Modified)
                isModified = true;

            foreach (DataRow temp in m_dtBuyDetail.Rows)
            {
                if (temp.RowState != DataRowState.Unchanged)
                {
                    isModified = true;
                    break;
                }
            }

            // The buyer selection is compared with the value kept in its Tag, so changing only the
            // buyer still triggers the save prompt.
            if (!object.Equals(lueBuyer.EditValue, lueBuyer.Tag))
                isModified = true;

            if (isModified)
            {
                switch (MsgBox.Show("关闭窗口之前你要保存你所做的任何修改吗？", "保存提示！", MessageBoxButtons.YesNoCancel,
                                    MessageBoxIcon.Question))
                {
                    case DialogResult.Yes:
                        cmdSave_Click(sender, e);
                        break;
                    case DialogResult.No:
                        break;
                    case DialogResult.Cancel:
                        // Cancelling sets e.Cancel, keeping the form open; choosing No closes
                        // without saving.
                        e.Cancel = true;
                        break;
                }
            }
        }

        private void cmdImportBuyPlanDetail_Click(object sender, EventArgs e)
        {
            frmChooseAlarmedAccessory frm = new frmChooseAlarmedAccessory();
            frm.ShowDialog(this);
            if (frm.DialogResult != DialogResult.OK)
                return;

            // Only an OK result from the chooser imports its m_dtContent table.
            ImportItemToDetail(frm.m_dtContent);
        }

        #region 从库存搜索功能 导入 计划采购项目到采购计划单
        /// <summary>
        /// 作用：导入 计划采购项目到采购计划单
        /// </summary>
        public void ImportItemToDetail(DataTable dt)
        {
            // Each incoming row is skipped if a non-deleted detail row already has the same
            // ACCESSORY_ENTITY_NAME_ID. Rows added earlier in this loop are checked too, so
            // duplicates inside dt are added once.
            if (dt == null) return;
            bool exist = false;
            foreach (DataRow temp in dt.Rows)
            {
                exist = false;
                foreach (DataRow temp1 in m_dtBuyDetail.Rows)
                {
                    if (temp1.RowState == DataRowState.Deleted) continue;
                    if (temp1["ACCESSORY_ENTITY_NAME_ID"].Equals(temp["ACCESSORY_ENTITY_NAME_ID"]))
                    {
                        exist = true;
                        break;
                    }
                }
                // Values are positional and must follow m_dtBuyDetail's column order. The first
                // value is 0 and the sixth is DBNull, and the row is linked to the current plan's
                // BUY_PLAN_ID.
                if (!exist)
                    m_dtBuyDetail.Rows.Add(0, temp["ACCESSORY_ENTITY_NAME_ID"], m_dtBill.Rows[0]["BUY_PLAN_ID"],
                                           temp["ABP_DETAIL_AMOUNT"], temp["ABP_DETAIL_PRICE"], DBNull.Value,
                                           temp["ACCESSORY_ENTITY_NAME_NO"], temp["ACCESSORY_NAME_ID"],
                                           temp["ACCESSORY_NAME"], temp["ACCESSORY_UNIT_NAME"],
                                           temp["STORED_ACCESSORY_IS_OE"], temp["VEHICLE_MODEL_ID"],
                                           temp["ACCESSORY_ORG_NO"], temp["ACCESSORY_PRODUCTOR"]);
            }

            //合计栏显示总额
            lblSum.Text = "合计：";
            // Same total calculation as gvBuyDetail_RowUpdated; adding rows through code does not
            // raise the grid event.
            decimal sum = 0;
            foreach (DataRow temp in m_dtBuyDetail.Rows)
            {
                if (temp.RowState != DataRowState.Deleted)
                    sum += (decimal)temp["ABP_DETAIL_PRICE"] * Convert.ToDecimal(temp["ABP_DETAIL_AMOUNT"]);
            }
            lblSum.Text = "合计：" + String.Format("{0:f2}", sum) + "元";
        } 
        #endregion

        private void toolStripButton1_Click(object sender, EventArgs e)
        {
            // Opens the plan detail query window as a non-modal child of the main MDI form.
            frmBuyPlanDetailQuery frm = new frmBuyPlanDetailQuery();
            frm.MdiParent = GLOBAL.s_AppMainForm;
            if (!frm.IsDisposed)
                frm.Show();
        }

        private void cbHistoricalBuyPrice_EditValueChanging(object sender, DevExpress.XtraEditors.Controls.ChangingEventArgs e)
        {
            // Keeps only the text after the "￥" sign, so a chosen entry like "Supplier ￥15.00"
            // stores "15.00". Text without that sign passes through unchanged.
            string strValue = e.NewValue.ToString();
            if (string.IsNullOrEmpty(strValue)) return;

            int p = strValue.IndexOf("￥");
            if (p == -1) return;
            e.NewValue = strValue.Substring(p + 1);
        }

        private void panBillContent_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // Enter inside the bill panel moves to the next tab-stop control, wrapping around
                // within the panel.
                panBillContent.SelectNextControl(panBillContent, true, true, false, true);
            }
        }

        protected override bool ProcessDialogKey(Keys aKey)
        {
            // Enter in the listed editor types is turned into a Tab and consumed by returning
            // true. Other controls, such as grids, keep their normal Enter handling.
            if (aKey == Keys.Return && (this.ActiveControl is TextBox ||
                this.ActiveControl is MonthCalendar ||
                this.ActiveControl is DevExpress.XtraEditors.ComboBox || this.ActiveControl is RadioButton ||
                this.ActiveControl is DevExpress.XtraEditors.LookUpEdit ||
                this.ActiveControl is DevExpress.XtraEditors.DateEdit))
            {
                this.Focus();
                // SendKeys queues the Tab, which is processed after this method returns.
                SendKeys.Send("{TAB}");
                return true;
            }

            return base.ProcessDialogKey(aKey);
        }

        private void frmAccessoryBuyPlan_TextChanged(object sender, EventArgs e)
        {
            // Mirrors the window caption into the title label whenever the form text changes.
            lblTitle.Text = this.Text;
        }


        private void cmdPrint_Click(object sender, EventArgs e)
        {
            GMIS_Client.Reports.PeijianReport.rptAccessoryBuyPlan rpt = new GMIS_Client.Reports.PeijianReport.rptAccessoryBuyPlan();
            // The report receives caigoudanId and the purchase date as shown in the date editor.
            rpt.SetParameter(caigoudanId, deBuyDate.Text);
            Forms.Base.BaseReport frm = new Forms.Base.BaseReport();
            frm.Text = "配件采购计划单";
            frm.Report = rpt;
            if (!frm.IsDisposed)
                frm.ShowDialog();
        } 

        private void tsb_ImportOut_Click(object sender, EventArgs e)
        {
            // The procedure is queried by the current station and the plan number in the text box;
            // the second result table holds the detail rows to export.
            DataSet ds = GLOBAL.s_CurrentDBA.ExecuteQueryDataSet("spQueryBuyPlanAndDetail",
                                                                 GLOBAL.s_CurrentUserSession.RepairStationID,
                                                                 null,null,null,null,txtBuyPlanNO.Text.Trim());
             if(ds==null||ds.Tables.Count<2||ds.Tables[1].Rows.Count<=0)
             {
                 MsgBox.Show("没有数据可供导出!","错误",MessageBoxButtons.OK,MessageBoxIcon.Hand);
                 return;
             }

             // An existing stock-in window is found by form Name and reused, so at most one is
             // opened from here; otherwise a new one is created.
             foreach(Form frm in GLOBAL.s_AppMainForm.MdiChildren)
             {
                 if(frm.Name=="frmAccessoryStockIn")
                 {
                     frm.Visible = true;
                     ((frmAccessoryStockIn)frm).ImportItemToDetail(ds.Tables[1]);
                     frm.Activate();
                     return;
                 }
             }
             frmAccessoryStockIn frmStoreIn = new frmAccessoryStockIn();
             frmStoreIn.MdiParent = GLOBAL.s_AppMainForm;
             if (!frmStoreIn.IsDisposed)
             {
                 frmStoreIn.Show();
                 frmStoreIn.ImportItemToDetail(ds.Tables[1]);
             }

        }
    }
}
