/*
 * Edits the expected-completion, start and completion times of one repair item held in a DataRow.
 * The two-argument constructor stores the row and a mode. Load copies the row into the read-only
 * text boxes and date editors, then the mode decides which single date editor stays enabled. Yes
 * checks the dates for that mode, sends all three editor values to a stored procedure, and logs
 * the row's pre-edit times. Yes and No both report their outcome through DialogResult.
 */
using System;
using System.Windows.Forms;
using GMIS_Client.Classes.BL.Alvivik;
using System.Data;
namespace GMIS_Client.Forms.HC
{
    public partial class frmRepairItemRCTime : DevComponents.DotNetBar.Office2007Form
    {
        DataRow m_DrRepairItem = null;//当前维修单
        /// <summary>
        /// Mode 0 edits the start time, 1 the completion time and 2 the expected time; any other
        /// value leaves all three editors enabled.
        /// </summary>
        int m_OptMode = 0;
        public frmRepairItemRCTime()
        {
            InitializeComponent();
        }
        public frmRepairItemRCTime(DataRow drRepairItem,int optmode)
        {
            InitializeComponent();
            m_DrRepairItem = drRepairItem;
            m_OptMode=optmode;
        }

        /// <summary>
        /// Needs m_DrRepairItem to be set, because every field is read from it.
        /// </summary>
        private void frmRepairItemRCTime_Load(object sender, EventArgs e)
        {
            tb_RepairNumber.Text = m_DrRepairItem["REPAIR_NUMBER"].ToString();
            tb_VehiclePlateNumber.Text = m_DrRepairItem["VEHICLE_NUMBER_PLATE"].ToString();
            tb_RepairItemName.Text = m_DrRepairItem["REPORT_REPAIR_ITEM_NAME"].ToString();
            de_Overtime.EditValue = m_DrRepairItem["REPORT_REPAIR_ITEM_EXPECTED_TIME"];
            // DBNull is changed to null so the editor shows blank and the null checks in
            // btn_Yes_Click see an unset date.
            de_StartTime.EditValue = m_DrRepairItem["REPORT_REPAIR_ITEM_START_TIME"] == System.DBNull.Value ? null : m_DrRepairItem["REPORT_REPAIR_ITEM_START_TIME"];
            de_CompleteTime.EditValue = m_DrRepairItem["REPORT_REPAIR_ITEM_COMPLETED_TIME"] == System.DBNull.Value ? null : m_DrRepairItem["REPORT_REPAIR_ITEM_COMPLETED_TIME"];
            tb_RepairNumber.Enabled = false;
            tb_VehiclePlateNumber.Enabled = false;
            tb_RepairItemName.Enabled = false;
            if (m_OptMode == 0)
            {
                // The red labels mark fields to edit, so the disabled fields take labelX2's
                // ordinary colour.
                labelX4.ForeColor = this.labelX2.ForeColor;
                lblRepairTime.ForeColor = this.labelX2.ForeColor;
                de_CompleteTime.Enabled = false;
                de_Overtime.Enabled = false;
            }
            else if (m_OptMode == 1)
            {
                labelX3.ForeColor = this.labelX2.ForeColor;
                lblRepairTime.ForeColor = this.labelX2.ForeColor;
                de_StartTime.Enabled = false;
                de_Overtime.Enabled = false;
            }
            else if (m_OptMode == 2)
            {
                labelX3.ForeColor = this.labelX2.ForeColor;
                labelX4.ForeColor = this.labelX2.ForeColor;
                de_StartTime.Enabled = false;
                de_CompleteTime.Enabled = false;
            }
        }

        private void btn_Yes_Click(object sender, EventArgs e)
        {
            // Only the date for the current mode is required; mode 2 has no required date.
            if (de_StartTime.EditValue == null&& m_OptMode == 0)
            {
                MsgBox.Show("请选择开始时间!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }
            if (de_CompleteTime.EditValue == null && m_OptMode == 1)
            {
                MsgBox.Show("请选择结束时间!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            } if (de_StartTime.EditValue != null && de_CompleteTime.EditValue != null &&de_StartTime.DateTime.CompareTo(de_CompleteTime.DateTime)>0)
            {
                MsgBox.Show("开始时间不能大于完工时间!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }
            // All three editor values are sent, whichever one the mode enabled.
            int? _result = GLOBAL.s_CurrentDBA.ExecuteNonQuery("sp_REPORT_REPAIR_ITEM_Update3", m_DrRepairItem["REPORT_REPAIR_ITEM_ID"],
                                   de_StartTime.EditValue, de_CompleteTime.EditValue, de_Overtime.EditValue);
            // Any non-null result counts as success, including zero affected rows.
            if (_result != null)
            {
                // This method never writes the new times back to m_DrRepairItem, so these fields
                // still hold the values from before the change.
                LogCommon.LogCommonAdd("报修工号：" + m_DrRepairItem["REPAIR_NUMBER"].ToString()
                    + "维修项目" + m_DrRepairItem["REPORT_REPAIR_ITEM_NAME"].ToString()
                    + " 进度调整！"
                    + "\r\n操作员：" + GLOBAL.s_CurrentUserSession.UserName
                    + "\r\n修改前：预计完工时间："
                    + (m_DrRepairItem["REPORT_REPAIR_ITEM_EXPECTED_TIME"] == System.DBNull.Value ? "" : m_DrRepairItem["REPORT_REPAIR_ITEM_EXPECTED_TIME"].ToString())
                    + " 开始时间："
                    + (m_DrRepairItem["REPORT_REPAIR_ITEM_START_TIME"] == System.DBNull.Value ? "" : m_DrRepairItem["REPORT_REPAIR_ITEM_START_TIME"].ToString())
                    + " 完工时间："
                    + (m_DrRepairItem["REPORT_REPAIR_ITEM_COMPLETED_TIME"] == System.DBNull.Value ? "" : m_DrRepairItem["REPORT_REPAIR_ITEM_COMPLETED_TIME"].ToString())
                    , System.DateTime.Now, "维修进度调整",
                     LogTypeBLL.维修进程跟踪);
            }
            else
            {
                MsgBox.Show(m_DrRepairItem["REPORT_REPAIR_ITEM_NAME"].ToString() + "修改失败!");
                // The dialog stays open because DialogResult is not set.
                return;
            }

            MsgBox.Show("修改成功!");
            // On a modal form, setting DialogResult closes it and returns Yes to the caller.
            this.DialogResult = DialogResult.Yes;
        }

        private void btn_No_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.No;
        }
    }
}
