/*
 * Edits one vehicle-model DataRow that the caller passes in, in a small fixed dialog. Assigning
 * DataSource copies the row into the editors. Optional columns are read only when the row's table
 * has them. Clicking OK checks the name, writes the trimmed values back into that same row and
 * closes with OK. Cancel writes nothing.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using GMIS_Client.Classes;

namespace GMIS_Client.Forms.ixnedor
{
    /// <summary>
    /// 车型详细信息 (入库时新增或查看车型): 编辑调用者给出的车型行 (VEHICLE_MODEL_GetList 的列)。
    /// 点"确定"把输入写回该行并返回 OK；车型名称不能为空。行由调用者加入列表并在保存入库单时写入数据库。
    /// </summary>
    public class frmADVehicleModel : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Edited in place, so the caller sees the changes through its own reference. If it is
        /// null, OK only checks the name and returns OK.
        /// </summary>
        private DataRow m_drVehicleModel;
        private readonly TextBox txtName = new TextBox();
        private readonly TextBox txtEngine = new TextBox();
        private readonly TextBox txtDisplacement = new TextBox();
        private readonly TextBox txtGearBox = new TextBox();
        /// <summary>
        /// The check box lets the date be left empty, and an unchecked picker stands for a DBNull
        /// PRODUCE_DATE.
        /// </summary>
        private readonly DateTimePicker dtProduce = new DateTimePicker { ShowCheckBox = true, Format = DateTimePickerFormat.Short };
        private readonly TextBox txtRemark = new TextBox { Multiline = true };
        private readonly CheckBox chkDefault = new CheckBox { Text = "默认车型" };
        private readonly Button cmdOK = new Button { Text = "确定(&O)" };
        private readonly Button cmdCancel = new Button { Text = "取消(&C)", DialogResult = DialogResult.Cancel };

        public frmADVehicleModel()
        {
            Text = "车型详细信息";
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = MinimizeBox = false;
            StartPosition = FormStartPosition.CenterParent;
            ClientSize = new Size(380, 300);
            // Captions and editors pair up by index, one row every 30 pixels. For example the
            // remark box (i = 5) sits at y = 162 and is 50 high, ending at 212, just above the
            // default check box at 222.
            string[] captions = { "车型名称", "发动机型号", "排量", "变速箱", "生产日期", "说明" };
            Control[] editors = { txtName, txtEngine, txtDisplacement, txtGearBox, dtProduce, txtRemark };
            for (int i = 0; i < captions.Length; i++)
            {
                Controls.Add(new Label { Text = captions[i], Location = new Point(12, 15 + i * 30), Size = new Size(80, 20) });
                editors[i].Location = new Point(95, 12 + i * 30);
                editors[i].Size = new Size(270, i == 5 ? 50 : 21);
                Controls.Add(editors[i]);
            }
            chkDefault.Location = new Point(95, 222);
            cmdOK.Location = new Point(200, 262);
            cmdCancel.Location = new Point(290, 262);
            Controls.AddRange(new Control[] { chkDefault, cmdOK, cmdCancel });
            AcceptButton = cmdOK;
            CancelButton = cmdCancel;
            cmdOK.Click += cmdOK_Click;
        }

        /// <summary>要编辑的车型行。</summary>
        public DataRow DataSource
        {
            get { return m_drVehicleModel; }
            set
            {
                m_drVehicleModel = value;
                // A null row is stored but the editors keep whatever they showed before.
                if (value == null) return;
                // This column is read directly, so it must exist, unlike the others, which go
                // through Read.
                txtName.Text = value["VEHICLE_MODEL_NAME"].ToString();
                txtEngine.Text = Read(value, "ENGINE_MODEL");
                txtDisplacement.Text = Read(value, "DISPLACEMENT");
                txtGearBox.Text = Read(value, "GEAR_BOX");
                txtRemark.Text = Read(value, "VEHICLE_MODEL_REMARK");
                // A missing column and a DBNull value both leave the box unchecked.
                chkDefault.Checked = value.Table.Columns.Contains("IS_DEFAULT") && !(value["IS_DEFAULT"] is DBNull) && Convert.ToBoolean(value["IS_DEFAULT"]);
                bool hasDate = value.Table.Columns.Contains("PRODUCE_DATE") && !(value["PRODUCE_DATE"] is DBNull);
                dtProduce.Checked = hasDate;
                if (hasDate) dtProduce.Value = Convert.ToDateTime(value["PRODUCE_DATE"]);
            }
        }

        private static string Read(DataRow dr, string column)
        {
            // An absent column gives "", and so does a DBNull value through ToString.
            return dr.Table.Columns.Contains(column) ? dr[column].ToString() : "";
        }

        private static void Write(DataRow dr, string column, object value)
        {
            // Columns the table lacks are skipped, so rows from narrower tables can be edited too.
            if (dr.Table.Columns.Contains(column)) dr[column] = value;
        }

        private void cmdOK_Click(object sender, EventArgs e)
        {
            // A name of only spaces counts as empty, and the dialog stays open with focus on the
            // name.
            if (txtName.Text.Trim().Length == 0)
            {
                MsgBox.Show("必须输入车型名称！", "操作提示！", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                txtName.Focus();
                return;
            }
            if (m_drVehicleModel != null)
            {
                m_drVehicleModel["VEHICLE_MODEL_NAME"] = txtName.Text.Trim();
                Write(m_drVehicleModel, "VEHICLE_MODEL_PY_NAME", Misc.GetPYString(txtName.Text.Trim()));
                Write(m_drVehicleModel, "ENGINE_MODEL", txtEngine.Text.Trim());
                Write(m_drVehicleModel, "DISPLACEMENT", txtDisplacement.Text.Trim());
                Write(m_drVehicleModel, "GEAR_BOX", txtGearBox.Text.Trim());
                Write(m_drVehicleModel, "VEHICLE_MODEL_REMARK", txtRemark.Text.Trim());
                Write(m_drVehicleModel, "IS_DEFAULT", chkDefault.Checked);
                // Only the date part is stored, and an unchecked picker clears the column.
                Write(m_drVehicleModel, "PRODUCE_DATE", dtProduce.Checked ? dtProduce.Value.Date : DBNull.Value);
            }
            // This is reached only after the name check, and setting it closes the modal dialog.
            DialogResult = DialogResult.OK;
        }
    }
}
