/*
 * Fills a repair settlement printout from a stored-procedure dataset. SetParameter picks one of
 * two procedures by the settlement flag and, when a system option is set, takes amounts whose
 * settlement company type is not "1" out of the header totals and detail rows. It then links the
 * header table to its item and material tables by REPAIR_ID and binds or sets the report labels.
 * The dataset is read as four tables: table 0 with the header in row 0, table 1 repair items,
 * table 2 used materials and table 3 per-repair-type summaries. Finally it hides bands and shifts
 * controls upward according to m_AllowPrintYfkje, m_NoPrintCode and system configuration values.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraReports.UI;
using GMIS_Client.Classes;

namespace GMIS_Client.Reports
{
	public partial class rptWxjsB5 : DevExpress.XtraReports.UI.XtraReport
	{
		#region 设置ReportHeader
		/// <summary>
		/// Loads the data for one repair and configures the report. blJsd chooses spReportWxjs over
		/// spReportWxjsFalse. A lRepair_Type_ID of 0 calls the procedure with the repair ID alone,
		/// and any other value also passes the type. objRepairDate and objJsDate, when not null or
		/// DBNull, override the bound dates. objCzyfje overrides the bound receivable only for type
		/// 0. objYfje is printed as the amount already paid and is subtracted to give the balance.
		/// </summary>
		public void SetParameter(long lRepair_ID, long lRepair_Type_ID, bool blJsd, object objRepairDate, object objJsDate,object objCzyfje,decimal objYfje)
		{
			DataSet objDs;
				// Settlement path; the else branch loads the other procedure and also turns off
				// the prepaid and balance row.
				if (blJsd)
				{
					if (lRepair_Type_ID == 0)
					{
						objDs = GLOBAL.s_CurrentDBA.ExecuteQueryDataSet("spReportWxjs", lRepair_ID);

                        // When the system option is on, amounts of table 3 rows whose
                        // SETTLEMENT_COMPANY_TYPE is not "1" are removed from the header and
                        // zeroed in the detail tables. The null check is needed here because a
                        // failed load is only reported after both branches.
                        if (objDs != null && Convert.ToBoolean(GMISConfig.GetSysConfigValue(SystemConfigType.全部打印时不显示非客户支付费用)))
                        {
                            try
                            {
                                // Every non-"1" summary row is subtracted from the single header
                                // row; only row 0 of table 0 is adjusted, whatever the row count.
                                foreach (DataRow m_CCRow in objDs.Tables[3].Rows)
                                {
                                    if (m_CCRow["SETTLEMENT_COMPANY_TYPE"].ToString() != "1")
                                    {
                                        // TOTAL_MONEY loses the row's receivable plus its three
                                        // preference amounts; e.g. header 1000, receivable 300 and
                                        // preferences 20, 10 and 0 give 1000 - 300 - 20 - 10 - 0 =
                                        // 670. The row's receivable is zeroed next, so the memo
                                        // lines built at the end print it as 0.00.
                                        objDs.Tables[0].Rows[0]["TOTAL_MONEY"] = Convert.ToDecimal(objDs.Tables[0].Rows[0]["TOTAL_MONEY"]) - Convert.ToDecimal(m_CCRow["TOTAL_RECEIVABLE"]) - Convert.ToDecimal(m_CCRow["RSBDI_MANHOUR_PREFERENCE"]) - Convert.ToDecimal(m_CCRow["RSBDI_A_PREFERENCE"]) - Convert.ToDecimal(m_CCRow["RSBDI_A_MAN_PREFERENCE"]);
                                        m_CCRow["TOTAL_RECEIVABLE"] = 0;
                                        // Hour money drops by the row's hour money plus its hour
                                        // preference, so the discount is taken back out along with
                                        // the charge.
                                        objDs.Tables[0].Rows[0]["RSBDI_MANHOUR_MONEY"] = Convert.ToDecimal(objDs.Tables[0].Rows[0]["RSBDI_MANHOUR_MONEY"]) - (Convert.ToDecimal(m_CCRow["MANHOUR_MONEY"]) + Convert.ToDecimal(m_CCRow["RSBDI_MANHOUR_PREFERENCE"]));
                                        // Material money drops by the row's ACCESSORY_MONEY minus
                                        // its RSBDI_ACCESSORY2_MONEY plus its material preference;
                                        // the ACCESSORY2 part is subtracted from its own header
                                        // column two lines below.
                                        objDs.Tables[0].Rows[0]["RSBDI_ACCESSORY_MONEY"] = Convert.ToDecimal(objDs.Tables[0].Rows[0]["RSBDI_ACCESSORY_MONEY"]) - (Convert.ToDecimal(m_CCRow["ACCESSORY_MONEY"]) - Convert.ToDecimal(m_CCRow["RSBDI_ACCESSORY2_MONEY"]) + Convert.ToDecimal(m_CCRow["RSBDI_A_PREFERENCE"]));
                                        objDs.Tables[0].Rows[0]["RSBDI_A_MAN_MONEY"] = Convert.ToDecimal(objDs.Tables[0].Rows[0]["RSBDI_A_MAN_MONEY"]) - (Convert.ToDecimal(m_CCRow["ACCESSORY_MAN_MONEY"]) + Convert.ToDecimal(m_CCRow["RSBDI_A_MAN_PREFERENCE"]));
                                        objDs.Tables[0].Rows[0]["RSBDI_ACCESSORY2_MONEY"] = Convert.ToDecimal(objDs.Tables[0].Rows[0]["RSBDI_ACCESSORY2_MONEY"]) - Convert.ToDecimal(m_CCRow["RSBDI_ACCESSORY2_MONEY"]);
                                        objDs.Tables[0].Rows[0]["RSBDI_HELP_MONEY"] = Convert.ToDecimal(objDs.Tables[0].Rows[0]["RSBDI_HELP_MONEY"]) - Convert.ToDecimal(m_CCRow["RSBDI_HELP_MONEY"]);
                                        // Header preference columns hold text, either a bare
                                        // number or a label, a colon and the number. The part
                                        // after the colon is parsed, reduced by the row's
                                        // preference and written back with a label prefix and two
                                        // decimals, e.g. 50 after the colon less a row preference
                                        // of 20 gives the label followed by 30.00. Empty or DBNull
                                        // values are left as they are.
                                        if (objDs.Tables[0].Rows[0]["RSBDI_MANHOUR_PREFERENCE"] != DBNull.Value && !string.IsNullOrEmpty(objDs.Tables[0].Rows[0]["RSBDI_MANHOUR_PREFERENCE"].ToString()))
                                        {
                                            string pri =
                                                objDs.Tables[0].Rows[0]["RSBDI_MANHOUR_PREFERENCE"].ToString().Contains(":")
                                                    ? objDs.Tables[0].Rows[0]["RSBDI_MANHOUR_PREFERENCE"].ToString().Split(':')[1]
                                                    : objDs.Tables[0].Rows[0]["RSBDI_MANHOUR_PREFERENCE"].ToString();
                                            objDs.Tables[0].Rows[0]["RSBDI_MANHOUR_PREFERENCE"] = string.Format("工时优惠:{0:f2}", Convert.ToDecimal(pri) - Convert.ToDecimal(m_CCRow["RSBDI_MANHOUR_PREFERENCE"]));
                                        }

                                        if (objDs.Tables[0].Rows[0]["RSBDI_A_PREFERENCE"] != DBNull.Value && !string.IsNullOrEmpty(objDs.Tables[0].Rows[0]["RSBDI_A_PREFERENCE"].ToString()))
                                        {
                                            string pri = objDs.Tables[0].Rows[0]["RSBDI_A_PREFERENCE"].ToString().Contains(":") ? objDs.Tables[0].Rows[0]["RSBDI_A_PREFERENCE"].ToString().Split(':')[1] : objDs.Tables[0].Rows[0]["RSBDI_A_PREFERENCE"].ToString();
                                            objDs.Tables[0].Rows[0]["RSBDI_A_PREFERENCE"] = string.Format("材料优惠:{0:f2}", Convert.ToDecimal(pri) - Convert.ToDecimal(m_CCRow["RSBDI_A_PREFERENCE"]));
                                        }

                                        if (objDs.Tables[0].Rows[0]["RSBDI_A_MAN_PREFERENCE"] != DBNull.Value && !string.IsNullOrEmpty(objDs.Tables[0].Rows[0]["RSBDI_A_MAN_PREFERENCE"].ToString()))
                                        {
                                            string pri = objDs.Tables[0].Rows[0]["RSBDI_A_MAN_PREFERENCE"].ToString().Contains(":") ? objDs.Tables[0].Rows[0]["RSBDI_A_MAN_PREFERENCE"].ToString().Split(':')[1] : objDs.Tables[0].Rows[0]["RSBDI_A_MAN_PREFERENCE"].ToString();
                                            objDs.Tables[0].Rows[0]["RSBDI_A_MAN_PREFERENCE"] = string.Format("管理优惠:{0:f2}", Convert.ToDecimal(pri) - Convert.ToDecimal(m_CCRow["RSBDI_A_MAN_PREFERENCE"]));
                                        }

                                        // The total preference text is reduced by all three of the
                                        // row's preferences at once. Its two spaces after the
                                        // colon are accepted by Convert.ToDecimal when the text is
                                        // parsed again for the next row.
                                        if (objDs.Tables[0].Rows[0]["TOTAL_PREFERENCE"] != DBNull.Value && !string.IsNullOrEmpty(objDs.Tables[0].Rows[0]["TOTAL_PREFERENCE"].ToString()))
                                        {
                                            string pri =
                                                objDs.Tables[0].Rows[0]["TOTAL_PREFERENCE"].ToString().Contains(":")
                                                    ? objDs.Tables[0].Rows[0]["TOTAL_PREFERENCE"].ToString().Split(':')[1]
                                                    : objDs.Tables[0].Rows[0]["TOTAL_PREFERENCE"].ToString();
                                            objDs.Tables[0].Rows[0]["TOTAL_PREFERENCE"] = string.Format("总优惠费:  {0:f2}", Convert.ToDecimal(pri) - Convert.ToDecimal(m_CCRow["RSBDI_MANHOUR_PREFERENCE"]) - Convert.ToDecimal(m_CCRow["RSBDI_A_PREFERENCE"]) - Convert.ToDecimal(m_CCRow["RSBDI_A_MAN_PREFERENCE"]));
                                        }
                                    }
                                }
                            }
                            catch
                            {
                            }
                            // An exception in the loop above, such as DBNull or non-numeric text
                            // in a converted column, ends it silently and keeps the changes
                            // already made; the detail tables below are still cleared. Repair
                            // items of non-"1" rows keep their lines but show a zero hour charge.
                            foreach (DataRow itemRow in objDs.Tables[1].Rows)
                            {
                                if (itemRow["SETTLEMENT_COMPANY_TYPE"].ToString() != "1")
                                {
                                    itemRow["REPORT_REPAIR_ITEM_HOUR_CHARGE"] = 0;
                                }
                            }
                            // Material lines of the same kind keep name and amount but get their
                            // price and line total zeroed.
                            foreach (DataRow materialRow in objDs.Tables[2].Rows)
                            {
                                if (materialRow["SETTLEMENT_COMPANY_TYPE"].ToString() != "1")
                                {
                                    materialRow["USED_ITEM_PRICE"] = 0;
                                    materialRow["TOTAL_MONEY"] = 0;
                                }
                            }
                        }
					}
					else
						objDs = GLOBAL.s_CurrentDBA.ExecuteQueryDataSet("spReportWxjs", lRepair_ID, lRepair_Type_ID);
				}
				else
				{
                   // Non-settlement printouts never show the prepaid and balance row.
                   m_AllowPrintYfkje = false;
					if (lRepair_Type_ID == 0)
					{
                        objDs = GLOBAL.s_CurrentDBA.ExecuteQueryDataSet("spReportWxjsFalse", lRepair_ID);

                        // Repeats the settlement branch's adjustment step for step on the
                        // spReportWxjsFalse data; a change to one copy has to be made in the other
                        // for both printouts to agree.
                        if (objDs != null && Convert.ToBoolean(GMISConfig.GetSysConfigValue(SystemConfigType.全部打印时不显示非客户支付费用)))
                        {
                            try
                            {
                                foreach (DataRow m_CCRow in objDs.Tables[3].Rows)
                                {
                                    if (m_CCRow["SETTLEMENT_COMPANY_TYPE"].ToString() != "1")
                                    {
                                        objDs.Tables[0].Rows[0]["TOTAL_MONEY"] = Convert.ToDecimal(objDs.Tables[0].Rows[0]["TOTAL_MONEY"]) - Convert.ToDecimal(m_CCRow["TOTAL_RECEIVABLE"]) - Convert.ToDecimal(m_CCRow["RSBDI_MANHOUR_PREFERENCE"]) - Convert.ToDecimal(m_CCRow["RSBDI_A_PREFERENCE"]) - Convert.ToDecimal(m_CCRow["RSBDI_A_MAN_PREFERENCE"]);
                                        m_CCRow["TOTAL_RECEIVABLE"] = 0;
                                        objDs.Tables[0].Rows[0]["RSBDI_MANHOUR_MONEY"] = Convert.ToDecimal(objDs.Tables[0].Rows[0]["RSBDI_MANHOUR_MONEY"]) - (Convert.ToDecimal(m_CCRow["MANHOUR_MONEY"]) + Convert.ToDecimal(m_CCRow["RSBDI_MANHOUR_PREFERENCE"]));
                                        objDs.Tables[0].Rows[0]["RSBDI_ACCESSORY_MONEY"] = Convert.ToDecimal(objDs.Tables[0].Rows[0]["RSBDI_ACCESSORY_MONEY"]) - (Convert.ToDecimal(m_CCRow["ACCESSORY_MONEY"]) - Convert.ToDecimal(m_CCRow["RSBDI_ACCESSORY2_MONEY"]) + Convert.ToDecimal(m_CCRow["RSBDI_A_PREFERENCE"]));
                                        objDs.Tables[0].Rows[0]["RSBDI_A_MAN_MONEY"] = Convert.ToDecimal(objDs.Tables[0].Rows[0]["RSBDI_A_MAN_MONEY"]) - (Convert.ToDecimal(m_CCRow["ACCESSORY_MAN_MONEY"]) + Convert.ToDecimal(m_CCRow["RSBDI_A_MAN_PREFERENCE"]));
                                        objDs.Tables[0].Rows[0]["RSBDI_ACCESSORY2_MONEY"] = Convert.ToDecimal(objDs.Tables[0].Rows[0]["RSBDI_ACCESSORY2_MONEY"]) - Convert.ToDecimal(m_CCRow["RSBDI_ACCESSORY2_MONEY"]);
                                        objDs.Tables[0].Rows[0]["RSBDI_HELP_MONEY"] = Convert.ToDecimal(objDs.Tables[0].Rows[0]["RSBDI_HELP_MONEY"]) - Convert.ToDecimal(m_CCRow["RSBDI_HELP_MONEY"]);
                                        if (objDs.Tables[0].Rows[0]["RSBDI_MANHOUR_PREFERENCE"] != DBNull.Value && !string.IsNullOrEmpty(objDs.Tables[0].Rows[0]["RSBDI_MANHOUR_PREFERENCE"].ToString()))
                                        {
                                            string pri =
                                                objDs.Tables[0].Rows[0]["RSBDI_MANHOUR_PREFERENCE"].ToString().Contains(":")
                                                    ? objDs.Tables[0].Rows[0]["RSBDI_MANHOUR_PREFERENCE"].ToString().Split(':')[1]
                                                    : objDs.Tables[0].Rows[0]["RSBDI_MANHOUR_PREFERENCE"].ToString();
                                            objDs.Tables[0].Rows[0]["RSBDI_MANHOUR_PREFERENCE"] = string.Format("工时优惠:{0:f2}", Convert.ToDecimal(pri) - Convert.ToDecimal(m_CCRow["RSBDI_MANHOUR_PREFERENCE"]));
                                        }

                                        if (objDs.Tables[0].Rows[0]["RSBDI_A_PREFERENCE"] != DBNull.Value && !string.IsNullOrEmpty(objDs.Tables[0].Rows[0]["RSBDI_A_PREFERENCE"].ToString()))
                                        {
                                            string pri = objDs.Tables[0].Rows[0]["RSBDI_A_PREFERENCE"].ToString().Contains(":") ? objDs.Tables[0].Rows[0]["RSBDI_A_PREFERENCE"].ToString().Split(':')[1] : objDs.Tables[0].Rows[0]["RSBDI_A_PREFERENCE"].ToString();
                                            objDs.Tables[0].Rows[0]["RSBDI_A_PREFERENCE"] = string.Format("材料优惠:{0:f2}", Convert.ToDecimal(pri) - Convert.ToDecimal(m_CCRow["RSBDI_A_PREFERENCE"]));
                                        }

                                        if (objDs.Tables[0].Rows[0]["RSBDI_A_MAN_PREFERENCE"] != DBNull.Value && !string.IsNullOrEmpty(objDs.Tables[0].Rows[0]["RSBDI_A_MAN_PREFERENCE"].ToString()))
                                        {
                                            string pri = objDs.Tables[0].Rows[0]["RSBDI_A_MAN_PREFERENCE"].ToString().Contains(":") ? objDs.Tables[0].Rows[0]["RSBDI_A_MAN_PREFERENCE"].ToString().Split(':')[1] : objDs.Tables[0].Rows[0]["RSBDI_A_MAN_PREFERENCE"].ToString();
                                            objDs.Tables[0].Rows[0]["RSBDI_A_MAN_PREFERENCE"] = string.Format("管理优惠:{0:f2}", Convert.ToDecimal(pri) - Convert.ToDecimal(m_CCRow["RSBDI_A_MAN_PREFERENCE"]));
                                        }

                                        if (objDs.Tables[0].Rows[0]["TOTAL_PREFERENCE"] != DBNull.Value && !string.IsNullOrEmpty(objDs.Tables[0].Rows[0]["TOTAL_PREFERENCE"].ToString()))
                                        {
                                            string pri =
                                                objDs.Tables[0].Rows[0]["TOTAL_PREFERENCE"].ToString().Contains(":")
                                                    ? objDs.Tables[0].Rows[0]["TOTAL_PREFERENCE"].ToString().Split(':')[1]
                                                    : objDs.Tables[0].Rows[0]["TOTAL_PREFERENCE"].ToString();
                                            objDs.Tables[0].Rows[0]["TOTAL_PREFERENCE"] = string.Format("总优惠费:  {0:f2}", Convert.ToDecimal(pri) - Convert.ToDecimal(m_CCRow["RSBDI_MANHOUR_PREFERENCE"]) - Convert.ToDecimal(m_CCRow["RSBDI_A_PREFERENCE"]) - Convert.ToDecimal(m_CCRow["RSBDI_A_MAN_PREFERENCE"]));
                                        }
                                    }
                                }
                            }
                            catch
                            {
                            }
                            foreach (DataRow itemRow in objDs.Tables[1].Rows)
                            {
                                if (itemRow["SETTLEMENT_COMPANY_TYPE"].ToString() != "1")
                                {
                                    itemRow["REPORT_REPAIR_ITEM_HOUR_CHARGE"] = 0;
                                }
                            }
                            foreach (DataRow materialRow in objDs.Tables[2].Rows)
                            {
                                if (materialRow["SETTLEMENT_COMPANY_TYPE"].ToString() != "1")
                                {
                                    materialRow["USED_ITEM_PRICE"] = 0;
                                    materialRow["TOTAL_MONEY"] = 0;
                                }
                            }
                        }
					}
					else
						objDs = GLOBAL.s_CurrentDBA.ExecuteQueryDataSet("spReportWxjsFalse", lRepair_ID, lRepair_Type_ID);
				}

				// A null dataset from either procedure is reported and nothing further is set up.
				if (objDs == null)
				{
					MsgBox.Show("获取打印数据出错!", "错误!!", MessageBoxButtons.OK, MessageBoxIcon.Error);
					return;
				}

				// The relation names also serve as the DataMember of the two detail bands and as
				// prefixes of the binding paths below, so all three places must use the same
				// string. Relations.Add creates constraints by default, so it throws if REPAIR_ID
				// repeats in table 0 or a child REPAIR_ID has no parent.
				DataRelation m_Relation = new DataRelation("维修项目", objDs.Tables[0].Columns["REPAIR_ID"], objDs.Tables[1].Columns["REPAIR_ID"]);
				objDs.Relations.Add(m_Relation);
				m_Relation = new DataRelation("使用材料", objDs.Tables[0].Columns["REPAIR_ID"], objDs.Tables[2].Columns["REPAIR_ID"]);
				objDs.Relations.Add(m_Relation);

				// The header table is the master source; the detail bands read its child rows
				// through the relations.
				this.DataSource = objDs.Tables[0];
				this.DetailReport_RepairItems.DataMember = "维修项目";
				this.DetailReport_Used_Accessory.DataMember = "使用材料";

				// Company name, plate and model are copied as text from row 0, while most other
				// header fields are bound; an empty table 0 throws here.
				this.COMPANY_NAME.Text = objDs.Tables[0].Rows[0]["COMPANY_NAME"].ToString();
				this.VEHICLE_NO.Text = objDs.Tables[0].Rows[0]["VEHICLE_NUMBER_PLATE"].ToString();
				try
				{
                    // Prefers the contact phone and falls back to the company phone. DBNull gives
                    // an empty string from ToString, so it also falls back. A binding error is
                    // swallowed and leaves the phone blank.
                    if (objDs.Tables[0].Rows[0]["LINKMAN_PHONE"]==null||string.IsNullOrEmpty(objDs.Tables[0].Rows[0]["LINKMAN_PHONE"].ToString()))
                        this.PHONE.DataBindings.Add("Text", objDs, "COMPANY_PHONE");
                    else
                        this.PHONE.DataBindings.Add("Text", objDs, "LINKMAN_PHONE");
				}
				catch
				{
				}
				this.VIN.DataBindings.Add("Text", objDs, "VEHICLE_VIN");
				try
				{
					// Mileage is bound only when above zero, with group separators and a KM
					// suffix, e.g. 12345 prints as 12,345KM. A DBNull mileage throws in
					// Convert.ToInt32, and the catch leaves the field empty.
					if (Convert.ToInt32(objDs.Tables[0].Rows[0]["REPAIR_MILES"]) > 0)
						this.RUN_MILEAGE.DataBindings.Add("Text", objDs, "REPAIR_MILES", "{0:n0}KM");
				}
				catch
				{
				}

				// A caller-supplied date wins; otherwise the header column is bound with the same
				// yyyy/MM/dd format.
				if (objRepairDate == null || objRepairDate is DBNull)
					this.REPAIR_DATE.DataBindings.Add("Text", objDs, "REPAIR_TIME", "{0:yyyy/MM/dd}");
				else
					this.REPAIR_DATE.Text = string.Format("{0:yyyy/MM/dd}", objRepairDate);

				this.ENGINE_NO.DataBindings.Add("Text", objDs, "VEHICLE_ENGINE_NUM");
				this.DESK_CLERK.DataBindings.Add("Text", objDs, "USER_NAME");
				this.VEHICLE_MODEL.Text = objDs.Tables[0].Rows[0]["VEHICLE_MODEL_NAME"].ToString();

				if (objJsDate == null || objJsDate is DBNull)
					this.SETTLEMENT_DATE.DataBindings.Add("Text", objDs, "RSB_SETTLEMENT_TIME", "{0:yyyy/MM/dd}");
				else
					this.SETTLEMENT_DATE.Text = string.Format("{0:yyyy/MM/dd}", objJsDate);

				// Non-settlement printouts mark the repair number with a trailing asterisk.
				if(blJsd)
					this.xrLabel_NO.Text = objDs.Tables[0].Rows[0]["REPAIR_NUMBER"].ToString();
				else
                    this.xrLabel_NO.Text = objDs.Tables[0].Rows[0]["REPAIR_NUMBER"].ToString() +"*";

				// Payment style applies only when the procedure returned PAY_STYLE_NAME. A
				// CHONG_ZHANG value equal to boxed true prints fixed text instead of the bound
				// name, and DBNull counts as false.
				if(objDs.Tables[0].Columns.IndexOf("PAY_STYLE_NAME")!=-1)
				{
					bool mCZ = false;
					if (objDs.Tables[0].Columns.IndexOf("CHONG_ZHANG") != -1)
					{
						if (objDs.Tables[0].Rows[0]["CHONG_ZHANG"].Equals(true))
						{ 
							mCZ =true;
						}
					}

                    // For a single repair type with summary rows, both the caption cell and the
                    // value are blanked.
                    if (lRepair_Type_ID > 0 && objDs.Tables[3].Rows.Count>0)
                    {
                        this.xrTableCell42.Text = "";
                        this.lblPayStyleName.Text = "";
                    }
                    else
                    {
                        if (mCZ)
                            this.lblPayStyleName.Text = "冲帐";
                        else
                        this.lblPayStyleName.DataBindings.Add("Text", objDs, "PAY_STYLE_NAME");
                    } 
				}
				else
				{
					this.xrTableCell42.Text = "";
					this.lblPayStyleName.Text ="";
				}

				this.MANHOUR_MONEY.DataBindings.Add("Text", objDs, "RSBDI_MANHOUR_MONEY", "{0:n}");
				this.ACCESSORY_MONEY.DataBindings.Add("Text", objDs, "RSBDI_ACCESSORY_MONEY", "{0:n}");
                this.ACCESSORY_MAN_MONEY.DataBindings.Add("Text", objDs, "RSBDI_A_MAN_MONEY", "{0:n}");
				this.ACCESSORY2_MONEY.DataBindings.Add("Text", objDs, "RSBDI_ACCESSORY2_MONEY", "{0:n}");
				this.HELP_MONEY.DataBindings.Add("Text", objDs, "RSBDI_HELP_MONEY", "{0:n}");
                this.MANHOUR_PREFERENCE.DataBindings.Add("Text", objDs, "RSBDI_MANHOUR_PREFERENCE");
				this.ACCESSORY_PREFERENCE.DataBindings.Add("Text", objDs, "RSBDI_A_PREFERENCE");
                this.ACCESSORY_MAN_PREFERENCE.DataBindings.Add("Text", objDs, "RSBDI_A_MAN_PREFERENCE");
				this.TOTAL_MONEY.DataBindings.Add("Text", objDs, "TOTAL_MONEY", "{0:n}");
				// objCzyfje replaces the bound receivable only for a type 0 printout. The
				// uppercase amount goes through a two-decimal string first, so 1234.567 becomes
				// 1,234.57 and then 1234.57 before Misc.GetNumToUpper.
				if (lRepair_Type_ID == 0 && objCzyfje != null && !(objCzyfje is System.DBNull))
				{
					this.TOTAL_RECEIVABLE_MONEY.Text = string.Format("{0:n2}", objCzyfje);
					this.lblDXJE.Text = Misc.GetNumToUpper(Convert.ToDecimal(string.Format("{0:n2}", objCzyfje)));
				}
				else
				{
					this.TOTAL_RECEIVABLE_MONEY.DataBindings.Add("Text", objDs, "TOTAL_RECEIVABLE_MONEY", "{0:n2}");
					this.lblDXJE.Text= Misc.GetNumToUpper(Convert.ToDecimal(string.Format("{0:n2}", objDs.Tables[0].Rows[0]["TOTAL_RECEIVABLE_MONEY"])));
				}

				// The total preference text is kept for the memo only when it contains 优, which
				// each label written by the adjustment step includes; a bare number is dropped.
				string sTotalPreference = objDs.Tables[0].Rows[0]["TOTAL_PREFERENCE"].ToString();
				if (sTotalPreference.IndexOf('优') == -1)
					sTotalPreference = "";  

				// Without a remark the remark table is hidden and the footer takes that table's
				// height; later steps may still set the footer to 0.
				if (objDs.Tables[0].Rows[0]["RSBDI_REMARK"] == null || objDs.Tables[0].Rows[0]["RSBDI_REMARK"] is DBNull || objDs.Tables[0].Rows[0]["RSBDI_REMARK"].ToString() == "")
				{
					this.tblRemark.Visible = false;
					this.ReportFooter.Height = this.tblRemark.Height;
				}
				else
				{
                    this.celRemarkContent.DataBindings.Add("Text", objDs, "RSBDI_REMARK");
				}

                // A single-type printout with a summary row appends that type's name to the
                // caption in parentheses and suppresses the prepaid row, even for settlement
                // printouts.
                if (lRepair_Type_ID > 0 && objDs.Tables[3].Rows.Count > 0)
                {
                    this.lblCaption.Text = this.lblCaption.Text + "(" + objDs.Tables[3].Rows[0]["REPAIR_TYPE_NAME"].ToString() + ")";
                    m_AllowPrintYfkje = false;
                }

				// The balance is receivable minus objYfje, using the same override rule as the
				// receivable; e.g. 500.00 due with 200 prepaid prints 200.00 and 300.00.
				if (m_AllowPrintYfkje)
				{
                    this.xrTableCell38.Text = string.Format("{0:n2}", objYfje);

					if(lRepair_Type_ID == 0 && objCzyfje != null && !(objCzyfje is System.DBNull))
					{
                        this.xrTableCell48.Text = string.Format("{0:n2}", Convert.ToDecimal(objCzyfje) - objYfje);
					}
                    else
                    {
                        this.xrTableCell48.Text = string.Format("{0:n2}", Convert.ToDecimal(objDs.Tables[0].Rows[0]["TOTAL_RECEIVABLE_MONEY"]) - objYfje);
                    }
				}
				else
				{
					// Removing the row frees 25 units, so the controls below move up by that much
					// and the footer height drops to 0.
					this.xrTable6.Rows.Remove(this.xrTableRow16);
                    this.xrTableRow16.Visible = false;
					this.tblRemark.Top -= 25;
					this.tblRemarkManual.Top -= 25;
					this.xrTable7.Top -= 25;
					this.lblReportRemark.Top -= 25;
					this.ReportFooter.Height = 0;
				}

				// Without codes, the code cell is removed from both the header row and the
				// material row, and the index cells are widened to 40 to take up the space.
				if(m_NoPrintCode)
				{
					this.xrTableRow6.Cells.Remove(this.xrTableCell26);
					this.xrTableRow7.Cells.Remove(this.ACCESSORY_CODE);
					this.xrTableCell21.Width = 40;
					this.RA_INDEX.Width = 40;
				}

				// Each hidden block shifts what follows it upward: 25 for the remark table and the
				// manual box's own height for that box. The order matters, since tblRemark's
				// visibility is decided above and tblRemarkManual's is decided next.
				this.tblRemarkManual.Top -= this.tblRemark.Visible ? 0 : 25;
                if (!Convert.ToBoolean(GMISConfig.GetSysConfigValue(SystemConfigType.打印结算备注手写框).ToString()))
                {
					this.tblRemarkManual.Visible = false;
					this.ReportFooter.Height = 0;
				}

				// The signature table and the remark label are moved by both amounts; e.g. with no
				// remark and the manual box off, each moves up 25 plus the box height.
				this.xrTable7.Top -= this.tblRemark.Visible ? 0 : 25;
				this.xrTable7.Top -= this.tblRemarkManual.Visible ? 0 : this.tblRemarkManual.Height;
				this.lblReportRemark.Top -= this.tblRemark.Visible ? 0 : 25;
				this.lblReportRemark.Top -= this.tblRemarkManual.Visible ? 0 : this.tblRemarkManual.Height;

				// The configured remark text is printed at the bottom; an all-blank value hides
				// the label.
				string strResultRemark = GMISConfig.GetSysConfigValue(SystemConfigType.结算单备注).ToString();

				if(strResultRemark.Trim() == "")
				{
					this.lblReportRemark.Visible = false;
					this.ReportFooter.Height = 0;
				}
				else
				{
                    this.lblReportRemark.Text = strResultRemark;
				}

                // Detail bindings are added only when the child table has rows; an empty table
                // hides its band instead.
                if (objDs.Tables[1].Rows.Count == 0)
                    this.DetailReport_RepairItems.Visible = false;
                else
                {
                    this.DetailReport_RepairItems.Visible = true;
                    // Binding paths go through the relation name, so each band reads the child
                    // rows of the current header row.
                    this.RI_INDEX.DataBindings.Add("Text", objDs, "维修项目.ROW_INDEX", "{0:F0}");
                    this.REPAIR_ITEM_NAME.DataBindings.Add("Text", objDs, "维修项目.REPORT_REPAIR_ITEM_NAME");
                    this.WORK_CATEGORY_NAME.DataBindings.Add("Text", objDs, "维修项目.WORK_CATEGORY_NAME");
                    this.MANHOUR_MONEY1.DataBindings.Add("Text", objDs, "维修项目.REPORT_REPAIR_ITEM_HOUR_CHARGE", "{0:n}");
                    this.REPAIR_TYPE_NAME.DataBindings.Add("Text", objDs, "维修项目.REPAIR_TYPE_NAME");
                }


                // Materials follow the same rule as repair items: an empty table hides the band,
                // otherwise the fields are bound through the relation.
                if (objDs.Tables[2].Rows.Count == 0)
                    this.DetailReport_Used_Accessory.Visible = false;
                else
                {
                    this.DetailReport_Used_Accessory.Visible = true;
                    this.RA_INDEX.DataBindings.Add("Text", objDs, "使用材料.ROW_INDEX", "{0:F0}");
                    this.ACCESSORY_CODE.DataBindings.Add("Text", objDs, "使用材料.ACCESSORY_ENTITY_NAME_NO");
                    this.ACCESSORY_NAME.DataBindings.Add("Text", objDs, "使用材料.ACCESSORY_NAME");
                    this.ACCESSORY_UNIT.DataBindings.Add("Text", objDs, "使用材料.ACCESSORY_UNIT_NAME");
                    this.AMOUNT.DataBindings.Add("Text", objDs, "使用材料.AMOUNT", "{0:f2}");
                    this.PRICE.DataBindings.Add("Text", objDs, "使用材料.USED_ITEM_PRICE", "{0:n}");
                    this.XJ_MONEY.DataBindings.Add("Text", objDs, "使用材料.TOTAL_MONEY", "{0:n}");
                    this.REPAIR_TYPE_NAME1.DataBindings.Add("Text", objDs, "使用材料.REPAIR_TYPE_NAME");
                }

                // The memo starts with the kept preference text. For type 0 it adds one line per
                // table 3 row: the type name left-padded to four characters with ideographic
                // spaces, then its receivable with two decimals. The first line uses different
                // spacing after the colon than the lines that follow. Rows zeroed by the
                // adjustment print 0.00.
                string sMemo = sTotalPreference;
				if(lRepair_Type_ID == 0)
				{
                    foreach (DataRow row in objDs.Tables[3].Rows)
					{
						if(string.IsNullOrEmpty(sMemo))
                            sMemo = row["REPAIR_TYPE_NAME"].ToString().PadLeft(4, '　') + ":　　" + string.Format("{0:f2}", row["TOTAL_RECEIVABLE"]);
						else
                            sMemo += "\r\n" + row["REPAIR_TYPE_NAME"].ToString().PadLeft(4, '　') + ":" + string.Format("  {0:f2}", row["TOTAL_RECEIVABLE"]);
					}
				}
                // The finished memo is set as plain text, replacing any bound value for the total
                // preference cell.
                this.TOTAL_PREFERENCE.Text = sMemo;

		}
		#endregion
	}
}
