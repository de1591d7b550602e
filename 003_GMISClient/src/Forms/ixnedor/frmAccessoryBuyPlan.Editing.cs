/*
 * Edits one accessory purchase plan: a header row bound to text and date controls, a grid of
 * detail lines, and a side card list of earlier plans that can be opened or deleted. cmdModifyBill
 * is the hub: it loads or creates the header row, reloads the lookup tables, rebinds the grid and
 * sets the new or modify state. The load handler, the new button and deleting the open plan all
 * reach it with id 0. While lines are edited, the cell-change handler copies values between the
 * focused detail row and the in-memory lookup tables. The three ProcessNewValue handlers add
 * typed-in entries to those tables under negative temporary ids taken from m_tmpID.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.Editors;

using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Repository;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;

using GMIS_Client.Classes;
using GMIS_Client.Classes.BL.Alvivik;

namespace GMIS_Client.Forms.ixnedor
{
    public partial class frmAccessoryBuyPlan : DevExpress.XtraEditors.XtraForm
    {
        private System.ComponentModel.IContainer components = null;

        // 当前采购计划.
        private object caigoudanId = null;
        /// <summary>
        /// Source of temporary ids for rows typed in by the user. It starts at -1 and drops by one
        /// on every focused-row change, so the ids stay negative and differ between rows. Negative
        /// entity ids are what later mark a line as a custom entry whose descriptive columns stay
        /// editable.
        /// </summary>
        private long m_tmpID = -1;
        /// <summary>
        /// Edit mode: 0 before the first load, 1 while a new plan is shown, 2 while an existing
        /// plan is open. cmdModifyBill sets it from the header row's id.
        /// </summary>
        private int iState = 0;

        public frmAccessoryBuyPlan()
        {
            // The permission check runs before InitializeComponent, so a refused user returns with
            // no controls built and none of the handlers below attached.
            if (!GLOBAL.s_CurrentUserSession.CheckPermission("KF_PJCGJH"))
            {
                MsgBox.Show("你无权操作此界面，请与系统管理员联系！", "操作提示！", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                this.Close();
                return;
            }
            InitializeComponent();

            gvBuyDetail.GroupPanelText = "拖动指定列到此进行分组排序";
            // 隐藏GroupPanel.
            gvBuyDetail.OptionsView.ShowGroupPanel = false;
            // 去除所有列的筛选按钮
            foreach (DevExpress.XtraGrid.Columns.GridColumn gc in gvBuyDetail.Columns) gc.OptionsFilter.AllowFilter = false;

            // Hiding the minimize and maximize boxes applies only when the form is shown as a
            // dialog.
            if (base.Modal)
            {
                base.MinimizeBox = false;
                base.MaximizeBox = false;
            }

            cmdPrint.Enabled = false;

            #region 解决非法数据DataException.
            // NoAction makes the grid skip its own error message for a row that fails validation.
            gvBuyDetail.InvalidRowException += new DevExpress.XtraGrid.Views.Base.InvalidRowExceptionEventHandler(delegate(object sender, DevExpress.XtraGrid.Views.Base.InvalidRowExceptionEventArgs e)
            {
                e.ExceptionMode = DevExpress.XtraEditors.Controls.ExceptionMode.NoAction;
            });
            #endregion

            // The employee list is loaded once for the form's lifetime, unlike the lookups that
            // cmdModifyBill reloads on every plan switch.
            m_dtAllUser = GLOBAL.s_CurrentDBA.ExecuteQueryTable("EMPLOYEE_DATA_GetList"
                , new object[] { GLOBAL.s_CurrentUserSession.RepairStationID, DBNull.Value });
            this.bsUserList.DataSource = m_dtAllUser;

            // The grid is focused first so that the DEL keystroke sent next reaches it, and the
            // grid's own delete-key handling removes the focused line.
            this.delButton.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(delegate(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
            {
                gvBuyDetail.Focus();
                System.Windows.Forms.SendKeys.Send("{DEL}");
            });

            // One handler serves both card buttons and picks the action by comparing the button
            // caption. A caption change in the designer would therefore silently disable that
            // action.
            this.btOperation.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(
            delegate(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
            {
                DataRow d = null;

                if (e.Button.Caption == "修改(&M)")
                {
                    if (!GLOBAL.s_CurrentUserSession.CheckPermission("KF_CGJH_XG"))
                    {
                        MsgBox.Show("您无权修改采购计划单，请与系统管理员联系！", "操作提示！", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        return;
                    }

                    d = bpHistory.GetDataRow(bpHistory.FocusedRowHandle);
                    if (d != null)
                    {
                        // The row id is unboxed as long, so the history query must return
                        // BUY_PLAN_ID as a 64-bit integer or the cast throws.
                        cmdModifyBill((long)d["BUY_PLAN_ID"]);
                    }
                    // This is set even when no card is focused and nothing was opened;
                    // cmdModifyBill has already set the same value when a plan did load.
                    iState = 2; // 修改。
                }
                if (e.Button.Caption == "删除(&D)")
                {
                    if (!GLOBAL.s_CurrentUserSession.CheckPermission("KF_CGJH_SC"))
                    {
                        MsgBox.Show("您无权删除采购计划单，请与系统管理员联系！", "操作提示！", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        return;
                    }

                    d = bpHistory.GetDataRow(bpHistory.FocusedRowHandle);
                    if (d != null)
                    {
                        if (MsgBox.Show("你确定要删除当前选定的采购计划单吗？", "删除提示！", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                        {
                            // Deletion counts as done only when the procedure reports at least one
                            // affected row; 0 shows the error box and leaves the card in place.
                            if (GLOBAL.s_CurrentDBA.ExecuteNonQuery("ACCESSORY_BUY_PLAN_BILL_Delete"
                                , new object[] { d["BUY_PLAN_ID"] }) >= 1)
                            {
                                // If the deleted plan is the one open, the form resets to a new
                                // plan. The log records the number of the deleted plan.
                                string planNo = d["BUY_PLAN_NO"].ToString();
                                // m_dtBill is null until the first cmdModifyBill call, and after
                                // that it always holds one header row, so only Rows[0] is
                                // compared. Equals on the boxed ids needs both columns to have the
                                // same type, since a boxed long never equals a boxed int.
                                if (m_dtBill != null && m_dtBill.Rows[0]["BUY_PLAN_ID"].Equals(d["BUY_PLAN_ID"]))
                                {
                                    cmdModifyBill(0);
                                }
                                LogCommon.LogCommonAdd("采购计划单号：" + planNo + " 已经删除成功！\r\n" +
                                    "操作员：" + GLOBAL.s_CurrentUserSession.UserName + "\r\n" +
                                    "删除时间：" + DateTime.Now.ToString(), DateTime.Now, "删除配件采购计划", LogTypeBLL.配件管理);
                                // Delete followed by AcceptChanges drops the card row from the
                                // local history table without leaving it pending as a deleted
                                // change.
                                d.Delete();
                                d.Table.AcceptChanges();
                            }
                            else
                                MsgBox.Show("删除采购计划单失败！", "删除错误！", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                    }
                }
                // Both buttons end by hiding the history side bar, unless a permission check
                // returned earlier.
                barLeft.AutoHide = true;
                barLeft.AutoHideVisible = false;
            });
        }

        // 修改当前单据.
        private void cmdModifyBill(long lBillId)
        {
            // The new plan number is written into txtBuyPlanNO before the header row is built,
            // because a new row takes its number from that text box.
            DBA.GetNewBillNumber(SystemConfigType.采购计划单号, txtBuyPlanNO);

            m_dtBill = GLOBAL.s_CurrentDBA.ExecuteQueryTable("ACCESSORY_BUY_PLAN_BILL_GetModel"
                , new object[] { lBillId });
            if (lBillId == 0)
            {
                // The ten values are positional and must match the column order that the GetModel
                // query returns. The id is 0, and the station and current user come from the
                // session. The plan number is the one just generated, and both times are set to
                // the current time.
                m_dtBill.Rows.Add(new object[] { 0, GLOBAL.s_CurrentUserSession.RepairStationID
                    ,DBNull.Value, GLOBAL.s_CurrentUserSession.UserID, txtBuyPlanNO.Text, DateTime.Now, DateTime.Now, 0, DBNull.Value, DBNull.Value });
            }
            // Buyer is set directly rather than through a binding, and the same value is kept in
            // Tag next to it.
            lueBuyer.EditValue = m_dtBill.Rows[0]["BUYER"];
            lueBuyer.Tag = m_dtBill.Rows[0]["BUYER"];
            // Each binding is cleared before it is added again. WinForms rejects a second binding
            // to the same property, and the old binding would keep pointing at the previous header
            // table.
            txtBuyPlanNO.DataBindings.Clear();
            txtBuyPlanNO.DataBindings.Add("Text", m_dtBill, "BUY_PLAN_NO");
            deBuyDate.DataBindings.Clear();
            deBuyDate.DataBindings.Add("EditValue", m_dtBill, "BUY_PLAN_TIME");
            txtRemark.DataBindings.Clear();
            txtRemark.DataBindings.Add("Text", m_dtBill, "BUY_PLAN_REMARK");

            // 载入配件名称.
            m_dtStandardAccessoryList = GLOBAL.s_CurrentDBA.ExecuteQueryTable("ACCESSORY_NAME_GetList"
                , new object[] { GLOBAL.s_CurrentUserSession.RepairStationID });
            bsStandardAccessoryNameList.DataSource = m_dtStandardAccessoryList;
            // 载入统一编码配件名.
            m_dtEntityAccessoryNameList = GLOBAL.s_CurrentDBA.ExecuteQueryTable("ACCESSORY_ENTITY_NAME_GetList"
                , new object[] { GLOBAL.s_CurrentUserSession.RepairStationID });
            // New entity rows start with the flag false instead of DBNull, so the check-box column
            // shows a definite value for them.
            m_dtEntityAccessoryNameList.Columns["STORED_ACCESSORY_IS_OE"].DefaultValue = false;
            bsEntityAccessoryNameList.DataSource = m_dtEntityAccessoryNameList;
            // 载入生产商.
            m_dtAccessoryProductor = GLOBAL.s_CurrentDBA.ExecuteQueryTable("COMMON_INPUT_DATA_GetList"
                , new object[] { CommonInputType.配件生产商.ToString() });
            this.bsAccessoryProductor.DataSource = m_dtAccessoryProductor;
            // 载入车型列表.
            m_dtVehicleModelType = GLOBAL.s_CurrentDBA.ExecuteQueryTable("VEHICLE_MODEL_GetList"
                , new object[] { GLOBAL.s_CurrentUserSession.RepairStationID });
            bsVehicleModelType.DataSource = m_dtVehicleModelType;
            // 载入计量单位.
            m_dtUnitList = GLOBAL.s_CurrentDBA.ExecuteQueryTable("COMMON_INPUT_DATA_GetList"
                , new object[] { CommonInputType.实物单位.ToString() });
            bsUnitList.DataSource = m_dtUnitList;
            // 用于详细列表.
            m_dtBuyDetail = GLOBAL.s_CurrentDBA.ExecuteQueryTable("ACCESSORY_BUY_PLAN_DETAIL_GetList"
                , new object[] { GLOBAL.s_CurrentUserSession.RepairStationID, lBillId == 0 ? -1 : lBillId });
            // TEMP_ID exists only locally. It holds the temporary id that a ProcessNewValue
            // handler gives an existing line the first time a value is typed into it.
            m_dtBuyDetail.Columns.Add("TEMP_ID", typeof(long));
            m_dtBuyDetail.Columns["STORED_ACCESSORY_IS_OE"].DefaultValue = false;
            // Clearing the DataSource first makes the binding source let go of the previous detail
            // table before the new one is attached.
            bsBuyDetail.DataSource = null;
            bsBuyDetail.DataSource = m_dtBuyDetail;

            // The total is formatted with two decimals, so a stored 1234.5 shows as "1234.50"
            // before the currency suffix.
            lblSum.Text = "合计：" + string.Format("{0:F2}", m_dtBill.Rows[0]["BUY_PLAN_MONEY"]) + "元";

            if (lBillId == 0)
            {
                // The history cards are refreshed only when a new plan is set up, which includes
                // form load and deleting the open plan. Opening a plan for modification keeps the
                // current list.
                bsAllBuyPlanBill.DataSource = GLOBAL.s_CurrentDBA.ExecuteQueryTable("ACCESSORY_BUY_PLAN_BILL_GetList"
                    , new object[] { GLOBAL.s_CurrentUserSession.RepairStationID });
                // Every card is collapsed after the reload so the list shows headers only.
                for (int i = 0; i < bpHistory.RowCount; i++)
                    bpHistory.SetCardCollapsed(i, true);
            }
            // 操作状态根据LBILLID来判断.
            if (m_dtBill.Rows[0]["BUY_PLAN_ID"].Equals(0L))
            {
                this.Text = "配件采购计划(新建)";
                cmdDelete.Visible = false;
                iState = 1;
            }
            else
            {
                this.Text = "配件采购计划(修改)";
                cmdDelete.Visible = true;
                iState = 2;

                // The open plan's id is kept only in modify mode, and printing is enabled only
                // then.
                caigoudanId = lBillId;
                cmdPrint.Enabled = true;
            }
        }

        private void frmAccessoryBuyPlan_Load(object sender, EventArgs e)
        {
            // The form always opens on an empty new plan.
            cmdAdd_Click(sender, e);
        }

        // 退出.
        private void cmdClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        // 历史记录.
        private void cmdQueryHistory_Click(object sender, EventArgs e)
        {
            // Toggles the history side bar between auto-hidden and pinned.
            barLeft.AutoHide = !barLeft.AutoHide;
        }

        // 新建
        private void cmdAdd_Click(object sender, EventArgs e)
        {
            cmdModifyBill(0);
            // Printing is turned off again because a new plan has not been saved.
            cmdPrint.Enabled = false;
        }

        #region 配件列表.
        // 修改行，初始化价格.
        private void gvBuyDetail_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            // Focus moves to the first visible column of each newly focused line.
            gvBuyDetail.FocusedColumn = gvBuyDetail.VisibleColumns[0];
            // The counter drops before the early return below, so every focus change uses up one
            // temporary id.
            m_tmpID--;
            if (-999999 == e.FocusedRowHandle) return; // 为空或为新增加行，不用处理
            DataRow d = gvBuyDetail.GetDataRow(e.FocusedRowHandle);

            // 如果不是自定义的配件编号，则列名称不能编辑.
            bool IsFreeZom = false;
            // A line counts as custom when it has no row, no entity id, or a negative (temporary)
            // entity id. Then name, unit, OE flag, vehicle model, original code and maker are
            // editable. A line picked from stored entities (id 0 or above) has them read-only.
            if (d == null || d["ACCESSORY_ENTITY_NAME_ID"] is DBNull || (long)d["ACCESSORY_ENTITY_NAME_ID"] < 0)
                IsFreeZom = true;
            gcAccessoryName.OptionsColumn.ReadOnly = !IsFreeZom;
            gcAccessoryUnit.OptionsColumn.ReadOnly = !IsFreeZom;
            gcIsOE.OptionsColumn.ReadOnly = !IsFreeZom;
            gcUsedVehicleModel.OptionsColumn.ReadOnly = !IsFreeZom;
            gcOrgAccessoryCode.OptionsColumn.ReadOnly = !IsFreeZom;
            gcAccessoryProductor.OptionsColumn.ReadOnly = !IsFreeZom;

            #region 查询历史配件购买价格.
            // Past purchase prices are fetched for the focused line's entity id and shown in the
            // history-price drop-down. With no row the list is simply emptied.
            if (d != null)
                m_dtHistoricalBuyPrice = GLOBAL.s_CurrentDBA.ExecuteQueryTable("spGetAllHistoricalBuyPrice", new object[] { 
                    GLOBAL.s_CurrentUserSession.RepairStationID, d["ACCESSORY_ENTITY_NAME_ID"], true});
            else
                m_dtHistoricalBuyPrice = null;

            try
            {
                cbHistoricalBuyPrice.Items.Clear();
            }
            catch { }
            if (m_dtHistoricalBuyPrice != null)
            {
                foreach (DataRow dr in m_dtHistoricalBuyPrice.Rows)
                    cbHistoricalBuyPrice.Items.Add(dr["HISTORY"]);
            }
            #endregion
        }

        // 自动生成自定义的配件编号.
        private void MakeAutoAccessoryCode()
        {
            // Builds a code for the focused line from its accessory name and vehicle model, and
            // links the line to a new or existing temporary entity row that carries this code.
            DataRow drSel = gvBuyDetail.GetDataRow(gvBuyDetail.FocusedRowHandle);
            if (drSel == null) return;

            // Price and total are reset because the line is being tied to a different entity.
            drSel["ABP_DETAIL_PRICE"] = 0;
            drSel["TOTAL_MONEY"] = 0;

            #region 查找配件名称以及车型.
            string accessoryname = "";
            string vehiclemodelname = "";
            // The ids are resolved to display names through the loaded lookup tables. An id with
            // no match leaves the name empty, and that part is left out of the code.
            foreach (DataRow dr in m_dtStandardAccessoryList.Rows)
            {
                if (dr["ACCESSORY_NAME_ID"].Equals(drSel["ACCESSORY_NAME_ID"]))
                {
                    accessoryname = dr["ACCESSORY_NAME"].ToString();
                    break;
                }
            }
            foreach (DataRow dr in m_dtVehicleModelType.Rows)
            {
                if (dr["VEHICLE_MODEL_ID"].Equals(drSel["VEHICLE_MODEL_ID"]))
                {
                    vehiclemodelname = dr["VEHICLE_MODEL_NAME"].ToString();
                    break;
                }
            }
            #endregion

            #region 生成自定义的配件编号.
            string accessorynameno = "";
            // The code joins the uppercased GetPYString text of the name and the model with a
            // dash. For example, if the name gives "ABC" and the model gives "XY", the code is
            // "ABC-XY". Only a model gives "XY", and neither gives an empty code.
            if (!string.IsNullOrEmpty(accessoryname))
            {
                accessorynameno = Misc.GetPYString(accessoryname).ToUpper();
            }
            if (!string.IsNullOrEmpty(vehiclemodelname))
            {
                if (!string.IsNullOrEmpty(accessorynameno))
                {
                    accessorynameno = accessorynameno + "-" + Misc.GetPYString(vehiclemodelname).ToUpper();
                }
                else
                {
                    accessorynameno = Misc.GetPYString(vehiclemodelname).ToUpper();
                }
            }
            #endregion

            if (drSel["ACCESSORY_ENTITY_NAME_ID"] == null || drSel["ACCESSORY_ENTITY_NAME_ID"] is DBNull)
            {
                // With no entity yet, the code goes through the same handler a user-typed code
                // would use. That handler appends an Added entity row keyed by the line's
                // temporary id.
                gluAccessoryList_ProcessNewValue(gluAccessoryList, new DevExpress.XtraEditors.Controls.ProcessNewValueEventArgs(accessorynameno));

                // The handler returns without adding a row when the temporary id is 0. Checking
                // that the last row is Added is how this code tells that an entry was appended.
                if (m_dtEntityAccessoryNameList.Rows[m_dtEntityAccessoryNameList.Rows.Count - 1].RowState == DataRowState.Added)
                {
                    drSel["ACCESSORY_ENTITY_NAME_ID"] = m_dtEntityAccessoryNameList.Rows[m_dtEntityAccessoryNameList.Rows.Count - 1]["ACCESSORY_ENTITY_NAME_ID"];
                    m_dtEntityAccessoryNameList.Rows[m_dtEntityAccessoryNameList.Rows.Count - 1]["ACCESSORY_NAME"] = accessoryname;
                    m_dtEntityAccessoryNameList.Rows[m_dtEntityAccessoryNameList.Rows.Count - 1]["VEHICLE_MODEL_NAMES"] = vehiclemodelname;
                }
            }
            else
            {
                foreach (DataRow dr in m_dtEntityAccessoryNameList.Rows)
                {
                    if (dr["ACCESSORY_ENTITY_NAME_ID"].Equals(drSel["ACCESSORY_ENTITY_NAME_ID"]))
                    {
                        // Only entity rows created in this session (Added) get their code and
                        // names rewritten. Rows loaded from the database keep their stored code.
                        if (dr.RowState == DataRowState.Added)
                        {
                            dr["ACCESSORY_ENTITY_NAME_NO"] = accessorynameno;
                            dr["ACCESSORY_NAME"] = accessoryname;
                            dr["VEHICLE_MODEL_NAMES"] = vehiclemodelname;
                        }
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Keeps the focused line and the in-memory lookup tables in step. Each branch handles one
        /// edited column, and some branches write into the shared entity or name lists so that
        /// other lines using the same entry see the change.
        /// </summary>
        private void gvBuyDetail_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            // 初始化历史价格.
            DataRow drSel = gvBuyDetail.GetDataRow(e.RowHandle);
            if (drSel == null) return;

            // 是否自定义编号.
            if (e.Column.Equals(gcAccessoryCode))
            {
                bool IsFreeZom = false;
                // Here an entity id of 0 or less unlocks the descriptive columns, while a focus
                // change unlocks them only for a negative id.
                if (e.Value == null || e.Value is DBNull || (long)e.Value <= 0)
                    IsFreeZom = true;
                gcAccessoryName.OptionsColumn.ReadOnly = !IsFreeZom;
                gcAccessoryUnit.OptionsColumn.ReadOnly = !IsFreeZom;
                gcIsOE.OptionsColumn.ReadOnly = !IsFreeZom;
                gcUsedVehicleModel.OptionsColumn.ReadOnly = !IsFreeZom;
                gcOrgAccessoryCode.OptionsColumn.ReadOnly = !IsFreeZom;
                gcAccessoryProductor.OptionsColumn.ReadOnly = !IsFreeZom;

                #region 加载配件列表.
                // A chosen stored entity fills the line's descriptive fields and resets its price
                // and total. Clearing the code (null, DBNull or 0) empties those fields instead.
                if (e.Value != null && !(e.Value is DBNull) && (long)e.Value != 0)
                {
                    foreach (DataRow dr in m_dtEntityAccessoryNameList.Rows)
                    {
                        if (dr["ACCESSORY_ENTITY_NAME_ID"].Equals(e.Value))
                        {
                            drSel["ACCESSORY_NAME_ID"] = dr["ACCESSORY_NAME_ID"];
                            drSel["ACCESSORY_UNIT_NAME"] = dr["ACCESSORY_UNIT_NAME"];
                            drSel["STORED_ACCESSORY_IS_OE"] = dr["STORED_ACCESSORY_IS_OE"];
                            drSel["VEHICLE_MODEL_ID"] = dr["VEHICLE_MODEL_ID"];
                            drSel["ACCESSORY_ORG_NO"] = dr["ACCESSORY_ORG_NO"];
                            drSel["ACCESSORY_PRODUCTOR"] = dr["ACCESSORY_PRODUCTOR"];
                            drSel["ABP_DETAIL_PRICE"] = 0;
                            drSel["TOTAL_MONEY"] = 0;
                            break;
                        }
                    }
                }
                else
                {
                    drSel["ACCESSORY_NAME_ID"] = DBNull.Value;
                    drSel["ACCESSORY_UNIT_NAME"] = DBNull.Value;
                    drSel["STORED_ACCESSORY_IS_OE"] = DBNull.Value;
                    drSel["VEHICLE_MODEL_ID"] = DBNull.Value;
                    drSel["ACCESSORY_ORG_NO"] = DBNull.Value;
                    drSel["ACCESSORY_PRODUCTOR"] = DBNull.Value;
                }
                #endregion

                #region 查询历史配件购买价格.
                // The history prices are re-queried because the line now refers to a different
                // entity.
                m_dtHistoricalBuyPrice = GLOBAL.s_CurrentDBA.ExecuteQueryTable("spGetAllHistoricalBuyPrice", new object[] { 
                    GLOBAL.s_CurrentUserSession.RepairStationID, drSel["ACCESSORY_ENTITY_NAME_ID"], true});

                try
                {
                    cbHistoricalBuyPrice.Items.Clear();
                }
                catch { }
                if (m_dtHistoricalBuyPrice != null)
                {
                    foreach (DataRow dr in m_dtHistoricalBuyPrice.Rows)
                        cbHistoricalBuyPrice.Items.Add(dr["HISTORY"]);
                }
                #endregion
            }

            // 配件变化时，更新单位.
            if (e.Column.Equals(gcAccessoryName))
            {
                // A new accessory name brings in its default unit. When the line has no entity
                // yet, a code is generated first, so that the entity row exists for the copy loop
                // that follows.
                foreach (DataRow dr in m_dtStandardAccessoryList.Rows)
                {
                    if (dr["ACCESSORY_NAME_ID"].Equals(e.Value))
                    {
                        drSel["ACCESSORY_UNIT_NAME"] = dr["ACCESSORY_UNIT_NAME"];

                        // 生成自定义编码.
                        if (drSel["ACCESSORY_ENTITY_NAME_ID"] == null || drSel["ACCESSORY_ENTITY_NAME_ID"] is DBNull)
                            MakeAutoAccessoryCode();

                        // The chosen name's id, name, nickname and unit are copied into the line's
                        // entity row, if there is one.
                        foreach (DataRow dr2 in m_dtEntityAccessoryNameList.Rows)
                        {
                            if (dr2["ACCESSORY_ENTITY_NAME_ID"].Equals(drSel["ACCESSORY_ENTITY_NAME_ID"]))
                            {
                                dr2["ACCESSORY_NAME_ID"] = dr["ACCESSORY_NAME_ID"];
                                dr2["ACCESSORY_NAME"] = dr["ACCESSORY_NAME"];
                                dr2["ACCESSORY_NICK_NAME"] = dr["ACCESSORY_NICK_NAME"];
                                dr2["ACCESSORY_UNIT_NAME"] = dr["ACCESSORY_UNIT_NAME"];
                                break;
                            }
                        }
                        break;
                    }
                }
                // The code is built again after the loop, so it reflects the newly chosen name.
                MakeAutoAccessoryCode();
            }
            if (e.Column.Equals(gcAccessoryUnit))
            {
                // A changed unit is written back to the standard name entry and to every entity
                // row that shares the name id. All lines using that name then pick up the new
                // unit.
                foreach (DataRow dr in m_dtStandardAccessoryList.Rows)
                {
                    if (dr["ACCESSORY_NAME_ID"].Equals(drSel["ACCESSORY_NAME_ID"]))
                    {
                        dr["ACCESSORY_UNIT_NAME"] = drSel["ACCESSORY_UNIT_NAME"];
                        break;
                    }
                }

                foreach (DataRow dr2 in m_dtEntityAccessoryNameList.Rows)
                {
                    if (dr2["ACCESSORY_NAME_ID"].Equals(drSel["ACCESSORY_NAME_ID"]))
                        dr2["ACCESSORY_UNIT_NAME"] = drSel["ACCESSORY_UNIT_NAME"];
                }
            }
            // A new vehicle model is copied into the line's entity row along with its display
            // name, then the code is rebuilt. When the line had no entity, it is created first.
            if (e.Column.Equals(gcUsedVehicleModel))
            {
                if (drSel["ACCESSORY_ENTITY_NAME_ID"] == null || drSel["ACCESSORY_ENTITY_NAME_ID"] is DBNull)
                    MakeAutoAccessoryCode();

                foreach (DataRow dr2 in m_dtEntityAccessoryNameList.Rows)
                {
                    if (dr2["ACCESSORY_ENTITY_NAME_ID"].Equals(drSel["ACCESSORY_ENTITY_NAME_ID"]))
                    {
                        dr2["VEHICLE_MODEL_ID"] = drSel["VEHICLE_MODEL_ID"];
                        foreach (DataRow dr in m_dtVehicleModelType.Rows)
                        {
                            if (dr["VEHICLE_MODEL_ID"].Equals(drSel["VEHICLE_MODEL_ID"]))
                            {
                                dr2["VEHICLE_MODEL_NAMES"] = dr["VEHICLE_MODEL_NAME"];
                                break;
                            }
                        }
                        break;
                    }
                }
                MakeAutoAccessoryCode();
            }
            // The OE flag, original code and maker are each copied into every entity row that has
            // the line's entity id.
            if (e.Column.Equals(gcIsOE))
            {
                foreach (DataRow dr2 in m_dtEntityAccessoryNameList.Rows)
                {
                    if (dr2["ACCESSORY_ENTITY_NAME_ID"].Equals(drSel["ACCESSORY_ENTITY_NAME_ID"]))
                        dr2["STORED_ACCESSORY_IS_OE"] = drSel["STORED_ACCESSORY_IS_OE"];
                }
            }
            if (e.Column.Equals(gcOrgAccessoryCode))
            {
                foreach (DataRow dr2 in m_dtEntityAccessoryNameList.Rows)
                {
                    if (dr2["ACCESSORY_ENTITY_NAME_ID"].Equals(drSel["ACCESSORY_ENTITY_NAME_ID"]))
                        dr2["ACCESSORY_ORG_NO"] = drSel["ACCESSORY_ORG_NO"];
                }
            }
            if (e.Column.Equals(gcAccessoryProductor))
            {
                foreach (DataRow dr2 in m_dtEntityAccessoryNameList.Rows)
                {
                    if (dr2["ACCESSORY_ENTITY_NAME_ID"].Equals(drSel["ACCESSORY_ENTITY_NAME_ID"]))
                        dr2["ACCESSORY_PRODUCTOR"] = drSel["ACCESSORY_PRODUCTOR"];
                }
            }

            // The line total is amount times price, and a missing value counts as 0. For example,
            // 3 at 12.50 gives 37.50, and no price gives 0.
            if (e.Column.Equals(gcBuyAmount) || e.Column.Equals(gcBuyPrice))
            {
                decimal m1, m2;
                m1 = m2 = 0;
                if (drSel["ABP_DETAIL_AMOUNT"] != null && !(drSel["ABP_DETAIL_AMOUNT"] is DBNull))
                {
                    m1 = Convert.ToDecimal(drSel["ABP_DETAIL_AMOUNT"]);
                }
                if (drSel["ABP_DETAIL_PRICE"] != null && !(drSel["ABP_DETAIL_PRICE"] is DBNull))
                {
                    m2 = Convert.ToDecimal(drSel["ABP_DETAIL_PRICE"]);
                }
                drSel["TOTAL_MONEY"] = m1 * m2;
            }
        }
        #endregion

        // 增加配件.
        private void gluAccessoryList_ProcessNewValue(object sender, DevExpress.XtraEditors.Controls.ProcessNewValueEventArgs e)
        {
            // Picks the temporary id for a typed-in accessory code. The new-item row uses the
            // current counter. An existing line reuses its TEMP_ID, which is given the counter
            // value the first time.
            long iStrId = -1;

            if (gvBuyDetail.FocusedRowHandle == GridControl.NewItemRowHandle)
                iStrId = m_tmpID;
            else
            {
                DataRow dr = gvBuyDetail.GetDataRow(gvBuyDetail.FocusedRowHandle);
                if (dr != null)
                {
                    if (dr["TEMP_ID"] is DBNull)
                        dr["TEMP_ID"] = m_tmpID;
                    iStrId = (long)dr["TEMP_ID"];
                }
            }

            if (iStrId == 0) return;

            // Any Added entity row already under this id is deleted first, so typing again
            // replaces the earlier entry instead of adding a second one. Deleting an Added row
            // removes it from the table outright.
            foreach (DataRow dr in m_dtEntityAccessoryNameList.Rows)
            {
                if (dr.RowState == DataRowState.Added && dr["ACCESSORY_ENTITY_NAME_ID"].Equals(iStrId))
                {
                    dr.Delete();
                    break;
                }
            }
            // The new entity row carries only the id and the typed code; MakeAutoAccessoryCode and
            // the cell handler fill its other fields later.
            DataRow drNew = m_dtEntityAccessoryNameList.NewRow();
            drNew["ACCESSORY_ENTITY_NAME_ID"] = iStrId;
            drNew["ACCESSORY_ENTITY_NAME_NO"] = e.DisplayValue;
            m_dtEntityAccessoryNameList.Rows.Add(drNew);

            // Handled tells the editor the typed value now exists in its data source, so it is
            // accepted as the cell value.
            e.Handled = true;
        }

        // 增加单位.
        private void luUnitList_ProcessNewValue(object sender, DevExpress.XtraEditors.Controls.ProcessNewValueEventArgs e)
        {
            // Uses the same temporary-id scheme as the accessory code handler, so a line's new
            // unit, new name and new entity share one id.
            long iStrId = -1;

            if (gvBuyDetail.FocusedRowHandle == GridControl.NewItemRowHandle)
                iStrId = m_tmpID;
            else
            {
                DataRow dr = gvBuyDetail.GetDataRow(gvBuyDetail.FocusedRowHandle);
                if (dr != null)
                {
                    if (dr["TEMP_ID"] is DBNull)
                        dr["TEMP_ID"] = m_tmpID;
                    iStrId = (long)dr["TEMP_ID"];
                }
            }

            if (iStrId == 0) return;

            DevExpress.XtraEditors.LookUpEdit b = (DevExpress.XtraEditors.LookUpEdit)sender;
            // The unit table is reached through the editor's BindingSource, so this cast holds
            // only while the editor is bound that way.
            DataTable dt = (DataTable)((BindingSource)b.Properties.DataSource).DataSource;

            foreach (DataRow dr in dt.Rows)
            {
                if (dr.RowState == DataRowState.Added && dr["STR_ID"].Equals(iStrId))
                {
                    dr.Delete();
                    break;
                }
            }

            // The five values are positional, with the temporary id first and the typed unit
            // third.
            dt.Rows.Add(new object[] { iStrId, "", e.DisplayValue, "", null });

            e.Handled = true;
        }

        // 增加, 修改配件名称.
        private void gluStandardAccessoryList_ProcessNewValue(object sender, DevExpress.XtraEditors.Controls.ProcessNewValueEventArgs e)
        {
            long iStrId = -1;

            if (gvBuyDetail.FocusedRowHandle == GridControl.NewItemRowHandle)
                iStrId = m_tmpID;
            else
            {
                DataRow dr = gvBuyDetail.GetDataRow(gvBuyDetail.FocusedRowHandle);
                if (dr != null)
                {
                    if (dr["TEMP_ID"] is DBNull)
                        dr["TEMP_ID"] = m_tmpID;
                    iStrId = (long)dr["TEMP_ID"];
                }
            }

            if (iStrId == 0) return;

            DevExpress.XtraEditors.GridLookUpEdit b = (DevExpress.XtraEditors.GridLookUpEdit)sender;
            // The name table is reached through the grid lookup's view, again through a
            // BindingSource.
            DataTable dt = (DataTable)((BindingSource)b.Properties.View.DataSource).DataSource;

            foreach (DataRow dr in dt.Rows)
            {
                if (dr.RowState == DataRowState.Added && dr["ACCESSORY_NAME_ID"].Equals(iStrId))
                {
                    dr.Delete();
                    break;
                }
            }

            // The eight values are positional: the temporary id, the current station, the typed
            // name, and "件" as the default unit.
            dt.Rows.Add(new object[] { 
                iStrId, GLOBAL.s_CurrentUserSession.RepairStationID, e.DisplayValue, "", "", "", "件", "" });

            e.Handled = true;
        }

        // 价格方案.
        private void beHistoryBuyPrice_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
        }
    }
}
