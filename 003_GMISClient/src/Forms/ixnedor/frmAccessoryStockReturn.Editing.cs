/*
 * Keeps the stock-return form's detail grid consistent with the stock that can be selected for
 * return. RefreshStockList reloads the stock table from the database, narrowed to the chosen
 * supplier when one is set. It then adds back the quantities already recorded on the loaded detail
 * lines, so each of those lines can still find its stock entry. Focusing a detail row triggers
 * that reload and locks the descriptive columns. Editing the accessory code or name copies the
 * matching stock row's details into the line, or clears them when the selection is emptied, and
 * editing the amount or price recomputes the line total.
 */
using System;
using System.Data;
using System.Windows.Forms;

using DevExpress.XtraCharts;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;

namespace GMIS_Client.Forms.ixnedor {
    public partial class frmAccessoryStockReturn : DevExpress.XtraEditors.XtraForm {

        /// <summary>
        /// Rebuilds m_dtStockAccessoryList from scratch on every call, so quantities added back by
        /// an earlier call never pile up. It then walks m_dtDetail and, for each stored line,
        /// either raises the AMOUNT of the matching stock row or appends a stock row made from the
        /// line's own values.
        /// </summary>
        void RefreshStockList() {
            // The supplier filter is used only when the lookup holds a boxed long. Any other value
            // type, or no value, falls through to the query without a supplier argument.
            if (lueAccessorySupplier.EditValue != null && lueAccessorySupplier.EditValue is long) {
                m_dtStockAccessoryList = GLOBAL.s_CurrentDBA.ExecuteQueryTable("spGetAllStock", GLOBAL.s_CurrentUserSession.RepairStationID, ">0", lueAccessorySupplier.EditValue);
            }
            else {
                m_dtStockAccessoryList = GLOBAL.s_CurrentDBA.ExecuteQueryTable("spGetAllStock", GLOBAL.s_CurrentUserSession.RepairStationID, ">0");
            }
            // Rows appended below or through bound editors that give no value for this column
            // start as false instead of DBNull.
            m_dtStockAccessoryList.Columns["STORED_ACCESSORY_IS_OE"].DefaultValue = false;
            // Both binding sources point at the same table, so the code lookup and the name lookup
            // list the same rows and show the same quantities.
            bsStockAccessoryList.DataSource = m_dtStockAccessoryList;
            bsStandardAccessoryNameList.DataSource = m_dtStockAccessoryList;

            Boolean l_IsFound = false;
            foreach (System.Data.DataRow l_Row in m_dtDetail.Rows) {
                // Deleted rows can only be read through their Original version. For modified rows,
                // the Original version gives the quantity as it was saved, not the amount the user
                // is now editing, so the saved quantity is what gets credited back.
                if (l_Row.RowState == System.Data.DataRowState.Deleted || l_Row.RowState == System.Data.DataRowState.Modified) {
                    l_IsFound = false;
                    foreach (System.Data.DataRow l_StockRow in m_dtStockAccessoryList.Rows) {
                        if (l_StockRow["STOCK_ID"].Equals(l_Row["STOCK_ID", System.Data.DataRowVersion.Original])) {
                            l_IsFound = true;
                            // Direct unboxing to Single requires both cells to hold Single values.
                            // For example, a stock AMOUNT of 3 and a saved return amount of 2 make
                            // the entry show 5.
                            l_StockRow["AMOUNT"] = (Single)(((Single)l_StockRow["AMOUNT"] +
                                (Single)(l_Row["RETURN_ACCESSORY_AMOUNT", System.Data.DataRowVersion.Original])));
                            break;
                        }
                    }
                    // When the stock query no longer returns this entry, one is rebuilt from the
                    // line. Rows.Add is positional, so the value order must match the column order
                    // of the table that spGetAllStock returns. The line's return amount fills the
                    // AMOUNT slot, so the rebuilt entry offers exactly the saved quantity.
                    if (!l_IsFound) {
                        m_dtStockAccessoryList.Rows.Add(GLOBAL.s_CurrentUserSession.RepairStationID,
                               l_Row["STOCK_ID", System.Data.DataRowVersion.Original],
                               l_Row["STORAGE_ID", System.Data.DataRowVersion.Original],
                               l_Row["ACCESSORY_ENTITY_NAME_ID", System.Data.DataRowVersion.Original],
                               l_Row["STORED_ACCESSORY_STORAGE_POSITION", System.Data.DataRowVersion.Original],
                               l_Row["RETURN_ACCESSORY_AMOUNT", System.Data.DataRowVersion.Original],
                               l_Row["STORED_ACCESSORY_PRICE", System.Data.DataRowVersion.Original],
                               l_Row["RETURN_ACCESSORY_PRICE", System.Data.DataRowVersion.Original],
                               l_Row["ACCESSORY_ENTITY_NAME_NO", System.Data.DataRowVersion.Original],
                               l_Row["ACCESSORY_NAME_ID", System.Data.DataRowVersion.Original],
                               l_Row["ACCESSORY_NAME", System.Data.DataRowVersion.Original],
                               l_Row["ACCESSORY_NICK_NAME", System.Data.DataRowVersion.Original],
                               l_Row["ACCESSORY_UNIT_NAME", System.Data.DataRowVersion.Original],
                               l_Row["STORED_ACCESSORY_IS_OE", System.Data.DataRowVersion.Original],
                               l_Row["VEHICLE_MODEL_ID", System.Data.DataRowVersion.Original],
                               l_Row["VEHICLE_MODEL_NAME", System.Data.DataRowVersion.Original],
                               l_Row["ACCESSORY_ORG_NO", System.Data.DataRowVersion.Original],
                               l_Row["ACCESSORY_PRODUCTOR", System.Data.DataRowVersion.Original],
                               l_Row["STORAGE_NAME", System.Data.DataRowVersion.Original],
                               l_Row["ACCESSORY_PIC_NO", System.Data.DataRowVersion.Original]);
                    }
                }
                if (l_Row.RowState == System.Data.DataRowState.Unchanged) {
                    l_IsFound = false;
                    foreach (System.Data.DataRow l_StockRow in m_dtStockAccessoryList.Rows) {
                        if (l_StockRow["STOCK_ID"].Equals(l_Row["STOCK_ID", System.Data.DataRowVersion.Original])) {
                            l_IsFound = true;
                            l_StockRow["AMOUNT"] = (Single)(Convert.ToDouble(l_StockRow["AMOUNT"]) +
                                Convert.ToDouble(l_Row["RETURN_ACCESSORY_AMOUNT"]));
                            break;
                        }
                    }
                    if (!l_IsFound) {
                        m_dtStockAccessoryList.Rows.Add(GLOBAL.s_CurrentUserSession.RepairStationID,
                               l_Row["STOCK_ID"], l_Row["STORAGE_ID"],
                               l_Row["ACCESSORY_ENTITY_NAME_ID"],
                               l_Row["STORED_ACCESSORY_STORAGE_POSITION"],
                               l_Row["RETURN_ACCESSORY_AMOUNT"],
                               l_Row["STORED_ACCESSORY_PRICE"],
                               l_Row["RETURN_ACCESSORY_PRICE"],
                               l_Row["ACCESSORY_ENTITY_NAME_NO"],
                               l_Row["ACCESSORY_NAME_ID"],
                               l_Row["ACCESSORY_NAME"],
                               l_Row["ACCESSORY_NICK_NAME"],
                               l_Row["ACCESSORY_UNIT_NAME"],
                               l_Row["STORED_ACCESSORY_IS_OE"],
                               l_Row["VEHICLE_MODEL_ID"],
                               l_Row["VEHICLE_MODEL_NAME"],
                               l_Row["ACCESSORY_ORG_NO"],
                               l_Row["ACCESSORY_PRODUCTOR"],
                               l_Row["STORAGE_NAME"],
                               l_Row["ACCESSORY_PIC_NO"]);
                    }
                }
            }
        }

        /// <summary>
        /// Reloads the stock list whenever the focused detail row changes, then locks the
        /// descriptive columns that are filled from the selected stock entry.
        /// </summary>
        private void gvDetail_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e) {
            // Runs before the new-row check, so the stock list is reloaded even when focus moves
            // to the new-item row or to the handle -999999.
            RefreshStockList();

            // For these two handles the method returns early, and the column options set below
            // keep whatever state they had before.
            if (GridControl.NewItemRowHandle == e.FocusedRowHandle || -999999 == e.FocusedRowHandle) {
                return;
            }

            System.Data.DataRowView l_DataRowView = gvDetail.GetRow(e.FocusedRowHandle) as System.Data.DataRowView;
            System.Data.DataRow l_DataRow = l_DataRowView == null ? null : l_DataRowView.Row;

            // l_CanEdit is never set to true, so these six columns are always read-only for
            // existing rows.
            Boolean l_CanEdit = false;

            gcAccessoryUnit.OptionsColumn.AllowEdit = l_CanEdit;
            gcAccessoryUnit.OptionsColumn.ReadOnly = !l_CanEdit;

            gcIsOE.OptionsColumn.AllowEdit = l_CanEdit;
            gcIsOE.OptionsColumn.ReadOnly = !l_CanEdit;

            gcUsedVehicleModel.OptionsColumn.AllowEdit = l_CanEdit;
            gcUsedVehicleModel.OptionsColumn.ReadOnly = !l_CanEdit;

            gcOrgAccessoryCode.OptionsColumn.AllowEdit = l_CanEdit;
            gcOrgAccessoryCode.OptionsColumn.ReadOnly = !l_CanEdit;

            gcPicAccessoryCode.OptionsColumn.AllowEdit = l_CanEdit;
            gcPicAccessoryCode.OptionsColumn.ReadOnly = !l_CanEdit;

            gcAccessoryProductor.OptionsColumn.AllowEdit = l_CanEdit;
            gcAccessoryProductor.OptionsColumn.ReadOnly = !l_CanEdit;
        }

        /// <summary>
        /// Reacts to a committed cell edit in the detail grid. Choosing a stock entry by code or by
        /// name fills the line from that entry, and changing the amount or price updates
        /// TOTAL_MONEY.
        /// </summary>
        private void gvDetail_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e) {
            System.Data.DataRow l_DataRow = gvDetail.GetDataRow(e.RowHandle);
            // GetDataRow gives null when the handle has no DataRow behind it, and then nothing is
            // changed.
            if (l_DataRow == null) {
                return;
            }
            // Picking by accessory code locks eight columns, which adds storage and storage
            // position to the six locked on focus change, because all of them now come from the
            // stock entry.
            if (e.Column .Equals(gcAccessoryCode)) {
                Boolean l_CanEdit = false;
                gcAccessoryUnit.OptionsColumn.AllowEdit = l_CanEdit;
                gcAccessoryUnit.OptionsColumn.ReadOnly = !l_CanEdit;

                gcIsOE.OptionsColumn.AllowEdit = l_CanEdit;
                gcIsOE.OptionsColumn.ReadOnly = !l_CanEdit;

                gcUsedVehicleModel.OptionsColumn.AllowEdit = l_CanEdit;
                gcUsedVehicleModel.OptionsColumn.ReadOnly = !l_CanEdit;

                gcOrgAccessoryCode.OptionsColumn.AllowEdit = l_CanEdit;
                gcOrgAccessoryCode.OptionsColumn.ReadOnly = !l_CanEdit;

                gcPicAccessoryCode.OptionsColumn.AllowEdit = l_CanEdit;
                gcPicAccessoryCode.OptionsColumn.ReadOnly = !l_CanEdit;

                gcAccessoryProductor.OptionsColumn.AllowEdit = l_CanEdit;
                gcAccessoryProductor.OptionsColumn.ReadOnly = !l_CanEdit;

                gcStorage.OptionsColumn.AllowEdit = l_CanEdit;
                gcStorage.OptionsColumn.ReadOnly = !l_CanEdit;

                gcStoragePosition.OptionsColumn.AllowEdit = l_CanEdit;
                gcStoragePosition.OptionsColumn.ReadOnly = !l_CanEdit;

                // The unboxing cast requires the lookup value to be an Int64. Null, DBNull or 0
                // all clear the line.
                if (e.Value != null && !(e.Value is System.DBNull) && ((Int64)e.Value) != 0) {
                    // Linear search by STOCK_ID over the current stock list. If no stock row
                    // matches, the detail row keeps its previous values.
                    foreach (System.Data.DataRow l_StockRow in m_dtStockAccessoryList.Rows) {
                        if (l_StockRow["STOCK_ID"].Equals(e.Value)) {
                            l_DataRow["STOCK_ID"] = l_StockRow["STOCK_ID"];
                            l_DataRow["ACCESSORY_NAME_ID"] = l_StockRow["ACCESSORY_NAME_ID"];
                            l_DataRow["ACCESSORY_ENTITY_NAME_ID"] = l_StockRow["ACCESSORY_ENTITY_NAME_ID"];
                            l_DataRow["ACCESSORY_UNIT_NAME"] = l_StockRow["ACCESSORY_UNIT_NAME"];
                            l_DataRow["STORED_ACCESSORY_IS_OE"] = l_StockRow["STORED_ACCESSORY_IS_OE"];
                            l_DataRow["VEHICLE_MODEL_ID"] = l_StockRow["VEHICLE_MODEL_ID"];
                            l_DataRow["ACCESSORY_ORG_NO"] = l_StockRow["ACCESSORY_ORG_NO"];
                            l_DataRow["ACCESSORY_PIC_NO"] = l_StockRow["ACCESSORY_PIC_NO"];
                            l_DataRow["ACCESSORY_PRODUCTOR"] = l_StockRow["ACCESSORY_PRODUCTOR"];
                            l_DataRow["STORAGE_ID"] = l_StockRow["STORAGE_ID"];
                            // The return price starts at the stock entry's stored price. A later
                            // edit of the price column is picked up by the total calculation at
                            // the end of this handler.
                            l_DataRow["RETURN_ACCESSORY_PRICE"] = l_StockRow["STORED_ACCESSORY_PRICE"];
                            l_DataRow["STORED_ACCESSORY_STORAGE_POSITION"] = l_StockRow["STORED_ACCESSORY_STORAGE_POSITION"];
                            break;
                        }
                    }
                }
                else {
                    // Clears the details copied from stock. STOCK_ID and STORAGE_ID are not
                    // assigned in this branch and keep their current values.
                    l_DataRow["ACCESSORY_ENTITY_NAME_ID"] = System.DBNull.Value;
                    l_DataRow["ACCESSORY_NAME_ID"] = System.DBNull.Value;
                    l_DataRow["ACCESSORY_UNIT_NAME"] = System.DBNull.Value;
                    l_DataRow["STORED_ACCESSORY_IS_OE"] = System.DBNull.Value;
                    l_DataRow["VEHICLE_MODEL_ID"] = System.DBNull.Value;
                    l_DataRow["ACCESSORY_ORG_NO"] = System.DBNull.Value;
                    l_DataRow["ACCESSORY_PIC_NO"] = System.DBNull.Value;
                    l_DataRow["ACCESSORY_PRODUCTOR"] = System.DBNull.Value;
                    l_DataRow["RETURN_ACCESSORY_PRICE"] = System.DBNull.Value;
                    l_DataRow["STORED_ACCESSORY_STORAGE_POSITION"] = System.DBNull.Value;
                }
            }

            // Picking by accessory name locks the same eight columns and copies the same fields as
            // picking by code, but finds the stock entry by ACCESSORY_NAME_ID.
            if (e.Column .Equals(gcAccessoryName)) {
                Boolean l_CanEdit = false;
                gcAccessoryUnit.OptionsColumn.AllowEdit = l_CanEdit;
                gcAccessoryUnit.OptionsColumn.ReadOnly = !l_CanEdit;

                gcIsOE.OptionsColumn.AllowEdit = l_CanEdit;
                gcIsOE.OptionsColumn.ReadOnly = !l_CanEdit;

                gcUsedVehicleModel.OptionsColumn.AllowEdit = l_CanEdit;
                gcUsedVehicleModel.OptionsColumn.ReadOnly = !l_CanEdit;

                gcOrgAccessoryCode.OptionsColumn.AllowEdit = l_CanEdit;
                gcOrgAccessoryCode.OptionsColumn.ReadOnly = !l_CanEdit;

                gcPicAccessoryCode.OptionsColumn.AllowEdit = l_CanEdit;
                gcPicAccessoryCode.OptionsColumn.ReadOnly = !l_CanEdit;

                gcAccessoryProductor.OptionsColumn.AllowEdit = l_CanEdit;
                gcAccessoryProductor.OptionsColumn.ReadOnly = !l_CanEdit;

                gcStorage.OptionsColumn.AllowEdit = l_CanEdit;
                gcStorage.OptionsColumn.ReadOnly = !l_CanEdit;

                gcStoragePosition.OptionsColumn.AllowEdit = l_CanEdit;
                gcStoragePosition.OptionsColumn.ReadOnly = !l_CanEdit;

                // Uses the same Int64 unboxing and the same null, DBNull and zero tests as the
                // code branch.
                if (e.Value != null && !(e.Value is System.DBNull) && ((Int64)e.Value) != 0) {
                    foreach (System.Data.DataRow l_StockRow in m_dtStockAccessoryList.Rows) {
                        // Several stock rows can share one name ID, for example the same accessory
                        // in different storages. The first row in table order wins, and its
                        // STOCK_ID and storage are copied into the line.
                        if (l_StockRow["ACCESSORY_NAME_ID"].Equals(e.Value)) {
                            l_DataRow["STOCK_ID"] = l_StockRow["STOCK_ID"];
                            l_DataRow["ACCESSORY_NAME_ID"] = l_StockRow["ACCESSORY_NAME_ID"];
                            l_DataRow["ACCESSORY_ENTITY_NAME_ID"] = l_StockRow["ACCESSORY_ENTITY_NAME_ID"];
                            l_DataRow["ACCESSORY_UNIT_NAME"] = l_StockRow["ACCESSORY_UNIT_NAME"];
                            l_DataRow["STORED_ACCESSORY_IS_OE"] = l_StockRow["STORED_ACCESSORY_IS_OE"];
                            l_DataRow["VEHICLE_MODEL_ID"] = l_StockRow["VEHICLE_MODEL_ID"];
                            l_DataRow["ACCESSORY_ORG_NO"] = l_StockRow["ACCESSORY_ORG_NO"];
                            l_DataRow["ACCESSORY_PIC_NO"] = l_StockRow["ACCESSORY_PIC_NO"];
                            l_DataRow["ACCESSORY_PRODUCTOR"] = l_StockRow["ACCESSORY_PRODUCTOR"];
                            l_DataRow["STORAGE_ID"] = l_StockRow["STORAGE_ID"];
                            l_DataRow["RETURN_ACCESSORY_PRICE"] = l_StockRow["STORED_ACCESSORY_PRICE"];
                            l_DataRow["STORED_ACCESSORY_STORAGE_POSITION"] = l_StockRow["STORED_ACCESSORY_STORAGE_POSITION"];
                            break;
                        }
                    }
                }
                else {
                    l_DataRow["ACCESSORY_ENTITY_NAME_ID"] = System.DBNull.Value;
                    l_DataRow["ACCESSORY_NAME_ID"] = System.DBNull.Value;
                    l_DataRow["ACCESSORY_UNIT_NAME"] = System.DBNull.Value;
                    l_DataRow["STORED_ACCESSORY_IS_OE"] = System.DBNull.Value;
                    l_DataRow["VEHICLE_MODEL_ID"] = System.DBNull.Value;
                    l_DataRow["ACCESSORY_ORG_NO"] = System.DBNull.Value;
                    l_DataRow["ACCESSORY_PIC_NO"] = System.DBNull.Value;
                    l_DataRow["ACCESSORY_PRODUCTOR"] = System.DBNull.Value;
                    l_DataRow["RETURN_ACCESSORY_PRICE"] = System.DBNull.Value;
                    l_DataRow["STORED_ACCESSORY_STORAGE_POSITION"] = System.DBNull.Value;
                }
            }
 
            // The total is recomputed only when the amount or price column itself raises this
            // event.
            if (e.Column .Equals(gcAmount) || e.Column .Equals(gcSellPrice)) {
                decimal l_Amout = new decimal(0);
                decimal l_Price = new decimal(0);

                // A null or DBNull amount or price counts as zero, so a line missing either value
                // totals 0 instead of throwing.
                if (l_DataRow["RETURN_ACCESSORY_AMOUNT"] != null &&
                    !(l_DataRow["RETURN_ACCESSORY_AMOUNT"] is System.DBNull)) {
                    l_Amout = Convert.ToDecimal(l_DataRow["RETURN_ACCESSORY_AMOUNT"]);
                }
                if (l_DataRow["RETURN_ACCESSORY_PRICE"] != null &&
                    !(l_DataRow["RETURN_ACCESSORY_PRICE"] is System.DBNull)) {
                    l_Price = Convert.ToDecimal(l_DataRow["RETURN_ACCESSORY_PRICE"]);
                }

                // Decimal keeps the product free of float rounding, for example amount 3 times
                // price 12.5 gives 37.5.
                l_DataRow["TOTAL_MONEY"] = l_Amout * l_Price;
            }
        }
    }
}
