/*
 * Event handlers for a settlement form's grids. They validate rows of used accessories, draw row
 * markers and cell colours, turn discount combo box text into plain values, and check and
 * recompute discount amounts on the settlement detail grid (gvJsDetail). Updated accessory rows
 * trigger jsmx and jsje, and updated repair items trigger SetTCItem and jsje, but only once
 * m_dtBill is set. Moving focus in the detail grid fills the three discount combo boxes from
 * spGetPreferencePercent. Editing a fee cell is checked against the largest allowed rate from that
 * same procedure, and a finished detail row has its totals rebuilt before jsje runs.
 */
using System;using System.Collections;using System.ComponentModel;using System.Drawing;using System.Data;using System.IO;using System.Windows.Forms;using DevExpress.XtraGrid.Columns;using DevExpress.XtraGrid.Views.Grid;using DevExpress.XtraEditors.Repository;using System.Runtime.InteropServices;using Excel;namespace GMIS_Client.Forms.ixnedor{public partial class frmWxjs: DevExpress.XtraEditors.XtraForm{private void gvUsedAccessory_ValidateRow(object sender, DevExpress.XtraGrid.Views.Base.ValidateRowEventArgs e){
			DataRow drCur=gvUsedAccessory.GetDataRow(e.RowHandle);if(drCur==null)return;
			// The checks run in a fixed order and the first one that fails returns. For each
			// missing field the user is asked whether to keep editing: "No" cancels the current
			// row edit, and "Yes" marks the row invalid and moves focus to the column that needs a
			// value.
			if(drCur["ACCESSORY_ENTITY_NAME_ID"]==null||drCur["ACCESSORY_ENTITY_NAME_ID"] is DBNull)
			{
				if(MsgBox.Show("必需选择配件!\r\n是否继续修改?","操作提示!",MessageBoxButtons.YesNo,MessageBoxIcon.Question)!=DialogResult.Yes)
				{
					gvUsedAccessory.CancelUpdateCurrentRow();
				}
				else
				{
					e.Valid=false;gvUsedAccessory.Focus();
					gvUsedAccessory.FocusedColumn=gcAccessoryCode;
				}
				return;
			}
			// The (double) cast unboxes, so it needs AMOUNT to be stored as a double. A zero
			// amount is rejected the same way as an empty one.
			if(drCur["AMOUNT"]==null||drCur["AMOUNT"] is DBNull||((double)drCur["AMOUNT"]==0d))
			{
				if(MsgBox.Show("数量不能为空或者为零!\r\n是否继续修改?","操作提示!",MessageBoxButtons.YesNo,MessageBoxIcon.Question)!=DialogResult.Yes)
				{
					gvUsedAccessory.CancelUpdateCurrentRow();
				}
				else
				{
					e.Valid=false;gvUsedAccessory.Focus();
					gvUsedAccessory.FocusedColumn=gcAmount;
				}
				return;
			}
			// Only a missing price is rejected here.
			if(drCur["USED_ITEM_PRICE"]==null||drCur["USED_ITEM_PRICE"] is DBNull)
			{
				if(MsgBox.Show("单价不能为空或者为零!\r\n是否继续修改?","操作提示!",MessageBoxButtons.YesNo,MessageBoxIcon.Question)!=DialogResult.Yes)
				{
					gvUsedAccessory.CancelUpdateCurrentRow();
				}
				else
				{
					e.Valid=false;gvUsedAccessory.Focus();
					gvUsedAccessory.FocusedColumn=gcUsedPrice;
				}
				return;
			}
			// The price floor applies only when AllowAdjustHighPrice is on and USED_TYPE equals a
			// boxed int 0. It also needs an Original version, which new unsaved rows lack, so they
			// skip this check. For example, an original price of 12.50 rejects a current price of
			// 12.00 but accepts 13.00.
			if(AllowAdjustHighPrice&&drCur["USED_TYPE"].Equals(0)&&drCur.HasVersion(DataRowVersion.Original))
			{
				decimal decOriginal=Convert.ToDecimal(drCur["USED_ITEM_PRICE",DataRowVersion.Original]);
				try
				{
					decimal decCur=Convert.ToDecimal(drCur["USED_ITEM_PRICE"]);
					if(decCur<decOriginal)
					{
						e.Valid=false;gvUsedAccessory.Focus();
						gvUsedAccessory.FocusedColumn=gcUsedPrice;
						MsgBox.Show("配件的出库单价只能高于库房的出库单价,不能低于库房的出库单价!","操作提示!");return;
					}
				}
				catch
				{
					// A current price that cannot be converted to decimal makes the row invalid
					// without showing a message.
					e.Valid=false;gvUsedAccessory.Focus();
					gvUsedAccessory.FocusedColumn=gcUsedPrice;
					return;
				}
			}
			if(drCur["REPAIR_TYPE_ID"]==null||drCur["REPAIR_TYPE_ID"] is DBNull)
			{
				if(MsgBox.Show("必需指定使用类别!\r\n是否继续修改?","操作提示!",MessageBoxButtons.YesNo,MessageBoxIcon.Question)!=DialogResult.Yes)
				{
					gvUsedAccessory.CancelUpdateCurrentRow();
				}
				else
				{
					e.Valid=false;gvUsedAccessory.Focus();
					gvUsedAccessory.FocusedColumn=gcUsedType;
				}
				return;
			}
			// This point is reached only when every earlier check has passed.
			e.Valid=true;}private void gvUsedAccessory_CustomDrawRowIndicator(object sender, DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventArgs
				 e){
			DataRow drCur=gvUsedAccessory.GetDataRow(e.RowHandle);if(drCur==null)return;
			// Rows whose USED_TYPE is 1 get a red caret in the indicator. Setting Handled stops
			// the default indicator drawing for those rows only.
			if(drCur["USED_TYPE"].Equals(1))
			{
				e.Graphics.DrawString("^", new Font("宋体", 12), new SolidBrush(Color.Red), new PointF(e.Info.Bounds.X, e.Info.Bounds.Y+1));
				e.Handled=true;
			}
		}private void cbHistoricalSellPrice_EditValueChanging(object sender,DevExpress.XtraEditors.Controls.ChangingEventArgs e)
		{
			if(e.NewValue==null)return;
			string strTmp=e.NewValue.ToString();if(string.IsNullOrEmpty(strTmp))return;
			// Everything up to and including the first "￥" is dropped, so "sold ￥35.50" becomes
			// "35.50". Text without that sign is passed on unchanged.
			int index=strTmp.IndexOf("￥");if(index==-1)return;
			e.NewValue=strTmp.Substring(index+1);}private void gvRepairItems_CustomDrawCell(object sender, DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventArgs e)
		{
			DataRow drCur=gvRepairItems.GetDataRow(e.RowHandle);if(drCur==null)return;
			if(e.RowHandle==DevExpress.XtraGrid.GridControl.AutoFilterRowHandle)return;
			// Member items are painted gray with blue text. Other rows keep their default look.
			if(Convert.ToBoolean(drCur["IS_MEMBER_ITEM"]))
			{
				e.Appearance.BackColor=Color.Gray;e.Appearance.BackColor2=Color.Gray;
				e.Appearance.ForeColor=Color.Blue;e.Appearance.Options.UseBackColor=true;
			}}private void gvJsDetail_CustomDrawRowIndicator(object sender, DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventArgs
				 e){
			DataRow drCur=gvJsDetail.GetDataRow(e.RowHandle);if(drCur==null)return;
			// Row indicators show the repair type name and the footer shows a total label. The
			// cast assumes REPAIR_TYPE_ID is a long; an empty one shows no name.
			if(e.Info.Kind==DevExpress.Utils.Drawing.IndicatorKind.Row){if(!(drCur["REPAIR_TYPE_ID"] is DBNull))e.Info.DisplayText=GetRepairTypeName((long)drCur["REPAIR_TYPE_ID"]);}
			else if(e.Info.Kind==DevExpress.Utils.Drawing.IndicatorKind.Footer)
			{
				e.Info.DisplayText="合计";
			}}private string GetRepairTypeName(long lRepairTypeId){if(m_dtRepairTypeList==null)return "";
			// This is a linear scan. Equals matches only when REPAIR_TYPE_ID holds a boxed long
			// equal to the argument; with no table or no match the result is an empty string.
			foreach(DataRow dr in m_dtRepairTypeList.Rows)
			{
				if(dr["REPAIR_TYPE_ID"].Equals(lRepairTypeId)) return dr["REPAIR_TYPE_NAME"].ToString();}
				return "";}private void gvJsDetail_CustomDrawCell(object sender, DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventArgs
				 e){
			DataRow drCur=gvJsDetail.GetDataRow(e.RowHandle);if(drCur==null)return;
			if(e.RowHandle==DevExpress.XtraGrid.GridControl.AutoFilterRowHandle)return;
			if(!e.Column.Equals(gridColumn46))
			{
				if(drCur["REPAIR_TYPE_ID"] is DBNull) return;}
			}private void gvUsedAccessory_RowUpdated(object sender, DevExpress.XtraGrid.Views.Base.RowObjectEventArgs
				 e){
			// A null m_dtBill means no bill is loaded, so there is nothing to recalculate.
			if(m_dtBill==null)return;
			jsmx();jsje();
		}private void gvRepairItems_RowUpdated(object sender, DevExpress.XtraGrid.Views.Base.RowObjectEventArgs
				 e){
			if(m_dtBill==null)return;
			SetTCItem();jsje();
		}private void gvJsDetail_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs
				 e){
			try
			{
				// Each refresh rebuilds the lists, and each list starts with the "不优惠" (no
				// discount) entry. Errors while clearing are ignored.
				cbClglf.Items.Clear();cbClyf.Items.Clear();cbGsyf.Items.Clear();cbClglf.Items.Add("不优惠");cbClyf.Items.Add("不优惠");cbGsyf.Items.Add("不优惠");
			}catch{}
			int iHandle=-1;
			// A null e lets this be called directly to refresh the lists for the focused row.
			if(e==null)iHandle=gvJsDetail.FocusedRowHandle;
			else iHandle=e.FocusedRowHandle;
			DataRow drCur=gvJsDetail.GetDataRow(iHandle);if(drCur==null)return;
			if(drCur["COMPANY_ID"]==null||drCur["COMPANY_ID"] is DBNull)return;
			//得到各单位的优惠率
			DataTable dtPerferenceTypes=GLOBAL.s_CurrentDBA.ExecuteQueryTable("spGetPreferencePercent",drCur["COMPANY_ID"],GLOBAL.s_CurrentUserSession.UserID);if(dtPerferenceTypes==null)return;
			foreach(DataRow dr in dtPerferenceTypes.Rows)
			{
				// Rows of TYPE 3 are labelled as the user's own largest rate, and other rows are
				// labelled with their TYPE_NAME. Each rate is formatted as a percentage with two
				// decimals.
				if(dr["TYPE"].Equals(3))
				{
					cbClglf.Items.Add("我的最大优惠权限:"+string.Format("{0:p2}",dr["METERIAL_MAN_CONCESSIONS"]));
					cbClyf.Items.Add("我的最大优惠权限:"+string.Format("{0:p2}",dr["METERIAL_CONCESSIONS"]));
					cbGsyf.Items.Add("我的最大优惠权限:"+string.Format("{0:p2}",dr["MAN_HOUR_CONCESSIONS"]));
				}else{cbClglf.Items.Add("为该"+dr["TYPE_NAME"].ToString()+"优惠:"+string.Format("{0:p2}",dr["METERIAL_MAN_CONCESSIONS"]));cbClyf.Items.Add("为该"+dr["TYPE_NAME"].ToString()+"优惠:"+string.Format("{0:p2}",dr["METERIAL_CONCESSIONS"]));cbGsyf.Items.Add("为该"+dr["TYPE_NAME"].ToString()+"优惠:"+string.Format("{0:p2}",dr["MAN_HOUR_CONCESSIONS"]));}
			}
			// With a repair order selected, the first repair-number row whose owner company
			// matches this row's company adds that vehicle's rates. The break means at most one
			// such set is added.
			if(lueRepairNoList.EditValue!=null)
			{
				foreach(DataRow dr in m_dtRepairNoList.Rows)
				{
					if(drCur["COMPANY_ID"].ToString()==dr["OWNER_COMPANY_ID"].ToString())
					{
						DataTable dt=GLOBAL.s_CurrentDBA.ExecuteQueryTable("sp_GetVehicleTypeByREPAIR_ID",lueRepairNoList.EditValue);
						if(dt!=null&&dt.Rows.Count>0)
						{//得到维修工单中该车的管理费,材料费,工时费优惠
							cbClglf.Items.Add("该车管理费优惠:"+string.Format("{0:p2}",dt.Rows[0]["RMEMBER_ACCESSORY_MAN_PREFERENCE"]));cbClyf.Items.Add("该车材料费优惠:"+string.Format("{0:p2}",dt.Rows[0]["RMEMBER_ACCESSORY_PREFERENCE_RATE"]));cbGsyf.Items.Add("该车工时费优惠:"+string.Format("{0:p2}",dt.Rows[0]["RMEMBER_MAN_HOUR_PREFERENCE_RATE"]));
						}
						break;
					}}}}private void cbClyf_EditValueChanging(object sender,DevExpress.XtraEditors.Controls.ChangingEventArgs
				 e){if(e.NewValue==null)return;
			string strTmp=e.NewValue.ToString();if(string.IsNullOrEmpty(strTmp))return;
			// A picked label is reduced to its value: "不优惠" becomes "0", and any other label keeps
			// only the text after its first colon, which is the {0:p2} percentage. Text without a
			// colon is left unchanged.
			if(strTmp=="不优惠"){e.NewValue="0";}else{int index=strTmp.IndexOf(":");if(index==-1)return;e.NewValue=strTmp.Substring(index+1);}
		}private void gvJsDetail_CellValueChanging(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs
				 e){
			}private void gvJsDetail_ValidatingEditor(object sender,DevExpress.XtraEditors.Controls.BaseContainerValidateEditorEventArgs
				 e){
			if(e.Value==null)return;
			DataRow drCur=gvJsDetail.GetDataRow(gvJsDetail.FocusedRowHandle);if(drCur==null)return;
			if(gvJsDetail.FocusedColumn.Equals(gridColumn4))
			{
				// In gridColumn4, input ending in "%" becomes that share of RSBDI_ACCESSORY_MONEY:
				// "10%" with 200 gives 20. If parsing fails, the typed value is kept.
				if(e.Value.ToString().EndsWith("%"))
				{
					try{ e.Value=Convert.ToDecimal(Convert.ToDouble(e.Value.ToString().Substring(0,e.Value.ToString().Length-1))/100*Convert.ToDouble(drCur["RSBDI_ACCESSORY_MONEY"]));}catch{;}
				}
			}
			// Only gridColumn5, gridColumn6 and gridColumn8 are discount columns. Each maps to its
			// fee column, a display name and a rate column, and any other column returns at the
			// empty check.
			string strMoneyColumn="";string strPrefereceColumn="";string strPreferenceType="";
			if(gvJsDetail.FocusedColumn.Equals(gridColumn5))
			{
				strMoneyColumn="RSBDI_ACCESSORY_MONEY";strPrefereceColumn="材料费";strPreferenceType="METERIAL_CONCESSIONS";
			}
			if(gvJsDetail.FocusedColumn.Equals(gridColumn6))
			{
				strMoneyColumn="RSBDI_A_MAN_MONEY";strPrefereceColumn="材料管理费";strPreferenceType="METERIAL_MAN_CONCESSIONS";
			}if(gvJsDetail.FocusedColumn.Equals(gridColumn8))
			{
				strMoneyColumn="RSBDI_MANHOUR_MONEY";strPrefereceColumn="工时费";strPreferenceType="MAN_HOUR_CONCESSIONS";
			}
			if(strMoneyColumn=="")return;
			// Percent input is turned into an amount of the matching fee, with a null fee counted
			// as 0: "5%" with a fee of 300 gives "15".
			if(e.Value.ToString().IndexOf("%")!=-1)
			{
				try{e.Value=Convert.ToString(Convert.ToDouble((drCur[strMoneyColumn]!=null&&!(drCur[strMoneyColumn] is DBNull))?drCur[strMoneyColumn]:0)*Convert.ToDouble(e.Value.ToString().Substring(0,e.Value.ToString().Length-1))/100);}
				catch{e.Valid=false;return;}
			}
			double dPerferenceFee=0,dTotalFee=0;
			try{dPerferenceFee=Convert.ToDouble((e.Value!=null&&!(e.Value is DBNull))?e.Value:0);dTotalFee=Convert.ToDouble((drCur[strMoneyColumn]!=null&&!(drCur[strMoneyColumn] is DBNull))?drCur[strMoneyColumn]:0);}
			catch{e.Valid=false;}
			if(!e.Valid)return;
			// A nonzero discount on a zero fee is rejected. A zero discount on a zero fee is
			// accepted without querying the database.
			if(dTotalFee==0&&dPerferenceFee!=0)
			{
				MsgBox.Show("你的"+strPrefereceColumn+"优惠金额不能大于总的"+strPrefereceColumn+"!","操作提示!",MessageBoxButtons.OK,MessageBoxIcon.Warning);
				e.Valid=false;return;
			}	
			if(dTotalFee==0){e.Valid=true;return;}
			DataTable dt=GLOBAL.s_CurrentDBA.ExecuteQueryTable("spGetPreferencePercent",drCur["COMPANY_ID"],GLOBAL.s_CurrentUserSession.UserID);
			if(dt==null){MsgBox.Show("获取优惠率失败!","错误!",MessageBoxButtons.OK,MessageBoxIcon.Error);e.Valid=false;return;}
			//获取个人能够提供的以及优惠率
			double dMaxPercent=0;
			// The allowed rate is the largest value of the chosen rate column across all returned
			// rows, and an admin gets 1 (100%). For example, with rows 0.05 and 0.10 and a fee of
			// 300, a discount of 40 (0.133) is rejected while 30 (exactly 0.10) passes, because
			// only a larger ratio fails.
			foreach(DataRow dr in dt.Rows)
			{
				if(Convert.ToDouble(dr[strPreferenceType])>dMaxPercent)dMaxPercent=Convert.ToDouble(dr[strPreferenceType]);
			}
			if(GLOBAL.s_CurrentUserSession.IsAdmin)dMaxPercent=1;
			if(dPerferenceFee/dTotalFee>dMaxPercent)
			{
				MsgBox.Show("授权于你或者该结算单位的"+strPrefereceColumn+"优惠权限最大为总"+strPrefereceColumn+"的"+string.Format("{0:p2}",dMaxPercent)+".","操作提示!",MessageBoxButtons.OK,MessageBoxIcon.Warning);
				e.Valid=false;
			}}private void gvJsDetail_RowUpdated(object sender, DevExpress.XtraGrid.Views.Base.RowObjectEventArgs
				 e){
			DataRow drCur=gvJsDetail.GetDataRow(e.RowHandle);if(drCur==null)return;
			//重新计算总的优惠金额和应收金额
			drCur["TOTAL_PREFERENCE"]=Convert.ToDecimal((drCur["RSBDI_A_PREFERENCE"]!=null&&!(drCur["RSBDI_A_PREFERENCE"] is DBNull))?drCur["RSBDI_A_PREFERENCE"]:0)+Convert.ToDecimal((drCur["RSBDI_A_MAN_PREFERENCE"]!=null&&!(drCur["RSBDI_A_MAN_PREFERENCE"] is DBNull))?drCur["RSBDI_A_MAN_PREFERENCE"]:0)+Convert.ToDecimal((drCur["RSBDI_MANHOUR_PREFERENCE"]!=null&&!(drCur["RSBDI_MANHOUR_PREFERENCE"] is DBNull))?drCur["RSBDI_MANHOUR_PREFERENCE"]:0);
			// A zero total is stored as DBNull so the cell shows blank. This only matches when the
			// column gives back a decimal.
			if(drCur["TOTAL_PREFERENCE"].Equals(0m))drCur["TOTAL_PREFERENCE"]=DBNull.Value;
			// The receivable is the sum of five fee columns minus the total discount, with nulls
			// counted as 0. For example, accessory 200, man hour 100, help 0, accessory management
			// 20 and accessory2 0, less a discount of 30, gives 290.
			drCur["TOTAL_RECEIVABLE"]=Convert.ToDecimal((drCur["RSBDI_ACCESSORY_MONEY"]!=null&&!(drCur["RSBDI_ACCESSORY_MONEY"] is DBNull))?drCur["RSBDI_ACCESSORY_MONEY"]:0)+Convert.ToDecimal((drCur["RSBDI_MANHOUR_MONEY"]!=null&&!(drCur["RSBDI_MANHOUR_MONEY"] is DBNull))?drCur["RSBDI_MANHOUR_MONEY"]:0)+Convert.ToDecimal((drCur["RSBDI_HELP_MONEY"]!=null&&!(drCur["RSBDI_HELP_MONEY"] is DBNull))?drCur["RSBDI_HELP_MONEY"]:0) +Convert.ToDecimal((drCur["RSBDI_A_MAN_MONEY"]!=null&&!(drCur["RSBDI_A_MAN_MONEY"] is DBNull))?drCur["RSBDI_A_MAN_MONEY"]:0)+Convert.ToDecimal((drCur["RSBDI_ACCESSORY2_MONEY"]!=null&&!(drCur["RSBDI_ACCESSORY2_MONEY"] is DBNull))?drCur["RSBDI_ACCESSORY2_MONEY"]:0)-Convert.ToDecimal((drCur["TOTAL_PREFERENCE"]!=null&&!(drCur["TOTAL_PREFERENCE"] is DBNull))?drCur["TOTAL_PREFERENCE"]:0);
			if(drCur["TOTAL_RECEIVABLE"].Equals(0m))drCur["TOTAL_RECEIVABLE"]=DBNull.Value;
			// jsje runs only after both totals on this row have been rewritten.
			jsje();
		}}}
