using System;
using System.Drawing;
using System.Windows.Forms;

namespace GMIS_Client.Forms.almevio.Query
{
    /// <summary>
    /// 车辆维修历史: Car_No (VEHICLE_ID) 所指车辆在本站的历次维修工单 (sp_REPAIR_BARGAIN_QueryLS_m_l_one),
    /// 调用者先查过有历史才打开它。
    /// </summary>
    public class Car_History : Form
    {
        /// <summary>车辆 (VEHICLE_ID)</summary>
        public string Car_No { get; set; }

        private readonly DataGridView grdHistory = new DataGridView { Dock = DockStyle.Fill, ReadOnly = true, AllowUserToAddRows = false, RowHeadersVisible = false, SelectionMode = DataGridViewSelectionMode.FullRowSelect };

        public Car_History()
        {
            Name = "Car_History";
            Text = "车辆维修历史";
            Size = new Size(760, 460);
            StartPosition = FormStartPosition.CenterScreen;
            Controls.Add(grdHistory);
            Load += (s, e) => grdHistory.DataSource = GLOBAL.s_CurrentDBA.ExecuteQueryTable("sp_REPAIR_BARGAIN_QueryLS_m_l_one", GLOBAL.s_CurrentUserSession.RepairStationID.ToString(), Car_No);
        }
    }
}
