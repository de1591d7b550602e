/*
 * Keeps the accessory-sale detail grid and its lookup lists in step while the user edits. When
 * focus moves to a row, the code unlocks the descriptive accessory columns only for rows whose
 * stock id is missing or below zero. It also reloads the historical-price and storage-position
 * drop-downs from stored procedures. When a cell changes, picking a part copies its stock data
 * into the row, edits to name, unit, model, OE flag, codes and maker are written back into the
 * shared stock and standard-name tables, and the line total is recomputed. The ProcessNewValue
 * handlers turn text typed into a lookup editor into a temporary lookup row, keyed by the focused
 * grid row's TEMP_ID, which is taken from the m_tmpID counter that focus changes step down.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraPrinting;

namespace GMIS_Client.Forms.ixnedor
{
    public partial class frmAccessorySell : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Runs on every focus move in the detail grid, so both drop-downs always describe the
        /// focused row rather than the one edited last.
        /// </summary>
        private void gvDetail_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            // The counter drops by one on every focus change, before the early return, so a
            // TEMP_ID handed out after the move differs from one handed out before it.
            m_tmpID--;
            // -999999 is the grid's invalid handle; the check returns before it and the new-item
            // row, so they get no lookup refresh.
            if (GridControl.NewItemRowHandle == e.FocusedRowHandle || -999999 == e.FocusedRowHandle)
                return;
            // GetRow can give null here; row is then null, allowEdit ends true, the price list is
            // left empty and the storage-position query gets DBNull as its storage id.
            DataRowView dataRowView = (DataRowView)this.gvDetail.GetRow(e.FocusedRowHandle);
            DataRow row = dataRowView == null ? null : dataRowView.Row;
            bool allowEdit = false;
            // A row unlocks only with a DBNull stock id or one below zero; for example, STOCK_ID 5
            // keeps the seven columns read-only, while -3 opens them.
            if (dataRowView == null || row["STOCK_ID"] is DBNull || (long)row["STOCK_ID"] < 0)
                allowEdit = true;
            if (this.gvDetail.IsNewItemRow(e.FocusedRowHandle))
                allowEdit = false;
            // AllowEdit and ReadOnly are always set as an opposite pair; storage and
            // storage-position columns are left as they were, unlike in the cell-change handler.
            this.gcAccessoryName.OptionsColumn.AllowEdit = allowEdit;
            this.gcAccessoryName.OptionsColumn.ReadOnly = !allowEdit;
            this.gcAccessoryUnit.OptionsColumn.AllowEdit = allowEdit;
            this.gcAccessoryUnit.OptionsColumn.ReadOnly = !allowEdit;
            this.gcIsOE.OptionsColumn.AllowEdit = allowEdit;
            this.gcIsOE.OptionsColumn.ReadOnly = !allowEdit;
            this.gcUsedVehicleModel.OptionsColumn.AllowEdit = allowEdit;
            this.gcUsedVehicleModel.OptionsColumn.ReadOnly = !allowEdit;
            this.gcOrgAccessoryCode.OptionsColumn.AllowEdit = allowEdit;
            this.gcOrgAccessoryCode.OptionsColumn.ReadOnly = !allowEdit;
            this.gcPicAccessoryCode.OptionsColumn.AllowEdit = allowEdit;
            this.gcPicAccessoryCode.OptionsColumn.ReadOnly = !allowEdit;
            this.gcAccessoryProductor.OptionsColumn.AllowEdit = allowEdit;
            this.gcAccessoryProductor.OptionsColumn.ReadOnly = !allowEdit;

            if (row != null)
            {
                // Price history depends on the row's accessory entity id and the buyer company
                // chosen in the header, so changing either needs this query to run again.
                this.m_dtHistoricalPrice = GLOBAL.s_CurrentDBA.ExecuteQueryTable("spGetAllHistoricalSellPrice",
                    GLOBAL.s_CurrentUserSession.RepairStationID, row["ACCESSORY_ENTITY_NAME_ID"], this.lueAccessoryBuyCompany.EditValue,1);
            }
            else this.m_dtHistoricalPrice = null;
            DataRow itemRow;
            // Any exception from clearing is swallowed, so the refill below still runs and old
            // items are not kept on top of new ones only if the clear itself succeeded.
            try{this.cbPrice.Items.Clear(); }catch { }
            if (this.m_dtHistoricalPrice != null)
            {
                // Each history row contributes its HISTORY value as one drop-down item, in the
                // order the procedure returns them.
                foreach (object obj in this.m_dtHistoricalPrice.Rows)
                {
                    itemRow = (DataRow)obj;
                    this.cbPrice.Items.Add(itemRow["HISTORY"]);
                }
            }
            // This query runs even with no row, passing DBNull, so the position list is always
            // rebuilt on a focus change.
            DataTable dataTable = GLOBAL.s_CurrentDBA.ExecuteQueryTable("ACCESSORY_STORAGE_POSITION_GetList",
                GLOBAL.s_CurrentUserSession.RepairStationID, row == null ? DBNull.Value : row["STORAGE_ID"]);
            try{this.cbStoragePosition.Items.Clear();} catch { }
            if (dataTable != null)
            {
                foreach (object obj in dataTable.Rows)
                {
                    itemRow = (DataRow)obj;
                    this.cbStoragePosition.Items.Add(itemRow["STORED_ACCESSORY_STORAGE_POSITION"]);
                }
            }
        }
        /// <summary>
        /// Each column test below is a separate if; a part-code change also falls through to the
        /// total recomputation at the end.
        /// </summary>
        private void gvDetail_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            // A handle with no data row ends the handler with nothing changed.
            DataRow dr = this.gvDetail.GetDataRow(e.RowHandle);
            if (dr == null)
                return;

            if (e.Column.Equals(this.gcAccessoryCode))
            {
                bool allowEdit = false;
                // Here zero also unlocks, and storage columns are included; the cast assumes the
                // editor value is a long.
                if (e.Value == null || e.Value is DBNull || (long)e.Value <= 0L)
                    allowEdit = true;
                this.gcAccessoryName.OptionsColumn.AllowEdit = allowEdit;
                this.gcAccessoryName.OptionsColumn.ReadOnly = !allowEdit;
                this.gcAccessoryUnit.OptionsColumn.AllowEdit = allowEdit;
                this.gcAccessoryUnit.OptionsColumn.ReadOnly = !allowEdit;
                this.gcIsOE.OptionsColumn.AllowEdit = allowEdit;
                this.gcIsOE.OptionsColumn.ReadOnly = !allowEdit;
                this.gcUsedVehicleModel.OptionsColumn.AllowEdit = allowEdit;
                this.gcUsedVehicleModel.OptionsColumn.ReadOnly = !allowEdit;
                this.gcOrgAccessoryCode.OptionsColumn.AllowEdit = allowEdit;
                this.gcOrgAccessoryCode.OptionsColumn.ReadOnly = !allowEdit;
                this.gcPicAccessoryCode.OptionsColumn.AllowEdit = allowEdit;
                this.gcPicAccessoryCode.OptionsColumn.ReadOnly = !allowEdit;
                this.gcAccessoryProductor.OptionsColumn.AllowEdit = allowEdit;
                this.gcAccessoryProductor.OptionsColumn.ReadOnly = !allowEdit;
                this.gcStorage.OptionsColumn.AllowEdit = allowEdit;
                this.gcStorage.OptionsColumn.ReadOnly = !allowEdit;
                this.gcStoragePosition.OptionsColumn.AllowEdit = allowEdit;
                this.gcStoragePosition.OptionsColumn.ReadOnly = !allowEdit;
                    // Any nonzero id, including one below zero, copies from the first stock row
                    // whose STOCK_ID equals it; Equals on boxed values needs the same type, so 7L
                    // matches a long 7 but not an int 7, and with no match the row keeps its old
                    // values.
                    if (e.Value != null && !(e.Value is DBNull) && 0L != (long)e.Value)
                    {
                        foreach (object obj in this.m_dtStockAccessoryList.Rows)
                        {
                            DataRow stockRow = (DataRow)obj;
                            if (stockRow["STOCK_ID"].Equals(e.Value))
                            {
                                dr["ACCESSORY_NAME_ID"] = stockRow["ACCESSORY_NAME_ID"];
                                dr["ACCESSORY_ENTITY_NAME_ID"] = stockRow["ACCESSORY_ENTITY_NAME_ID"];
                                dr["ACCESSORY_UNIT_NAME"] = stockRow["ACCESSORY_UNIT_NAME"];
                                dr["STORED_ACCESSORY_IS_OE"] = stockRow["STORED_ACCESSORY_IS_OE"];
                                dr["VEHICLE_MODEL_ID"] = stockRow["VEHICLE_MODEL_ID"];
                                dr["ACCESSORY_ORG_NO"] = stockRow["ACCESSORY_ORG_NO"];
                                dr["ACCESSORY_PIC_NO"] = stockRow["ACCESSORY_PIC_NO"];
                                dr["ACCESSORY_PRODUCTOR"] = stockRow["ACCESSORY_PRODUCTOR"];
                                dr["STORAGE_ID"] = stockRow["STORAGE_ID"];
                                // The row's price comes from the stock row's
                                // STORED_ACCESSORY_SELL_PRICE, which the total at the end then
                                // uses.
                                dr["SELL_PRICE"] = stockRow["STORED_ACCESSORY_SELL_PRICE"];
                                dr["STORED_ACCESSORY_STORAGE_POSITION"] = stockRow["STORED_ACCESSORY_STORAGE_POSITION"];
                                break;
                            }
                        }
                    }
                    else
                    {
                        // Clearing the part blanks every copied field except STORAGE_ID, which
                        // keeps its previous value.
                        dr["ACCESSORY_ENTITY_NAME_ID"] = DBNull.Value;
                        dr["ACCESSORY_NAME_ID"] = DBNull.Value;
                        dr["ACCESSORY_UNIT_NAME"] = DBNull.Value;
                        dr["STORED_ACCESSORY_IS_OE"] = DBNull.Value;
                        dr["VEHICLE_MODEL_ID"] = DBNull.Value;
                        dr["ACCESSORY_ORG_NO"] = DBNull.Value;
                        dr["ACCESSORY_PIC_NO"] = DBNull.Value;
                        dr["ACCESSORY_PRODUCTOR"] = DBNull.Value;
                        dr["SELL_PRICE"] = DBNull.Value;
                        dr["STORED_ACCESSORY_STORAGE_POSITION"] = DBNull.Value;
                    }
                // The price list is reloaded for the entity id just copied or cleared; a cleared
                // row queries with DBNull.
                this.m_dtHistoricalPrice = GLOBAL.s_CurrentDBA.ExecuteQueryTable("spGetAllHistoricalSellPrice",
                    GLOBAL.s_CurrentUserSession.RepairStationID, dr["ACCESSORY_ENTITY_NAME_ID"], this.lueAccessoryBuyCompany.EditValue,1);
                DataRow itemRow;
                try{this.cbPrice.Items.Clear(); } catch { }
                if (this.m_dtHistoricalPrice != null)
                {
                    foreach (object obj in this.m_dtHistoricalPrice.Rows)
                    {
                        itemRow = (DataRow)obj;
                        this.cbPrice.Items.Add(itemRow["HISTORY"]);
                    }
                }
            }
            // A name edit takes the unit from the matching standard name, then renames only the
            // first stock row with this row's entity id so the part lookup shows the new name.
            if (e.Column.Equals(this.gcAccessoryName))
            {
                foreach (object obj in this.m_dtStandardAccessoryList.Rows)
                {
                    DataRow nameRow = (DataRow)obj;
                    if (nameRow["ACCESSORY_NAME_ID"].Equals(e.Value))
                    {
                        dr["ACCESSORY_UNIT_NAME"] = nameRow["ACCESSORY_UNIT_NAME"];
                        foreach (object objStock in this.m_dtStockAccessoryList.Rows)
                        {
                            DataRow stockRow = (DataRow)objStock;
                            if (stockRow["ACCESSORY_ENTITY_NAME_ID"].Equals(dr["ACCESSORY_ENTITY_NAME_ID"]))
                            {
                                stockRow["ACCESSORY_NAME_ID"] = nameRow["ACCESSORY_NAME_ID"];
                                stockRow["ACCESSORY_NAME"] = nameRow["ACCESSORY_NAME"];
                                stockRow["ACCESSORY_NICK_NAME"] = nameRow["ACCESSORY_NICK_NAME"];
                                stockRow["ACCESSORY_UNIT_NAME"] = nameRow["ACCESSORY_UNIT_NAME"];
                                break;
                            }
                        }
                        break;
                    }
                }
            }
            // The new unit goes to the first standard name with this name id but to every stock
            // row with it, since several stock entries can share one name.
            if (e.Column.Equals(this.gcAccessoryUnit))
            {
                foreach (object obj in this.m_dtStandardAccessoryList.Rows)
                {
                    DataRow row = (DataRow)obj;
                    if (row["ACCESSORY_NAME_ID"].Equals(dr["ACCESSORY_NAME_ID"]))
                    {
                        row["ACCESSORY_UNIT_NAME"] = dr["ACCESSORY_UNIT_NAME"];
                        break;
                    }
                }
                foreach (object obj in this.m_dtStockAccessoryList.Rows)
                {
                    DataRow row = (DataRow)obj;
                    if (row["ACCESSORY_NAME_ID"].Equals(dr["ACCESSORY_NAME_ID"]))
                        row["ACCESSORY_UNIT_NAME"] = dr["ACCESSORY_UNIT_NAME"];
                }
            }

            // Only the first stock row with this entity id gets the model; if no model row
            // matches, its VEHICLE_MODEL_NAMES keeps the old text.
            if (e.Column.Equals(this.gcUsedVehicleModel))
            {
                foreach (object obj in this.m_dtStockAccessoryList.Rows)
                {
                    DataRow stockRow = (DataRow)obj;
                    if (stockRow["ACCESSORY_ENTITY_NAME_ID"].Equals(dr["ACCESSORY_ENTITY_NAME_ID"]))
                    {
                        stockRow["VEHICLE_MODEL_ID"] = dr["VEHICLE_MODEL_ID"];
                        foreach (object objModel in this.m_dtVehicleModelType.Rows)
                        {
                            DataRow modelRow = (DataRow)objModel;
                            if (modelRow["VEHICLE_MODEL_ID"].Equals(dr["VEHICLE_MODEL_ID"]))
                            {
                                stockRow["VEHICLE_MODEL_NAMES"] = modelRow["VEHICLE_MODEL_NAME"];
                                break;
                            }
                        }
                        break;
                    }
                }
            }
            // This and the next three branches copy the value into every stock row sharing the
            // entity id, not only the first, unlike the name and model branches.
            if (e.Column.Equals(this.gcIsOE))
            {
                foreach (object obj in this.m_dtStockAccessoryList.Rows)
                {
                    DataRow row = (DataRow)obj;
                    if (row["ACCESSORY_ENTITY_NAME_ID"].Equals(dr["ACCESSORY_ENTITY_NAME_ID"]))
                        row["STORED_ACCESSORY_IS_OE"] = dr["STORED_ACCESSORY_IS_OE"];
                }
            }
            // Original code edits reach the stock table the same way, so the part lookup shows
            // them on other rows.
            if (e.Column.Equals(this.gcOrgAccessoryCode))
            {
                foreach (object obj in this.m_dtStockAccessoryList.Rows)
                {
                    DataRow row = (DataRow)obj;
                    if (row["ACCESSORY_ENTITY_NAME_ID"].Equals(dr["ACCESSORY_ENTITY_NAME_ID"]))
                        row["ACCESSORY_ORG_NO"] = dr["ACCESSORY_ORG_NO"];
                }
            }
            // Picture code edits follow the same write-back to each matching stock row.
            if (e.Column.Equals(this.gcPicAccessoryCode))
            {
                foreach (object obj in this.m_dtStockAccessoryList.Rows)
                {
                    DataRow row = (DataRow)obj;
                    if (row["ACCESSORY_ENTITY_NAME_ID"].Equals(dr["ACCESSORY_ENTITY_NAME_ID"]))
                        row["ACCESSORY_PIC_NO"] = dr["ACCESSORY_PIC_NO"];
                }
            }
            // Maker edits follow the same write-back to each matching stock row.
            if (e.Column.Equals(this.gcAccessoryProductor))
            {
                foreach (object obj in this.m_dtStockAccessoryList.Rows)
                {
                    DataRow row = (DataRow)obj;
                    if (row["ACCESSORY_ENTITY_NAME_ID"].Equals(dr["ACCESSORY_ENTITY_NAME_ID"]))
                        row["ACCESSORY_PRODUCTOR"] = dr["ACCESSORY_PRODUCTOR"];
                }
            }
            // A new storage reloads its positions; the row's current position value is not
            // cleared, so it may name a position of the old storage.
            if (e.Column.Equals(this.gcStorage))
            {
                DataTable dataTable = GLOBAL.s_CurrentDBA.ExecuteQueryTable("ACCESSORY_STORAGE_POSITION_GetList",
                    GLOBAL.s_CurrentUserSession.RepairStationID, dr["STORAGE_ID"]);
                DataRow itemRow;
                try { this.cbStoragePosition.Items.Clear(); } catch { }
                if (dataTable != null)
                {
                    foreach (object obj in dataTable.Rows)
                    {
                        itemRow = (DataRow)obj;
                        this.cbStoragePosition.Items.Add(itemRow["STORED_ACCESSORY_STORAGE_POSITION"]);
                    }
                }
            }

            // Line total is quantity times price, and a blank field counts as 0; for example, 3 at
            // 12.50 gives 37.50, and a blank price gives 0. A part picked or cleared above has
            // changed the price too.
            if (e.Column.Equals(this.gcAmount) || e.Column.Equals(this.gcSellPrice)
                || e.Column.Equals(this.gcAccessoryCode))
            {
                decimal dSellAmount = 0;
                decimal dSellPrice = 0;
                if (dr["SELL_AMOUNT"] != null && !(dr["SELL_AMOUNT"] is DBNull))
                {
                    dSellAmount = Convert.ToDecimal(dr["SELL_AMOUNT"]);
                }
                if (dr["SELL_PRICE"] != null && !(dr["SELL_PRICE"] is DBNull))
                {
                    dSellPrice = Convert.ToDecimal(dr["SELL_PRICE"]);
                }
                // Convert.ToDecimal throws on text it cannot read as a number, which ends the
                // handler here.
                dr["TOTAL_MONEY"] = dSellAmount * dSellPrice;
            }
        }
        /// <summary>
        /// Called when text typed in the part editor matches no item; it adds a temporary stock row
        /// keyed by the grid row's TEMP_ID so the typed number can be kept.
        /// </summary>
        private void gluAccessoryList_ProcessNewValue(object sender, DevExpress.XtraEditors.Controls.ProcessNewValueEventArgs e)
        {
            // -1 stays when the focused row has no data row, and the new value is still added
            // under -1.
            long newTempID = -1L;
            if (this.gvDetail.FocusedRowHandle == GridControl.NewItemRowHandle)
                newTempID = this.m_tmpID;
            else
            {
                // A row gets a TEMP_ID on first use and keeps it, so typing again in the same row
                // reuses the same id.
                DataRow row = this.gvDetail.GetDataRow(this.gvDetail.FocusedRowHandle);
                if (row != null)
                {
                    if (row["TEMP_ID"] is DBNull)
                        row["TEMP_ID"] = this.m_tmpID;
                    newTempID = (long)row["TEMP_ID"];
                }
            }
            // A zero id leaves e.Handled false, so the editor's own handling applies.
            if (newTempID == 0L)
                return;
            DevExpress.XtraEditors.GridLookUpEdit gridLookUpEdit = (DevExpress.XtraEditors.GridLookUpEdit)sender;
            // An earlier Added row with this id is deleted first, so a row typed twice keeps only
            // its latest text; the break stops the loop right after the table changes.
            foreach (DataRow row in m_dtStockAccessoryList.Rows)
            {
                if (row.RowState == DataRowState.Added && row["ACCESSORY_ENTITY_NAME_ID"].Equals(newTempID))
                {
                    row.Delete();
                    break;
                }
            }
            // Only the key and the typed text are set; the other columns keep their defaults.
            DataRow dataRow = m_dtStockAccessoryList.NewRow();
            dataRow["ACCESSORY_ENTITY_NAME_ID"] = newTempID;
            dataRow["ACCESSORY_ENTITY_NAME_NO"] = e.DisplayValue;
            m_dtStockAccessoryList.Rows.Add(dataRow);
            // Marks the typed value as accepted now that a row with it exists.
            e.Handled = true;
        }
        /// <summary>
        /// Same pattern for the unit list; its table is reached through the editor's BindingSource
        /// and keyed by STR_ID.
        /// </summary>
        private void luUnitList_ProcessNewValue(object sender, DevExpress.XtraEditors.Controls.ProcessNewValueEventArgs e)
        {
            long newTempID = -1L;
            if (this.gvDetail.FocusedRowHandle == GridControl.NewItemRowHandle)
                newTempID = this.m_tmpID;
            else
            {
                DataRow row = this.gvDetail.GetDataRow(this.gvDetail.FocusedRowHandle);
                if (row != null)
                {
                    if (row["TEMP_ID"] is DBNull)
                        row["TEMP_ID"] = this.m_tmpID;
                    newTempID = (long)row["TEMP_ID"];
                }
            }
            if (newTempID == 0L)
                return;
            DevExpress.XtraEditors.LookUpEdit lookUpEdit = (DevExpress.XtraEditors.LookUpEdit)sender;
            // Both casts assume the editor was bound to a BindingSource over a DataTable; any
            // other binding throws here.
            DataTable dataTable = (DataTable)((BindingSource)lookUpEdit.Properties.DataSource).DataSource;
            foreach (DataRow row in dataTable.Rows)
            {
                if (row.RowState == DataRowState.Added && row["STR_ID"].Equals(newTempID))
                {
                    row.Delete();
                    break;
                }
            }
            // Values are placed by position, so their order must match the table's columns: the
            // temp id first, the typed text third.
            dataTable.Rows.Add(new object[5]
      {
        newTempID,
        "",
        e.DisplayValue,
        "",
        null
      });
            e.Handled = true;
        }

        /// <summary>
        /// Same pattern for standard accessory names; the table sits behind the popup view and is
        /// keyed by ACCESSORY_NAME_ID.
        /// </summary>
        private void gluStandardAccessoryList_ProcessNewValue(object sender, DevExpress.XtraEditors.Controls.ProcessNewValueEventArgs e)
        {
            long newTempID = -1L;
            if (this.gvDetail.FocusedRowHandle == GridControl.NewItemRowHandle)
                newTempID = this.m_tmpID;
            else
            {
                DataRow row = this.gvDetail.GetDataRow(this.gvDetail.FocusedRowHandle);
                if (row != null)
                {
                    if (row["TEMP_ID"] is DBNull)
                        row["TEMP_ID"] = this.m_tmpID;
                    newTempID = (long)row["TEMP_ID"];
                }
            }
            if (newTempID == 0L)
                return;
            DevExpress.XtraEditors.GridLookUpEdit gridLookUpEdit = (DevExpress.XtraEditors.GridLookUpEdit)sender;
            DataTable dataTable = (DataTable)((BindingSource)gridLookUpEdit.Properties.View.DataSource).DataSource;
            foreach (DataRow row in dataTable.Rows)
            {
                if (row.RowState == DataRowState.Added && row["ACCESSORY_NAME_ID"].Equals(newTempID))
                {
                    row.Delete();
                    break;
                }
            }
            // Eight values by position: temp id, repair station, typed text, and a fixed default
            // text in seventh place.
            dataTable.Rows.Add(new object[8]
      {
        newTempID,
        GLOBAL.s_CurrentUserSession.RepairStationID,
        e.DisplayValue,
        "",
        "",
        "",
        "件",
        ""
      });
            e.Handled = true;
        }
        /// <summary>
        /// Same pattern for vehicle models, keyed by VEHICLE_MODEL_ID through the popup view's
        /// binding.
        /// </summary>
        private void gluVehicleModelList_ProcessNewValue(object sender, DevExpress.XtraEditors.Controls.ProcessNewValueEventArgs e)
        {
            long newTempID = -1L;
            if (this.gvDetail.FocusedRowHandle == GridControl.NewItemRowHandle)
                newTempID = this.m_tmpID;
            else
            {
                DataRow row = this.gvDetail.GetDataRow(this.gvDetail.FocusedRowHandle);
                if (row != null)
                {
                    if (row["TEMP_ID"] is DBNull)
                        row["TEMP_ID"] = this.m_tmpID;
                    newTempID = (long)row["TEMP_ID"];
                }
            }
            if (newTempID == 0L)
                return;
            DevExpress.XtraEditors.GridLookUpEdit gridLookUpEdit = (DevExpress.XtraEditors.GridLookUpEdit)sender;
            DataTable dataTable = (DataTable)((BindingSource)gridLookUpEdit.Properties.View.DataSource).DataSource;
            foreach (DataRow row in dataTable.Rows)
            {
                if (row.RowState == DataRowState.Added && row["VEHICLE_MODEL_ID"].Equals(newTempID))
                {
                    row.Delete();
                    break;
                }
            }
            // Six values by position, with the station id second, the typed text third and false
            // last.
            dataTable.Rows.Add(new object[6]
      {
        newTempID,
        GLOBAL.s_CurrentUserSession.RepairStationID,
        e.DisplayValue,
        "",
        "",
        false
      });
            e.Handled = true;
        }
        /// <summary>
        /// Same pattern for makers, on a table shaped like the unit list: five values keyed by
        /// STR_ID.
        /// </summary>
        private void luAccessoryProductor_ProcessNewValue(object sender, DevExpress.XtraEditors.Controls.ProcessNewValueEventArgs e)
        {
            long newTempID = -1L;
            if (this.gvDetail.FocusedRowHandle == GridControl.NewItemRowHandle)
                newTempID = this.m_tmpID;
            else
            {
                DataRow row = this.gvDetail.GetDataRow(this.gvDetail.FocusedRowHandle);
                if (row != null)
                {
                    if (row["TEMP_ID"] is DBNull)
                        row["TEMP_ID"] = this.m_tmpID;
                    newTempID = (long)row["TEMP_ID"];
                }
            }
            if (newTempID == 0L)
                return;
            DevExpress.XtraEditors.LookUpEdit lookUpEdit = (DevExpress.XtraEditors.LookUpEdit)sender;
            DataTable dataTable = (DataTable)((BindingSource)lookUpEdit.Properties.DataSource).DataSource;
            foreach (DataRow row in dataTable.Rows)
            {
                if (row.RowState == DataRowState.Added && row["STR_ID"].Equals(newTempID))
                {
                    row.Delete();
                    break;
                }
            }
            // The second value is the enum member's name as text, which sets this row apart from
            // other kinds in the same list.
            dataTable.Rows.Add(new object[5]
      {
        newTempID,
        CommonInputType.配件生产商.ToString(),
        e.DisplayValue,
        "",
        DBNull.Value
      });
            e.Handled = true;
        }
    }
}
