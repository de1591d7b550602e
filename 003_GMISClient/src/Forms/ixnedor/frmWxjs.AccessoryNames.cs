/*
 * Resolves accessory names and entity numbers to database IDs for the repair settlement form,
 * adding any missing records along the way. It also handles the form's hotkeys, toolbar buttons
 * and label clicks. GetMCID finds or adds a name for the current repair station, and first adds
 * the name's unit to the 实物单位 input list when that unit is not there yet. GetSWID takes that name
 * ID, finds or adds an entity number, and links a newly added number to a vehicle model. Most of
 * the UI handlers act only while lueRepairNoList holds a selected settlement.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;

using DevComponents.DotNetBar;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.ViewInfo;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Registrator;
using DevExpress.XtraGrid.Repository;

namespace GMIS_Client.Forms.ixnedor
{
    /// <summary>
    /// 维修结算单
    /// </summary>
    public partial class frmWxjs : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// 根据名称查询，返回名称ID
        /// </summary>
        /// <param name="strName">要查找的名称</param>
        /// <param name="strUnit">所属的单位</param>
        /// <returns></returns>
        private long? GetMCID(TDBA tdba, string strName, string strUnit)
        {
            int? ResInt = null;
            ReturnValue rv = new ReturnValue();
            // Quotes are doubled so a name containing an apostrophe stays one SQL literal. The
            // lookup is limited to the current user's repair station, so the same name at another
            // station does not match.
            string sql = "SELECT ACCESSORY_NAME_ID FROM ACCESSORY_NAME WHERE ACCESSORY_NAME='" + (strName ?? string.Empty).Replace("'", "''") + "' AND REPAIR_STATION_ID=" + GLOBAL.s_CurrentUserSession.RepairStationID.ToString();

            DataTable dtMC = tdba.ExecuteQueryTable(sql, CommandType.Text);

            if (dtMC == null)
            {
                // A null table from the query counts as a failure, and nothing is added.
                return null; //错误，无记录。
            }


            if (dtMC.Rows.Count > 0)
            {
                // If several rows match, the first row's ID is returned.
                return Convert.ToInt64(dtMC.Rows[0][0]);
            }
            else
            {
                // Before the name is added, the code checks whether its unit already exists in the
                // 实物单位 input list. The scalar result is read as a count.
                Object objinf = tdba.ExecuteScalar("COMMON_INPUT_DATA_Exists", new Object[]{CommonInputType.实物单位.ToString(), strUnit});

                if (objinf != null)
                {
                    // The (int) cast requires the scalar to be a boxed int. A count of 0 or less
                    // means the unit is missing, but an empty unit is never added. The name itself
                    // is still added below.
                    if (((int)objinf) <= 0)
                    {
                        if (!string.IsNullOrEmpty(strUnit))
                        {
                            tdba.ExecuteNonQuery("COMMON_INPUT_DATA_ADD", rv, CommonInputType.实物单位.ToString(), strUnit, DBNull.Value);
                        }
                    }
                }
                else
                {
                    // A null scalar stops the whole path here with a message, so no name record is
                    // created.
                    MsgBox.Show("添加新的单位名称失败！", "错误提示！", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return null;
                }

                // strName fills both name parameters, and the new record's value comes back
                // through rv.
                ResInt = tdba.ExecuteNonQuery("ACCESSORY_NAME_ADD",
                                         rv,
                                         GLOBAL.s_CurrentUserSession.RepairStationID,
                                         strName,
                                         strName,
                                         strUnit,
                                         "");


                // Any non-null result counts as success, and the value the add call left in rv is
                // returned.
                if (ResInt != null)
                {
                    return rv.LongValue;
                }
                else
                {
                    return null;
                }
            }
        }

        /// <summary>
        /// 根据名称ID，编码查询，返回编码、实体ID
        /// </summary>
        /// <param name="AccessoryNameID">名称ID</param>
        /// <param name="strNO">编码</param>
        /// <returns></returns>
        private long? GetSWID(TDBA tdba,

                             long AccessoryNameID,
                             string strNO,
                             decimal decPrice,
                             long lVMID)
        {
            int? ResInt = null;
            ReturnValue rv = new ReturnValue();
            // The lookup uses the number alone, without the station or AccessoryNameID. An
            // existing number is therefore reused whichever name it was stored under.
            string sql = "SELECT ACCESSORY_ENTITY_NAME_ID FROM ACCESSORY_ENTITY_NAME WHERE ACCESSORY_ENTITY_NAME_NO='" + (strNO ?? string.Empty).Replace("'", "''") + "'";

            DataTable dtMC = tdba.ExecuteQueryTable(sql, CommandType.Text);

            if (dtMC == null)
            {
                return null; //错误，无记录。
            }

            if (dtMC.Rows.Count > 0)
            {
                // An existing number is returned as it is, and its model link is not touched. Only
                // newly added numbers are linked below.
                return Convert.ToInt64(dtMC.Rows[0][0]);
            }
            else
            {
                // The number is added under AccessoryNameID with decPrice. The false and empty
                // strings fill the remaining parameters.
                ResInt = tdba.ExecuteNonQuery("ACCESSORY_ENTITY_NAME_ADD",
                       rv,
                       GLOBAL.s_CurrentUserSession.RepairStationID,
                       AccessoryNameID,
                       strNO,
                       false,
                       "",
                       "",
                       decPrice,
                       "",
                       "");

                long lASN_ID=0; //名称与实体的号码关联。未添加前为0。

                // 新增的名称，要与具体车型关联。
                // 不要忘记，在“增加具体实体编号”后，还要把名称增加到对应的车型下面。

                if (ResInt != null)
                {
                    lASN_ID = rv.LongValue;

                    // ResInt is reused here, so from this point it holds the link call's result
                    // rather than the add call's.
                    ResInt = tdba.ExecuteNonQuery("ACCESSORY_VEHICLE_MODEL_TYPE_RELATIONSHIP_ADD",
                            lVMID,      // 3.名称与车型的关系！！！
                            lASN_ID);   // 一条实体的号码记录，关联到车型

                    // A null result or a value below 1 returns null, even though the number record
                    // has already been added.
                    if (!(ResInt.HasValue && ResInt >= 1))
                    {
                        // 错误！！！
                        return null;
                    }
                }

                // ResInt can only be null here if the entity add itself returned null.
                if (ResInt != null)
                {
                    return lASN_ID;
                }
                else
                {
                    return null;
                }
            }
        }

        /// <summary>
        /// Clicking the label shows the report date editor, but only while a settlement is
        /// selected. Nothing in this handler hides it again.
        /// </summary>
        private void lblRepairTime_Click(object sender, EventArgs e)
        {
            if (lueRepairNoList.EditValue != null && !(lueRepairNoList.EditValue is DBNull))
            {
                deRepairReportDate.Visible = true;
            }
        }

        private void lblJsDate_Click(object sender, EventArgs e)
        {
            if (lueRepairNoList.EditValue != null && !(lueRepairNoList.EditValue is DBNull))
            {
                deJsDate.Visible = true;
            }
        }

        private void frmWxjs_KeyDown(object sender, KeyEventArgs e)
        {
            // Ctrl+F5 toggles gridColumn18, and gridColumn34's caption switches to match the new
            // visibility.
            if (e.Control && e.KeyCode == Keys.F5)
            {
                if (lueRepairNoList.EditValue != null && !(lueRepairNoList.EditValue is DBNull))
                {
                    gridColumn18.Visible = !gridColumn18.Visible;
                    if (gridColumn18.Visible)
                        gridColumn34.Caption = "应收工时费";
                    else
                        gridColumn34.Caption = "工时费";
                }
            }
            if (e.Control && e.KeyCode == Keys.F7)
            {
                if (lueRepairNoList.EditValue != null && !(lueRepairNoList.EditValue is DBNull))
                {
                    // This flips the ITEM_TYPE default for new rows: "1" becomes 0, and any other
                    // value becomes 1. That includes DBNull, whose text is empty.
                    if (m_dtRepairtItems.Columns["ITEM_TYPE"].DefaultValue.ToString() == "1")
                        m_dtRepairtItems.Columns["ITEM_TYPE"].DefaultValue = 0;
                    else
                        m_dtRepairtItems.Columns["ITEM_TYPE"].DefaultValue = 1;
                }
            }
            // Control is not checked here, so F6 fires with or without it. The toggle also
            // requires the JS_WXJSGSYH permission.
            if (e.KeyCode == Keys.F6)
            {
                if (!GLOBAL.s_CurrentUserSession.CheckPermission("JS_WXJSGSYH"))
                {
                    return;
                }

                if (lueRepairNoList.EditValue != null && !(lueRepairNoList.EditValue is DBNull))
                {
                    gridColumn20.Visible = !gridColumn20.Visible;
                }
            }
        }

        private void toolStripButton1_Click(object sender, EventArgs e)
        {
            // Acts only once a settlement number is selected.
            if (lueRepairNoList.EditValue == null || lueRepairNoList.EditValue is DBNull)
            {
                return;
            }
            Certification cei = new Certification();
            // The selected settlement value is passed as text to the modal dialog.
            cei.ItemName = lueRepairNoList.EditValue.ToString();
            cei.ShowDialog();
        }

        private void gvUsedAccessory_CellValueChanging(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {

        }

        private void cbPayStyleList_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        private void chkAllowChong_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Index 1 forces pay style index 3 and locks the combo. Any other index unlocks the
            // combo but keeps the pay style that is currently chosen.
            if (this.chkAllowChong.SelectedIndex == 1)
            {
                this.cbPayStyleList.SelectedIndex = 3;
                this.cbPayStyleList.Enabled = false;
            }
            else
            {
                this.cbPayStyleList.Enabled = true;
            }
        }

        private void toolStripButton2_Click(object sender, EventArgs e)
        {
            if (lueRepairNoList.EditValue != null && !(lueRepairNoList.EditValue is DBNull))
            {
                foreach (DataRow dr in m_dtRepairNoList.Rows)
                {
                    // The (long) cast needs EditValue to hold a boxed long. Equals matches only
                    // when REPAIR_ID is also stored as Int64.
                    if (dr["REPAIR_ID"].Equals((long)lueRepairNoList.EditValue))
                    {
                        frmSingleOutPrint fqc = new frmSingleOutPrint(dr["VEHICLE_NUMBER_PLATE"].ToString());
                        fqc.ShowDialog();
                        // The loop stops at the first match. If no row matches, nothing opens and
                        // no message is shown.
                        break;
                    }
                }
            }
            else
            {
                MsgBox.Show("请选择结算单号！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }


        private void toolStripButton_update_Click(object sender, EventArgs e)
        {
            // Init runs before corpNO is applied, so the selection set below follows whatever Init
            // did to the list.
            Init();
            long TypeID = 0;
            long ModelTypeID = 0;
            foreach (DataRow dr in m_dtRepairTypeList.Rows)
            {
                TypeID = (long)dr["REPAIR_TYPE_ID"];
            }


            if (this.corpNO != null)
            {
                // corpNO is applied once and then cleared, so a later refresh does not force the
                // same selection again.
                this.lueRepairNoList.EditValue = this.corpNO;
                this.corpNO = null;
            }

        }

        /// <summary>
        /// Clean up any resources being used
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // components are released only on an explicit Dispose call, not when called from the
            // finalizer.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
