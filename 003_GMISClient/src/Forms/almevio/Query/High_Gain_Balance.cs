using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace GMIS_Client.Forms.almevio.Query
{
    /// <summary>
    /// 配件进出明细 (死货查询里双击"日志"打开): 调用者给出配件 (sesson_No 为 ACCESSORY_ENTITY_NAME_ID 及编码、名称、单位、车型)，
    /// 列出它的每一笔入库、采购退货与当前结存 (spGetAccessoryInOutHistory)。
    /// </summary>
    public class High_Gain_Balance : DevExpress.XtraEditors.XtraForm
    {
        private readonly Label lblAccessory = new Label { Dock = DockStyle.Top, Height = 40, Padding = new Padding(8, 6, 8, 0) };
        private readonly DataGridView grdHistory = new DataGridView { Dock = DockStyle.Fill, ReadOnly = true, AllowUserToAddRows = false, AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.AllCells };

        /// <summary>配件实体 ID (ACCESSORY_ENTITY_NAME_ID)</summary>
        public string sesson_No { get; set; }
        /// <summary>配件编码</summary>
        public string Bianma { get; set; }
        /// <summary>配件名称</summary>
        public string Peijianmingcheng { get; set; }
        /// <summary>单位</summary>
        public string Danwei { get; set; }
        /// <summary>车型</summary>
        public string Chexing { get; set; }

        public High_Gain_Balance()
        {
            Text = "配件进出明细";
            ClientSize = new Size(760, 420);
            StartPosition = FormStartPosition.CenterParent;
            Controls.Add(grdHistory);
            Controls.Add(lblAccessory);
            Load += (s, e) =>
            {
                lblAccessory.Text = "配件编码：" + Bianma + "    配件名称：" + Peijianmingcheng + "    单位：" + Danwei + "    车型：" + Chexing;
                long id;
                if (!long.TryParse(sesson_No, out id)) return;
                grdHistory.DataSource = GLOBAL.s_CurrentDBA.ExecuteQueryTable("spGetAccessoryInOutHistory", GLOBAL.s_CurrentUserSession.RepairStationID, id);
                // Mono's grid doesn't apply AutoSizeColumnsMode to the columns of a data source bound here: sized once the rows are in.
                grdHistory.AutoResizeColumns();
            };
        }
    }
}
