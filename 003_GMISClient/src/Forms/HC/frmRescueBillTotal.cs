// Rescue bill totals (救援统计, JY_JYRK), opened by UserControl_Rescue.
// Lists the rescue bills registered in a date range with their state and fees, and the total of the fees.
using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;

namespace GMIS_Client.Forms.HC
{
    /// <summary>
    /// Only reads data. Query runs once in the constructor and again on each 查询 click.
    /// </summary>
    public class frmRescueBillTotal : DevExpress.XtraEditors.XtraForm
    {
        private readonly DateTimePicker dtBegin = new DateTimePicker();
        private readonly DateTimePicker dtEnd = new DateTimePicker();
        private readonly Label lblTotal = new Label();
        private readonly GridControl grdBill;
        private readonly GridView gvBill;

        public frmRescueBillTotal()
        {
            Name = "frmRescueBillTotal";
            Text = "救援统计";
            ClientSize = new System.Drawing.Size(1000, 560);
            ToolStrip bar = new ToolStrip();
            bar.GripStyle = ToolStripGripStyle.Hidden;
            bar.Items.Add(new ToolStripLabel("登记日期从"));
            bar.Items.Add(new ToolStripControlHost(dtBegin));
            bar.Items.Add(new ToolStripLabel("到"));
            bar.Items.Add(new ToolStripControlHost(dtEnd));
            bar.Items.Add("查询", null, (s, e) => Query());
            bar.Items.Add("关闭", null, (s, e) => Close());
            dtBegin.Format = dtEnd.Format = DateTimePickerFormat.Short;
            // This gives the first day of the current month: on the 17th, AddDays(1 - 17) moves
            // back 16 days to the 1st.
            dtBegin.Value = DateTime.Today.AddDays(1 - DateTime.Today.Day);
            dtEnd.Value = DateTime.Today;
            grdBill = RescueListGrid.Create(new string[,] { { "RESCUEBILLNUM", "救援单号" }, { "VEHICLEPLATENUMBER", "车牌号" }, { "HELPER", "求助人" },
                { "STATENAME", "状态" }, { "CREATETIME", "登记时间" }, { "RESCUER", "救援人员" }, { "MANHOURFEE", "工时费" }, { "ACCESSORYFEE", "材料费" },
                { "RESCUEOUTFEE", "出车费" }, { "OTHERFEE", "其他费用" }, { "TOTALFEE", "合计" } }, out gvBill);
            lblTotal.Dock = DockStyle.Bottom;
            lblTotal.Height = 26;
            bar.Dock = DockStyle.Top;
            Controls.Add(grdBill);
            Controls.Add(lblTotal);
            Controls.Add(bar);
            Query();
        }

        private void Query()
        {
            // Times are dropped from both pickers, and the upper bound is midnight after the
            // chosen end day. An end of the 5th sends the 6th at 00:00, so rows from any time on
            // the 5th come before it.
            DataTable dt = GLOBAL.s_CurrentDBA.ExecuteQueryTable("SP_RESCUEBILL_GET", GLOBAL.s_CurrentUserSession.RepairStationID, dtBegin.Value.Date, dtEnd.Value.Date.AddDays(1));
            grdBill.DataSource = dt;
            decimal sum = 0;
            // A null table leaves the sum at 0 and shows a count of 0. Rows whose TOTALFEE is
            // DBNull are skipped rather than converted.
            if (dt != null)
                foreach (DataRow r in dt.Rows)
                    if (r["TOTALFEE"] != DBNull.Value) sum += Convert.ToDecimal(r["TOTALFEE"]);
            // Only the display is rounded to 2 decimals; the sum itself keeps full precision.
            lblTotal.Text = "救援单数：" + (dt == null ? 0 : dt.Rows.Count) + "    费用合计：" + decimal.Round(sum, 2) + "元";
        }
    }
}
