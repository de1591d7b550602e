/*
 * Edits one bill that returns parts previously issued against a repair order: a header (returner,
 * repair order, time, remark) plus detail rows, each naming a part issued to that order and a
 * quantity handed back. cmdModifyBill is the single loader: it fills the header table, the detail
 * table, every lookup list and the history cards, and sets the form's edit state; saving, deleting
 * and creating a bill all end by calling it again. Choosing a repair order makes RefreshStockList
 * build the list of parts that may be returned and their limits. ValidatingEditor and ValidateRow
 * check each row against that list, and cmdSave_Click writes header and details inside one
 * transaction. Close and "new bill" first compare the tables' row states and the lookups' Tag
 * values to offer a save.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Data;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevExpress.XtraGrid.Views.Grid;
using GMIS_Client.Classes.BL;
using DevExpress.XtraGrid.Columns;

using System.Media;
using GMIS_Client.Classes;
using GMIS_Client.Classes.BL.Alvivik;
using DevExpress.XtraTreeList;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraEditors.Controls;

namespace GMIS_Client.Forms.ixnedor
{
    public partial class frmAccessoryUserReturn : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// When the config flag is true, the original-code and picture-number detail columns are
        /// shown; the constructor applies it once.
        /// </summary>
        private bool m_blShowAccessoryDetail = Convert.ToBoolean(GMISConfig.GetSysConfigValue(SystemConfigType.是否显示配件附加信息));
        /// <summary>
        /// Bill id handed to the print report; cmdModifyBill sets it only when it loads a saved
        /// bill, so it stays null until one has been opened or saved.
        /// </summary>
        private object m_tuikuId = null;
        /// <summary>
        /// Monthly stock-count day read from config and parsed through the StockCountDate enum; 0
        /// switches the "already posted" check off, any other value is passed to DBA.GetDayTimeSpan
        /// with the bill time.
        /// </summary>
        private int m_StockCountDate = (int)(StockCountDate)Enum.Parse(typeof(StockCountDate), GMISConfig.GetSysConfigValue(SystemConfigType.每月盘点日期).ToString());
    
        /// <summary>
        /// Read once at construction; when true, the load handler starts the two advertisement
        /// controls.
        /// </summary>
        private bool m_blDisplayAvertisement = Convert.ToBoolean(GMISConfig.GetSysConfigValue(SystemConfigType.是否显示图片广告));

        //判断当前单据是否入账，将根据入账状态修改界面
        private int m_State = 0; //0 没有入账 ，1 入账

        /// <summary>
        /// 新增选项 ：当天新增单据，可以修改    其它单据不能修改
        /// </summary>
        private int iState = 0;

        /// <summary>
        /// Working tables: m_dtBill always holds exactly one row (the bill being edited),
        /// m_dtDetail its lines, m_dtStockAccessoryList the returnable parts of the chosen repair
        /// order, the rest are lookup sources rebound by cmdModifyBill.
        /// </summary>
        private DataTable m_dtBill, m_dtAllUser, m_dtDetail, m_dtStandardAccessoryList, m_dtStockAccessoryList, m_dtAccessoryProductor,
            m_dtVehicleModelType, m_dtUnitList, m_dtRepairNoList, m_dtStorageList;

        /// <summary>
        /// Only a session holding the return permission gets the controls built and wired;
        /// otherwise the user is told and Close is called.
        /// </summary>
        public frmAccessoryUserReturn()
        {
            // Permission code checked before InitializeComponent, so nothing below runs for an
            // unauthorised user.
            if (!GLOBAL.s_CurrentUserSession.CheckPermission("KF_LYPJTK"))
            {
                MsgBox.Show("你无权操作此界面，请与系统管理员联系！", "操作提示！", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                this.Close();
            }
            else
            {
                // Builds the designer controls; everything after this line depends on them
                // existing.
                InitializeComponent();

                // 设置表格显示
                gvDetail.GroupPanelText = "拖动指定列到此进行分组排序";
                // The group panel text is set and then hidden, so grouping stays unavailable
                // unless ShowGroupPanel is switched back on.
                gvDetail.OptionsView.ShowGroupPanel = false;
                // The detail grid stays disabled until a repair order is chosen;
                // lueRepairNoList_EditValueChanged and cmdModifyBill turn it on.
                panDetail.Enabled = false;
                // Column filters are turned off for every detail column, including those added in
                // the designer.
                foreach (DevExpress.XtraGrid.Columns.GridColumn col in gvDetail.Columns) col.OptionsFilter.AllowFilter = false;

                // Minimise and maximise buttons are removed only when Modal is true at this point.
                if (this.Modal) // modal form has no maximize and minimize
                {
                    this.MinimizeBox = false;
                    this.MaximizeBox = false;
                }

                // NoAction stops the grid from raising its own invalid-row message;
                // gvDetail_ValidateRow already shows its own OK/Cancel dialog and decides whether
                // the row is kept or reverted.
                gvDetail.InvalidRowException += delegate(object sender, InvalidRowExceptionEventArgs e)
                {
                    e.ExceptionMode = ExceptionMode.NoAction;//解决最后输入一行时显示滚动条
                };

                // Both extra-information columns follow the same config flag.
                gcOrgAccessoryCode.Visible = m_blShowAccessoryDetail;
                gcPicAccessoryCode.Visible = m_blShowAccessoryDetail;

                // 加载服务顾问
                m_dtAllUser = GLOBAL.s_CurrentDBA.ExecuteQueryTable("EMPLOYEE_DATA_GetList", GLOBAL.s_CurrentUserSession.RepairStationID,
                    DBNull.Value);
                // The designer sets this binding source's filter to USER_OUT_DATE IS NULL, so only
                // employees without a leave date appear in the returner lookup.
                bsUserList.DataSource = m_dtAllUser;

                // The row delete button does not delete directly: it focuses the grid and sends a
                // Delete key, so grdDetail_KeyDown runs with its confirmation, total update and
                // "delete whole bill" prompt.
                delButton.ButtonClick += delegate(object sender, ButtonPressedEventArgs e)
                {
                    gvDetail.Focus();
                    SendKeys.Send("{DEL}");
                };


                // History card buttons are told apart by caption, so these strings must stay
                // identical to the captions given to btOperation in InitializeComponent.
                btOperation.ButtonClick += delegate(object sender, ButtonPressedEventArgs e)
                {
                    // Both branches act on the focused card; a null row (no card focused) makes
                    // them do nothing.
                    DataRow curRow = null;
                    if (e.Button.Caption == "修改(&M)")
                    {
                        // Opening a historical bill for editing needs its own permission, separate
                        // from the form permission.
                        if (!GLOBAL.s_CurrentUserSession.CheckPermission("KF_PJTK_XG"))
                        {
                            MsgBox.Show("您无权修改配件退库单，请与系统管理员联系！", "操作提示！", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                            return;
                        }

                        // GetDataRow returns the underlying DataRow of the focused card in the
                        // history table.
                        curRow = bpHistory.GetDataRow(bpHistory.FocusedRowHandle);
                        if (curRow != null)
                        {

                            // A negative day span against the stock-count day marks the bill as
                            // posted; m_State = 1 then makes cmdSave_Click and cmdDelete_Click
                            // refuse.
                            if (m_StockCountDate != 0 && DBA.GetDayTimeSpan((DateTime)curRow["RUSED_BILL_TIME"], m_StockCountDate) < 0)
                            {
                                m_State = 1;
                            }
                            else
                                m_State = 0;

                            // Reloads the whole form for the chosen bill; cmdModifyBill itself
                            // also sets iState to 2 for a saved bill.
                            cmdModifyBill((long)curRow["RUSED_BILL_ID"]);
                            // Printing is allowed once a saved bill is loaded.
                            cmdPrint.Enabled = true;

                            iState = 2;
                        }
                    }
                    if (e.Button.Caption == "删除(&D)")
                    {
                        // Deleting from the history list needs the delete permission, the same one
                        // cmdDelete_Click checks.
                        if (!GLOBAL.s_CurrentUserSession.CheckPermission("KF_PJTK_SC"))
                        {
                            MsgBox.Show("您无权删除配件退库单，请与系统管理员联系！", "操作提示！", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                            return;
                        }

                        curRow = bpHistory.GetDataRow(bpHistory.FocusedRowHandle);
                        if (curRow != null)
                        {

                            // The posted check only applies when a stock-count day is configured.
                            if (m_StockCountDate != 0)
                            {
                                if (DBA.GetDayTimeSpan((DateTime)curRow["RUSED_BILL_TIME"], m_StockCountDate) < 0)
                                {
                                    MsgBox.Show("此配件领用退库单已经入账，不能删除！", "操作提示！", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                                    return;
                                }
                            }

                            // A repair status other than "0" means the vehicle has been settled,
                            // so its return bills cannot be deleted.
                            if (curRow["REPAIR_STATUS"].ToString() != "0")
                            {
                                MsgBox.Show("该车辆已经结算,不能删除？", "删除提示！", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                return;
                            }


                            if (MsgBox.Show("你确定要删除当前选定的配件退库单吗？", "删除提示！", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                            {
                                // ExecuteNonQuery returns null on failure; success is taken as one
                                // or more affected rows.
                                int? ret = GLOBAL.s_CurrentDBA.ExecuteNonQuery("RETURN_USED_ACCESSORY_BILL_Delete", curRow["RUSED_BILL_ID"]);
                                if (ret.HasValue && ret.GetValueOrDefault() >= 1)
                                {
                                    // When the deleted bill is the one open in the editor, the
                                    // editor is reset to a fresh bill so it does not keep showing
                                    // deleted data; the log entry is written in this case.
                                    if (m_dtBill != null && m_dtBill.Rows[0]["RUSED_BILL_ID"].Equals(curRow["RUSED_BILL_ID"]))
                                    {
                                        cmdModifyBill(0L);

                                        LogCommon.LogCommonAdd("配件退库单：" + curRow["RUSED_BILL_NO"] + " 取消配件退库成功\r\n" +
                                          "操作员：" + GLOBAL.s_CurrentUserSession.UserName +
                                          "\r\n取消日期：" + System.DateTime.Now.ToString(),
                                          System.DateTime.Now, "取消配件退库", LogTypeBLL.配件管理);
                                    }
                                    // Delete followed by AcceptChanges removes the card row from
                                    // the history table outright instead of leaving it marked as
                                    // deleted.
                                    curRow.Delete();
                                    curRow.Table.AcceptChanges();
                                }
                                else
                                    MsgBox.Show("删除配件退库单失败！", "删除错误！", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            }
                        }
                    }
                    // After either button the history panel goes back to auto-hide and is
                    // collapsed.
                    this.barLeft.AutoHide = true;
                    this.barLeft.AutoHideVisible = false;
                };

                // Print is enabled here; cmdModifyBill, run by the load handler, sets it again
                // from the bill id.
                cmdPrint.Enabled = true;

            }
        }

        /// <summary>
        /// 加载或修改单据内容显示
        /// </summary>
        /// <param name="lBillId">配件使用单的配件编号，0：新建单据，其他则为要修改的配件领用退库单编号</param>
        private void cmdModifyBill(long lBillId)
        {

            // 读取并显示当前配件退库单
            DBA.GetNewBillNumber(SystemConfigType.配件领用退库单号, txtBillNo);
            // Loads the header for the id; for id 0 the query is expected to return an empty table
            // with the header schema, which the next block fills with a placeholder row.
            m_dtBill = GLOBAL.s_CurrentDBA.ExecuteQueryTable("RETURN_USED_ACCESSORY_BILL_GetModel", lBillId);
            if (lBillId == 0L)
            {
                // Values are positional, so their order must match the column order returned by
                // RETURN_USED_ACCESSORY_BILL_GetModel: the leading 0 is the bill id that later
                // code tests as "not yet saved", the generated number from txtBillNo fills the
                // bill-number slot, and the current time fills both time slots.
                m_dtBill.Rows.Add(0, DBNull.Value, DBNull.Value, GLOBAL.s_CurrentUserSession.UserID, txtBillNo.Text, System.DateTime.Now,
                    0, DBNull.Value, System.DateTime.Now, DBNull.Value, 0, DBNull.Value, DBNull.Value, DBNull.Value, DBNull.Value,
                    GLOBAL.s_CurrentUserSession.RepairStationID);
            }

            // Only saved bills can be printed, because the report is driven by m_tuikuId.
            cmdPrint.Enabled = (lBillId == 0L ? false : true);

            // REPAIR_STATUS "0" keeps the bill editable; any other status locks the header panel
            // and the grid and hides Save and Delete.
            if (!(m_dtBill.Rows[0]["REPAIR_STATUS"].ToString() == "0"))
            {
                panBillContent.Enabled = false;
                gvDetail.OptionsBehavior.Editable = false;
                this.cmdDelete.Visible = false;
                this.cmdSave.Visible = false;
            }
            else
            {
                this.cmdDelete.Visible = true;
                this.cmdSave.Visible = true;
                panBillContent.Enabled = true;
                gvDetail.OptionsBehavior.Editable = true;
            }

            // The Tag copies keep the loaded values so cmdAdd_Click and the closing handler can
            // tell whether the user picked a different returner or repair order.
            lueUser.EditValue = m_dtBill.Rows[0]["RETURN_USER_ID"];
            lueUser.Tag = m_dtBill.Rows[0]["RETURN_USER_ID"];

            lueRepairNoList.EditValue = m_dtBill.Rows[0]["REPAIR_ID"];
            lueRepairNoList.Tag = m_dtBill.Rows[0]["REPAIR_ID"];

            // A bill without a repair order lets the user choose one and keeps the grid disabled;
            // once a repair order is fixed it can no longer be changed and the grid opens.
            if (m_dtBill.Rows[0]["REPAIR_ID"] is DBNull)
            {
                lueRepairNoList.Enabled = true;
                panDetail.Enabled = false;
            }
            else
            {
                lueRepairNoList.Enabled = false;
                panDetail.Enabled = true;
            }


            // Bindings are cleared before being re-added because cmdModifyBill runs many times and
            // m_dtBill is a new table each time; adding a second "Text" binding without clearing
            // would throw.
            txtBillNo.DataBindings.Clear();
            txtBillNo.DataBindings.Add("Text", m_dtBill, "RUSED_BILL_NO");

            deUsedDatetime.DataBindings.Clear();
            deUsedDatetime.DataBindings.Add("EditValue", m_dtBill, "RUSED_BILL_TIME");

            txtRemark.DataBindings.Clear();
            txtRemark.DataBindings.Add("Text", m_dtBill, "RUSED_BILL_REMARK");

            // 加载该公司的进行状态的单位和报修记录
            m_dtRepairNoList = GLOBAL.s_CurrentDBA.ExecuteQueryTable("REPAIR_BARGAIN_GetList", GLOBAL.s_CurrentUserSession.RepairStationID);
            // Repair orders for the station; the list is re-read on every load.
            bsRepairNoList.DataSource = m_dtRepairNoList;

            // A saved bill may reference a repair order that is no longer in status 0, so its list
            // is left unfiltered; a new bill may only pick open orders (REPAIR_STATUS=0).
            if (lBillId > 0L)
            {
                bsRepairNoList.Filter = string.Empty;
            }
            else
            {
                bsRepairNoList.Filter = "REPAIR_STATUS=0";
            }

            // Storage list for the storage column lookup, limited to the current station.
            m_dtStorageList = GLOBAL.s_CurrentDBA.ExecuteQueryTable("ACCESSORY_STORAGE_GetList", GLOBAL.s_CurrentUserSession.RepairStationID);
            bsStorageList.DataSource = m_dtStorageList;

            // 重新载入标准配件名称列表
            m_dtStandardAccessoryList = GLOBAL.s_CurrentDBA.ExecuteQueryTable("ACCESSORY_NAME_GetList", GLOBAL.s_CurrentUserSession.RepairStationID);
            bsStandardAccessoryNameList.DataSource = m_dtStandardAccessoryList;

            // 重新载入配件生产商列表
            m_dtAccessoryProductor = GLOBAL.s_CurrentDBA.ExecuteQueryTable("COMMON_INPUT_DATA_GetList", CommonInputType.配件生产商.ToString());
            bsAccessoryProductor.DataSource = m_dtAccessoryProductor;

            // 重新载入车辆适用车型列表
            m_dtVehicleModelType = GLOBAL.s_CurrentDBA.ExecuteQueryTable("VEHICLE_MODEL_GetList", GLOBAL.s_CurrentUserSession.RepairStationID);
            bsVehicleModelType.DataSource = m_dtVehicleModelType;

            // 重置单位
            m_dtUnitList = GLOBAL.s_CurrentDBA.ExecuteQueryTable("COMMON_INPUT_DATA_GetList", CommonInputType.实物单位.ToString());
            bsUnitList.DataSource = m_dtUnitList;

            //柜位从配件清单来

            m_dtDetail = GLOBAL.s_CurrentDBA.ExecuteQueryTable("RETURN_USED_ACCESSORY_DETAIL_GetList",
                lBillId == 0L ? -1L : lBillId, GLOBAL.s_CurrentUserSession.RepairStationID);
            // Default values apply to rows added through the grid's new-item row: not an original
            // part, stored in the configured default storage.
            m_dtDetail.Columns["STORED_ACCESSORY_IS_OE"].DefaultValue = false;
            m_dtDetail.Columns["STORAGE_ID"].DefaultValue = GMISConfig.GetSysConfigValue(SystemConfigType.默认配件仓库);


            // Setting DataSource to null first forces the binding source and grid to drop the old
            // table and rebind, even when the new table has the same schema.
            bsDetail.DataSource = null;
            bsDetail.DataSource = m_dtDetail;
            // The total shown on load comes from the header's RUSED_MONEY; after edits
            // gvDetail_RowUpdated recomputes it from the lines.
            lblSum.Text = "合计：" + string.Format("{0:F2}", m_dtBill.Rows[0]["RUSED_MONEY"]) + "元";

            // 重新载入所有历史定单
            bsAllHistoryBill.DataSource = GLOBAL.s_CurrentDBA.ExecuteQueryTable("RETURN_USED_ACCESSORY_BILL_GetList",
                GLOBAL.s_CurrentUserSession.RepairStationID);
            // Every history card starts collapsed, leaving only the captions drawn by
            // bpHistory_CustomDrawCardCaption visible.
            for (int i = 0; i < bpHistory.RowCount; i++) bpHistory.SetCardCollapsed(i, true);

            // 根据是新建还是修改决定标题栏的显示
            if (m_dtBill.Rows[0]["RUSED_BILL_ID"].Equals(0L))
            {
                // Setting Text also fires frmAccessoryUserReturn_TextChanged, which copies it into
                // the large title label.
                this.Text = "配件退库单(新建)";
                this.cmdDelete.Visible = false;

                // iState 1 marks a new bill; cmdSave_Click then writes a single "return created"
                // log entry instead of per-line change entries.
                iState = 1;
            }
            else
            {
                // Stored so printing refers to the bill just loaded or saved.
                m_tuikuId = lBillId;
                this.Text = "配件退库单(修改)";
                this.cmdDelete.Visible = true;

                iState = 2;
            }
        }

        /// <summary>
        /// Every session starts on a blank new bill.
        /// </summary>
        private void frmAccessoryUse_Load(object sender, EventArgs e)
        {
            cmdModifyBill(0L);

            try
            {
                // The config flag locks the return time; cmdSave_Click then also overwrites the
                // time with the current moment before saving.
                if (Convert.ToBoolean(GMISConfig.GetSysConfigValue(SystemConfigType.不能修改配件相关时间)))
                {
                    deUsedDatetime.Enabled = false;
                }
                else
                {
                    deUsedDatetime.Enabled = true;
                }
            }
            catch
            {
            }

            // Tags are assigned before SetStart so each advertisement control starts with its own
            // value.
            if (m_blDisplayAvertisement)
            {
                uc_AdvisementStatic1.Tag = "5";
                uc_AdvisementStatic2.Tag = "6";
                uc_AdvisementStatic1.SetStart();
                uc_AdvisementStatic2.SetStart();
            }
        }

        private void cmdClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void cmdQueryHistory_Click(object sender, EventArgs e)
        {
            // Toggles the history side panel between auto-hidden and pinned open.
            barLeft.AutoHide = !barLeft.AutoHide;
        }
        //添加单据
        private void cmdAdd_Click(object sender, EventArgs e)
        {
            // 检查并保存原有的修改
            bool hasChanged = false;
            // A modified header row, any detail row that is not Unchanged, or a lookup value that
            // differs from the Tag captured at load counts as an unsaved change.
            if (m_dtBill != null && m_dtBill.Rows[0].RowState == DataRowState.Modified)
                hasChanged = true;

            if (m_dtDetail != null)
            {
                foreach (DataRow dr in m_dtDetail.Rows)
                {
                    if (dr.RowState != DataRowState.Unchanged)
                    {
                        hasChanged = true; break;
                    }
                }
            }

            // True when exactly one of EditValue and Tag is null, or when Tag is set and EditValue
            // is null or not Equal to it; e.g. Tag 12, EditValue 15 gives a change, Tag 12,
            // EditValue 12 gives none.
            if ((lueUser.EditValue != null && lueUser.Tag == null) ||
                (lueUser.EditValue == null && lueUser.Tag != null) ||
                ((lueUser.EditValue == null || !lueUser.EditValue.Equals(lueUser.Tag)) && lueUser.Tag != null))
                hasChanged = true;

            if ((lueRepairNoList.EditValue != null && lueRepairNoList.Tag == null) ||
                (lueRepairNoList.EditValue == null && lueRepairNoList.Tag != null) ||
                ((lueRepairNoList.EditValue == null || !lueRepairNoList.EditValue.Equals(lueRepairNoList.Tag)) && lueRepairNoList.Tag != null))
                hasChanged = true;

            // A FormClosingEventArgs is passed to the save handler only so that a failed save can
            // report back through Cancel.
            FormClosingEventArgs fe = new FormClosingEventArgs(CloseReason.UserClosing, false);
            if (hasChanged)
            {
                switch (MsgBox.Show("新建退库单之前,你要保存先前所做的任何修改吗？", "保存提示！", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question))
                {
                    case DialogResult.Yes:
                        cmdSave_Click(sender, fe);
                        // The save rolled back (validation or database failure), so the current
                        // bill is kept instead of being replaced by a blank one.
                        if (fe.Cancel) return;
                        break;
                    case DialogResult.No: break;
                    case DialogResult.Cancel: return;
                }
            }

            // Starts a new bill and clears the posted flag that a historical bill may have set.
            cmdModifyBill(0L);

            m_State = 0;

        }

        /// <summary>
        /// 当前使用配件的配件库存清单处理
        /// </summary>
        private void RefreshStockList()
        {
            // With no repair order chosen the returnable list is emptied, which also empties the
            // part lookup in the grid.
            if (lueRepairNoList.EditValue == null || lueRepairNoList.EditValue is DBNull)
            {
                m_dtStockAccessoryList = null;      //为空时，下拉列表的配件中未选择部分已使用时报错
                bsStockAccessoryList.DataSource = m_dtStockAccessoryList;
            }
            else
            {
                // Loads the parts issued against the chosen repair order; AMOUNT in this list is
                // the limit later read by the quantity checks.
                m_dtStockAccessoryList = GLOBAL.s_CurrentDBA.ExecuteQueryTable("spGetAllUsedAccessory",
                    GLOBAL.s_CurrentUserSession.RepairStationID, "!=0", lueRepairNoList.EditValue);

                // The default is needed for rows added below, which may not set this column.
                m_dtStockAccessoryList.Columns["STORED_ACCESSORY_IS_OE"].DefaultValue = false;
                bsStockAccessoryList.DataSource = m_dtStockAccessoryList;

                bool bExist = false;
                DataRow row, newRow;
                // Lines this bill has already saved are folded back into the list, so the limit
                // for an item covers what this bill itself returns; e.g. AMOUNT 3 plus a saved
                // return of 2 gives a limit of 5 while the bill is edited.
                foreach (DataRow dr in m_dtDetail.Rows)
                {
                    // Deleted and Modified rows use the Original version, the quantity that is
                    // stored in the database, because the current value is unsaved or, for a
                    // deleted row, unreadable.
                    if (dr.RowState == DataRowState.Deleted || dr.RowState == DataRowState.Modified)
                    {
                        bExist = false;
                        //解决异常：“集合已修改;可执行枚举操作可能无法执行。”
                        foreach (Object tmprow in m_dtStockAccessoryList.Rows)
                        {
                            row = (DataRow)tmprow;
                            if (row["USED_ITEM_ID"].Equals(dr["USED_ITEM_ID", DataRowVersion.Original]))
                            {
                                bExist = true;
                                // The casts need AMOUNT to come back as double and RUSED_AMOUNT as
                                // float; another column type throws InvalidCastException here.
                                row["AMOUNT"] = (double)row["AMOUNT"] + (float)dr["RUSED_AMOUNT", DataRowVersion.Original];
                                break;
                            }
                        }

                        // An item returned by this bill but absent from the issued list gets a row
                        // built from the detail line's own values, so the part lookup can still
                        // display it.
                        if (!bExist)
                        {
                            newRow = m_dtStockAccessoryList.NewRow();
                            newRow["REPAIR_STATION_ID"] = GLOBAL.s_CurrentUserSession.RepairStationID;
                            newRow["USED_ITEM_ID"] = dr["USED_ITEM_ID", DataRowVersion.Original];
                            newRow["STORAGE_ID"] = dr["STORAGE_ID", DataRowVersion.Original];
                            newRow["AMOUNT"] = 0;
                            newRow["ACCESSORY_ENTITY_NAME_ID"] = dr["ACCESSORY_ENTITY_NAME_ID", DataRowVersion.Original];
                            newRow["STORED_ACCESSORY_STORAGE_POSITION"] = dr["STORED_ACCESSORY_STORAGE_POSITION", DataRowVersion.Original];
                            newRow["RUSED_AMOUNT"] = dr["RUSED_AMOUNT", DataRowVersion.Original];
                            newRow["USED_ITEM_PRICE"] = dr["USED_ITEM_PRICE", DataRowVersion.Original];
                            newRow["ACCESSORY_ENTITY_NAME_NO"] = dr["ACCESSORY_ENTITY_NAME_NO", DataRowVersion.Original];
                            newRow["ACCESSORY_NAME_ID"] = dr["ACCESSORY_NAME_ID", DataRowVersion.Original];
                            newRow["ACCESSORY_NAME"] = dr["ACCESSORY_NAME", DataRowVersion.Original];
                            newRow["ACCESSORY_NICK_NAME"] = dr["ACCESSORY_NICK_NAME", DataRowVersion.Original];
                            newRow["ACCESSORY_UNIT_NAME"] = dr["ACCESSORY_UNIT_NAME", DataRowVersion.Original];
                            newRow["STORED_ACCESSORY_IS_OE"] = dr["STORED_ACCESSORY_IS_OE", DataRowVersion.Original];
                            newRow["VEHICLE_MODEL_ID"] = dr["VEHICLE_MODEL_ID", DataRowVersion.Original];
                            newRow["VEHICLE_MODEL_NAME"] = dr["VEHICLE_MODEL_NAME", DataRowVersion.Original];
                            newRow["ACCESSORY_ORG_NO"] = dr["ACCESSORY_ORG_NO", DataRowVersion.Original];
                            newRow["ACCESSORY_PIC_NO"] = dr["ACCESSORY_PIC_NO", DataRowVersion.Original];
                            newRow["ACCESSORY_PRODUCTOR"] = dr["ACCESSORY_PRODUCTOR", DataRowVersion.Original];
                            newRow["STORAGE_NAME"] = dr["STORAGE_NAME", DataRowVersion.Original];

                            m_dtStockAccessoryList.Rows.Add(newRow);
                        }
                    }

                    // Unchanged rows read current values, which equal the original ones for such
                    // rows; Added rows are not folded in at all.
                    if (dr.RowState == DataRowState.Unchanged)
                    {
                        bExist = false;
                        foreach (Object tmprow in m_dtStockAccessoryList.Rows)
                        {
                            //解决异常：“集合已修改;可执行枚举操作可能无法执行。”
                            row = (DataRow)tmprow;
                            if (row["USED_ITEM_ID"].Equals(dr["USED_ITEM_ID", DataRowVersion.Original]))
                            {
                                bExist = true;
                                // Same double/float column types are required as above.
                                row["AMOUNT"] = (double)row["AMOUNT"] + (float)dr["RUSED_AMOUNT"];
                                break;
                            }
                        }

                        if (!bExist)
                        {
                            newRow = m_dtStockAccessoryList.NewRow();
                            newRow["REPAIR_STATION_ID"] = GLOBAL.s_CurrentUserSession.RepairStationID;
                            newRow["USED_ITEM_ID"] = dr["USED_ITEM_ID"];
                            newRow["STORAGE_ID"] = dr["STORAGE_ID"];
                            newRow["AMOUNT"] = 0;
                            newRow["ACCESSORY_ENTITY_NAME_ID"] = dr["ACCESSORY_ENTITY_NAME_ID"];
                            newRow["STORED_ACCESSORY_STORAGE_POSITION"] = dr["STORED_ACCESSORY_STORAGE_POSITION"];
                            newRow["RUSED_AMOUNT"] = dr["RUSED_AMOUNT"];
                            newRow["USED_ITEM_PRICE"] = dr["USED_ITEM_PRICE"];
                            newRow["ACCESSORY_ENTITY_NAME_NO"] = dr["ACCESSORY_ENTITY_NAME_NO"];
                            newRow["ACCESSORY_NAME_ID"] = dr["ACCESSORY_NAME_ID"];
                            newRow["ACCESSORY_NAME"] = dr["ACCESSORY_NAME"];
                            newRow["ACCESSORY_NICK_NAME"] = dr["ACCESSORY_NICK_NAME"];
                            newRow["ACCESSORY_UNIT_NAME"] = dr["ACCESSORY_UNIT_NAME"];
                            newRow["STORED_ACCESSORY_IS_OE"] = dr["STORED_ACCESSORY_IS_OE"];
                            newRow["VEHICLE_MODEL_ID"] = dr["VEHICLE_MODEL_ID"];
                            newRow["VEHICLE_MODEL_NAME"] = dr["VEHICLE_MODEL_NAME"];
                            newRow["ACCESSORY_ORG_NO"] = dr["ACCESSORY_ORG_NO"];
                            newRow["ACCESSORY_PRODUCTOR"] = dr["ACCESSORY_PRODUCTOR"];
                            newRow["STORAGE_NAME"] = dr["STORAGE_NAME"];
                            newRow["ACCESSORY_PIC_NO"] = dr["ACCESSORY_PIC_NO"];
                            m_dtStockAccessoryList.Rows.Add(newRow);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// 配件信息改变时，同步明细显示
        /// </summary>
        private void gvDetail_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            // The returnable list is rebuilt on every focus change so limits reflect the rows'
            // latest states.
            RefreshStockList();

            // The new-item row and the special -999999 handle have no data row, so no column
            // settings are changed for them.
            if (e.FocusedRowHandle == DevExpress.XtraGrid.GridControl.NewItemRowHandle || e.FocusedRowHandle == -999999) return;
            DataRowView rv = (DataRowView)gvDetail.GetRow(e.FocusedRowHandle);
            DataRow row = rv == null ? null : rv.Row;
            // bNoSelected is always false here, so the part attributes below are always shown
            // read-only: they are filled from the chosen part and never typed.
            bool bNoSelected = false;
            gcAccessoryName.OptionsColumn.AllowEdit = bNoSelected;
            gcAccessoryName.OptionsColumn.ReadOnly = !bNoSelected;
            gcAccessoryUnit.OptionsColumn.AllowEdit = bNoSelected;
            gcAccessoryUnit.OptionsColumn.ReadOnly = !bNoSelected;
            gcIsOE.OptionsColumn.AllowEdit = bNoSelected;
            gcIsOE.OptionsColumn.ReadOnly = !bNoSelected;
            gcUsedVehicleModel.OptionsColumn.AllowEdit = bNoSelected;
            gcUsedVehicleModel.OptionsColumn.ReadOnly = !bNoSelected;
            gcOrgAccessoryCode.OptionsColumn.AllowEdit = bNoSelected;
            gcOrgAccessoryCode.OptionsColumn.ReadOnly = !bNoSelected;

            gcPicAccessoryCode.OptionsColumn.AllowEdit = bNoSelected;
            gcPicAccessoryCode.OptionsColumn.ReadOnly = !bNoSelected;

            gcAccessoryProductor.OptionsColumn.AllowEdit = bNoSelected;
            gcAccessoryProductor.OptionsColumn.ReadOnly = !bNoSelected;
        }

        /// <summary>
        /// 配件信息改变时，同步更新显示
        /// </summary>
        private void gvDetail_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            // GetDataRow yields null for rows without a DataRow, and such rows are ignored.
            DataRow row = gvDetail.GetDataRow(e.RowHandle);
            if (row == null) return;

            // Changing the part code locks the attribute columns, storage and position included,
            // and copies their values from the matching issued-part row.
            if (e.Column.Equals(gcAccessoryCode))
            {
                bool bNoSelected = false;

                gcAccessoryName.OptionsColumn.AllowEdit = bNoSelected;
                gcAccessoryName.OptionsColumn.ReadOnly = !bNoSelected;
                gcAccessoryUnit.OptionsColumn.AllowEdit = bNoSelected;
                gcAccessoryUnit.OptionsColumn.ReadOnly = !bNoSelected;
                gcIsOE.OptionsColumn.AllowEdit = bNoSelected;
                gcIsOE.OptionsColumn.ReadOnly = !bNoSelected;
                gcUsedVehicleModel.OptionsColumn.AllowEdit = bNoSelected;
                gcUsedVehicleModel.OptionsColumn.ReadOnly = !bNoSelected;
                gcOrgAccessoryCode.OptionsColumn.AllowEdit = bNoSelected;
                gcOrgAccessoryCode.OptionsColumn.ReadOnly = !bNoSelected;

                gcPicAccessoryCode.OptionsColumn.AllowEdit = bNoSelected;
                gcPicAccessoryCode.OptionsColumn.ReadOnly = !bNoSelected;

                gcAccessoryProductor.OptionsColumn.AllowEdit = bNoSelected;
                gcAccessoryProductor.OptionsColumn.ReadOnly = !bNoSelected;

                gcStorage.OptionsColumn.AllowEdit = bNoSelected;
                gcStorage.OptionsColumn.ReadOnly = !bNoSelected;
                gcStoragePosition.OptionsColumn.AllowEdit = bNoSelected;
                gcStoragePosition.OptionsColumn.ReadOnly = !bNoSelected;

                // The cast requires the lookup's value to be a long; a null, DBNull or 0 value
                // clears the copied attributes instead.
                if (e.Value != null && !(e.Value is DBNull) && (long)e.Value != 0L)
                {
                  
                        //解决异常：“集合已修改;可执行枚举操作可能无法执行。”
                        foreach (object tmprow in m_dtStockAccessoryList.Rows)
                        {
                            DataRow rowTmp = (DataRow)tmprow;
                            // Matches on USED_ITEM_ID, the issued-item key that also serves as the
                            // lookup's ValueMember; when no row matches nothing is copied.
                            if (rowTmp["USED_ITEM_ID"].Equals(e.Value))
                            {
                                row["ACCESSORY_NAME_ID"] = rowTmp["ACCESSORY_NAME_ID"];
                                row["ACCESSORY_ENTITY_NAME_ID"] = rowTmp["ACCESSORY_ENTITY_NAME_ID"];
                                row["ACCESSORY_UNIT_NAME"] = rowTmp["ACCESSORY_UNIT_NAME"];
                                row["STORED_ACCESSORY_IS_OE"] = rowTmp["STORED_ACCESSORY_IS_OE"];
                                row["VEHICLE_MODEL_ID"] = rowTmp["VEHICLE_MODEL_ID"];
                                row["ACCESSORY_ORG_NO"] = rowTmp["ACCESSORY_ORG_NO"];
                                row["ACCESSORY_PIC_NO"] = rowTmp["ACCESSORY_PIC_NO"];
                                row["ACCESSORY_PRODUCTOR"] = rowTmp["ACCESSORY_PRODUCTOR"];
                                // Storage, price and position follow the issued record, so a
                                // return goes back to where the part came from at the price it was
                                // issued.
                                row["STORAGE_ID"] = rowTmp["STORAGE_ID"];
                                row["USED_ITEM_PRICE"] = rowTmp["USED_ITEM_PRICE"];
                                row["STORED_ACCESSORY_STORAGE_POSITION"] = rowTmp["STORED_ACCESSORY_STORAGE_POSITION"];
                                break;
                            }
                        }
                  
                }
                else
                {
                    row["ACCESSORY_ENTITY_NAME_ID"] = DBNull.Value;
                    row["ACCESSORY_NAME_ID"] = DBNull.Value;
                    row["ACCESSORY_UNIT_NAME"] = DBNull.Value;
                    row["STORED_ACCESSORY_IS_OE"] = DBNull.Value;
                    row["VEHICLE_MODEL_ID"] = DBNull.Value;
                    row["ACCESSORY_ORG_NO"] = DBNull.Value;
                    row["ACCESSORY_PIC_NO"] = DBNull.Value;
                    row["ACCESSORY_PRODUCTOR"] = DBNull.Value;
                    row["USED_ITEM_PRICE"] = DBNull.Value;
                    row["STORED_ACCESSORY_STORAGE_POSITION"] = DBNull.Value;

                }
            }

            // The line total is recomputed only when quantity or unit price is edited; missing
            // values count as 0, e.g. 2 × 35.50 gives 71.00, a blank price gives 0.
            if (e.Column.Equals(gcAmount) || e.Column.Equals(gcSellPrice))
            {
                decimal amount = 0;
                decimal price = 0;
                if (row["RUSED_AMOUNT"] != null && !(row["RUSED_AMOUNT"] is DBNull))
                {
                    amount = Convert.ToDecimal(row["RUSED_AMOUNT"]);
                }
                if (row["USED_ITEM_PRICE"] != null && !(row["USED_ITEM_PRICE"] is DBNull))
                {
                    price = Convert.ToDecimal(row["USED_ITEM_PRICE"]);
                }
                row["TOTAL_MONEY"] = amount * price;
            }

        }


        /// <summary>
        /// 配件退库单存为配件退库单
        /// </summary>
        private void cmdSave_Click(object sender, EventArgs e)
        {
            // Posted bills (m_State 1) cannot be saved.
            if (m_State == 1)
            {
                MsgBox.Show("此配件领用退库单已经入账，不能修改！", "操作提示！", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            if (Convert.ToBoolean(GMISConfig.GetSysConfigValue(SystemConfigType.不能修改配件相关时间)))
            {
                deUsedDatetime.DateTime = System.DateTime.Now;
            }

            //需要强制提交数据修改，否则下面取数据时会出现异常
            gvDetail.CloseEditor();
            gvDetail.UpdateCurrentRow();

            // Every write below goes through this transaction object; each failure path jumps to
            // TransactionEnd, which rolls back all of it.
            TDBA tDBA = GLOBAL.s_CurrentDBA.GetNewTransactionDBA();
            DataRow newRow = null;

            tDBA.BeginTransaction();

            newRow = m_dtBill.Rows[0];
            // Lookup values are copied into the header row here because, unlike the text boxes,
            // they are not data-bound.
            newRow["RETURN_USER_ID"] = lueUser.EditValue == null ? DBNull.Value : lueUser.EditValue;
            newRow["REPAIR_ID"] = lueRepairNoList.EditValue == null ? DBNull.Value : lueRepairNoList.EditValue;
            newRow["RUSED_BILL_REMARK"] = txtRemark.Text;

            //确保不正确的操作不被保存到数据库中
            if (newRow["RETURN_USER_ID"] is DBNull)
            {
                MsgBox.Show("必须选择退库人员！", "操作提示！", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                lueUser.Focus();
                goto TransactionEnd;
            }
            if (newRow["RUSED_BILL_TIME"] is DBNull)
            {
                MsgBox.Show("必须选择退库日期！", "操作提示！", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                deUsedDatetime.Focus();
                goto TransactionEnd;
            }
            if (newRow["RUSED_BILL_NO"] is DBNull || newRow["RUSED_BILL_NO"].Equals(""))
            {
                MsgBox.Show("必须输入配件退库单号！", "操作提示！", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                txtBillNo.Focus();
                goto TransactionEnd;
            }
            if (newRow["REPAIR_ID"] is DBNull)
            {
                MsgBox.Show("必须选择车辆报修单号！", "操作提示！", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                lueRepairNoList.Focus();
                goto TransactionEnd;
            }
            //用数据库存储过程判断是否正确
            {
                // The stored procedure counts other bills of this station with the same number,
                // excluding this bill's own id.
                object objCount = tDBA.ExecuteScalar("RETURN_USED_ACCESSORY_BILL_Exists",
                    newRow["RUSED_BILL_ID"], GLOBAL.s_CurrentUserSession.RepairStationID, txtBillNo.Text);
                if (objCount != null)
                {
                    // The scalar must be an int for this cast to succeed.
                    if ((int)objCount > 0)
                    {
                        string txt = DBA.GetNewBillNumber(SystemConfigType.配件领用退库单号);
                        // When no fresh number can be generated, the number box is opened for
                        // manual input and the save stops; otherwise the fresh number replaces the
                        // duplicate and saving continues.
                        if (string.IsNullOrEmpty(txt))
                        {
                            MsgBox.Show("配件退库单号不能重复，在数据库中已经存在相同的配件退库单号！", "操作提示！", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                            txtBillNo.Enabled = true;//单号重复
                            txtBillNo.ReadOnly = false;
                            txtBillNo.Focus();
                            goto TransactionEnd;
                        }
                        else
                        {
                            newRow["RUSED_BILL_NO"] = txt;
                            txtBillNo.Text = txt;
                            MsgBox.Show("配件退库单号不能重复，在数据库中已经存在相同的配件退库单号！\r\n\r\n重新分配的新配件退库单号为：" + txt, "操作提示！", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        }
                    }
                }
            }
            // modify master bill
            ReturnValue masterKeyResult = new ReturnValue();
            ReturnValue masterNoResult = new ReturnValue();
            int? successCount = null;
            long newBillId = (long)newRow["RUSED_BILL_ID"];
            // Id 0 means the header has never been stored: it is inserted and the new key comes
            // back through masterKeyResult; otherwise it is updated in place.
            if (newRow["RUSED_BILL_ID"].Equals(0L))
            {
                successCount = tDBA.ExecuteNonQuery("RETURN_USED_ACCESSORY_BILL_ADD",
                    masterKeyResult,
                    newRow["REPAIR_ID"],
                    newRow["REPAIR_STATION_ID"],
                    newRow["RETURN_USER_ID"],
                    newRow["OPERATOR"],
                    newRow["RUSED_BILL_NO"],
                    newRow["RUSED_BILL_TIME"],
                    newRow["RUSED_BILL_REMARK"]);
                // A null count or a missing output key both count as failure.
                if (!successCount.HasValue || masterKeyResult.IsNull)
                {
                    MsgBox.Show("添加新的配件退库单失败！", "错误提示！", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    goto TransactionEnd;
                }
                else newBillId = masterKeyResult.LongValue;
            }
            else
            {
                successCount = tDBA.ExecuteNonQuery("RETURN_USED_ACCESSORY_BILL_Update",
                    newRow["RUSED_BILL_ID"],
                    newRow["REPAIR_ID"],
                    newRow["RETURN_USER_ID"],
                    newRow["RUSED_BILL_NO"],
                    newRow["RUSED_BILL_TIME"],
                    newRow["RUSED_BILL_REMARK"]);
                if (!successCount.HasValue)
                {
                    MsgBox.Show("更新配件退库单失败！", "错误提示！", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    goto TransactionEnd;
                }
            }

            long usedInAccessoryId = 0L;

            //第一步：先删除记录
            foreach (Object oTmp in m_dtDetail.Rows)
            {
                //解决异常：“集合已修改;可执行枚举操作可能无法执行。”
                DataRow drTmpRow = (DataRow)oTmp;
                if (drTmpRow.RowState == DataRowState.Unchanged || drTmpRow.RowState == DataRowState.Detached) continue;
                // Reading a deleted row's current values would throw, so the cast runs only for
                // live rows.
                if (drTmpRow.RowState != DataRowState.Deleted) usedInAccessoryId = (long)drTmpRow["ACCESSORY_ENTITY_NAME_ID"];

                switch (drTmpRow.RowState)
                {
                    case DataRowState.Deleted:
                        // A deleted row's key can only be read through the Original version.
                        successCount = tDBA.ExecuteNonQuery("RETURN_USED_ACCESSORY_DETAIL_Delete", drTmpRow["RUSED_ITEM_ID", DataRowVersion.Original]);
                        if (!successCount.HasValue)
                        {
                            MsgBox.Show("删除退库配件失败！", "错误提示！", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            goto TransactionEnd;
                        }
                        break;
                }
            }

            //第二步 处理添加或修改
            foreach (Object oTmp in m_dtDetail.Rows)
            {
                //为了解决异常：“集合已修改;可执行枚举操作可能无法执行。” 这里增加这个变量
                DataRow drTmpRow = (DataRow)oTmp;

                if (drTmpRow.RowState == DataRowState.Unchanged ||
                    drTmpRow.RowState == DataRowState.Detached) continue;
                if (drTmpRow.RowState == DataRowState.Deleted) continue;//原领用配件记录删除，这里不用处理，上面的循环已经处理
                else usedInAccessoryId = (long)drTmpRow["ACCESSORY_ENTITY_NAME_ID"];

                switch (drTmpRow.RowState)
                {
                    case DataRowState.Added:
                        // masterKeyResult is reused as the output holder for the new detail key;
                        // it is checked but its value is not kept, since the reload after commit
                        // re-reads the detail keys.
                        successCount = tDBA.ExecuteNonQuery("RETURN_USED_ACCESSORY_DETAIL_ADD",
                            masterKeyResult,
                            drTmpRow["USED_ITEM_ID"],
                            newBillId,
                            drTmpRow["RUSED_AMOUNT"],
                            drTmpRow["RUSED_REMARK"]);
                        // Failure of a single line rolls back the header write as well.
                        if (!successCount.HasValue || masterKeyResult.IsNull)
                        {
                            MsgBox.Show("添加新的退库配件失败！", "错误提示！", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            goto TransactionEnd;
                        }
                        break;
                    case DataRowState.Modified:
                        successCount = tDBA.ExecuteNonQuery("RETURN_USED_ACCESSORY_DETAIL_Update",
                            drTmpRow["RUSED_ITEM_ID"],
                            drTmpRow["USED_ITEM_ID"],
                            drTmpRow["RUSED_AMOUNT"],
                            drTmpRow["RUSED_REMARK"]);
                        if (!successCount.HasValue)
                        {
                            MsgBox.Show("更新退库配件项失败！", "错误提示！", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            goto TransactionEnd;
                        }

                        break;
                }
            }

            #region 修改配件退库单操作日志

            StringBuilder logBuilder = new StringBuilder();
            // For an existing bill (iState 2) each changed line gets its own log entry: added,
            // modified with before/after values, or deleted; a new bill gets one summary entry.
            if (iState == 2)
            {
                foreach (DataRow dr in m_dtDetail.Rows)
                {
                    if (dr.RowState == DataRowState.Unchanged)
                        continue;
                    else
                    {
                        // Length = 0 clears the builder so each line's entry stands alone.
                        logBuilder.Length = 0;
                        if (dr.RowState == DataRowState.Added)
                        {
                            logBuilder.Append("配件退库单：" + txtBillNo.Text.ToString() + " 配件退库修改成功" + "\r\n新增退库配件：" + dr["ACCESSORY_NAME_ID"].ToString() + "\r\n退库数量：" + dr["RUSED_AMOUNT"].ToString() + "\r\n单价：" + Convert.ToDouble(dr["USED_ITEM_PRICE"]).ToString("f2") + "元" +
                              "\r\n操作员：" + GLOBAL.s_CurrentUserSession.UserName +
                              "\r\n修改日期：" + System.DateTime.Now.ToString());
                            LogCommon.LogCommonAdd(logBuilder.ToString(), System.DateTime.Now, "配件退库入库修改", LogTypeBLL.配件管理);
                        }
                        else if (dr.RowState != DataRowState.Deleted)
                        {
                            logBuilder.Append("配件退库单：" + txtBillNo.Text.ToString() + " 配件退库修改成功");
                            // Values are compared as strings, so only a difference in their text
                            // is logged as a change; e.g. original quantity 2 and current 3 logs
                            // "2 改为：3".
                            if (dr["ACCESSORY_NAME_ID", DataRowVersion.Original].ToString() != dr["ACCESSORY_NAME_ID", DataRowVersion.Current].ToString())
                            {
                                logBuilder.Append("\r\n退库配件：" + dr["ACCESSORY_NAME_ID", DataRowVersion.Original].ToString() + " 改为：" + dr["ACCESSORY_NAME_ID", DataRowVersion.Current].ToString());
                            }
                            else
                            {
                                logBuilder.Append("\r\n退库配件：" + dr["ACCESSORY_NAME_ID"].ToString());
                            }
                            if (dr["RUSED_AMOUNT", DataRowVersion.Original].ToString() != dr["RUSED_AMOUNT", DataRowVersion.Current].ToString())
                            {
                                logBuilder.Append("\r\n数量：" + dr["RUSED_AMOUNT", DataRowVersion.Original].ToString() + " 改为：" + dr["RUSED_AMOUNT", DataRowVersion.Current].ToString());
                            }
                            if (dr["USED_ITEM_PRICE", DataRowVersion.Original].ToString() != dr["USED_ITEM_PRICE", DataRowVersion.Current].ToString())
                            {
                                logBuilder.Append("\r\n单价：" + Convert.ToDouble(dr["USED_ITEM_PRICE", DataRowVersion.Original]).ToString("f2") + "元 改为：" + Convert.ToDouble(dr["USED_ITEM_PRICE", DataRowVersion.Current]).ToString("f2") + "元");
                            }

                            logBuilder.Append("\r\n操作员：" + GLOBAL.s_CurrentUserSession.UserName + "\r\n修改日期：" + System.DateTime.Now.ToString());

                            LogCommon.LogCommonAdd(logBuilder.ToString(), System.DateTime.Now, "配件退库入库修改", LogTypeBLL.配件管理);
                        }
                        else if (dr.RowState == DataRowState.Deleted)
                        {
                            logBuilder.Append("配件退库单：" + txtBillNo.Text.ToString() + " 配件退库修改成功\r\n删除配件：" +
                              dr["ACCESSORY_NAME_ID", DataRowVersion.Original].ToString() +
                              "\r\n操作员：" + GLOBAL.s_CurrentUserSession.UserName +
                              "\r\n修改日期：" + System.DateTime.Now.ToString());
                            LogCommon.LogCommonAdd(logBuilder.ToString(), System.DateTime.Now, "配件退库入库修改", LogTypeBLL.配件管理);
                        }
                    }
                }
            }
            else
            {
                LogCommon.LogCommonAdd("配件退库单：" + txtBillNo.Text.ToString() + " 配件退库成功"
                    + "\r\n退库人：" + lueUser.Text + "\r\n退库日期：" + deUsedDatetime.DateTime.ToString(),
                    System.DateTime.Now, "配件退库入库", LogTypeBLL.配件管理);
            }
            #endregion
            // Commits only after every header, detail and log step has succeeded.
            tDBA.CommitTransaction();
            // Reloading from the database resets every row state to Unchanged and refreshes the
            // Tag values, so the change detection no longer sees unsaved edits.
            cmdModifyBill(newBillId);//新的帐单
            cmdPrint.Enabled = true;
            MsgBox.Show("配件领用退库成功!", "操作提示!", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            return;

        // Shared failure exit: rolls back, and when the caller passed FormClosingEventArgs
        // (closing or "new bill"), sets Cancel so that caller stops.
        TransactionEnd: tDBA.RollbackTransaction();
            if (e is FormClosingEventArgs) ((FormClosingEventArgs)e).Cancel = true;
        }

        private void gvDetail_ValidateRow(object sender, DevExpress.XtraGrid.Views.Base.ValidateRowEventArgs e)
        {
            // e.Row is expected to be a DataRowView over m_dtDetail.
            DataRowView rowData = (DataRowView)e.Row;
            GridView gridView = sender as GridView;
            DataRow row = null;
            string ErrorInfo = "";
            try
            {
                // When the row cannot be read, the handler returns and leaves the row valid.
                if (rowData.Row != null) row = rowData.Row;
            }
            catch
            {
                return;
            }

            // Checks in order: a part is chosen, the quantity is positive, it does not exceed the
            // returnable amount, and the part is not already on another live line of this bill.
            if (row["USED_ITEM_ID"] is DBNull ||
                    row["USED_ITEM_ID"].Equals(0L))
            {
                gvDetail.FocusedColumn = gcStorage;
                ErrorInfo = "必须选择要退库的配件!";
            }
            else if (row["RUSED_AMOUNT"] is DBNull ||
                Convert.ToDouble(row["RUSED_AMOUNT"]) <= 0)
            {
                gvDetail.FocusedColumn = gcAmount;
                ErrorInfo = "退库数量必需大于零";
            }
            else
            {
                float iAmount = 0;
                float tuikuAmount = 0;
                // The cast requires RUSED_AMOUNT to be a float column.
                tuikuAmount = (float)row["RUSED_AMOUNT"];

                // The limit is AMOUNT of the matching returnable row; when no row matches, the
                // limit stays 0 and any positive quantity fails.
                foreach (DataRow drs in m_dtStockAccessoryList.Rows)
                {
                    if (drs["USED_ITEM_ID"].Equals(row["USED_ITEM_ID"]))
                    {
                        iAmount = (float)(Convert.ToDouble(drs["AMOUNT"].ToString()));
                        break;
                    }
                }

                // The 0.000001 slack absorbs float rounding: limit 3 and quantity 3 passes,
                // quantity 3.5 fails with "(3)" in the message.
                if (Convert.ToDouble(iAmount) + 0.000001 < Convert.ToDouble(row["RUSED_AMOUNT"]))
                {
                    gvDetail.FocusedColumn = gcAmount;
                    ErrorInfo = "退库数量不能大于领用数量(" + iAmount.ToString() + ")";
                }
                else  //判断退回的配件里是否已经拥有相同配件
                {
                    foreach (DataRow dr in m_dtDetail.Rows)
                    {
                        // Deleted rows are skipped, so a part whose old line was deleted can be
                        // added again.
                        if (dr.RowState == DataRowState.Deleted)
                            continue;
                        if (dr.Equals(row)) continue; //该行退回的配件是否已经在之前退回过呢？
                        if (dr["USED_ITEM_ID"].Equals(row["USED_ITEM_ID"]))
                        {
                            gvDetail.FocusedColumn = gcAccessoryCode;
                            ErrorInfo = "已经退库了此配件，不能够在一个配件退库单里重复退库同一个配件！";
                            goto Err_继续修改;
                        }
                    }

                    // All checks passed; the row is accepted.
                    return;

                }
            }
        Err_继续修改:
            {
                DialogResult dResult = DialogResult.None;
                dResult = MsgBox.Show(ErrorInfo + "\r\n【点\"确定\"继续修改,点\"取消\"将取消当前行的所有修改!】", "操作提示！",
                    MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk);
                // OK keeps the user in the row to correct it (Valid = false); Cancel reverts all
                // of the row's uncommitted edits.
                if (dResult == DialogResult.OK)
                {
                    gridView.Focus();
                    e.Valid = false;
                }
                else
                {
                    gridView.CancelUpdateCurrentRow();
                }

                return;
            }
        }

        private void grdDetail_KeyDown(object sender, KeyEventArgs e)
        {
            // Handles only Delete; the row delete button reaches here through a sent Delete key.
            if (e.KeyCode != Keys.Delete) return;
            DataRow row = gvDetail.GetDataRow(gvDetail.FocusedRowHandle);
            if (row != null)
            {
                // A row already marked deleted is left alone, so it is not deleted twice.
                if (row.RowState == DataRowState.Deleted) return;
                if (MsgBox.Show("你是否确定要删除当前选定的行？", "删除提示!", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes) return;
                // Column 0 holds the bill id, which is 0 for an unsaved bill as the placeholder
                // row in cmdModifyBill shows; only a saved bill is offered removal of the whole
                // bill once its last line is gone.
                if (m_dtBill.Rows[0][0].ToString() != "0")
                {
                    row.Delete();
                    // Called with null arguments only to recompute the total label.
                    gvDetail_RowUpdated(sender, null);

                    int iCount = 0;//判断是否全部删除了
                    foreach (DataRow dr in m_dtDetail.Rows)
                    {
                        if (dr.RowState == DataRowState.Deleted) continue;
                        iCount++;//未删除的明细
                    }
                    if (iCount == 0) //删完了明细才删除表头
                    {
                        if (MsgBox.Show("领用配件已经全部删除！需要删除这张领用单吗？删除请点【确定】", "兴德汽修管理软件", MessageBoxButtons.OKCancel, MessageBoxIcon.Hand) == DialogResult.OK)
                        {
                            // Deleting the whole bill goes through the toolbar handler, with its
                            // permission, posted-state, settlement and confirmation checks.
                            cmdDelete_Click(sender, e);
                            return;
                        }
                    }
                }
                else
                {
                    // On an unsaved bill the row is simply removed; a deleted Added row leaves the
                    // table.
                    row.Delete();
                    gvDetail_RowUpdated(sender, null);
                }
            }
        }

        private void gvDetail_RowUpdated(object sender, DevExpress.XtraGrid.Views.Base.RowObjectEventArgs e)
        {
            lblSum.Text = "合计：";
            // Sums unit price × quantity over the lines not marked deleted, e.g. 2 × 35.50 + 1 ×
            // 10.00 gives "合计：81.00元".
            decimal sum = 0;
            foreach (DataRow dr in m_dtDetail.Rows)
            {
                if (dr.RowState == DataRowState.Deleted) continue;
                // USED_ITEM_PRICE must be a decimal column and RUSED_AMOUNT a float column for
                // these casts.
                sum += (decimal)dr["USED_ITEM_PRICE"] * Convert.ToDecimal((float)dr["RUSED_AMOUNT"]);
            }
            lblSum.Text = "合计：" + string.Format("{0:f2}", sum) + "元";
        }

        private void cmdQuery_Click(object sender, EventArgs e)
        {
            // An empty box clears the filter so all history bills show.
            if (string.IsNullOrEmpty(txtQuery.Text.Trim()))
                bsAllHistoryBill.Filter = "";
            else
            {
                // Single quotes are doubled so the text stays one filter literal; e.g. A'1 becomes
                // 'A''1'.
                string key = txtQuery.Text.Trim().Replace("'", "''");
                // Matches the text anywhere in the bill number or in the plate number.
                bsAllHistoryBill.Filter = "RUSED_BILL_NO like '%" + key + "%' OR VEHICLE_NUMBER_PLATE like '%" + key + "%'";
            }
        }

        private void txtQuery_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter in the query box runs the same filter as the button.
            if (e.KeyCode == Keys.Return) cmdQuery_Click(sender, EventArgs.Empty);
        }

        private void bpHistory_CustomDrawCardCaption(object sender, DevExpress.XtraGrid.Views.Card.CardCaptionCustomDrawEventArgs e)
        {
            DataRow row = ((DataRowView)bpHistory.GetRow(e.RowHandle)).Row;
            if (row != null)
            {
                // Card caption reads as the bill number followed by the plate in parentheses.
                e.CardCaption = "单号：" + row["RUSED_BILL_NO"].ToString() + "(" + row["VEHICLE_NUMBER_PLATE"].ToString() + ")";
            }
        }

        /// <summary>
        /// 删除当前历史单据
        /// </summary>
        private void cmdDelete_Click(object sender, EventArgs e)
        {
            // Deleting from the toolbar checks the delete permission.
            if (!GLOBAL.s_CurrentUserSession.CheckPermission("KF_PJTK_SC"))
            {
                MsgBox.Show("您无权删除配件退库单，请与系统管理员联系！", "操作提示！", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }

            // Posted bills cannot be deleted; m_State is set when a bill is opened from history.
            if (m_State == 1)
            {
                MsgBox.Show("此配件领用退库单已经入账，不能删除！", "操作提示！", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            // Only saved bills (id > 0) can be deleted; for a new bill the button does nothing.
            if (m_dtBill != null && (long)m_dtBill.Rows[0]["RUSED_BILL_ID"] > 0L)
            {

                // A settled vehicle (status other than "0") keeps its return bills.
                if (m_dtBill.Rows[0]["REPAIR_STATUS"].ToString() != "0")
                {
                    MsgBox.Show("该车辆已经结算,不能删除？", "删除提示！", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }


                if (MsgBox.Show("你确定要删除当前的配件退库单吗？", "删除提示！", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    int? ret = GLOBAL.s_CurrentDBA.ExecuteNonQuery("RETURN_USED_ACCESSORY_BILL_Delete", m_dtBill.Rows[0]["RUSED_BILL_ID"]);
                    // Success means a non-null result of at least one affected row.
                    if (ret.HasValue && ret.GetValueOrDefault() >= 1)
                    {
                        LogCommon.LogCommonAdd("配件退库单：" + txtBillNo.Text.ToString() + " 取消配件退库成功\r\n" +
                              "操作员：" + GLOBAL.s_CurrentUserSession.UserName +
                              "\r\n取消日期：" + System.DateTime.Now.ToString(),
                              System.DateTime.Now, "取消配件退库", LogTypeBLL.配件管理);
                        // After deletion the editor moves to a blank new bill, which also
                        // refreshes the history list.
                        cmdModifyBill(0L);
                    }
                    else
                        MsgBox.Show("删除配件退库单失败！", "删除错误！", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        /// <summary>
        /// 检测新建单据是否有修改，有则提示要保存
        /// </summary>
        private void frmAccessoryUse_FormClosing(object sender, FormClosingEventArgs e)
        {

            // Uses the same change test as cmdAdd_Click: modified header, any non-Unchanged line,
            // or lookup values that differ from their loaded Tags.
            bool hasChanged = false;
            if (m_dtBill != null && m_dtBill.Rows[0].RowState == DataRowState.Modified)
                hasChanged = true;

            // m_dtDetail is used without a null check, relying on the load handler having run
            // cmdModifyBill.
            foreach (DataRow dr in m_dtDetail.Rows)
            {
                if (dr.RowState != DataRowState.Unchanged)
                {
                    hasChanged = true; break;
                }
            }

            if ((lueUser.EditValue != null && lueUser.Tag == null) ||
                (lueUser.EditValue == null && lueUser.Tag != null) ||
                ((lueUser.EditValue == null || !lueUser.EditValue.Equals(lueUser.Tag)) && lueUser.Tag != null))
                hasChanged = true;

            if ((lueRepairNoList.EditValue != null && lueRepairNoList.Tag == null) ||
                (lueRepairNoList.EditValue == null && lueRepairNoList.Tag != null) ||
                ((lueRepairNoList.EditValue == null || !lueRepairNoList.EditValue.Equals(lueRepairNoList.Tag)) && lueRepairNoList.Tag != null))
                hasChanged = true;

            if (hasChanged)
            {
                switch (MsgBox.Show("关闭窗口之前你要保存你所做的任何修改吗？", "保存提示！", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question))
                {
                    case DialogResult.Yes:
                        // The real closing args are passed, so a failed save sets e.Cancel and the
                        // window stays open.
                        this.cmdSave_Click(sender, e);
                        break;
                    case DialogResult.No: break;//退出，并且不保存
                    case DialogResult.Cancel:
                        e.Cancel = true;//不退出
                        break;
                }
            }

        }

        //第一步是选择报修单，第二步是选择配件
        private void lueRepairNoList_EditValueChanged(object sender, EventArgs e)
        {
            // The grid opens only when the lookup holds a long repair id.
            if (lueRepairNoList.EditValue != null && lueRepairNoList.EditValue is long) panDetail.Enabled = true;
            else panDetail.Enabled = false;

            // A string value (text typed but not matched) or DBNull leaves the returnable list and
            // plate label as they were.
            if (lueRepairNoList.EditValue is string || lueRepairNoList.EditValue is DBNull)
            {
                return;
            }
            // The returnable parts depend on the chosen repair order, so the list is rebuilt on
            // every new pick.
            RefreshStockList();

            lblVehiclePlate.Text = "";
            lblVehiclePlate.Tag = DBNull.Value;
            // Shows the plate of the chosen order in the large label and keeps its vehicle id, as
            // text, in the label's Tag; with no match both stay empty.
            foreach (DataRow row in m_dtRepairNoList.Rows)
            {
                if (row["REPAIR_ID"].Equals(lueRepairNoList.EditValue))
                {
                    lblVehiclePlate.Text = row["VEHICLE_NUMBER_PLATE"].ToString();
                    lblVehiclePlate.Tag = row["VEHICLE_ID"].ToString();
                    break;

                }
            }
        }

        private void cbPrice_EditValueChanging(object sender, ChangingEventArgs e)
        {
            // Drops everything up to and including the first "￥", e.g. "￥12.50" becomes "12.50";
            // text without that sign is left as is.
            string value = e.NewValue.ToString();
            if (string.IsNullOrEmpty(value)) return;
            int idx = value.IndexOf("￥");
            if (idx != -1) e.NewValue = value.Substring(idx + 1);

        }
        //绑定里面两个下拉列表的时支持模糊查询，适用于搜索”采购单号”时使用
        private void gvInnerDetail_CellValueChanging(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            int position = -1;
            // In the lookup's auto-filter row, a leading "%" is added to typed text so the filter
            // matches it anywhere in the column, not only at the start.
            if (e.RowHandle == DevExpress.XtraGrid.GridControl.AutoFilterRowHandle && (null != e.Value))
            {
                if (e.Value.ToString().Length > 0 && e.Value.ToString()[0] != '%')
                {
                    DevExpress.XtraEditors.TextEdit editor = gvInnerDetail.ActiveEditor as DevExpress.XtraEditors.TextEdit;
                    // The caret position is saved and moved one place right afterwards, so typing
                    // continues after the added "%".
                    if (editor != null) position = editor.SelectionStart;
                    gvInnerDetail.SetRowCellValue(e.RowHandle, e.Column, "%" + e.Value.ToString());
                    gvInnerDetail.ActiveEditor.Text = "%" + e.Value.ToString();
                    if (editor != null) editor.SelectionStart = position + 1;
                }
                // A bare "%" left after erasing the text is cleared, returning the filter to
                // empty.
                if (e.Value.ToString() == "%")
                {
                    gvInnerDetail.ActiveEditor.Text = "";
                }
            }
        }

        private void gvDetail_ValidatingEditor(object sender, BaseContainerValidateEditorEventArgs e)
        {
            // Only quantity edits are checked here, while the cell is still open; ValidateRow
            // repeats the check when the row is committed.
            if (!gvDetail.FocusedColumn.Equals(gcAmount)) return;
            if (e.Value == null || e.Value is DBNull || string.IsNullOrEmpty(e.Value.ToString())) return;
            DataRow row = gvDetail.GetDataRow(gvDetail.FocusedRowHandle);
            if (row == null) return;

            // Rows with no part chosen yet are not limited.
            if (row["USED_ITEM_ID"] is DBNull || (long)row["USED_ITEM_ID"] <= 0L) return;

            float iAmount = 0;
            foreach (DataRow drs in m_dtStockAccessoryList.Rows)
            {
                if (drs["USED_ITEM_ID"].Equals(row["USED_ITEM_ID"]))
                {
                    iAmount = (float)(Convert.ToDouble(drs["AMOUNT"].ToString()));
                    break;
                }
            }

            // Same limit and 0.000001 slack as gvDetail_ValidateRow; on failure the editor stays
            // open showing ErrorText.
            if (Convert.ToDouble(iAmount) + 0.000001 < Convert.ToDouble(e.Value))
            {
                e.ErrorText = "退库数量不能大于领用数量(" + iAmount.ToString() + ")";
                e.Valid = false;
            }
        }
        //绑定里面两个下拉列表的时支持模糊查询，适用于搜索”采购单号”时使用
        private void gluView_CellValueChanging(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            // Same leading-"%" behaviour as gvInnerDetail_CellValueChanging, but for the part
            // lookup's view, taken from sender.
            GridView gridView = sender as GridView;
            int position = -1;
            if (e.RowHandle == DevExpress.XtraGrid.GridControl.AutoFilterRowHandle && (null != e.Value))
            {
                if (e.Value.ToString().Length > 0 && e.Value.ToString()[0] != '%')
                {
                    DevExpress.XtraEditors.TextEdit editor = gridView.ActiveEditor as DevExpress.XtraEditors.TextEdit;
                    if (editor != null) position = editor.SelectionStart;
                    gridView.SetRowCellValue(e.RowHandle, e.Column, "%" + e.Value.ToString());
                    gridView.ActiveEditor.Text = "%" + e.Value.ToString();
                    if (editor != null) editor.SelectionStart = position + 1;
                }
                if (e.Value.ToString() == "%")
                {
                    gridView.ActiveEditor.Text = "";
                }
            }
        }


        /// <summary>
        /// For the listed editor types Enter acts like Tab: the form takes focus and a Tab key is
        /// sent, moving input to the next control; other keys and controls get the default
        /// handling.
        /// </summary>
        protected override bool ProcessDialogKey(Keys aKey)
        {
            if (aKey == Keys.Return && (ActiveControl is TextBox
                || ActiveControl is DevComponents.DotNetBar.Controls.TextBoxX
                || ActiveControl is MonthCalendar
                || ActiveControl is DevExpress.XtraEditors.LookUpEdit
                || ActiveControl is DevExpress.XtraEditors.CalcEdit
                || ActiveControl is DevExpress.XtraEditors.SpinEdit
                || ActiveControl is DevComponents.DotNetBar.Controls.ComboBoxEx
                || ActiveControl is RadioButton
                || ActiveControl is DevExpress.XtraEditors.DateEdit))
            {
                Focus();
                SendKeys.Send("{TAB}");
                return true;
            }
            return base.ProcessDialogKey(aKey);
        }

        private void frmAccessoryUserReturn_TextChanged(object sender, EventArgs e)
        {
            // Keeps the title label in step with the form text that cmdModifyBill sets ("新建" or
            // "修改").
            lblTitle.Text = this.Text;
        }

        private void cmdPrint_Click(object sender, EventArgs e)
        {
            // The report-default config flag selects which of the two report layouts is used; both
            // take m_tuikuId and are shown modally in BaseReport.
            if (Convert.ToBoolean(GMISConfig.GetSysConfigValue(SystemConfigType.报表默认设置)))
            {
                GMIS_Client.Reports.PeijianReport.rptAccessoryUserReturn2 rpt = new GMIS_Client.Reports.PeijianReport.rptAccessoryUserReturn2();
                rpt.SetParameter(m_tuikuId);
                GMIS_Client.Forms.Base.BaseReport frmReport = new Forms.Base.BaseReport();//报表
                frmReport.Report = rpt;
                frmReport.Text = "领用退库单";
                frmReport.ShowDialog();
            }
            else
            {
                GMIS_Client.Reports.PeijianReport.rptAccessoryUserReturn rpt = new GMIS_Client.Reports.PeijianReport.rptAccessoryUserReturn();
                rpt.SetParameter(m_tuikuId);
                GMIS_Client.Forms.Base.BaseReport frmReport = new Forms.Base.BaseReport();//报表
                frmReport.Report = rpt;
                frmReport.Text = "领用退库单";
                frmReport.ShowDialog();
            }


        }




    }
}
