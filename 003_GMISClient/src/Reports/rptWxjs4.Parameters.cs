/*
 * Fills a repair settlement print report from one DataSet returned by a stored procedure.
 * SetParameter picks the procedure by blJsd and the query arguments by lRepair_Type_ID, and can
 * strip the amounts of rows whose SETTLEMENT_COMPANY_TYPE is not "1". It then adds a computed
 * column, links the header table to its item and material tables by REPAIR_ID, and binds or writes
 * each label. The code relies on a fixed table order: table 0 is one header row, table 1 holds
 * repair items, table 2 used materials, and table 3 per-type totals. It hides sections, moves
 * footer tables by config and data, and reads and clears the m_AllowPrintYfkje field that decides
 * whether the prepayment row prints.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using GMIS_Client;

namespace GMIS_Client.Reports
{
	public partial class rptWxjs4 : DevExpress.XtraReports.UI.XtraReport
	{
		/// <summary>
		/// Caller-passed dates, objCzyfje and objYfje take precedence over data set values where
		/// given; objCzyfje is used only when lRepair_Type_ID is 0 and it is neither null nor
		/// DBNull, and objYfje is subtracted from the receivable to print the remaining balance.
		/// </summary>
		public void SetParameter(long lRepair_ID, long lRepair_Type_ID, bool blJsd, object objRepairDate,object objJsDate,object objCzyfje,decimal objYfje)
		{
            DataSet ds;
            // blJsd selects between the two procedures; the other path also turns off the
            // prepayment row and suffixes the repair number with an asterisk further down.
            if (blJsd) //是打印结算单
            {
                // A type id of 0 queries the whole repair with one argument and may run the
                // adjustment below; any other id passes the type id as a second argument and gets
                // no adjustment.
                if (lRepair_Type_ID == 0)
                {
                    ds = GLOBAL.s_CurrentDBA.ExecuteQueryDataSet("spReportWxjs", lRepair_ID);
                    // When this config flag is true, the header totals are reduced so that only
                    // rows with SETTLEMENT_COMPANY_TYPE "1" are counted; Convert.ToBoolean needs
                    // the value to be a bool or a "True"/"False" string.
                    bool CanVisible = Convert.ToBoolean(GMISConfig.GetSysConfigValue(SystemConfigType.全部打印时不显示非客户支付费用));
                    if (CanVisible && ds != null)
                    {

                        // Any exception inside, such as Convert.ToDecimal on a DBNull amount
                        // throwing InvalidCastException, ends the loop silently and leaves the
                        // header adjusted only for the rows already processed.
                        try
                        {
                            // Each table 3 row carries one settlement type's amounts, and every
                            // non-"1" row is subtracted from the single header row, so the header
                            // is changed once per such row.
                            foreach (DataRow typeRow in ds.Tables[3].Rows)
                            {
                                if (typeRow["SETTLEMENT_COMPANY_TYPE"].ToString() != "1")
                                {
                                    // Total money drops by the row's receivable plus its three
                                    // preference amounts, e.g. 1000 - 300 - 20 - 10 - 5 = 665; the
                                    // row's receivable is then zeroed, so the per-type summary at
                                    // the end prints 0.00 for it.
                                    ds.Tables[0].Rows[0]["TOTAL_MONEY"] = Convert.ToDecimal(ds.Tables[0].Rows[0]["TOTAL_MONEY"]) - Convert.ToDecimal(typeRow["TOTAL_RECEIVABLE"]) - Convert.ToDecimal(typeRow["RSBDI_MANHOUR_PREFERENCE"]) - Convert.ToDecimal(typeRow["RSBDI_A_PREFERENCE"]) - Convert.ToDecimal(typeRow["RSBDI_A_MAN_PREFERENCE"]);
                                    typeRow["TOTAL_RECEIVABLE"] = 0;
                                    ds.Tables[0].Rows[0]["RSBDI_MANHOUR_MONEY"] = Convert.ToDecimal(ds.Tables[0].Rows[0]["RSBDI_MANHOUR_MONEY"]) - (Convert.ToDecimal(typeRow["MANHOUR_MONEY"]) + Convert.ToDecimal(typeRow["RSBDI_MANHOUR_PREFERENCE"]));
                                    // Accessory money leaves out the ACCESSORY2 part, which has
                                    // its own header column adjusted two lines down, e.g. 500 -
                                    // (200 - 50 + 10) = 340.
                                    ds.Tables[0].Rows[0]["RSBDI_ACCESSORY_MONEY"] = Convert.ToDecimal(ds.Tables[0].Rows[0]["RSBDI_ACCESSORY_MONEY"]) - (Convert.ToDecimal(typeRow["ACCESSORY_MONEY"]) - Convert.ToDecimal(typeRow["RSBDI_ACCESSORY2_MONEY"]) + Convert.ToDecimal(typeRow["RSBDI_A_PREFERENCE"]));
                                    ds.Tables[0].Rows[0]["RSBDI_A_MAN_MONEY"] = Convert.ToDecimal(ds.Tables[0].Rows[0]["RSBDI_A_MAN_MONEY"]) - (Convert.ToDecimal(typeRow["ACCESSORY_MAN_MONEY"]) + Convert.ToDecimal(typeRow["RSBDI_A_MAN_PREFERENCE"]));
                                    ds.Tables[0].Rows[0]["RSBDI_ACCESSORY2_MONEY"] = Convert.ToDecimal(ds.Tables[0].Rows[0]["RSBDI_ACCESSORY2_MONEY"]) - Convert.ToDecimal(typeRow["RSBDI_ACCESSORY2_MONEY"]);
                                    ds.Tables[0].Rows[0]["RSBDI_HELP_MONEY"] = Convert.ToDecimal(ds.Tables[0].Rows[0]["RSBDI_HELP_MONEY"]) - Convert.ToDecimal(typeRow["RSBDI_HELP_MONEY"]);
                                    // Preference columns in the header hold text that is either a
                                    // plain number or "label:number"; DBNull.ToString() is empty,
                                    // so these checks let only non-empty values through.
                                    if (ds.Tables[0].Rows[0]["RSBDI_MANHOUR_PREFERENCE"] != System.DBNull.Value && !string.IsNullOrEmpty(ds.Tables[0].Rows[0]["RSBDI_MANHOUR_PREFERENCE"].ToString()))
                                    {
                                        // Takes the text after the first colon when there is one,
                                        // so "工时优惠:50.00" minus a row preference of 20 is
                                        // rewritten as "工时优惠:30.00"; a bare "50" ends up in the
                                        // same labelled form.
                                        string manhourPreference = (!ds.Tables[0].Rows[0]["RSBDI_MANHOUR_PREFERENCE"].ToString().Contains(":")) ? ds.Tables[0].Rows[0]["RSBDI_MANHOUR_PREFERENCE"].ToString() : ds.Tables[0].Rows[0]["RSBDI_MANHOUR_PREFERENCE"].ToString().Split(':')[1];
                                        ds.Tables[0].Rows[0]["RSBDI_MANHOUR_PREFERENCE"] = string.Format("工时优惠:{0:f2}", Convert.ToDecimal(manhourPreference) - Convert.ToDecimal(typeRow["RSBDI_MANHOUR_PREFERENCE"]));
                                    }
                                    if (ds.Tables[0].Rows[0]["RSBDI_A_PREFERENCE"] != System.DBNull.Value && !string.IsNullOrEmpty(ds.Tables[0].Rows[0]["RSBDI_A_PREFERENCE"].ToString()))
                                    {
                                        string accessoryPreference = (!ds.Tables[0].Rows[0]["RSBDI_A_PREFERENCE"].ToString().Contains(":")) ? ds.Tables[0].Rows[0]["RSBDI_A_PREFERENCE"].ToString() : ds.Tables[0].Rows[0]["RSBDI_A_PREFERENCE"].ToString().Split(':')[1];
                                        ds.Tables[0].Rows[0]["RSBDI_A_PREFERENCE"] = string.Format("材料优惠:{0:f2}", Convert.ToDecimal(accessoryPreference) - Convert.ToDecimal(typeRow["RSBDI_A_PREFERENCE"]));
                                    }
                                    if (ds.Tables[0].Rows[0]["RSBDI_A_MAN_PREFERENCE"] != System.DBNull.Value && !string.IsNullOrEmpty(ds.Tables[0].Rows[0]["RSBDI_A_MAN_PREFERENCE"].ToString()))
                                    {
                                        string managePreference = (!ds.Tables[0].Rows[0]["RSBDI_A_MAN_PREFERENCE"].ToString().Contains(":")) ? ds.Tables[0].Rows[0]["RSBDI_A_MAN_PREFERENCE"].ToString() : ds.Tables[0].Rows[0]["RSBDI_A_MAN_PREFERENCE"].ToString().Split(':')[1];
                                        ds.Tables[0].Rows[0]["RSBDI_A_MAN_PREFERENCE"] = string.Format("{0}:{1:f2}", "管理优惠", Convert.ToDecimal(managePreference) - Convert.ToDecimal(typeRow["RSBDI_A_MAN_PREFERENCE"]));
                                    }
                                    if (ds.Tables[0].Rows[0]["TOTAL_PREFERENCE"] != System.DBNull.Value && !string.IsNullOrEmpty(ds.Tables[0].Rows[0]["TOTAL_PREFERENCE"].ToString()))
                                    {
                                        string totalPreference = (!ds.Tables[0].Rows[0]["TOTAL_PREFERENCE"].ToString().Contains(":")) ? ds.Tables[0].Rows[0]["TOTAL_PREFERENCE"].ToString() : ds.Tables[0].Rows[0]["TOTAL_PREFERENCE"].ToString().Split(':')[1];
                                        // The total preference subtracts all three of the row's
                                        // preferences and keeps its label, which the '优' check
                                        // near the end needs for the value to be printed.
                                        ds.Tables[0].Rows[0]["TOTAL_PREFERENCE"] = string.Format("{0}  {1:f2}", "总优惠费:", Convert.ToDecimal(totalPreference) - Convert.ToDecimal(typeRow["RSBDI_MANHOUR_PREFERENCE"]) - Convert.ToDecimal(typeRow["RSBDI_A_PREFERENCE"]) - Convert.ToDecimal(typeRow["RSBDI_A_MAN_PREFERENCE"]));
                                    }
                                }
                            }
                        }
                        catch { }
                        // These two loops run after the try block whether or not it finished; item
                        // hour charges and material price and subtotal are zeroed for non-"1" rows
                        // so the printed lines agree with the reduced header.
                        foreach (DataRow itemRow in ds.Tables[1].Rows)
                        {
                            if (itemRow["SETTLEMENT_COMPANY_TYPE"].ToString() != "1")
                            {
                                itemRow["REPORT_REPAIR_ITEM_HOUR_CHARGE"] = 0;
                            }
                        }
                        foreach (DataRow materialRow in ds.Tables[2].Rows)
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
                {
                    // No adjustment happens for a single type; the procedure result is used as
                    // returned.
                    ds = GLOBAL.s_CurrentDBA.ExecuteQueryDataSet("spReportWxjs", lRepair_ID, lRepair_Type_ID);
                }
            }
            else
            {
                // A non-blJsd document never shows the prepayment row, whatever the field held
                // before.
                m_AllowPrintYfkje = false;
                if (lRepair_Type_ID == 0)
                {
                    // Repeats the adjustment of the blJsd branch on the spReportWxjsFalse result;
                    // its label formats produce the same text as above.
                    ds = GLOBAL.s_CurrentDBA.ExecuteQueryDataSet("spReportWxjsFalse", lRepair_ID);
                    bool CanVisible = Convert.ToBoolean(GMISConfig.GetSysConfigValue(SystemConfigType.全部打印时不显示非客户支付费用));
                    if (CanVisible && ds != null)
                    {

                        try
                        {
                            foreach (DataRow typeRow in ds.Tables[3].Rows)
                            {
                                if (typeRow["SETTLEMENT_COMPANY_TYPE"].ToString() != "1")
                                {
                                    ds.Tables[0].Rows[0]["TOTAL_MONEY"] = Convert.ToDecimal(ds.Tables[0].Rows[0]["TOTAL_MONEY"]) - Convert.ToDecimal(typeRow["TOTAL_RECEIVABLE"]) - Convert.ToDecimal(typeRow["RSBDI_MANHOUR_PREFERENCE"]) - Convert.ToDecimal(typeRow["RSBDI_A_PREFERENCE"]) - Convert.ToDecimal(typeRow["RSBDI_A_MAN_PREFERENCE"]);
                                    typeRow["TOTAL_RECEIVABLE"] = 0;
                                    ds.Tables[0].Rows[0]["RSBDI_MANHOUR_MONEY"] = Convert.ToDecimal(ds.Tables[0].Rows[0]["RSBDI_MANHOUR_MONEY"]) - (Convert.ToDecimal(typeRow["MANHOUR_MONEY"]) + Convert.ToDecimal(typeRow["RSBDI_MANHOUR_PREFERENCE"]));
                                    ds.Tables[0].Rows[0]["RSBDI_ACCESSORY_MONEY"] = Convert.ToDecimal(ds.Tables[0].Rows[0]["RSBDI_ACCESSORY_MONEY"]) - (Convert.ToDecimal(typeRow["ACCESSORY_MONEY"]) - Convert.ToDecimal(typeRow["RSBDI_ACCESSORY2_MONEY"]) + Convert.ToDecimal(typeRow["RSBDI_A_PREFERENCE"]));
                                    ds.Tables[0].Rows[0]["RSBDI_A_MAN_MONEY"] = Convert.ToDecimal(ds.Tables[0].Rows[0]["RSBDI_A_MAN_MONEY"]) - (Convert.ToDecimal(typeRow["ACCESSORY_MAN_MONEY"]) + Convert.ToDecimal(typeRow["RSBDI_A_MAN_PREFERENCE"]));
                                    ds.Tables[0].Rows[0]["RSBDI_ACCESSORY2_MONEY"] = Convert.ToDecimal(ds.Tables[0].Rows[0]["RSBDI_ACCESSORY2_MONEY"]) - Convert.ToDecimal(typeRow["RSBDI_ACCESSORY2_MONEY"]);
                                    ds.Tables[0].Rows[0]["RSBDI_HELP_MONEY"] = Convert.ToDecimal(ds.Tables[0].Rows[0]["RSBDI_HELP_MONEY"]) - Convert.ToDecimal(typeRow["RSBDI_HELP_MONEY"]);
                                    if (ds.Tables[0].Rows[0]["RSBDI_MANHOUR_PREFERENCE"] != System.DBNull.Value && !string.IsNullOrEmpty(ds.Tables[0].Rows[0]["RSBDI_MANHOUR_PREFERENCE"].ToString()))
                                    {
                                        string manhourPreference = (!ds.Tables[0].Rows[0]["RSBDI_MANHOUR_PREFERENCE"].ToString().Contains(":")) ? ds.Tables[0].Rows[0]["RSBDI_MANHOUR_PREFERENCE"].ToString() : ds.Tables[0].Rows[0]["RSBDI_MANHOUR_PREFERENCE"].ToString().Split(':')[1];
                                        ds.Tables[0].Rows[0]["RSBDI_MANHOUR_PREFERENCE"] = string.Format("工时优惠:{0:f2}", Convert.ToDecimal(manhourPreference) - Convert.ToDecimal(typeRow["RSBDI_MANHOUR_PREFERENCE"]));
                                    }
                                    if (ds.Tables[0].Rows[0]["RSBDI_A_PREFERENCE"] != System.DBNull.Value && !string.IsNullOrEmpty(ds.Tables[0].Rows[0]["RSBDI_A_PREFERENCE"].ToString()))
                                    {
                                        string accessoryPreference = (!ds.Tables[0].Rows[0]["RSBDI_A_PREFERENCE"].ToString().Contains(":")) ? ds.Tables[0].Rows[0]["RSBDI_A_PREFERENCE"].ToString() : ds.Tables[0].Rows[0]["RSBDI_A_PREFERENCE"].ToString().Split(':')[1];
                                        ds.Tables[0].Rows[0]["RSBDI_A_PREFERENCE"] = string.Format("材料优惠:{0:f2}", Convert.ToDecimal(accessoryPreference) - Convert.ToDecimal(typeRow["RSBDI_A_PREFERENCE"]));
                                    }
                                    if (ds.Tables[0].Rows[0]["RSBDI_A_MAN_PREFERENCE"] != System.DBNull.Value && !string.IsNullOrEmpty(ds.Tables[0].Rows[0]["RSBDI_A_MAN_PREFERENCE"].ToString()))
                                    {
                                        string managePreference = (!ds.Tables[0].Rows[0]["RSBDI_A_MAN_PREFERENCE"].ToString().Contains(":")) ? ds.Tables[0].Rows[0]["RSBDI_A_MAN_PREFERENCE"].ToString() : ds.Tables[0].Rows[0]["RSBDI_A_MAN_PREFERENCE"].ToString().Split(':')[1];
                                        ds.Tables[0].Rows[0]["RSBDI_A_MAN_PREFERENCE"] = string.Format("管理优惠:{0:f2}", Convert.ToDecimal(managePreference) - Convert.ToDecimal(typeRow["RSBDI_A_MAN_PREFERENCE"]));
                                    }
                                    if (ds.Tables[0].Rows[0]["TOTAL_PREFERENCE"] != System.DBNull.Value && !string.IsNullOrEmpty(ds.Tables[0].Rows[0]["TOTAL_PREFERENCE"].ToString()))
                                    {
                                        string totalPreference = (!ds.Tables[0].Rows[0]["TOTAL_PREFERENCE"].ToString().Contains(":")) ? ds.Tables[0].Rows[0]["TOTAL_PREFERENCE"].ToString() : ds.Tables[0].Rows[0]["TOTAL_PREFERENCE"].ToString().Split(':')[1];
                                        ds.Tables[0].Rows[0]["TOTAL_PREFERENCE"] = string.Format("总优惠费:  {0:f2}", Convert.ToDecimal(totalPreference) - Convert.ToDecimal(typeRow["RSBDI_MANHOUR_PREFERENCE"]) - Convert.ToDecimal(typeRow["RSBDI_A_PREFERENCE"]) - Convert.ToDecimal(typeRow["RSBDI_A_MAN_PREFERENCE"]));
                                    }
                                }
                            }
                        }
                        catch { }
                        foreach (DataRow itemRow in ds.Tables[1].Rows)
                        {
                            if (itemRow["SETTLEMENT_COMPANY_TYPE"].ToString() != "1")
                            {
                                itemRow["REPORT_REPAIR_ITEM_HOUR_CHARGE"] = 0;
                            }
                        }
                        foreach (DataRow materialRow in ds.Tables[2].Rows)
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
                {
                    ds = GLOBAL.s_CurrentDBA.ExecuteQueryDataSet("spReportWxjsFalse", lRepair_ID, lRepair_Type_ID);
                }
            }

			// A null result from either procedure stops here with an error box, before any label
			// is bound.
			if(ds == null)
			{
				MsgBox.Show("获取打印数据出错!","错误!!",MessageBoxButtons.OK,MessageBoxIcon.Error);
				return;
			}
            // Adds the after-discount hour charge for each item row using the header's single
            // rate, e.g. 200 * (1 - 0.1) = 180; items zeroed above give 0.
            if (ds.Tables.Count > 1)
            {
                ds.Tables[1].Columns.Add("SHISHOU_MAN_HOUR_MONEY", typeof(decimal));
                for (int i = 0; i < ds.Tables[1].Rows.Count; i++)
                {
                    ds.Tables[1].Rows[i]["SHISHOU_MAN_HOUR_MONEY"] = Convert.ToDecimal(ds.Tables[1].Rows[i]["REPORT_REPAIR_ITEM_HOUR_CHARGE"]) * (1 - Convert.ToDecimal(ds.Tables[0].Rows[0]["RSBDI_MANHOUR_PREFERENCE_RATE_NUM"]));
                }
            }
            
			//the relations
			DataRelation rlnRepair = new DataRelation("维修项目",ds.Tables[0].Columns["REPAIR_ID"], 
				ds.Tables[1].Columns["REPAIR_ID"]);


            // The relation names are also the DataMember of the detail reports and the prefix of
            // their bindings, such as "维修项目.ROW_INDEX", so a rename must touch all of them; adding
            // a relation requires REPAIR_ID columns of matching type in both tables.
            ds.Relations.Add(rlnRepair);

            DataRelation rlnRepair2 = new DataRelation("使用材料", ds.Tables[0].Columns["REPAIR_ID"],ds.Tables[2].Columns["REPAIR_ID"]);
            ds.Relations.Add(rlnRepair2);
			// Table 0 is the master source; the header bindings below use the data set with a bare
			// column name from this table.
			DataSource = ds.Tables[0];
			//set the details datamembers
			DetailReport_RepairItems.DataMember = "维修项目";
            DetailReport_Used_Accessory.DataMember = "使用材料";

			// These labels read row 0 directly, so an empty header table throws
			// IndexOutOfRangeException here.
			COMPANY_NAME.Text = ds.Tables[0].Rows[0]["COMPANY_NAME"].ToString();
			VEHICLE_NO.Text = ds.Tables[0].Rows[0]["VEHICLE_NUMBER_PLATE"].ToString();
            // The plate is shown twice, once as fixed text above and once through this binding.
            xrLblCph.DataBindings.Add("Text", ds, "VEHICLE_NUMBER_PLATE");
            try
            {
                // DBNull.ToString() is empty, so a DBNull contact phone also falls back to
                // COMPANY_PHONE; the catch swallows errors such as a missing column and leaves
                // PHONE unbound.
                if (ds.Tables[0].Rows[0]["LINKMAN_PHONE"] == null || string.IsNullOrEmpty(ds.Tables[0].Rows[0]["LINKMAN_PHONE"].ToString()))
                    PHONE.DataBindings.Add("Text", ds, "COMPANY_PHONE");
                else
                    PHONE.DataBindings.Add("Text", ds, "LINKMAN_PHONE");
            }
            catch { }
            VIN.DataBindings.Add("Text", ds, "VEHICLE_VIN");
			
			// Mileage is shown with group separators and no decimals, e.g. 12345 becomes
			// "12,345KM".
			RUN_MILEAGE.DataBindings.Add("Text", ds, "REPAIR_MILES","{0:n0}KM");
            //提车日期
			if(objRepairDate==null || objRepairDate is DBNull)
                REPAIR_DATE.DataBindings.Add("Text", ds, "REPAIR_TIME","{0:yyyy/MM/dd}");
			else
				REPAIR_DATE.Text = string.Format("{0:yyyy/MM/dd}",objRepairDate);
			
            ENGINE_NO.DataBindings.Add("Text", ds, "VEHICLE_ENGINE_NUM");
            DESK_CLERK.DataBindings.Add("Text", ds, "USER_NAME");
			
			//model
			VEHICLE_MODEL.Text = ds.Tables[0].Rows[0]["VEHICLE_MODEL_NAME"].ToString();
            //结算日期 
			if (objJsDate == null || objJsDate is DBNull)
                SETTLEMENT_DATE.DataBindings.Add("Text", ds, "RSB_SETTLEMENT_TIME","{0:yyyy/MM/dd}");
			else
				SETTLEMENT_DATE.Text = string.Format("{0:yyyy/MM/dd}",objJsDate);

            // Both the fixed label and the bound label show REPAIR_NUMBER; on the non-blJsd
            // document both end with "*", e.g. "R001*".
            if (blJsd)
            {
                xrLabel_NO.Text = ds.Tables[0].Rows[0]["REPAIR_NUMBER"].ToString();
                xrLblWxgh.DataBindings.Add("Text", ds, "REPAIR_NUMBER");
            }
            else
            {
                xrLabel_NO.Text = ds.Tables[0].Rows[0]["REPAIR_NUMBER"].ToString() + "*";
                xrLblWxgh.DataBindings.Add("Text", ds, "REPAIR_NUMBER", "{0:s}*");
            }
           
            // Pay style is printed only when the procedure returned a PAY_STYLE_NAME column;
            // otherwise the caption cell and the value are both blanked.
            if (ds.Tables[0].Columns.IndexOf("PAY_STYLE_NAME") != -1)
            {
                bool isChongZhang = false;
                if (ds.Tables[0].Columns.IndexOf("CHONG_ZHANG") != -1)
                {
                    // Equals(true) matches only a boxed bool true, so DBNull, 1 or a "True" string
                    // all count as not reversed.
                    if (ds.Tables[0].Rows[0]["CHONG_ZHANG"].Equals(true))
                    {
                        isChongZhang = true;
                    }
                }
                // For a single repair type with rows in table 3 the pay style is blanked; that
                // print gets the type caption added further down instead.
                if (lRepair_Type_ID > 0 && ds.Tables[3].Rows.Count > 0)
                {
                    xrTableCell42.Text = "";
                    lblPayStyleName.Text = "";
                }
                else
                {
                    if (isChongZhang)
                        lblPayStyleName.Text = "冲帐";
                    else
                        lblPayStyleName.DataBindings.Add("Text", ds, "PAY_STYLE_NAME");
                }
            }
            else
            {
                xrTableCell42.Text = "";
                lblPayStyleName.Text = "";
            }

            // Money labels use the n format; the preference labels below are bound without a
            // format because their columns may hold labelled text.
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
            // Receivable prints the caller's amount when it is given for a whole-repair print;
            // GetNumToUpper receives the amount rounded by formatting with n2 and parsing back,
            // e.g. 1234.567 gives "1,234.57" and then 1234.57.
            if (lRepair_Type_ID == 0 && objCzyfje != null && !(objCzyfje is DBNull))
            {
                TOTAL_RECEIVABLE_MONEY.Text = string.Format("{0:n2}", objCzyfje);
                lblDXJE.Text = GMIS_Client.Classes.Misc.GetNumToUpper(Convert.ToDecimal(string.Format("{0:n2}", objCzyfje)));
            }
			else
			{
				TOTAL_RECEIVABLE_MONEY.DataBindings.Add("Text", ds, "TOTAL_RECEIVABLE_MONEY", "{0:n2}");
				// This path parses the header receivable, so a DBNull value there makes
				// Convert.ToDecimal throw outside any catch.
				lblDXJE.Text = GMIS_Client.Classes.Misc.GetNumToUpper(Convert.ToDecimal(string.Format("{0:n2}", ds.Tables[0].Rows[0]["TOTAL_RECEIVABLE_MONEY"])));
			}
			// The total preference is kept only if it contains '优', which the labelled text
			// written above contains; a bare number or empty value is dropped.
			string at = ds.Tables[0].Rows[0]["TOTAL_PREFERENCE"].ToString();
			if(at.IndexOf('优')==-1)
			    at = "";
            //打印结算备注
            if (ds.Tables[0].Rows[0]["RSBDI_REMARK"] == null || ds.Tables[0].Rows[0]["RSBDI_REMARK"] is DBNull || ds.Tables[0].Rows[0]["RSBDI_REMARK"].ToString() == "")
            {
                // Hiding the remark table sets the footer height to that table's height; later
                // steps may still set it to 0.
                tblRemark.Visible = false;
                ReportFooter.Height = tblRemark.Height;
            }
            else
            {
                celRemarkContent.DataBindings.Add("Text", ds, "RSBDI_REMARK");
            }
            // The caption gets the first type row's name in parentheses, and the prepayment row is
            // turned off for type-specific prints.
            if (lRepair_Type_ID > 0 && ds.Tables[3].Rows.Count > 0)
            {
                lblCaption.Text = lblCaption.Text + "(" + ds.Tables[3].Rows[0]["REPAIR_TYPE_NAME"].ToString() + ")";
                m_AllowPrintYfkje = false;
            }
            // The prepayment row shows objYfje and the balance still due, e.g. a receivable of
            // 1000 with a prepayment of 300 prints 700.00.
            if (m_AllowPrintYfkje)
            {
                //预付款
                xrTableCell38.Text = string.Format("{0:n2}", objYfje);
                if (lRepair_Type_ID == 0 && objCzyfje != null && !(objCzyfje is DBNull))
                {
                    xrTableCell48.Text = string.Format("{0:n2}", Convert.ToDecimal(objCzyfje) - objYfje);
                }
                else
                {
                    xrTableCell48.Text = string.Format("{0:n2}", Convert.ToDecimal(ds.Tables[0].Rows[0]["TOTAL_RECEIVABLE_MONEY"]) - objYfje);
                }
                
            }
            else
            {
                // Without the prepayment row, the row is removed and each following footer control
                // moves up by 25 to close its gap.
                xrTable6.Rows.Remove(this.xrTableRow16);
                xrTableRow16.Visible = false;
                
                tblRemark.Top = tblRemark.Top - 25;

                tblRemarkManual.Top = tblRemarkManual.Top - 25;

                xrTable7.Top = xrTable7.Top - 25;
                lblReportRemark.Top = lblReportRemark.Top - 25;
                ReportFooter.Height = 0;
            }
            
            // Moves the manual remark table up another 25 when the remark table is hidden; this
            // runs before the config check, so the shift applies even if the manual table is then
            // hidden.
            tblRemarkManual.Top = tblRemarkManual.Top - (tblRemark.Visible ? 0 : 25);
            // The config value is turned into a string and then a bool, so it must read "True" or
            // "False".
            if (!Convert.ToBoolean(GMISConfig.GetSysConfigValue(SystemConfigType.打印结算备注手写框).ToString())){
                 tblRemarkManual.Visible=false;
                 ReportFooter.Height = 0;
            }
            // xrTable7 and lblReportRemark each move up by 25 for a hidden remark table and by the
            // manual table's height for a hidden manual table, so they stay directly below what is
            // still shown.
            xrTable7.Top = xrTable7.Top - (tblRemark.Visible ? 0 : 25);
            xrTable7.Top = xrTable7.Top - (tblRemarkManual.Visible ? 0 : tblRemarkManual.Height);
            lblReportRemark.Top = lblReportRemark.Top - (tblRemark.Visible ? 0 : 25);
            lblReportRemark.Top = lblReportRemark.Top - (tblRemarkManual.Visible ? 0 : tblRemarkManual.Height);
            // An empty or whitespace config remark hides the label; otherwise its text is printed
            // as it is.
            string strResultRemark = GMISConfig.GetSysConfigValue(SystemConfigType.结算单备注).ToString();
            if (strResultRemark.Trim() == "")
            {
                lblReportRemark.Visible = false;
                ReportFooter.Height = 0;
            }
            else
            {
                lblReportRemark.Text = strResultRemark;
            }

			//if there where no records get rid of the pages
			if(ds.Tables[1].Rows.Count==0)
				DetailReport_RepairItems.Visible = false;
			else
			{
				// Column bindings are added only when item rows exist; the relation path makes
				// each detail line show one child item of the header row.
				DetailReport_RepairItems.Visible = true;
				RI_INDEX.DataBindings.Add("Text",ds,"维修项目.ROW_INDEX","{0:F0}");
				REPAIR_ITEM_NAME.DataBindings.Add("Text",ds,"维修项目.REPORT_REPAIR_ITEM_NAME");
                WORK_CATEGORY_NAME.DataBindings.Add("Text", ds, "维修项目.WORK_CATEGORY_NAME");
				MANHOUR_MONEY1.DataBindings.Add("Text",ds,"维修项目.REPORT_REPAIR_ITEM_HOUR_CHARGE","{0:n}");
                SHISHOU_MAN_HOUR_MONEY.DataBindings.Add("Text", ds, "维修项目.SHISHOU_MAN_HOUR_MONEY", "{0:n}");
                REPAIR_TYPE_NAME.DataBindings.Add("Text", ds, "维修项目.REPAIR_TYPE_NAME");
				// Bound to the header column and not the relation, so every item line shows the
				// same rate, e.g. 0.1 with P2 prints as a percentage near "10.00%".
				PEFRENCE_RATE.DataBindings.Add("Text",ds,"RSBDI_MANHOUR_PREFERENCE_RATE_NUM","{0:P2}");
			}
			// Material bindings follow the same pattern through the second relation, including the
			// prices zeroed earlier for non-"1" rows.
			if(ds.Tables[2].Rows.Count==0)
                DetailReport_Used_Accessory.Visible = false;
			else
			{
                DetailReport_Used_Accessory.Visible = true;
				RA_INDEX.DataBindings.Add("Text",ds,"使用材料.ROW_INDEX","{0:F0}");
				ACCESSORY_CODE.DataBindings.Add("Text",ds,"使用材料.ACCESSORY_ENTITY_NAME_NO");
				ACCESSORY_NAME.DataBindings.Add("Text",ds,"使用材料.ACCESSORY_NAME");
				ACCESSORY_UNIT.DataBindings.Add("Text",ds,"使用材料.ACCESSORY_UNIT_NAME");
				AMOUNT.DataBindings.Add("Text",ds,"使用材料.AMOUNT","{0:f2}");
				PRICE.DataBindings.Add("Text",ds,"使用材料.USED_ITEM_PRICE","{0:n}");
				XJ_MONEY.DataBindings.Add("Text",ds,"使用材料.TOTAL_MONEY","{0:n}");
                REPAIR_TYPE_NAME1.DataBindings.Add("Text", ds, "使用材料.REPAIR_TYPE_NAME");
                USER_NAME.DataBindings.Add("Text", ds, "使用材料.USED_USER_NAME");
			}

			string strJsye = "";
			if (lRepair_Type_ID == 0)
			{
				foreach (DataRow typeRow in ds.Tables[3].Rows)
				{															
						if (string.IsNullOrEmpty(strJsye)) strJsye = typeRow["REPAIR_TYPE_NAME"].ToString().PadLeft(4, '　') + ":" + string.Format("   {0:f2}", typeRow["TOTAL_RECEIVABLE"]);
						else strJsye += "\r\n" + typeRow["REPAIR_TYPE_NAME"].ToString().PadLeft(4, '　') + ":" + string.Format("   {0:f2}", typeRow["TOTAL_RECEIVABLE"]);																							
				}
			}
			// With no type lines the preference text alone is shown; otherwise it is appended
			// below a dashed separator line.
			if (string.IsNullOrEmpty(strJsye)) strJsye = at;
			else
			{
				if (!string.IsNullOrEmpty(at)) strJsye += "\r\n----------------------------------\r\n" + at;					
			}

			// The summary is written as fixed text, so TOTAL_PREFERENCE gets no binding.
			TOTAL_PREFERENCE.Text = strJsye;
		}
	}
}
