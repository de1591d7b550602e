/*
 * A dialog for the repair order in m_lRepairID, with two read-only grids stacked in a horizontal
 * split: repair items on top and accessories already drawn below. The constructor only builds the
 * layout. The columns and data are bound in Load, which reads m_lRepairID, so the caller must set
 * that field before the form is shown. Columns are declared by hand with auto-generation off, so
 * only the listed fields appear and any other query columns are ignored.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace GMIS_Client.Forms.ixnedor
{
    /// <summary>
    /// 维修项目与已领配件: 领料 (frmAccessoryUse) 与领料审核 (frmCheckUsedAccessory) 时查看所选工单 m_lRepairID
    /// 的维修项目 (spGetAllJSRepairItem) 与该工单已领用的配件 (spGetAllUsedAccessory)。
    /// </summary>
    public class frmRepairItemAndPreAccessory : Form
    {
        /// <summary>要查看的工单 (REPAIR_ID), 由调用者在 ShowDialog 前设置</summary>
        public long m_lRepairID;

        private readonly DataGridView grdItems = Grid();
        private readonly DataGridView grdAccessory = Grid();

        public frmRepairItemAndPreAccessory()
        {
            Name = "frmRepairItemAndPreAccessory";
            Text = "维修项目及已领配件";
            Size = new Size(760, 520);
            StartPosition = FormStartPosition.CenterParent;
            MinimizeBox = false;
            SplitContainer split = new SplitContainer { Dock = DockStyle.Fill, Orientation = Orientation.Horizontal, SplitterDistance = 220 };
            split.Panel1.Controls.Add(grdItems);
            // The label is added after the grid, so docking places the Top label first and the
            // Fill grid takes the remaining space; reversing the two Add calls would let the grid
            // cover the label.
            split.Panel1.Controls.Add(new Label { Text = "维修项目", Dock = DockStyle.Top, Height = 20 });
            split.Panel2.Controls.Add(grdAccessory);
            split.Panel2.Controls.Add(new Label { Text = "已领配件", Dock = DockStyle.Top, Height = 20 });
            Controls.Add(split);
            Button close = new Button { Text = "关闭", Dock = DockStyle.Top };
            close.Click += (s, e) => Close();
            // Added after the split for the same docking reason: the button claims the top strip
            // and the split fills the rest.
            Controls.Add(close);
            // Makes Esc close the dialog as well.
            CancelButton = close;
            Load += frmRepairItemAndPreAccessory_Load;
        }

        static DataGridView Grid()
        {
            // No placeholder new row and no editing, so each grid shows exactly the rows the query
            // returns.
            return new DataGridView { Dock = DockStyle.Fill, ReadOnly = true, AllowUserToAddRows = false, AllowUserToDeleteRows = false, AutoGenerateColumns = false, RowHeadersVisible = false, SelectionMode = DataGridViewSelectionMode.FullRowSelect };
        }

        static void Column(DataGridView g, string caption, string field, int width, string format = null)
        {
            // Cells bind by DataPropertyName, so a field name that is absent from the result table
            // leaves that column empty rather than failing.
            DataGridViewTextBoxColumn c = new DataGridViewTextBoxColumn { HeaderText = caption, DataPropertyName = field, Width = width };
            if (format != null) c.DefaultCellStyle.Format = format;
            g.Columns.Add(c);
        }

        private void frmRepairItemAndPreAccessory_Load(object sender, EventArgs e)
        {
            Column(grdItems, "维修项目", "REPORT_REPAIR_ITEM_NAME", 300);
            // "n2" shows two decimals with group separators, so 1234.5 displays as 1,234.50 under
            // a culture that uses commas for grouping.
            Column(grdItems, "工时", "REPORT_REPAIR_ITEM_MANHOUR", 80, "n2");
            Column(grdItems, "工时费", "REPORT_REPAIR_ITEM_HOUR_CHARGE", 100, "n2");
            Column(grdAccessory, "配件编码", "ACCESSORY_ENTITY_NAME_NO", 120);
            Column(grdAccessory, "配件名称", "ACCESSORY_NAME", 200);
            Column(grdAccessory, "单位", "ACCESSORY_UNIT_NAME", 50);
            Column(grdAccessory, "数量", "AMOUNT", 70, "n2");
            Column(grdAccessory, "单价", "USED_ITEM_PRICE", 80, "n2");
            Column(grdAccessory, "领料人", "USER_NAME", 80);
            Column(grdAccessory, "领用单号", "USED_BILL_NO", 120);
            grdItems.DataSource = GLOBAL.s_CurrentDBA.ExecuteQueryTable("spGetAllJSRepairItem", DBNull.Value, m_lRepairID);
            grdAccessory.DataSource = GLOBAL.s_CurrentDBA.ExecuteQueryTable("spGetAllUsedAccessory", GLOBAL.s_CurrentUserSession.RepairStationID, "!=0", m_lRepairID);
        }
    }
}
