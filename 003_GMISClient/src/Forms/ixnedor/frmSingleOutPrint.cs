/*
 * A gate-pass dialog for one plate. FindOrder runs on Load and again whenever the plate box loses
 * focus. It keeps in m_drOrder the newest matching row by REPAIR_TIME and writes a summary into
 * the label. Order and CreateReport read the same field. Printing repeats the lookup, stops when
 * nothing was found, then builds the report with CreateReport and shows it in a BaseReport dialog.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraReports.UI;

namespace GMIS_Client.Forms.ixnedor
{
    /// <summary>
    /// 出门单 (gate pass) of a vehicle leaving the workshop, opened from 维修结算 (frmWxjs) and from
    /// 单车收款 (main-window item 161) with the vehicle's plate. It shows the vehicle's latest settled
    /// repair order and prints the pass to the report preview.
    /// </summary>
    public class frmSingleOutPrint : DevComponents.DotNetBar.Office2007Form
    {
        private readonly TextBox txtPlate = new TextBox();
        private readonly Label lblOrder = new Label { AutoSize = false };
        private readonly Button cmdPrint = new Button { Text = "打印出门单" };
        private readonly Button cmdClose = new Button { Text = "关闭", DialogResult = DialogResult.Cancel };
        /// <summary>
        /// Shared between FindOrder, Order and CreateReport; it is null until a lookup succeeds and
        /// is reset at the start of every lookup.
        /// </summary>
        private DataRow m_drOrder;

        public frmSingleOutPrint(string strVehicleNumberPlate)
        {
            Text = "出门单";
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            MaximizeBox = MinimizeBox = false;
            ClientSize = new Size(380, 170);
            Controls.Add(new Label { Text = "车牌号", Location = new Point(12, 15), AutoSize = true });
            txtPlate.Location = new Point(70, 12);
            txtPlate.Width = 150;
            txtPlate.Text = strVehicleNumberPlate ?? "";
            // Refreshes the lookup after the plate is edited, so the label follows the text in the
            // box.
            txtPlate.Leave += (s, e) => FindOrder();
            lblOrder.Location = new Point(12, 44);
            lblOrder.Size = new Size(356, 80);
            cmdPrint.Location = new Point(180, 132);
            cmdPrint.Width = 100;
            cmdClose.Location = new Point(290, 132);
            cmdPrint.Click += cmdPrint_Click;
            Controls.AddRange(new Control[] { txtPlate, lblOrder, cmdPrint, cmdClose });
            CancelButton = cmdClose;
            Load += (s, e) => FindOrder();
        }

        /// <summary>The plate the pass is for.</summary>
        public string VehicleNumberPlate { get { return txtPlate.Text.Trim(); } }

        /// <summary>The latest settled repair order of the plate, null if there is none.</summary>
        public DataRow Order { get { return m_drOrder; } }

        /// <summary>Looks up the plate's latest settled order (REPAIR_BARGAIN_GetList, status 2 and 3 = settled).</summary>
        public void FindOrder()
        {
            // Cleared first so a plate with no match cannot keep the previous plate's order.
            m_drOrder = null;
            // Fetches the station's whole list and filters it here. Plates are compared exactly
            // against the trimmed text, and the strict > keeps the earlier row when two rows share
            // a REPAIR_TIME. Example: rows for the plate at times T1 < T2 end with m_drOrder at
            // the T2 row.
            DataTable dt = GLOBAL.s_CurrentDBA.ExecuteQueryTable("REPAIR_BARGAIN_GetList", GLOBAL.s_CurrentUserSession.RepairStationID, 2, null, null, 0);
            if (dt != null)
                foreach (DataRow dr in dt.Rows)
                    if (dr["VEHICLE_NUMBER_PLATE"].ToString() == VehicleNumberPlate
                        && (m_drOrder == null || Convert.ToDateTime(dr["REPAIR_TIME"]) > Convert.ToDateTime(m_drOrder["REPAIR_TIME"])))
                        m_drOrder = dr;
            // The label text is rebuilt after every lookup, so it always matches m_drOrder.
            lblOrder.Text = m_drOrder == null ? "该车没有已结算的维修单。"
                : "维修工号: " + m_drOrder["REPAIR_NUMBER"] + "\r\n单位/车主: " + m_drOrder["COMPANY_NAME"]
                  + "\r\n车型: " + m_drOrder["VEHICLE_MODEL_NAME"] + "\r\n报修时间: " + m_drOrder["REPAIR_TIME"];
        }

        /// <summary>The gate pass as a report: station, plate, order, time of leaving, operator.</summary>
        public XtraReport CreateReport()
        {
            // A5 landscape; the label width below is derived from this page's width minus its
            // margins.
            XtraReport rpt = new XtraReport { PaperKind = System.Drawing.Printing.PaperKind.A5, Landscape = true };
            DetailBand band = new DetailBand { Height = 260 };
            string[] lines =
            {
                GLOBAL.s_CurrentUserSession.RepairStationName,
                "车 辆 出 门 单",
                "车牌号: " + VehicleNumberPlate,
                "维修工号: " + (m_drOrder == null ? "" : m_drOrder["REPAIR_NUMBER"].ToString()),
                "单位/车主: " + (m_drOrder == null ? "" : m_drOrder["COMPANY_NAME"].ToString()),
                "出门时间: " + DateTime.Now.ToString("yyyy-MM-dd HH:mm"),
                "经办人: " + GLOBAL.s_CurrentUserSession.UserName + "        门卫签字:"
            };
            // One label per line, 30 high on a 34 step. The last of the seven lines starts at 6 ×
            // 34 = 204 and ends at 234, inside the 260 band. Indexes 0 and 1, the station name and
            // the title, are bold 14 pt and centred; the rest are 11 pt and left aligned.
            for (int i = 0; i < lines.Length; i++)
                band.Controls.Add(new XRLabel
                {
                    Text = lines[i],
                    Location = new Point(0, i * 34),
                    Size = new Size(rpt.PageWidth - rpt.Margins.Left - rpt.Margins.Right, 30),
                    Font = new System.Drawing.Font("宋体", i < 2 ? 14f : 11f, i < 2 ? FontStyle.Bold : FontStyle.Regular),
                    TextAlignment = i < 2 ? DevExpress.XtraPrinting.TextAlignment.MiddleCenter : DevExpress.XtraPrinting.TextAlignment.MiddleLeft
                });
            rpt.Bands.Add(band);
            return rpt;
        }

        private void cmdPrint_Click(object sender, EventArgs e)
        {
            // An empty plate warns and returns before any query is run.
            if (VehicleNumberPlate == "")
            {
                MsgBox.Show("请输入车牌号!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            // Looks up again, so the pass uses the current text and current data even if Leave did
            // not fire.
            FindOrder();
            // Returns without a message; FindOrder has already put the no-order text into the
            // label.
            if (m_drOrder == null)
                return;
            GMIS_Client.Forms.Base.BaseReport br = new GMIS_Client.Forms.Base.BaseReport();
            br.Text = "出门单";
            br.Report = CreateReport();
            br.ShowDialog();
        }
    }
}
