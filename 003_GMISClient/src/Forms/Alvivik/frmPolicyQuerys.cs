// The policy history list (历史保单) that frmWritePolicy opens with F5.
// Lists the station's policies; a double click opens the policy in frmWritePolicy for editing (BindBianji).
using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;

namespace GMIS_Client.Forms.Alvivik
{
    /// <summary>
    /// The grid shows the DefaultView of the most recently loaded table, so filtering happens on
    /// the client after each full reload.
    /// </summary>
    public class frmPolicyQuerys : DevExpress.XtraEditors.XtraForm
    {
        private readonly TextBox txtFilter = new TextBox();
        private readonly GridControl grdPolicy;
        private readonly GridView gvPolicy;
        private DataTable m_dtPolicy;

        public frmPolicyQuerys()
        {
            Name = "frmPolicyQuerys";
            Text = "历史保单";
            ClientSize = new System.Drawing.Size(900, 560);
            ToolStrip bar = new ToolStrip();
            bar.GripStyle = ToolStripGripStyle.Hidden;
            bar.Items.Add(new ToolStripLabel("车牌号/保险单号:"));
            ToolStripControlHost host = new ToolStripControlHost(txtFilter);
            host.Width = 160;
            // Mono sizes a hosted text box to its text, so an empty one gets no width.
            txtFilter.MinimumSize = new System.Drawing.Size(160, 0);
            bar.Items.Add(host);
            bar.Items.Add("查询", null, (s, e) => Query());
            bar.Items.Add("修改保单", null, (s, e) => OpenSelected());
            bar.Items.Add("关闭", null, (s, e) => Close());
            string[,] cols = { { "POLICY_NO", "保险单号" }, { "VEHICLE_NUMBER_PLATE", "车牌号" }, { "COMPANY_NAME", "保险公司" }, { "LINKMAN_NAME", "被保险人" },
                { "POLICY_START_TIME", "起始日期" }, { "POLICY_END_TIME", "截止日期" }, { "POLICY_MONEY", "保险费" }, { "POLICY_MAKER", "制单人" } };
            grdPolicy = GMIS_Client.Forms.HC.RescueListGrid.Create(cols, out gvPolicy);
            gvPolicy.DoubleClick += (s, e) => OpenSelected();
            bar.Dock = DockStyle.Top;
            Controls.Add(grdPolicy);
            Controls.Add(bar);
            // Called in the constructor while the filter box is still empty, so every policy of
            // the station is listed before the form is shown.
            Query();
        }

        private void Query()
        {
            // Each query fetches the whole station list again; the filter only narrows what the
            // grid shows.
            m_dtPolicy = GLOBAL.s_CurrentDBA.ExecuteQueryTable("POLICY_GetList", GLOBAL.s_CurrentUserSession.RepairStationID);
            if (m_dtPolicy == null) return;
            // Single quotes are doubled so the text remains a valid RowFilter string literal; for
            // example, O'B becomes O''B.
            string f = txtFilter.Text.Trim().Replace("'", "''");
            // Matches on either column; for example, "123" keeps rows whose policy number or plate
            // contains 123.
            m_dtPolicy.DefaultView.RowFilter = f.Length == 0 ? "" : "POLICY_NO LIKE '%" + f + "%' OR VEHICLE_NUMBER_PLATE LIKE '%" + f + "%'";
            grdPolicy.DataSource = m_dtPolicy.DefaultView;
        }

        private void OpenSelected()
        {
            // With no focused row, for example an empty grid, the result is null and nothing
            // opens.
            DataRowView r = gvPolicy.GetRow(gvPolicy.FocusedRowHandle) as DataRowView;
            if (r == null) return;
            frmWritePolicy frm = new frmWritePolicy();
            // A form that is already disposed after construction is never shown.
            if (frm.IsDisposed) return;
            // Opens as a child of this form's MDI parent, making it a sibling of this list rather
            // than a child of it.
            frm.MdiParent = MdiParent;
            frm.BindBianji(r["POLICY_ID"]);
            frm.Show();
        }
    }
}
