/*
 * Shows a read-only grid of one vehicle's repair orders at the current user's station. The
 * constructor builds nine text columns, each bound by DataPropertyName to a field of the query
 * result. The Load handler then runs the stored procedure with the station ID and Car_No, and
 * binds the returned table to the grid. Car_No must be set before the form is shown, because it is
 * read only when Load fires.
 */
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

        /// <summary>
        /// AutoGenerateColumns is off, so only the nine columns added below appear, and any other
        /// fields the procedure returns stay hidden.
        /// </summary>
        private readonly DataGridView grdHistory = new DataGridView { Dock = DockStyle.Fill, ReadOnly = true, AllowUserToAddRows = false, AutoGenerateColumns = false, RowHeadersVisible = false, SelectionMode = DataGridViewSelectionMode.FullRowSelect };

        public Car_History()
        {
            Name = "Car_History";
            Text = "车辆维修历史";
            Size = new Size(760, 460);
            StartPosition = FormStartPosition.CenterScreen;
            // the captions 车辆维修汇总 (frmVehicleRepairTotal) gives these fields; neither it nor 单车日报表 shows REPAIR_ID
            string[,] cols = { { "报修工号", "REPAIR_NUMBER" }, { "报修时间", "REPAIR_TIME" }, { "结算时间", "RSB_SETTLEMENT_TIME" }, { "车牌号", "VEHICLE_NUMBER_PLATE" },
                { "维修类别", "REPAIR_TYPE_NAME" }, { "总费用", "Zong_SumMoney" }, { "总优惠", "Sum_YouHui" }, { "应收费", "SumMoney" }, { "已收金额", "RECEIVED_MONEY" } };
            for (int i = 0; i < cols.GetLength(0); i++)
                grdHistory.Columns.Add(new DataGridViewTextBoxColumn { HeaderText = cols[i, 0], DataPropertyName = cols[i, 1] });
            // The grid is added before the Top-docked button. WinForms docks the later-added
            // control first, so the button takes the top strip and the grid fills what is left.
            Controls.Add(grdHistory);
            Button close = new Button { Text = "关闭", Dock = DockStyle.Top };
            close.Click += (s, e) => Close();
            Controls.Add(close);
            CancelButton = close;
            Load += (s, e) => grdHistory.DataSource = GLOBAL.s_CurrentDBA.ExecuteQueryTable("sp_REPAIR_BARGAIN_QueryLS_m_l_one", GLOBAL.s_CurrentUserSession.RepairStationID.ToString(), Car_No);
        }
    }
}
