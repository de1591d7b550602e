// Rescue members (救援会员, JY_JYHYTJ), opened by UserControl_Rescue.
// Lists the rescue members and opens frmRescueMember to add one or to change the selected one.
using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;

namespace GMIS_Client.Forms.HC
{
    /// <summary>
    /// Lists every member, since DBNull.Value goes to SP_RESCUEMEMBER_GET. Adding and changing both
    /// go through frmRescueMember, and the list reloads only when that dialog answers Yes.
    /// </summary>
    public class frmRescueMemberTotal : DevExpress.XtraEditors.XtraForm
    {
        private readonly GridControl grdMember;
        private readonly GridView gvMember;

        public frmRescueMemberTotal()
        {
            Name = "frmRescueMemberTotal";
            Text = "救援会员";
            ClientSize = new System.Drawing.Size(900, 520);
            ToolStrip bar = new ToolStrip();
            bar.GripStyle = ToolStripGripStyle.Hidden;
            bar.Items.Add("新增会员", null, (s, e) => Edit(null));
            // With no focused row GetDataRow gives null, so 修改会员 then opens frmRescueMember for a
            // new member, just like 新增会员.
            bar.Items.Add("修改会员", null, (s, e) => Edit(gvMember.GetDataRow(gvMember.FocusedRowHandle)));
            bar.Items.Add("刷新", null, (s, e) => Query());
            bar.Items.Add("关闭", null, (s, e) => Close());
            grdMember = RescueListGrid.Create(new string[,] { { "MEMBERCODE", "会员卡号" }, { "CONTACTERNAME", "联系人" }, { "TELPHONE", "电话" },
                { "VEHICLEPLATENUMBER", "车牌号" }, { "VEHICLEMODEL", "车型" }, { "REGISTTIME", "登记时间" }, { "EXPIREDTIME", "过期时间" },
                { "SALESMAN", "业务员" }, { "MEMO", "备注" } }, out gvMember);
            // A double-click edits the focused row the same way as the 修改会员 button.
            gvMember.DoubleClick += (s, e) => Edit(gvMember.GetDataRow(gvMember.FocusedRowHandle));
            bar.Dock = DockStyle.Top;
            Controls.Add(grdMember);
            Controls.Add(bar);
            Query();
        }

        private void Query()
        {
            grdMember.DataSource = GLOBAL.s_CurrentDBA.ExecuteQueryTable("SP_RESCUEMEMBER_GET", DBNull.Value);
        }

        private void Edit(DataRow row)
        {
            // The form is built without a row for a new member and with the grid's DataRow to
            // change an existing one.
            frmRescueMember frm = row == null ? new frmRescueMember() : new frmRescueMember(row);
            // Only DialogResult.Yes reloads; OK, Cancel or closing the window leave the list as it
            // was.
            if (frm.ShowDialog() == DialogResult.Yes)
                Query();
        }
    }
}
