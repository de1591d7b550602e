/*
 * Lets the user query the current repair station's purchase plans by date range and an optional
 * plan number. It then shows their detail lines either for the selected plan or summed per
 * accessory. Query fills m_dsResult from one stored procedure. ShowDetail rebuilds grdDetail and
 * ExportItems from the second table whenever the query, the display mode or the plan selection
 * changes. When the form is shown as a dialog, the import button closes it with OK so the caller
 * can read ExportItems.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace GMIS_Client.Forms.ixnedor
{
    /// <summary>
    /// 采购计划明细查询: 按日期范围与计划单号查询采购计划及其明细 (spQueryBuyPlanAndDetail: [0] 计划单, [1] 明细)。
    /// 显示方式 (cmdDropDown) 有"主从明细" (选中计划单的明细) 与"汇总" (按配件合计数量)。
    /// 以对话框打开时 (入库单的"导入采购计划")，"导入"返回 OK，ExportItems 为当前显示的明细。
    /// </summary>
    public class frmBuyPlanDetailQuery : DevExpress.XtraEditors.XtraForm
    {
        public ToolStripDropDownButton cmdDropDown = new ToolStripDropDownButton("显示方式");
        /// <summary>
        /// Exactly one of the two mode items is checked: the click handlers keep them exclusive,
        /// and ShowDetail reads only cmdMenuItemMasterDetail.Checked.
        /// </summary>
        public ToolStripMenuItem cmdMenuItemMasterDetail = new ToolStripMenuItem("主从明细") { Checked = true };
        public ToolStripMenuItem cmdMenuItemGroup = new ToolStripMenuItem("汇总");
        private readonly ToolStrip toolBar = new ToolStrip();
        private readonly DateTimePicker deStart = new DateTimePicker { Format = DateTimePickerFormat.Short, Width = 100 };
        private readonly DateTimePicker deEnd = new DateTimePicker { Format = DateTimePickerFormat.Short, Width = 100 };
        private readonly ToolStripTextBox txtBuyPlanNo = new ToolStripTextBox { ToolTipText = "计划单号" };
        private readonly ToolStripButton cmdImport = new ToolStripButton("导入(&I)");
        private readonly DataGridView grdPlan = new DataGridView { Dock = DockStyle.Top, Height = 180, ReadOnly = true, AllowUserToAddRows = false, SelectionMode = DataGridViewSelectionMode.FullRowSelect, MultiSelect = false };
        private readonly DataGridView grdDetail = new DataGridView { Dock = DockStyle.Fill, ReadOnly = true, AllowUserToAddRows = false };
        /// <summary>
        /// Holds the last query result; when it is null or has fewer than two tables, no detail can
        /// be shown.
        /// </summary>
        private DataSet m_dsResult;

        /// <summary>当前显示的明细 (导入到入库单的配件)。</summary>
        public DataTable ExportItems { get; private set; }

        public frmBuyPlanDetailQuery()
        {
            Text = "采购计划明细查询";
            ClientSize = new Size(900, 560);
            StartPosition = FormStartPosition.CenterParent;
            // The default range covers the last month up to today.
            deStart.Value = DateTime.Today.AddMonths(-1);
            deEnd.Value = DateTime.Today;
            cmdDropDown.DropDownItems.AddRange(new ToolStripItem[] { cmdMenuItemMasterDetail, cmdMenuItemGroup });
            cmdMenuItemMasterDetail.Click += (s, e) => { cmdMenuItemMasterDetail.Checked = true; cmdMenuItemGroup.Checked = false; ShowDetail(); };
            cmdMenuItemGroup.Click += (s, e) => { cmdMenuItemGroup.Checked = true; cmdMenuItemMasterDetail.Checked = false; ShowDetail(); };
            ToolStripButton cmdQuery = new ToolStripButton("查询(&Q)");
            cmdQuery.Click += (s, e) => Query();
            ToolStripButton cmdClose = new ToolStripButton("关闭(&X)");
            cmdClose.Click += (s, e) => Close();
            cmdImport.Click += cmdImport_Click;
            toolBar.Items.AddRange(new ToolStripItem[] {
                new ToolStripLabel("开始"), new ToolStripControlHost(deStart), new ToolStripLabel("截止"), new ToolStripControlHost(deEnd),
                new ToolStripLabel("计划单号"), txtBuyPlanNo, cmdQuery, new ToolStripSeparator(), cmdDropDown, cmdImport, cmdClose });
            // In summary mode the plan selection does not affect the detail, so the detail is
            // rebuilt only in master-detail mode.
            grdPlan.SelectionChanged += (s, e) => { if (cmdMenuItemMasterDetail.Checked) ShowDetail(); };
            grdPlan.DataBindingComplete += (s, e) => SetCaptions(grdPlan);
            grdDetail.DataBindingComplete += (s, e) => SetCaptions(grdDetail);
            // Docked controls are laid out from the last one added: the toolbar takes the top edge
            // first, grdPlan docks under it and grdDetail fills the rest, so changing the add
            // order changes the layout.
            Controls.Add(grdDetail);
            Controls.Add(grdPlan);
            Controls.Add(toolBar);
            // Modal is true only under ShowDialog, so import is offered only when the form is
            // opened as a dialog; the first query runs on load.
            Load += (s, e) => { cmdImport.Visible = Modal; Query(); };
        }

        private void Query()
        {
            // The end bound becomes 23:59:59 of the chosen day so plans on the end date are
            // included, and a blank plan number is sent as null.
            m_dsResult = GLOBAL.s_CurrentDBA.ExecuteQueryDataSet("spQueryBuyPlanAndDetail", GLOBAL.s_CurrentUserSession.RepairStationID,
                deStart.Value.Date, deEnd.Value.Date.AddDays(1).AddSeconds(-1), null, null,
                txtBuyPlanNo.Text.Trim().Length == 0 ? null : txtBuyPlanNo.Text.Trim());
            grdPlan.DataSource = m_dsResult != null && m_dsResult.Tables.Count > 0 ? m_dsResult.Tables[0] : null;
            // ShowDetail runs even when the result is empty, so the previous detail and
            // ExportItems are cleared.
            ShowDetail();
        }

        /// <summary>主从明细: 选中计划单的明细; 汇总: 全部明细按配件合计数量 (单价取最后一条)。</summary>
        private void ShowDetail()
        {
            grdPlan.Visible = cmdMenuItemMasterDetail.Checked;
            if (m_dsResult == null || m_dsResult.Tables.Count < 2) { ExportItems = null; grdDetail.DataSource = null; return; }
            DataTable all = m_dsResult.Tables[1];
            // Clone copies only the columns and ImportRow copies the rows, so the merging below
            // never changes the query result, and switching modes always rebuilds from the
            // original amounts.
            DataTable shown = all.Clone();
            if (cmdMenuItemMasterDetail.Checked)
            {
                // With no current plan row the shown table stays empty, so import will warn.
                DataRowView plan = grdPlan.CurrentRow == null ? null : grdPlan.CurrentRow.DataBoundItem as DataRowView;
                if (plan != null)
                    foreach (DataRow r in all.Rows)
                        if (r["BUY_PLAN_ID"].Equals(plan["BUY_PLAN_ID"])) shown.ImportRow(r);
            }
            else
            {
                // Each row is merged into the first shown row with the same accessory, found by a
                // linear search; for example, amounts 3 at price 10 and 5 at price 12 give one row
                // with amount 8 and price 12.
                foreach (DataRow r in all.Rows)
                {
                    DataRow same = null;
                    foreach (DataRow s in shown.Rows)
                        if (s["ACCESSORY_ENTITY_NAME_ID"].Equals(r["ACCESSORY_ENTITY_NAME_ID"])) { same = s; break; }
                    if (same == null) { shown.ImportRow(r); continue; }
                    same["ABP_DETAIL_AMOUNT"] = Convert.ToDouble(same["ABP_DETAIL_AMOUNT"]) + Convert.ToDouble(r["ABP_DETAIL_AMOUNT"]);
                    same["ABP_DETAIL_PRICE"] = r["ABP_DETAIL_PRICE"];
                }
            }
            ExportItems = shown;
            grdDetail.DataSource = shown;
        }

        /// <summary>
        /// Entries come in pairs: a column name followed by its caption.
        /// </summary>
        private static readonly string[] s_Captions = {
            "BUY_PLAN_NO", "计划单号", "BUYER_NAME", "采购员", "BUY_PLAN_TIME", "计划日期", "BUY_PLAN_MONEY", "计划金额", "BUY_PLAN_REMARK", "备注",
            "ACCESSORY_ENTITY_NAME_NO", "配件编码", "ACCESSORY_NAME", "配件名称", "ACCESSORY_UNIT_NAME", "单位", "STORED_ACCESSORY_IS_OE", "正厂配件",
            "VEHICLE_MODEL_NAME", "适用车型", "ACCESSORY_ORG_NO", "原厂编码", "ACCESSORY_PRODUCTOR", "产地",
            "ABP_DETAIL_AMOUNT", "计划数量", "ABP_DETAIL_PRICE", "计划单价", "ABP_DETAIL_REMARK", "说明" };

        /// <summary>列标题用中文，ID 列不显示。</summary>
        private static void SetCaptions(DataGridView grid)
        {
            foreach (DataGridViewColumn c in grid.Columns)
            {
                c.Visible = !c.DataPropertyName.EndsWith("_ID");
                int i = Array.IndexOf(s_Captions, c.DataPropertyName);
                // The even-index check makes sure the match is a column name rather than a
                // caption, and its caption is the next entry; for example, BUY_PLAN_NO at index 0
                // takes entry 1.
                if (i >= 0 && i % 2 == 0) c.HeaderText = s_Captions[i + 1];
            }
        }

        private void cmdImport_Click(object sender, EventArgs e)
        {
            if (ExportItems == null || ExportItems.Rows.Count == 0)
            {
                MsgBox.Show("没有可导入的采购计划明细！", "操作提示！", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            // Setting DialogResult closes the modal form, and the caller then reads ExportItems.
            DialogResult = DialogResult.OK;
        }
    }
}
