/*
 * Fills a repair report (a settlement statement or a maintenance slip) from a DataSet returned by
 * a stored procedure, then binds its labels and adjusts the footer layout. SetParameter picks the
 * procedure from blJsd and passes the repair type id only when it is nonzero. When the type is
 * zero and a system config switch is on, amounts for settlement company types other than "1" are
 * removed from the header totals and zeroed in the detail tables. It then links tables 0→1 and 0→2
 * on REPAIR_ID, binds fields, and hides or moves footer elements. The m_AllowPrintYfkje field is
 * read here and can be cleared by the slip branch or the per-type caption step.
 */
using System;
using System.Data;
using DevExpress.XtraReports.UI;
using GMIS_Client.Classes;

namespace GMIS_Client.Reports
{
	/// <summary>
	/// rptWxjs 的摘要说明。
	/// </summary>
	public partial class rptWxjs6 : DevExpress.XtraReports.UI.XtraReport
	{
		/// <summary>
		/// 减少打印字段
		/// </summary>
		/// <param name="blJsd">blJsd--true表示打印结算单,否则false是表示打印维修单</param>
		public void SetParameter(long lRepair_ID, long lRepair_Type_ID, bool blJsd, object objRepairDate, object objJsDate, object objCzyfje, decimal objYfje)
		{
			// Each of the four branches assigns ds. Table 0 is read as a single header row of
			// totals, table 1 as repair items, table 2 as used materials and table 3 as per-type
			// summary rows with REPAIR_TYPE_NAME and TOTAL_RECEIVABLE.
			DataSet ds; 
			if (blJsd)
			{
				if (lRepair_Type_ID == 0)
				{
					ds = GLOBAL.s_CurrentDBA.ExecuteQueryDataSet("spReportWxjs", lRepair_ID);
					#region //设置优惠
					// Only with no specific repair type and the config switch on are the
					// non-type-"1" shares stripped, so the printout shows only the type-"1"
					// portion of the money.
					if (ds != null && Convert.ToBoolean(GMISConfig.GetSysConfigValue(GMIS_Client.SystemConfigType.全部打印时不显示非客户支付费用)))
					{
						// Any conversion or index failure in this loop ends it silently, and
						// header changes already made stay applied; the zeroing loops over tables
						// 1 and 2 still run afterwards.
						try
						{
							foreach (DataRow row in ds.Tables[3].Rows)
							{
								// For a non-"1" summary row, its receivable and its three
								// preference amounts come off the header total. Example:
								// TOTAL_MONEY 1000, TOTAL_RECEIVABLE 300, preferences 20/10/0
								// gives 670.
								if (row["SETTLEMENT_COMPANY_TYPE"].ToString() != "1")
								{
									ds.Tables[0].Rows[0]["TOTAL_MONEY"] = Convert.ToDecimal(ds.Tables[0].Rows[0]["TOTAL_MONEY"]) - Convert.ToDecimal(row["TOTAL_RECEIVABLE"]) -
										Convert.ToDecimal(row["RSBDI_MANHOUR_PREFERENCE"]) - Convert.ToDecimal(row["RSBDI_A_PREFERENCE"]) - Convert.ToDecimal(row["RSBDI_A_MAN_PREFERENCE"]);
									// The receivable is zeroed after being used above, so it
									// cannot be subtracted twice and does not appear in the
									// per-type lines built at the end.
									row["TOTAL_RECEIVABLE"] = 0;
									// Each header subtotal loses this row's share plus its
									// preference. For materials, the row's ACCESSORY2 amount is
									// added back here because it is deducted from the header's
									// separate ACCESSORY2 total two lines below.
									ds.Tables[0].Rows[0]["RSBDI_MANHOUR_MONEY"] = Convert.ToDecimal(ds.Tables[0].Rows[0]["RSBDI_MANHOUR_MONEY"]) - (Convert.ToDecimal(row["MANHOUR_MONEY"]) + Convert.ToDecimal(row["RSBDI_MANHOUR_PREFERENCE"]));
									ds.Tables[0].Rows[0]["RSBDI_ACCESSORY_MONEY"] = Convert.ToDecimal(ds.Tables[0].Rows[0]["RSBDI_ACCESSORY_MONEY"]) - (Convert.ToDecimal(row["ACCESSORY_MONEY"]) - Convert.ToDecimal(row["RSBDI_ACCESSORY2_MONEY"]) + Convert.ToDecimal(row["RSBDI_A_PREFERENCE"]));
									ds.Tables[0].Rows[0]["RSBDI_A_MAN_MONEY"] = Convert.ToDecimal(ds.Tables[0].Rows[0]["RSBDI_A_MAN_MONEY"]) - (Convert.ToDecimal(row["ACCESSORY_MAN_MONEY"]) + Convert.ToDecimal(row["RSBDI_A_MAN_PREFERENCE"]));
									ds.Tables[0].Rows[0]["RSBDI_ACCESSORY2_MONEY"] = Convert.ToDecimal(ds.Tables[0].Rows[0]["RSBDI_ACCESSORY2_MONEY"]) - Convert.ToDecimal(row["RSBDI_ACCESSORY2_MONEY"]);
									ds.Tables[0].Rows[0]["RSBDI_HELP_MONEY"] = Convert.ToDecimal(ds.Tables[0].Rows[0]["RSBDI_HELP_MONEY"]) - Convert.ToDecimal(row["RSBDI_HELP_MONEY"]);
									// The header preference cells hold text that may be a label, a
									// colon and a number. The text after the first colon (or the
									// whole text if there is no colon) is parsed, this row's
									// preference is subtracted, and the label is rewritten.
									// Example: "工时优惠:50.00" with row value 20 becomes
									// "工时优惠:30.00".
									if (ds.Tables[0].Rows[0]["RSBDI_MANHOUR_PREFERENCE"] != DBNull.Value && !string.IsNullOrEmpty(ds.Tables[0].Rows[0]["RSBDI_MANHOUR_PREFERENCE"].ToString()))
									{
										string sTmpText = ds.Tables[0].Rows[0]["RSBDI_MANHOUR_PREFERENCE"].ToString().Contains(":") ? ds.Tables[0].Rows[0]["RSBDI_MANHOUR_PREFERENCE"].ToString().Split(':')[1] : ds.Tables[0].Rows[0]["RSBDI_MANHOUR_PREFERENCE"].ToString();
										ds.Tables[0].Rows[0]["RSBDI_MANHOUR_PREFERENCE"] = string.Format("工时优惠:{0:f2}", Convert.ToDecimal(sTmpText) - Convert.ToDecimal(row["RSBDI_MANHOUR_PREFERENCE"]));
									}
									if (ds.Tables[0].Rows[0]["RSBDI_A_PREFERENCE"] != DBNull.Value && !string.IsNullOrEmpty(ds.Tables[0].Rows[0]["RSBDI_A_PREFERENCE"].ToString()))
									{
										string sTmpText = ds.Tables[0].Rows[0]["RSBDI_A_PREFERENCE"].ToString().Contains(":") ? ds.Tables[0].Rows[0]["RSBDI_A_PREFERENCE"].ToString().Split(':')[1] : ds.Tables[0].Rows[0]["RSBDI_A_PREFERENCE"].ToString();
										ds.Tables[0].Rows[0]["RSBDI_A_PREFERENCE"] = string.Format("材料优惠:{0:f2}", Convert.ToDecimal(sTmpText) - Convert.ToDecimal(row["RSBDI_A_PREFERENCE"]));
									}
									if (ds.Tables[0].Rows[0]["RSBDI_A_MAN_PREFERENCE"] != DBNull.Value && !string.IsNullOrEmpty(ds.Tables[0].Rows[0]["RSBDI_A_MAN_PREFERENCE"].ToString()))
									{
										string sTmpText = ds.Tables[0].Rows[0]["RSBDI_A_MAN_PREFERENCE"].ToString().Contains(":") ? ds.Tables[0].Rows[0]["RSBDI_A_MAN_PREFERENCE"].ToString().Split(':')[1] : ds.Tables[0].Rows[0]["RSBDI_A_MAN_PREFERENCE"].ToString();
										ds.Tables[0].Rows[0]["RSBDI_A_MAN_PREFERENCE"] = string.Format("管理优惠:{0:f2}", Convert.ToDecimal(sTmpText) - Convert.ToDecimal(row["RSBDI_A_MAN_PREFERENCE"]));
									}
									if (ds.Tables[0].Rows[0]["TOTAL_PREFERENCE"] != DBNull.Value && !string.IsNullOrEmpty(ds.Tables[0].Rows[0]["TOTAL_PREFERENCE"].ToString()))
									{
										// The total preference label loses all three of this row's
										// preferences, keeping it in step with the three labels
										// above.
										string sTmpText = ds.Tables[0].Rows[0]["TOTAL_PREFERENCE"].ToString().Contains(":") ? ds.Tables[0].Rows[0]["TOTAL_PREFERENCE"].ToString().Split(':')[1] : ds.Tables[0].Rows[0]["TOTAL_PREFERENCE"].ToString();
										ds.Tables[0].Rows[0]["TOTAL_PREFERENCE"] = string.Format("总优惠费:  {0:f2}", Convert.ToDecimal(sTmpText) - Convert.ToDecimal(row["RSBDI_MANHOUR_PREFERENCE"]) - Convert.ToDecimal(row["RSBDI_A_PREFERENCE"]) - Convert.ToDecimal(row["RSBDI_A_MAN_PREFERENCE"]));
									}
								}
							}
						}
						catch { }

						// Zeroing the item charge here, before the computed column is added
						// further down, also makes the net manhour charge of these rows 0.
						foreach (DataRow row in ds.Tables[1].Rows)
						{
							if (row["SETTLEMENT_COMPANY_TYPE"].ToString() != "1")
							{
								row["REPORT_REPAIR_ITEM_HOUR_CHARGE"] = 0;
							}
						}
						// Material unit price and line total are both zeroed, so the bound price
						// and subtotal print 0 for non-"1" rows.
						foreach (DataRow row in ds.Tables[2].Rows)
						{
							if (row["SETTLEMENT_COMPANY_TYPE"].ToString() != "1")
							{
								row["USED_ITEM_PRICE"] = 0;
								row["TOTAL_MONEY"] = 0;
							}
						}
					}
					#endregion
				}
				else
				{
					// With a specific repair type the procedure receives the type id, and no
					// stripping is done.
					ds = GLOBAL.s_CurrentDBA.ExecuteQueryDataSet("spReportWxjs", lRepair_ID, lRepair_Type_ID);
				}
			}
			else
			{
				// The maintenance slip never prints the advance-payment row, whatever the caller
				// passed.
				m_AllowPrintYfkje = false;
				if (lRepair_Type_ID == 0)
				{
					// The stripping below repeats the settlement branch step for step; keeping
					// both in line means editing them together.
					ds = GLOBAL.s_CurrentDBA.ExecuteQueryDataSet("spReportWxjsFalse", lRepair_ID);
					#region //设置优惠
					if (ds != null && Convert.ToBoolean(GMISConfig.GetSysConfigValue(GMIS_Client.SystemConfigType.全部打印时不显示非客户支付费用)))
					{
						try
						{
							foreach (DataRow row in ds.Tables[3].Rows)
							{
								if (row["SETTLEMENT_COMPANY_TYPE"].ToString() != "1")
								{
									ds.Tables[0].Rows[0]["TOTAL_MONEY"] = Convert.ToDecimal(ds.Tables[0].Rows[0]["TOTAL_MONEY"]) - Convert.ToDecimal(row["TOTAL_RECEIVABLE"]) -
										Convert.ToDecimal(row["RSBDI_MANHOUR_PREFERENCE"]) - Convert.ToDecimal(row["RSBDI_A_PREFERENCE"]) - Convert.ToDecimal(row["RSBDI_A_MAN_PREFERENCE"]);
									row["TOTAL_RECEIVABLE"] = 0;
									ds.Tables[0].Rows[0]["RSBDI_MANHOUR_MONEY"] = Convert.ToDecimal(ds.Tables[0].Rows[0]["RSBDI_MANHOUR_MONEY"]) - (Convert.ToDecimal(row["MANHOUR_MONEY"]) + Convert.ToDecimal(row["RSBDI_MANHOUR_PREFERENCE"]));
									ds.Tables[0].Rows[0]["RSBDI_ACCESSORY_MONEY"] = Convert.ToDecimal(ds.Tables[0].Rows[0]["RSBDI_ACCESSORY_MONEY"]) - (Convert.ToDecimal(row["ACCESSORY_MONEY"]) - Convert.ToDecimal(row["RSBDI_ACCESSORY2_MONEY"]) + Convert.ToDecimal(row["RSBDI_A_PREFERENCE"]));
									ds.Tables[0].Rows[0]["RSBDI_A_MAN_MONEY"] = Convert.ToDecimal(ds.Tables[0].Rows[0]["RSBDI_A_MAN_MONEY"]) - (Convert.ToDecimal(row["ACCESSORY_MAN_MONEY"]) + Convert.ToDecimal(row["RSBDI_A_MAN_PREFERENCE"]));
									ds.Tables[0].Rows[0]["RSBDI_ACCESSORY2_MONEY"] = Convert.ToDecimal(ds.Tables[0].Rows[0]["RSBDI_ACCESSORY2_MONEY"]) - Convert.ToDecimal(row["RSBDI_ACCESSORY2_MONEY"]);
									ds.Tables[0].Rows[0]["RSBDI_HELP_MONEY"] = Convert.ToDecimal(ds.Tables[0].Rows[0]["RSBDI_HELP_MONEY"]) - Convert.ToDecimal(row["RSBDI_HELP_MONEY"]);
									if (ds.Tables[0].Rows[0]["RSBDI_MANHOUR_PREFERENCE"] != DBNull.Value && !string.IsNullOrEmpty(ds.Tables[0].Rows[0]["RSBDI_MANHOUR_PREFERENCE"].ToString()))
									{
										string sTmpText = ds.Tables[0].Rows[0]["RSBDI_MANHOUR_PREFERENCE"].ToString().Contains(":") ? ds.Tables[0].Rows[0]["RSBDI_MANHOUR_PREFERENCE"].ToString().Split(':')[1] : ds.Tables[0].Rows[0]["RSBDI_MANHOUR_PREFERENCE"].ToString();
										ds.Tables[0].Rows[0]["RSBDI_MANHOUR_PREFERENCE"] = string.Format("工时优惠:{0:f2}", Convert.ToDecimal(sTmpText) - Convert.ToDecimal(row["RSBDI_MANHOUR_PREFERENCE"]));
									}
									if (ds.Tables[0].Rows[0]["RSBDI_A_PREFERENCE"] != DBNull.Value && !string.IsNullOrEmpty(ds.Tables[0].Rows[0]["RSBDI_A_PREFERENCE"].ToString()))
									{
										string sTmpText = ds.Tables[0].Rows[0]["RSBDI_A_PREFERENCE"].ToString().Contains(":") ? ds.Tables[0].Rows[0]["RSBDI_A_PREFERENCE"].ToString().Split(':')[1] : ds.Tables[0].Rows[0]["RSBDI_A_PREFERENCE"].ToString();
										ds.Tables[0].Rows[0]["RSBDI_A_PREFERENCE"] = string.Format("材料优惠:{0:f2}", Convert.ToDecimal(sTmpText) - Convert.ToDecimal(row["RSBDI_A_PREFERENCE"]));
									}
									if (ds.Tables[0].Rows[0]["RSBDI_A_MAN_PREFERENCE"] != DBNull.Value && !string.IsNullOrEmpty(ds.Tables[0].Rows[0]["RSBDI_A_MAN_PREFERENCE"].ToString()))
									{
										string sTmpText = ds.Tables[0].Rows[0]["RSBDI_A_MAN_PREFERENCE"].ToString().Contains(":") ? ds.Tables[0].Rows[0]["RSBDI_A_MAN_PREFERENCE"].ToString().Split(':')[1] : ds.Tables[0].Rows[0]["RSBDI_A_MAN_PREFERENCE"].ToString();
										ds.Tables[0].Rows[0]["RSBDI_A_MAN_PREFERENCE"] = string.Format("管理优惠:{0:f2}", Convert.ToDecimal(sTmpText) - Convert.ToDecimal(row["RSBDI_A_MAN_PREFERENCE"]));
									}
									if (ds.Tables[0].Rows[0]["TOTAL_PREFERENCE"] != DBNull.Value && !string.IsNullOrEmpty(ds.Tables[0].Rows[0]["TOTAL_PREFERENCE"].ToString()))
									{
										string sTmpText = ds.Tables[0].Rows[0]["TOTAL_PREFERENCE"].ToString().Contains(":") ? ds.Tables[0].Rows[0]["TOTAL_PREFERENCE"].ToString().Split(':')[1] : ds.Tables[0].Rows[0]["TOTAL_PREFERENCE"].ToString();
										ds.Tables[0].Rows[0]["TOTAL_PREFERENCE"] = string.Format("总优惠费:  {0:f2}", Convert.ToDecimal(sTmpText) - Convert.ToDecimal(row["RSBDI_MANHOUR_PREFERENCE"]) - Convert.ToDecimal(row["RSBDI_A_PREFERENCE"]) - Convert.ToDecimal(row["RSBDI_A_MAN_PREFERENCE"]));
									}
								}
							}
						}
						catch { }
						foreach (DataRow row in ds.Tables[1].Rows)
						{
							if (row["SETTLEMENT_COMPANY_TYPE"].ToString() != "1")
							{
								row["REPORT_REPAIR_ITEM_HOUR_CHARGE"] = 0;
							}
						}
						foreach (DataRow row in ds.Tables[2].Rows)
						{
							if (row["SETTLEMENT_COMPANY_TYPE"].ToString() != "1")
							{
								row["USED_ITEM_PRICE"] = 0;
								row["TOTAL_MONEY"] = 0;
							}
						}
					}
					#endregion
				}
				else
				{
					ds = GLOBAL.s_CurrentDBA.ExecuteQueryDataSet("spReportWxjsFalse", lRepair_ID, lRepair_Type_ID);
				}
			}
			// A null result stops before any binding or layout change, leaving the report
			// unfilled.
			if (ds == null)
			{
				MsgBox.Show("获取打印数据出错!", "错误!!", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
				return;
			}

			if (ds.Tables.Count > 1)
			{
				ds.Tables[1].Columns.Add("SHISHOU_MAN_HOUR_MONEY", typeof(decimal));
				for (int i = 0; i < ds.Tables[1].Rows.Count; i++)
				{
					// Net manhour charge = charge × (1 − header rate); the rate is used as a
					// fraction. Example: 200 × (1 − 0.1) = 180.
					ds.Tables[1].Rows[i]["SHISHOU_MAN_HOUR_MONEY"] = Convert.ToDecimal(ds.Tables[1].Rows[i]["REPORT_REPAIR_ITEM_HOUR_CHARGE"]) * (1 - Convert.ToDecimal(ds.Tables[0].Rows[0]["RSBDI_MANHOUR_PREFERENCE_RATE_NUM"]));
				}
			}

			DataRelation dr;
			// The relation names are reused as DataMember values and as prefixes in the detail
			// binding paths, so they must stay identical in all three places.
			dr = new DataRelation("维修项目", ds.Tables[0].Columns["REPAIR_ID"], ds.Tables[1].Columns["REPAIR_ID"]);
			ds.Relations.Add(dr);

			dr = new DataRelation("使用材料", ds.Tables[0].Columns["REPAIR_ID"], ds.Tables[2].Columns["REPAIR_ID"]);
			ds.Relations.Add(dr);

			this.DataSource = ds.Tables[0];

			DetailReport_RepairItems.DataMember = "维修项目";
			DetailReport_Used_Accessory.DataMember = "使用材料";

			// Company name, plate number and model are copied as fixed text from the first header
			// row, while the other fields are bound to the DataSet.
			this.COMPANY_NAME.Text = ds.Tables[0].Rows[0]["COMPANY_NAME"].ToString();
			this.VEHICLE_NO.Text = ds.Tables[0].Rows[0]["VEHICLE_NUMBER_PLATE"].ToString();
			xrLblCph.DataBindings.Add("Text", ds, "VEHICLE_NUMBER_PLATE");
			try
			{
				// A DataRow indexer yields DBNull rather than null, and DBNull prints as an empty
				// string, so an empty or DBNull linkman phone falls back to the company phone.
				if (ds.Tables[0].Rows[0]["LINKMAN_PHONE"] == null || string.IsNullOrEmpty(ds.Tables[0].Rows[0]["LINKMAN_PHONE"].ToString()))
				{
					PHONE.DataBindings.Add("Text", ds, "COMPANY_PHONE");
				}
				else
				{
					PHONE.DataBindings.Add("Text", ds, "LINKMAN_PHONE");
				}

			}
			catch { }

			VIN.DataBindings.Add("Text", ds, "VEHICLE_VIN");
			RUN_MILEAGE.DataBindings.Add("Text", ds, "REPAIR_MILES", "{0:n0}KM");
			// A caller-supplied repair date overrides the bound REPAIR_TIME column. The settlement
			// date below works the same way.
			if (objRepairDate == null || objRepairDate == System.DBNull.Value)
				REPAIR_DATE.DataBindings.Add("Text", ds, "REPAIR_TIME", "{0:yyyy/MM/dd}");
			else
				REPAIR_DATE.Text = string.Format("{0:yyyy/MM/dd}", objRepairDate);
			ENGINE_NO.DataBindings.Add("Text", ds, "VEHICLE_ENGINE_NUM");

			DESK_CLERK.DataBindings.Add("Text", ds, "USER_NAME");
			this.VEHICLE_MODEL.Text = ds.Tables[0].Rows[0]["VEHICLE_MODEL_NAME"].ToString();

			if (objJsDate == null || objJsDate == System.DBNull.Value)
				SETTLEMENT_DATE.DataBindings.Add("Text", ds, "RSB_SETTLEMENT_TIME", "{0:yyyy/MM/dd}");
			else
				this.SETTLEMENT_DATE.Text = string.Format("{0:yyyy/MM/dd}", objJsDate);
			if (blJsd)//打印结算单
			{
				this.xrLabel_NO.Text = ds.Tables[0].Rows[0]["REPAIR_NUMBER"].ToString();
				xrLblWxgh.DataBindings.Add("Text", ds, "REPAIR_NUMBER");
			}
			else//打印维修单
			{
				// On the maintenance slip the repair number gets a trailing "*", both in the fixed
				// label and in the bound label.
				this.xrLabel_NO.Text = ds.Tables[0].Rows[0]["REPAIR_NUMBER"].ToString() + "*";
				xrLblWxgh.DataBindings.Add("Text", ds, "REPAIR_NUMBER", "{0:s}*");
			}
			if (ds.Tables[0].Columns.IndexOf("PAY_STYLE_NAME") != -1)
			{
				bool bChongZhang = false;
				if (ds.Tables[0].Columns.IndexOf("CHONG_ZHANG") != -1)
				{
					// CHONG_ZHANG counts only if the value equals boxed true; DBNull or false
					// leaves the normal payment style.
					if (ds.Tables[0].Rows[0]["CHONG_ZHANG"].Equals(true))
					{
						bChongZhang = true;
					}
				}
				// When one repair type is printed and summary rows exist, the payment-style label
				// and its caption cell are cleared instead of bound.
				if (lRepair_Type_ID > 0 && ds.Tables[3].Rows.Count > 0)
				{
					//结算优惠费 标签
					xrTableCell42.Text = "";
					lblPayStyleName.Text = "";
				}
				else
				{
					if (bChongZhang)
						lblPayStyleName.Text = "冲帐";
					else
						lblPayStyleName.DataBindings.Add("Text", ds, "PAY_STYLE_NAME");
				}
			}
			else
			{
				//结算优惠费 标签
				xrTableCell42.Text = "";
				lblPayStyleName.Text = "";
			}
			MANHOUR_MONEY.DataBindings.Add("Text", ds, "RSBDI_MANHOUR_MONEY", "{0:n}");
			ACCESSORY_MONEY.DataBindings.Add("Text", ds, "RSBDI_ACCESSORY_MONEY", "{0:n}");
			ACCESSORY_MAN_MONEY.DataBindings.Add("Text", ds, "RSBDI_A_MAN_MONEY", "{0:n}");
			ACCESSORY_MAN_PREFERENCE_RATE.DataBindings.Add("Text", ds, "RSBDI_ACCESSORY2_MONEY", "{0:n}");

			HELP_MONEY.DataBindings.Add("Text", ds, "RSBDI_HELP_MONEY", "{0:n}");

			MANHOUR_PREFERENCE.DataBindings.Add("Text", ds, "RSBDI_MANHOUR_PREFERENCE");

			MANHOUR_PREFERENCE_RATE.DataBindings.Add("Text", ds, "RSBDI_MANHOUR_PREFERENCE_RATE");
			ACCESSORY_PREFERENCE.DataBindings.Add("Text", ds, "RSBDI_A_PREFERENCE");
			ACCESSORY_PREFERENCE_RATE.DataBindings.Add("Text", ds, "RSBDI_A_PREFERENCE_RATE");

			TOTAL_MONEY.DataBindings.Add("Text", ds, "TOTAL_MONEY", "{0:n}");
			// With no specific type, a caller-supplied receivable overrides the bound column. The
			// amount in words is built from the value after formatting to two decimals and parsing
			// back, so it is rounded to cents.
			if (lRepair_Type_ID == 0 && objCzyfje != null && objCzyfje != System.DBNull.Value)
			{
				this.TOTAL_RECEIVABLE_MONEY.Text = string.Format("{0:n2}", objCzyfje);
				lblDXJE.Text = Misc.GetNumToUpper(Convert.ToDecimal(string.Format("{0:n2}", objCzyfje)));

			}
			else
			{
				TOTAL_RECEIVABLE_MONEY.DataBindings.Add("Text", ds, "TOTAL_RECEIVABLE_MONEY", "{0:n2}");
				lblDXJE.Text = Misc.GetNumToUpper(Convert.ToDecimal(string.Format("{0:n2}", ds.Tables[0].Rows[0]["TOTAL_RECEIVABLE_MONEY"])));
			}
			string tmpText = ds.Tables[0].Rows[0]["TOTAL_PREFERENCE"].ToString();
			// Preference text is kept only if it contains '优', which the labels rewritten during
			// stripping always include.
			if (tmpText.IndexOf('优') == -1) tmpText = "";

			//设置结算备注
			if (ds.Tables[0].Rows[0]["RSBDI_REMARK"] == null || ds.Tables[0].Rows[0]["RSBDI_REMARK"] is System.DBNull || ds.Tables[0].Rows[0]["RSBDI_REMARK"].ToString() == "")
			{
				// With no settlement remark, the remark table is hidden. The later layout steps
				// shift the elements below it up by 25.
				tblRemark.Visible = false;
				this.ReportFooter.Height = tblRemark.Height; ;

			}
			else
			{
				celRemarkContent.DataBindings.Add("Text", ds, "RSBDI_REMARK");
			}
			#region //2.8打印修改

			#region //表二 维修结算 修改 标题中 自费(预估费用)

			if (lRepair_Type_ID > 0 && ds.Tables[3].Rows.Count > 0)
			{
				// The first summary row's repair type name is appended to the caption, and the
				// advance row is disabled for this type-specific print.
				lblCaption.Text = lblCaption.Text + "(" + ds.Tables[3].Rows[0]["REPAIR_TYPE_NAME"].ToString() + ")";
				m_AllowPrintYfkje = false;
			}

			#endregion
			#region //表九 修改
			//当预估费用 为true时
			if (m_AllowPrintYfkje)
			{
				// The advance amount is shown with the balance = receivable − advance. Example:
				// 500 − 200 = 300. The receivable is the caller's value when the type is zero and
				// it is given, else the header column.
				xrTableCell38.Text = string.Format("{0:n2}", objYfje);

				if (lRepair_Type_ID == 0 && objCzyfje != null && objCzyfje != System.DBNull.Value)
				{
					this.xrTableCell48.Text = string.Format("{0:n2}", Convert.ToDecimal(objCzyfje) - objYfje);

				}
				else
				{
					this.xrTableCell48.Text = string.Format("{0:n2}", Convert.ToDecimal(ds.Tables[0].Rows[0]["TOTAL_RECEIVABLE_MONEY"]) - objYfje);
				}
			}
			else
			{
				//隐藏预估费用行
				xrTable6.Rows.Remove(xrTableRow16);
				// The advance row is removed and hidden, the elements below move up 25, and the
				// footer height is set to 0.
				xrTableRow16.Visible = false;
				tblRemark.Top -= 25;
				tblRemarkManual.Top -= 25;
				xrTable7.Top -= 25;
				lblReportRemark.Top -= 25;
				ReportFooter.Height = 0;
			}
			#endregion
			#region //备注栏修改
			// Each hidden block moves the later blocks up: 25 for a hidden remark table, and the
			// manual box's own height for a hidden manual box.
			tblRemarkManual.Top -= tblRemark.Visible ? 0 : 25;
			// A config switch controls whether the handwritten remark box prints; when it is off
			// the box is hidden and the footer height is set to 0.
			if (!Convert.ToBoolean(GMISConfig.GetSysConfigValue(SystemConfigType.打印结算备注手写框).ToString()))
			{
				tblRemarkManual.Visible = false;
				ReportFooter.Height = 0;
			}
			xrTable7.Top -= (tblRemark.Visible ? 0 : 25);
			xrTable7.Top -= (tblRemarkManual.Visible ? 0 : tblRemarkManual.Height);
			lblReportRemark.Top -= tblRemark.Visible ? 0 : 25;
			lblReportRemark.Top -= tblRemarkManual.Visible ? 0 : tblRemarkManual.Height;
			// A blank configured statement remark hides the remark label and sets the footer
			// height to 0; otherwise the label shows the configured text.
			string szTmp = GMISConfig.GetSysConfigValue(SystemConfigType.结算单备注).ToString();
			if (szTmp.Trim() == "")
			{
				lblReportRemark.Visible = false;
				ReportFooter.Height = 0;
			}
			else
			{
				lblReportRemark.Text = szTmp;
			}
			#endregion
			#endregion
			// An empty item table hides its detail band. Otherwise the cells bind through the
			// relation path, so each band lists only the child rows of the header row.
			if (ds.Tables[1].Rows.Count == 0)
				DetailReport_RepairItems.Visible = false;
			else
			{
				DetailReport_RepairItems.Visible = true;
				RI_INDEX.DataBindings.Add("Text", ds, "维修项目.ROW_INDEX", "{0:F0}");
				REPAIR_ITEM_NAME.DataBindings.Add("Text", ds, "维修项目.REPORT_REPAIR_ITEM_NAME");
				WORK_CATEGORY_NAME.DataBindings.Add("Text", ds, "维修项目.WORK_CATEGORY_NAME");
				MANHOUR_MONEY1.DataBindings.Add("Text", ds, "维修项目.REPORT_REPAIR_ITEM_HOUR_CHARGE", "{0:n}");
				SHISHOU_MAN_HOUR_MONEY.DataBindings.Add("Text", ds, "维修项目.SHISHOU_MAN_HOUR_MONEY", "{0:n}");
				REPAIR_TYPE_NAME.DataBindings.Add("Text", ds, "维修项目.REPAIR_TYPE_NAME");
				ZHUXIUREN.DataBindings.Add("Text", ds, "维修项目.USER_NAME");
			}

			// Material cells follow the same rule, binding through the materials relation.
			if (ds.Tables[2].Rows.Count == 0)
				DetailReport_Used_Accessory.Visible = false;
			else
			{
				DetailReport_Used_Accessory.Visible = true;
				RA_INDEX.DataBindings.Add("Text", ds, "使用材料.ROW_INDEX", "{0:F0}");
				ACCESSORY_CODE.DataBindings.Add("Text", ds, "使用材料.ACCESSORY_ENTITY_NAME_NO");
				ACCESSORY_NAME.DataBindings.Add("Text", ds, "使用材料.ACCESSORY_NAME");
				ACCESSORY_UNIT.DataBindings.Add("Text", ds, "使用材料.ACCESSORY_UNIT_NAME");
				AMOUNT.DataBindings.Add("Text", ds, "使用材料.AMOUNT", "{0:f2}");
				PRICE.DataBindings.Add("Text", ds, "使用材料.USED_ITEM_PRICE", "{0:n}");
				XJ_MONEY.DataBindings.Add("Text", ds, "使用材料.TOTAL_MONEY", "{0:n}");
				REPAIR_TYPE_NAME1.DataBindings.Add("Text", ds, "使用材料.REPAIR_TYPE_NAME");
				USER_NAME.DataBindings.Add("Text", ds, "使用材料.USED_USER_NAME");
			}

			string szTmpText = "";
			// With no specific type, one line is built per summary row: the type name left-padded
			// to 4 with full-width spaces, a colon and the receivable to two decimals. The first
			// line uses five leading spaces and the later lines three.
			if (lRepair_Type_ID == 0)
			{
				foreach (DataRow item in ds.Tables[3].Rows)
				{
					if (string.IsNullOrEmpty(szTmpText))
						szTmpText = item["REPAIR_TYPE_NAME"].ToString().PadLeft(4, '　') + ":" + string.Format("     {0:f2}", item["TOTAL_RECEIVABLE"]);
					else
						szTmpText = szTmpText + "\r\n" + item["REPAIR_TYPE_NAME"].ToString().PadLeft(4, '　') + ":" + string.Format("   {0:f2}", item["TOTAL_RECEIVABLE"]);
				}
			}
			// If no per-type lines exist, only the preference text is shown. Otherwise it is
			// appended below a dashed separator, but only when it is not empty.
			if (string.IsNullOrEmpty(szTmpText))
				szTmpText = tmpText;
			else
			{
				if (!string.IsNullOrEmpty(tmpText))
					szTmpText = szTmpText + "\r\n----------------------------------\r\n" + tmpText;
			}
			TOTAL_PREFERENCE.Text = szTmpText;
		}

	}
}
