// Road-rescue registration (救援登记, JY_JYDJ), opened by UserControl_Rescue.
// Takes a rescue call (member card, plate, caller, phone, address, fault) as a new rescue bill in state 0, which
// frmRescueReady then dispatches; lists the calls taken.
using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;

namespace GMIS_Client.Forms.HC
{
    /// <summary>
    /// The form builds its editors and grid in code. NewBill both resets the entry fields and
    /// reloads the list, so it runs at the end of the constructor and again after every successful
    /// save.
    /// </summary>
    public class frmRescueBill : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Holds the bill number made in NewBill. The constructor sets it read-only, so the number
        /// can't be typed.
        /// </summary>
        private readonly TextBox tb_RESCUEBILLNUM = new TextBox();
        private readonly TextBox tb_MEMBERCODE = new TextBox();
        private readonly TextBox tb_VEHICLEPLATENUMBER = new TextBox();
        private readonly TextBox tb_HELPER = new TextBox();
        private readonly TextBox tb_HELPERTELPHONE = new TextBox();
        private readonly TextBox tb_HELPADDRESS = new TextBox();
        private readonly TextBox tb_FAULTDESCRIPTION = new TextBox();
        private readonly TextBox tb_MEMO = new TextBox();
        private readonly GridControl grdBill;
        private readonly GridView gvBill;

        public frmRescueBill()
        {
            Name = "frmRescueBill";
            Text = "救援登记";
            ClientSize = new System.Drawing.Size(900, 560);
            ToolStrip bar = new ToolStrip();
            bar.GripStyle = ToolStripGripStyle.Hidden;
            bar.Items.Add("新建", null, (s, e) => NewBill());
            bar.Items.Add("保存", null, (s, e) => Save());
            bar.Items.Add("关闭", null, (s, e) => Close());
            Panel pan = new Panel();
            pan.Dock = DockStyle.Top;
            pan.Height = 132;
            // The loop below pairs eds[i] with caps[i] by index, so the editor and caption arrays
            // must keep the same length and order.
            Control[] eds = { tb_RESCUEBILLNUM, tb_MEMBERCODE, tb_VEHICLEPLATENUMBER, tb_HELPER, tb_HELPERTELPHONE, tb_HELPADDRESS, tb_FAULTDESCRIPTION, tb_MEMO };
            string[] caps = { "救援单号", "会员卡号", "车牌号", "求助人", "求助电话", "求助地址", "故障描述", "备注" };
            for (int i = 0; i < eds.Length; i++)
                RescueListGrid.AddField(pan, caps[i], eds[i], i, 3);
            tb_RESCUEBILLNUM.ReadOnly = true;
            // Each pair is a field name and then its caption. The field names must match the
            // columns returned by SP_RESCUEBILL_GET.
            grdBill = RescueListGrid.Create(new string[,] { { "RESCUEBILLNUM", "救援单号" }, { "MEMBERCODE", "会员卡号" }, { "VEHICLEPLATENUMBER", "车牌号" },
                { "HELPER", "求助人" }, { "HELPERTELPHONE", "求助电话" }, { "HELPADDRESS", "求助地址" }, { "FAULTDESCRIPTION", "故障描述" },
                { "STATENAME", "状态" }, { "CREATETIME", "登记时间" } }, out gvBill);
            bar.Dock = DockStyle.Top;
            // The grid is added first, so it is laid out after the toolbar (added last) and the
            // field panel have taken the top edge.
            Controls.Add(grdBill);
            Controls.Add(pan);
            Controls.Add(bar);
            // This fills the first bill number and loads the list before the form is shown.
            NewBill();
        }

        private void NewBill()
        {
            // The bill number box is left out of this loop because the next line overwrites it.
            foreach (TextBox t in new[] { tb_MEMBERCODE, tb_VEHICLEPLATENUMBER, tb_HELPER, tb_HELPERTELPHONE, tb_HELPADDRESS, tb_FAULTDESCRIPTION, tb_MEMO })
                t.Text = "";
            // The number is "JY" followed by 14 digits of local time in yyyyMMddHHmmss form. It is
            // set when the bill is started, not when it is saved.
            tb_RESCUEBILLNUM.Text = "JY" + DateTime.Now.ToString("yyyyMMddHHmmss");
            // DBNull.Value goes in the two arguments where frmRescueBillTotal passes its date
            // range.
            grdBill.DataSource = GLOBAL.s_CurrentDBA.ExecuteQueryTable("SP_RESCUEBILL_GET", GLOBAL.s_CurrentUserSession.RepairStationID, DBNull.Value, DBNull.Value);
        }

        /// <summary>
        /// Only the plate and the caller's phone are required, checked after trimming. On a failed
        /// check the field gets focus and nothing is written.
        /// </summary>
        private void Save()
        {
            if (tb_VEHICLEPLATENUMBER.Text.Trim().Length == 0)
            {
                MsgBox.Show("请输入车牌号!", "", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                tb_VEHICLEPLATENUMBER.Focus();
                return;
            }
            if (tb_HELPERTELPHONE.Text.Trim().Length == 0)
            {
                MsgBox.Show("请输入求助电话!", "", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                tb_HELPERTELPHONE.Focus();
                return;
            }
            // Each save sends a fresh Guid as the first argument, along with the current user and
            // repair station. The texts go as typed; only the checks trim them.
            int? n = GLOBAL.s_CurrentDBA.ExecuteNonQuery("SP_RESCUEBILL_ADD", Guid.NewGuid().ToString(), tb_RESCUEBILLNUM.Text, tb_MEMBERCODE.Text,
                tb_VEHICLEPLATENUMBER.Text, tb_HELPER.Text, tb_HELPERTELPHONE.Text, tb_HELPADDRESS.Text, tb_FAULTDESCRIPTION.Text, tb_MEMO.Text,
                GLOBAL.s_CurrentUserSession.UserID, GLOBAL.s_CurrentUserSession.RepairStationID);
            // A null or non-positive row count counts as failure. The fields are then kept so the
            // operator can retry.
            if (n.HasValue && n.Value > 0)
            {
                // The log entry is written only after a successful insert. NewBill then clears the
                // fields, makes a new number and reloads the list, so the saved bill shows.
                GMIS_Client.Classes.BL.Alvivik.LogCommon.LogCommonAdd("救援登记：" + tb_RESCUEBILLNUM.Text + " 成功\r\n操作员：" + GLOBAL.s_CurrentUserSession.UserName,
                    DateTime.Now, "救援登记", GMIS_Client.Classes.BL.Alvivik.LogTypeBLL.救援管理);
                MsgBox.Show("保存成功！");
                NewBill();
            }
            else
                MsgBox.Show("保存失败！", "错误", MessageBoxButtons.OK, MessageBoxIcon.Hand);
        }
    }
}
