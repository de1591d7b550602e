/*
 * Loads the data for a repair settlement print and binds the report's labels and detail bands to
 * it. SetParameter calls spReportWxjs when blJsd is true and spReportWxjsFalse otherwise. It
 * passes null as the second argument for type 0 and the type ID for any other type. For type 0,
 * when a system setting is on, it removes charges whose SETTLEMENT_COMPANY_TYPE is not "1" from
 * the header totals, the item rows and the part rows before binding. It then links table 0 to
 * tables 1 and 2 through REPAIR_ID relations, which the detail bands use as their data members.
 * Dates and the receivable amount passed in by the caller take priority over the matching columns.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraReports.UI;

namespace GMIS_Client.Reports {
	public partial class rptWxjsLine : DevExpress.XtraReports.UI.XtraReport {
		//维修工单结算
		//lRepair_Type_ID 为0 表示无补差单在结算 
		//true 表示是结算单打印时的正常值
		//结算时间 类型为 DateTime 进行格式化
		//返回第0表 维修记录
		//返回第1表 维修项目
		//返回第2表 使用材料
		//返回第3表 加单的 TOTAL_RECEIVABLE)
	 public void SetParameter(Int64 lRepair_ID,Int64 lRepair_Type_ID,bool blJsd,
							  object objRepairDate,object objJsDate,
							  object objCzyfje){
			// ds is null afterwards only when the query call itself returns null; that case is
			// reported near the end and nothing is bound.
			DataSet ds = null;
			if (blJsd) {
				// For type 0 the procedure gets null rather than 0 as its second argument; any
				// other type ID is passed through in the else branch below.
				if (lRepair_Type_ID == 0) {
					ds = GLOBAL.s_CurrentDBA.ExecuteQueryDataSet("spReportWxjs",lRepair_ID,null);
					// The adjustment runs only when data was loaded and the setting converts to
					// true; otherwise every table prints exactly as the procedure returned it.
					if (ds != null && Convert.ToBoolean(GMISConfig.GetSysConfigValue(SystemConfigType.全部打印时不显示非客户支付费用))) {
						try {
							// Any exception ends this loop with an error message. Rows already handled stay
							// adjusted in table 0, later rows print as loaded, and the item and
							// part zeroing below still runs.
							foreach (DataRow dr in ds.Tables[3].Rows) {
								// Only rows whose SETTLEMENT_COMPANY_TYPE text is exactly "1" are
								// kept. Any other value counts as not paid by the customer,
								// including DBNull, whose text is an empty string.
								if (dr["SETTLEMENT_COMPANY_TYPE"].ToString() != "1") {
									// The header total drops by the row's receivable plus its
									// three preference amounts. For example, TOTAL_MONEY 500 with
									// a row of receivable 100 and preferences 10, 5 and 0 becomes
									// 385. The receivable must be read here, before the next line
									// zeroes it.
									ds.Tables[0].Rows[0]["TOTAL_MONEY"] = Convert.ToDecimal(ds.Tables[0].Rows[0]["TOTAL_MONEY"]) - Convert.ToDecimal(dr["TOTAL_RECEIVABLE"]) - Convert.ToDecimal(dr["RSBDI_MANHOUR_PREFERENCE"]) - Convert.ToDecimal(dr["RSBDI_A_PREFERENCE"]) - Convert.ToDecimal(dr["RSBDI_A_MAN_PREFERENCE"]);
									dr["TOTAL_RECEIVABLE"] = 0;
									// The category totals drop in the same way. Labour loses its
									// amount plus its preference; parts lose parts minus the
									// second parts amount plus the parts preference; management
									// loses its amount plus its preference. The second parts and
									// help amounts are subtracted as they are.
									ds.Tables[0].Rows[0]["RSBDI_MANHOUR_MONEY"] = Convert.ToDecimal(ds.Tables[0].Rows[0]["RSBDI_MANHOUR_MONEY"]) - (Convert.ToDecimal(dr["MANHOUR_MONEY"]) + Convert.ToDecimal(dr["RSBDI_MANHOUR_PREFERENCE"]));
									ds.Tables[0].Rows[0]["RSBDI_ACCESSORY_MONEY"] = Convert.ToDecimal(ds.Tables[0].Rows[0]["RSBDI_ACCESSORY_MONEY"]) - (Convert.ToDecimal(dr["ACCESSORY_MONEY"]) - Convert.ToDecimal(dr["RSBDI_ACCESSORY2_MONEY"]) + Convert.ToDecimal(dr["RSBDI_A_PREFERENCE"]));
									ds.Tables[0].Rows[0]["RSBDI_A_MAN_MONEY"] = Convert.ToDecimal(ds.Tables[0].Rows[0]["RSBDI_A_MAN_MONEY"]) - (Convert.ToDecimal(dr["ACCESSORY_MAN_MONEY"]) + Convert.ToDecimal(dr["RSBDI_A_MAN_PREFERENCE"]));
									ds.Tables[0].Rows[0]["RSBDI_ACCESSORY2_MONEY"] = Convert.ToDecimal(ds.Tables[0].Rows[0]["RSBDI_ACCESSORY2_MONEY"]) - Convert.ToDecimal(dr["RSBDI_ACCESSORY2_MONEY"]);
									ds.Tables[0].Rows[0]["RSBDI_HELP_MONEY"] = Convert.ToDecimal(ds.Tables[0].Rows[0]["RSBDI_HELP_MONEY"]) - Convert.ToDecimal(dr["RSBDI_HELP_MONEY"]);
									// 优惠
									if (ds.Tables[0].Rows[0]["RSBDI_MANHOUR_PREFERENCE"] != DBNull.Value && !string.IsNullOrEmpty(ds.Tables[0].Rows[0]["RSBDI_MANHOUR_PREFERENCE"].ToString())) {
										// Each preference field is written back as a label
										// followed by a number. So the first removed row reads a
										// plain number, and later rows read "label:number" and
										// parse the part after the colon. Example: 50 with a row
										// preference of 10 becomes 工时优惠:40.00, and a second row of
										// 5 then gives 工时优惠:35.00.
										if (!ds.Tables[0].Rows[0]["RSBDI_MANHOUR_PREFERENCE"].ToString().Contains(":")) {
											string _v = ds.Tables[0].Rows[0]["RSBDI_MANHOUR_PREFERENCE"].ToString();
											string txt = _v;
											ds.Tables[0].Rows[0]["RSBDI_MANHOUR_PREFERENCE"] = string.Format("工时优惠:{0:f2}", (Convert.ToDecimal(_v) - Convert.ToDecimal(dr["RSBDI_MANHOUR_PREFERENCE"])));
										} else {
											string _v = ds.Tables[0].Rows[0]["RSBDI_MANHOUR_PREFERENCE"].ToString();
											string txt = _v.Split(':')[1];
											// Split(':')[1] takes the text after the first colon,
											// which is the number an earlier row wrote, because
											// the label itself holds no other colon.
											ds.Tables[0].Rows[0]["RSBDI_MANHOUR_PREFERENCE"] = string.Format("工时优惠:{0:f2}", (Convert.ToDecimal(txt) - Convert.ToDecimal(dr["RSBDI_MANHOUR_PREFERENCE"])));
										}
									}
									if (ds.Tables[0].Rows[0]["RSBDI_A_PREFERENCE"] != DBNull.Value && !string.IsNullOrEmpty(ds.Tables[0].Rows[0]["RSBDI_A_PREFERENCE"].ToString())) {
										if (!ds.Tables[0].Rows[0]["RSBDI_A_PREFERENCE"].ToString().Contains(":")) {
											string _v = ds.Tables[0].Rows[0]["RSBDI_A_PREFERENCE"].ToString();
											string txt = _v;
											ds.Tables[0].Rows[0]["RSBDI_A_PREFERENCE"] = string.Format("材料优惠:{0:f2}", (Convert.ToDecimal(_v) - Convert.ToDecimal(dr["RSBDI_A_PREFERENCE"])));
										} else {
											string _v = ds.Tables[0].Rows[0]["RSBDI_A_PREFERENCE"].ToString();
											string txt = _v.Split(':')[1];
											ds.Tables[0].Rows[0]["RSBDI_A_PREFERENCE"] = string.Format("材料优惠:{0:f2}", (Convert.ToDecimal(txt) - Convert.ToDecimal(dr["RSBDI_A_PREFERENCE"])));
										}
									}
									if (ds.Tables[0].Rows[0]["RSBDI_A_MAN_PREFERENCE"] != DBNull.Value && !string.IsNullOrEmpty(ds.Tables[0].Rows[0]["RSBDI_A_MAN_PREFERENCE"].ToString())) {
										if (!ds.Tables[0].Rows[0]["RSBDI_A_MAN_PREFERENCE"].ToString().Contains(":")) {
											string _v = ds.Tables[0].Rows[0]["RSBDI_A_MAN_PREFERENCE"].ToString();
											string txt = _v;
											ds.Tables[0].Rows[0]["RSBDI_A_MAN_PREFERENCE"] = string.Format("管理优惠:{0:f2}", (Convert.ToDecimal(_v) - Convert.ToDecimal(dr["RSBDI_A_MAN_PREFERENCE"])));
										} else {
											string _v = ds.Tables[0].Rows[0]["RSBDI_A_MAN_PREFERENCE"].ToString();
											string txt = _v.Split(':')[1];
											ds.Tables[0].Rows[0]["RSBDI_A_MAN_PREFERENCE"] = string.Format("管理优惠:{0:f2}", (Convert.ToDecimal(txt) - Convert.ToDecimal(dr["RSBDI_A_MAN_PREFERENCE"])));
										}
									}
									// The total preference drops by all three of the row's
									// preferences. Its label has two spaces after the colon; the
									// decimal conversion accepts them as leading white space.
									if (ds.Tables[0].Rows[0]["TOTAL_PREFERENCE"] != DBNull.Value && !string.IsNullOrEmpty(ds.Tables[0].Rows[0]["TOTAL_PREFERENCE"].ToString())) {
										if (!ds.Tables[0].Rows[0]["TOTAL_PREFERENCE"].ToString().Contains(":")) {
											string _v = ds.Tables[0].Rows[0]["TOTAL_PREFERENCE"].ToString();
											string txt = _v;
											ds.Tables[0].Rows[0]["TOTAL_PREFERENCE"] = string.Format("总优惠费:  {0:f2}", (Convert.ToDecimal(_v) - Convert.ToDecimal(dr["RSBDI_MANHOUR_PREFERENCE"]) - Convert.ToDecimal(dr["RSBDI_A_PREFERENCE"]) - Convert.ToDecimal(dr["RSBDI_A_MAN_PREFERENCE"])));
										} else {
											string _v = ds.Tables[0].Rows[0]["TOTAL_PREFERENCE"].ToString();
											string txt = _v.Split(':')[1];
											ds.Tables[0].Rows[0]["TOTAL_PREFERENCE"] = string.Format("总优惠费:  {0:f2}", (Convert.ToDecimal(txt) - Convert.ToDecimal(dr["RSBDI_MANHOUR_PREFERENCE"]) - Convert.ToDecimal(dr["RSBDI_A_PREFERENCE"]) - Convert.ToDecimal(dr["RSBDI_A_MAN_PREFERENCE"])));
										}
									}
								}
							}
						} catch {
							// After this message printing continues, using whatever part of the
							// adjustment was completed.
							MsgBox.Show("调整非客户支付费用出错,打印金额可能不准确!","错误!!",MessageBoxButtons.OK,MessageBoxIcon.Error);
						}

						// Items from other payers keep their row but print a zero hour charge, so
						// the detail band still lists them.
						foreach (DataRow dr in ds.Tables[1].Rows) {
							if (dr["SETTLEMENT_COMPANY_TYPE"].ToString() != "1") {
								dr["REPORT_REPAIR_ITEM_HOUR_CHARGE"] = 0;
							}
						}

						// Parts from other payers keep their quantity but show a zero unit price
						// and a zero line total.
						foreach (DataRow dr in ds.Tables[2].Rows) {
							if (dr["SETTLEMENT_COMPANY_TYPE"].ToString() != "1") {
								dr["USED_ITEM_PRICE"] = 0;
								dr["TOTAL_MONEY"] = 0;
							}
						}
					}
				}
				else
					ds = GLOBAL.s_CurrentDBA.ExecuteQueryDataSet("spReportWxjs",lRepair_ID,lRepair_Type_ID);
			} else {
				// This branch repeats the same adjustment against spReportWxjsFalse. Any change to
				// the adjustment above has to be copied here, or the two prints will disagree.
				if (lRepair_Type_ID == 0) {
					ds = GLOBAL.s_CurrentDBA.ExecuteQueryDataSet("spReportWxjsFalse",lRepair_ID,null);
					if (ds != null && Convert.ToBoolean(GMISConfig.GetSysConfigValue(SystemConfigType.全部打印时不显示非客户支付费用))) {
						//这里没有判断 ds.Tables[3].Rows.Count !=0 ,因为
						//任何补差单都没有办法生成 ,类型为1的
						try {
							foreach (DataRow dr in ds.Tables[3].Rows) {
								if (dr["SETTLEMENT_COMPANY_TYPE"].ToString() != "1") {
									ds.Tables[0].Rows[0]["TOTAL_MONEY"] = Convert.ToDecimal(ds.Tables[0].Rows[0]["TOTAL_MONEY"]) - Convert.ToDecimal(dr["TOTAL_RECEIVABLE"]) - Convert.ToDecimal(dr["RSBDI_MANHOUR_PREFERENCE"]) - Convert.ToDecimal(dr["RSBDI_A_PREFERENCE"]) - Convert.ToDecimal(dr["RSBDI_A_MAN_PREFERENCE"]);
									dr["TOTAL_RECEIVABLE"] = 0;
									ds.Tables[0].Rows[0]["RSBDI_MANHOUR_MONEY"] = Convert.ToDecimal(ds.Tables[0].Rows[0]["RSBDI_MANHOUR_MONEY"]) - (Convert.ToDecimal(dr["MANHOUR_MONEY"]) + Convert.ToDecimal(dr["RSBDI_MANHOUR_PREFERENCE"]));
									ds.Tables[0].Rows[0]["RSBDI_ACCESSORY_MONEY"] = Convert.ToDecimal(ds.Tables[0].Rows[0]["RSBDI_ACCESSORY_MONEY"]) - (Convert.ToDecimal(dr["ACCESSORY_MONEY"]) - Convert.ToDecimal(dr["RSBDI_ACCESSORY2_MONEY"]) + Convert.ToDecimal(dr["RSBDI_A_PREFERENCE"]));
									ds.Tables[0].Rows[0]["RSBDI_A_MAN_MONEY"] = Convert.ToDecimal(ds.Tables[0].Rows[0]["RSBDI_A_MAN_MONEY"]) - (Convert.ToDecimal(dr["ACCESSORY_MAN_MONEY"]) + Convert.ToDecimal(dr["RSBDI_A_MAN_PREFERENCE"]));
									ds.Tables[0].Rows[0]["RSBDI_ACCESSORY2_MONEY"] = Convert.ToDecimal(ds.Tables[0].Rows[0]["RSBDI_ACCESSORY2_MONEY"]) - Convert.ToDecimal(dr["RSBDI_ACCESSORY2_MONEY"]);
									ds.Tables[0].Rows[0]["RSBDI_HELP_MONEY"] = Convert.ToDecimal(ds.Tables[0].Rows[0]["RSBDI_HELP_MONEY"]) - Convert.ToDecimal(dr["RSBDI_HELP_MONEY"]);
									// 优惠
									if (ds.Tables[0].Rows[0]["RSBDI_MANHOUR_PREFERENCE"] != DBNull.Value && !string.IsNullOrEmpty(ds.Tables[0].Rows[0]["RSBDI_MANHOUR_PREFERENCE"].ToString())) {
										if (!ds.Tables[0].Rows[0]["RSBDI_MANHOUR_PREFERENCE"].ToString().Contains(":")) {
											string _v = ds.Tables[0].Rows[0]["RSBDI_MANHOUR_PREFERENCE"].ToString();
											string txt = _v;
											ds.Tables[0].Rows[0]["RSBDI_MANHOUR_PREFERENCE"] = string.Format("工时优惠:{0:f2}", (Convert.ToDecimal(_v) - Convert.ToDecimal(dr["RSBDI_MANHOUR_PREFERENCE"])));
										} else {
											string _v = ds.Tables[0].Rows[0]["RSBDI_MANHOUR_PREFERENCE"].ToString();
											string txt = _v.Split(':')[1];
											ds.Tables[0].Rows[0]["RSBDI_MANHOUR_PREFERENCE"] = string.Format("工时优惠:{0:f2}", (Convert.ToDecimal(txt) - Convert.ToDecimal(dr["RSBDI_MANHOUR_PREFERENCE"])));
										}
									}
									if (ds.Tables[0].Rows[0]["RSBDI_A_PREFERENCE"] != DBNull.Value && !string.IsNullOrEmpty(ds.Tables[0].Rows[0]["RSBDI_A_PREFERENCE"].ToString())) {
										if (!ds.Tables[0].Rows[0]["RSBDI_A_PREFERENCE"].ToString().Contains(":")) {
											string _v = ds.Tables[0].Rows[0]["RSBDI_A_PREFERENCE"].ToString();
											string txt = _v;
											ds.Tables[0].Rows[0]["RSBDI_A_PREFERENCE"] = string.Format("材料优惠:{0:f2}", (Convert.ToDecimal(_v) - Convert.ToDecimal(dr["RSBDI_A_PREFERENCE"])));
										} else {
											string _v = ds.Tables[0].Rows[0]["RSBDI_A_PREFERENCE"].ToString();
											string txt = _v.Split(':')[1];
											ds.Tables[0].Rows[0]["RSBDI_A_PREFERENCE"] = string.Format("材料优惠:{0:f2}", (Convert.ToDecimal(txt) - Convert.ToDecimal(dr["RSBDI_A_PREFERENCE"])));
										}
									}
									if (ds.Tables[0].Rows[0]["RSBDI_A_MAN_PREFERENCE"] != DBNull.Value && !string.IsNullOrEmpty(ds.Tables[0].Rows[0]["RSBDI_A_MAN_PREFERENCE"].ToString())) {
										if (!ds.Tables[0].Rows[0]["RSBDI_A_MAN_PREFERENCE"].ToString().Contains(":")) {
											string _v = ds.Tables[0].Rows[0]["RSBDI_A_MAN_PREFERENCE"].ToString();
											string txt = _v;
											ds.Tables[0].Rows[0]["RSBDI_A_MAN_PREFERENCE"] = string.Format("管理优惠:{0:f2}", (Convert.ToDecimal(_v) - Convert.ToDecimal(dr["RSBDI_A_MAN_PREFERENCE"])));
										} else {
											string _v = ds.Tables[0].Rows[0]["RSBDI_A_MAN_PREFERENCE"].ToString();
											string txt = _v.Split(':')[1];
											ds.Tables[0].Rows[0]["RSBDI_A_MAN_PREFERENCE"] = string.Format("管理优惠:{0:f2}", (Convert.ToDecimal(txt) - Convert.ToDecimal(dr["RSBDI_A_MAN_PREFERENCE"])));
										}
									}
									if (ds.Tables[0].Rows[0]["TOTAL_PREFERENCE"] != DBNull.Value && !string.IsNullOrEmpty(ds.Tables[0].Rows[0]["TOTAL_PREFERENCE"].ToString())) {
										if (!ds.Tables[0].Rows[0]["TOTAL_PREFERENCE"].ToString().Contains(":")) {
											string _v = ds.Tables[0].Rows[0]["TOTAL_PREFERENCE"].ToString();
											string txt = _v;
											ds.Tables[0].Rows[0]["TOTAL_PREFERENCE"] = string.Format("总优惠费:  {0:f2}", (Convert.ToDecimal(_v) - Convert.ToDecimal(dr["RSBDI_MANHOUR_PREFERENCE"]) - Convert.ToDecimal(dr["RSBDI_A_PREFERENCE"]) - Convert.ToDecimal(dr["RSBDI_A_MAN_PREFERENCE"])));
										} else {
											string _v = ds.Tables[0].Rows[0]["TOTAL_PREFERENCE"].ToString();
											string txt = _v.Split(':')[1];
											ds.Tables[0].Rows[0]["TOTAL_PREFERENCE"] = string.Format("总优惠费:  {0:f2}", (Convert.ToDecimal(txt) - Convert.ToDecimal(dr["RSBDI_MANHOUR_PREFERENCE"]) - Convert.ToDecimal(dr["RSBDI_A_PREFERENCE"]) - Convert.ToDecimal(dr["RSBDI_A_MAN_PREFERENCE"])));
										}
									}
								}
							}
						} catch {
							MsgBox.Show("调整非客户支付费用出错,打印金额可能不准确!","错误!!",MessageBoxButtons.OK,MessageBoxIcon.Error);
						}
						foreach (DataRow dr in ds.Tables[1].Rows) {
							if (dr["SETTLEMENT_COMPANY_TYPE"].ToString() != "1") {
								dr["REPORT_REPAIR_ITEM_HOUR_CHARGE"] = 0;
							}
						}
						foreach (DataRow dr in ds.Tables[2].Rows) {
							if (dr["SETTLEMENT_COMPANY_TYPE"].ToString() != "1") {
								dr["USED_ITEM_PRICE"] = 0;
								dr["TOTAL_MONEY"] = 0;
							}
						}
					}
				}
				else
					ds = GLOBAL.s_CurrentDBA.ExecuteQueryDataSet("spReportWxjsFalse",lRepair_ID,lRepair_Type_ID);
			}
			// The steps below read ds.Tables[0].Rows[0] throughout, and ds.Tables[3] when
			// lRepair_Type_ID is above zero. So the data must contain those tables and at least
			// one header row, or these lines throw.
			if (ds == null)
				MsgBox.Show("获取打印数据出错!","错误!!",MessageBoxButtons.OK,MessageBoxIcon.Error);
			else {
				#region 另增加 品牌维修站信息
				// dr stays null if the station lookup throws or finds no row, since Rows[0] then
				// throws into the empty catch. In that case the three station phone labels further
				// down are not set.
				DataRow dr = null;

				try {
					dr = GLOBAL.s_CurrentDBA.ExecuteQueryTable("REPAIR_STATIONS_GetModel",GLOBAL.s_CurrentUserSession.RepairStationID).Rows[0];
				}
				catch { }
				#endregion

				//关联维修单表与维修项目表及使用材料
				DataRelation RelationRepairItem;
				// The relation names are the same strings used as the detail band DataMember
				// values and as the prefix of the detail bindings below. Renaming one means
				// renaming all of them.
				RelationRepairItem = new DataRelation("维修项目",ds.Tables[0].Columns["REPAIR_ID"],ds.Tables[1].Columns["REPAIR_ID"]);
				ds.Relations.Add(RelationRepairItem);

				DataRelation RelationUsedAccessory;
				RelationUsedAccessory = new DataRelation("使用材料",ds.Tables[0].Columns["REPAIR_ID"],ds.Tables[2].Columns["REPAIR_ID"]);
				ds.Relations.Add(RelationUsedAccessory);

				// Most header fields bind through the data source. COMPANY_NAME, VEHICLE_NO and
				// VEHICLE_MODEL are instead copied once as fixed text from the first row.
				DataSource = ds.Tables[0];
				this.DetailReport_RepairItems.DataMember = "维修项目";
				this.DetailReport_Used_Accessory.DataMember = "使用材料";
				this.COMPANY_NAME.Text = ds.Tables[0].Rows[0]["COMPANY_NAME"].ToString();
				this.VEHICLE_NO.Text = ds.Tables[0].Rows[0]["VEHICLE_NUMBER_PLATE"].ToString();
				try {
					// A DBNull phone turns into an empty string, so it also falls back to
					// COMPANY_PHONE. Any exception here, such as a missing column, is swallowed
					// and leaves PHONE unbound.
					if (ds.Tables[0].Rows[0]["LINKMAN_PHONE"] == null || string.IsNullOrEmpty(ds.Tables[0].Rows[0]["LINKMAN_PHONE"].ToString()))
						this.PHONE.DataBindings.Add("Text",ds,"COMPANY_PHONE");
					else
						this.PHONE.DataBindings.Add("Text",ds,"LINKMAN_PHONE");
				}
				catch {
				}
				this.VIN.DataBindings.Add("Text",ds,"VEHICLE_VIN");
				try {
					// Mileage is shown only when above zero. A DBNull mileage makes
					// Convert.ToInt32 throw, and the empty catch leaves the label unbound.
					if (Convert.ToInt32(ds.Tables[0].Rows[0]["REPAIR_MILES"]) > 0)
						this.RUN_MILEAGE.DataBindings.Add("Text",ds,"REPAIR_MILES","{0:n0}KM");
				}
				catch {
				}

				// A repair date passed by the caller wins over the REPAIR_TIME column; only null
				// or DBNull falls back to the column.
				if (objRepairDate == null || (objRepairDate is DBNull))
					this.REPAIR_DATE.DataBindings.Add("Text",ds,"REPAIR_TIME","{0:yyyy/MM/dd}");
				else this.REPAIR_DATE.Text = string.Format("{0:yyyy/MM/dd}",objRepairDate);

				this.ENGINE_NO.DataBindings.Add("Text",ds,"VEHICLE_ENGINE_NUM");
				this.REPAIR_OIL.DataBindings.Add("Text",ds,"REPAIR_OIL");
				this.VEHICLE_MODEL.Text = ds.Tables[0].Rows[0]["VEHICLE_MODEL_NAME"].ToString();
				this.BUY_CAR_DATE.DataBindings.Add("Text",ds,"VEHICLE_BUY_DATE","{0:yyyy/MM/dd}");
				// Non-settlement prints get an asterisk after the repair number; for example, R001
				// prints as R001*.
				if (blJsd)
					this.xrLabel_NO.Text = ds.Tables[0].Rows[0]["REPAIR_NUMBER"].ToString();
				else
					this.xrLabel_NO.Text = ds.Tables[0].Rows[0]["REPAIR_NUMBER"].ToString() + "*";

				//结算方式        
				if (ds.Tables[0].Columns.IndexOf("PAY_STYLE_NAME") != -1) {
					// For a non-zero type with rows in table 3, the payment style is blanked. A
					// missing PAY_STYLE_NAME column also blanks it instead of binding to a column
					// that does not exist.
					if (lRepair_Type_ID > 0 && ds.Tables[3].Rows.Count > 0) {
						this.lblPayStyleName.Text = "";
					}
					else
						this.lblPayStyleName.DataBindings.Add("Text",ds,"PAY_STYLE_NAME");
				} else {
					this.lblPayStyleName.Text = "";
				}

				// The settlement date follows the same override rule as the repair date, with
				// RSB_SETTLEMENT_TIME as the fallback.
				if (objJsDate == null || (objJsDate is DBNull))
					this.SETTLEMENT_DATE.DataBindings.Add("Text",ds,"RSB_SETTLEMENT_TIME","{0:yyyy/MM/dd}");
				else this.SETTLEMENT_DATE.Text = string.Format("{0:yyyy/MM/dd}",objJsDate);
				this.DESK_CLERK.DataBindings.Add("Text",ds,"USER_NAME");
				this.MANHOUR_MONEY.DataBindings.Add("Text",ds,"RSBDI_MANHOUR_MONEY","{0:n}");
				this.MANHOUR_MONEY_T.DataBindings.Add("Text",ds,"RSBDI_MANHOUR_MONEY","{0:n}");
				this.ACCESSORY_MONEY.DataBindings.Add("Text",ds,"RSBDI_ACCESSORY_MONEY","{0:n}");
				this.ACCESSORY_MONEY_T.DataBindings.Add("Text",ds,"RSBDI_ACCESSORY_MONEY","{0:n}");
				this.TOTAL_YFJE.DataBindings.Add("Text",ds,"TOTAL_PREFERENCE","{0:n}");
				// The settlement operator printed is the current session user, while the USER_NAME
				// column from the data goes to DESK_CLERK.
				this.SETTLEMENT_OPERATOR.Text = GLOBAL.s_CurrentUserSession.UserName;
				// Station phones come from the repair station of the current session, not from the
				// repair record.
				if (dr != null) {
					this.REPAIR_STATION_FINANCE_PHONE.Text = dr["REPAIR_STATION_FINANCE_PHONE"].ToString();
					this.HOT_LINE_24H.Text = dr["REPAIR_STATION_RELATION_PHONE"].ToString();
					this.ACCESSORY_QUERY_PHONE.Text = dr["REPAIR_STATION_STOCK_PHONE"].ToString();
				}
				this.HELP_MONEY.DataBindings.Add("Text",ds,"RSBDI_HELP_MONEY","{0:n}");

				this.TOTAL_MONEY.DataBindings.Add("Text",ds,"TOTAL_MONEY","{0:n}");
				this.ACCESSORY_MAN_MONEY.DataBindings.Add("Text",ds,"RSBDI_A_MAN_MONEY","{0:n}");
				// For type 0, a receivable passed by the caller replaces the
				// TOTAL_RECEIVABLE_MONEY column. The amount in words is built from that same
				// value, so the figure and the words always match.
				if (lRepair_Type_ID == 0 && objCzyfje != null && !(objCzyfje is DBNull)) {
					this.TOTAL_RECEIVABLE_MONEY.Text = string.Format("{0:n2}",objCzyfje);
					// Formatting with n2 and converting back rounds the amount to two decimals
					// before the words are built. For example, 1234.567 becomes 1,234.57 and then
					// 1234.57. Both steps use the current culture.
					this.lblDXJE.Text = GMIS_Client.Classes.Misc.GetNumToUpper(Convert.ToDecimal(string.Format("{0:n2}",objCzyfje)));
				} else {
					this.TOTAL_RECEIVABLE_MONEY.DataBindings.Add("Text",ds,"TOTAL_RECEIVABLE_MONEY","{0:n2}");

					// In this branch the words are built from the first header row's
					// TOTAL_RECEIVABLE_MONEY, the same column the label is bound to.
					this.lblDXJE.Text = GMIS_Client.Classes.Misc.GetNumToUpper(Convert.ToDecimal(string.Format("{0:n2}",ds.Tables[0].Rows[0]["TOTAL_RECEIVABLE_MONEY"])));
				}

				// A null, DBNull or empty remark hides the remark table and sets the footer height
				// to that table's height. Otherwise the remark cell is bound to RSBDI_REMARK.
				if (ds.Tables[0].Rows[0]["RSBDI_REMARK"] == null || ds.Tables[0].Rows[0]["RSBDI_REMARK"] is DBNull || ds.Tables[0].Rows[0]["RSBDI_REMARK"].ToString() == "") {
					this.tblRemark.Visible = false;
					this.ReportFooter.Height = this.tblRemark.Height;
				} else
					this.celRemarkContent.DataBindings.Add("Text",ds,"RSBDI_REMARK");
				// When the remark table is hidden, the system remark label moves up 25 units. This
				// must run after the visibility decision above, because it reads
				// tblRemark.Visible.
				this.lblReportRemark.Top -= this.tblRemark.Visible ? 0 : 25;
				string _remark = GMISConfig.GetSysConfigValue(SystemConfigType.结算单备注).ToString();
				// A blank system remark hides its label and sets the footer height to 0,
				// overriding any footer height set above.
				if (_remark.Trim() == "") {
					this.lblReportRemark.Visible = false;
					this.ReportFooter.Height = 0;
				} else
					this.lblReportRemark.Text = _remark;
				#region 维修项目
				// Detail bands without rows are hidden and never bound. Bound paths go through the
				// relation name, so each band lists only the children of the header row.
				if (ds.Tables[1].Rows.Count == 0)
					this.DetailReport_RepairItems.Visible = false;
				else {
					this.DetailReport_RepairItems.Visible = true;
					this.RI_INDEX.DataBindings.Add("Text",ds,"维修项目.ROW_INDEX","{0:F0}");
					this.REPAIR_ITEM_NAME.DataBindings.Add("Text",ds,"维修项目.REPORT_REPAIR_ITEM_NAME");
					this.WORK_CATEGORY_NAME.DataBindings.Add("Text",ds,"维修项目.WORK_CATEGORY_NAME");
					this.MANHOUR_MONEY1.DataBindings.Add("Text",ds,"维修项目.REPORT_REPAIR_ITEM_HOUR_CHARGE","{0:n}");
					this.REPAIR_TYPE_NAME.DataBindings.Add("Text",ds,"维修项目.REPAIR_TYPE_NAME");
					this.USER_NAME.DataBindings.Add("Text",ds,"维修项目.USER_NAME");
				}
				#endregion

				#region 使用材料
				// Parts follow the same rule. Quantities print with two decimals and money with
				// group separators.
				if (ds.Tables[2].Rows.Count == 0)
					this.DetailReport_Used_Accessory.Visible = false;
				else {
					this.DetailReport_Used_Accessory.Visible = true;
					this.RA_INDEX.DataBindings.Add("Text",ds,"使用材料.ROW_INDEX","{0:F0}");
					this.ACCESSORY_CODE.DataBindings.Add("Text",ds,"使用材料.ACCESSORY_ENTITY_NAME_NO");
					this.ACCESSORY_NAME.DataBindings.Add("Text",ds,"使用材料.ACCESSORY_NAME");
					this.ACCESSORY_UNIT.DataBindings.Add("Text",ds,"使用材料.ACCESSORY_UNIT_NAME");
					this.AMOUNT.DataBindings.Add("Text",ds,"使用材料.AMOUNT","{0:f2}");
					this.PRICE.DataBindings.Add("Text",ds,"使用材料.USED_ITEM_PRICE","{0:n}");
					this.XJ_MONEY.DataBindings.Add("Text",ds,"使用材料.TOTAL_MONEY","{0:n}");
					this.REPAIR_TYPE_NAME1.DataBindings.Add("Text",ds,"使用材料.REPAIR_TYPE_NAME");
				}
				#endregion
				// Non-zero types append the type name from the first row of table 3 to the
				// existing caption. For example, caption X becomes X(name). Calling SetParameter
				// again on the same report would append the name a second time.
				if (lRepair_Type_ID > 0 && ds.Tables[3].Rows.Count > 0)
					this.lblCaption.Text = lblCaption.Text + "(" + ds.Tables[3].Rows[0]["REPAIR_TYPE_NAME"].ToString() + ")";
			}
		}
	}
}
