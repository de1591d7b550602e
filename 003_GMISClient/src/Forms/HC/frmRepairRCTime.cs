/*
 * Shows one repair record from a caller-supplied DataRow in a modal dialog and lets the user
 * change its expected completion time, its actual completion time, or both. The two-argument
 * constructor stores the row and a mode, Load fills the read-only fields and disables one date
 * editor according to the mode, and confirming saves both dates through the
 * "REPAIR_BARGAIN_Update2" command. On success the old times are logged and the dialog returns
 * Yes; cancelling returns No.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Drawing;
using DevComponents.DotNetBar;
using GMIS_Client.Classes.BL.Alvivik;

namespace GMIS_Client.Forms.HC
{
    public class frmRepairRCTime : DevComponents.DotNetBar.Office2007Form
    {
        DevComponents.DotNetBar.LabelX lb_Title;
        private DevComponents.DotNetBar.ButtonX btn_No;
        private DevComponents.DotNetBar.ButtonX btn_Yes;
        private DevComponents.DotNetBar.Controls.TextBoxX tb_VehiclePlateNumber;
        private DevComponents.DotNetBar.LabelX lblVechiclePlate;
        private DevComponents.DotNetBar.Controls.TextBoxX tb_RepairPropertyName;
        private DevComponents.DotNetBar.LabelX labelX1;
        private DevComponents.DotNetBar.Controls.TextBoxX tb_RepairNumber;
        private DevComponents.DotNetBar.LabelX labelX2;
        private DevExpress.XtraEditors.DateEdit de_Overtime;
        private DevComponents.DotNetBar.LabelX lblRepairTime;
        private DevComponents.DotNetBar.LabelX labelX4;
        private DevExpress.XtraEditors.DateEdit de_CompleteTime;

        /// <summary>
        /// Caller's row: Load reads display columns and both times from it, and the confirm handler
        /// reads REPAIR_ID and the pre-change times.
        /// </summary>
        private DataRow m_DrRepairItem;
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// 默认0：修改时间（预计/完工）两者都可修改;1：修改完工时间;2预计完工时间
        /// </summary>
        private int m_OptMode = 0;
        #region 方法
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

        #region 窗体初始化InitializeComponent
        private void InitializeComponent()
        {
            this.btn_No = new DevComponents.DotNetBar.ButtonX();
            this.btn_Yes = new DevComponents.DotNetBar.ButtonX();
            this.tb_VehiclePlateNumber = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.lblVechiclePlate = new DevComponents.DotNetBar.LabelX();
            this.tb_RepairPropertyName = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.tb_RepairNumber = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX2 = new DevComponents.DotNetBar.LabelX();
            this.lb_Title = new DevComponents.DotNetBar.LabelX();
            this.de_Overtime = new DevExpress.XtraEditors.DateEdit();
            this.lblRepairTime = new DevComponents.DotNetBar.LabelX();
            this.labelX4 = new DevComponents.DotNetBar.LabelX();
            this.de_CompleteTime = new DevExpress.XtraEditors.DateEdit();
            ((System.ComponentModel.ISupportInitialize)(this.de_Overtime.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.de_Overtime.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.de_CompleteTime.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.de_CompleteTime.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // btn_No
            // 
            this.btn_No.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_No.Location = new System.Drawing.Point(241, 240);
            this.btn_No.Name = "btn_No";
            this.btn_No.Size = new System.Drawing.Size(75, 23);
            this.btn_No.TabIndex = 8;
            this.btn_No.Text = "取消";
            this.btn_No.Click += new System.EventHandler(this.btn_No_Click);
            // 
            // btn_Yes
            // 
            this.btn_Yes.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_Yes.Location = new System.Drawing.Point(53, 240);
            this.btn_Yes.Name = "btn_Yes";
            this.btn_Yes.Size = new System.Drawing.Size(75, 23);
            this.btn_Yes.TabIndex = 7;
            this.btn_Yes.Text = "确定";
            this.btn_Yes.Click += new System.EventHandler(this.btn_Yes_Click);
            // 
            // tb_VehiclePlateNumber
            // 
            // 
            // 
            // 
            this.tb_VehiclePlateNumber.Border.Class = "TextBoxBorder";
            this.tb_VehiclePlateNumber.Location = new System.Drawing.Point(132, 88);
            this.tb_VehiclePlateNumber.Name = "tb_VehiclePlateNumber";
            this.tb_VehiclePlateNumber.Size = new System.Drawing.Size(193, 21);
            this.tb_VehiclePlateNumber.TabIndex = 3;
            // 
            // lblVechiclePlate
            // 
            this.lblVechiclePlate.AutoSize = true;
            this.lblVechiclePlate.BackColor = System.Drawing.Color.Transparent;
            this.lblVechiclePlate.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblVechiclePlate.Location = new System.Drawing.Point(34, 93);
            this.lblVechiclePlate.Name = "lblVechiclePlate";
            this.lblVechiclePlate.Size = new System.Drawing.Size(65, 18);
            this.lblVechiclePlate.TabIndex = 37;
            this.lblVechiclePlate.Text = "车 牌 号";
            // 
            // tb_RepairPropertyName
            // 
            // 
            // 
            // 
            this.tb_RepairPropertyName.Border.Class = "TextBoxBorder";
            this.tb_RepairPropertyName.Location = new System.Drawing.Point(132, 116);
            this.tb_RepairPropertyName.Name = "tb_RepairPropertyName";
            this.tb_RepairPropertyName.Size = new System.Drawing.Size(193, 21);
            this.tb_RepairPropertyName.TabIndex = 4;
            // 
            // labelX1
            // 
            this.labelX1.AutoSize = true;
            this.labelX1.BackColor = System.Drawing.Color.Transparent;
            this.labelX1.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelX1.Location = new System.Drawing.Point(34, 121);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new System.Drawing.Size(65, 18);
            this.labelX1.TabIndex = 37;
            this.labelX1.Text = "维修性质";
            // 
            // tb_RepairNumber
            // 
            // 
            // 
            // 
            this.tb_RepairNumber.Border.Class = "TextBoxBorder";
            this.tb_RepairNumber.Location = new System.Drawing.Point(132, 60);
            this.tb_RepairNumber.Name = "tb_RepairNumber";
            this.tb_RepairNumber.Size = new System.Drawing.Size(193, 21);
            this.tb_RepairNumber.TabIndex = 0;
            // 
            // labelX2
            // 
            this.labelX2.AutoSize = true;
            this.labelX2.BackColor = System.Drawing.Color.Transparent;
            this.labelX2.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelX2.Location = new System.Drawing.Point(34, 65);
            this.labelX2.Name = "labelX2";
            this.labelX2.Size = new System.Drawing.Size(65, 18);
            this.labelX2.TabIndex = 36;
            this.labelX2.Text = "报修单号";
            // 
            // lb_Title
            // 
            this.lb_Title.AutoSize = true;
            this.lb_Title.BackColor = System.Drawing.Color.Transparent;
            this.lb_Title.Font = new System.Drawing.Font("宋体", 14F, System.Drawing.FontStyle.Bold);
            this.lb_Title.Location = new System.Drawing.Point(116, 12);
            this.lb_Title.Name = "lb_Title";
            this.lb_Title.Size = new System.Drawing.Size(124, 24);
            this.lb_Title.TabIndex = 36;
            this.lb_Title.Text = "维修进度调整";
            // 
            // de_Overtime
            // 
            this.de_Overtime.EditValue = null;
            this.de_Overtime.Location = new System.Drawing.Point(132, 144);
            this.de_Overtime.Name = "de_Overtime";
            this.de_Overtime.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.de_Overtime.Properties.DisplayFormat.FormatString = "yyyy-MM-dd HH:mm:ss";
            this.de_Overtime.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.de_Overtime.Properties.EditFormat.FormatString = "yyyy-MM-dd HH:mm:ss";
            this.de_Overtime.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.de_Overtime.Properties.Mask.EditMask = "yyyy-MM-dd HH:mm:ss";
            this.de_Overtime.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.de_Overtime.Size = new System.Drawing.Size(193, 21);
            this.de_Overtime.TabIndex = 39;
            // 
            // lblRepairTime
            // 
            this.lblRepairTime.AutoSize = true;
            this.lblRepairTime.BackColor = System.Drawing.Color.Transparent;
            this.lblRepairTime.Font = new System.Drawing.Font("宋体", 10.5F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblRepairTime.ForeColor = System.Drawing.Color.Red;
            this.lblRepairTime.Location = new System.Drawing.Point(34, 149);
            this.lblRepairTime.Name = "lblRepairTime";
            this.lblRepairTime.Size = new System.Drawing.Size(94, 18);
            this.lblRepairTime.TabIndex = 40;
            this.lblRepairTime.Text = "预计完工时间";
            // 
            // labelX4
            // 
            this.labelX4.AutoSize = true;
            this.labelX4.BackColor = System.Drawing.Color.Transparent;
            this.labelX4.Font = new System.Drawing.Font("宋体", 10.5F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelX4.ForeColor = System.Drawing.Color.Red;
            this.labelX4.Location = new System.Drawing.Point(34, 184);
            this.labelX4.Name = "labelX4";
            this.labelX4.Size = new System.Drawing.Size(65, 18);
            this.labelX4.TabIndex = 40;
            this.labelX4.Text = "完工时间";
            // 
            // de_CompleteTime
            // 
            this.de_CompleteTime.EditValue = null;
            this.de_CompleteTime.Location = new System.Drawing.Point(131, 178);
            this.de_CompleteTime.Name = "de_CompleteTime";
            this.de_CompleteTime.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.de_CompleteTime.Properties.DisplayFormat.FormatString = "yyyy-MM-dd HH:mm:ss";
            this.de_CompleteTime.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.de_CompleteTime.Properties.EditFormat.FormatString = "yyyy-MM-dd HH:mm:ss";
            this.de_CompleteTime.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.de_CompleteTime.Properties.Mask.EditMask = "yyyy-MM-dd HH:mm:ss";
            this.de_CompleteTime.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.de_CompleteTime.Size = new System.Drawing.Size(193, 21);
            this.de_CompleteTime.TabIndex = 39;
            // 
            // frmRepairRCTime
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.ClientSize = new System.Drawing.Size(366, 288);
            this.Controls.Add(this.de_CompleteTime);
            this.Controls.Add(this.de_Overtime);
            this.Controls.Add(this.labelX4);
            this.Controls.Add(this.lblRepairTime);
            this.Controls.Add(this.btn_Yes);
            this.Controls.Add(this.labelX1);
            this.Controls.Add(this.lblVechiclePlate);
            this.Controls.Add(this.tb_RepairPropertyName);
            this.Controls.Add(this.lb_Title);
            this.Controls.Add(this.labelX2);
            this.Controls.Add(this.tb_RepairNumber);
            this.Controls.Add(this.tb_VehiclePlateNumber);
            this.Controls.Add(this.btn_No);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "frmRepairRCTime";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "frmRepairRCTime";
            this.Load += new System.EventHandler(this.frmRepairRCTime_Load);
            ((System.ComponentModel.ISupportInitialize)(this.de_Overtime.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.de_Overtime.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.de_CompleteTime.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.de_CompleteTime.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion

        #region 构造方法frmRepairRCTime
        /// <summary>
        /// Leaves m_DrRepairItem null, and Load reads it at once, so callers need the two-argument
        /// constructor.
        /// </summary>
        public frmRepairRCTime()
        {
            InitializeComponent();
        }
        /// <summary>
        /// 修改维修时间
        /// </summary>
        /// <param name="drRepairItem"></param>
        /// <param name="optmode"> 默认0：修改时间（预计/完工）两者都可修改;1：修改完工时间;2预计完工时间</param>
        public frmRepairRCTime(DataRow drRepairItem, int optmode)
        {
            InitializeComponent();
            m_DrRepairItem = drRepairItem;
            m_OptMode = optmode;
        }
        #endregion

        #region 页面加载frmRepairRCTime_Load
        private void frmRepairRCTime_Load(object sender, EventArgs e)
        {
            //绑定
            this.tb_RepairNumber.Text = m_DrRepairItem["REPAIR_NUMBER"].ToString();//报修单号
            this.tb_VehiclePlateNumber.Text =m_DrRepairItem["VEHICLE_NUMBER_PLATE"].ToString();//车牌号
            this.tb_RepairPropertyName.Text = m_DrRepairItem["REPAIR_PROPERTY_NAME"].ToString();//维修性质
            // The raw cell goes into the editor, so a DBNull time reaches it as is.
            this.de_Overtime.EditValue = m_DrRepairItem["OVER_TIME"];//预计完工时间
            this.de_CompleteTime.EditValue = m_DrRepairItem["REPAIR_COMPLETED_TIME"];
            //设置只读状态

            this.tb_RepairNumber.Enabled = false;
            this.tb_VehiclePlateNumber.Enabled = false;
            this.tb_RepairPropertyName.Enabled = false;
            // Mode 1 locks the expected time and mode 2 locks the completion time. Each also gives
            // the locked field's label the ordinary label colour in place of red. Any other mode,
            // 0 included, leaves both editable.
            if (m_OptMode == 1)
            {
                this.lblRepairTime.ForeColor = this.labelX2.ForeColor;
                this.de_Overtime.Enabled = false;
            }
            else if (m_OptMode == 2)
            {
                this.labelX4.ForeColor = this.labelX2.ForeColor;
                this.de_CompleteTime.Enabled = false;
            }
            
        }
        #endregion

        #region 确认按钮
        private void btn_Yes_Click(object sender, EventArgs e)
        {
            //修改
            int? ii = GLOBAL.s_CurrentDBA.ExecuteNonQuery("REPAIR_BARGAIN_Update2", m_DrRepairItem["REPAIR_ID"],  this.de_CompleteTime.EditValue, this.de_Overtime.EditValue);
            //写日志
            if (ii!=null)
            {
                //写日志
                LogCommon.LogCommonAdd("报修工号：" + m_DrRepairItem["REPAIR_NUMBER"].ToString() + " 进度调整！\r\n" +
                    "操作员：" + GLOBAL.s_CurrentUserSession.UserName + "\r\n修改前：预计完工时间：" + (m_DrRepairItem["OVER_TIME"] == DBNull.Value ?
                   "" : m_DrRepairItem["OVER_TIME"].ToString()) + " 完工时间：" + (m_DrRepairItem["REPAIR_COMPLETED_TIME"] == DBNull.Value ? "" :
                   m_DrRepairItem["REPAIR_COMPLETED_TIME"].ToString()), DateTime.Now, "维修进度调整", LogTypeBLL.维修进程跟踪);
            }
            else//修改失败
            {
                MsgBox.Show(m_DrRepairItem["REPORT_REPAIR_ITEM_NAME"].ToString() + "修改失败!");
                // Returning without setting DialogResult keeps the dialog open so the user can
                // retry or cancel.
                return;
            }
            MsgBox.Show("修改成功!");
            // Setting DialogResult closes the modal form; Yes tells the caller the update went
            // through.
            this.DialogResult = DialogResult.Yes;
        }
        private void btn_No_Click(object sender, EventArgs e)
        {
            // Closes the dialog with No and writes nothing.
            this.DialogResult = DialogResult.No;
        }
        #endregion

    }
}
