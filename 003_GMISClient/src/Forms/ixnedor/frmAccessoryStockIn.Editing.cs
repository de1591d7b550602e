/*
 * Handles edits in the buy-detail grid of the accessory stock-in form and keeps the form's
 * in-memory lookup tables in step with them. gvBuyDetail_CellValueChanged checks the edited
 * column. A new accessory code fills or clears the line's descriptive fields, reloads the
 * price-history and storage-position combos, and picks a storage. Edits to descriptive fields are
 * written back into m_dtEntityAccessoryNameList and m_dtStandardAccessoryList, the shared tables
 * behind the dropdowns, so other lines see the same data. Price, amount and tax-rate edits
 * recompute the derived money columns. The ProcessNewValue handlers add typed-in dropdown values
 * as rows keyed by the line's temporary ID.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using GMIS_Client.Classes;

namespace GMIS_Client.Forms.ixnedor
{
    public partial class frmAccessoryStockIn : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Each column test below is a separate if, not an else-if, so one edit can run more than
        /// one block. An edit to gcBuyPrice runs its own block first and then the shared
        /// amount/price block, which reads the WithoutTaxPrice that was just written. Moving those
        /// blocks would make the totals use the old net price.
        /// </summary>
        private void gvBuyDetail_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            DataRow drBuyDetail = this.gvBuyDetail.GetDataRow(e.RowHandle);
            // GetDataRow gives nothing when the handle has no data row behind it. In that case the
            // handler changes nothing.
            if (drBuyDetail == null) return;
            if (e.Column.Equals(gcAccessoryCode))
            {
                bool b = false;
                // b is true when the code is empty, DBNull or not positive. The cast needs a boxed
                // long. Example: a code of 57 gives b = false, so the seven descriptive columns
                // become read-only and are filled from the entity list; an empty code unlocks them
                // for typing.
                if (e.Value == null || (e.Value is System.DBNull) || ((long)e.Value <= 0)) b = true;
                gcAccessoryName.OptionsColumn.ReadOnly = !b;
                gcAccessoryUnit.OptionsColumn.ReadOnly = !b;
                gcIsOE.OptionsColumn.ReadOnly = !b;
                gcUsedVehicleModel.OptionsColumn.ReadOnly = !b;
                gcOrgAccessoryCode.OptionsColumn.ReadOnly = !b;
                gcPicNo.OptionsColumn.ReadOnly = !b;
                gcAccessoryProductor.OptionsColumn.ReadOnly = !b;
                // A non-zero code decides which way data flows. A positive code pulls from the
                // entity list into the line. A negative code pushes the line's own fields into the
                // matching entity-list row.
                if (e.Value != null && !(e.Value is System.DBNull) && ((long)e.Value != 0))
                {
                    if (Convert.ToInt64(e.Value) > 0)
                    {
                        // Takes the first entity-list row whose ACCESSORY_ENTITY_NAME_ID equals
                        // the new code. If no row matches, the line's descriptive fields keep
                        // their previous values.
                        foreach (DataRow dr in m_dtEntityAccessoryNameList.Rows)
                        {
                            if (dr["ACCESSORY_ENTITY_NAME_ID"].Equals(e.Value))
                            {
                                drBuyDetail["ACCESSORY_NAME_ID"] = dr["ACCESSORY_NAME_ID"];
                                drBuyDetail["ACCESSORY_UNIT_NAME"] = dr["ACCESSORY_UNIT_NAME"];
                                drBuyDetail["STORED_ACCESSORY_IS_OE"] = dr["STORED_ACCESSORY_IS_OE"];
                                drBuyDetail["VEHICLE_MODEL_ID"] = dr["VEHICLE_MODEL_ID"];
                                drBuyDetail["ACCESSORY_ORG_NO"] = dr["ACCESSORY_ORG_NO"];
                                drBuyDetail["ACCESSORY_PRODUCTOR"] = dr["ACCESSORY_PRODUCTOR"];
                                drBuyDetail["ACCESSORY_PIC_NO"] = dr["ACCESSORY_PIC_NO"];
                                break;
                            }
                        }
                    }
                    else
                    {
                        // For a negative code the line is the source. Its typed name, unit, model,
                        // maker, picture number, original number and OE flag overwrite the
                        // entity-list row with that ID. The nickname is then copied from the
                        // standard accessory with the same ACCESSORY_NAME_ID, if there is one.
                        foreach (DataRow dr in m_dtEntityAccessoryNameList.Rows)
                        {
                            if (dr["ACCESSORY_ENTITY_NAME_ID"].Equals(e.Value))
                            {
                                dr["ACCESSORY_NAME_ID"] = drBuyDetail["ACCESSORY_NAME_ID"];
                                dr["ACCESSORY_NAME"] = drBuyDetail["ACCESSORY_NAME"];
                                dr["ACCESSORY_UNIT_NAME"] = drBuyDetail["ACCESSORY_UNIT_NAME"];
                                dr["VEHICLE_MODEL_ID"] = drBuyDetail["VEHICLE_MODEL_ID"];
                                dr["ACCESSORY_PRODUCTOR"] = drBuyDetail["ACCESSORY_PRODUCTOR"];
                                dr["ACCESSORY_PIC_NO"] = drBuyDetail["ACCESSORY_PIC_NO"];
                                dr["ACCESSORY_ORG_NO"] = drBuyDetail["ACCESSORY_ORG_NO"];
                                dr["STORED_ACCESSORY_IS_OE"] = drBuyDetail["STORED_ACCESSORY_IS_OE"];
                                foreach (DataRow drStandardAccessory in m_dtStandardAccessoryList.Rows)
                                {
                                    if (drStandardAccessory["ACCESSORY_NAME_ID"].Equals(dr["ACCESSORY_NAME_ID"]))
                                    {
                                        dr["ACCESSORY_NICK_NAME"] = drStandardAccessory["ACCESSORY_NICK_NAME"];
                                        break;
                                    }
                                }
                                break;
                            }
                        }
                    }
                }
                else
                {
                    // A code of null, DBNull or 0 clears every field the positive branch would
                    // have copied, so no data from the earlier accessory stays on the line.
                    drBuyDetail["ACCESSORY_NAME_ID"] = System.DBNull.Value;
                    drBuyDetail["ACCESSORY_UNIT_NAME"] = System.DBNull.Value;
                    drBuyDetail["STORED_ACCESSORY_IS_OE"] = System.DBNull.Value;
                    drBuyDetail["VEHICLE_MODEL_ID"] = System.DBNull.Value;
                    drBuyDetail["ACCESSORY_ORG_NO"] = System.DBNull.Value;
                    drBuyDetail["ACCESSORY_PRODUCTOR"] = System.DBNull.Value;
                    drBuyDetail["ACCESSORY_PIC_NO"] = System.DBNull.Value;
                }

                // Reads the code from the row rather than from e.Value, because the row already
                // holds the new value. This runs even when the code was cleared, and the result
                // replaces m_dtHistoricalBuyPrice for the whole form. Unlike the sell-price query
                // below, this call is outside the try, so its exceptions are not caught here.
                this.m_dtHistoricalBuyPrice = GLOBAL.s_CurrentDBA.ExecuteQueryTable("spGetAllHistoricalBuyPrice", GLOBAL.s_CurrentUserSession.RepairStationID, drBuyDetail["ACCESSORY_ENTITY_NAME_ID"], true);

                try
                {
                    // The buy-price combo shows the HISTORY column of each row. Any error while
                    // filling it is swallowed, and the edit goes on.
                    this.cbHistoricalBuyPrice.Items.Clear();
                    if (this.m_dtHistoricalBuyPrice != null)
                    {
                        foreach (DataRow drHistoricalSellPrice in this.m_dtHistoricalBuyPrice.Rows)
                        {
                            this.cbHistoricalBuyPrice.Items.Add(drHistoricalSellPrice["HISTORY"]);
                        }
                    }
                }
                catch
                {

                }

                try
                {

                    // The sell-price history goes into the SELL_PRICE editor from the
                    // USED_ITEM_PRICE column. Because the query is inside the try, a failed query
                    // also just leaves the list cleared.
                    this.m_dtHistoricalSellPrice = GLOBAL.s_CurrentDBA.ExecuteQueryTable("spGetAllHistoricalSell_Price", GLOBAL.s_CurrentUserSession.RepairStationID, drBuyDetail["ACCESSORY_ENTITY_NAME_ID"]);

                    this.SELL_PRICE.Items.Clear();
                    if (this.m_dtHistoricalSellPrice != null)
                    {
                        foreach (DataRow drHistoricalSellPrice in this.m_dtHistoricalSellPrice.Rows)
                        {
                            this.SELL_PRICE.Items.Add(drHistoricalSellPrice["USED_ITEM_PRICE"]);
                        }
                    }
                }
                catch
                {

                }
                // Only a boxed long above zero looks up where this accessory was last stocked in.
                // Null, negative and non-long values skip straight to clearing storage.
                if (e.Value != null && e.Value is long && (long)e.Value > 0)
                {
                    DataTable dtLastStockInPosition = GLOBAL.s_CurrentDBA.ExecuteQueryTable("spGetLastStockInPosition",
                                            GLOBAL.s_CurrentUserSession.RepairStationID, e.Value);
                    if (dtLastStockInPosition != null && dtLastStockInPosition.Rows.Count > 0)
                    {
                        // Storage is set before positions are loaded, because the position list is
                        // queried by that STORAGE_ID. The remembered position is written only
                        // after cbStoragePosition has been refilled, so the editor offers the
                        // positions of the right storage.
                        drBuyDetail["STORAGE_ID"] = dtLastStockInPosition.Rows[0]["STORAGE_ID"];
                        DataTable dtStoragePosition = GLOBAL.s_CurrentDBA.ExecuteQueryTable("ACCESSORY_STORAGE_POSITION_GetList",
                             GLOBAL.s_CurrentUserSession.RepairStationID, drBuyDetail["STORAGE_ID"]);
                        try
                        {
                            cbStoragePosition.BeginUpdate();
                            cbStoragePosition.Items.Clear();
                            if (dtStoragePosition != null)
                            {
                                foreach (DataRow drStoragePosition in dtStoragePosition.Rows)
                                {
                                    cbStoragePosition.Items.Add(drStoragePosition["STORED_ACCESSORY_STORAGE_POSITION"]);
                                }
                            }
                            cbStoragePosition.EndUpdate();
                        }
                        catch
                        {
                        }
                        drBuyDetail["STORED_ACCESSORY_STORAGE_POSITION"] = dtLastStockInPosition.Rows[0]["STORED_ACCESSORY_STORAGE_POSITION"];
                    }
                    else
                    {
                        drBuyDetail["STORAGE_ID"] = System.DBNull.Value;
                        drBuyDetail["STORED_ACCESSORY_STORAGE_POSITION"] = System.DBNull.Value;
                    }
                    // Moves focus to the storage-position column after a positive code, whether or
                    // not a previous position was found.
                    this.gvBuyDetail.FocusedColumn = gcStoragePosition;
                }
                else
                {
                    drBuyDetail["STORAGE_ID"] = System.DBNull.Value;
                    drBuyDetail["STORED_ACCESSORY_STORAGE_POSITION"] = System.DBNull.Value;

                }
                // Runs last in the code block, so every path that leaves STORAGE_ID empty falls
                // back to the SystemConfigType.默认配件仓库 setting. If that setting returns null,
                // STORAGE_ID stays DBNull.
                if (drBuyDetail["STORAGE_ID"] == null || (drBuyDetail["STORAGE_ID"] is System.DBNull))
                {
                    object value = GMISConfig.GetSysConfigValue(GMIS_Client.SystemConfigType.默认配件仓库);
                    drBuyDetail["STORAGE_ID"] = value == null ? System.DBNull.Value : value;
                }
            }
            if (e.Column.Equals(gcAccessoryName))
            {
                // Takes the unit from the first standard accessory whose ACCESSORY_NAME_ID equals
                // the chosen name. If the line has no entity code yet, MakeAutoAccessoryCode runs
                // before the entity row is looked up. The matched entity row then takes the name,
                // nickname and unit.
                foreach (DataRow dr in m_dtStandardAccessoryList.Rows)
                {
                    if (dr["ACCESSORY_NAME_ID"].Equals(e.Value))
                    {
                        drBuyDetail["ACCESSORY_UNIT_NAME"] = dr["ACCESSORY_UNIT_NAME"];
                        if (drBuyDetail["ACCESSORY_ENTITY_NAME_ID"] == null || (drBuyDetail["ACCESSORY_ENTITY_NAME_ID"] is System.DBNull)) MakeAutoAccessoryCode();
                        foreach (DataRow drEntityAccessoryName in m_dtEntityAccessoryNameList.Rows)
                        {
                            if (drEntityAccessoryName["ACCESSORY_ENTITY_NAME_ID"].Equals(drBuyDetail["ACCESSORY_ENTITY_NAME_ID"]))
                            {
                                drEntityAccessoryName["ACCESSORY_NAME_ID"] = dr["ACCESSORY_NAME_ID"];
                                drEntityAccessoryName["ACCESSORY_NAME"] = dr["ACCESSORY_NAME"];
                                drEntityAccessoryName["ACCESSORY_NICK_NAME"] = dr["ACCESSORY_NICK_NAME"];
                                drEntityAccessoryName["ACCESSORY_UNIT_NAME"] = dr["ACCESSORY_UNIT_NAME"];
                                break;
                            }
                        }
                        break;
                    }
                }
                // Runs after the search whether or not the chosen name was found in the standard
                // list.
                MakeAutoAccessoryCode();
            }
            if (e.Column.Equals(gcAccessoryUnit))
            {
                // A unit edit changes only the first standard accessory with this name ID.
                foreach (DataRow drAccessory in m_dtStandardAccessoryList.Rows)
                {
                    if (drAccessory["ACCESSORY_NAME_ID"].Equals(drBuyDetail["ACCESSORY_NAME_ID"]))
                    {
                        drAccessory["ACCESSORY_UNIT_NAME"] = drBuyDetail["ACCESSORY_UNIT_NAME"];
                        break;
                    }
                }
                // This loop has no break, so every entity row that shares the name ID gets the new
                // unit. A unit is kept per name, not per code.
                foreach (DataRow dr in m_dtEntityAccessoryNameList.Rows)
                {
                    if (dr["ACCESSORY_NAME_ID"].Equals(drBuyDetail["ACCESSORY_NAME_ID"]))
                        dr["ACCESSORY_UNIT_NAME"] = drBuyDetail["ACCESSORY_UNIT_NAME"];
                }
            }
            if (e.Column.Equals(gcUsedVehicleModel))
            {
                // As with a name edit, a line without an entity code calls MakeAutoAccessoryCode
                // before the lookup and again after it. The display text VEHICLE_MODEL_NAMES is
                // taken from m_dtVehicleModelType, so the dropdown shows the model's name and not
                // only its ID.
                if (drBuyDetail["ACCESSORY_ENTITY_NAME_ID"] == null || (drBuyDetail["ACCESSORY_ENTITY_NAME_ID"] is System.DBNull)) MakeAutoAccessoryCode();
                foreach (DataRow dr in m_dtEntityAccessoryNameList.Rows)
                {
                    if (dr["ACCESSORY_ENTITY_NAME_ID"].Equals(drBuyDetail["ACCESSORY_ENTITY_NAME_ID"]))
                    {
                        dr["VEHICLE_MODEL_ID"] = drBuyDetail["VEHICLE_MODEL_ID"];

                        foreach (DataRow drVehicleModelType in m_dtVehicleModelType.Rows)
                        {
                            if (drVehicleModelType["VEHICLE_MODEL_ID"].Equals(drBuyDetail["VEHICLE_MODEL_ID"]))
                            {
                                dr["VEHICLE_MODEL_NAMES"] = drVehicleModelType["VEHICLE_MODEL_NAME"];
                                break;
                            }
                        }
                        break;
                    }
                }
                MakeAutoAccessoryCode();
            }
            if (e.Column.Equals(gcIsOE))
            {
                // This block and the three after it copy one edited field into every entity row
                // whose ACCESSORY_ENTITY_NAME_ID equals the line's code. A line without a code
                // matches nothing here.
                foreach (DataRow dr in m_dtEntityAccessoryNameList.Rows)
                {
                    if (dr["ACCESSORY_ENTITY_NAME_ID"].Equals(drBuyDetail["ACCESSORY_ENTITY_NAME_ID"]))
                        dr["STORED_ACCESSORY_IS_OE"] = drBuyDetail["STORED_ACCESSORY_IS_OE"];
                }
            }
            if (e.Column.Equals(gcOrgAccessoryCode))
            {
                foreach (DataRow dr in m_dtEntityAccessoryNameList.Rows)
                {
                    if (dr["ACCESSORY_ENTITY_NAME_ID"].Equals(drBuyDetail["ACCESSORY_ENTITY_NAME_ID"]))
                        dr["ACCESSORY_ORG_NO"] = drBuyDetail["ACCESSORY_ORG_NO"];
                }
            }
            if (e.Column.Equals(gcAccessoryProductor))
            {
                foreach (DataRow dr in m_dtEntityAccessoryNameList.Rows)
                {
                    if (dr["ACCESSORY_ENTITY_NAME_ID"].Equals(drBuyDetail["ACCESSORY_ENTITY_NAME_ID"]))
                        dr["ACCESSORY_PRODUCTOR"] = drBuyDetail["ACCESSORY_PRODUCTOR"];
                }
            }
            if (e.Column.Equals(gcPicNo))
            {
                foreach (DataRow dr in m_dtEntityAccessoryNameList.Rows)
                {
                    if (dr["ACCESSORY_ENTITY_NAME_ID"].Equals(drBuyDetail["ACCESSORY_ENTITY_NAME_ID"]))
                        dr["ACCESSORY_PIC_NO"] = drBuyDetail["ACCESSORY_PIC_NO"];
                }
            }
            if (e.Column.Equals(gcBuyPrice))
            {

                // SELL holds the accessory's stored sell price as text, and isok records whether
                // it was usable.
                string SELL = null;
                bool isok = false;

                try
                {
                    // If the query throws or returns null, the exception is caught and SELL stays
                    // null, so the markup rule below sets the price.
                    SELL = GLOBAL.s_CurrentDBA.ExecuteScalar("STORED_ACCESSORY_SELL_PRICE_QUERY",
                   drBuyDetail["ACCESSORY_ENTITY_NAME_ID"], GLOBAL.s_CurrentUserSession.RepairStationID).ToString();
                }
                catch (Exception)
                {
                }
                if (SELL != null)
                {
                    // A stored sell price is kept only when it is greater than 0. A zero or
                    // negative value falls through to the markup rule.
                    if (Convert.ToDouble(SELL) > 0)
                    {
                        drBuyDetail["STORED_ACCESSORY_SELL_PRICE"] = SELL;
                        isok = true;
                    }
                }
                // A cleared buy price counts as 0.
                double buyPrice = drBuyDetail["STORED_ACCESSORY_PRICE"] is System.DBNull ? 0 : Convert.ToDouble(drBuyDetail["STORED_ACCESSORY_PRICE"]);
                // Example: with a markup setting of 0.3 and a buy price of 100, the sell price
                // becomes (0.3 + 1) × 100 = 130.
                if (!isok)
                    drBuyDetail["STORED_ACCESSORY_SELL_PRICE"] = (Convert.ToDouble(GMISConfig.GetSysConfigValue(SystemConfigType.默认配件加价率)) + 1) *
                    buyPrice;
                // The net price is the buy price divided by 1 plus the tax rate, stored as text
                // with two decimals. Example: 113 at a rate of 0.13 gives "100.00". The amount
                // block below turns this text back into a decimal.
                drBuyDetail["WithoutTaxPrice"] =
                    (buyPrice / (1 + Convert.ToDouble(drBuyDetail["STORED_ACCESSORY_TAX_RATE"]))).
                        ToString("f2");
            }
            if (e.Column.Equals(gcStorage))
            {
                // Changing the storage reloads the position combo for the new STORAGE_ID. The
                // line's current position value is not cleared.
                DataTable dtStoragePosition = GLOBAL.s_CurrentDBA.ExecuteQueryTable("ACCESSORY_STORAGE_POSITION_GetList",
                                                                GLOBAL.s_CurrentUserSession.RepairStationID,
                                                                drBuyDetail["STORAGE_ID"]);
                try
                {
                    cbStoragePosition.Items.Clear();
                    if (dtStoragePosition != null)
                    {
                        foreach (DataRow drStoragePosition in dtStoragePosition.Rows)
                        {
                            cbStoragePosition.Items.Add(drStoragePosition["STORED_ACCESSORY_STORAGE_POSITION"]);
                        }
                    }
                }
                catch
                {
                }
            }
            if (e.Column.Equals(gcBuyAmount) || e.Column.Equals(gcBuyPrice))
            {
                // Empty amount, price or net-price cells count as 0, so a half-filled line gives 0
                // totals rather than an error. Example: amount 3, price 113 and net price 100.00
                // give TOTAL_MONEY 339 and WithoutTaxMoney 300.
                decimal amount = 0;
                decimal price = 0;
                decimal withoutTaxPrice = 0;
                if ((drBuyDetail["STORED_ACCESSORY_AMOUNT"] != null)
                    && (!(drBuyDetail["STORED_ACCESSORY_AMOUNT"] is System.DBNull)))
                {
                    amount = Convert.ToDecimal(drBuyDetail["STORED_ACCESSORY_AMOUNT"]);
                }
                if ((drBuyDetail["STORED_ACCESSORY_PRICE"] != null)
                    && (!(drBuyDetail["STORED_ACCESSORY_PRICE"] is System.DBNull)))
                {
                    price = Convert.ToDecimal(drBuyDetail["STORED_ACCESSORY_PRICE"]);
                }
                if ((drBuyDetail["WithoutTaxPrice"] != null)
                    && (!(drBuyDetail["WithoutTaxPrice"] is System.DBNull)))
                {
                    withoutTaxPrice = Convert.ToDecimal(drBuyDetail["WithoutTaxPrice"]);
                }
                drBuyDetail["TOTAL_MONEY"] = (amount * price);
                drBuyDetail["WithoutTaxMoney"] = (amount * withoutTaxPrice);
            }
            if (e.Column.Equals(gcTaxRate))
            {
                // Uses the same net-price formula as the buy-price block, but here the price is
                // read with no DBNull guard. Only WithoutTaxMoney is recomputed, because a
                // tax-rate change does not alter TOTAL_MONEY.
                drBuyDetail["WithoutTaxPrice"] =
                    (Convert.ToDouble(drBuyDetail["STORED_ACCESSORY_PRICE"]) / (1 + Convert.ToDouble(drBuyDetail["STORED_ACCESSORY_TAX_RATE"]))).
                        ToString("f2");
                decimal amount = 0;
                decimal withoutTaxPrice = 0;
                if ((drBuyDetail["STORED_ACCESSORY_AMOUNT"] != null)
                    && (!(drBuyDetail["STORED_ACCESSORY_AMOUNT"] is System.DBNull)))
                {
                    amount = Convert.ToDecimal(drBuyDetail["STORED_ACCESSORY_AMOUNT"]);
                }
                if ((drBuyDetail["WithoutTaxPrice"] != null)
                    && (!(drBuyDetail["WithoutTaxPrice"] is System.DBNull)))
                {
                    withoutTaxPrice = Convert.ToDecimal(drBuyDetail["WithoutTaxPrice"]);
                }
                drBuyDetail["WithoutTaxMoney"] = (amount * withoutTaxPrice);
            }
        }
        /// <summary>
        /// The rest of this file repeats one pattern. When a user types a value not in a dropdown,
        /// a row is added to the dropdown's table under the line's temporary ID. The grid's
        /// new-item row uses the next temporary ID, m_tmpID. A line without TEMP_ID gets m_tmpID
        /// too. A tmpID of 0 adds nothing.
        /// </summary>
        private void gluAccessoryList_ProcessNewValue(object sender, DevExpress.XtraEditors.Controls.ProcessNewValueEventArgs e)
        {

            long tmpID = -1;
            // The new-item row has no DataRow yet, so it takes m_tmpID directly. An existing line
            // without TEMP_ID is stamped with m_tmpID, so later new values typed on that line
            // reuse the same ID. If no row is found, tmpID stays -1 and is used as it is.
            if (this.gvBuyDetail.FocusedRowHandle == GridControl.NewItemRowHandle) tmpID = m_tmpID;
            else
            {
                DataRow drBuyDetail = this.gvBuyDetail.GetDataRow(this.gvBuyDetail.FocusedRowHandle);
                if (drBuyDetail != null)
                {
                    if (drBuyDetail["TEMP_ID"] is System.DBNull) drBuyDetail["TEMP_ID"] = m_tmpID;
                    tmpID = (long)(drBuyDetail["TEMP_ID"]);
                }
            }
            if (tmpID == 0) return;
            // Removes the first still-unsaved entity row already created for this temporary ID, so
            // typing a second new code on the same line replaces the first one instead of piling
            // up rows. Calling Delete on an Added row drops it from the table altogether.
            foreach (DataRow dr in m_dtEntityAccessoryNameList.Rows)
            {
                if (dr.RowState == System.Data.DataRowState.Added && dr["ACCESSORY_ENTITY_NAME_ID"].Equals(tmpID))
                {
                    dr.Delete();
                    break;
                }
            }
            DataRow drNew = m_dtEntityAccessoryNameList.NewRow();

            drNew["ACCESSORY_ENTITY_NAME_ID"] = tmpID;
            // The typed text becomes the code number, and the new entry defaults to non-OE. The
            // other descriptive fields stay empty until the user fills them on the line.
            drNew["ACCESSORY_ENTITY_NAME_NO"] = e.DisplayValue;
            drNew["STORED_ACCESSORY_IS_OE"] = false;

            m_dtEntityAccessoryNameList.Rows.Add(drNew);
            // Setting Handled tells the editor that the typed value has been added to its data
            // source, so it is accepted.
            e.Handled = true;
        }
        private void luUnitList_ProcessNewValue(object sender, DevExpress.XtraEditors.Controls.ProcessNewValueEventArgs e)
        {

            long tmpID = -1;
            if (this.gvBuyDetail.FocusedRowHandle == GridControl.NewItemRowHandle) tmpID = m_tmpID;
            else
            {
                DataRow drBuyDetail = this.gvBuyDetail.GetDataRow(this.gvBuyDetail.FocusedRowHandle);
                if (drBuyDetail != null)
                {
                    if (drBuyDetail["TEMP_ID"] is System.DBNull) drBuyDetail["TEMP_ID"] = m_tmpID;
                    tmpID = (long)(drBuyDetail["TEMP_ID"]);
                }
            }
            if (tmpID == 0) return;
            LookUpEdit l = (LookUpEdit)sender;
            // The unit dropdown's table is reached through the BindingSource set as the editor's
            // DataSource, so the cast fails if a different kind of source is bound.
            DataTable dtTmpTable = (DataTable)((BindingSource)
                l.Properties.DataSource).DataSource;
            foreach (DataRow dr in dtTmpTable.Rows)
            {
                if (dr.RowState == System.Data.DataRowState.Added && dr["STR_ID"].Equals(tmpID))
                {
                    dr.Delete();
                    break;
                }
            }

            // Rows.Add takes the values by position, so this list must follow the column order of
            // the bound table. The typed unit goes third, and the temporary ID goes first.
            dtTmpTable.Rows.Add(tmpID, "", e.DisplayValue, "", null);
            e.Handled = true;
        }

        private void gluStandardAccessoryList_ProcessNewValue(object sender, DevExpress.XtraEditors.Controls.ProcessNewValueEventArgs e)
        {

            long tmpID = -1;
            if (this.gvBuyDetail.FocusedRowHandle == GridControl.NewItemRowHandle)
                tmpID = m_tmpID;//NewItemRowHandle
            else
            {
                DataRow drBuyDetail = this.gvBuyDetail.GetDataRow(this.gvBuyDetail.FocusedRowHandle);
                if (drBuyDetail != null)
                {
                    if (drBuyDetail["TEMP_ID"] is System.DBNull) drBuyDetail["TEMP_ID"] = m_tmpID;
                    tmpID = (long)(drBuyDetail["TEMP_ID"]);
                }
            }
            if (tmpID == 0) return;
            GridLookUpEdit l = (GridLookUpEdit)sender;
            // For a GridLookUpEdit the table sits behind the BindingSource of the dropdown view,
            // not Properties.DataSource.
            DataTable dtTmpTable = (DataTable)((BindingSource)l.Properties.View.DataSource).DataSource;
            foreach (DataRow dr in dtTmpTable.Rows)
            {
                if (dr.RowState == System.Data.DataRowState.Added && dr["ACCESSORY_NAME_ID"].Equals(tmpID))
                {
                    dr.Delete();
                    break;
                }
            }

            // Positional values again. The new standard accessory gets the temporary ID, the
            // current repair station, the typed name and a fixed default unit string, and the
            // other text columns are left empty.
            dtTmpTable.Rows.Add(tmpID, GLOBAL.s_CurrentUserSession.RepairStationID, e.DisplayValue, "", "", "", "件", "");
            e.Handled = true;
        }

        private void gluVehicleModelList_ProcessNewValue(object sender, DevExpress.XtraEditors.Controls.ProcessNewValueEventArgs e)
        {

            long tmpID = -1;
            if (this.gvBuyDetail.FocusedRowHandle == GridControl.NewItemRowHandle)
                tmpID = m_tmpID;//NewItemRowHandle
            else
            {
                DataRow drBuyDetail = this.gvBuyDetail.GetDataRow(this.gvBuyDetail.FocusedRowHandle);
                if (drBuyDetail != null)
                {
                    if (drBuyDetail["TEMP_ID"] is System.DBNull) drBuyDetail["TEMP_ID"] = m_tmpID;
                    tmpID = (long)(drBuyDetail["TEMP_ID"]);
                }
            }
            if (tmpID == 0) return;
            GridLookUpEdit l = (GridLookUpEdit)sender;
            DataTable dtTmpTable = (DataTable)((BindingSource)l.Properties.View.DataSource).DataSource;
            foreach (DataRow dr in dtTmpTable.Rows)
            {
                if (dr.RowState == System.Data.DataRowState.Added && dr["VEHICLE_MODEL_ID"].Equals(tmpID))
                {
                    dr.Delete();
                    break;
                }
            }
            DataRow drNew = dtTmpTable.NewRow();

            drNew["VEHICLE_MODEL_ID"] = tmpID;
            drNew["REPAIR_STATION_ID"] = GLOBAL.s_CurrentUserSession.RepairStationID;
            drNew["VEHICLE_MODEL_NAME"] = e.DisplayValue;
            // VEHICLE_MODEL_PY_NAME is filled from Misc.GetPYString of the typed text. The grade
            // starts at 1 and the model is not marked as default.
            drNew["VEHICLE_MODEL_PY_NAME"] = Misc.GetPYString(e.DisplayValue.ToString());
            drNew["VEHICLE_MODEL_REMARK"] = "";

            drNew["IS_DEFAULT"] = false;
            drNew["VEHICLE_GRADE"] = 1d;
            // When m_blAllowShowEditVehicleModelDialogBox is set, the row is first edited in
            // frmADVehicleModel. Cancelling returns before the row is added and without setting
            // Handled. By then any earlier unsaved row for this temporary ID has already been
            // deleted.
            if (m_blAllowShowEditVehicleModelDialogBox)
            {
                frmADVehicleModel f = new frmADVehicleModel();
                f.DataSource = drNew;
                if (f.ShowDialog() != DialogResult.OK) return;
            }
            dtTmpTable.Rows.Add(drNew);
            e.Handled = true;
        }

        private void luAccessoryProductor_ProcessNewValue(object sender, DevExpress.XtraEditors.Controls.ProcessNewValueEventArgs e)
        {
            long tmpID = -1;
            if (this.gvBuyDetail.FocusedRowHandle == GridControl.NewItemRowHandle)
                tmpID = m_tmpID;//NewItemRowHandle
            else
            {
                DataRow drBuyDetail = this.gvBuyDetail.GetDataRow(this.gvBuyDetail.FocusedRowHandle);
                if (drBuyDetail != null)
                {
                    if (drBuyDetail["TEMP_ID"] is System.DBNull) drBuyDetail["TEMP_ID"] = m_tmpID;
                    tmpID = (long)(drBuyDetail["TEMP_ID"]);
                }
            }
            if (tmpID == 0) return;
            LookUpEdit l = (LookUpEdit)sender;
            DataTable dtTmpTable = (DataTable)((BindingSource)
                l.Properties.DataSource).DataSource;
            foreach (DataRow dr in dtTmpTable.Rows)
            {
                if ((dr.RowState == System.Data.DataRowState.Added) && (dr["STR_ID"].Equals(tmpID)))
                {
                    dr.Delete();
                    break;
                }
            }

            // Works like the unit handler, but the second column holds the name text of
            // CommonInputType.配件生产商, which tags the row with that input type. The last column is
            // DBNull.
            dtTmpTable.Rows.Add(tmpID, CommonInputType.配件生产商.ToString(), e.DisplayValue, "", System.DBNull.Value);
            e.Handled = true;
        }
    }
}
