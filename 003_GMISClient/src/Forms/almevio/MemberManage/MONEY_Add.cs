/*
 * Shows the station's member cards and the selected card's prepaid balance, then adds an entered
 * amount to that card. BindMembers fills the combo and is shared with Sell_TC. After each deposit
 * LoadMembers reads the list again and reselects the same card, so the balance label shows fresh
 * data.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace GMIS_Client.Forms.almevio.MemberManage
{
    /// <summary>
    /// 预存维修费: 选择会员卡, 输入预存金额, 存入该卡的预存维修费余额 (REPAIR_MEMBER.RMEMBER_PRESTORE_MONEY)。
    /// </summary>
    public class MONEY_Add : DevComponents.DotNetBar.Office2007Form
    {
        private DevComponents.DotNetBar.LabelX labelX1;
        private DevComponents.DotNetBar.LabelX labelX2;
        private DevComponents.DotNetBar.LabelX lblBalance;
        private ComboBox cbMember;
        private NumericUpDown nudMoney;
        private DevComponents.DotNetBar.ButtonX btn_Save;
        private DevComponents.DotNetBar.ButtonX btn_Close;
        private DataTable m_dtMember;
        private string _sate = "1";

        /// <summary>状态: "1" 新增预存。</summary>
        public string Sate
        {
            get { return _sate; }
            set { _sate = value; }
        }

        public MONEY_Add()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.labelX2 = new DevComponents.DotNetBar.LabelX();
            this.lblBalance = new DevComponents.DotNetBar.LabelX();
            this.cbMember = new ComboBox();
            this.nudMoney = new NumericUpDown();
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
            this.cbMember.SelectedIndexChanged += new EventHandler(this.cbMember_SelectedIndexChanged);
            this.lblBalance.Name = "lblBalance";
            this.lblBalance.Text = "余额:";
            this.lblBalance.Location = new Point(95, 48);
            this.lblBalance.Size = new Size(230, 21);
            this.labelX2.Text = "预存金额";
            this.labelX2.Location = new Point(20, 78);
            this.labelX2.Size = new Size(70, 21);
            this.nudMoney.Name = "nudMoney";
            this.nudMoney.DecimalPlaces = 2;
            this.nudMoney.Maximum = 100000000;
            this.nudMoney.Location = new Point(95, 78);
            this.nudMoney.Size = new Size(120, 21);
            this.btn_Save.Text = "保存";
            this.btn_Save.Name = "btn_Save";
            this.btn_Save.Location = new Point(95, 118);
            this.btn_Save.Size = new Size(75, 25);
            this.btn_Save.Click += new EventHandler(this.btn_Save_Click);
            this.btn_Close.Text = "关闭";
            this.btn_Close.Name = "btn_Close";
            this.btn_Close.Location = new Point(190, 118);
            this.btn_Close.Size = new Size(75, 25);
            this.btn_Close.Click += new EventHandler(this.btn_Close_Click);
            this.ClientSize = new Size(350, 165);
            this.Controls.AddRange(new Control[] { this.labelX1, this.cbMember, this.lblBalance, this.labelX2, this.nudMoney,
                this.btn_Save, this.btn_Close });
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Name = "MONEY_Add";
            this.Text = "预存维修费";
            this.Load += new EventHandler(this.MONEY_Add_Load);
            this.ResumeLayout(false);
        }

        private void MONEY_Add_Load(object sender, EventArgs e)
        {
            LoadMembers(null);
        }

        private void LoadMembers(object selectedId)
        {
            // Passes a null state, where Sell_TC passes true.
            m_dtMember = BindMembers(cbMember, null);
            if (m_dtMember == null) return;
            // Reselects by RMEMBER_ID after the rebind, so the balance label follows the same
            // card.
            if (selectedId != null) cbMember.SelectedValue = selectedId;
        }

        /// <summary>
        /// Lists the station's member cards (REPAIR_MEMBER_GetList with <paramref name="state"/> as its third argument)
        /// in <paramref name="cb"/> as card number and company; used here and by Sell_TC. Returns the list (null if it failed).
        /// </summary>
        internal static DataTable BindMembers(ComboBox cb, object state)
        {
            DataTable dt = GLOBAL.s_CurrentDBA.ExecuteQueryTable("REPAIR_MEMBER_GetList", GLOBAL.s_CurrentUserSession.RepairStationID, null, state);
            if (dt == null) return null;
            // The expression column is computed by the DataTable. ISNULL keeps a missing company
            // from nulling the whole text, so card A001 with no company shows "A001  ".
            dt.Columns.Add("DISPLAY", typeof(string), "RMEMBER_NO + '  ' + ISNULL(COMPANY_NAME, '')");
            cb.DisplayMember = "DISPLAY";
            cb.ValueMember = "RMEMBER_ID";
            cb.DataSource = dt;
            return dt;
        }

        private void cbMember_SelectedIndexChanged(object sender, EventArgs e)
        {
            DataRowView drv = cbMember.SelectedItem as DataRowView;
            // Uses the f2 format, so a balance of 1234.5 shows as "余额:￥1234.50". With no selection
            // only the bare label is shown.
            lblBalance.Text = drv == null ? "余额:" : "余额:￥" + string.Format("{0:f2}", drv["RMEMBER_PRESTORE_MONEY"]);
        }

        private void btn_Save_Click(object sender, EventArgs e)
        {
            if (cbMember.SelectedValue == null)
            {
                MsgBox.Show("请选择会员卡！", "信息提示");
                return;
            }
            // Minimum is left at 0 and there are two decimal places, so this check blocks 0.00.
            if (nudMoney.Value <= 0)
            {
                MsgBox.Show("预存金额必须大于0！", "信息提示");
                nudMoney.Focus();
                return;
            }
            object memberId = cbMember.SelectedValue;
            int? ret = GLOBAL.s_CurrentDBA.ExecuteNonQuery("REPAIR_MEMBER_PRESTORE_ADD", memberId, nudMoney.Value);
            // A null or non-positive result counts as failure; the amount is kept so the user can
            // retry.
            if (ret == null || ret <= 0)
            {
                MsgBox.Show("保存失败！", "提示信息");
                return;
            }
            MsgBox.Show("预存成功！", "提示信息");
            // Resetting to 0 means a second Save press fails the check above instead of repeating
            // the deposit.
            nudMoney.Value = 0;
            LoadMembers(memberId);
        }

        private void btn_Close_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
