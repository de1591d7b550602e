/*
 * Accessory marketplace window. Each query sends the trimmed keyword to sp_GetAccessoryList
 * through ServerObject.GetMessage and binds the first returned table to a read-only,
 * single-selection grid. The first query runs on Load using the keyword given to the constructor;
 * later ones run from the button or on Enter. Both card commands take IDs from the current row and
 * open their forms modally over this window.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace GMIS_Client.Forms.HC
{
    /// <summary>
    /// 配件商城: 配件商发布的配件 (服务器 GetMessge 提供的 sp_GetAccessoryList), 按名称/商家关键字查询;
    /// 双击一行看配件名片 (frmAccessory), "配件商名片" 看所选行的配件商 (frmAccessoryShop)。
    /// 构造参数为初始查询关键字 ("" 为全部)。
    /// </summary>
    public class frmAccessoryAdvertise : Form
    {
        private readonly TextBox txtQuery = new TextBox { Width = 200 };
        /// <summary>
        /// AutoGenerateColumns is off, so only the six defined columns appear, whatever else the
        /// procedure returns.
        /// </summary>
        private readonly DataGridView grdList = new DataGridView { Dock = DockStyle.Fill, ReadOnly = true, AllowUserToAddRows = false, AutoGenerateColumns = false, RowHeadersVisible = false, SelectionMode = DataGridViewSelectionMode.FullRowSelect, MultiSelect = false };

        public frmAccessoryAdvertise(string query)
        {
            Name = "frmAccessoryAdvertise";
            Text = "配件商城";
            Size = new Size(820, 560);
            txtQuery.Text = query ?? "";
            ToolStrip bar = new ToolStrip { Dock = DockStyle.Top };
            bar.Items.Add(new ToolStripLabel("名称/配件商："));
            bar.Items.Add(new ToolStripControlHost(txtQuery));
            bar.Items.Add("查询", null, (s, e) => Query());
            bar.Items.Add("配件名片", null, (s, e) => ShowAccessory());
            bar.Items.Add("配件商名片", null, (s, e) => ShowShop());
            bar.Items.Add("关闭", null, (s, e) => Close());
            // Each row is a caption, a data column and a width in pixels, which int.Parse reads
            // when the columns are added.
            string[,] cols = { { "配件编码", "ACCESSORY_ENTITY_NO", "120" }, { "配件名称", "ACCESSORY_NAME", "200" }, { "是否正厂", "ACCESSORY_IS_OE_NAME", "70" },
                { "产地", "ACCESSORY_PRODUCTOR", "90" }, { "适用车型", "VEHICLE_TRADEMARK_AND_MODEL_NAME", "150" }, { "配件商", "ACCESSORY_SHOP_NAME", "150" } };
            for (int i = 0; i < cols.GetLength(0); i++)
                grdList.Columns.Add(new DataGridViewTextBoxColumn { HeaderText = cols[i, 0], DataPropertyName = cols[i, 1], Width = int.Parse(cols[i, 2]) });
            Controls.Add(grdList);
            Controls.Add(bar);
            // RowIndex is -1 for the header row, so double-clicking a header does nothing.
            grdList.CellDoubleClick += (s, e) => { if (e.RowIndex >= 0) ShowAccessory(); };
            txtQuery.KeyDown += (s, e) => { if (e.KeyCode == Keys.Enter) Query(); };
            // The initial query runs on first load, after the keyword box has been filled from the
            // constructor argument.
            Load += (s, e) => Query();
        }

        private void Query()
        {
            DataSet ds = ServerObject.GetMessage("sp_GetAccessoryList", txtQuery.Text.Trim());
            // When there is no DataSet or no table, the grid's source is set to null and the grid
            // is cleared.
            grdList.DataSource = ds != null && ds.Tables.Count > 0 ? ds.Tables[0] : null;
        }

        private DataRowView Current
        {
            // Null when no row is current or the bound item is not a DataRowView; both card
            // commands then do nothing.
            get { return grdList.CurrentRow == null ? null : grdList.CurrentRow.DataBoundItem as DataRowView; }
        }

        private void ShowAccessory()
        {
            DataRowView row = Current;
            if (row == null) return;
            // IDs are passed as strings, so a DBNull value becomes "".
            new frmAccessory(row["ACCESSORY_ID"].ToString(), row["ACCESSORY_SHOP_ID"].ToString()).ShowDialog(this);
        }

        private void ShowShop()
        {
            DataRowView row = Current;
            if (row == null) return;
            new frmAccessoryShop(0, row["ACCESSORY_SHOP_ID"].ToString()).ShowDialog(this);
        }
    }
}
