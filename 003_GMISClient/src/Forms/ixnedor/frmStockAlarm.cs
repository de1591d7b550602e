/*
 * Lets a user keep lower and upper stock limits for each accessory of the current repair station
 * and see which accessories fall outside them. The constructor checks the user's permission and
 * loads the accessory list for the lookup editor. Load fetches the alarm table and applies a row
 * filter built from the radio buttons, the alarm-type combo and the search box. Grid edits are
 * checked in gvStockAlarm_ValidateRow, their status is worked out in
 * gvStockAlarm_CellValueChanged, and they are saved through stored procedures in
 * gvStockAlarm_RowUpdated; deletes go through gcStockAlarm_KeyDown. After each server call the
 * code commits or rolls back the whole of m_dtAllStockAlarmData, which every refresh replaces.
 */
namespace GMIS_Client.Forms.ixnedor
{
    using DevComponents.DotNetBar;
    using DevComponents.DotNetBar.Controls;
    using DevComponents.Editors;
    using DevExpress.Data;
    using DevExpress.Utils;
    using DevExpress.XtraEditors;
    using DevExpress.XtraEditors.Controls;
    using DevExpress.XtraEditors.Repository;
    using DevExpress.XtraGrid;
    using DevExpress.XtraGrid.Columns;
    using DevExpress.XtraGrid.Views.Base;
    using DevExpress.XtraGrid.Views.Grid;
    using GMISServer_ClassLib;
    using GMIS_Client;
    using GMIS_Client.Forms;
    using GMIS_Client.Properties;
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Text;
    using System.Windows.Forms;

    /// <summary>
    /// Each alarm row carries STATUS_VALUE: 0 for not set or within limits, 1 for below the lower
    /// limit, 2 for above the upper limit. STATUS_NAME holds the matching text.
    /// </summary>
    public class frmStockAlarm : XtraForm
    {
        private BindingSource bsAccessoryNameList;
        private BindingSource bsStockAlarmData;
        private ButtonX cmdQuery;
        private ToolStripButton cmdAdd;
        private ToolStripButton cmdClose;
        private ToolStripButton cmdDelete;
        private ToolStripButton cmdExportToBuyPlan;
        private ToolStripButton cmdModify;
        private ToolStripButton cmdRefresh;
        private ToolStripButton cmdShowAccessoryName;
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Copied into the search box by SartState when car_state is "2".
        /// </summary>
        private string car_No;
        /// <summary>
        /// Read only by SartState at Load, so it must be set before the form is shown. The value
        /// "2" switches the form to a read-only view of alarmed rows.
        /// </summary>
        private string car_state;
        private ComboBoxEx cbAlarmType;
        private ComboItem cbItemAll;
        private ComboItem cbItemLower;
        private ComboItem cbItemUpper;
        private GridColumn gcAccessoryCode;
        private GridColumn gcAccessoryName;
        private GridColumn gcIsOE;
        private GridColumn gcLowerLimit;
        private GridColumn gcNickName;
        private GridColumn gcOrgCode;
        private GridColumn gcProductor;
        private GridColumn gcStatus;
        private GridColumn gcStockAmount;
        private GridColumn gcUnit;
        private GridColumn gcUpperLimit;
        private GridColumn gcVehicleModel;
        private GridControl gcStockAlarm;
        private GridView gluView;
        private GridView gvStockAlarm;
        private GridColumn grid_zhidao;
        private GroupPanel panContent;
        private GroupPanel panQuery;
        private RepositoryItemButtonEdit Z_Know;
        private RepositoryItemGridLookUpEdit gluAccessoryList;
        private RepositoryItemSpinEdit seLimitInput;
        private LabelX lblStatInfo;
        private LabelX lblTitle;
        /// <summary>
        /// Filled once in the constructor. It backs the accessory lookup and is searched by
        /// gvStockAlarm_CellValueChanged to copy accessory details into a row.
        /// </summary>
        private DataTable m_dtAllAccessoryName = null;
        /// <summary>
        /// Replaced by every RefreshData call and null when the query returns nothing. Save and
        /// delete handlers call AcceptChanges or RejectChanges on the whole table.
        /// </summary>
        private DataTable m_dtAllStockAlarmData = null;
        private RadioButton rbAll;
        private RadioButton rbAlarmed;
        private RadioButton rbUnalarm;
        private TextBoxX txtQuery;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripSeparator toolStripSeparator2;
        private ToolStripSeparator toolStripSeparator3;
        private ToolStripSeparator toolStripSeparator4;
        private ToolStrip toolBar;
        private GridColumn igcAccessoryCode;
        private GridColumn igcAccessoryName;
        private GridColumn igcAccessoryNickName;
        private GridColumn igcIsOE;
        private GridColumn igcOrgCode;
        private GridColumn igcProductor;
        private GridColumn igcRemark;
        private GridColumn igcUnitName;

        public frmStockAlarm()
        {
            // Without this permission InitializeComponent never runs, so no controls exist; the
            // user gets a message and Close is called from inside the constructor.
            if (GLOBAL.s_CurrentUserSession.CheckPermission("KF_PJKCBJ"))
            {
                this.InitializeComponent();
                // Column filter menus are turned off, so rows are filtered only through
                // bsStockAlarmData.Filter in cmdQuery_Click.
                foreach (GridColumn column in this.gvStockAlarm.Columns)
                {
                    column.OptionsFilter.AllowFilter = false;
                }
                // The list is limited to the current repair station, the same scope used for the
                // alarm list and for the duplicate check.
                this.m_dtAllAccessoryName = GLOBAL.s_CurrentDBA.ExecuteQueryTable("ACCESSORY_ENTITY_NAME_GetList", new object[] { GLOBAL.s_CurrentUserSession.RepairStationID });
                this.bsAccessoryNameList.DataSource = this.m_dtAllAccessoryName;
            }
            else
            {
                MsgBox.Show("你无权操作此界面，请与系统管理员联系！", "操作提示！", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                base.Close();
            }
        }

        private void bsStockAlarmData_ListChanged(object sender, ListChangedEventArgs e)
        {
            // ListChanged fires on filter changes, adds and deletes. List is the filtered view, so
            // the count is the number of visible rows, not the table size.
            this.lblStatInfo.Text = "总记录数：" + this.bsStockAlarmData.List.Count.ToString() + "条";
        }

        /// <summary>
        /// The new row appears at the bottom, since NewItemRowPosition is Bottom. Focus starts on
        /// the accessory column, which ValidateRow requires. It reaches the server only when the
        /// row is left and gvStockAlarm_RowUpdated runs.
        /// </summary>
        private void cmdAdd_Click(object sender, EventArgs e)
        {
            this.gvStockAlarm.Focus();
            this.gvStockAlarm.FocusedColumn = this.gvStockAlarm.Columns[0];
            this.gvStockAlarm.AddNewRow();
        }

        private void cmdClose_Click(object sender, EventArgs e)
        {
            base.Close();
        }

        private void cmdDelete_Click(object sender, EventArgs e)
        {
            this.gvStockAlarm.Focus();
            // A simulated Delete key sends the delete through gcStockAlarm_KeyDown, so the
            // confirmation and the server call stay in one place.
            SendKeys.Send("{DEL}");
        }

        private void cmdExportToBuyPlan_Click(object sender, EventArgs e)
        {
            frmChooseAlarmedAccessory accessory = new frmChooseAlarmedAccessory();
            accessory.ShowDialog(this);
            // m_dtContent of the dialog holds the chosen accessories. It is handed to the buy-plan
            // form only after that form is shown.
            if (accessory.DialogResult == DialogResult.OK)
            {
                frmAccessoryBuyPlan plan = new frmAccessoryBuyPlan {
                    MdiParent = GLOBAL.s_AppMainForm
                };
                // Show and the import are skipped if the plan form disposed itself while being
                // built.
                if (!plan.IsDisposed)
                {
                    plan.Show();
                    plan.ImportItemToDetail(accessory.m_dtContent);
                }
            }
        }

        private void cmdRefresh_Click(object sender, EventArgs e)
        {
            // The table is fetched again and the filter is rebuilt from the current controls. The
            // sender is the toolbar button, so the radio branches below leave the combo as it is.
            this.RefreshData();
            this.cmdQuery_Click(sender, e);
        }

        private void cmdModify_Click(object sender, EventArgs e)
        {
            this.gvStockAlarm.Focus();
            this.gvStockAlarm.FocusedColumn = this.gvStockAlarm.Columns[0];
            // Opens the editor on the accessory column of the focused row. The change is validated
            // and saved like an added row once the row is left.
            this.gvStockAlarm.ShowEditor();
        }

        private void cmdQuery_Click(object sender, EventArgs e)
        {
            // This handler is shared by the three radio buttons, the combo and the query button.
            // Only the sender is tested, not Checked, so a radio button that is being unchecked
            // also runs its branch.
            if (sender.Equals(this.rbAlarmed))
            {
                // Setting the index can raise SelectedIndexChanged, which reenters this method
                // with cbAlarmType as sender before this call finishes building its own filter.
                this.cbAlarmType.SelectedIndex = 0;
                this.cbAlarmType.Enabled = true;
            }
            else if (sender.Equals(this.rbAll) || sender.Equals(this.rbUnalarm))
            {
                this.cbAlarmType.SelectedIndex = -1;
                this.cbAlarmType.Enabled = false;
            }
            string strFilter = "";
            if (this.txtQuery.Text.Trim() == "")
            {
                strFilter = "";
            }
            else
            {
                // The trimmed text is matched as a substring in eight columns joined by OR. For
                // example, 50% becomes like '%50[%]%' and a'b becomes like '%a''b%'.
                strFilter = "ACCESSORY_ENTITY_NAME_NO like '%" + EscapeLikeValue(this.txtQuery.Text.Trim()) + "%' OR ACCESSORY_ORG_NO like '%" + EscapeLikeValue(this.txtQuery.Text.Trim()) + "%' OR ACCESSORY_NAME like '%" + EscapeLikeValue(this.txtQuery.Text.Trim()) + "%' OR ACCESSORY_PY_NAME like '%" + EscapeLikeValue(this.txtQuery.Text.Trim()) + "%' OR ACCESSORY_NICK_NAME like '%" + EscapeLikeValue(this.txtQuery.Text.Trim()) + "%' OR ACCESSORY_NICK_PY_NAME like '%" + EscapeLikeValue(this.txtQuery.Text.Trim()) + "%' OR VEHICLE_MODEL_NAMES like '%" + EscapeLikeValue(this.txtQuery.Text.Trim()) + "%' OR VEHICLE_MODEL_PY_NAMES like '%" + EscapeLikeValue(this.txtQuery.Text.Trim()) + "%'";
            }
            // rbAll adds no status condition. The text part is put in parentheses because it is a
            // chain of ORs; without them the AND would bind only to its last term. For example,
            // text abc with type 1 gives "(... OR VEHICLE_MODEL_PY_NAMES like '%abc%') AND
            // STATUS_VALUE = 1".
            if (!this.rbAll.Checked)
            {
                if (this.rbAlarmed.Checked)
                {
                    switch (this.cbAlarmType.SelectedIndex)
                    {
                        // Index -1 (cleared combo) and index 0 (all) both select rows below or
                        // above a limit.
                        case -1:
                            if (string.IsNullOrEmpty(strFilter))
                            {
                                strFilter = "STATUS_VALUE = 1 OR STATUS_VALUE = 2";
                            }
                            else
                            {
                                strFilter = "(" + strFilter + ") AND (STATUS_VALUE = 1 OR STATUS_VALUE = 2)";
                            }
                            break;

                        case 0:
                            if (string.IsNullOrEmpty(strFilter))
                            {
                                strFilter = "STATUS_VALUE = 1 OR STATUS_VALUE = 2";
                            }
                            else
                            {
                                strFilter = "(" + strFilter + ") AND (STATUS_VALUE = 1 OR STATUS_VALUE = 2)";
                            }
                            break;

                        case 1:
                            if (string.IsNullOrEmpty(strFilter))
                            {
                                strFilter = "STATUS_VALUE = 1";
                            }
                            else
                            {
                                strFilter = "(" + strFilter + ") AND STATUS_VALUE = 1";
                            }
                            break;

                        case 2:
                            if (string.IsNullOrEmpty(strFilter))
                            {
                                strFilter = "STATUS_VALUE = 2";
                            }
                            else
                            {
                                strFilter = "(" + strFilter + ") AND STATUS_VALUE = 2";
                            }
                            break;
                    }
                }
                else if (this.rbUnalarm.Checked)
                {
                    if (string.IsNullOrEmpty(strFilter))
                    {
                        strFilter = "STATUS_VALUE = 0";
                    }
                    else
                    {
                        strFilter = "(" + strFilter + ") AND STATUS_VALUE = 0";
                    }
                }
            }
            // Assigning the filter raises ListChanged, which updates the count label.
            this.bsStockAlarmData.Filter = strFilter;
        }

        /// <summary>
        /// Escapes text for a quoted DataColumn expression literal. The wildcards * and %, and the
        /// brackets themselves, are wrapped in [ ] so they match literally. A single quote is
        /// doubled so it cannot end the literal. Every other character is copied unchanged, and
        /// empty input gives an empty result.
        /// </summary>
        private static string EscapeLikeValue(string value)
        {
            StringBuilder builder = new StringBuilder(value.Length);
            foreach (char ch in value)
            {
                if ((ch == '[') || (ch == ']') || (ch == '*') || (ch == '%'))
                {
                    builder.Append('[').Append(ch).Append(']');
                }
                else if (ch == '\'')
                {
                    builder.Append("''");
                }
                else
                {
                    builder.Append(ch);
                }
            }
            return builder.ToString();
        }

        private void frmStockAlarm_Load(object sender, EventArgs e)
        {
            this.SartState();
        }

        private void gcStockAlarm_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Delete)
            {
                DataRow dataRow = this.gvStockAlarm.GetDataRow(this.gvStockAlarm.FocusedRowHandle);
                if (dataRow != null)
                {
                    // A row without an id, or with id 0, has not been saved yet, so nothing is
                    // sent to the server; only the editor is closed. The cast needs the column to
                    // be Int64.
                    if ((dataRow["STOCK_ALARM_ID"] is DBNull) || (((long)dataRow["STOCK_ALARM_ID"]) == 0L))
                    {
                        this.gvStockAlarm.HideEditor();
                    }
                    else if (MsgBox.Show("你是否确定要删除当前选定的配件库存报警记录？", "删除提示!", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        int? nullable = GLOBAL.s_CurrentDBA.ExecuteNonQuery("STOCK_ALARM_Delete", new object[] { dataRow["STOCK_ALARM_ID"] });
                        // The delete counts as done only when exactly one row is affected.
                        if (nullable.HasValue && (nullable.GetValueOrDefault() == 1))
                        {
                            dataRow.Delete();
                            // AcceptChanges removes the deleted row from the table for good. It
                            // also commits any other pending edits in the table.
                            this.m_dtAllStockAlarmData.AcceptChanges();
                        }
                        else
                        {
                            MsgBox.Show("删除选定的配件库存报警记录失败！！", "错误提示！", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        }
                    }
                }
            }
        }

        private void gvStockAlarm_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            DataRow dataRow = this.gvStockAlarm.GetDataRow(e.RowHandle);
            // The lookup stores ACCESSORY_ENTITY_NAME_ID as the cell value. Details come from the
            // first name row whose id Equals it; boxed Equals needs the same numeric type. If no
            // row matches, the old details stay.
            if (e.Column.Name == "gcAccessoryCode")
            {
                object objEntityNameID = e.Value;
                foreach (DataRow drName in this.m_dtAllAccessoryName.Rows)
                {
                    if (drName["ACCESSORY_ENTITY_NAME_ID"].Equals(objEntityNameID))
                    {
                        dataRow["ACCESSORY_NAME"] = drName["ACCESSORY_NAME"];
                        dataRow["STORED_ACCESSORY_IS_OE"] = drName["STORED_ACCESSORY_IS_OE"];
                        dataRow["ACCESSORY_NICK_NAME"] = drName["ACCESSORY_NICK_NAME"];
                        dataRow["ACCESSORY_NICK_PY_NAME"] = drName["ACCESSORY_NICK_PY_NAME"];
                        dataRow["ACCESSORY_PY_NAME"] = drName["ACCESSORY_PY_NAME"];
                        dataRow["ACCESSORY_UNIT_NAME"] = drName["ACCESSORY_UNIT_NAME"];
                        dataRow["ACCESSORY_PRODUCTOR"] = drName["ACCESSORY_PRODUCTOR"];
                        dataRow["ACCESSORY_ORG_NO"] = drName["ACCESSORY_ORG_NO"];
                        dataRow["VEHICLE_MODEL_NAMES"] = drName["VEHICLE_MODEL_NAMES"];
                        dataRow["VEHICLE_MODEL_PY_NAMES"] = drName["VEHICLE_MODEL_PY_NAMES"];
                        dataRow["STOCK_AMOUNT"] = drName["STOCK_AMOUNT"];
                        break;
                    }
                }
            }
            // STATUS_VALUE is recomputed only when a limit cell changes. The limits are read as
            // float and the stock as double. A stock equal to a limit counts as within range. For
            // example, with lower 5 and upper 20, stock 3 gives 1, stock 25 gives 2 and stock 10
            // gives 0.
            if ((e.Column.Name == "gcLowerLimit") || (e.Column.Name == "gcUpperLimit"))
            {
                if (!(dataRow["ACCESSORY_LOWER_LIMIT"] is DBNull) && !(dataRow["STOCK_AMOUNT"] is DBNull))
                {
                    if (!(dataRow["ACCESSORY_UPPER_LIMIT"] is DBNull))
                    {
                        if (((float)dataRow["ACCESSORY_LOWER_LIMIT"]) <= ((double)dataRow["STOCK_AMOUNT"]))
                        {
                            if (((float)dataRow["ACCESSORY_UPPER_LIMIT"]) >= ((double)dataRow["STOCK_AMOUNT"]))
                            {
                                dataRow["STATUS_VALUE"] = 0;
                            }
                            else
                            {
                                dataRow["STATUS_VALUE"] = 2;
                            }
                        }
                        else
                        {
                            dataRow["STATUS_VALUE"] = 1;
                        }
                    }
                    else if (((float)dataRow["ACCESSORY_LOWER_LIMIT"]) <= ((double)dataRow["STOCK_AMOUNT"]))
                    {
                        dataRow["STATUS_VALUE"] = 0;
                    }
                    else
                    {
                        dataRow["STATUS_VALUE"] = 1;
                    }
                }
                else
                {
                    // With only an upper limit set, or with no stock amount, a missing stock amount
                    // counts as not alarmed.
                    if (!(dataRow["ACCESSORY_UPPER_LIMIT"] is DBNull))
                    {
                        if (!(dataRow["STOCK_AMOUNT"] is DBNull) && (((float)dataRow["ACCESSORY_UPPER_LIMIT"]) < ((double)dataRow["STOCK_AMOUNT"])))
                        {
                            dataRow["STATUS_VALUE"] = 2;
                        }
                        else
                        {
                            dataRow["STATUS_VALUE"] = 0;
                        }
                    }
                    else
                    {
                        dataRow["STATUS_VALUE"] = 0;
                    }
                }
                // Any value other than 1 or 2 shows the same text as 0.
                switch (((int)dataRow["STATUS_VALUE"]))
                {
                    case 0:
                        dataRow["STATUS_NAME"] = "未设置或者未报警";
                        break;

                    case 1:
                        dataRow["STATUS_NAME"] = "库存低于报警下限";
                        break;

                    case 2:
                        dataRow["STATUS_NAME"] = "库存高于报警上限";
                        break;

                    default:
                        dataRow["STATUS_NAME"] = "未设置或者未报警";
                        break;
                }
            }
        }

        private void gvStockAlarm_InvalidRowException(object sender, InvalidRowExceptionEventArgs e)
        {
            // NoAction stops the grid from showing its own prompt; gvStockAlarm_ValidateRow has
            // already asked the user and set Valid to false.
            e.ExceptionMode = ExceptionMode.NoAction;
            e.ErrorText = "输入不正确";
        }

        /// <summary>
        /// Runs after a row has passed gvStockAlarm_ValidateRow and been posted to the table. The
        /// row state picks an insert or an update.
        /// </summary>
        private void gvStockAlarm_RowUpdated(object sender, RowObjectEventArgs e)
        {
            DataRowView dataRowView = (DataRowView) e.Row;
            DataRow dataRow = null;
            if ((dataRowView != null) && (dataRowView.Row != null))
            {
                dataRow = dataRowView.Row;
            }
            else
            {
                return;
            }
            int? nullable = null;
            ReturnValue ppoReturnValue = new ReturnValue();
            if (dataRow.RowState == DataRowState.Added)
            {
                nullable = GLOBAL.s_CurrentDBA.ExecuteNonQuery("STOCK_ALARM_ADD", new object[] { ppoReturnValue, GLOBAL.s_CurrentUserSession.RepairStationID, dataRow["ACCESSORY_ENTITY_NAME_ID"], dataRow["ACCESSORY_LOWER_LIMIT"], dataRow["ACCESSORY_UPPER_LIMIT"] });
                // Success needs at least one affected row and a new id of 1 or more in
                // ppoReturnValue. Otherwise RejectChanges rolls back every pending change in the
                // table, which removes the added row.
                if ((!nullable.HasValue || (nullable.GetValueOrDefault() < 1)) || (ppoReturnValue.IsNull || (ppoReturnValue.LongValue < 1L)))
                {
                    MsgBox.Show("添加新的配件库存报警记录失败！", "错误！", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    this.m_dtAllStockAlarmData.RejectChanges();
                    return;
                }
                // Writing the id keeps the row in Added state, so the update block below is
                // skipped for a new row.
                dataRow["STOCK_ALARM_ID"] = ppoReturnValue.LongValue;
            }
            if (dataRow.RowState == DataRowState.Modified)
            {
                nullable = GLOBAL.s_CurrentDBA.ExecuteNonQuery("STOCK_ALARM_Update", new object[] { dataRow["STOCK_ALARM_ID"], dataRow["ACCESSORY_ENTITY_NAME_ID"], dataRow["ACCESSORY_LOWER_LIMIT"], dataRow["ACCESSORY_UPPER_LIMIT"] });
                if (!nullable.HasValue || (nullable.GetValueOrDefault() < 1))
                {
                    MsgBox.Show("更新配件库存报警记录失败！", "错误！", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    this.m_dtAllStockAlarmData.RejectChanges();
                    return;
                }
            }
            // Commits the row so that a later edit shows up as Modified.
            this.m_dtAllStockAlarmData.AcceptChanges();
        }

        /// <summary>
        /// Checks run in this order, and the first failure sets the message and the focused column:
        /// an accessory is chosen, the upper limit is above zero if set, and the lower limit is
        /// below the upper if both are set. Last comes a server check for another alarm of the same
        /// accessory at this station. A lower limit on its own is not range-checked. For example,
        /// lower 10 with upper 10 fails the third check.
        /// </summary>
        private void gvStockAlarm_ValidateRow(object sender, ValidateRowEventArgs e)
        {
            object objExists = null;
            DataRowView currentRow = (DataRowView) e.Row;
            GridView view = sender as GridView;
            string strMessage = "";
            DataRow drAlarm = null;
            if ((currentRow != null) && (currentRow.Row != null))
            {
                drAlarm = currentRow.Row;
            }
            else
            {
                return;
            }
            if ((drAlarm["ACCESSORY_ENTITY_NAME_ID"] is DBNull) || drAlarm["ACCESSORY_ENTITY_NAME_ID"].Equals(0))
            {
                this.gvStockAlarm.FocusedColumn = this.gcAccessoryCode;
                strMessage = "你必须选择一个配件！";
            }
            else if ((!(drAlarm["ACCESSORY_UPPER_LIMIT"] is DBNull) && !(drAlarm["ACCESSORY_UPPER_LIMIT"] is DBNull)) && (((float)drAlarm["ACCESSORY_UPPER_LIMIT"]) <= 0f))
            {
                this.gvStockAlarm.FocusedColumn = this.gcUpperLimit;
                strMessage = "库存上限必需大于零！";
            }
            else if ((!(drAlarm["ACCESSORY_LOWER_LIMIT"] is DBNull) && !(drAlarm["ACCESSORY_UPPER_LIMIT"] is DBNull)) && (((float)drAlarm["ACCESSORY_LOWER_LIMIT"]) >= ((float)drAlarm["ACCESSORY_UPPER_LIMIT"])))
            {
                this.gvStockAlarm.FocusedColumn = this.gcLowerLimit;
                strMessage = "库存下限必需小于库存上限！";
            }
            else
            {
                long lStockAlarmID;
                if ((drAlarm != null) && !(drAlarm["STOCK_ALARM_ID"] is DBNull))
                {
                    lStockAlarmID = (long) drAlarm["STOCK_ALARM_ID"];
                }
                else
                {
                    lStockAlarmID = 0L;
                }
                // The row's own id goes with the request, 0 for an unsaved row. The server check
                // runs only when all local checks pass.
                objExists = GLOBAL.s_CurrentDBA.ExecuteScalar("STOCK_ALARM_Exists", new object[] { lStockAlarmID, GLOBAL.s_CurrentUserSession.RepairStationID, drAlarm["ACCESSORY_ENTITY_NAME_ID"] });
                if ((objExists != null) && (((int)objExists) > 0))
                {
                    this.gvStockAlarm.FocusedColumn = this.gcAccessoryCode;
                    strMessage = "已经有此配件的报警记录了！";
                }
                else
                {
                    return;
                }
            }
            DialogResult ret = DialogResult.None;
            ret = MsgBox.Show(strMessage + "\r\n【点\"确定\"继续修改,点\"取消\"将取消当前行的所有修改!】", "操作提示！", MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk);
            // OK keeps the row in edit mode for correction. Cancel drops all edits to the row; for
            // a new row this discards it.
            if (ret == DialogResult.OK)
            {
                view.Focus();
                e.Valid = false;
            }
            else
            {
                view.CancelUpdateCurrentRow();
            }
        }

        protected override bool ProcessDialogKey(Keys aKey)
        {
            // Enter in the listed editor types moves to the next control as Tab would. The grid is
            // not in the list, so Enter there keeps its own behaviour.
            if ((aKey == Keys.Return) && ((((this.ActiveControl is TextBox) || (this.ActiveControl is TextBoxX)) || ((this.ActiveControl is MonthCalendar) || (this.ActiveControl is LookUpEdit))) || ((this.ActiveControl is CalcEdit) || (this.ActiveControl is SpinEdit) || (this.ActiveControl is ComboBoxEx) || (this.ActiveControl is RadioButton) || (this.ActiveControl is DateEdit))))
            {
                this.Focus();
                SendKeys.Send("{TAB}");
                return true;
            }
            return base.ProcessDialogKey(aKey);
        }

        private void RefreshData()
        {
            this.m_dtAllStockAlarmData = GLOBAL.s_CurrentDBA.ExecuteQueryTable("STOCK_ALARM_GetList", new object[] { GLOBAL.s_CurrentUserSession.RepairStationID });
            if (this.m_dtAllStockAlarmData == null)
            {
                // A null result unbinds the grid, and m_dtAllStockAlarmData stays null until the
                // next refresh.
                this.bsStockAlarmData.DataSource = null;
            }
            else
            {
                this.bsStockAlarmData.DataSource = this.m_dtAllStockAlarmData;
            }
        }

        private void SartState()
        {
            this.RefreshData();
            this.grid_zhidao.Visible = false;
            // In mode "2" the search box gets car_No, alarmed rows are selected, and the query
            // panel and editing tools are hidden.
            if (this.car_state == "2")
            {
                this.txtQuery.Text = this.car_No;
                this.rbAlarmed.Checked = true;
                this.panQuery.Visible = false;
                this.cmdAdd.Visible = false;
                this.cmdModify.Visible = false;
                this.cmdDelete.Visible = false;
                this.toolStripSeparator1.Visible = false;
                this.cmdRefresh.Visible = false;
                this.toolStripSeparator4.Visible = false;
                this.rbAlarmed.Checked = true;
            }
            // Passing rbAll as sender always clears and disables the combo, but the filter still
            // follows the checked radio button. In mode "2" rbAlarmed is checked and the combo
            // index is -1, so the filter keeps rows with status 1 or 2 matching car_No. Otherwise
            // rbAll is checked, the text is blank and every row shows.
            this.cmdQuery_Click(this.rbAll, EventArgs.Empty);
        }

        private void txtQuery_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // The sender is the text box, so the combo state is left as it is.
                this.cmdQuery_Click(sender, EventArgs.Empty);
            }
        }

        private void cmdShowAccessoryName_Click(object sender, EventArgs e)
        {
            // m_dtAllAccessoryName is loaded only in the constructor, so the lookup keeps the list
            // it had when this form opened.
            frmBaseDataMaintain maintain = new frmBaseDataMaintain {
                m_strDefaultOpen = frmBaseDataMaintain.enuBaseDataType.cmdAccessoryName
            };
            maintain.ShowDialog();
        }

        private void Z_Know_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
        }
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// cmdQuery_Click is wired to the query button, all three radio buttons and the combo. The
        /// accessory lookup shows ACCESSORY_ENTITY_NAME_NO but stores ACCESSORY_ENTITY_NAME_ID,
        /// which both the validation and the save use.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            this.toolBar = new ToolStrip();
            this.cmdAdd = new ToolStripButton();
            this.cmdModify = new ToolStripButton();
            this.cmdDelete = new ToolStripButton();
            this.toolStripSeparator1 = new ToolStripSeparator();
            this.cmdRefresh = new ToolStripButton();
            this.toolStripSeparator4 = new ToolStripSeparator();
            this.cmdShowAccessoryName = new ToolStripButton();
            this.toolStripSeparator3 = new ToolStripSeparator();
            this.cmdExportToBuyPlan = new ToolStripButton();
            this.toolStripSeparator2 = new ToolStripSeparator();
            this.cmdClose = new ToolStripButton();
            this.panContent = new GroupPanel();
            this.gcStockAlarm = new GridControl();
            this.bsStockAlarmData = new BindingSource(this.components);
            this.gvStockAlarm = new GridView();
            this.gcAccessoryCode = new GridColumn();
            this.gluAccessoryList = new RepositoryItemGridLookUpEdit();
            this.bsAccessoryNameList = new BindingSource(this.components);
            this.gluView = new GridView();
            this.igcAccessoryCode = new GridColumn();
            this.igcOrgCode = new GridColumn();
            this.igcAccessoryName = new GridColumn();
            this.igcAccessoryNickName = new GridColumn();
            this.igcUnitName = new GridColumn();
            this.igcIsOE = new GridColumn();
            this.igcProductor = new GridColumn();
            this.igcRemark = new GridColumn();
            this.gcOrgCode = new GridColumn();
            this.gcAccessoryName = new GridColumn();
            this.gcIsOE = new GridColumn();
            this.gcNickName = new GridColumn();
            this.gcVehicleModel = new GridColumn();
            this.gcProductor = new GridColumn();
            this.gcUnit = new GridColumn();
            this.gcLowerLimit = new GridColumn();
            this.seLimitInput = new RepositoryItemSpinEdit();
            this.gcUpperLimit = new GridColumn();
            this.gcStockAmount = new GridColumn();
            this.gcStatus = new GridColumn();
            this.grid_zhidao = new GridColumn();
            this.Z_Know = new RepositoryItemButtonEdit();
            this.lblStatInfo = new LabelX();
            this.panQuery = new GroupPanel();
            this.cbAlarmType = new ComboBoxEx();
            this.cbItemAll = new ComboItem();
            this.cbItemLower = new ComboItem();
            this.cbItemUpper = new ComboItem();
            this.cmdQuery = new ButtonX();
            this.txtQuery = new TextBoxX();
            this.rbUnalarm = new RadioButton();
            this.rbAlarmed = new RadioButton();
            this.rbAll = new RadioButton();
            this.lblTitle = new LabelX();
            this.toolBar.SuspendLayout();
            this.panContent.SuspendLayout();
            this.gcStockAlarm.BeginInit();
            this.bsStockAlarmData.BeginInit();
            this.gvStockAlarm.BeginInit();
            this.gluAccessoryList.BeginInit();
            this.bsAccessoryNameList.BeginInit();
            this.gluView.BeginInit();
            this.seLimitInput.BeginInit();
            this.Z_Know.BeginInit();
            this.panQuery.SuspendLayout();
            base.SuspendLayout();
            this.toolBar.BackColor = Color.Transparent;
            this.toolBar.Font = new Font("Tahoma", 10f);
            this.toolBar.ImageScalingSize = new Size(0x20, 0x20);
            this.toolBar.Items.AddRange(new ToolStripItem[] { this.cmdAdd, this.cmdModify, this.cmdDelete, this.toolStripSeparator1, this.cmdRefresh, this.toolStripSeparator4, this.cmdShowAccessoryName, this.toolStripSeparator3, this.cmdExportToBuyPlan, this.toolStripSeparator2, this.cmdClose });
            this.toolBar.Location = new Point(0, 0);
            this.toolBar.Name = "toolBar";
            this.toolBar.Size = new Size(0x36a, 0x27);
            this.toolBar.TabIndex = 0;
            this.toolBar.Text = "toolStrip1";
            this.cmdAdd.Image = Resources.添加;
            this.cmdAdd.ImageTransparentColor = Color.Magenta;
            this.cmdAdd.Name = "cmdAdd";
            this.cmdAdd.Size = new Size(0x48, 0x24);
            this.cmdAdd.Text = "添加";
            this.cmdAdd.ToolTipText = "添加新的需要报警的配件";
            this.cmdAdd.Click += new EventHandler(this.cmdAdd_Click);
            this.cmdModify.Image = Resources.修改;
            this.cmdModify.ImageTransparentColor = Color.Magenta;
            this.cmdModify.Name = "cmdModify";
            this.cmdModify.Size = new Size(0x48, 0x24);
            this.cmdModify.Text = "修改";
            this.cmdModify.ToolTipText = "修改选定的报警配件上下限或者配件";
            this.cmdModify.Click += new EventHandler(this.cmdModify_Click);
            this.cmdDelete.Image = Resources.删除32;
            this.cmdDelete.ImageTransparentColor = Color.White;
            this.cmdDelete.Name = "cmdDelete";
            this.cmdDelete.Size = new Size(0x48, 0x24);
            this.cmdDelete.Text = "删除";
            this.cmdDelete.ToolTipText = "删除选定的报警配件";
            this.cmdDelete.Click += new EventHandler(this.cmdDelete_Click);
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new Size(6, 0x27);
            this.cmdRefresh.Image = Resources.刷新;
            this.cmdRefresh.ImageTransparentColor = Color.Magenta;
            this.cmdRefresh.Name = "cmdRefresh";
            this.cmdRefresh.Size = new Size(0x48, 0x24);
            this.cmdRefresh.Text = "刷新";
            this.cmdRefresh.ToolTipText = "添加新的需要报警的配件";
            this.cmdRefresh.Click += new EventHandler(this.cmdRefresh_Click);
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new Size(6, 0x27);
            this.cmdShowAccessoryName.Image = Resources.配件资料;
            this.cmdShowAccessoryName.ImageTransparentColor = Color.White;
            this.cmdShowAccessoryName.Name = "cmdShowAccessoryName";
            this.cmdShowAccessoryName.Size = new Size(0x80, 0x24);
            this.cmdShowAccessoryName.Text = "配件资料维护";
            this.cmdShowAccessoryName.Click += new EventHandler(this.cmdShowAccessoryName_Click);
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new Size(6, 0x27);
            this.cmdExportToBuyPlan.Image = Resources.导出;
            this.cmdExportToBuyPlan.ImageTransparentColor = Color.Magenta;
            this.cmdExportToBuyPlan.Name = "cmdExportToBuyPlan";
            this.cmdExportToBuyPlan.Size = new Size(0x8e, 0x24);
            this.cmdExportToBuyPlan.Text = "导出到采购计划";
            this.cmdExportToBuyPlan.ToolTipText = "导出当前发生报警的配件到采购计划";
            this.cmdExportToBuyPlan.Click += new EventHandler(this.cmdExportToBuyPlan_Click);
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new Size(6, 0x27);
            this.cmdClose.Image = Resources.close;
            this.cmdClose.ImageTransparentColor = Color.Magenta;
            this.cmdClose.Name = "cmdClose";
            this.cmdClose.Size = new Size(90, 0x24);
            this.cmdClose.Text = "关闭(&X)";
            this.cmdClose.Click += new EventHandler(this.cmdClose_Click);
            this.panContent.CanvasColor = SystemColors.Control;
            this.panContent.ColorSchemeStyle = eDotNetBarStyle.Office2007;
            this.panContent.Controls.Add(this.gcStockAlarm);
            this.panContent.Controls.Add(this.lblStatInfo);
            this.panContent.Controls.Add(this.panQuery);
            this.panContent.Dock = DockStyle.Fill;
            this.panContent.Location = new Point(0, 0x51);
            this.panContent.Name = "panContent";
            this.panContent.Size = new Size(0x36a, 0x1c0);
            this.panContent.Style.BackColor2SchemePart = eColorSchemePart.PanelBackground2;
            this.panContent.Style.BackColorGradientAngle = 90;
            this.panContent.Style.BackColorSchemePart = eColorSchemePart.PanelBackground;
            this.panContent.Style.BorderBottom = eStyleBorderType.Solid;
            this.panContent.Style.BorderBottomWidth = 1;
            this.panContent.Style.BorderColorSchemePart = eColorSchemePart.PanelBorder;
            this.panContent.Style.BorderLeft = eStyleBorderType.Solid;
            this.panContent.Style.BorderLeftWidth = 1;
            this.panContent.Style.BorderRight = eStyleBorderType.Solid;
            this.panContent.Style.BorderRightWidth = 1;
            this.panContent.Style.BorderTop = eStyleBorderType.Solid;
            this.panContent.Style.BorderTopWidth = 1;
            this.panContent.Style.CornerDiameter = 4;
            this.panContent.Style.CornerType = eCornerType.Rounded;
            this.panContent.Style.TextAlignment = eStyleTextAlignment.Center;
            this.panContent.Style.TextColorSchemePart = eColorSchemePart.PanelText;
            this.panContent.Style.TextLineAlignment = eStyleTextAlignment.Near;
            this.panContent.TabIndex = 1;
            this.gcStockAlarm.DataSource = this.bsStockAlarmData;
            this.gcStockAlarm.Dock = DockStyle.Fill;
            this.gcStockAlarm.EmbeddedNavigator.Name = "";
            this.gcStockAlarm.Location = new Point(0, 0x25);
            this.gcStockAlarm.MainView = this.gvStockAlarm;
            this.gcStockAlarm.Name = "gcStockAlarm";
            this.gcStockAlarm.RepositoryItems.AddRange(new RepositoryItem[] { this.gluAccessoryList, this.seLimitInput, this.Z_Know });
            this.gcStockAlarm.Size = new Size(0x364, 0x176);
            this.gcStockAlarm.TabIndex = 7;
            this.gcStockAlarm.ViewCollection.AddRange(new BaseView[] { this.gvStockAlarm });
            this.gcStockAlarm.KeyDown += new KeyEventHandler(this.gcStockAlarm_KeyDown);
            this.bsStockAlarmData.ListChanged += new ListChangedEventHandler(this.bsStockAlarmData_ListChanged);
            this.gvStockAlarm.Columns.AddRange(new GridColumn[] { this.gcAccessoryCode, this.gcOrgCode, this.gcAccessoryName, this.gcIsOE, this.gcNickName, this.gcVehicleModel, this.gcProductor, this.gcUnit, this.gcLowerLimit, this.gcUpperLimit, this.gcStockAmount, this.gcStatus, this.grid_zhidao });
            this.gvStockAlarm.CustomizationFormBounds = new Rectangle(0x330, 0x202, 0xd0, 0xbf);
            this.gvStockAlarm.GridControl = this.gcStockAlarm;
            this.gvStockAlarm.GroupPanelText = "拖动一列到此处进行分组";
            this.gvStockAlarm.Name = "gvStockAlarm";
            this.gvStockAlarm.OptionsView.NewItemRowPosition = NewItemRowPosition.Bottom;
            this.gvStockAlarm.OptionsView.ShowGroupPanel = false;
            this.gvStockAlarm.InvalidRowException += new InvalidRowExceptionEventHandler(this.gvStockAlarm_InvalidRowException);
            this.gvStockAlarm.CellValueChanged += new CellValueChangedEventHandler(this.gvStockAlarm_CellValueChanged);
            this.gvStockAlarm.RowUpdated += new RowObjectEventHandler(this.gvStockAlarm_RowUpdated);
            this.gvStockAlarm.ValidateRow += new ValidateRowEventHandler(this.gvStockAlarm_ValidateRow);
            this.gcAccessoryCode.Caption = "配件编码";
            this.gcAccessoryCode.ColumnEdit = this.gluAccessoryList;
            this.gcAccessoryCode.FieldName = "ACCESSORY_ENTITY_NAME_ID";
            this.gcAccessoryCode.Fixed = FixedStyle.Left;
            this.gcAccessoryCode.Name = "gcAccessoryCode";
            this.gcAccessoryCode.OptionsFilter.AllowAutoFilter = false;
            this.gcAccessoryCode.OptionsFilter.AllowFilter = false;
            this.gcAccessoryCode.Visible = true;
            this.gcAccessoryCode.VisibleIndex = 0;
            this.gcAccessoryCode.Width = 0xa2;
            this.gluAccessoryList.AutoHeight = false;
            this.gluAccessoryList.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            this.gluAccessoryList.DataSource = this.bsAccessoryNameList;
            this.gluAccessoryList.DisplayMember = "ACCESSORY_ENTITY_NAME_NO";
            this.gluAccessoryList.Name = "gluAccessoryList";
            this.gluAccessoryList.NullText = "在此选择配件";
            this.gluAccessoryList.PopupFormMinSize = new Size(600, 0);
            this.gluAccessoryList.ValueMember = "ACCESSORY_ENTITY_NAME_ID";
            this.gluAccessoryList.View = this.gluView;
            this.gluView.Columns.AddRange(new GridColumn[] { this.igcAccessoryCode, this.igcOrgCode, this.igcAccessoryName, this.igcAccessoryNickName, this.igcUnitName, this.igcIsOE, this.igcProductor, this.igcRemark });
            this.gluView.FocusRectStyle = DrawFocusRectStyle.RowFocus;
            this.gluView.Name = "gluView";
            this.gluView.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gluView.OptionsView.ShowAutoFilterRow = true;
            this.gluView.OptionsView.ShowGroupPanel = false;
            this.igcAccessoryCode.Caption = "配件编码";
            this.igcAccessoryCode.FieldName = "ACCESSORY_ENTITY_NAME_NO";
            this.igcAccessoryCode.Name = "igcAccessoryCode";
            this.igcAccessoryCode.Visible = true;
            this.igcAccessoryCode.VisibleIndex = 0;
            this.igcOrgCode.Caption = "原厂编码";
            this.igcOrgCode.FieldName = "ACCESSORY_ORG_NO";
            this.igcOrgCode.Name = "igcOrgCode";
            this.igcOrgCode.Visible = true;
            this.igcOrgCode.VisibleIndex = 6;
            this.igcAccessoryName.Caption = "配件名称";
            this.igcAccessoryName.FieldName = "ACCESSORY_NAME";
            this.igcAccessoryName.Name = "igcAccessoryName";
            this.igcAccessoryName.Visible = true;
            this.igcAccessoryName.VisibleIndex = 1;
            this.igcAccessoryNickName.Caption = "别名";
            this.igcAccessoryNickName.FieldName = "ACCESSORY_NICK_NAME";
            this.igcAccessoryNickName.Name = "igcAccessoryNickName";
            this.igcAccessoryNickName.Visible = true;
            this.igcAccessoryNickName.VisibleIndex = 2;
            this.igcUnitName.Caption = "单位";
            this.igcUnitName.FieldName = "ACCESSORY_UNIT_NAME";
            this.igcUnitName.Name = "igcUnitName";
            this.igcUnitName.Visible = true;
            this.igcUnitName.VisibleIndex = 3;
            this.igcIsOE.Caption = "是否正厂";
            this.igcIsOE.FieldName = "STORED_ACCESSORY_IS_OE";
            this.igcIsOE.Name = "igcIsOE";
            this.igcIsOE.Visible = true;
            this.igcIsOE.VisibleIndex = 7;
            this.igcProductor.Caption = "产地";
            this.igcProductor.FieldName = "ACCESSORY_PRODUCTOR";
            this.igcProductor.Name = "igcProductor";
            this.igcProductor.Visible = true;
            this.igcProductor.VisibleIndex = 4;
            this.igcRemark.Caption = "说明";
            this.igcRemark.FieldName = "ACCESSORY_REMARK";
            this.igcRemark.Name = "igcRemark";
            this.igcRemark.Visible = true;
            this.igcRemark.VisibleIndex = 5;
            this.gcOrgCode.Caption = "原厂编码";
            this.gcOrgCode.FieldName = "ACCESSORY_ORG_NO";
            this.gcOrgCode.Name = "gcOrgCode";
            this.gcOrgCode.OptionsColumn.AllowEdit = false;
            this.gcOrgCode.OptionsColumn.ReadOnly = true;
            this.gcOrgCode.OptionsFilter.AllowFilter = false;
            this.gcOrgCode.Visible = true;
            this.gcOrgCode.VisibleIndex = 1;
            this.gcOrgCode.Width = 0x7b;
            this.gcAccessoryName.Caption = "配件名称";
            this.gcAccessoryName.FieldName = "ACCESSORY_NAME";
            this.gcAccessoryName.Name = "gcAccessoryName";
            this.gcAccessoryName.OptionsColumn.AllowEdit = false;
            this.gcAccessoryName.OptionsColumn.ReadOnly = true;
            this.gcAccessoryName.OptionsFilter.AllowFilter = false;
            this.gcAccessoryName.Visible = true;
            this.gcAccessoryName.VisibleIndex = 2;
            this.gcAccessoryName.Width = 0x74;
            this.gcIsOE.Caption = "是否正厂";
            this.gcIsOE.FieldName = "STORED_ACCESSORY_IS_OE";
            this.gcIsOE.Name = "gcIsOE";
            this.gcIsOE.OptionsColumn.AllowEdit = false;
            this.gcIsOE.OptionsColumn.ReadOnly = true;
            this.gcIsOE.OptionsFilter.AllowFilter = false;
            this.gcIsOE.Visible = true;
            this.gcIsOE.VisibleIndex = 5;
            this.gcNickName.Caption = "别名";
            this.gcNickName.FieldName = "ACCESSORY_NICK_NAME";
            this.gcNickName.Name = "gcNickName";
            this.gcNickName.OptionsColumn.AllowEdit = false;
            this.gcNickName.OptionsColumn.ReadOnly = true;
            this.gcNickName.Width = 0x4c;
            this.gcVehicleModel.Caption = "适用车型";
            this.gcVehicleModel.FieldName = "VEHICLE_MODEL_NAMES";
            this.gcVehicleModel.Name = "gcVehicleModel";
            this.gcVehicleModel.OptionsFilter.AllowFilter = false;
            this.gcVehicleModel.Visible = true;
            this.gcVehicleModel.VisibleIndex = 3;
            this.gcVehicleModel.Width = 0xaa;
            this.gcProductor.Caption = "产地";
            this.gcProductor.FieldName = "ACCESSORY_PRODUCTOR";
            this.gcProductor.Name = "gcProductor";
            this.gcProductor.OptionsColumn.AllowEdit = false;
            this.gcProductor.OptionsColumn.ReadOnly = true;
            this.gcProductor.Width = 0x6b;
            this.gcUnit.Caption = "单位";
            this.gcUnit.FieldName = "ACCESSORY_UNIT_NAME";
            this.gcUnit.Name = "gcUnit";
            this.gcUnit.OptionsColumn.AllowEdit = false;
            this.gcUnit.OptionsColumn.ReadOnly = true;
            this.gcUnit.OptionsFilter.AllowFilter = false;
            this.gcUnit.Visible = true;
            this.gcUnit.VisibleIndex = 4;
            this.gcUnit.Width = 0x2c;
            this.gcLowerLimit.AppearanceHeader.BackColor = Color.FromArgb(0xff, 0xc0, 0x80);
            this.gcLowerLimit.AppearanceHeader.BackColor2 = Color.FromArgb(0x80, 0x80, 0xff);
            this.gcLowerLimit.AppearanceHeader.Font = new Font("Tahoma", 9f, FontStyle.Bold);
            this.gcLowerLimit.AppearanceHeader.ForeColor = Color.Red;
            this.gcLowerLimit.AppearanceHeader.Options.UseBackColor = true;
            this.gcLowerLimit.AppearanceHeader.Options.UseFont = true;
            this.gcLowerLimit.AppearanceHeader.Options.UseForeColor = true;
            this.gcLowerLimit.Caption = "库存下限";
            this.gcLowerLimit.ColumnEdit = this.seLimitInput;
            this.gcLowerLimit.FieldName = "ACCESSORY_LOWER_LIMIT";
            this.gcLowerLimit.Name = "gcLowerLimit";
            this.gcLowerLimit.OptionsFilter.AllowFilter = false;
            this.gcLowerLimit.Visible = true;
            this.gcLowerLimit.VisibleIndex = 6;
            this.gcLowerLimit.Width = 80;
            this.seLimitInput.AllowNullInput = DefaultBoolean.True;
            this.seLimitInput.AutoHeight = false;
            this.seLimitInput.Buttons.AddRange(new EditorButton[] { new EditorButton() });
            this.seLimitInput.Name = "seLimitInput";
            this.seLimitInput.NullText = "未设置";
            this.gcUpperLimit.AppearanceHeader.BackColor = Color.FromArgb(0xff, 0xc0, 0x80);
            this.gcUpperLimit.AppearanceHeader.BackColor2 = Color.FromArgb(0x80, 0x80, 0xff);
            this.gcUpperLimit.AppearanceHeader.Font = new Font("Tahoma", 9f, FontStyle.Bold);
            this.gcUpperLimit.AppearanceHeader.ForeColor = Color.Red;
            this.gcUpperLimit.AppearanceHeader.Options.UseBackColor = true;
            this.gcUpperLimit.AppearanceHeader.Options.UseFont = true;
            this.gcUpperLimit.AppearanceHeader.Options.UseForeColor = true;
            this.gcUpperLimit.Caption = "库存上限";
            this.gcUpperLimit.ColumnEdit = this.seLimitInput;
            this.gcUpperLimit.FieldName = "ACCESSORY_UPPER_LIMIT";
            this.gcUpperLimit.Name = "gcUpperLimit";
            this.gcUpperLimit.OptionsFilter.AllowFilter = false;
            this.gcUpperLimit.Visible = true;
            this.gcUpperLimit.VisibleIndex = 7;
            this.gcUpperLimit.Width = 0x48;
            this.gcStockAmount.Caption = "当前库存数";
            this.gcStockAmount.FieldName = "STOCK_AMOUNT";
            this.gcStockAmount.Name = "gcStockAmount";
            this.gcStockAmount.OptionsColumn.AllowEdit = false;
            this.gcStockAmount.OptionsColumn.ReadOnly = true;
            this.gcStockAmount.OptionsFilter.AllowFilter = false;
            this.gcStockAmount.Visible = true;
            this.gcStockAmount.VisibleIndex = 8;
            this.gcStockAmount.Width = 0x55;
            this.gcStatus.Caption = "状态";
            this.gcStatus.FieldName = "STATUS_NAME";
            this.gcStatus.Name = "gcStatus";
            this.gcStatus.OptionsColumn.AllowEdit = false;
            this.gcStatus.OptionsColumn.ReadOnly = true;
            this.gcStatus.OptionsFilter.AllowFilter = false;
            this.gcStatus.Visible = true;
            this.gcStatus.VisibleIndex = 9;
            this.gcStatus.Width = 0x9f;
            this.grid_zhidao.ColumnEdit = this.Z_Know;
            this.grid_zhidao.Fixed = FixedStyle.Right;
            this.grid_zhidao.Name = "grid_zhidao";
            this.grid_zhidao.OptionsFilter.AllowFilter = false;
            this.Z_Know.AutoHeight = false;
            this.Z_Know.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Glyph, "不再提示", -1, true, true, false, HorzAlignment.Near, null) });
            this.Z_Know.Name = "Z_Know";
            this.Z_Know.TextEditStyle = TextEditStyles.DisableTextEditor;
            this.Z_Know.ButtonClick += new ButtonPressedEventHandler(this.Z_Know_ButtonClick);
            this.lblStatInfo.BorderType = eBorderType.Etched;
            this.lblStatInfo.Dock = DockStyle.Bottom;
            this.lblStatInfo.Location = new Point(0, 0x19b);
            this.lblStatInfo.Name = "lblStatInfo";
            this.lblStatInfo.Size = new Size(0x364, 0x17);
            this.lblStatInfo.TabIndex = 2;
            this.lblStatInfo.Text = "labelX1";
            this.lblStatInfo.WordWrap = true;
            this.panQuery.CanvasColor = SystemColors.Control;
            this.panQuery.ColorSchemeStyle = eDotNetBarStyle.Office2007;
            this.panQuery.Controls.Add(this.cbAlarmType);
            this.panQuery.Controls.Add(this.cmdQuery);
            this.panQuery.Controls.Add(this.txtQuery);
            this.panQuery.Controls.Add(this.rbUnalarm);
            this.panQuery.Controls.Add(this.rbAlarmed);
            this.panQuery.Controls.Add(this.rbAll);
            this.panQuery.Dock = DockStyle.Top;
            this.panQuery.Location = new Point(0, 0);
            this.panQuery.Name = "panQuery";
            this.panQuery.Size = new Size(0x364, 0x25);
            this.panQuery.Style.BackColor2SchemePart = eColorSchemePart.PanelBackground2;
            this.panQuery.Style.BackColorGradientAngle = 90;
            this.panQuery.Style.BackColorSchemePart = eColorSchemePart.PanelBackground;
            this.panQuery.Style.BorderBottom = eStyleBorderType.Solid;
            this.panQuery.Style.BorderBottomWidth = 1;
            this.panQuery.Style.BorderColorSchemePart = eColorSchemePart.PanelBorder;
            this.panQuery.Style.BorderLeft = eStyleBorderType.Solid;
            this.panQuery.Style.BorderLeftWidth = 1;
            this.panQuery.Style.BorderRight = eStyleBorderType.Solid;
            this.panQuery.Style.BorderRightWidth = 1;
            this.panQuery.Style.BorderTop = eStyleBorderType.Solid;
            this.panQuery.Style.BorderTopWidth = 1;
            this.panQuery.Style.CornerDiameter = 4;
            this.panQuery.Style.CornerType = eCornerType.Rounded;
            this.panQuery.Style.TextAlignment = eStyleTextAlignment.Center;
            this.panQuery.Style.TextColorSchemePart = eColorSchemePart.PanelText;
            this.panQuery.Style.TextLineAlignment = eStyleTextAlignment.Near;
            this.panQuery.TabIndex = 1;
            this.cbAlarmType.DisplayMember = "Text";
            this.cbAlarmType.DrawMode = DrawMode.OwnerDrawFixed;
            this.cbAlarmType.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbAlarmType.FormattingEnabled = true;
            this.cbAlarmType.ItemHeight = 14;
            this.cbAlarmType.Items.AddRange(new object[] { this.cbItemAll, this.cbItemLower, this.cbItemUpper });
            this.cbAlarmType.Location = new Point(0x9c, 6);
            this.cbAlarmType.Name = "cbAlarmType";
            this.cbAlarmType.Size = new Size(0x5d, 20);
            this.cbAlarmType.TabIndex = 3;
            this.cbAlarmType.SelectedIndexChanged += new EventHandler(this.cmdQuery_Click);
            this.cbItemAll.Text = "全部";
            this.cbItemLower.Text = "低于下限";
            this.cbItemUpper.Text = "高于上限";
            this.cmdQuery.AccessibleRole = AccessibleRole.PushButton;
            this.cmdQuery.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.cmdQuery.Location = new Point(0x30e, 4);
            this.cmdQuery.Name = "cmdQuery";
            this.cmdQuery.Size = new Size(0x4b, 0x17);
            this.cmdQuery.TabIndex = 6;
            this.cmdQuery.Text = "查询(&Q)";
            this.cmdQuery.Click += new EventHandler(this.cmdQuery_Click);
            this.txtQuery.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.txtQuery.Border.Class = "TextBoxBorder";
            this.txtQuery.Location = new Point(0x14c, 6);
            this.txtQuery.Name = "txtQuery";
            this.txtQuery.Size = new Size(0x1bc, 0x15);
            this.txtQuery.TabIndex = 5;
            this.txtQuery.WatermarkText = "请在此处输入配件名称或者拼音名进行查询";
            this.txtQuery.KeyDown += new KeyEventHandler(this.txtQuery_KeyDown);
            this.rbUnalarm.AutoSize = true;
            this.rbUnalarm.BackColor = Color.Transparent;
            this.rbUnalarm.Location = new Point(0xff, 8);
            this.rbUnalarm.Name = "rbUnalarm";
            this.rbUnalarm.Size = new Size(0x51, 0x12);
            this.rbUnalarm.TabIndex = 4;
            this.rbUnalarm.Text = "未报警的";
            this.rbUnalarm.UseVisualStyleBackColor = false;
            this.rbUnalarm.CheckedChanged += new EventHandler(this.cmdQuery_Click);
            this.rbAlarmed.AutoSize = true;
            this.rbAlarmed.BackColor = Color.Transparent;
            this.rbAlarmed.Location = new Point(0x4e, 8);
            this.rbAlarmed.Name = "rbAlarmed";
            this.rbAlarmed.Size = new Size(0x51, 0x12);
            this.rbAlarmed.TabIndex = 2;
            this.rbAlarmed.Text = "已报警的";
            this.rbAlarmed.UseVisualStyleBackColor = false;
            this.rbAlarmed.CheckedChanged += new EventHandler(this.cmdQuery_Click);
            this.rbAll.AutoSize = true;
            this.rbAll.BackColor = Color.Transparent;
            this.rbAll.Checked = true;
            this.rbAll.Location = new Point(15, 8);
            this.rbAll.Name = "rbAll";
            this.rbAll.Size = new Size(0x35, 0x12);
            this.rbAll.TabIndex = 1;
            this.rbAll.TabStop = true;
            this.rbAll.Text = "全部";
            this.rbAll.UseVisualStyleBackColor = false;
            this.rbAll.CheckedChanged += new EventHandler(this.cmdQuery_Click);
            this.lblTitle.BackColor = Color.Transparent;
            this.lblTitle.Dock = DockStyle.Top;
            this.lblTitle.Font = new Font("黑体", 21.75f, FontStyle.Bold);
            this.lblTitle.ForeColor = Color.Blue;
            this.lblTitle.Location = new Point(0, 0x27);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new Size(0x36a, 42);
            this.lblTitle.TabIndex = 0x48;
            this.lblTitle.Text = "配件库存报警";
            this.lblTitle.TextAlignment = StringAlignment.Center;
            this.Appearance.Font = new Font("宋体", 10f);
            this.Appearance.Options.UseFont = true;
            base.AutoScaleDimensions = new SizeF(6f, 12f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new Size(0x36a, 0x211);
            base.Controls.Add(this.panContent);
            base.Controls.Add(this.lblTitle);
            base.Controls.Add(this.toolBar);
            base.LookAndFeel.SkinName = "Blue";
            base.LookAndFeel.UseDefaultLookAndFeel = false;
            base.Name = "frmStockAlarm";
            this.Text = "配件库存报警";
            base.Load += new EventHandler(this.frmStockAlarm_Load);
            this.toolBar.ResumeLayout(false);
            this.toolBar.PerformLayout();
            this.panContent.ResumeLayout(false);
            this.gcStockAlarm.EndInit();
            this.bsStockAlarmData.EndInit();
            this.gvStockAlarm.EndInit();
            this.gluAccessoryList.EndInit();
            this.bsAccessoryNameList.EndInit();
            this.gluView.EndInit();
            this.seLimitInput.EndInit();
            this.Z_Know.EndInit();
            this.panQuery.ResumeLayout(false);
            this.panQuery.PerformLayout();
            base.ResumeLayout(false);
            base.PerformLayout();
        }

        /// <summary>
        /// Read only in SartState during Load, so a value set later has no effect.
        /// </summary>
        public string Car_No
        {
            get
            {
                return this.car_No;
            }
            set
            {
                this.car_No = value;
            }
        }

        /// <summary>
        /// Compared with "2" in SartState during Load; any other value, or null, leaves the normal
        /// editable view.
        /// </summary>
        public string Car_state
        {
            get
            {
                return this.car_state;
            }
            set
            {
                this.car_state = value;
            }
        }
    }
}
