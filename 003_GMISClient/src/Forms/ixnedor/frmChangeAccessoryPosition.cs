/*
 * Moves one stock row to another storage position within the same storage. The caller sets
 * StockInfo before showing the form; this fills the labels and lists the positions already used in
 * that storage. OK writes the chosen or typed position through a stored procedure. The form closes
 * with OK only when the procedure reports at least one affected row.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace GMIS_Client.Forms.ixnedor
{
    /// <summary>
    /// 仓位调整: 把调用者给出的一条库存 (StockInfo, 带 STOCK_ID、STORAGE_ID、STORED_ACCESSORY_STORAGE_POSITION)
    /// 移到同一仓库的另一个仓位 (可从该仓库已用的仓位中选择，也可输入新仓位)。确定后写入数据库并返回 OK。
    /// </summary>
    public class frmChangeAccessoryPosition : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// It is set only through StockInfo, and OK does nothing while it is null.
        /// </summary>
        private DataRow m_drStock;
        private readonly Label lblAccessoryInfo = new Label { Location = new Point(12, 10), Size = new Size(360, 64) };
        private readonly TextBox txtFrom = new TextBox { ReadOnly = true, Location = new Point(95, 80), Size = new Size(270, 21) };
        /// <summary>
        /// The default DropDown style lets the user type a position that is not in the list.
        /// </summary>
        private readonly ComboBox cbPosition = new ComboBox { Location = new Point(95, 110), Size = new Size(270, 21) };
        private readonly Button cmdOK = new Button { Text = "确定(&O)", Location = new Point(200, 150) };
        /// <summary>
        /// Only Cancel has a preset DialogResult; OK sets it in code after the update succeeds, so
        /// a failed update leaves the dialog open.
        /// </summary>
        private readonly Button cmdCancel = new Button { Text = "取消(&C)", Location = new Point(290, 150), DialogResult = DialogResult.Cancel };

        public frmChangeAccessoryPosition()
        {
            Text = "仓位调整";
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = MinimizeBox = false;
            StartPosition = FormStartPosition.CenterParent;
            ClientSize = new Size(380, 186);
            Controls.Add(lblAccessoryInfo);
            Controls.Add(new Label { Text = "原仓位", Location = new Point(12, 83), Size = new Size(80, 20) });
            Controls.Add(txtFrom);
            Controls.Add(new Label { Text = "调整到", Location = new Point(12, 113), Size = new Size(80, 20) });
            Controls.AddRange(new Control[] { cbPosition, cmdOK, cmdCancel });
            AcceptButton = cmdOK;
            CancelButton = cmdCancel;
            cmdOK.Click += cmdOK_Click;
        }

        /// <summary>要调整仓位的库存行。</summary>
        public DataRow StockInfo
        {
            get { return m_drStock; }
            set
            {
                m_drStock = value;
                if (value == null) return;
                lblAccessoryInfo.Text = "配件编码:" + value["ACCESSORY_ENTITY_NAME_NO"] + "\r\n配件名称:" + value["ACCESSORY_NAME"]
                    + "\r\n仓库:" + value["STORAGE_NAME"];
                txtFrom.Text = value["STORED_ACCESSORY_STORAGE_POSITION"].ToString();
                // The list is cleared first so that setting StockInfo again does not keep the
                // previous storage's positions.
                cbPosition.Items.Clear();
                DataTable dt = GLOBAL.s_CurrentDBA.ExecuteQueryTable("ACCESSORY_STORAGE_POSITION_GetList",
                    GLOBAL.s_CurrentUserSession.RepairStationID, value["STORAGE_ID"]);
                if (dt != null)
                    foreach (DataRow dr in dt.Rows) cbPosition.Items.Add(dr["STORED_ACCESSORY_STORAGE_POSITION"].ToString());
                Text = "调整[" + value["ACCESSORY_NAME"] + "]的仓位";
            }
        }

        private void cmdOK_Click(object sender, EventArgs e)
        {
            if (m_drStock == null) return;
            if (cbPosition.Text.Trim().Length == 0)
            {
                MsgBox.Show("请选择或输入新的仓位！", "操作提示！", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                cbPosition.Focus();
                return;
            }
            // The trimmed text is what gets saved, so leading and trailing spaces never reach the
            // database.
            int? res = GLOBAL.s_CurrentDBA.ExecuteNonQuery("spChangeAccessoryStoredPosition", m_drStock["STOCK_ID"], cbPosition.Text.Trim());
            // A null result or zero affected rows counts as failure.
            if (res.HasValue && res.Value > 0)
                DialogResult = DialogResult.OK;
            else
                MsgBox.Show("调整仓位失败！", "错误提示！", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }
    }
}
