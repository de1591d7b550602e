/*
 * Sells a package to a member card for a number of uses. On load the member combo is filled
 * through MONEY_Add.BindMembers with state true, and the package combo from
 * spGetMemberTaocanItems. Save sends the card id, the package id and name, the count, the user and
 * the station to REPAIR_MEMBER_TC_ADD. The form stays open after a sale, so several sales can be
 * made in a row.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace GMIS_Client.Forms.almevio.MemberManage
{
    /// <summary>
    /// 套餐销售: 把一个套餐 (基础数据 "套餐标准服务项目") 按次数卖给一张会员卡, 记入 REPAIR_MEMBER_TC。
    /// </summary>
    public class Sell_TC : DevComponents.DotNetBar.Office2007Form
    {
        private DevComponents.DotNetBar.LabelX labelX1;
        private DevComponents.DotNetBar.LabelX labelX2;
        private DevComponents.DotNetBar.LabelX labelX3;
        private ComboBox cbMember;
        private ComboBox cbTaocan;
        private NumericUpDown nudCount;
        private DevComponents.DotNetBar.ButtonX btn_Save;
        private DevComponents.DotNetBar.ButtonX btn_Close;

        public Sell_TC()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.labelX2 = new DevComponents.DotNetBar.LabelX();
            this.labelX3 = new DevComponents.DotNetBar.LabelX();
            this.cbMember = new ComboBox();
            this.cbTaocan = new ComboBox();
            this.nudCount = new NumericUpDown();
            this.btn_Save = new DevComponents.DotNetBar.ButtonX();
            this.btn_Close = new DevComponents.DotNetBar.ButtonX();
            this.SuspendLayout();
            this.labelX1.Text = "会员卡号";
            this.labelX1.Location = new Point(20, 20);
            this.labelX1.Size = new Size(70, 21);
            this.cbMember.Name = "cbMember";
            this.cbMember.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbMember.Location = new Point(95, 20);
            this.cbMember.Size = new Size(230, 21);
            this.labelX2.Text = "套餐";
            this.labelX2.Location = new Point(20, 55);
            this.labelX2.Size = new Size(70, 21);
            this.cbTaocan.Name = "cbTaocan";
            this.cbTaocan.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbTaocan.Location = new Point(95, 55);
            this.cbTaocan.Size = new Size(230, 21);
            this.labelX3.Text = "次数";
            this.labelX3.Location = new Point(20, 90);
            this.labelX3.Size = new Size(70, 21);
            this.nudCount.Name = "nudCount";
            this.nudCount.Minimum = 1;
            this.nudCount.Maximum = 1000;
            this.nudCount.Location = new Point(95, 90);
            this.nudCount.Size = new Size(80, 21);
            this.btn_Save.Text = "销售";
            this.btn_Save.Name = "btn_Save";
            this.btn_Save.Location = new Point(95, 130);
            this.btn_Save.Size = new Size(75, 25);
            this.btn_Save.Click += new EventHandler(this.btn_Save_Click);
            this.btn_Close.Text = "关闭";
            this.btn_Close.Name = "btn_Close";
            this.btn_Close.Location = new Point(190, 130);
            this.btn_Close.Size = new Size(75, 25);
            this.btn_Close.Click += new EventHandler(this.btn_Close_Click);
            this.ClientSize = new Size(350, 175);
            this.Controls.AddRange(new Control[] { this.labelX1, this.cbMember, this.labelX2, this.cbTaocan, this.labelX3, this.nudCount,
                this.btn_Save, this.btn_Close });
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Name = "Sell_TC";
            this.Text = "套餐销售";
            this.Load += new EventHandler(this.Sell_TC_Load);
            this.ResumeLayout(false);
        }

        private void Sell_TC_Load(object sender, EventArgs e)
        {
            MONEY_Add.BindMembers(cbMember, true);
            DataTable dtTaocan = GLOBAL.s_CurrentDBA.ExecuteQueryTable("spGetMemberTaocanItems", GLOBAL.s_CurrentUserSession.RepairStationID);
            if (dtTaocan != null)
            {
                cbTaocan.DisplayMember = "REPAIR_ITEM_NAME";
                cbTaocan.ValueMember = "STR_ID";
                // If the query failed the combo stays empty, and Save then refuses because
                // SelectedValue is null.
                cbTaocan.DataSource = dtTaocan;
            }
        }

        private void btn_Save_Click(object sender, EventArgs e)
        {
            // Also catches an empty list, for example when the member or package load returned
            // nothing.
            if (cbMember.SelectedValue == null || cbTaocan.SelectedValue == null)
            {
                MsgBox.Show("请选择会员卡和套餐！", "信息提示");
                return;
            }
            // Mono's NumericUpDown can leave a typed count out of Value (it keeps the one before): the shown
            // text, set again, is a user edit that Value then parses and bounds, as it does on leaving the box
            string shown = nudCount.Text;
            nudCount.Text = "";
            nudCount.Text = shown;
            ReturnValue rv = new ReturnValue();
            // Minimum 1, Maximum 1000 and no decimal places keep the count within 1 to 1000, so
            // the int cast is exact.
            int? ret = GLOBAL.s_CurrentDBA.ExecuteNonQuery("REPAIR_MEMBER_TC_ADD", rv, cbMember.SelectedValue, cbTaocan.SelectedValue,
                cbTaocan.Text, (int)nudCount.Value, GLOBAL.s_CurrentUserSession.UserID, GLOBAL.s_CurrentUserSession.RepairStationID);
            // On failure the selections stay as they are, so the sale can be retried.
            if (ret == null || ret <= 0)
            {
                MsgBox.Show("保存失败！", "提示信息");
                return;
            }
            MsgBox.Show("套餐销售成功！", "提示信息");
        }

        private void btn_Close_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
