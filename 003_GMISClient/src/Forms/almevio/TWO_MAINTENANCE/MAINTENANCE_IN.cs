// Two-level maintenance entry (二级维护录入) that JBXX opens for the selected vehicle (Sate "3", CorpNO =
// BASIC_ID). Records the maintenance (TWO_OPERATION_ADD), prints its three-part forms
// (TWO_SANLIANDAN_TWO / _THREE) and opens the certificate (Certification).
using System;
using System.Data;
using System.Windows.Forms;

namespace GMIS_Client.Forms.almevio.TWO_MAINTENANCE
{
    public class MAINTENANCE_IN : DevExpress.XtraEditors.XtraForm
    {
        private readonly Label lblVehicle = new Label();
        private readonly DateTimePicker dtDate = new DateTimePicker();
        private readonly NumericUpDown seMiles = new NumericUpDown();
        private readonly TextBox txtChecker = new TextBox();
        private readonly TextBox txtContent = new TextBox();
        private readonly TextBox txtRemark = new TextBox();
        private readonly ToolStripButton cmdPrint2 = new ToolStripButton("打印三联单(二)");
        private readonly ToolStripButton cmdPrint3 = new ToolStripButton("打印三联单(三)");
        /// <summary>
        /// ID of the maintenance record returned through ReturnValue by the last successful save.
        /// It is 0 until then, and each later save replaces it, so both prints use the most recent
        /// record.
        /// </summary>
        private long m_OperationId;

        /// <summary>"3": a new maintenance of the vehicle CorpNO.</summary>
        public string Sate { get; set; }

        /// <summary>The vehicle's BASIC_ID.</summary>
        public string CorpNO { get; set; }

        public MAINTENANCE_IN()
        {
            Name = "MAINTENANCE_IN";
            Text = "二级维护录入";
            ClientSize = new System.Drawing.Size(560, 330);
            StartPosition = FormStartPosition.CenterParent;
            ToolStrip bar = new ToolStrip();
            bar.GripStyle = ToolStripGripStyle.Hidden;
            bar.Items.Add("保存", null, (s, e) => Save());
            bar.Items.Add(cmdPrint2);
            bar.Items.Add(cmdPrint3);
            // The certificate dialog gets Sate "1" and no vehicle or operation ID from this form.
            // It can be opened before anything is saved.
            bar.Items.Add("合格证", null, (s, e) => { Forms.ixnedor.Certification c = new Forms.ixnedor.Certification(); c.Sate = "1"; c.ShowDialog(); });
            bar.Items.Add("关闭", null, (s, e) => Close());
            cmdPrint2.Click += (s, e) => Print(new Reports.TWO.TWO_SANLIANDAN_TWO(), "二级维护三联单");
            cmdPrint3.Click += (s, e) => Print(new Reports.TWO.TWO_SANLIANDAN_THREE(), "二级维护三联单");
            // Both print buttons stay disabled until Save succeeds, so no report is run with an
            // operation ID of 0.
            cmdPrint2.Enabled = cmdPrint3.Enabled = false;
            Panel pan = new Panel { Dock = DockStyle.Fill };
            lblVehicle.Location = new System.Drawing.Point(12, 10);
            lblVehicle.Size = new System.Drawing.Size(520, 22);
            pan.Controls.Add(lblVehicle);
            dtDate.Format = DateTimePickerFormat.Short;
            // NumericUpDown's default maximum of 100 is too low for mileage. DecimalPlaces is left
            // at 0, so only whole values are entered.
            seMiles.Maximum = 10000000;
            txtContent.Multiline = true;
            txtContent.Text = "二级维护";
            Control[] eds = { dtDate, seMiles, txtChecker, txtContent, txtRemark };
            string[] caps = { "维护日期", "维护里程", "检验员", "维护内容", "备注" };
            // Rows are 34 px apart, and each label sits 4 px below its editor (44 vs 40) to line
            // up with the editor's text. The fourth editor, the multiline content box (i == 3), is
            // 30 px high instead of 23.
            for (int i = 0; i < eds.Length; i++)
            {
                pan.Controls.Add(new Label { Text = caps[i], Location = new System.Drawing.Point(12, 44 + i * 34), Size = new System.Drawing.Size(80, 20) });
                eds[i].Location = new System.Drawing.Point(96, 40 + i * 34);
                eds[i].Size = new System.Drawing.Size(430, i == 3 ? 30 : 23);
                pan.Controls.Add(eds[i]);
            }
            bar.Dock = DockStyle.Top;
            // The Fill panel is added before the Top bar, so the bar is docked first and keeps its
            // strip above the panel.
            Controls.Add(pan);
            Controls.Add(bar);
            Load += (s, e) =>
            {
                // This query runs on Load rather than in the constructor because CorpNO is set by
                // the caller after construction. If no row comes back, the vehicle label stays
                // empty.
                DataTable dt = GLOBAL.s_CurrentDBA.ExecuteQueryTable("TWO_BASIC_QUERY", CorpNO);
                if (dt != null && dt.Rows.Count > 0)
                    lblVehicle.Text = "车牌号：" + dt.Rows[0]["VEHICLE_NUMBER_PLATE"] + "    车主：" + dt.Rows[0]["OWNER_NAME"];
            };
        }

        private void Save()
        {
            // The checker is the only field checked, since the date, mileage and content editors
            // always hold a value.
            if (txtChecker.Text.Trim().Length == 0)
            {
                MsgBox.Show("请输入检验员!", "", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                txtChecker.Focus();
                return;
            }
            ReturnValue ret = new ReturnValue();
            // Only the date part of the picker is sent. ret receives the new record's ID, which is
            // read below as LongValue.
            int? n = GLOBAL.s_CurrentDBA.ExecuteNonQuery("TWO_OPERATION_ADD", ret, CorpNO, GLOBAL.s_CurrentUserSession.RepairStationID, dtDate.Value.Date,
                seMiles.Value, txtContent.Text, txtChecker.Text, txtRemark.Text, GLOBAL.s_CurrentUserSession.UserID);
            // A null or non-positive count counts as failure, and the stored ID and button states
            // are left unchanged.
            if (n.HasValue && n.Value > 0)
            {
                m_OperationId = ret.LongValue;
                cmdPrint2.Enabled = cmdPrint3.Enabled = true;
                MsgBox.Show("保存成功！");
            }
            else
                MsgBox.Show("保存失败！", "错误", MessageBoxButtons.OK, MessageBoxIcon.Hand);
        }

        private void Print(DevExpress.XtraReports.UI.XtraReport rpt, string title)
        {
            // Only these two report types may be passed. Any other type reaches the
            // TWO_SANLIANDAN_THREE cast and throws InvalidCastException.
            if (rpt is Reports.TWO.TWO_SANLIANDAN_TWO)
                ((Reports.TWO.TWO_SANLIANDAN_TWO)rpt).SetParameter(m_OperationId.ToString());
            else
                ((Reports.TWO.TWO_SANLIANDAN_THREE)rpt).SetParameter(m_OperationId.ToString());
            // The report is shown modally, so Print returns only after the preview window is
            // closed.
            BaseReport frm = new BaseReport();
            frm.Report = rpt;
            frm.Text = title;
            frm.ShowDialog();
        }
    }
}
