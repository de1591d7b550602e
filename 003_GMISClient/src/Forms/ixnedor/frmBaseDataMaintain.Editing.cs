/*
 * Handles editing on the base-data maintenance form: Enter moves to the next field, lookup editors
 * accept typed text as a temporary candidate row, and grid cell changes keep related columns in
 * step. Each ProcessNewValue handler keeps at most one temporary row in its list's DataTable by
 * removing the previous Added row before inserting a new one. The accessory grid handlers read the
 * shared tables m_dtAccessoryName and m_dtVehicleModel to copy units and build an automatic code,
 * and the service package grid reads bsRepairItemList. Resize events suspend and restore painting,
 * and the remaining handlers open import dialogs, write an export log entry or switch the
 * displayed panel.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Base;
using GMIS_Client.Classes;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using GMIS_Client.Classes.BL.Alvivik;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraCharts;
using DevExpress.XtraPrinting;
namespace GMIS_Client.Forms.ixnedor
{
    /// <summary>
    /// 基础数据维护界面
    /// </summary>
    public partial class frmBaseDataMaintain : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// 允许按Enter转分tab键
        /// </summary>
        /// <param name="aKey"></param>
        /// <returns></returns>
        protected override bool ProcessDialogKey(Keys aKey)
        {
            // Enter is turned into Tab only when one of the listed editor types has focus; every
            // other key, and Enter elsewhere, goes through the normal dialog key handling.
            if (aKey == Keys.Return && 
                (
                ( this.ActiveControl is System.Windows.Forms.TextBox) ||
                (this.ActiveControl is DevComponents.DotNetBar.Controls.TextBoxX)||
                (this.ActiveControl is System.Windows.Forms.MonthCalendar) ||
                (this.ActiveControl is DevExpress.XtraEditors.LookUpEdit) ||
                (this.ActiveControl is DevExpress.XtraEditors.CalcEdit) ||
                (this.ActiveControl is DevExpress.XtraEditors.SpinEdit) ||
                (this.ActiveControl is DevComponents.DotNetBar.Controls.ComboBoxEx) ||
                (this.ActiveControl is System.Windows.Forms.RadioButton) ||
                (this.ActiveControl is DevExpress.XtraEditors.DateEdit)  
                
                ))
            {
                // Returning true marks this Enter as handled, so the base dialog processing never
                // sees it; the queued Tab then moves focus along the tab order.
                this.Focus();
                System.Windows.Forms.SendKeys.Send("{TAB}");
                return true;
            }
            else
            {
                return base.ProcessDialogKey(aKey);
            }
        }

        #region 配件名称维护

        /// <summary>
        /// 编辑配件名称时前台候选配件名称筛选列表
        /// </summary>
        private void gluAccessoryList_ProcessNewValue(object sender, ProcessNewValueEventArgs e)
        {
            // A direct cast, so this handler only works when attached to a GridLookUpEdit whose
            // view is bound through a BindingSource over a DataTable.
            GridLookUpEdit gluEditor = (GridLookUpEdit)sender;

            DataTable dt = (DataTable)((BindingSource)gluEditor.Properties.View.DataSource).DataSource;
            // Removes the first row still in Added state, which is the candidate inserted by an
            // earlier call, so typing again replaces it instead of piling up rows; the break also
            // stops enumeration right after the collection changes.
            foreach (DataRow row in dt.Rows)
            {
                if (row.RowState == DataRowState.Added)
                {
                    row.Delete();
                    break;
                }
            }
            // Commits every pending change in the table, so afterwards the only Added row is the
            // one inserted next, which is what the loop above finds on the following call.
            dt.AcceptChanges();

            // Values are positional and must follow the table's column order; ID 0 marks a name
            // that has no stored ID yet, and the unit defaults to 件.
            dt.Rows.Add(0, GLOBAL.s_CurrentUserSession.RepairStationID
                , e.DisplayValue, "", "", "", "件", "");
            e.Handled = true;
        }

        /// <summary>
        /// 编辑配件名称时编码随配件名称变换
        /// </summary>
        private void MakeAutoAccessoryCode()
        {
            // Does nothing unless the automatic accessory code setting is on; the setting value
            // must convert to a boolean.
            if (!Convert.ToBoolean(GMISConfig.GetSysConfigValue(SystemConfigType.自动生成配件编码))) return;

            DataRow selectedRow = this.Accessory_Name_View.GetDataRow(this.Accessory_Name_View.FocusedRowHandle);
            if (selectedRow == null) return;//无编辑记录，直接返回

            // Both names stay empty when no row in the shared tables matches the focused row's
            // IDs, and the code then comes out empty.
            string strAccessoryName = "";
            string strVehicleMould = "";

            //取配件名称
            foreach (object obj in m_dtAccessoryName.Rows)
            {
                DataRow row = (DataRow)obj;
                if (row["ACCESSORY_NAME_ID"].Equals(selectedRow["ACCESSORY_NAME_ID"]))
                {
                    strAccessoryName = row["ACCESSORY_NAME"].ToString();
                    break;
                }
            }

            //取车型名称
            foreach (object obj in m_dtVehicleModel.Rows)
            {
                DataRow row = (DataRow)obj;
                if (row["VEHICLE_MODEL_ID"].Equals(selectedRow["VEHICLE_MODEL_ID"]))
                {
                    strVehicleMould = row["VEHICLE_MODEL_NAME"].ToString();
                    break;
                }
            }

            //配件名称及车型名称同时有输入时，采用此公式
            string strCode = "";
            // Example: if GetPYString gives "abc" for the accessory name and "xy" for the vehicle
            // model, the code becomes "XY-ABC"; with only a model it is "XY", with only a name
            // "ABC".
            if (!String.IsNullOrEmpty(strAccessoryName))
            {
                strCode = Classes.Misc.GetPYString(strAccessoryName).ToUpper();
            }
            if (!String.IsNullOrEmpty(strVehicleMould))
            {
                if (!String.IsNullOrEmpty(strCode))
                {
                    strCode = Classes.Misc.GetPYString(strVehicleMould).ToUpper() + "-" + strCode;
                }
                else
                {
                    strCode = Classes.Misc.GetPYString(strVehicleMould).ToUpper();
                }
            }
            // Only rows whose ACCESSORY_ENTITY_NAME_ID is still empty get the generated code, so
            // rows that already carry an ID keep their existing code.
            if (selectedRow["ACCESSORY_ENTITY_NAME_ID"] == null || selectedRow["ACCESSORY_ENTITY_NAME_ID"] is DBNull)
            {
                selectedRow["ACCESSORY_ENTITY_NAME_NO"] = strCode;
            }
        }

        /// <summary>
        /// 当配件名称变化时候同步修改该配件名称的计量单位，以及同一配件名称下的计量单位同步修改
        /// </summary>
        private void Accessory_Name_View_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            DataRow selectedRow = this.Accessory_Name_View.GetDataRow(e.RowHandle);

            //修改计量单位
            if (e.Column.Name == "gcAccessoryUnitName2")
            {
                // Writes the new unit back to the matching row in m_dtAccessoryName; the loop
                // stops only after a write, so a row already holding the value lets the scan
                // continue.
                foreach (object obj in m_dtAccessoryName.Rows)
                {
                    DataRow row = (DataRow)obj;
                    if (row["ACCESSORY_NAME_ID"].Equals(selectedRow["ACCESSORY_NAME_ID"]))
                    {
                        if (!row["ACCESSORY_UNIT_NAME"].Equals(e.Value))
                        {
                            row["ACCESSORY_UNIT_NAME"] = e.Value;
                            break;//同一配件名称的单位应是唯一的，直接跳出循环以防多次赋值
                        }
                    }
                }
            }

            //修改配件名称
            if (e.Column.Name == "gcAccessoryNameSelector")
            {
                // Choosing a name copies that name's unit into the grid row from
                // m_dtAccessoryName, then regenerates the code, which reads the same tables.
                foreach (object obj in m_dtAccessoryName.Rows)
                {
                    DataRow row = (DataRow)obj;
                    if (row["ACCESSORY_NAME_ID"].Equals(selectedRow["ACCESSORY_NAME_ID"]))
                    {
                        selectedRow["ACCESSORY_UNIT_NAME"] = row["ACCESSORY_UNIT_NAME"];
                        break;
                    }
                }
                // A change to the vehicle model column below also regenerates the code, since the
                // code combines both names.
                MakeAutoAccessoryCode();//修改编码
            }

            //修改车型
            if (e.Column.Name == "gcUsedVehicleModel")
                MakeAutoAccessoryCode();
        }

        #endregion

        /// <summary>
        /// 修改车型时前台候选车型名称筛选列表
        /// </summary>
        private void gluEditVehicleModel_ProcessNewValue(object sender, ProcessNewValueEventArgs e)
        {
            // Same single-candidate pattern as the accessory list, but each column is set by name.
            GridLookUpEdit gluEditor = (GridLookUpEdit)sender;

            DataTable dt = (DataTable)((BindingSource)gluEditor.Properties.View.DataSource).DataSource;
            foreach (DataRow row in dt.Rows)
            {
                if (row.RowState == DataRowState.Added)
                {
                    row.Delete();
                    break;
                }
            }
            dt.AcceptChanges();

            DataRow tempRow = dt.NewRow();
            tempRow["VEHICLE_MODEL_ID"] = 0;
            tempRow["REPAIR_STATION_ID"] = GLOBAL.s_CurrentUserSession.RepairStationID;
            tempRow["VEHICLE_MODEL_NAME"] = e.DisplayValue;
            tempRow["VEHICLE_MODEL_PY_NAME"] = "";
            tempRow["VEHICLE_MODEL_REMARK"] = "";
            // Fixed defaults for a typed-in model: grade 1, grade value 100, not the default
            // model.
            tempRow["VEHICLE_GRADE"] = 1;
            tempRow["VEHICLE_GRADE1"] = "";
            tempRow["VEHICLE_GRADE_VALUE"] = 100;
            tempRow["IS_DEFAULT"] = false;
            dt.Rows.Add(tempRow);
            e.Handled = true;
        }

        /// <summary>
        /// 修改服务项目名称时候前台候选服务项目列表
        /// </summary>
        private void lueRepairItemList_ProcessNewValue(object sender, ProcessNewValueEventArgs e)
        {
            // Same single-candidate pattern over a LookUpEdit; the ID string "0" given here is the
            // value the service package grid checks to allow manual entry.
            LookUpEdit luEditor = sender as LookUpEdit;

            DataTable dt = (DataTable)((BindingSource)luEditor.Properties.DataSource).DataSource;
            foreach (DataRow row in dt.Rows)
            {
                if (row.RowState == DataRowState.Added)
                {
                    row.Delete();
                    break;
                }
            }
            dt.AcceptChanges();

            DataRow DR = dt.NewRow();
            DR["REPAIR_ITEM_NAME"] = e.DisplayValue;
            DR["REPAIR_ITEM_ID_STR"] = "0";
            
            dt.Rows.Add(DR);
            e.Handled = true;
        }

        /// <summary>
        /// 点击退出
        /// </summary>
        private void cmdExit_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// 锁定界面重绘
        /// </summary>
        private void frmBaseDataMaintain_ResizeBegin(object sender, EventArgs e)
        {
            // Painting is switched off with WM_SETREDRAW for the duration of a resize.
            WinApi.SendMessage(this.Handle, WinMsg.WM_SETREDRAW, IntPtr.Zero, IntPtr.Zero);
        }

        /// <summary>
        /// 释放界面重绘
        /// </summary>
        private void frmBaseDataMaintain_ResizeEnd(object sender, EventArgs e)
        {
            // Turns painting back on and forces a repaint of the whole window, so anything skipped
            // during the resize is drawn.
            WinApi.SendMessage(this.Handle, WinMsg.WM_SETREDRAW, (IntPtr)1, (IntPtr)0);
            WinApi.RedrawWindow(this.Handle, IntPtr.Zero, IntPtr.Zero, 133u);
        }

        private void toolStripButton1_Click(object sender, EventArgs e)
        {
            // Passes the panel title, the content grid and a message built from the current time
            // and user name to LogCommon.PrintReportLog.
            LogCommon.PrintReportLog(
                   this.panRightDock.Text,
                    this.dgvContent,
                    "导出",
                    LogTypeBLL.系统维护,
                "时间：" + DateTime.Now + " 操作员:" + GLOBAL.s_CurrentUserSession.UserName + "导出了" + this.panRightDock.Text);
        }
       
        private void radioButton3_CheckedChanged(object sender, EventArgs e)
        {
            
        }
       
        /// <summary>
        /// Finds the first checked ButtonItem across all left panel groups and raises
        /// SelectedItemChanged for it; the return means at most one item is processed.
        /// </summary>
        private void ChangeType_Click(object sender, EventArgs e)
       {
           //取得选中的ButtomItem
           foreach (DevComponents.DotNetBar.ExplorerBarGroupItem item in this.ebLeftPanel.Groups)
           {
               foreach (DevComponents.DotNetBar.BaseItem baseItem in item.SubItems)
               {
                   DevComponents.DotNetBar.ButtonItem bitem = (DevComponents.DotNetBar.ButtonItem)(baseItem);
                   if (bitem.Checked == true)
                   {
                       
                       this.SelectedItemChanged(bitem, e);

                       return;
                   }
               }
           }
       }

        private void Member_TaoCan_View_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            // STR_NAME holds the selected REPAIR_ITEM_ID_STR. The value "0" means the candidate
            // row from lueRepairItemList_ProcessNewValue, so category, man hours and man hour
            // money become editable and only the name is copied. Any other ID makes those columns
            // read-only and copies all four values from the matching list row. ReadOnly is set on
            // the whole column, not just this row.
            DataRow curRow = Member_TaoCan_View.GetDataRow(e.RowHandle);
            DataTable dt = this.bsRepairItemList.DataSource as DataTable;
            if (e.Column.Equals(this.gcServiceItemName))
            {
                if (curRow["STR_NAME"].Equals("0")) //能编辑的列
                {
                    this.gcWorkCategory.OptionsColumn.ReadOnly = false;
                    this.gcManhourAmount.OptionsColumn.ReadOnly = false;
                    this.gcManhourMoney1.OptionsColumn.ReadOnly = false;
                    foreach (object obj in dt.Rows)
                    {
                        DataRow row = (DataRow)obj;
                        if (row["REPAIR_ITEM_ID_STR"].Equals(curRow["STR_NAME"]))
                        {
                            curRow["REPAIR_ITEM_NAME"] = row["REPAIR_ITEM_NAME"];
                            break;
                        }
                    }
                }
                else  //不能编辑列
                {
                    this.gcWorkCategory.OptionsColumn.ReadOnly = true;
                    this.gcManhourAmount.OptionsColumn.ReadOnly = true;
                    this.gcManhourMoney1.OptionsColumn.ReadOnly = true;
                    foreach (object obj in dt.Rows)
                    {
                        DataRow row = (DataRow)obj;
                        if (row["REPAIR_ITEM_ID_STR"].Equals(curRow["STR_NAME"]))
                        {
                            curRow["REPAIR_ITEM_NAME"] = row["REPAIR_ITEM_NAME"];
                            curRow["WORK_CATEGORY_ID"] = row["WORK_CATEGORY_ID"];
                            curRow["REPAIR_ITEM_MAN_HOUR"] = row["REPAIR_ITEM_MAN_HOUR"];
                            curRow["REPAIR_ITEM_MANHOUR_MONEY"] = row["REPAIR_ITEM_MANHOUR_MONEY"];
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Both import buttons open their dialog modally and wait until it closes.
        /// </summary>
        private void buttonItem1_Click(object sender, EventArgs e)
        {
            Import im = new Import();
            im.ShowDialog();
        }

        private void buttonItem2_Click(object sender, EventArgs e)
        {
            ClientImport im1 = new ClientImport();
            im1.ShowDialog();
        }

        /// <summary>
        /// Only the accessory material panel text is handled; any other value is ignored. The panel
        /// is switched first, with null event arguments, and the query text is set after, so the
        /// switch does not overwrite it.
        /// </summary>
        public void SetPrameters(string ctrlText, string queryText)
        {
            if (ctrlText == "配件材料信息")
            {
                this.SelectedItemChanged(cmdAccessoryName, null);
                txtQuery.Text = queryText;
            }
            
        }

        protected override void Dispose(bool disposing)
        {
            // components is disposed only on an explicit Dispose, not from finalization.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
