/*
 * Lists the stock-alarm accessories for the current repair station in an editable grid, so the
 * user can drop rows and adjust purchase quantity and price. Loading and refreshing both query the
 * list, add a quantity column filled with a suggested amount, and bind the table through the
 * binding source. Rows are removed with the Delete key or each row's delete button, and edits are
 * checked when a row is validated. OK commits the public table m_dtContent and sets DialogResult
 * to OK for the caller to read.
 */
using System;
using System.Data;
using System.Windows.Forms;
using GMIS_Client;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraCharts;
using DevExpress.XtraReports;
using DevExpress.XtraReports.UI;
using DevComponents.DotNetBar;

namespace GMIS_Client.Forms.ixnedor
{
    public partial class frmChooseAlarmedAccessory : DevExpress.XtraEditors.XtraForm
    {
        public frmChooseAlarmedAccessory()
        {
            InitializeComponent();

            // Starts as Cancel, so only the OK handler reports OK to the caller.
            this.DialogResult = DialogResult.Cancel;

            #region 在分组栏目显示分组提示
            //在分组栏目显示分组提示
            this.gvAlarmedAccessory.GroupPanelText = "拖动指定列到此进行分组排序";

            //设置列统一不允许过滤
            foreach (DevExpress.XtraGrid.Columns.GridColumn col in this.gvAlarmedAccessory.Columns)
            {
                col.OptionsFilter.AllowFilter = false;
            }
            #endregion


            if (this.Modal)
            {
                this.MinimizeBox = false;
                this.MaximizeBox = false;
            }

            //处理错误事件
            this.gvAlarmedAccessory.InvalidRowException += delegate(object sender, DevExpress.XtraGrid.Views.Base.InvalidRowExceptionEventArgs e)
            {
                // ValidateRow already shows its own message, so the grid's default error dialog is
                // suppressed while the row stays invalid.
                e.ExceptionMode = DevExpress.XtraEditors.Controls.ExceptionMode.NoAction;
            };

            //处理删除按钮问题
            btDelete.ButtonClick += delegate(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
            {
                //捕获当前行
                DataRow currRow = gvAlarmedAccessory.GetDataRow(gvAlarmedAccessory.FocusedRowHandle);
                if (currRow != null)
                    currRow.Delete();
            };
        }

        /// <summary>
        /// 窗体载入
        /// </summary>
        private void frmChooseAlarmedAccessory_Load(object sender, EventArgs e)
        {
            cmdRefresh_Click(sender, e);
        }

        /// <summary>
        /// 刷新
        /// </summary>
        private void cmdRefresh_Click(object sender, EventArgs e)
        {
            // A null result means the query failed; the old binding is then left in place.
            m_dtContent = GLOBAL.s_CurrentDBA.ExecuteQueryTable("STOCK_ALARM_GetList_By_Status", GLOBAL.s_CurrentUserSession.RepairStationID, 1);
            if (m_dtContent == null)
            {
                MsgBox.Show("刷新数据失败！！", "错误提示！", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            //对数据稍作处理
            m_dtContent.Columns.Add("ABP_DETAIL_AMOUNT", typeof(float));
            // With no upper limit the lower limit is copied unchanged, even zero, and no minimum
            // of 1 is applied.
            foreach (DataRow row in m_dtContent.Rows)
            {
                //如果没有设置上限
                if (row["ACCESSORY_UPPER_LIMIT"] is DBNull)
                    row["ABP_DETAIL_AMOUNT"] = row["ACCESSORY_LOWER_LIMIT"];
                else
                {
                    // Suggests the midpoint of the limits. For example, lower 10 and upper 25 give
                    // 10 + 7.5 = 17.5.
                    row["ABP_DETAIL_AMOUNT"] = (float)row["ACCESSORY_LOWER_LIMIT"] + ((float)row["ACCESSORY_UPPER_LIMIT"] - (float)row["ACCESSORY_LOWER_LIMIT"]) / 2;
                    // The int cast truncates toward zero, so 17.5 becomes 17. Lower 0 and upper 1
                    // give 0.5, which becomes 0.
                    row["ABP_DETAIL_AMOUNT"] = (float)(int)(float)row["ABP_DETAIL_AMOUNT"];
                    if (row["ABP_DETAIL_AMOUNT"].Equals(0f))
                    {
                        // Raises a truncated zero to one unit, keeping the suggestion above zero
                        // so it passes row validation.
                        row["ABP_DETAIL_AMOUNT"] = 1;
                    }
                }
            }
            // Clearing the source first makes the grid rebind to the new table instance.
            bsDetail.DataSource = null;
            bsDetail.DataSource = m_dtContent;
        }

        /// <summary>
        /// 关闭
        /// </summary>
        private void cmdClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// 检验行数据
        /// </summary>
        private void gvAlarmedAccessory_ValidateRow(object sender, DevExpress.XtraGrid.Views.Base.ValidateRowEventArgs e)
        {
            DataRowView rowView = (DataRowView)e.Row;
            DataRow rowError = null;
            try
            {
                // Reading the underlying row can throw, and validation is then skipped.
                if (rowView.Row != null)
                    rowError = rowView.Row;
            }
            catch
            {
                return;
            }

            // Quantity must be present and above zero. The price may be empty, but it may not be
            // negative.
            if (rowError["ABP_DETAIL_AMOUNT"] is DBNull || (float)rowError["ABP_DETAIL_AMOUNT"] <= 0)
            {
                this.gvAlarmedAccessory.FocusedColumn = this.gcBuyAmount;
                MsgBox.Show("采购数量必需大于零！", "操作提示！", MessageBoxButtons.OK, MessageBoxIcon.Information);
                e.Valid = false;
            }
            else if (!(rowError["ABP_DETAIL_PRICE"] is DBNull) && (decimal)rowError["ABP_DETAIL_PRICE"] < 0)
            {
                this.gvAlarmedAccessory.FocusedColumn = this.gcBuyPrice;
                MsgBox.Show("进价不能小于零！", "操作提示！", MessageBoxButtons.OK, MessageBoxIcon.Information);
                e.Valid = false;
            }
        }

        /// <summary>
        /// 更新后
        /// </summary>
        private void gvAlarmedAccessory_RowUpdated(object sender, DevExpress.XtraGrid.Views.Base.RowObjectEventArgs e)
        {
        }
        /// <summary>
        /// 删除记录 
        /// </summary>
        private void gcAlarmedAccessory_KeyDown(object sender, KeyEventArgs e)
        {
            // Only the Delete key removes rows. The focused row is marked deleted, just as with
            // the row's delete button.
            if (e.KeyCode != Keys.Delete)
                return;

            //捕获当前行
            DataRow currRow = gvAlarmedAccessory.GetDataRow(gvAlarmedAccessory.FocusedRowHandle);
            if (currRow != null)
                currRow.Delete();
        }


        /// <summary>
        /// 确定
        /// </summary>
        private void cmdOK_Click(object sender, EventArgs e)
        {
            // Removes rows marked deleted and commits the edits, so the caller sees only the kept
            // rows with their final amounts and prices.
            m_dtContent.AcceptChanges();
            this.DialogResult = DialogResult.OK;
        }
    }
}
