/*
 * Keeps the sell-return form's detail grid in step with a table of sold-accessory rows that can be
 * picked for the return. RefreshStockList reloads that table for the chosen buying company and
 * gives back the quantities that loaded detail rows already hold, so a line on this return can
 * still be picked. A focus change calls the refresh and decides whether the descriptive columns
 * may be edited. A cell edit fills the focused row from the stock table, pushes edited
 * descriptions back into the stock and standard lists, and recomputes the line total. The shared
 * state is m_dtStockAccessoryList, m_dtDetail and m_dtStandardAccessoryList.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.ComponentModel;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraEditors.Repository;

namespace GMIS_Client.Forms.ixnedor
{
	/// <summary>
	///´æ»õ´«Æ±
	/// </summary>
	public partial class frmAccessorySellReturn : DevExpress.XtraEditors.XtraForm
	{
		#region ²¿·Ö´úÂë
		/// <summary>
		///¸üÐÂ¿â´æÐÅÏ¢
		/// </summary>
		private void RefreshStockList()
		{
			// With no buying company chosen, the stock list is dropped and the binding source
			// emptied, so anything bound to it shows nothing.
			if(lueAccessoryBuyCompany.EditValue==null||lueAccessoryBuyCompany.EditValue is DBNull)
			{
				m_dtStockAccessoryList=null;
				bsStockAccessoryList.DataSource=m_dtStockAccessoryList;
			}
			else
			{
				// Queries with the session's repair station, the literal filter "!=0" and the
				// chosen company; the result replaces the previous table rather than merging into
				// it.
				m_dtStockAccessoryList=GLOBAL.s_CurrentDBA.ExecuteQueryTable("spGetAllSellAccessory",GLOBAL.s_CurrentUserSession.RepairStationID,"!=0",lueAccessoryBuyCompany.EditValue);
				// Rows added below get false for the OE flag unless a value is passed for it.
				m_dtStockAccessoryList.Columns["STORED_ACCESSORY_IS_OE"].DefaultValue=false;
				
				bsStockAccessoryList.DataSource=m_dtStockAccessoryList;
					
				// Each detail row that came from the database gives its quantity back to the
				// matching stock row, or recreates that row when the query did not return it, so a
				// line already on this return stays selectable; rows in the Added state are not
				// considered.
				bool blnFlag=false;
				foreach(DataRow drDetail in m_dtDetail.Rows)
				{
					// Deleted and modified rows are read through their Original version: a deleted
					// row throws when its current values are read, and Original holds the quantity
					// as loaded rather than the pending edit.
					if(drDetail.RowState==DataRowState.Deleted || drDetail.RowState==DataRowState.Modified)
					{
						blnFlag=false;
						foreach(DataRow drSaList in m_dtStockAccessoryList.Rows)
						{
							if(drSaList["SELL_DETAIL_ID"].Equals(drDetail["SELL_DETAIL_ID",DataRowVersion.Original]))
							{
								blnFlag=true;
								// Example: a stock AMOUNT of 5 and an original return amount of 2
								// give 7, stored as a float.
								drSaList["AMOUNT"]=(float)(Convert.ToDouble(drSaList["AMOUNT"])+Convert.ToDouble(drDetail["SELL_RETURN_AMOUNT",DataRowVersion.Original]));
								break;
							}
						}
						if(!blnFlag)
						{
							// Values map by position to the columns the query returned, so this
							// order must match them; the last five columns are left null.
							m_dtStockAccessoryList.Rows.Add(
								GLOBAL.s_CurrentUserSession.RepairStationID,
								drDetail["SELL_DETAIL_ID",DataRowVersion.Original],
								drDetail["STORAGE_ID",DataRowVersion.Original],
								drDetail["ACCESSORY_ENTITY_NAME_ID",DataRowVersion.Original],
								drDetail["STORED_ACCESSORY_STORAGE_POSITION",DataRowVersion.Original],
								drDetail["SELL_RETURN_AMOUNT",DataRowVersion.Original],
								drDetail["SELL_RETURN_PRICE",DataRowVersion.Original],
								drDetail["ACCESSORY_ENTITY_NAME_NO",DataRowVersion.Original],
								drDetail["ACCESSORY_NAME_ID",DataRowVersion.Original],
								drDetail["ACCESSORY_NAME",DataRowVersion.Original],
								drDetail["ACCESSORY_NICK_NAME",DataRowVersion.Original],
								drDetail["ACCESSORY_UNIT_NAME",DataRowVersion.Original],
								drDetail["STORED_ACCESSORY_IS_OE",DataRowVersion.Original],
								drDetail["VEHICLE_MODEL_ID",DataRowVersion.Original],
								drDetail["VEHICLE_MODEL_NAME",DataRowVersion.Original],
								drDetail["ACCESSORY_ORG_NO",DataRowVersion.Original],
								drDetail["ACCESSORY_PRODUCTOR",DataRowVersion.Original],
								drDetail["STORAGE_NAME",DataRowVersion.Original],
								DBNull.Value,
								DBNull.Value,
								DBNull.Value,
								DBNull.Value,
								DBNull.Value);
						}
					}
					// Unchanged rows have equal original and current values, so the current ones
					// are read directly.
					if(drDetail.RowState==DataRowState.Unchanged)
					{
						blnFlag=false;
						foreach(DataRow drSaList in m_dtStockAccessoryList.Rows)
						{
							if(drSaList["SELL_DETAIL_ID"].Equals(drDetail["SELL_DETAIL_ID",DataRowVersion.Original]))
							{
								blnFlag=true;
								// These are unboxing casts, so AMOUNT must hold a Double and
								// SELL_RETURN_AMOUNT a float for this line to run.
								drSaList["AMOUNT"]=(Double)drSaList["AMOUNT"]+(float)drDetail["SELL_RETURN_AMOUNT"];
								break;
							}
						}
						if(!blnFlag)
						{
							m_dtStockAccessoryList.Rows.Add(
								GLOBAL.s_CurrentUserSession.RepairStationID,
								drDetail["SELL_DETAIL_ID"],
								drDetail["STORAGE_ID"],
								drDetail["ACCESSORY_ENTITY_NAME_ID"],
								drDetail["STORED_ACCESSORY_STORAGE_POSITION"],
								drDetail["SELL_RETURN_AMOUNT"],
								drDetail["SELL_RETURN_PRICE"],
								drDetail["ACCESSORY_ENTITY_NAME_NO"],
								drDetail["ACCESSORY_NAME_ID"],
								drDetail["ACCESSORY_NAME"],
								drDetail["ACCESSORY_NICK_NAME"],
								drDetail["ACCESSORY_UNIT_NAME"],
								drDetail["STORED_ACCESSORY_IS_OE"],
								drDetail["VEHICLE_MODEL_ID"],
								drDetail["VEHICLE_MODEL_NAME"],
								drDetail["ACCESSORY_ORG_NO"],
								drDetail["ACCESSORY_PRODUCTOR"],
								drDetail["STORAGE_NAME"],
								DBNull.Value,
								DBNull.Value,
								DBNull.Value,
								DBNull.Value,
								DBNull.Value);
						}
					}
				}
			}
		}
		#endregion


        /// <summary>
        /// Runs on each change of the focused detail row: reloads the stock list and decrements
        /// m_tmpID. For a real data row it then unlocks the descriptive columns only when the row
        /// has no positive SELL_DETAIL_ID, and clears the price and storage-position drop-downs.
        /// </summary>
        private void gvDetail_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
		{

			#region 部分代码
			RefreshStockList();
			m_tmpID--;
			
			// For the new-item row and the handle -999999 the method stops here, so the column
			// lock from the previous row stays as it was.
			if(GridControl.NewItemRowHandle==e.FocusedRowHandle || -999999==e.FocusedRowHandle)
				return;
			DataRowView theRowView=((DataRowView)(gvDetail.GetRow(e.FocusedRowHandle)));
			DataRow theRow=theRowView==null?null:theRowView.Row;
			bool blnAllowEdit=false;

			// A missing row view, a null SELL_DETAIL_ID or a negative one unlocks the columns; for
			// example -3 unlocks them while 42 keeps them read-only.
			if(theRowView==null||theRow["SELL_DETAIL_ID"] is DBNull||(long)theRow["SELL_DETAIL_ID"]<0) blnAllowEdit=true;

			if(gvDetail.IsNewItemRow(e.FocusedRowHandle)) blnAllowEdit=false;
			
			// AllowEdit and ReadOnly are set together so the seven columns are either fully
			// editable or fully locked.
			gcAccessoryName.OptionsColumn.AllowEdit=blnAllowEdit;
			gcAccessoryName.OptionsColumn.ReadOnly=!blnAllowEdit;
			gcAccessoryUnit.OptionsColumn.AllowEdit=blnAllowEdit;
			gcAccessoryUnit.OptionsColumn.ReadOnly=!blnAllowEdit;
			gcIsOE.OptionsColumn.AllowEdit=blnAllowEdit;
			gcIsOE.OptionsColumn.ReadOnly=!blnAllowEdit;
			gcUsedVehicleModel.OptionsColumn.AllowEdit=blnAllowEdit;
			gcUsedVehicleModel.OptionsColumn.ReadOnly=!blnAllowEdit;
			gcOrgAccessoryCode.OptionsColumn.AllowEdit=blnAllowEdit;
			gcOrgAccessoryCode.OptionsColumn.ReadOnly=!blnAllowEdit;
			gcPicAccessoryCode.OptionsColumn.AllowEdit=blnAllowEdit;
			gcPicAccessoryCode.OptionsColumn.ReadOnly=!blnAllowEdit;
			gcAccessoryProductor.OptionsColumn.AllowEdit=blnAllowEdit;
			gcAccessoryProductor.OptionsColumn.ReadOnly=!blnAllowEdit;
			
			// The price history is null on both branches, so after clearing, cbPrice stays empty
			// on every focus change.
			if(theRow!=null)
				m_dtHistoricalPrice=null;
			else
				m_dtHistoricalPrice=null;

			// Exceptions from clearing the item list are swallowed.
			try{cbPrice.Items.Clear();}catch{}
			if(m_dtHistoricalPrice!=null)
			{
				foreach(DataRow dr in m_dtHistoricalPrice.Rows)
					cbPrice.Items.Add(dr["HISTORY"]);
			}

			// The position table starts null here, so cbStoragePosition is only cleared; it is
			// filled when the Storage cell changes.
			DataTable dtStoragePosition=null;
			try{cbStoragePosition.Items.Clear();}catch{}
			if(dtStoragePosition != null)
			{
				foreach(DataRow drList in dtStoragePosition.Rows)
					cbStoragePosition.Items.Add(drList["STORED_ACCESSORY_STORAGE_POSITION"]);
			}
			
			#endregion



		}

        /// <summary>
        /// 当单元格的值变化时发生
        /// </summary>  
        private void gvDetail_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
		{
			DataRow drFocused=gvDetail.GetDataRow(e.RowHandle);


			// Handles that have no data row, such as group rows, end the handler.
			if(drFocused==null)
				return;
			#region 部分代码
			// Choosing a code locks nine columns, storage and position included, since their
			// values are filled from the chosen stock row.
			if(e.Column.Equals(gcAccessoryCode))
			{
				bool blnAllowEdit=false;
				gcAccessoryName.OptionsColumn.AllowEdit=blnAllowEdit;
				gcAccessoryName.OptionsColumn.ReadOnly=!blnAllowEdit;
				gcAccessoryUnit.OptionsColumn.AllowEdit=blnAllowEdit;
				gcAccessoryUnit.OptionsColumn.ReadOnly=!blnAllowEdit;
				gcIsOE.OptionsColumn.AllowEdit=blnAllowEdit;
				gcIsOE.OptionsColumn.ReadOnly=!blnAllowEdit;
				gcUsedVehicleModel.OptionsColumn.AllowEdit=blnAllowEdit;
				gcUsedVehicleModel.OptionsColumn.ReadOnly=!blnAllowEdit;
				gcOrgAccessoryCode.OptionsColumn.AllowEdit=blnAllowEdit;
				gcOrgAccessoryCode.OptionsColumn.ReadOnly=!blnAllowEdit;
				gcPicAccessoryCode.OptionsColumn.AllowEdit=blnAllowEdit;
				gcPicAccessoryCode.OptionsColumn.ReadOnly=!blnAllowEdit;
				gcAccessoryProductor.OptionsColumn.AllowEdit=blnAllowEdit;
				gcAccessoryProductor.OptionsColumn.ReadOnly=!blnAllowEdit;
				gcStorage.OptionsColumn.AllowEdit=blnAllowEdit;
				gcStorage.OptionsColumn.ReadOnly=!blnAllowEdit;
				gcStoragePosition.OptionsColumn.AllowEdit=blnAllowEdit;
				gcStoragePosition.OptionsColumn.ReadOnly=!blnAllowEdit;
					// The code cell holds a SELL_DETAIL_ID that is unboxed as long; null, DBNull
					// or zero counts as no choice.
					if (e.Value != null && !(e.Value is DBNull) && (long)e.Value != 0)
					{
					foreach(DataRow drAcList in m_dtStockAccessoryList.Rows)
					{
						// The first stock row with that SELL_DETAIL_ID supplies the values, and
						// its SELL_PRICE becomes the return price.
						if(drAcList["SELL_DETAIL_ID"].Equals(e.Value))
						{
							drFocused["ACCESSORY_NAME_ID"]=drAcList["ACCESSORY_NAME_ID"];
							drFocused["ACCESSORY_ENTITY_NAME_ID"]=drAcList["ACCESSORY_ENTITY_NAME_ID"];
							drFocused["ACCESSORY_UNIT_NAME"]=drAcList["ACCESSORY_UNIT_NAME"];
							drFocused["STORED_ACCESSORY_IS_OE"]=drAcList["STORED_ACCESSORY_IS_OE"];
							drFocused["VEHICLE_MODEL_ID"]=drAcList["VEHICLE_MODEL_ID"];
							drFocused["ACCESSORY_ORG_NO"]=drAcList["ACCESSORY_ORG_NO"];
							drFocused["ACCESSORY_PIC_NO"]=drAcList["ACCESSORY_PIC_NO"];
							drFocused["ACCESSORY_PRODUCTOR"]=drAcList["ACCESSORY_PRODUCTOR"];
							drFocused["STORAGE_ID"]=drAcList["STORAGE_ID"];
							drFocused["SELL_RETURN_PRICE"]=drAcList["SELL_PRICE"];
							drFocused["STORED_ACCESSORY_STORAGE_POSITION"]=drAcList["STORED_ACCESSORY_STORAGE_POSITION"];
							break;
						}
					}
				}
				else
				{
					// Clearing leaves STORAGE_ID and SELL_RETURN_PRICE untouched.
					drFocused["ACCESSORY_ENTITY_NAME_ID"]=DBNull.Value;
					drFocused["ACCESSORY_NAME_ID"]=DBNull.Value;
					drFocused["ACCESSORY_UNIT_NAME"]=DBNull.Value;
					drFocused["STORED_ACCESSORY_IS_OE"]=DBNull.Value;
					drFocused["VEHICLE_MODEL_ID"]=DBNull.Value;
					drFocused["ACCESSORY_ORG_NO"]=DBNull.Value;
					drFocused["ACCESSORY_PIC_NO"]=DBNull.Value;
					drFocused["ACCESSORY_PRODUCTOR"]=DBNull.Value;
					drFocused["STORED_ACCESSORY_STORAGE_POSITION"]=DBNull.Value;
				}
				
				// The price drop-down is emptied and stays empty, as the history table is null.
				m_dtHistoricalPrice=null;

				try{cbPrice.Items.Clear();}catch{}
				if(m_dtHistoricalPrice!=null)
				{
					foreach(DataRow dr in m_dtHistoricalPrice.Rows)
						cbPrice.Items.Add(dr["HISTORY"]);
				}
				
			}

			// A new name is looked up in the standard list; its unit goes to the focused row and
			// its name fields to the first stock row with the same entity ID.
			if(e.Column.Equals(gcAccessoryName))
			{
				foreach(DataRow drList in m_dtStandardAccessoryList.Rows)
				{
					if(drList["ACCESSORY_NAME_ID"].Equals(e.Value))
					{
						drFocused["ACCESSORY_UNIT_NAME"]=drList["ACCESSORY_UNIT_NAME"];
						foreach(DataRow dr in m_dtStockAccessoryList.Rows)
						{
							if(dr["ACCESSORY_ENTITY_NAME_ID"].Equals(drFocused["ACCESSORY_ENTITY_NAME_ID"]))
							{
								dr["ACCESSORY_NAME_ID"]=drList["ACCESSORY_NAME_ID"];
								dr["ACCESSORY_NAME"]=drList["ACCESSORY_NAME"];
								dr["ACCESSORY_NICK_NAME"]=drList["ACCESSORY_NICK_NAME"];
								dr["ACCESSORY_UNIT_NAME"]=drList["ACCESSORY_UNIT_NAME"];
								break;
							}
						}
						break;
					}
				}
			}
			// A unit edit is written back to the first standard-list row with the same name ID and
			// to every stock row with that name ID.
			if(e.Column.Equals(gcAccessoryUnit))
			{
				foreach(DataRow drList in m_dtStandardAccessoryList.Rows)
				{
					if(drList["ACCESSORY_NAME_ID"].Equals(drFocused["ACCESSORY_NAME_ID"]))
					{	
						drList["ACCESSORY_UNIT_NAME"]=drFocused["ACCESSORY_UNIT_NAME"];
						break;
					}
				}
				foreach(DataRow dr in m_dtStockAccessoryList.Rows)
				{
					if(dr["ACCESSORY_NAME_ID"].Equals(drFocused["ACCESSORY_NAME_ID"]))
						dr["ACCESSORY_UNIT_NAME"]=drFocused["ACCESSORY_UNIT_NAME"];
				}
			}

			// Only the first stock row with the same entity ID gets the model, and the model's
			// name from m_dtVehicleModelType goes into its VEHICLE_MODEL_NAMES column.
			if(e.Column.Equals(gcUsedVehicleModel))
			{
				foreach(DataRow drList in m_dtStockAccessoryList.Rows)
				{
					if(drList["ACCESSORY_ENTITY_NAME_ID"].Equals(drFocused["ACCESSORY_ENTITY_NAME_ID"]))
					{
						drList["VEHICLE_MODEL_ID"]=drFocused["VEHICLE_MODEL_ID"];
						foreach(DataRow dr in m_dtVehicleModelType.Rows)
						{
							if(dr["VEHICLE_MODEL_ID"].Equals(drFocused["VEHICLE_MODEL_ID"]))
							{
								drList["VEHICLE_MODEL_NAMES"]=dr["VEHICLE_MODEL_NAME"];
								break;
							}
						}
						break;
					}
				}
			}

			// The OE flag, original code, picture code and producer are each copied to every stock
			// row sharing the focused row's entity ID.
			if(e.Column.Equals(gcIsOE))
			{
				foreach(DataRow dr in m_dtStockAccessoryList.Rows)
				{
					if(dr["ACCESSORY_ENTITY_NAME_ID"].Equals(drFocused["ACCESSORY_ENTITY_NAME_ID"]))
						dr["STORED_ACCESSORY_IS_OE"]=drFocused["STORED_ACCESSORY_IS_OE"];
				}

			}

			if(e.Column.Equals(gcOrgAccessoryCode))
			{
				foreach(DataRow dr in m_dtStockAccessoryList.Rows)
				{
					if(dr["ACCESSORY_ENTITY_NAME_ID"].Equals(drFocused["ACCESSORY_ENTITY_NAME_ID"]))
						dr["ACCESSORY_ORG_NO"]=drFocused["ACCESSORY_ORG_NO"];
				}

			}

			if(e.Column.Equals(gcPicAccessoryCode))
			{
				foreach(DataRow dr in m_dtStockAccessoryList.Rows)
				{
					if(dr["ACCESSORY_ENTITY_NAME_ID"].Equals(drFocused["ACCESSORY_ENTITY_NAME_ID"]))
						dr["ACCESSORY_PIC_NO"]=drFocused["ACCESSORY_PIC_NO"];
				}

			}

			if(e.Column.Equals(gcAccessoryProductor))
			{
				foreach(DataRow dr in m_dtStockAccessoryList.Rows)
				{
					if(dr["ACCESSORY_ENTITY_NAME_ID"].Equals(drFocused["ACCESSORY_ENTITY_NAME_ID"]))
						dr["ACCESSORY_PRODUCTOR"]=drFocused["ACCESSORY_PRODUCTOR"];
				}

			}

			if(e.Column.Equals(gcStorage))
			{
				// Positions are queried for the station and the row's current storage; a null
				// result leaves the drop-down empty.
				DataTable dt=GLOBAL.s_CurrentDBA.ExecuteQueryTable("ACCESSORY_STORAGE_POSITION_GetList",GLOBAL.s_CurrentUserSession.RepairStationID,drFocused["STORAGE_ID"]);
				try{cbStoragePosition.Items.Clear();}catch{}
				if(dt!=null)
				{
					foreach(DataRow dr in dt.Rows)
						cbStoragePosition.Items.Add(dr["STORED_ACCESSORY_STORAGE_POSITION"]);
				}

			}

			// A quantity or price edit recomputes the total, treating null as zero; for example 3
			// at 12.50 gives 37.50, and a missing price gives 0.
			if(e.Column.Equals(gcAmount) || e.Column.Equals(gcSellPrice))
			{
				decimal dAccount=0;
				decimal dMoney=0;

				if(drFocused["SELL_RETURN_AMOUNT"]!=null && !(drFocused["SELL_RETURN_AMOUNT"] is DBNull))
				{
					dAccount=Convert.ToDecimal(drFocused["SELL_RETURN_AMOUNT"]);
				}
				if(drFocused["SELL_RETURN_PRICE"]!=null && !(drFocused["SELL_RETURN_PRICE"] is DBNull))
				{
					dMoney=Convert.ToDecimal(drFocused["SELL_RETURN_PRICE"]);
				}

				drFocused["TOTAL_MONEY"]=dAccount*dMoney;
			}
			#endregion



		}




	}
}
