/*
 * Edits either print data or the settlement time of a repair bill, and which one depends on the
 * repair id passed in. With an id of zero, every field can be edited, and on confirm the values
 * are copied into the public string fields for the caller to read after the dialog closes. With a
 * non-zero id, only the settlement time can be edited; confirm checks a permission, updates the
 * record through a stored procedure and writes a log entry. Both modes first reject a settlement
 * time earlier than the repair time.
 */
using System;
using System.Windows.Forms;
using GMIS_Client.Classes;
using DevComponents.DotNetBar;

using GMIS_Client.Classes.BL.Alvivik;


namespace GMIS_Client.Forms.HC
{
    public partial class frmWxjsFalseCustom : DevComponents.DotNetBar.Office2007Form
    {
        /// <summary>
        /// 结算工号
        /// </summary>
        public string RepairNumber = "";
        /// <summary>
        /// 单位名称
        /// </summary>
        public string UnitName = "";
        /// <summary>
        /// 联系人
        /// </summary>
        public string LinkmanName = "";
        /// <summary>
        /// 车牌号
        /// </summary>
        public string VehiclePlateNumber = "";
        /// <summary>
        /// 车型
        /// </summary>
        public string VehicleModel = "";
        /// <summary>
        /// 报修时间
        /// </summary>
        public string RepairTime = "";
        /// <summary>
        /// 结算时间
        /// </summary>
        public string SettlementTime = "";
        /// <summary>
        /// Zero selects the print-info mode; any other value is the record id sent to the update
        /// procedure.
        /// </summary>
        long m_Repair_ID = 0;


        public frmWxjsFalseCustom()
        {
            InitializeComponent();
        }
        /// <summary>
        /// In edit mode the public fields are seeded from the arguments, so SettlementTime keeps
        /// the value from before the change for the log, and every input except the settlement time
        /// is disabled.
        /// </summary>
        public frmWxjsFalseCustom(long repairID,string repairNumber,string unitName,string linkmanName,string vehiclePlateNumber,string vehicleModel,string repairTime,string settlementTime)
        {
            InitializeComponent();
            tb_RepairNumber.Text = repairNumber;
            tb_UnitName.Text = unitName;
            tb_Linkman.Text = linkmanName;
            tb_VehiclePlateNumber.Text = vehiclePlateNumber;
            tb_VehicleModel.Text = vehicleModel;
            de_RepairTime.EditValue = repairTime;
            de_SettlementTime.EditValue = settlementTime;
            m_Repair_ID = repairID;
            if (m_Repair_ID != 0)
            {
                RepairNumber = repairNumber;
                UnitName = unitName;
                LinkmanName = linkmanName;
                VehiclePlateNumber = vehiclePlateNumber;
                VehicleModel = vehicleModel;
                RepairTime = repairTime;
                SettlementTime = settlementTime;
                lb_Title.Text = "修改结算时间";
                tb_RepairNumber.Enabled = false;
                tb_UnitName.Enabled = false;
                tb_Linkman.Enabled = false;
                tb_VehiclePlateNumber.Enabled = false;
                tb_VehicleModel.Enabled = false;
                de_RepairTime.Enabled = false;
            }
        }

        private void frmWxjsFalseCustom_Load(object sender, EventArgs e)
        {

        }

        private void btn_Yes_Click(object sender, EventArgs e)
        {
            int? r;
            // Only a repair time strictly later than the settlement time is rejected, so equal
            // times pass; for example, repair at 10:00 and settlement at 09:00 on the same day is
            // refused.
            if (de_RepairTime.DateTime.CompareTo(de_SettlementTime.DateTime) > 0)
            {
                de_SettlementTime.Focus();
                MsgBox.Show("结算时间不能小于报修时间！", "示例汽修管理软件",
                                  MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }
            else
            {
                if (m_Repair_ID != 0)
                {
                    if (!GLOBAL.s_CurrentUserSession.CheckPermission("JS_JSSJXG"))
                    {
                        MsgBox.Show("你无权修改结算时间，请与系统管理员联系！", "操作提示！", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }
                    // The raw EditValue, with its full date and time, is written; a null result is
                    // treated as failure and keeps the dialog open.
                    r = GLOBAL.s_CurrentDBA.ExecuteNonQuery("REPAIR_SETTLEMENT_BILL_Update2", new object[] { m_Repair_ID, de_SettlementTime.EditValue });
                    if (r != null)
                    {
                        // The log shows the old value as the string passed in, and the new value
                        // only as yyyy-MM-dd, so the time of day is left out.
                        LogCommon.LogCommonAdd("结算工号：" + tb_RepairNumber.Text + " 修改结算时间！" + "\r\n操作员：" + GLOBAL.s_CurrentUserSession.UserName
                            + "\r\n修改前：" + SettlementTime + "\r\n修改后：" + de_SettlementTime.DateTime.ToString("yyyy-MM-dd"),
                                           DateTime.Now,
                                           "修改结算时间",
                                           LogTypeBLL.维修结算);
                    }
                    else
                    {
                        MsgBox.Show("结算时间修改失败!");
                        return ;
                    }
                    MsgBox.Show("结算时间修改成功!");
                    // Setting DialogResult closes a dialog shown modally and tells the caller the
                    // update succeeded.
                    this.DialogResult = DialogResult.Yes;
                }
                else
                {
                    RepairNumber = tb_RepairNumber.Text;
                    UnitName = tb_UnitName.Text;
                    LinkmanName = tb_Linkman.Text;
                    VehiclePlateNumber = tb_VehiclePlateNumber.Text;
                    VehicleModel = tb_VehicleModel.Text;
                    // Both dates are cut to the day, so any time of day entered in the editors is
                    // not passed back.
                    RepairTime = de_RepairTime.DateTime.ToString("yyyy-MM-dd");
                    SettlementTime = de_SettlementTime.DateTime.ToString("yyyy-MM-dd");

                    this.DialogResult = DialogResult.Yes;
                }
            }
            
            
        }

        private void btn_No_Click(object sender, EventArgs e)
        {
            // The public fields are not updated here, so the caller should ignore them when the
            // result is No.
            this.DialogResult = DialogResult.No;
        }
    }
}
