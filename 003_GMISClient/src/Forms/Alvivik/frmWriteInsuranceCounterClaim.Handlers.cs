/*
 * Runs the insurance counter-claim form: it checks the header fields, keeps the parts grid
 * (gridView1 over m_dtsuopeicailiao) and the claim-item grid (gvDetailItem over m_dtsuopeixiangmu)
 * free of duplicate names, and saves, loads, deletes and prints bills. Choosing 编辑 on a history
 * card fills the header controls from that row, reloads both detail tables by bill id and stores
 * the id in m_currentSuopeidanId and m_suopeidanID, which the delete and print buttons read later.
 * The caption of cmdAdd acts as the mode flag: it contains "编辑" while a bill is loaded and "清空"
 * after a reset. After each row edit or delete, countAccept receives both detail tables. Saving
 * runs the header, parts and item writes through one transaction held in m_tdba.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using GMIS_Client.Forms.Base;
using GMIS_Client.Reports;

namespace GMIS_Client.Forms.Alvivik
{
    /// <summary>
    /// 名称：保险索赔单
    /// 描述: 续写保险单
    /// </summary>
    public partial class frmWriteInsuranceCounterClaim : Office2007Form
    {
        #region 数据检查
        /// <summary>
        /// 数据检查
        /// </summary>
        private bool CheckForm()
        {
            // Fields are tested in a fixed order, and the first failure stops the check: it shows
            // a message, usually moves focus to that control, and returns false. The method
            // returns true only when every branch passes.
            if ("".Equals(txtBillNo.Text))
            {
                MsgBox.Show("请填写索赔单单号", "兴德汽修管理软件");
                txtBillNo.Focus();
                return false;
            }
            else if (this.lueVehicleList.EditValue == null)
            {
                MsgBox.Show("请选择车辆", "兴德汽修管理软件");
                lueVehicleList.Focus();
                return false;
            }
            else if (this.lookUpEdit2.EditValue == null)
            {
                MsgBox.Show("请选择联系人", "兴德汽修管理软件");
                lookUpEdit2.Focus();
                return false;
            }
            else if (this.luePolicyCompanyList.Text =="")
            {
                MsgBox.Show("请填写或者选择保险单号", "兴德汽修管理软件");
                luePolicyCompanyList.Focus();
                return false;
            }
            else if ("".Equals(this.textBoxX4.Text))
            {
                MsgBox.Show("请填写报案人", "兴德汽修管理软件");
                textBoxX4.Focus();
                return false;
            }
            else if ("起始日期".Equals(dtBegin.Text))
            {
                // The date editors show their placeholder text, 起始日期 or 截止日期, when no date is
                // picked, so a match with that text means the field is empty.
                MsgBox.Show("请选择起始时间", "兴德汽修管理软件");
                dtBegin.Focus();
                return false;
            }
            else if ("截止日期".Equals( dtEnd.Text))
            {
                MsgBox.Show("请选择到期时间", "兴德汽修管理软件");
                dtEnd.Focus();
                return false;
            }
            else
            {
                // Both editors have passed the placeholder tests before this line.
                // Convert.ToDateTime turns a null EditValue into DateTime.MinValue.
                DateTime beginTime = Convert.ToDateTime(dtBegin.EditValue);
                DateTime endTime = Convert.ToDateTime(dtEnd.EditValue);
                // Equal dates are rejected too, so a begin and end of the same day fails. In that
                // case both dates are cleared and focus is not moved.
                if (beginTime >= endTime)
                {
                    MsgBox.Show("起始时间年份大于到期时间年份","兴德汽修管理软件");
                    dtBegin.Text = "";
                    dtEnd.Text = "";
                    return false;
                }
                else if ("".Equals(this.textBoxX2.Text))
                {
                    MsgBox.Show("请填写出险经过", "兴德汽修管理软件");
                    textBoxX2.Focus();
                    return false;
                }
                else if ("".Equals(this.textBoxX3.Text))
                {
                    MsgBox.Show("请填写查勘经过", "兴德汽修管理软件");
                    textBoxX3.Focus();
                    return false;
                }
                else if (!(radioButton1.Checked || radioButton2.Checked))
                {
                    // No focus is set here because the choice is made across two radio buttons.
                    MsgBox.Show("请选择是否第一现场", "兴德汽修管理软件");
                    return false;
                }
                
            }
            return true;
        }
        #endregion
        #region 翻译日期
        private void dateEdit1_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // Any button of this editor clears its value, because e.Button is not checked. dtEnd
            // and dtBegin below behave the same way.
            dateEdit1.EditValue = null;
        }
        private void dtEnd_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            dtEnd.EditValue = null;

        }
        private void dtBegin_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            dtBegin.EditValue = null;
        }
        #endregion
        #region 编辑后自动加入到本地DataTable

        #region 索赔项目录入 
        /// <summary>
        /// A typed claim-item name that is not in the lookup list becomes a new row of
        /// m_dtSuopeixiangmus. Its first three columns take Environment.TickCount, it carries the
        /// typed text, and two zeros follow. Because the row is in the Added state,
        /// gvDetailItem_RowUpdated later fills its category and man-hour columns.
        /// </summary>
        private void gluStandardInsuranceItemListNewValue(object sender, DevExpress.XtraEditors.Controls.ProcessNewValueEventArgs e)
        {
            m_dtSuopeixiangmus.Rows.Add(new object[] { 
            Environment.TickCount ,Environment.TickCount,Environment.TickCount,
            e.DisplayValue,0,0
            });
            // Marking the event handled makes the editor accept the typed text instead of
            // rejecting it.
            e.Handled = true;
        }
        #endregion
        #region 索赔配件录入
        /// <summary>
        /// A typed part name is added to the catalog table m_dtAccessory with a TickCount id, the
        /// current station id, the text in two columns and 新配件 in the last two.
        /// gridView1_RowUpdated later overwrites some of these columns on Added rows.
        /// </summary>
        private void gluStandardInsuranceItemList_ProcessNewValue(object sender, DevExpress.XtraEditors.Controls.ProcessNewValueEventArgs e)
        {
            m_dtAccessory.Rows.Add(new object[] { 
                Environment.TickCount,
                GLOBAL.s_CurrentUserSession.RepairStationID,
                e.DisplayValue ,e.DisplayValue,"新配件","新配件"
            }
            );
            e.Handled = true;
        }
        #endregion
        #endregion
        #region 编辑配件的删除按钮
        /// <summary>
        /// Removes the focused claim-item row after a permission check on BX_BXSP_XG and a
        /// confirmation. DataRow.Delete removes a row in the Added state outright and marks any
        /// other row Deleted, so the duplicate checks that skip Deleted rows no longer count it.
        /// </summary>
        private void repositoryItemButtonEdit2_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (!GLOBAL.s_CurrentUserSession.CheckPermission("BX_BXSP_XG"))
            {
                MsgBox.Show("您无权删除索赔单，请与系统管理员联系！", "操作提示！",
                    MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            // GetRow returns null when no data row is focused, and the handler then does nothing.
            DataRowView r = this.gvDetailItem.GetRow(this.gvDetailItem.FocusedRowHandle) as DataRowView;
            if (r == null)
            {
                return;
            }

            if (MsgBox.Show("删除后将不能恢复,要继续删除"+r["CCBR_ITEM_NAME"].ToString()+"请点<确定>", "兴德汽修管理软件",
                MessageBoxButtons.OKCancel) == DialogResult.OK)
            {
                r.Delete();
                // Both detail tables are passed again after every delete, so countAccept always
                // sees the current parts and items together.
                countAccept(m_dtsuopeicailiao,m_dtsuopeixiangmu);
            }
        }
        #endregion
        #region 编辑的删除按钮
        /// <summary>
        /// Same flow as the claim-item delete, but for the focused row of the parts grid gridView1,
        /// with the part name shown in the confirmation.
        /// </summary>
        private void repositoryItemButtonEdit1_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (!GLOBAL.s_CurrentUserSession.CheckPermission("BX_BXSP_XG"))
            {
                MsgBox.Show("您无权编辑索赔单，请与系统管理员联系！", "操作提示！",
                    MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            DataRowView dr = this.gridView1.GetRow(this.gridView1.FocusedRowHandle) as DataRowView;
            if (dr == null)
            {
                return;
            }
            if (MsgBox.Show("删除后将不能恢复,要继续删除"+dr["ACCESSORY_NAME"].ToString()+"请点<确定>",
                "兴德汽修管理软件", MessageBoxButtons.OKCancel) == DialogResult.OK)
            {
                dr.Delete();
                countAccept(m_dtsuopeicailiao,m_dtsuopeixiangmu);
            }
        }
        #endregion
        #region 历史记录查询里的删除按钮

        //删除一条记录
        private void btDelete_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (!GLOBAL.s_CurrentUserSession.CheckPermission("BX_BXSP_XG"))
            {
                MsgBox.Show("您无权删除索赔单，请与系统管理员联系！", "操作提示！",
                    MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            // The focused history card supplies CCB_NUMBER for the prompt and CCB_ID for the
            // delete procedure.
            DataRowView r = this.gvHistoryList.GetRow(this.gvHistoryList.FocusedRowHandle)
                as DataRowView;
            if (MsgBox.Show("删除后将不能恢复,要继续删除"+r["CCB_NUMBER"]+"请点<确定>","兴德汽修管理软件"
                ,MessageBoxButtons.OKCancel)==DialogResult.OK)
            {
                // The delete goes straight to the database through the shared DBA, outside any
                // transaction, and the history list is then requeried.
                GLOBAL.s_CurrentDBA.ExecuteNonQuery("INSURANCE_COUNTERCLAIM_BILL_Delete", r["CCB_ID"]);
                ShowBindLishijilu();
            }
            
        }
        #endregion
        #region 历史记录查询里的编辑按钮

        /// <summary>
        /// One button edit on the history cards serves two actions, and the button caption picks
        /// between them.
        /// </summary>
        private void btModify_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (!GLOBAL.s_CurrentUserSession.CheckPermission("BX_BXSP_XG"))
            {
                MsgBox.Show("您无权编辑索赔单，请与系统管理员联系！", "操作提示！",
                    MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            if (e.Button.Caption.Equals("编辑"))
            {
                // cmdAdd_Click clears the form first. The fields must be filled after that call,
                // because the clear would otherwise wipe them.
                cmdAdd_Click(sender, e);
                DataRowView r = this.gvHistoryList.GetRow(this.gvHistoryList.FocusedRowHandle) as
                    DataRowView;
                // Putting 编辑 into the caption switches the form into edit mode, which
                // cmdDelete_Click checks and cmdAdd_Click later resets.
                cmdAdd.Text = "当前编辑索赔单:" + r["CCB_NUMBER"] + "(点击退出编辑)";
                txtBillNo.Text = r["CCB_NUMBER"].ToString();
                lueVehicleList.EditValue = r["VEHICLE_ID"];
                lookUpEdit2.EditValue = r["LINKMAN_ID"];
                luePolicyCompanyList.Text = r["POLICY_NO"].ToString();
                dateEdit1.EditValue = r["RC_TIME"];
                textBoxX4.Text = r["RC_PERSON"].ToString();
                dtBegin.EditValue = r["POLICY_START_TIME"];
                dtEnd.EditValue = r["POLICY_END_TIME"];
                textBoxX5.Text = r["THREATEN_ADDRESS"].ToString();
                // The column value is unboxed directly, so it has to hold a bool. true checks
                // radioButton1 and false checks radioButton2, matching the first-scene check in
                // CheckForm.
                bool isPrimaryScene = (bool)r["IS_PRIMARY_SCENE"];
                if (isPrimaryScene == true)
                {
                    radioButton1.Checked = true;
                    radioButton2.Checked = false;
                }
                else
                {
                    radioButton1.Checked = false;
                    radioButton2.Checked = true;
                }
                textBoxX2.Text = r["THREATEN_PROCESS"].ToString();
                textBoxX3.Text = r["CHECK_PROCESS"].ToString();
                textBoxX1.Text = r["CCB_REMARK"].ToString();
                // A direct unboxing cast, so CCB_ID has to be stored as a 64-bit integer. This id
                // is the one cmdDelete_Click passes to the delete procedure.
                m_currentSuopeidanId = (Int64)r["CCB_ID"];
                cmdDelete.Enabled = true;
                // Both detail tables are replaced with fresh query results and rebound, so the
                // grids now edit the loaded bill's lines rather than the earlier tables.
                m_dtsuopeicailiao = GLOBAL.s_CurrentDBA.ExecuteQueryTable("spQuerysuopeicailiao",
                    r["CCB_ID"]);
                BindSuoPeicailiao.DataSource = m_dtsuopeicailiao;
                m_dtsuopeixiangmu = GLOBAL.s_CurrentDBA.ExecuteQueryTable("spRepairItem",
                    r["CCB_ID"], GLOBAL.s_CurrentUserSession.RepairStationID);
                BindSuopeiXiangmu.DataSource = m_dtsuopeixiangmu;
                countAccept(m_dtsuopeicailiao, m_dtsuopeixiangmu);
                // The same bill id is kept a second time for cmdPrint_Click, which reads
                // m_suopeidanID.
                m_suopeidanID = Convert.ToInt64(r["CCB_ID"]);

                //如果编辑中 打印可用
                cmdPrint.Enabled = true;
            }
            // A second, separate test rather than an else, so a button captioned 删除 goes to the
            // history delete handler.
            if (e.Button.Caption.Equals("删除"))
            {
                btDelete_ButtonClick(sender, e);
            }
        }

        #endregion
        #region 关闭当前保险清单
        private void cmdClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        #endregion
        #region 创建新的保险索赔单
        private void cmdAdd_Click(object sender, EventArgs e)
        {
            // Any caption without 清空, including the edit caption "当前编辑索赔单:…", is reset to the
            // new-bill caption, which leaves edit mode and disables cmdDelete.
            if (!cmdAdd.Text.Contains("清空"))
            {
                cmdAdd.Text = "新建索赔单(清空)";
                cmdDelete.Enabled = false;
            }
            txtBillNo.Text = "";
            txtQueryHistory.Text = "";
            textBoxX1.Text = "";
            textBoxX2.Text = "";
            textBoxX3.Text = "";
            lueVehicleList.EditValue = null;
            luePolicyCompanyList.EditValue = null;
            lookUpEdit2.EditValue = null;
            dtBegin.EditValue = null;
            dtEnd.EditValue = null;
            textBoxX4.Text = "";
            textBoxX5.Text = "";
            // Clearing the bound tables empties both grids without rebinding.
            m_dtsuopeicailiao.Clear();
            m_dtsuopeixiangmu.Clear();
            // Runs after the fields are cleared, so the form starts the new bill from an empty
            // state.
            GetBillNumber();
        }
        #endregion
        #region 查询历史记录
        private void cmdQueryHistory_Click(object sender, EventArgs e)
        {
            // Toggles the left bar between pinned and auto-hide, then collapses every history
            // card.
            barLeft.AutoHide = !barLeft.AutoHide;
            for (int i = 0; i < this.gvHistoryList.RowCount; i++)
                gvHistoryList.SetCardCollapsed(i, true);
        }
        #endregion
        #region 配件选择智能化
        /// <summary>
        /// When a parts cell changes, its new value is compared with each catalog part name, and a
        /// match copies that part's ACCESSORY_NAME_ID into the edited row. Rows in the Added state,
        /// typed in during this session, are skipped, so a new part gets no catalog id here. The
        /// column that changed is not checked.
        /// </summary>
        private void gridView1_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            DataRowView r = this.gridView1.GetRow(e.RowHandle) as DataRowView;
            foreach (DataRow dr in m_dtAccessory.Rows)
            {
                if (!(dr.RowState == DataRowState.Added))
                {
                    if (e.Value != null && e.Value.ToString().Equals(dr["ACCESSORY_NAME"].ToString()))
                    {
                        r.Row["ACCESSORY_NAME_ID"] = dr["ACCESSORY_NAME_ID"];
                    }
                }
            }
        }
        #endregion
        #region 配件索赔录入数据修整
        /// <summary>
        /// Counts the non-deleted parts rows whose name equals the updated row's name. The updated
        /// row itself is one of them, so a second match means a duplicate, and the updated row is
        /// deleted. For example, an existing 刹车片 plus a new 刹车片 gives i = 2.
        /// </summary>
        private void gridView1_RowUpdated(object sender, DevExpress.XtraGrid.Views.Base.RowObjectEventArgs e)
        {
            try
            {
                DataRowView r = e.Row as DataRowView;
                int i = 0;
                for (int j = 0; j < m_dtsuopeicailiao.Rows.Count; j++)
                {
                    if (!(m_dtsuopeicailiao.Rows[j].RowState == DataRowState.Deleted))
                    {
                        if (m_dtsuopeicailiao.Rows[j]["ACCESSORY_NAME"].
                            Equals(r["ACCESSORY_NAME"]))
                        {
                            i++;
                            if (i > 1)
                            {
                                MsgBox.Show("已经存在配件:" + r["ACCESSORY_NAME"], "兴德汽修管理软件");
                                r.Delete();
                            }
                        }
                    }
                }

                // Catalog rows typed in during this session get the station id and empty strings
                // in the columns the constructor call left for them.
                for (int j = 0; j < m_dtAccessory.Rows.Count; j++)
                {
                    //将新增的数据进行了补全 以达到数据查询
                    if (m_dtAccessory.Rows[j].RowState == DataRowState.Added)
                    {
                        m_dtAccessory.Rows[j]["REPAIR_STATION_ID"] = GLOBAL.s_CurrentUserSession.RepairStationID;
                        m_dtAccessory.Rows[j]["ACCESSORY_NICK_NAME"] = "";
                        m_dtAccessory.Rows[j]["ACCESSORY_UNIT_NAME"] = "";
                        m_dtAccessory.Rows[j]["ACCESSORY_REMARK"] = "";
                    }
                }

                // The line total is quantity times unit price, so 3 × 25.50 gives 76.50. A DBNull
                // or non-numeric value makes Convert.ToDecimal throw, and the catch below handles
                // it.
                r["sums"] = Convert.ToDecimal(r["COUNTERCLAIM_ACCESSORY_AMOUNT"])
                    * Convert.ToDecimal(r["COUNTERCLAIM_ACCESSORY_PRICE"]);
                countAccept(m_dtsuopeicailiao, m_dtsuopeixiangmu);
            }
            catch
            {
                // Any exception in this handler is only logged. The row keeps whatever state it
                // reached before the failure.
                Log.WriteLog("保险单明细更新错误", LogType.ERROR);
            }

        }
        #endregion
        #region 保存保险索赔单
        private void cmdSave_Click(object sender, EventArgs e)
        {
            // 保存 takes no focus: the open cell edits and the focused rows of the parts and labour
            // grids are committed first, so the lines typed last reach the tables before they are read.
            gridView1.CloseEditor();
            gridView1.UpdateCurrentRow();
            gvDetailItem.CloseEditor();
            gvDetailItem.UpdateCurrentRow();
            //数据检查
            bool isPass = CheckForm();
            if (!isPass)
            {
                return;
            }

            // A separate transactional DBA is created for each save and kept in m_tdba, which the
            // three Save methods work through.
            m_tdba = GLOBAL.s_CurrentDBA.GetNewTransactionDBA();
            m_tdba.BeginTransaction();
            // && short-circuits, so a false result from the header save skips the parts and item
            // saves. Any false result leads to the rollback below.
            if (SaveSuopeidan() && SaveSuopeicailiao() && SaveSuopeixiangmu())
            {
                m_tdba.CommitTransaction();
                MsgBox.Show("保存成功", "兴德汽修管理软件");
                ShowBindLishijilu();
                //如果保存成果 打印就可用
                cmdPrint.Enabled = true;
                // A successful save refreshes the history, enables printing and calls
                // GetBillNumber. The field values stay as they are.
                GetBillNumber();
                return;
            }
            m_tdba.RollbackTransaction();
            MsgBox.Show("未知错误!!!", "兴德汽修管理软件");
        }
        #endregion
        #region 保存 修整
        /// <summary>
        /// Same duplicate rule as the parts grid, applied to CCBR_ITEM_NAME. Added rows of
        /// m_dtSuopeixiangmus then get the station id as WORK_CATEGORY_ID and zeros for CCB_ID and
        /// the man-hour columns. Exceptions are dropped with no log.
        /// </summary>
        private void gvDetailItem_RowUpdated(object sender, DevExpress.XtraGrid.Views.Base.RowObjectEventArgs e)
        {
            try
            {
                DataRowView r = e.Row as DataRowView;
                int i = 0;
                for (int j = 0; j < m_dtsuopeixiangmu.Rows.Count; j++)
                {
                    if (!(m_dtsuopeixiangmu.Rows[j].RowState == DataRowState.Deleted))
                    {
                        if (m_dtsuopeixiangmu.Rows[j]["CCBR_ITEM_NAME"].Equals(r["CCBR_ITEM_NAME"]))
                        {
                            i++;
                            if (i > 1)
                            {
                                MsgBox.Show("已经存在索赔项目:" + r["CCBR_ITEM_NAME"],"兴德汽修管理软件");
                                r.Delete();
                            }
                        }
                    }
                }
                for (int j = 0; j < m_dtSuopeixiangmus.Rows.Count; j++)
                {
                    if (m_dtSuopeixiangmus.Rows[j].RowState == DataRowState.Added)
                    {
                        m_dtSuopeixiangmus.Rows[j]["WORK_CATEGORY_ID"]
                            = GLOBAL.s_CurrentUserSession.RepairStationID;
                        m_dtSuopeixiangmus.Rows[j]["CCB_ID"] = 0;
                        m_dtSuopeixiangmus.Rows[j]["CCBR_ITEM_MANHOUR"] = 0;
                        m_dtSuopeixiangmus.Rows[j]["CCBR_ITEM_MANHOUR_MONEY"] = 0;
                    }
                }
                countAccept(m_dtsuopeicailiao, m_dtsuopeixiangmu);
            }
            catch
            {
            }
        }
        #endregion
        #region 编辑性文本取值
        /// <summary>
        /// Added rows of the policy table are deleted before the typed policy number is appended.
        /// The new row holds 14 values in column order: zero ids and amounts, the current user and
        /// station, the typed number as BX_NUMBER, today's date twice, and 新数据 placeholders.
        /// </summary>
        private void luePolicyCompanyList_ProcessNewValue(object sender, DevExpress.XtraEditors.Controls.ProcessNewValueEventArgs e)
        {
            //这些都是保险单的资料
            for (int i = 0; i < m_dtBaoxiandan.Rows.Count; i++)
            {
                if (m_dtBaoxiandan.Rows[i].RowState == DataRowState.Added)
                {
                    m_dtBaoxiandan.Rows[i].Delete();
                }
            }
            m_dtBaoxiandan.Rows.Add(new object[] { 
                        0,//BX_ID
                        GLOBAL.s_CurrentUserSession.UserID,//BX_CREATER_ID
                        0,//免赔额
                        0,//保险金额
                        0,
                        GLOBAL.s_CurrentUserSession.RepairStationID,//REPAIR_STATION_ID
                        e.DisplayValue ,//BX_NUMBER
                        0,
                        System.DateTime.Now.ToShortDateString() ,
                        System.DateTime.Now.ToShortDateString() ,
                        "新数据",
                        "新数据",
                        0,
                        "新数据"
                    }
                );
            // Handling the event lets the lookup keep the typed policy number as its text.
            // CheckForm only tests that this text is not empty.
            e.Handled = true;
        }


        #endregion
        #region 能够实现工种的选择
        /// <summary>
        /// Two lookups run on each cell change. A value that equals a work-category name sets
        /// WORK_CATEGORY_ID. A value that equals the name of an Unchanged claim item copies that
        /// item's category and man-hour figures into the row. Items typed in this session are not
        /// Unchanged, so their placeholder zeros are never copied.
        /// </summary>
        private void gvDetailItem_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            DataRowView r = this.gvDetailItem.GetRow(e.RowHandle) as DataRowView;

            //工种名称辅助选择
            foreach (DataRow dr in m_dtGongzhong.Rows)
            {
                if (!(dr.RowState == DataRowState.Added))
                {
                    if (e.Value != null)
                    {
                        if (e.Value.ToString().Equals(dr["WORK_CATEGORY_NAME"].ToString()))
                        {
                            r.Row["WORK_CATEGORY_ID"] = dr["WORK_CATEGORY_ID"];
                        }
                    }
                }
            }

            foreach (DataRow dr in m_dtSuopeixiangmus.Rows)
            {
                if (dr.RowState.Equals(DataRowState.Unchanged))
                {
                    if (e.Value != null && e.Value.ToString().Equals(dr["CCBR_ITEM_NAME"].ToString()))
                    {
                        r.Row["WORK_CATEGORY_ID"] = dr["WORK_CATEGORY_ID"];
                        //选择维修项目的时候要将相应的工时费加上
                        r["CCBR_ITEM_MANHOUR"] = dr["CCBR_ITEM_MANHOUR"];
                        r["CCBR_ITEM_MANHOUR_MONEY"] = dr["CCBR_ITEM_MANHOUR_MONEY"];
                    }
                }
            }
        }
        #endregion
        #region 删除保险索赔单
        /// <summary>
        /// Deleting works only in edit mode, detected from the cmdAdd caption. It removes the
        /// loaded bill by m_currentSuopeidanId rather than by the focused history card.
        /// </summary>
        private void cmdDelete_Click(object sender, EventArgs e)
        {
            if (!GLOBAL.s_CurrentUserSession.CheckPermission("BX_BXSP_XG"))
            {
                MsgBox.Show("您无权删除索赔单，请与系统管理员联系！", "操作提示！",
                    MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            if (this.cmdAdd.Text.Contains("编辑"))
            {
                DataRowView r = this.gvHistoryList.GetRow(this.gvHistoryList.FocusedRowHandle)
                as DataRowView;
                // Of the three buttons in this prompt, only Yes deletes. No and Cancel both leave
                // the bill untouched.
                if (MsgBox.Show("删除后将不能恢复,确定要删除" + txtBillNo.Text + "吗?",
                    "兴德汽修管理软件",
                    MessageBoxButtons.YesNoCancel) == DialogResult.Yes)
                {
                    GLOBAL.s_CurrentDBA.ExecuteNonQuery("INSURANCE_COUNTERCLAIM_BILL_Delete", 
                        m_currentSuopeidanId);
                    ShowBindLishijilu();
                    // After the delete, the form is reset through cmdAdd_Click. The caption holds
                    // 编辑 and not 清空, so this also leaves edit mode.
                    cmdAdd_Click(sender, e);
                }
            }
            else
            {
                MsgBox.Show("请在编辑状态下选择删除", "兴德汽修管理软件");
            }



        }
        #endregion
        #region 列表查询事件
        /// <summary>
        /// Every keystroke requeries the history for the current station with the box text as the
        /// filter, rebinds the cards and collapses them.
        /// </summary>
        private void txtQueryHistory_TextChanged(object sender, EventArgs e)
        {
            //历史记录查询条建自动绑定数据
            m_dtLishijiluchaxunbiao = GLOBAL.s_CurrentDBA.ExecuteQueryTable
                ("spInsuranceBillQuery",
                GLOBAL.s_CurrentUserSession.RepairStationID,
            txtQueryHistory.Text);
            BindLishijilubangding.DataSource = m_dtLishijiluchaxunbiao;
            for (int i = 0; i < this.gvHistoryList.RowCount; i++)
                gvHistoryList.SetCardCollapsed(i, true);
        }
        #endregion
        #region 历史索赔单筛选
        /// <summary>
        /// Runs the same query as the text box handler, for an explicit filter click.
        /// </summary>
        private void cmdHistoryFilter_Click(object sender, EventArgs e)
        {
            m_dtLishijiluchaxunbiao = GLOBAL.s_CurrentDBA.
                ExecuteQueryTable("spInsuranceBillQuery",
                GLOBAL.s_CurrentUserSession.RepairStationID,
                txtQueryHistory.Text);
            BindLishijilubangding.DataSource = m_dtLishijiluchaxunbiao;
            for (int i = 0; i < this.gvHistoryList.RowCount; i++)
                gvHistoryList.SetCardCollapsed(i, true);
        }
        #endregion
        #region 数据校验及按键处理
        //配件本地DateTable检查
        private void gridView1_ValidateRow(object sender, DevExpress.XtraGrid.Views.Base.ValidateRowEventArgs e)
        {
            // All three checks run even after an earlier one fails, so a row missing everything
            // shows three messages. Setting e.Valid to false raises gridView1_InvalidRowException.
            DataRowView dr = e.Row as DataRowView;
            if (dr["ACCESSORY_NAME"] is System.DBNull || String.IsNullOrEmpty(dr["ACCESSORY_NAME"].ToString()))
            {
                MsgBox.Show("配件名称不能为空", "兴德汽修管理软件");
                e.Valid = false;
            }
            if (dr["COUNTERCLAIM_ACCESSORY_PRICE"] is System.DBNull || String.IsNullOrEmpty(dr["COUNTERCLAIM_ACCESSORY_PRICE"].ToString()))
            {
                MsgBox.Show("配件单价不能为空", "兴德汽修管理软件");
                e.Valid = false;
            }
            if (dr["COUNTERCLAIM_ACCESSORY_AMOUNT"] is System.DBNull || String.IsNullOrEmpty(dr["COUNTERCLAIM_ACCESSORY_AMOUNT"].ToString()))
            {
                MsgBox.Show("配件数量不能为空", "兴德汽修管理软件");
                e.Valid = false;
            }
        }

        //本地gvDetailItem检查
        private void gvDetailItem_ValidateRow(object sender, DevExpress.XtraGrid.Views.Base.ValidateRowEventArgs e)
        {
            // Checks name, work category and man hours in the same way as the parts grid.
            DataRowView r = e.Row as DataRowView;
            if (r["CCBR_ITEM_NAME"] is System.DBNull || String.IsNullOrEmpty(r["CCBR_ITEM_NAME"].ToString()))
            {
                MsgBox.Show("索赔项目名称不能为空", "兴德汽修管理软件");
                e.Valid = false;
            }
            if (r["WORK_CATEGORY_NAME"] is System.DBNull || String.IsNullOrEmpty(r["WORK_CATEGORY_NAME"].ToString()))
            {
                MsgBox.Show("工种不能为空", "兴德汽修管理软件");
                e.Valid = false;
            }
            if (r["CCBR_ITEM_MANHOUR"] is System.DBNull || String.IsNullOrEmpty(r["CCBR_ITEM_MANHOUR"].ToString()))
            {
                MsgBox.Show("工时费不能为空", "兴德汽修管理软件");
                e.Valid = false;
            }
        }

        /// <summary>
        /// The answer to the keep-values prompt picks the ExceptionMode, which replaces the grid's
        /// own error display for the invalid row.
        /// </summary>
        private void gridView1_InvalidRowException(object sender, DevExpress.XtraGrid.Views.Base.InvalidRowExceptionEventArgs e)
        {
            if (MsgBox.Show("你的填写不完整 要保留这些值吗?", "兴德汽修管理软件", MessageBoxButtons.YesNo) == DialogResult.Yes)
                e.ExceptionMode = DevExpress.XtraEditors.Controls.ExceptionMode.NoAction;
            else
                e.ExceptionMode = DevExpress.XtraEditors.Controls.ExceptionMode.Ignore;
        }
        /// <summary>
        /// Same prompt and choice as the parts grid, for the claim-item grid.
        /// </summary>
        private void gvDetailItem_InvalidRowException(object sender, DevExpress.XtraGrid.Views.Base.InvalidRowExceptionEventArgs e)
        {
            if (MsgBox.Show("你的填写不完整 要保留这些值吗?", "兴德汽修管理软件", MessageBoxButtons.YesNo) == DialogResult.Yes)
                e.ExceptionMode = DevExpress.XtraEditors.Controls.ExceptionMode.NoAction;
            else
                e.ExceptionMode = DevExpress.XtraEditors.Controls.ExceptionMode.Ignore;
        }
        /// <summary>
        /// Each history card's caption shows its bill number. Rows that are not DataRowViews keep
        /// the default caption.
        /// </summary>
        private void gvHistoryList_CustomDrawCardCaption(object sender, DevExpress.XtraGrid.Views.Card.CardCaptionCustomDrawEventArgs e)
        {
            DataRowView dr = this.gvHistoryList.GetRow(e.RowHandle) as DataRowView;
            if (dr != null)
                e.CardCaption = "索赔单号:" + dr["CCB_NUMBER"].ToString();
        }
        /// <summary>
        /// Enter in any of the listed editor types is handled as focus on the form followed by a
        /// Tab key press, so Enter moves to the next field. Returning true marks the key as
        /// handled. Other controls, such as the grids, get the normal dialog-key handling.
        /// </summary>
        protected override bool ProcessDialogKey(Keys aKey)
        {
            if ((aKey == Keys.Return) &&
                (this.ActiveControl is TextBox || this.ActiveControl is DevComponents.DotNetBar.Controls.TextBoxX ||
                this.ActiveControl is MonthCalendar || this.ActiveControl is DevExpress.XtraEditors.LookUpEdit ||
                this.ActiveControl is DevExpress.XtraEditors.CalcEdit || this.ActiveControl is DevExpress.XtraEditors.SpinEdit ||
                this.ActiveControl is DevComponents.DotNetBar.Controls.ComboBoxEx ||
                this.ActiveControl is RadioButton ||
                this.ActiveControl is DevExpress.XtraEditors.DateEdit))
            {
                this.Focus();
                SendKeys.Send("{TAB}");
                return true;
            }
            else
                return base.ProcessDialogKey(aKey);
        }
        #endregion
        #region 保险索赔单打印
        /// <summary>
        /// The title label mirrors the form's caption whenever the label text changes.
        /// </summary>
        private void lblTitle_TextChanged(object sender, EventArgs e)
        {
            this.lblTitle.Text = this.Text;
        }

        /// <summary>
        /// Prints the bill whose id is in m_suopeidanID, which is set when a history bill is loaded
        /// for editing.
        /// </summary>
        private void cmdPrint_Click(object sender, EventArgs e)
        {
            rptInsurance report = new rptInsurance();
            report.SetParameter(m_suopeidanID);
            BaseReport frm = new BaseReport();
            frm.Report = report;
            frm.Text = "保险索赔单";
            if (!frm.IsDisposed)
                frm.ShowDialog();
        }
        #endregion
        #region 状态和折叠
        /// <summary>
        /// Each panel's handler sets the other to the opposite state, so one panel is expanded
        /// whenever the other is collapsed.
        /// </summary>
        private void expandablePanel2_ExpandedChanged(object sender, ExpandedChangeEventArgs e)
        {
            expandablePanel1.Expanded = !expandablePanel2.Expanded;

        }

        private void expandablePanel1_ExpandedChanged(object sender, ExpandedChangeEventArgs e)
        {
            expandablePanel2.Expanded = !expandablePanel1.Expanded;

        }
        #endregion     
    }
}
