/*
 * Saves a single edited row from the base-data maintenance grid to the database as soon as the
 * grid reports that row updated. The handler branches on m_dtContent.TableName. For each table
 * kind it calls an add procedure for a row in Added state or an update procedure for a Modified
 * row, and writes any key that comes back into the row. AcceptChanges or RejectChanges then brings
 * the in-memory table in line with the result. The member package-item and accessory-name branches
 * run several procedures inside one transaction taken from GLOBAL.s_CurrentDBA, while the other
 * branches call GLOBAL.s_CurrentDBA directly, one procedure at a time. Some branches also insert
 * rows from the form's side tables (m_dtAccessoryName, m_dtVehicleModel, m_dtProductor,
 * m_dtUnitName), then reload those tables and rebind them to their binding sources.
 */
using System;
using System.Windows.Forms;
using System.Data;
using System.Runtime.Remoting;

namespace GMIS_Client.Forms.ixnedor
{
    /// <summary>
    /// 基础数据维护Ｆｏｒｍ。
    /// </summary>
    public partial class frmBaseDataMaintain : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Grid RowUpdated handler. Each failure path follows the same order: show a stop message,
        /// call RejectChanges on the affected tables, roll back the transaction if one was opened,
        /// then return. DataTable.RejectChanges rolls back every pending change in the table, not
        /// only this row, and removes rows that were still in Added state. On success,
        /// AcceptChanges sets the table's rows to Unchanged, which ends any further branch that
        /// tests RowState.
        /// </summary>
        private void dgvContent_RowUpdated(object sender, DevExpress.XtraGrid.Views.Base.RowObjectEventArgs e)
        {
            // Assigned only in the cmdMemberTaocanItem and cmdAccessoryName branches. All other
            // branches leave it null and never use it.
            TDBA trans = null;

            // The grid's row object is the DataRowView wrapping the underlying DataRow.
            DataRowView view = (DataRowView)e.Row;

            DataRow row = null; 
            // If reading the underlying row throws, the handler returns quietly without saving
            // anything. If view.Row is null, row stays null.
            try
            {
                if (view.Row != null)
                    row = view.Row;
            }
            catch
            {
                return;
            }

            // Holds the affected-row count that ExecuteNonQuery returns. A null or a value below 1
            // is treated as failure, except for the delete call in the accessory branch.
            int? ret;
            // Output holder that carries the new key back from the add procedures. A single
            // instance serves the whole switch, so after any loop it holds whatever the last call
            // wrote.
            ReturnValue rv = new ReturnValue();
            // The table name picks the kind of base data being edited. A name with no matching
            // case falls to default, and nothing is saved.
            switch (m_dtContent.TableName)
            {
                // Member package service item. It may point at a standard repair item that has to
                // be created first, so both inserts share one transaction.
                case "cmdMemberTaocanItem":
                    // The transaction-bound DBA gets its own BeginTransaction. Every call in this
                    // branch goes through trans so that a failure at any step can roll back all of
                    // them.
                    trans = GLOBAL.s_CurrentDBA.GetNewTransactionDBA();
                    trans.BeginTransaction();

                    // A STR_NAME of "0" marks a row whose repair item is not in the standard list
                    // yet. The item is created from the row's repair-item columns, and its new id
                    // replaces the "0". If STR_NAME holds DBNull, Equals returns false and this
                    // step is skipped.
                    if (row["STR_NAME"].Equals("0"))
                    {
                        // The last argument is an empty remark. The station id comes from the
                        // current user session.
                        ret = trans.ExecuteNonQuery("COMMON_REPAIR_ITEM_LIST_ADD",rv,GLOBAL.s_CurrentUserSession.RepairStationID,row["WORK_CATEGORY_ID"],row["REPAIR_ITEM_NAME"],row["REPAIR_ITEM_MAN_HOUR"],row["REPAIR_ITEM_MANHOUR_MONEY"],"");
                        // Success needs at least one affected row and a non-null key of 1 or more.
                        if (ret == null || ret < 1 || rv.IsNull || !(rv.LongValue >= 1))
                        {
                            MsgBox.Show("添加新的标准维修项目失败！","错误！",MessageBoxButtons.OK,MessageBoxIcon.Stop);
                            m_dtContent.RejectChanges();
                            trans.RollbackTransaction();
                            return;
                        }

                        // STR_NAME now holds the new repair item id as text. For example, an
                        // insert returning 57 turns "0" into "57", and that text is the name
                        // stored by the input-data add below.
                        row["STR_NAME"] = rv.LongValue.ToString();

                        // Rebinds the repair item list with a fresh read made through the same
                        // transaction object, so the picker shows the item that was just created.
                        bsRepairItemList.DataSource = trans.ExecuteQueryTable("COMMON_REPAIR_ITEM_LIST_GetList",GLOBAL.s_CurrentUserSession.RepairStationID);
                    }

                    // Stored in the common input table under the CommonInputType member named
                    // here, with a null value argument.
                    if (row.RowState == DataRowState.Added)
                    {
                        // STR_NAME is the repair item id from above, or the existing one if the
                        // row already pointed at a stored item.
                        ret = trans.ExecuteNonQuery("COMMON_INPUT_DATA_ADD",rv,CommonInputType.套餐标准服务项目.ToString(),row["STR_NAME"],null);
                        if (ret == null || ret < 1 || rv.IsNull || rv.LongValue < 1)
                        {
                            MsgBox.Show("添加新的套餐标准服务项目失败！", "错误！", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                            m_dtContent.RejectChanges();
                            trans.RollbackTransaction();
                            return;
                        }

                        // Stores the input-data key in the row's STR_ID column.
                        row["STR_ID"] = rv.LongValue;

                        // The row becomes Unchanged here, so the else-if below could not run
                        // anyway. The update path is only for rows that were already stored.
                        m_dtContent.AcceptChanges();
                    }
                    else if (row.RowState == DataRowState.Modified)
                    {
                        // The final 0 is passed as the value argument to the common input update.
                        ret = trans.ExecuteNonQuery("COMMON_INPUT_DATA_Update",row["STR_ID"],row["STR_TYPE"],row["STR_NAME"],0);
                        if (ret == null || ret < 1)
                        {
                            MsgBox.Show("更新套餐标准服务项目失败！", "错误！", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                            m_dtContent.RejectChanges();
                            trans.RollbackTransaction();
                            return;
                        }

                        m_dtContent.AcceptChanges();
                    }

                    // Reached only when no step returned early. If the row was neither Added nor
                    // Modified and STR_NAME was not "0", this commits a transaction that holds no
                    // calls.
                    trans.CommitTransaction();

                    break;
                // Vehicle trademark. Each call stands alone, so there is nothing to roll back on
                // the server side, only the table changes.
                case "cmdVehicleTrademark":
                    // An Added row is inserted and accepted. The Modified check that follows then
                    // sees Unchanged and skips, so a single save runs at most one of the two
                    // procedures.
                    if (row.RowState == DataRowState.Added)
                    {
                        ret = GLOBAL.s_CurrentDBA.ExecuteNonQuery("VEHICLE_TRADEMARK_ADD",rv,row["TRADEMARK_NAME"],row["TRADEMARK_REMARK"]);
                        // The same success test used by the other add branches: at least one
                        // affected row and a key of 1 or more.
                        if (ret == null || ret < 1 || rv.IsNull || !(rv.LongValue >= 1))
                        {
                            MsgBox.Show("添加新的车辆品牌失败！", "错误！", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                            // A failed add rolls back every pending change in m_dtContent, so the
                            // unsaved new row disappears from the grid.
                            m_dtContent.RejectChanges();
                            return;
                        }

                        // Writes the database key into the row so that later updates can address
                        // it.
                        row["TRADEMARK_ID"] = rv.LongValue;

                        m_dtContent.AcceptChanges();
                    }

                    if (row.RowState == DataRowState.Modified)
                    {
                        // Updates use the row's stored TRADEMARK_ID, with no output holder. Only
                        // the affected-row count is checked.
                        ret = GLOBAL.s_CurrentDBA.ExecuteNonQuery("VEHICLE_TRADEMARK_Update",row["TRADEMARK_ID"],row["TRADEMARK_NAME"],row["TRADEMARK_REMARK"]);
                        if (ret == null || ret < 1)
                        {
                            MsgBox.Show("更新车辆品牌失败！", "错误！", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                            m_dtContent.RejectChanges();
                            return;
                        }

                        m_dtContent.AcceptChanges();
                    }
                    break;
                // Vehicle charge grade. It is kept as a common input entry whose value column
                // holds the grade scaled to hundredths.
                case "cmdVehicleGrade":
                    if (row.RowState == DataRowState.Added)
                    {
                        // The charge grade is stored as hundredths in a byte. For example, 1.25 is
                        // sent as 125. The hundredths are rounded to the nearest whole number before
                        // the cast, and the byte holds 0 to 255, so grades must stay between 0 and 2.55.
                        ret = GLOBAL.s_CurrentDBA.ExecuteNonQuery("COMMON_INPUT_DATA_ADD", rv, CommonInputType.车型等级.ToString(), row["STR_NAME"],(byte)Math.Round(Convert.ToDouble(row["STR_VALUE2"])*100));
                        if (ret == null || ret < 1 || rv.IsNull || !(rv.LongValue >= 1))
                        {
                            MsgBox.Show("添加新的车型工时收费等级失败！", "错误！", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                            m_dtContent.RejectChanges();
                            return;
                        }

                        row["STR_ID"] = rv.LongValue;

                        m_dtContent.AcceptChanges();
                    }
                    if (row.RowState == DataRowState.Modified)
                    {
                        // The update applies the same hundredths scaling and byte cast as the add.
                        ret = GLOBAL.s_CurrentDBA.ExecuteNonQuery("COMMON_INPUT_DATA_Update",row["STR_ID"],row["STR_TYPE"],row["STR_NAME"],(byte)Math.Round(Convert.ToDouble(row["STR_VALUE2"])*100));
                        if (ret == null || ret < 1)
                        {
                            MsgBox.Show("更新车型工时收费等级失败！", "错误！", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                            m_dtContent.RejectChanges();
                            return;
                        }
                        m_dtContent.AcceptChanges();
                    }
                    break;
                // Customer importance level. A new level gets a rank one above the highest rank
                // already in the grid.
                case "cmdCustomerImportant":
                    if (row.RowState == DataRowState.Added)
                    {
                        // Running maximum of STR_VALUE over all rows currently in m_dtContent.
                        byte i = 0;
                        foreach (DataRow dr in m_dtContent.Rows)
                        {
                            // Example: rows with STR_VALUE 1, 3 and 2 leave i at 3, so the new
                            // level is stored with 4.
                            if (Convert.ToByte(dr["STR_VALUE"]) > i)
                                i = Convert.ToByte(dr["STR_VALUE"]);
                        }
                        i++;

                        // The computed rank goes in as the value argument. The grid's own
                        // STR_VALUE for the new row is not sent.
                        ret = GLOBAL.s_CurrentDBA.ExecuteNonQuery("COMMON_INPUT_DATA_ADD", rv, CommonInputType.重要程度.ToString(), row["STR_NAME"],i);
                        if (ret == null || ret < 1 || rv.IsNull || !(rv.LongValue >= 1))
                        {
                            MsgBox.Show("添加新的客户重要程度名称失败！", "错误！", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                            m_dtContent.RejectChanges();
                            return;
                        }

                        row["STR_ID"] = rv.LongValue;

                        m_dtContent.AcceptChanges();
                    }
                    if (row.RowState == DataRowState.Modified)
                    {
                        // The update sends the row's existing STR_VALUE, so editing a level never
                        // changes its rank.
                        ret = GLOBAL.s_CurrentDBA.ExecuteNonQuery("COMMON_INPUT_DATA_Update",row["STR_ID"],row["STR_TYPE"],row["STR_NAME"],row["STR_VALUE"]);
                        if (ret == null || ret < 1)
                        {
                            MsgBox.Show("更新客户重要程度名称失败！", "错误！", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                            m_dtContent.RejectChanges();
                            return;
                        }
                        m_dtContent.AcceptChanges();
                    }
                    break;
                // Vehicle category. The add is tied to the current repair station and carries the
                // three preference rates and the default flag.
                case "cmdCarType":
                    if (row.RowState == DataRowState.Added)
                    {
                        // The station id comes from the session, not the row. The update below
                        // does not send it.
                        ret = GLOBAL.s_CurrentDBA.ExecuteNonQuery("VEHICLE_TYPE_ADD",rv,GLOBAL.s_CurrentUserSession.RepairStationID, row["VEHICLE_TYPE_NAME"], row["VEHICLE_REMARK"], row["RMEMBER_MAN_HOUR_PREFERENCE_RATE"], row["RMEMBER_ACCESSORY_PREFERENCE_RATE"], row["RMEMBER_ACCESSORY_MAN_PREFERENCE"], row["IS_DEFAULT"]);
                        if (ret == null || ret < 1 || rv.IsNull || !(rv.LongValue >= 1))
                        {
                            MsgBox.Show("添加新的车辆类别失败！", "错误！", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                            m_dtContent.RejectChanges();
                            return;
                        }

                        row["VEHICLE_TYPE_ID"] = rv.LongValue;

                        m_dtContent.AcceptChanges();
                    }

                    if (row.RowState == DataRowState.Modified)
                    {
                        // The update uses VEHICLE_TYPE_ID and repeats the same column list without
                        // the station id.
                        ret = GLOBAL.s_CurrentDBA.ExecuteNonQuery("VEHICLE_TYPE_Update",row["VEHICLE_TYPE_ID"],row["VEHICLE_TYPE_NAME"], row["VEHICLE_REMARK"], row["RMEMBER_MAN_HOUR_PREFERENCE_RATE"], row["RMEMBER_ACCESSORY_PREFERENCE_RATE"], row["RMEMBER_ACCESSORY_MAN_PREFERENCE"], row["IS_DEFAULT"]);
                        if (ret == null || ret < 1)
                        {
                            MsgBox.Show("更新车辆类别信息失败！", "错误！", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                            m_dtContent.RejectChanges();
                            return;
                        }

                        m_dtContent.AcceptChanges();
                    }
                    // Only one vehicle type may be the default. Once the saved row is the default,
                    // every other row in the grid is cleared to match. AcceptChanges then marks
                    // those clears as unchanged, so they are not sent to the server from this
                    // handler; the save procedure clears the stored rows.
                    if ((bool)row["IS_DEFAULT"])
                    {
                        // ReferenceEquals compares row instances, so the saved row keeps its flag
                        // even when other rows hold equal values.
                        foreach (DataRow dr in m_dtContent.Rows)
                        {
                            if (!Object.ReferenceEquals(row, dr))
                                dr["IS_DEFAULT"] = false;
                        }
                        m_dtContent.AcceptChanges();
                    }
                    break;
                // Customer source. Ranks are assigned the same way as for importance levels: one
                // above the current maximum STR_VALUE.
                case "cmdCustomerSource":
                    if (row.RowState == DataRowState.Added)
                    {
                        // Example: if the existing sources have STR_VALUE 1 and 2, the new source
                        // is stored with 3.
                        byte i = 0;
                        foreach (DataRow dr in m_dtContent.Rows)
                        {
                            if (Convert.ToByte(dr["STR_VALUE"]) > i)
                                i = Convert.ToByte(dr["STR_VALUE"]);
                        }
                        i++;

                        ret = GLOBAL.s_CurrentDBA.ExecuteNonQuery("COMMON_INPUT_DATA_ADD", rv, CommonInputType.客户来源.ToString(), row["STR_NAME"],i);
                        if (ret == null || ret < 1 || rv.IsNull || !(rv.LongValue >= 1))
                        {
                            MsgBox.Show("添加新的客户来源失败！", "错误！", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                            m_dtContent.RejectChanges();
                            return;
                        }

                        row["STR_ID"] = rv.LongValue;

                        m_dtContent.AcceptChanges();
                    }
                    if (row.RowState == DataRowState.Modified)
                    {
                        // The update keeps the row's current STR_VALUE, so the rank given at
                        // creation stays.
                        ret = GLOBAL.s_CurrentDBA.ExecuteNonQuery("COMMON_INPUT_DATA_Update", row["STR_ID"], row["STR_TYPE"],row["STR_NAME"], row["STR_VALUE"]);
                        if (ret == null || ret < 1)
                        {
                            MsgBox.Show("更新客户来源信息失败！", "错误！", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                            m_dtContent.RejectChanges();
                            return;
                        }
                        m_dtContent.AcceptChanges();
                    }
                    break;
                // Vehicle model, per repair station. The grade travels as a fraction of the grid
                // value, with the engine, displacement, gearbox and production date columns sent
                // alongside.
                case "cmdVehicleModel":
                    if (row.RowState == DataRowState.Added)
                    {
                        // The grid holds the grade in hundredths and this call divides by 100. For
                        // example, a VEHICLE_GRADE_VALUE of 125 is sent as 1.25. This runs the
                        // opposite way from the charge-grade branch, which multiplies by 100.
                        ret = GLOBAL.s_CurrentDBA.ExecuteNonQuery("VEHICLE_MODEL_ADD",rv,GLOBAL.s_CurrentUserSession.RepairStationID, row["VEHICLE_MODEL_NAME"],Convert.ToDouble(row["VEHICLE_GRADE_VALUE"])/100 ,row["VEHICLE_MODEL_REMARK"],row["IS_DEFAULT"],row["ENGINE_MODEL"],row["DISPLACEMENT"],row["GEAR_BOX"],row["PRODUCE_DATE"]);
                        if (ret == null || ret < 1 || rv.IsNull || !(rv.LongValue >= 1))
                        {
                            MsgBox.Show("添加新的车型失败！", "错误！", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                            m_dtContent.RejectChanges();
                            return;
                        }

                        row["VEHICLE_MODEL_ID"] = rv.LongValue;

                        m_dtContent.AcceptChanges();
                    }
                    if (row.RowState == DataRowState.Modified)
                    {
                        // The update sends the same divided grade and the same column set, keyed
                        // by VEHICLE_MODEL_ID and without the station id.
                        ret = GLOBAL.s_CurrentDBA.ExecuteNonQuery("VEHICLE_MODEL_Update",row["VEHICLE_MODEL_ID"],row["VEHICLE_MODEL_NAME"],Convert.ToDouble(row["VEHICLE_GRADE_VALUE"])/100 , row["VEHICLE_MODEL_REMARK"], row["IS_DEFAULT"], row["ENGINE_MODEL"], row["DISPLACEMENT"], row["GEAR_BOX"], row["PRODUCE_DATE"]);
                        if (ret == null || ret < 1)
                        {
                            MsgBox.Show("更新车型信息失败！", "错误！", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                            m_dtContent.RejectChanges();
                            return;
                        }

                        m_dtContent.AcceptChanges();
                    }
                    // Only one model may be the default. The grid is cleared here and the stored
                    // rows by the save procedure, the same as for vehicle types.
                    if ((bool)row["IS_DEFAULT"])
                    {
                        foreach (DataRow dr in m_dtContent.Rows)
                        {
                            if (!Object.ReferenceEquals(row, dr))
                                dr["IS_DEFAULT"] = false;
                        }
                        m_dtContent.AcceptChanges();
                    }
                    break;
                // Accessory entity. Saving one can also create its accessory name, update one
                // edited name, create a vehicle model, record the model link and insert new
                // producers and units, all inside one transaction.
                case "cmdAccessoryName":
                    // Every call in this branch goes through trans. Any step that returns early
                    // rolls back all the work done before it.
                    trans = GLOBAL.s_CurrentDBA.GetNewTransactionDBA();
                    trans.BeginTransaction();

                    // An ACCESSORY_NAME_ID of 0 means the row points at a name that was typed in
                    // the grid and has not been stored yet.
                    if ((long)row["ACCESSORY_NAME_ID"] == 0)
                    {
                        // The first name row with id 0 is inserted. The loop then breaks, so this
                        // save stores only one new name.
                        foreach (DataRow dr in m_dtAccessoryName.Rows)
                        {
                            if ((long)dr["ACCESSORY_NAME_ID"] == 0)
                            {
                                ret = trans.ExecuteNonQuery("ACCESSORY_NAME_ADD",rv,GLOBAL.s_CurrentUserSession.RepairStationID, dr["ACCESSORY_NAME"], dr["ACCESSORY_NICK_NAME"], dr["ACCESSORY_UNIT_NAME"], dr["ACCESSORY_REMARK"]);
                                if (ret == null || ret < 1 || rv.IsNull || rv.LongValue < 1)
                                {
                                    MsgBox.Show("添加新的配件名称失败！", "错误！", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                                    m_dtAccessoryName.RejectChanges();
                                    m_dtContent.RejectChanges();
                                    trans.RollbackTransaction();
                                    return;
                                }
                                // The new name's key goes into the name table row and, below, into
                                // the entity row.
                                dr["ACCESSORY_NAME_ID"] = rv.LongValue;
                                break;
                            }
                        }

                        // Copies the key that the insert just wrote to rv, so the entity
                        // references the stored name.
                        row["ACCESSORY_NAME_ID"] = rv.LongValue;

                        // Marks the name table as Unchanged, which includes the newly keyed row.
                        m_dtAccessoryName.AcceptChanges();
                    }
                    // Sends only the first Modified name row. AcceptChanges at both points covers
                    // the whole name table, so other edited name rows are marked Unchanged without
                    // being sent.
                    foreach (DataRow dr in m_dtAccessoryName.Rows)
                    {
                        if (dr.RowState == DataRowState.Modified)
                        {
                            ret = trans.ExecuteNonQuery("ACCESSORY_NAME_Update",dr["ACCESSORY_NAME_ID"], dr["ACCESSORY_NAME"], dr["ACCESSORY_NICK_NAME"], dr["ACCESSORY_UNIT_NAME"], dr["ACCESSORY_REMARK"]);
                            if (ret == null || ret < 1)
                            {
                                MsgBox.Show("更新配件名称失败！", "错误！", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                                m_dtAccessoryName.RejectChanges();
                                m_dtContent.RejectChanges();
                                trans.RollbackTransaction();
                                return;
                            }
                            m_dtAccessoryName.AcceptChanges();
                            break;
                        }
                    }
                    m_dtAccessoryName.AcceptChanges();

                    // A DBNull model id means the accessory has no model, and this step and the
                    // link step below are skipped. A 0 means a model entered in the grid that must
                    // be created first.
                    if (!(row["VEHICLE_MODEL_ID"] is DBNull) && (long)row["VEHICLE_MODEL_ID"] == 0)
                    {
                        // The first Added row in m_dtVehicleModel is inserted, and its key goes to
                        // both that row and the entity row.
                        foreach (DataRow dr in m_dtVehicleModel.Rows)
                        {
                            if (dr.RowState == DataRowState.Added)
                            {
                                // Passes VEHICLE_GRADE as it stands, together with the name,
                                // remark and default flag and no other model columns, unlike the
                                // vehicle-model branch.
                                ret = trans.ExecuteNonQuery("VEHICLE_MODEL_ADD", rv, GLOBAL.s_CurrentUserSession.RepairStationID, dr["VEHICLE_MODEL_NAME"], dr["VEHICLE_GRADE"], dr["VEHICLE_MODEL_REMARK"], dr["IS_DEFAULT"]);
                                if (ret == null || ret < 1 || rv.IsNull || rv.LongValue < 1)
                                {
                                    MsgBox.Show("添加新的车型失败！", "错误！", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                                    m_dtVehicleModel.RejectChanges();
                                    m_dtContent.RejectChanges();
                                    trans.RollbackTransaction();
                                    return;
                                }
                                dr["VEHICLE_MODEL_ID"] = rv.LongValue;
                                row["VEHICLE_MODEL_ID"] = rv.LongValue;
                                break;
                            }
                        }

                        m_dtVehicleModel.AcceptChanges();
                    }

                    // No AcceptChanges follows this add, so a new row stays Added. The Modified
                    // block below never runs for it, and its model link is added at the DBNull
                    // check.
                    if (row.RowState == DataRowState.Added)
                    {
                        // Inserts the entity for the current station, referencing the name key set
                        // above.
                        ret = trans.ExecuteNonQuery("ACCESSORY_ENTITY_NAME_ADD",rv,GLOBAL.s_CurrentUserSession.RepairStationID, row["ACCESSORY_NAME_ID"], row["ACCESSORY_ENTITY_NAME_NO"], row["STORED_ACCESSORY_IS_OE"], row["ACCESSORY_ORG_NO"], row["ACCESSORY_PIC_NO"], row["ACCESSORY_REFRENCE_SELL_PRICE"], row["ACCESSORY_PRODUCTOR"], row["ACCESSORY_REMARK"], row["ACCESSORY_OFFICIAL_SELL_PRICE"]);
                        if (ret == null || ret < 1 || rv.IsNull || rv.LongValue < 1)
                        {
                            MsgBox.Show("添加新的配件失败！", "错误！", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                            m_dtContent.RejectChanges();
                            trans.RollbackTransaction();
                            return;
                        }

                        row["ACCESSORY_ENTITY_NAME_ID"] = rv.LongValue;
                    }
                    // For a stored entity, the row's fields are updated and its model links are
                    // replaced.
                    if (row.RowState == DataRowState.Modified)
                    {
                        ret = trans.ExecuteNonQuery("ACCESSORY_ENTITY_NAME_Update",row["ACCESSORY_ENTITY_NAME_ID"],row["ACCESSORY_NAME_ID"], row["ACCESSORY_ENTITY_NAME_NO"], row["STORED_ACCESSORY_IS_OE"], row["ACCESSORY_ORG_NO"], row["ACCESSORY_PIC_NO"], row["ACCESSORY_REFRENCE_SELL_PRICE"], row["ACCESSORY_PRODUCTOR"], row["ACCESSORY_REMARK"], row["ACCESSORY_OFFICIAL_SELL_PRICE"]);
                        if (ret == null || ret < 1)
                        {
                            MsgBox.Show("更新配件信息失败！", "错误！", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                            m_dtContent.RejectChanges();
                            trans.RollbackTransaction();
                            return;
                        }

                        // Removes every model link of this entity before the single link is added
                        // again below.
                        ret = trans.ExecuteNonQuery("ACCESSORY_VEHICLE_MODEL_TYPE_RELATIONSHIP_Delete", row["ACCESSORY_ENTITY_NAME_ID"]);
                        // Only null counts as failure here, because an entity with no earlier
                        // links deletes zero rows.
                        if (ret == null)
                        {
                            MsgBox.Show("更新配件适用车型失败！", "错误！", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                            m_dtContent.RejectChanges();
                            trans.RollbackTransaction();
                            return;
                        }
                    }
                    // Runs for both new and edited entities whenever a model id is present. The id
                    // may be one just created above.
                    if (!(row["VEHICLE_MODEL_ID"] is DBNull))
                    {
                        ret = trans.ExecuteNonQuery("ACCESSORY_VEHICLE_MODEL_TYPE_RELATIONSHIP_ADD", row["VEHICLE_MODEL_ID"], row["ACCESSORY_ENTITY_NAME_ID"]);
                        if (ret == null || ret < 1)
                        {
                            MsgBox.Show("更新配件适用车型失败！", "错误！", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                            m_dtContent.RejectChanges();
                            trans.RollbackTransaction();
                            return;
                        }
                    }

                    // Marks the entity row Unchanged only once every entity and link step has
                    // succeeded.
                    m_dtContent.AcceptChanges();

                    // Inserts producers typed into the producer picker. A failed insert is not
                    // treated as an error, and rv is read only when ret is above 0.
                    foreach (DataRow dr in m_dtProductor.Rows)
                    {
                        if (dr.RowState == DataRowState.Added)
                        {
                            ret = trans.ExecuteNonQuery("COMMON_INPUT_DATA_ADD", rv, CommonInputType.配件生产商.ToString(), dr["STR_NAME"],DBNull.Value);
                            if (ret != null && ret > 0)
                                dr["STR_ID"] = rv.LongValue;                           
                        }
                    }
                    // Replaces m_dtProductor with a fresh list read through the transaction and
                    // rebinds the picker to it, so a producer whose insert failed no longer shows.
                    m_dtProductor = trans.ExecuteQueryTable("COMMON_INPUT_DATA_GetList",CommonInputType.配件生产商.ToString());
                    bsAccessoryProductor.DataSource = m_dtProductor;

                    // Does the same for measurement units: unsaved Added rows are inserted, and
                    // failures are passed over.
                    foreach (DataRow dr in m_dtUnitName.Rows)
                    {
                        if (dr.RowState == DataRowState.Added)
                        {
                            ret = trans.ExecuteNonQuery("COMMON_INPUT_DATA_ADD", rv, CommonInputType.实物单位.ToString(),dr["STR_NAME"],DBNull.Value);
                            if (ret != null && ret > 0)
                                dr["STR_ID"] = rv.LongValue;                           
                        }
                    }
                    // The field now refers to the reloaded unit table. The old table and its
                    // client-side rows are dropped.
                    m_dtUnitName = trans.ExecuteQueryTable("COMMON_INPUT_DATA_GetList",CommonInputType.实物单位.ToString());
                    bsUnitName.DataSource = m_dtUnitName;

                    // Commits the name, model, entity, link, producer and unit inserts together.
                    trans.CommitTransaction();
                    break;
                // Work category. There is no AcceptChanges between add and update, so a new row
                // skips the Modified block and is accepted once at the end.
                case "cmdWorkCategory":
                    if (row.RowState == DataRowState.Added)
                    {
                        // An empty rate is sent as 0. A filled rate is sent as it is, as the update does.
                        ret = GLOBAL.s_CurrentDBA.ExecuteNonQuery("WORK_CATEGORY_ADD",rv,GLOBAL.s_CurrentUserSession.RepairStationID, row["WORK_CATEGORY_NAME"], row["WORK_CATEGORY_REMARK"], (row["WORK_CATEGORY_RATE"] == null || row["WORK_CATEGORY_RATE"] is DBNull) ? 0 : row["WORK_CATEGORY_RATE"], row["WORK_CATEGORY_BASIC_SALARY"], row["WORK_CATEGORY_TASK_MONEY"]);
                        if (ret == null || ret < 1 || rv.IsNull || rv.LongValue < 1)
                        {
                            MsgBox.Show("添加新的工种类别失败！", "错误！", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                            m_dtContent.RejectChanges();
                            return;
                        }
                        // The row stays Added here. AcceptChanges runs after the Modified check.
                        row["WORK_CATEGORY_ID"] = rv.LongValue;
                    }
                    if (row.RowState == DataRowState.Modified)
                    {
                        // The update treats only a null rate as 0 and passes every other value
                        // through.
                        ret = GLOBAL.s_CurrentDBA.ExecuteNonQuery("WORK_CATEGORY_Update",row["WORK_CATEGORY_ID"],row["WORK_CATEGORY_NAME"], row["WORK_CATEGORY_REMARK"], row["WORK_CATEGORY_RATE"] == null ? 0 : row["WORK_CATEGORY_RATE"], row["WORK_CATEGORY_BASIC_SALARY"], row["WORK_CATEGORY_TASK_MONEY"]);
                        if (ret == null || ret < 1)
                        {
                            MsgBox.Show("更新工种类别信息失败！", "错误！", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                            m_dtContent.RejectChanges();
                            return;
                        }
                    }

                    // Reached after a successful add or update, and also when the row was neither.
                    // It marks the whole table Unchanged.
                    m_dtContent.AcceptChanges();
                    break;
                // Repair type, per station, carrying the default flag and the settlement company
                // type.
                case "cmdRepairType":
                    if (row.RowState == DataRowState.Added)
                    {
                        // The station id comes from the session. The update below omits it and is
                        // keyed by REPAIR_TYPE_ID.
                        ret = GLOBAL.s_CurrentDBA.ExecuteNonQuery("REPAIR_TYPE_ADD",rv,GLOBAL.s_CurrentUserSession.RepairStationID, row["REPAIR_TYPE_NAME"], row["REPAIR_TYPE_REMARK"], row["IS_DEFAULT"],row["SETTLEMENT_COMPANY_TYPE"]);
                        if (ret == null || ret < 1 || rv.IsNull || rv.LongValue < 1)
                        {
                            MsgBox.Show("添加新的维修类别失败！", "错误！", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                            m_dtContent.RejectChanges();
                            return;
                        }

                        row["REPAIR_TYPE_ID"] = rv.LongValue;

                        m_dtContent.AcceptChanges();
                    }
                    if (row.RowState == DataRowState.Modified)
                    {
                        ret = GLOBAL.s_CurrentDBA.ExecuteNonQuery("REPAIR_TYPE_Update",row["REPAIR_TYPE_ID"],row["REPAIR_TYPE_NAME"], row["REPAIR_TYPE_REMARK"], row["IS_DEFAULT"], row["SETTLEMENT_COMPANY_TYPE"]);
                        if (ret == null || ret < 1)
                        {
                            MsgBox.Show("更新维修类别信息失败！", "错误！", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                            m_dtContent.RejectChanges();
                            return;
                        }

                        m_dtContent.AcceptChanges();
                    }

                    // Only one repair type may be the default. Other rows are cleared here and
                    // by the save procedure.
                    if ((bool)row["IS_DEFAULT"])
                    {
                        foreach (DataRow dr in m_dtContent.Rows)
                        {
                            if (!Object.ReferenceEquals(row, dr))
                                dr["IS_DEFAULT"] = false;
                        }
                        m_dtContent.AcceptChanges();
                    }
                    break;
                // Repair property, per station, with a default flag kept unique in the grid as it
                // is for repair types.
                case "cmdRepairProperty":
                    if (row.RowState == DataRowState.Added)
                    {
                        ret = GLOBAL.s_CurrentDBA.ExecuteNonQuery("REPAIR_PROPERTY_ADD",rv,GLOBAL.s_CurrentUserSession.RepairStationID, row["REPAIR_PROPERTY_NAME"], row["REPAIR_PROPERTY_REMARK"],row["IS_DEFAULT"]);
                        if (ret == null || ret < 1 || rv.IsNull || rv.LongValue < 1)
                        {
                            MsgBox.Show("添加新的维修性质失败！", "错误！", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                            m_dtContent.RejectChanges();
                            return;
                        }

                        row["REPAIR_PROPERTY_ID"] = rv.LongValue;

                        m_dtContent.AcceptChanges();
                    }
                    if (row.RowState == DataRowState.Modified)
                    {
                        ret = GLOBAL.s_CurrentDBA.ExecuteNonQuery("REPAIR_PROPERTY_Update",row["REPAIR_PROPERTY_ID"],row["REPAIR_PROPERTY_NAME"], row["REPAIR_PROPERTY_REMARK"], row["IS_DEFAULT"]);
                        if (ret == null || ret < 1)
                        {
                            MsgBox.Show("更新维修性质失败！", "错误！", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                            m_dtContent.RejectChanges();
                            return;
                        }

                        m_dtContent.AcceptChanges();
                    }

                    // Only one repair property may be the default. Other rows are cleared here and
                    // by the save procedure.
                    if ((bool)row["IS_DEFAULT"])
                    {
                        foreach (DataRow dr in m_dtContent.Rows)
                        {
                            if (!Object.ReferenceEquals(row, dr))
                                dr["IS_DEFAULT"] = false;
                        }
                        m_dtContent.AcceptChanges();
                    }
                    break;
                // Standard accessory name. Its unit can be a unit newly typed into the unit
                // picker, which is stored after the name.
                case "cmdStandardAccessoryName":
                    if (row.RowState == DataRowState.Added)
                    {
                        // This add is not inside a transaction, so a failure only reverts
                        // m_dtContent.
                        ret = GLOBAL.s_CurrentDBA.ExecuteNonQuery("ACCESSORY_NAME_ADD",rv,GLOBAL.s_CurrentUserSession.RepairStationID, row["ACCESSORY_NAME"], row["ACCESSORY_NICK_NAME"], row["ACCESSORY_UNIT_NAME"], row["ACCESSORY_REMARK"]);
                        if (ret == null || ret < 1 || rv.IsNull || rv.LongValue < 1)
                        {
                            MsgBox.Show("添加新的配件名称失败！", "错误！", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                            m_dtContent.RejectChanges();
                            return;
                        }
                        row["ACCESSORY_NAME_ID"] = rv.LongValue;

                        m_dtContent.AcceptChanges();
                    }
                    if (row.RowState == DataRowState.Modified)
                    {
                        ret = GLOBAL.s_CurrentDBA.ExecuteNonQuery("ACCESSORY_NAME_Update",row["ACCESSORY_NAME_ID"], row["ACCESSORY_NAME"], row["ACCESSORY_NICK_NAME"], row["ACCESSORY_UNIT_NAME"], row["ACCESSORY_REMARK"]);
                        if (ret == null || ret < 1)
                        {
                            MsgBox.Show("更新配件名称失败！", "错误！", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                            m_dtContent.RejectChanges();
                            return;
                        }
                        m_dtContent.AcceptChanges();
                    }

                    // New units are inserted one by one, outside any transaction. A failed insert
                    // leaves that row's STR_ID unset and does not stop the save.
                    foreach (DataRow dr in m_dtUnitName.Rows)
                    {
                        if (dr.RowState == DataRowState.Added)
                        {
                            ret = GLOBAL.s_CurrentDBA.ExecuteNonQuery("COMMON_INPUT_DATA_ADD", rv, CommonInputType.实物单位.ToString(), dr["STR_NAME"], DBNull.Value);
                            if (ret != null && ret > 0)
                                dr["STR_ID"] = rv.LongValue;
                        }
                    }
                    // Reloads the unit list from the server and rebinds bsUnitName. Rows that were
                    // not stored vanish from the picker.
                    m_dtUnitName = GLOBAL.s_CurrentDBA.ExecuteQueryTable("COMMON_INPUT_DATA_GetList", CommonInputType.实物单位.ToString());
                    bsUnitName.DataSource = m_dtUnitName;
                    break;
                // Tool name, per station, with model, code, name, unit and remark. New units typed
                // for tools are stored the same way as for accessory names.
                case "cmdToolName":
                    if (row.RowState == DataRowState.Added)
                    {
                        ret = GLOBAL.s_CurrentDBA.ExecuteNonQuery("TOOL_NAMES_ADD",rv,GLOBAL.s_CurrentUserSession.RepairStationID, row["TOOL_MODEL"], row["TOOL_CODE"], row["TOOL_NAME"], row["UNIT_NAME"], row["TOOL_REMARK"]);
                        if (ret == null || ret < 1 || rv.IsNull || rv.LongValue < 1)
                        {
                            MsgBox.Show("添加新的工具名称失败！", "错误！", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                            m_dtContent.RejectChanges();
                            return;
                        }
                        row["TOOL_ID"] = rv.LongValue;
                        m_dtContent.AcceptChanges();
                    }
                    if (row.RowState == DataRowState.Modified)
                    {
                        ret = GLOBAL.s_CurrentDBA.ExecuteNonQuery("TOOL_NAMES_Update",row["TOOL_ID"], row["TOOL_MODEL"], row["TOOL_CODE"], row["TOOL_NAME"], row["UNIT_NAME"], row["TOOL_REMARK"]);
                        if (ret == null || ret < 1)
                        {
                            MsgBox.Show("更新工具名称失败！", "错误！", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                            m_dtContent.RejectChanges();
                            return;
                        }
                        m_dtContent.AcceptChanges();
                    }

                    // Same unit handling as the accessory-name branch: insert the Added rows,
                    // ignore failures, then reload and rebind.
                    foreach (DataRow dr in m_dtUnitName.Rows)
                    {
                        if (dr.RowState == DataRowState.Added)
                        {
                            ret = GLOBAL.s_CurrentDBA.ExecuteNonQuery("COMMON_INPUT_DATA_ADD", rv, CommonInputType.实物单位.ToString(), dr["STR_NAME"], DBNull.Value);
                            if (ret != null && ret > 0)
                                dr["STR_ID"] = rv.LongValue;
                        }
                    }
                    m_dtUnitName = GLOBAL.s_CurrentDBA.ExecuteQueryTable("COMMON_INPUT_DATA_GetList", CommonInputType.实物单位.ToString());
                    bsUnitName.DataSource = m_dtUnitName;
                    break;
                // Standard repair item. Like work categories, a new row stays Added past the
                // Modified check and is accepted at the end.
                case "cmdStandardRepairItem":
                    if (row.RowState == DataRowState.Added)
                    {
                        ret = GLOBAL.s_CurrentDBA.ExecuteNonQuery("COMMON_REPAIR_ITEM_LIST_ADD",rv,GLOBAL.s_CurrentUserSession.RepairStationID, row["WORK_CATEGORY_ID"], row["REPAIR_ITEM_NAME"], row["REPAIR_ITEM_MAN_HOUR"], row["REPAIR_ITEM_MANHOUR_MONEY"], row["REPAIR_ITEM_REMARK"]);
                        if (ret == null || ret < 1 || rv.IsNull || rv.LongValue < 1)
                        {
                            MsgBox.Show("添加新的维修项目失败！", "错误！", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                            m_dtContent.RejectChanges();
                            return;
                        }
                        row["REPAIR_ITEM_ID"] = rv.LongValue;
                    }
                    if (row.RowState == DataRowState.Modified)
                    {
                        ret = GLOBAL.s_CurrentDBA.ExecuteNonQuery("COMMON_REPAIR_ITEM_LIST_Update",row["REPAIR_ITEM_ID"], row["WORK_CATEGORY_ID"], row["REPAIR_ITEM_NAME"], row["REPAIR_ITEM_MAN_HOUR"], row["REPAIR_ITEM_MANHOUR_MONEY"], row["REPAIR_ITEM_REMARK"]);
                        if (ret == null || ret < 1)
                        {
                            MsgBox.Show("更新维修项目失败！", "错误！", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                            m_dtContent.RejectChanges();
                            return;
                        }
                    }

                    // Marks the table Unchanged after either path succeeds.
                    m_dtContent.AcceptChanges();
                    break;
                // Standard insurance item, per station, with the float rate, insured amount and
                // item amount. It is accepted once at the end, like repair items.
                case "cmdStandardInsuranceItem":
                    if (row.RowState == DataRowState.Added)
                    {
                        ret = GLOBAL.s_CurrentDBA.ExecuteNonQuery("STANDARD_INSURANCE_ITEMS_ADD",rv,GLOBAL.s_CurrentUserSession.RepairStationID, row["INSURANCE_ITEM_NAME"], row["INSURANCE_ITEM_FLOAT_MONEY_RATE"], row["INSURANCE_ITEM_INSURANCE_MONEY"], row["INSURANCE_ITEM_MONEY"], row["INSURANCE_REMARK"]);
                        if (ret == null || ret < 1 || rv.IsNull || rv.LongValue < 1)
                        {
                            MsgBox.Show("添加新的保险项目失败！", "错误！", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                            m_dtContent.RejectChanges();
                            return;
                        }
                        row["INSURANCE_ITEM_ID"] = rv.LongValue;
                    }
                    if (row.RowState == DataRowState.Modified)
                    {
                        ret = GLOBAL.s_CurrentDBA.ExecuteNonQuery("STANDARD_INSURANCE_ITEMS_Update",row["INSURANCE_ITEM_ID"], row["INSURANCE_ITEM_NAME"], row["INSURANCE_ITEM_FLOAT_MONEY_RATE"], row["INSURANCE_ITEM_INSURANCE_MONEY"], row["INSURANCE_ITEM_MONEY"], row["INSURANCE_REMARK"]);
                        if (ret == null || ret < 1)
                        {
                            MsgBox.Show("更新保险项目失败！", "错误！", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                            m_dtContent.RejectChanges();
                            return;
                        }
                    }
                    // Runs after a successful add or update, or when the row had no pending
                    // change.
                    m_dtContent.AcceptChanges();
                    break;
                // Free-form common input lists. The input type comes from whichever radio button
                // is checked on panel1.
                case "cmdCommonInputString":
                    string type = "";

                    // The first checked RadioButton's text becomes the type. If none is checked,
                    // type stays empty, and the empty string is sent and used in the messages.
                    foreach (Control ctl in panel1.Controls)
                    {
                        if (ctl is RadioButton)
                        {
                            RadioButton rb = ctl as RadioButton;
                            if (rb.Checked)
                            {
                                type = rb.Text;
                                break;
                            }
                        }
                    }

                    if (row.RowState == DataRowState.Added)
                    {
                        // The radio text is used as the type, with null as the value argument.
                        ret = GLOBAL.s_CurrentDBA.ExecuteNonQuery("COMMON_INPUT_DATA_ADD", rv, type, row["STR_NAME"],null);
                        if (ret == null || ret < 1 || rv.IsNull || rv.LongValue < 1)
                        {
                            MsgBox.Show("添加新的" + type + "名称失败！", "错误！", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                            m_dtContent.RejectChanges();
                            return;
                        }

                        row["STR_ID"] = rv.LongValue;

                        m_dtContent.AcceptChanges();
                    }

                    if (row.RowState == DataRowState.Modified)
                    {
                        // The update sends the row's own STR_TYPE and STR_VALUE, not the radio
                        // text, so the row keeps the type it was stored under.
                        ret = GLOBAL.s_CurrentDBA.ExecuteNonQuery("COMMON_INPUT_DATA_Update", row["STR_ID"], row["STR_TYPE"], row["STR_NAME"], row["STR_VALUE"]);
                        if (ret == null || ret < 1)
                        {
                            MsgBox.Show("更新" + type + "名称失败！", "错误！", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                            m_dtContent.RejectChanges();
                            return;
                        }
                        m_dtContent.AcceptChanges();
                    }
                    break;
                // Operation history is read-only here, so edits to it are never saved.
                case "cmdSystemOperationHistory":
                    break;
                // Accessory warehouse, per station, with a default flag stored in
                // STORAGE_IS_DEFAULT instead of IS_DEFAULT.
                case "cmdStorageList":
                    if (row.RowState == DataRowState.Added)
                    {
                        // The station id comes from the session. The update below is keyed by
                        // STORAGE_ID and omits it.
                        ret = GLOBAL.s_CurrentDBA.ExecuteNonQuery("ACCESSORY_STORAGE_ADD", rv, GLOBAL.s_CurrentUserSession.RepairStationID, row["STORAGE_NAME"],row["STORAGE_IS_DEFAULT"],row["STORAGE_REMARK"]);
                        if (ret == null || ret < 1 || rv.IsNull || rv.LongValue < 1)
                        {
                            MsgBox.Show("添加新的配件仓库失败！", "错误！", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                            m_dtContent.RejectChanges();
                            return;
                        }
                        row["STORAGE_ID"] = rv.LongValue;

                        m_dtContent.AcceptChanges();
                    }
                    if (row.RowState == DataRowState.Modified)
                    {
                        ret = GLOBAL.s_CurrentDBA.ExecuteNonQuery("ACCESSORY_STORAGE_Update", row["STORAGE_ID"], row["STORAGE_NAME"],row["STORAGE_IS_DEFAULT"],row["STORAGE_REMARK"]);
                        if (ret == null || ret < 1)
                        {
                            MsgBox.Show("更新配件仓库信息失败！", "错误！", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                            m_dtContent.RejectChanges();
                            return;
                        }
                        m_dtContent.AcceptChanges();
                    }
                    // Only one warehouse may be the default. Other rows are cleared here and by the save procedure.
                    if ((bool)row["STORAGE_IS_DEFAULT"])
                    {
                        foreach (DataRow dr in m_dtContent.Rows)
                        {
                            if (!Object.ReferenceEquals(row, dr))
                                dr["STORAGE_IS_DEFAULT"] = false;
                        }
                        m_dtContent.AcceptChanges();
                    }
                    break;
                // Member category. Neither the add nor the update passes a station id.
                case "REPAIR_MEMBER_TYPE":
                    if (row.RowState == DataRowState.Added)
                    {
                        // Sends the name, the three preference rates and the remark. The new key
                        // goes into RMEMBER_TYPE_ID.
                        ret = GLOBAL.s_CurrentDBA.ExecuteNonQuery("REPAIR_MEMBER_TYPE_ADD", rv, row["RMEMBER_TYPE_NAME"], row["RMEMBER_MAN_HOUR_PREFERENCE_RATE"], row["RMEMBER_ACCESSORY_PREFERENCE_RATE"], row["RMEMBER_ACCESSORY_MAN_PREFERENCE"], row["RMEMBER_REMARK"]);
                        if (ret == null || ret < 1 || rv.IsNull || rv.LongValue < 1)
                        {
                            MsgBox.Show("添加会员类别失败！", "错误！", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                            m_dtContent.RejectChanges();
                            return;
                        }

                        row["RMEMBER_TYPE_ID"] = rv.LongValue;

                        m_dtContent.AcceptChanges();
                    }
                    if (row.RowState == DataRowState.Modified)
                    {
                        ret = GLOBAL.s_CurrentDBA.ExecuteNonQuery("REPAIR_MEMBER_TYPE_Update",row["RMEMBER_TYPE_ID"],row["RMEMBER_TYPE_NAME"],row["RMEMBER_MAN_HOUR_PREFERENCE_RATE"],row["RMEMBER_ACCESSORY_PREFERENCE_RATE"],row["RMEMBER_ACCESSORY_MAN_PREFERENCE"],row["RMEMBER_REMARK"]);
                        if (ret == null || ret < 1)
                        {
                            MsgBox.Show("更新会员类别信息失败！", "错误！", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                            m_dtContent.RejectChanges();
                            return;
                        }

                        m_dtContent.AcceptChanges();
                    }
                    break;
                // Table names that have no case are not saved, and their edits stay pending in
                // m_dtContent.
                default :
                    break;
            }
        }

    }
}
