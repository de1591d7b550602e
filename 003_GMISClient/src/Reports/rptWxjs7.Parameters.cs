/*
 * Fills a settlement report for one repair from a stored-procedure DataSet and then adjusts the
 * report's layout. SetParameter picks one of two procedures based on blJsd. When the type id is 0
 * and a system setting is on, it takes the amounts of rows whose SETTLEMENT_COMPANY_TYPE is not
 * "1" out of the header totals and zeroes those rows' item and material amounts. It then derives a
 * per-item column, relates tables 0, 1 and 2 by REPAIR_ID, binds header labels, totals and parsed
 * preference values, and moves or hides footer controls according to m_AllowPrintYfkje and further
 * settings. Detail bands with one to seven rows are padded to eight numbered rows in string-typed
 * copies. The code assumes a fixed table order: 0 is a one-row header, 1 holds repair items, 2
 * holds materials and 3 holds per-repair rows.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Drawing.Imaging;
namespace GMIS_Client.Reports
{
    public partial class rptWxjs7 : DevExpress.XtraReports.UI.XtraReport
    {
        /// <summary>
        /// Builds the whole report in a single pass. The caller's objRepairDate and objJsDate
        /// replace the stored dates when they are neither null nor DBNull. For type id 0, objCzyfje
        /// replaces the stored receivable amount. objYfje is shown only while m_AllowPrintYfkje
        /// stays true. Each call moves several controls up by fixed offsets again, so calling it
        /// twice on the same instance shifts them twice.
        /// </summary>
        public void SetParameter(long lRepair_ID, long lRepair_Type_ID,bool blJsd,object objRepairDate,object objJsDate,object objCzyfje,decimal objYfje)
        {
            // A two-element array in which only index 0 is set. With type id 0, the procedure
            // therefore gets the repair id and a null second argument.
            object[] objParams ;
            // Stays null when the procedure returns nothing. That case is handled only after both
            // branches, so the adjustment blocks check for null on their own.
            DataSet myDataSet;            
            // blJsd chooses spReportWxjs. When it is false, spReportWxjsFalse is used and the
            // prepayment row is turned off.
            if (blJsd)
            {
                // Type id 0 is the only case that passes the array form and the only case that can
                // strip non-customer amounts. A non-zero type id passes both ids directly and
                // skips the stripping.
                if (lRepair_Type_ID == 0)
                {
                    objParams = new object[2];
                    objParams[0] = lRepair_ID;
                    myDataSet = GLOBAL.s_CurrentDBA.ExecuteQueryDataSet("spReportWxjs", objParams);                   

                    #region 全部打印时不显示的非客户支付
                    // The setting is passed through Convert.ToBoolean. Stripping happens only when
                    // the setting is true and a DataSet was returned.
                    if (myDataSet != null && Convert.ToBoolean(GMISConfig.GetSysConfigValue(SystemConfigType.全部打印时不显示非客户支付费用)))
                    {  
                     
                       
                        #region 将维修项目、使用材料及结算单放到一起

                          //针对该种结算单   RsbdMiddleInfo没有维修单id差异，所以全部打印时，该单剔除了非客户结算的维修单
                        try
                        {
                            // Each table-3 row whose SETTLEMENT_COMPANY_TYPE text is not "1" is
                            // subtracted from the single header row. The surrounding empty catch
                            // ends the loop without a message on any exception, for example a
                            // DBNull that cannot convert. Any subtractions already applied stay in
                            // place.
                            foreach (DataRow RepaireBaseInfo in myDataSet.Tables[3].Rows)
                            {
                                if (RepaireBaseInfo["SETTLEMENT_COMPANY_TYPE"].ToString() != "1")
                                {
                                    // The header total loses the row's receivable and all three of
                                    // its preferences. Example: 1000 − 200 − 10 − 5 − 2 = 783.
                                    myDataSet.Tables[0].Rows[0]["TOTAL_MONEY"] = Convert.ToDecimal(myDataSet.Tables[0].Rows[0]["TOTAL_MONEY"]) - Convert.ToDecimal(RepaireBaseInfo["TOTAL_RECEIVABLE"]) - Convert.ToDecimal(RepaireBaseInfo["RSBDI_MANHOUR_PREFERENCE"]) - Convert.ToDecimal(RepaireBaseInfo["RSBDI_A_PREFERENCE"]) - Convert.ToDecimal(RepaireBaseInfo["RSBDI_A_MAN_PREFERENCE"]);
                                    // The row's receivable is zeroed only after the line above has
                                    // used it. Reversing these two lines would subtract 0.
                                    RepaireBaseInfo["TOTAL_RECEIVABLE"] = 0;

                                    // Hour money loses the row's hour money plus its hour
                                    // preference. Example: 300 − (80 + 10) = 210.
                                    myDataSet.Tables[0].Rows[0]["RSBDI_MANHOUR_MONEY"] = Convert.ToDecimal(myDataSet.Tables[0].Rows[0]["RSBDI_MANHOUR_MONEY"]) - (Convert.ToDecimal(RepaireBaseInfo["MANHOUR_MONEY"]) + Convert.ToDecimal(RepaireBaseInfo["RSBDI_MANHOUR_PREFERENCE"]));
                                    // Accessory money loses the row's accessory money minus its
                                    // ACCESSORY2 part, plus its accessory preference. Example: 500
                                    // − (120 − 20 + 5) = 395. The ACCESSORY2 part comes off its
                                    // own header field on the next lines instead.
                                    myDataSet.Tables[0].Rows[0]["RSBDI_ACCESSORY_MONEY"] = Convert.ToDecimal(myDataSet.Tables[0].Rows[0]["RSBDI_ACCESSORY_MONEY"]) - (Convert.ToDecimal(RepaireBaseInfo["ACCESSORY_MONEY"]) - Convert.ToDecimal(RepaireBaseInfo["RSBDI_ACCESSORY2_MONEY"]) + Convert.ToDecimal(RepaireBaseInfo["RSBDI_A_PREFERENCE"]));
                                    myDataSet.Tables[0].Rows[0]["RSBDI_A_MAN_MONEY"] = Convert.ToDecimal(myDataSet.Tables[0].Rows[0]["RSBDI_A_MAN_MONEY"]) - (Convert.ToDecimal(RepaireBaseInfo["ACCESSORY_MAN_MONEY"]) + Convert.ToDecimal(RepaireBaseInfo["RSBDI_A_MAN_PREFERENCE"]));
                                    myDataSet.Tables[0].Rows[0]["RSBDI_ACCESSORY2_MONEY"] = Convert.ToDecimal(myDataSet.Tables[0].Rows[0]["RSBDI_ACCESSORY2_MONEY"]) - Convert.ToDecimal(RepaireBaseInfo["RSBDI_ACCESSORY2_MONEY"]);
                                    // Trailing text on this statement continues on the next line.
                                    // Only the row's help money is subtracted here.
                                    myDataSet.Tables[0].Rows[0]["RSBDI_HELP_MONEY"] = Convert.ToDecimal(myDataSet.Tables[0].Rows[0]["RSBDI_HELP_MONEY"]) -
                                Convert.ToDecimal(RepaireBaseInfo["RSBDI_HELP_MONEY"]); //救援费

                                    // The header preference fields hold text, either a bare number
                                    // or "label:number". They are adjusted only when the field is
                                    // neither DBNull nor empty. An empty field is left untouched
                                    // and later parses to 0.
                                    if (myDataSet.Tables[0].Rows[0]["RSBDI_MANHOUR_PREFERENCE"] != DBNull.Value && !string.IsNullOrEmpty(myDataSet.Tables[0].Rows[0]["RSBDI_MANHOUR_PREFERENCE"].ToString()))
                                    {
                                        string hourPrefenceValue;
                                        // A bare number is used as it is. Otherwise the part after
                                        // the first colon is taken, so "工时优惠:12.50" gives "12.50".
                                        if (!myDataSet.Tables[0].Rows[0]["RSBDI_MANHOUR_PREFERENCE"].ToString().Contains(":"))
                                            hourPrefenceValue = myDataSet.Tables[0].Rows[0]["RSBDI_MANHOUR_PREFERENCE"].ToString();
                                        else
                                            hourPrefenceValue = myDataSet.Tables[0].Rows[0]["RSBDI_MANHOUR_PREFERENCE"].ToString().Split(':')[1];
                                        // The field is rewritten with its label and two decimals.
                                        // Example: 12.50 − 2.50 gives "工时优惠:10.00". From then on
                                        // it contains a colon, so later rows take the Split
                                        // branch.
                                        myDataSet.Tables[0].Rows[0]["RSBDI_MANHOUR_PREFERENCE"] = string.Format("工时优惠:{0:f2}",
                                             Convert.ToDecimal(hourPrefenceValue) - Convert.ToDecimal(RepaireBaseInfo["RSBDI_MANHOUR_PREFERENCE"]));
                                    }
                                    if (myDataSet.Tables[0].Rows[0]["RSBDI_A_PREFERENCE"] != DBNull.Value && !string.IsNullOrEmpty(myDataSet.Tables[0].Rows[0]["RSBDI_A_PREFERENCE"].ToString()))
                                    {
                                        string accePrefenceValue;
                                        if (!myDataSet.Tables[0].Rows[0]["RSBDI_A_PREFERENCE"].ToString().Contains(":"))
                                            accePrefenceValue = myDataSet.Tables[0].Rows[0]["RSBDI_A_PREFERENCE"].ToString();
                                        else
                                            accePrefenceValue = myDataSet.Tables[0].Rows[0]["RSBDI_A_PREFERENCE"].ToString().Split(':')[1];
                                        // Same parse, subtract and relabel steps, applied to the
                                        // accessory preference using the row's RSBDI_A_PREFERENCE.
                                        myDataSet.Tables[0].Rows[0]["RSBDI_A_PREFERENCE"] = string.Format("材料优惠:{0:f2}",
                                             Convert.ToDecimal(accePrefenceValue) - Convert.ToDecimal(RepaireBaseInfo["RSBDI_A_PREFERENCE"]));
                                    }

                                    if (myDataSet.Tables[0].Rows[0]["RSBDI_A_MAN_PREFERENCE"] != DBNull.Value && !string.IsNullOrEmpty(myDataSet.Tables[0].Rows[0]["RSBDI_A_MAN_PREFERENCE"].ToString()))
                                    {
                                        string accePrefenceValue;
                                        if (!myDataSet.Tables[0].Rows[0]["RSBDI_A_MAN_PREFERENCE"].ToString().Contains(":"))
                                            accePrefenceValue = myDataSet.Tables[0].Rows[0]["RSBDI_A_MAN_PREFERENCE"].ToString();
                                        else
                                            accePrefenceValue = myDataSet.Tables[0].Rows[0]["RSBDI_A_MAN_PREFERENCE"].ToString().Split(':')[1];
                                        // Same steps for RSBDI_A_MAN_PREFERENCE, relabelled with
                                        // its own prefix.
                                        myDataSet.Tables[0].Rows[0]["RSBDI_A_MAN_PREFERENCE"] = string.Format("管理优惠:{0:f2}",
                                             Convert.ToDecimal(accePrefenceValue) - Convert.ToDecimal(RepaireBaseInfo["RSBDI_A_MAN_PREFERENCE"]));
                                    }
                                    // The total preference loses all three of the row's
                                    // preferences together. Example: 27.50 − (2.50 + 1 + 0.50) =
                                    // 23.50.
                                    if (myDataSet.Tables[0].Rows[0]["TOTAL_PREFERENCE"] != DBNull.Value && !string.IsNullOrEmpty(myDataSet.Tables[0].Rows[0]["TOTAL_PREFERENCE"].ToString()))
                                    {
                                        string totalPrefenceValue;
                                        if (!myDataSet.Tables[0].Rows[0]["TOTAL_PREFERENCE"].ToString().Contains(":"))
                                            totalPrefenceValue = myDataSet.Tables[0].Rows[0]["TOTAL_PREFERENCE"].ToString();
                                        else
                                            totalPrefenceValue = myDataSet.Tables[0].Rows[0]["TOTAL_PREFERENCE"].ToString().Split(':')[1];
                                        // The two spaces after the colon become leading spaces of
                                        // the next Split result. Convert.ToDecimal accepts leading
                                        // white space, so a later row still parses this value.
                                        myDataSet.Tables[0].Rows[0]["TOTAL_PREFERENCE"] = string.Format("总优惠费:  {0:f2}",
                                             Convert.ToDecimal(totalPrefenceValue) - Convert.ToDecimal(RepaireBaseInfo["RSBDI_MANHOUR_PREFERENCE"]) - Convert.ToDecimal(RepaireBaseInfo["RSBDI_A_PREFERENCE"]) - Convert.ToDecimal(RepaireBaseInfo["RSBDI_A_MAN_PREFERENCE"]));
                                    }
                                }

                            }

                        } catch { }

                        // 剔除非客户支付维修项目
                        foreach (DataRow repairItem in myDataSet.Tables[1].Rows)
                        {
                            // Non-customer items keep their row but show a charge of 0. The
                            // derived column computed later then also comes out as 0 for them.
                            if (repairItem["SETTLEMENT_COMPANY_TYPE"].ToString() != "1")
                            {
                                repairItem["REPORT_REPAIR_ITEM_HOUR_CHARGE"] = 0;
                            }
                        }
                        // 剔除非客户支付使用材料
                        foreach (DataRow accUsed in myDataSet.Tables[2].Rows)
                        {
                            // Non-customer materials keep their row and AMOUNT, but their price
                            // and line total are set to 0.
                            if (accUsed["SETTLEMENT_COMPANY_TYPE"].ToString() != "1")
                            {
                                accUsed["USED_ITEM_PRICE"] = 0;
                                accUsed["TOTAL_MONEY"] = 0;
                            }
                        }

                        #endregion
                    }

                        #endregion

                }
                else
                {
                    // Typed repairs pass both ids and print every row with its stored amounts.
                    myDataSet = GLOBAL.s_CurrentDBA.ExecuteQueryDataSet("spReportWxjs", lRepair_ID, lRepair_Type_ID);
                }
            }
            else
            {
                // Without blJsd, the prepayment row is never printed, whatever the field held
                // before.
                m_AllowPrintYfkje = false;
                if (lRepair_Type_ID == 0)
                {
                    objParams = new object[2];
                    objParams[0] = lRepair_ID;
                    myDataSet = GLOBAL.s_CurrentDBA.ExecuteQueryDataSet("spReportWxjsFalse", objParams);

                    #region 全部打印时不显示的非客户支付
                    // Performs the same stripping as the blJsd branch, on the other procedure's
                    // result. Any change to the arithmetic above has to be made here as well.
                    if (myDataSet != null && Convert.ToBoolean(GMISConfig.GetSysConfigValue(SystemConfigType.全部打印时不显示非客户支付费用)))
                    {
                        #region 将维修项目、使用材料及结算单放到一起
                        // 针对该种结算单   RsbdMiddleInfo没有维修单id差异，所以全部打印时，该单剔除了非客户结算的维修单
                        try
                        {
                            foreach (DataRow RepaireBaseInfo in myDataSet.Tables[3].Rows)
                            {
                                if (RepaireBaseInfo["SETTLEMENT_COMPANY_TYPE"].ToString() != "1")
                                {
                                    // Same total arithmetic as the blJsd branch. Example: 1000 −
                                    // 200 − 10 − 5 − 2 = 783.
                                    myDataSet.Tables[0].Rows[0]["TOTAL_MONEY"] = Convert.ToDecimal(myDataSet.Tables[0].Rows[0]["TOTAL_MONEY"]) - Convert.ToDecimal(RepaireBaseInfo["TOTAL_RECEIVABLE"]) - Convert.ToDecimal(RepaireBaseInfo["RSBDI_MANHOUR_PREFERENCE"]) - Convert.ToDecimal(RepaireBaseInfo["RSBDI_A_PREFERENCE"]) - Convert.ToDecimal(RepaireBaseInfo["RSBDI_A_MAN_PREFERENCE"]);
                                    RepaireBaseInfo["TOTAL_RECEIVABLE"] = 0;

                                    myDataSet.Tables[0].Rows[0]["RSBDI_MANHOUR_MONEY"] = Convert.ToDecimal(myDataSet.Tables[0].Rows[0]["RSBDI_MANHOUR_MONEY"]) - (Convert.ToDecimal(RepaireBaseInfo["MANHOUR_MONEY"]) + Convert.ToDecimal(RepaireBaseInfo["RSBDI_MANHOUR_PREFERENCE"]));
                                    myDataSet.Tables[0].Rows[0]["RSBDI_ACCESSORY_MONEY"] = Convert.ToDecimal(myDataSet.Tables[0].Rows[0]["RSBDI_ACCESSORY_MONEY"]) - (Convert.ToDecimal(RepaireBaseInfo["ACCESSORY_MONEY"]) - Convert.ToDecimal(RepaireBaseInfo["RSBDI_ACCESSORY2_MONEY"]) + Convert.ToDecimal(RepaireBaseInfo["RSBDI_A_PREFERENCE"]));
                                    myDataSet.Tables[0].Rows[0]["RSBDI_A_MAN_MONEY"] = Convert.ToDecimal(myDataSet.Tables[0].Rows[0]["RSBDI_A_MAN_MONEY"]) - (Convert.ToDecimal(RepaireBaseInfo["ACCESSORY_MAN_MONEY"]) + Convert.ToDecimal(RepaireBaseInfo["RSBDI_A_MAN_PREFERENCE"]));
                                    myDataSet.Tables[0].Rows[0]["RSBDI_ACCESSORY2_MONEY"] = Convert.ToDecimal(myDataSet.Tables[0].Rows[0]["RSBDI_ACCESSORY2_MONEY"]) - Convert.ToDecimal(RepaireBaseInfo["RSBDI_ACCESSORY2_MONEY"]);
                                    myDataSet.Tables[0].Rows[0]["RSBDI_HELP_MONEY"] = Convert.ToDecimal(myDataSet.Tables[0].Rows[0]["RSBDI_HELP_MONEY"]) - Convert.ToDecimal(RepaireBaseInfo["RSBDI_HELP_MONEY"]); //救援费

                                    if (myDataSet.Tables[0].Rows[0]["RSBDI_MANHOUR_PREFERENCE"] != DBNull.Value && !string.IsNullOrEmpty(myDataSet.Tables[0].Rows[0]["RSBDI_MANHOUR_PREFERENCE"].ToString()))
                                    {
                                        string hourPrefenceValue;
                                        if (!myDataSet.Tables[0].Rows[0]["RSBDI_MANHOUR_PREFERENCE"].ToString().Contains(":"))
                                            hourPrefenceValue = myDataSet.Tables[0].Rows[0]["RSBDI_MANHOUR_PREFERENCE"].ToString();
                                        else
                                            hourPrefenceValue = myDataSet.Tables[0].Rows[0]["RSBDI_MANHOUR_PREFERENCE"].ToString().Split(':')[1];
                                        myDataSet.Tables[0].Rows[0]["RSBDI_MANHOUR_PREFERENCE"] = string.Format("工时优惠:{0:f2}", Convert.ToDecimal(hourPrefenceValue) - Convert.ToDecimal(RepaireBaseInfo["RSBDI_MANHOUR_PREFERENCE"]));
                                    }
                                    if (myDataSet.Tables[0].Rows[0]["RSBDI_A_PREFERENCE"] != DBNull.Value && !string.IsNullOrEmpty(myDataSet.Tables[0].Rows[0]["RSBDI_A_PREFERENCE"].ToString()))
                                    {
                                        string accePrefenceValue;
                                        if (!myDataSet.Tables[0].Rows[0]["RSBDI_A_PREFERENCE"].ToString().Contains(":"))
                                            accePrefenceValue = myDataSet.Tables[0].Rows[0]["RSBDI_A_PREFERENCE"].ToString();
                                        else
                                            accePrefenceValue = myDataSet.Tables[0].Rows[0]["RSBDI_A_PREFERENCE"].ToString().Split(':')[1];
                                        myDataSet.Tables[0].Rows[0]["RSBDI_A_PREFERENCE"] = string.Format("材料优惠:{0:f2}", Convert.ToDecimal(accePrefenceValue) - Convert.ToDecimal(RepaireBaseInfo["RSBDI_A_PREFERENCE"]));
                                    }

                                    if (myDataSet.Tables[0].Rows[0]["RSBDI_A_MAN_PREFERENCE"] != DBNull.Value && !string.IsNullOrEmpty(myDataSet.Tables[0].Rows[0]["RSBDI_A_MAN_PREFERENCE"].ToString()))
                                    {
                                        string accePrefenceValue;
                                        if (!myDataSet.Tables[0].Rows[0]["RSBDI_A_MAN_PREFERENCE"].ToString().Contains(":"))
                                            accePrefenceValue = myDataSet.Tables[0].Rows[0]["RSBDI_A_MAN_PREFERENCE"].ToString();
                                        else
                                            accePrefenceValue = myDataSet.Tables[0].Rows[0]["RSBDI_A_MAN_PREFERENCE"].ToString().Split(':')[1];
                                        myDataSet.Tables[0].Rows[0]["RSBDI_A_MAN_PREFERENCE"] = string.Format("管理优惠:{0:f2}", Convert.ToDecimal(accePrefenceValue) - Convert.ToDecimal(RepaireBaseInfo["RSBDI_A_MAN_PREFERENCE"]));
                                    }
                                    if (myDataSet.Tables[0].Rows[0]["TOTAL_PREFERENCE"] != DBNull.Value && !string.IsNullOrEmpty(myDataSet.Tables[0].Rows[0]["TOTAL_PREFERENCE"].ToString()))
                                    {
                                        string totalPrefenceValue;
                                        if (!myDataSet.Tables[0].Rows[0]["TOTAL_PREFERENCE"].ToString().Contains(":"))
                                            totalPrefenceValue = myDataSet.Tables[0].Rows[0]["TOTAL_PREFERENCE"].ToString();
                                        else
                                            totalPrefenceValue = myDataSet.Tables[0].Rows[0]["TOTAL_PREFERENCE"].ToString().Split(':')[1];
                                        myDataSet.Tables[0].Rows[0]["TOTAL_PREFERENCE"] = string.Format("总优惠费:  {0:f2}", Convert.ToDecimal(totalPrefenceValue) - Convert.ToDecimal(RepaireBaseInfo["RSBDI_MANHOUR_PREFERENCE"]) - Convert.ToDecimal(RepaireBaseInfo["RSBDI_A_PREFERENCE"]) - Convert.ToDecimal(RepaireBaseInfo["RSBDI_A_MAN_PREFERENCE"]));
                                    }
                                }

                            }

                        }
                        catch { }

                        // 剔除非客户支付维修项目
                        foreach (DataRow repairItem in myDataSet.Tables[1].Rows)
                        {
                            if (repairItem["SETTLEMENT_COMPANY_TYPE"].ToString() != "1")
                            {
                                repairItem["REPORT_REPAIR_ITEM_HOUR_CHARGE"] = 0;
                            }
                        }
                        // 剔除非客户支付使用材料
                        foreach (DataRow accUsed in myDataSet.Tables[2].Rows)
                        {
                            if (accUsed["SETTLEMENT_COMPANY_TYPE"].ToString() != "1")
                            {
                                accUsed["USED_ITEM_PRICE"] = 0;
                                accUsed["TOTAL_MONEY"] = 0;
                            }
                        }

                        #endregion
                    }

                        #endregion

                }
                else
                {
                    // Typed repairs in the non-Jsd path pass both ids and are not stripped.
                    myDataSet = GLOBAL.s_CurrentDBA.ExecuteQueryDataSet("spReportWxjsFalse", lRepair_ID, lRepair_Type_ID);
                }
            }

            // A null result from either procedure shows an error box and returns. The report then
            // keeps no data source and no bindings.
            if (myDataSet == null)
            {
                MsgBox.Show("获取打印数据出错!","错误!!",MessageBoxButtons.OK,MessageBoxIcon.Error);
                return;
            }

            #region 数据源设置
            // The derived column is added only when there is a second table. The code after this
            // block indexes tables 1, 2 and 3 without checking.
            if(myDataSet.Tables.Count>1){
                // Each item's charge is multiplied by one minus the header rate. Example: 200 × (1
                // − 0.1) = 180. Because this runs after stripping, zeroed items get 0.
                myDataSet.Tables[1].Columns.Add("SHISHOU_MAN_HOUR_MONEY", typeof(decimal));
                for (int i = 0; i < myDataSet.Tables[1].Rows.Count; i++)
                {
                    myDataSet.Tables[1].Rows[i]["SHISHOU_MAN_HOUR_MONEY"] =
                        Convert.ToDecimal(myDataSet.Tables[1].Rows[i]["REPORT_REPAIR_ITEM_HOUR_CHARGE"])
                        * (1 - Convert.ToDecimal(myDataSet.Tables[0].Rows[0]["RSBDI_MANHOUR_PREFERENCE_RATE_NUM"]));
                }
            }
            

            // The relation names serve two purposes: they are the detail bands' DataMember, and
            // they are the prefix in "name.column" binding paths. REPAIR_ID must exist with
            // matching types in table 0 and in tables 1 and 2, or adding the relation throws.
            DataRelation relation = new DataRelation("维修项目", myDataSet.Tables[0].Columns["REPAIR_ID"], myDataSet.Tables[1].Columns["REPAIR_ID"]);
            myDataSet.Relations.Add(relation);
            relation = new DataRelation("使用材料", myDataSet.Tables[0].Columns["REPAIR_ID"], myDataSet.Tables[2].Columns["REPAIR_ID"]);
            myDataSet.Relations.Add(relation);
            

            // The header row drives the report body. The detail bands reach tables 1 and 2 through
            // the two relations.
            this.DataSource = myDataSet.Tables[0];
            this.DetailReport_RepairItems.DataMember = "维修项目";
            this.DetailReport_Used_Accessory.DataMember = "使用材料";

            // These labels get fixed text taken from header row 0, not a binding.
            COMPANY_NAME.Text = myDataSet.Tables[0].Rows[0]["COMPANY_NAME"].ToString();
            VEHICLE_NO.Text = myDataSet.Tables[0].Rows[0]["VEHICLE_NUMBER_PLATE"].ToString();

            xrLblCph.DataBindings.Add("Text", myDataSet, "VEHICLE_NUMBER_PLATE");
            try
            {
                // A DataRow indexer returns DBNull rather than null for a missing value. DBNull's
                // empty text sends the binding to COMPANY_PHONE. If either phone column is
                // missing, the empty catch leaves the phone label unbound.
                if (myDataSet.Tables[0].Rows[0]["LINKMAN_PHONE"] == null || string.IsNullOrEmpty(myDataSet.Tables[0].Rows[0]["LINKMAN_PHONE"].ToString()))
                    PHONE.DataBindings.Add("Text", myDataSet, "COMPANY_PHONE");
                else
                    PHONE.DataBindings.Add("Text", myDataSet, "LINKMAN_PHONE");
            }
            catch { }

            VIN.DataBindings.Add("Text", myDataSet, "VEHICLE_VIN");
            // The mileage is shown without decimals and followed by KM. Example: 12345 prints as
            // 12,345KM, using the current culture's group separator.
            RUN_MILEAGE.DataBindings.Add("Text", myDataSet, "REPAIR_MILES", "{0:n0}KM");

            // A caller-supplied repair date is written as fixed text. Otherwise the stored
            // REPAIR_TIME is bound in the same yyyy/MM/dd format.
            if (objRepairDate == null || objRepairDate is DBNull)
                REPAIR_DATE.DataBindings.Add("Text", myDataSet, "REPAIR_TIME", "{0:yyyy/MM/dd}");
            else
                REPAIR_DATE.Text = string.Format("{0:yyyy/MM/dd}", objRepairDate);

            ENGINE_NO.DataBindings.Add("Text", myDataSet, "VEHICLE_ENGINE_NUM");
            SONGXIUREN.Text = myDataSet.Tables[0].Rows[0]["LINKMAN_NAME"].ToString();
            VEHICLE_MODEL.Text = myDataSet.Tables[0].Rows[0]["VEHICLE_MODEL_NAME"].ToString();

            // Same override rule for the settlement date, falling back to RSB_SETTLEMENT_TIME.
            if (objJsDate == null || objJsDate is DBNull)
                SETTLEMENT_DATE.DataBindings.Add("Text", myDataSet, "RSB_SETTLEMENT_TIME", "{0:yyyy/MM/dd}");
            else
                SETTLEMENT_DATE.Text = string.Format("{0:yyyy/MM/dd}", objJsDate);

            // The repair number is printed as stored for blJsd and with a trailing "*" otherwise.
            // Example: R001 becomes R001*.
            if (blJsd)
            {
                xrLabel_NO.Text = myDataSet.Tables[0].Rows[0]["REPAIR_NUMBER"].ToString();
                xrLblWxgh.DataBindings.Add("Text", myDataSet, "REPAIR_NUMBER");
            }
            else
            {
                xrLabel_NO.Text = myDataSet.Tables[0].Rows[0]["REPAIR_NUMBER"].ToString() + "*";
                // The "*" sits outside the placeholder, so it is appended literally after the
                // bound number. This keeps the bound label matching xrLabel_NO.
                xrLblWxgh.DataBindings.Add("Text", myDataSet, "REPAIR_NUMBER", "{0:s}*");
            }

            #region 冲帐处理
            // The pay-style cells are filled only when the header has a PAY_STYLE_NAME column.
            // Otherwise both cells are blanked.
            if (myDataSet.Tables[0].Columns.IndexOf("PAY_STYLE_NAME") != -1)
            {
                bool bCZ = false; 
                if (myDataSet.Tables[0].Columns.IndexOf("CHONG_ZHANG") !=-1)
                {
                    // The test is true only for a boxed true. False, DBNull or any other value
                    // keeps bCZ false, and the pay style is then bound.
                    if(myDataSet.Tables[0].Rows[0]["CHONG_ZHANG"].Equals(true)){ bCZ = true;}
                   
                }

                // A typed repair with table-3 rows blanks the pay-style cells. This check reads
                // table 3 and so depends on it existing.
                if ((lRepair_Type_ID > 0) && (myDataSet.Tables[3].Rows.Count > 0))
                {
                    xrTableCell42.Text = "";
                    lblPayStyleName.Text = "";
                }
                else
                {
                    // A set CHONG_ZHANG flag replaces the bound pay style with fixed text.
                    if (bCZ)
                        lblPayStyleName.Text = "冲帐";
                    else 
                        lblPayStyleName.DataBindings.Add("Text", myDataSet, "PAY_STYLE_NAME");
                }
            }
            else
            {
                xrTableCell42.Text = "";
                lblPayStyleName.Text = "";
            }
            #endregion

            //工时费
            MANHOUR_MONEY.DataBindings.Add("Text", myDataSet, "RSBDI_MANHOUR_MONEY", "{0:n}");
            //材料费
            ACCESSORY_MONEY.DataBindings.Add("Text", myDataSet, "RSBDI_ACCESSORY_MONEY", "{0:n}");
            //管理费
            ACCESSORY_MAN_MONEY.DataBindings.Add("Text", myDataSet, "RSBDI_A_MAN_MONEY", "{0:n}");
            //救援费
            ACCESSORY2_MONEY.DataBindings.Add("Text", myDataSet, "RSBDI_ACCESSORY2_MONEY", "{0:n}");
            //比例制的工时材料优惠
            decimal manHourPreference = 0;
            // The number is taken after the first colon. IndexOf returns −1 when there is no
            // colon, so Substring(0) keeps the whole text. Examples: "工时优惠:10.00" gives 10.00,
            // "12.5" gives 12.5, and blank or DBNull gives 0.
            if (myDataSet.Tables[0].Rows[0]["RSBDI_MANHOUR_PREFERENCE"].ToString().Trim() != "")
                manHourPreference = Convert.ToDecimal(myDataSet.Tables[0].Rows[0]["RSBDI_MANHOUR_PREFERENCE"].ToString().Substring(myDataSet.Tables[0].Rows[0]["RSBDI_MANHOUR_PREFERENCE"].ToString().IndexOf(":") + 1));
            decimal accessoryPreference = 0;
            // Parsed the same way from the accessory preference text, which may already have been
            // relabelled by the stripping step.
            if (myDataSet.Tables[0].Rows[0]["RSBDI_A_PREFERENCE"].ToString().Trim() != "")
                accessoryPreference = Convert.ToDecimal(myDataSet.Tables[0].Rows[0]["RSBDI_A_PREFERENCE"].ToString().Substring(myDataSet.Tables[0].Rows[0]["RSBDI_A_PREFERENCE"].ToString().IndexOf(":") + 1));
            decimal manPreference = 0;
            // Parsed the same way from the RSBDI_A_MAN_PREFERENCE text.
            if (myDataSet.Tables[0].Rows[0]["RSBDI_A_MAN_PREFERENCE"].ToString().Trim() != "")
                manPreference = Convert.ToDecimal(myDataSet.Tables[0].Rows[0]["RSBDI_A_MAN_PREFERENCE"].ToString().Substring(myDataSet.Tables[0].Rows[0]["RSBDI_A_MAN_PREFERENCE"].ToString().IndexOf(":") + 1));

            // These cells show the parsed numbers rather than the labelled strings. Example: 10
            // prints as 10.00.
            MANHOUR_PREFERENCE.Text = manHourPreference.ToString("N2");
            ACCESSORY_PREFERENCE.Text = accessoryPreference.ToString("N2");
            MAN_PREFERENCE.Text = manPreference.ToString("N2");

            //总计
            TOTAL_MONEY.DataBindings.Add("Text", myDataSet, "TOTAL_MONEY", "{0:n}");
            // For type id 0, a non-null objCzyfje replaces the stored receivable, both for the
            // amount and for lblDXJE.
            if (lRepair_Type_ID == 0 && objCzyfje != null && !(objCzyfje is DBNull))
            {
                TOTAL_RECEIVABLE_MONEY.Text = string.Format("{0:n2}", objCzyfje);
                // Formatting with n2 and parsing back rounds to two decimals first. Example:
                // 1234.567 becomes "1,234.57" and then 1234.57 before GetNumToUpper is called.
                lblDXJE.Text = Classes.Misc.GetNumToUpper(Convert.ToDecimal(string.Format("{0:n2}", objCzyfje)));
            }
            else
            {
                // Otherwise the stored TOTAL_RECEIVABLE_MONEY is bound, and lblDXJE gets the same
                // two-decimal rounding on the stored value.
                TOTAL_RECEIVABLE_MONEY.DataBindings.Add("Text", myDataSet, "TOTAL_RECEIVABLE_MONEY", "{0:n2}");
                //大写金额
                lblDXJE.Text = Classes.Misc.GetNumToUpper(Convert.ToDecimal(string.Format("{0:n2}", myDataSet.Tables[0].Rows[0]["TOTAL_RECEIVABLE_MONEY"])));
            }

            string string_youhui = myDataSet.Tables[0].Rows[0]["TOTAL_PREFERENCE"].ToString();
            if (string_youhui.IndexOf('优') == -1)
                string_youhui = "";

            //备注
            if ((myDataSet.Tables[0].Rows[0]["RSBDI_REMARK"] == null) || (myDataSet.Tables[0].Rows[0]["RSBDI_REMARK"] is DBNull) || (myDataSet.Tables[0].Rows[0]["RSBDI_REMARK"].ToString() == ""))
            {
                // An empty or DBNull remark hides the remark table. The footer height is set to
                // that table's height, and later steps may change it again.
                tblRemark.Visible = false;
                ReportFooter.Height = tblRemark.Height;
            }
            else
            {
                celRemarkContent.DataBindings.Add("Text", myDataSet, "RSBDI_REMARK");
            }

            //预付款信息
            if (lRepair_Type_ID > 0 && myDataSet.Tables[3].Rows.Count > 0)
            {
                // A typed repair with table-3 rows adds the first row's type name to the caption
                // in parentheses and turns off the prepayment row. Example: "Title" becomes
                // "Title(X)".
                lblCaption.Text = lblCaption.Text + "(" + myDataSet.Tables[3].Rows[0]["REPAIR_TYPE_NAME"].ToString() + ")";
                m_AllowPrintYfkje = false;
            }

            // This field is only ever set to false in this method. The prepayment row prints only
            // if it was true beforehand and neither the non-Jsd path nor the typed-caption case
            // cleared it.
            if (m_AllowPrintYfkje)
            {
                xrTableCell38.Text = string.Format("{0:n2}", objYfje);
                if (lRepair_Type_ID == 0 && objCzyfje != null && !(objCzyfje is DBNull))
                {
                    // The balance is the caller amount minus the prepayment. Example: 1500 − 500
                    // prints as 1,000.00.
                    xrTableCell48.Text = string.Format("{0:n2}",Convert.ToDecimal(objCzyfje) - objYfje);
                }
                else
                {
                    // Without a caller amount, the stored receivable is used instead. Example: 800
                    // − 300 gives 500.00.
                    xrTableCell48.Text = string.Format("{0:n2}", Convert.ToDecimal(myDataSet.Tables[0].Rows[0]["TOTAL_RECEIVABLE_MONEY"]) - objYfje);
                }
            }
            else
            {
                // Removing the prepayment row leaves a gap, so each control below it moves up 25
                // units.
                xrTable6.Rows.Remove(xrTableRow16);
                xrTableRow16.Visible = false;
                tblRemark.Top -= 25;
                tblRemarkManual.Top -= 25;
                xrTable7.Top -= 25;
                lblReportRemark.Top -= 25;
                ReportFooter.Height = 0;
            }

            // The manual remark table moves up another 25 units when the remark table was hidden.
            tblRemarkManual.Top -= (tblRemark.Visible == true) ? 0 : 25;

            //结算打印备注手写框
            if (!Convert.ToBoolean(GMISConfig.GetSysConfigValue(SystemConfigType.打印结算备注手写框).ToString()))
            {
                // When the handwritten-box setting is false, the manual remark table is hidden and
                // the footer height is set to 0.
                tblRemarkManual.Visible = false;
                ReportFooter.Height = 0;
            }
            //签字行
            xrTable7.Top -= (tblRemark.Visible == true) ? 0 : 25;
            // The signature table moves up 25 units when the remark table is hidden, and by the
            // full manual table height when that table is hidden. Example: with the prepayment row
            // removed, both tables hidden and a height of 40, it moves 25 + 25 + 40 = 90.
            xrTable7.Top -= (tblRemarkManual.Visible == true) ? 0 : tblRemarkManual.Height;
            lblReportRemark.Top -= (tblRemark.Visible == true) ? 0 : 25;
            // The remark label follows the same two shifts as the signature table, so the two stay
            // aligned.
            lblReportRemark.Top -= (tblRemarkManual.Visible == true) ? 0 : tblRemarkManual.Height;

            // The footer remark text comes from system settings. A blank or whitespace-only value
            // hides the label and sets the footer height to 0.
            string reportRemark = GMISConfig.GetSysConfigValue(SystemConfigType.结算单备注).ToString();
            if (reportRemark.Trim() == "")
            {
                lblReportRemark.Visible = false;
                ReportFooter.Height = 0;
            }
            else
            {
                lblReportRemark.Text = reportRemark;
            }
            //维修项目
            int iCountRepairItem = myDataSet.Tables[1].Rows.Count;
            // An item band with no rows is hidden and left unbound.
            if (myDataSet.Tables[1].Rows.Count == 0)
                DetailReport_RepairItems.Visible = false;
            else
            {
                DetailReport_RepairItems.Visible = true;
                // One to seven items are padded to eight rows in a copy. Eight or more items bind
                // straight through the relation.
                if (myDataSet.Tables[1].Rows.Count > 0 && myDataSet.Tables[1].Rows.Count < 8)
                {
                    DataTable source = new DataTable();
                    //设置表属性
                    foreach (DataColumn col in myDataSet.Tables[1].Columns)
                    {
                        DataColumn newCol = new DataColumn();
                        // The row number, the charge and the derived column are recreated as
                        // strings. This lets padding rows hold "" and lets values be cut as text
                        // below. Every other column keeps its type.
                        if (col.ColumnName != "ROW_INDEX" && col.ColumnName != "REPORT_REPAIR_ITEM_HOUR_CHARGE" && col.ColumnName != "SHISHOU_MAN_HOUR_MONEY")
                        {
                            newCol.ColumnName = col.ColumnName;
                            newCol.DataType = col.DataType;
                        }
                        else
                        {
                            newCol.ColumnName = col.ColumnName;
                            newCol.DataType = typeof(string);
                        }
                        source.Columns.Add(newCol);
                    }
                    //添加数据
                    foreach (DataRow row in myDataSet.Tables[1].Rows)
                    {
                        DataRow newRow = source.NewRow();
                        // The ItemArray copy works only because the copy's columns were added in
                        // the same order as the source's.
                        newRow.ItemArray = row.ItemArray;
                        source.Rows.Add(newRow);
                    }

                    int iRowCount = myDataSet.Tables[1].Rows.Count;
                    // The table is filled up to eight rows. Example: 3 items add 5 blank rows
                    // numbered 4 through 8.
                    for (int i = 0; i < 8 - iRowCount; i++)
                    {
                        DataRow newRow = source.NewRow();
                        newRow["ROW_INDEX"] = (iRowCount + i + 1).ToString();
                        newRow["REPORT_REPAIR_ITEM_NAME"] = "";
                        newRow["WORK_CATEGORY_NAME"] = "";
                        newRow["REPORT_REPAIR_ITEM_HOUR_CHARGE"] = "";
                        newRow["SHISHOU_MAN_HOUR_MONEY"] = "";
                        newRow["REPAIR_TYPE_NAME"] = "";
                        source.Rows.Add(newRow);
                    }

                    // The band now reads the padded copy instead of the relation. The copy holds
                    // only this repair's item rows.
                    DetailReport_RepairItems.DataSource = source;

                    foreach (DataRow drItem in source.Rows)
                    {
                        // Decimals are cut, not rounded, after two digits. Example: "12.3456"
                        // becomes "12.34". Text with no '.' after the first character is left
                        // unchanged.
                        if (!string.IsNullOrEmpty(drItem["REPORT_REPAIR_ITEM_HOUR_CHARGE"].ToString()))
                        {
                            if (drItem["REPORT_REPAIR_ITEM_HOUR_CHARGE"].ToString().IndexOf('.') > 0 && drItem["REPORT_REPAIR_ITEM_HOUR_CHARGE"].ToString().Substring(drItem["REPORT_REPAIR_ITEM_HOUR_CHARGE"].ToString().IndexOf('.') + 1).Length > 2)
                                drItem["REPORT_REPAIR_ITEM_HOUR_CHARGE"] = drItem["REPORT_REPAIR_ITEM_HOUR_CHARGE"].ToString().Substring(0, drItem["REPORT_REPAIR_ITEM_HOUR_CHARGE"].ToString().IndexOf('.') + 3);
                        }
                        if (!string.IsNullOrEmpty(drItem["SHISHOU_MAN_HOUR_MONEY"].ToString()))
                        {
                            if (drItem["SHISHOU_MAN_HOUR_MONEY"].ToString().IndexOf('.') > 0 && drItem["SHISHOU_MAN_HOUR_MONEY"].ToString().Substring(drItem["SHISHOU_MAN_HOUR_MONEY"].ToString().IndexOf('.') + 1).Length > 2)
                                    drItem["SHISHOU_MAN_HOUR_MONEY"] = drItem["SHISHOU_MAN_HOUR_MONEY"].ToString().Substring(0, drItem["SHISHOU_MAN_HOUR_MONEY"].ToString().IndexOf('.') + 3);
                        }
                    }

                    // The paths keep the relation-name prefix even though the data source is now
                    // the copy.
                    RI_INDEX.DataBindings.Add("Text", source, "维修项目.ROW_INDEX", "{0:F0}");
                    REPAIR_ITEM_NAME.DataBindings.Add("Text", source, "维修项目.REPORT_REPAIR_ITEM_NAME");
                    WORK_CATEGORY_NAME.DataBindings.Add("Text", source, "维修项目.WORK_CATEGORY_NAME");
                    MANHOUR_MONEY1.DataBindings.Add("Text", source, "维修项目.REPORT_REPAIR_ITEM_HOUR_CHARGE", "{0:n}");
                    SHISHOU_MAN_HOUR_MONEY.DataBindings.Add("Text", source, "维修项目.SHISHOU_MAN_HOUR_MONEY", "{0:n}");
                    REPAIR_TYPE_NAME.DataBindings.Add("Text", source, "维修项目.REPAIR_TYPE_NAME");
                }
                else
                {
                    // With eight or more items, the same labels bind through the relation with the
                    // same formats.
                    RI_INDEX.DataBindings.Add("Text", myDataSet, "维修项目.ROW_INDEX", "{0:F0}");
                    REPAIR_ITEM_NAME.DataBindings.Add("Text", myDataSet, "维修项目.REPORT_REPAIR_ITEM_NAME");
                    WORK_CATEGORY_NAME.DataBindings.Add("Text", myDataSet, "维修项目.WORK_CATEGORY_NAME");
                    MANHOUR_MONEY1.DataBindings.Add("Text", myDataSet, "维修项目.REPORT_REPAIR_ITEM_HOUR_CHARGE", "{0:n}");
                    SHISHOU_MAN_HOUR_MONEY.DataBindings.Add("Text", myDataSet, "维修项目.SHISHOU_MAN_HOUR_MONEY", "{0:n}");
                    REPAIR_TYPE_NAME.DataBindings.Add("Text", myDataSet, "维修项目.REPAIR_TYPE_NAME");
                }
            }



            //使用材料
            if (myDataSet.Tables[2].Rows.Count == 0)
                DetailReport_Used_Accessory.Visible = false;
            else
            {
                // The material band uses the same rule: hidden when empty, padded to eight rows
                // when there are one to seven.
                DetailReport_Used_Accessory.Visible = true;

                if (myDataSet.Tables[2].Rows.Count > 0 && myDataSet.Tables[2].Rows.Count < 8)
                {
                    DataTable source = new DataTable();
                    //设置表属性
                    foreach (DataColumn col in myDataSet.Tables[2].Columns)
                    {
                        DataColumn newCol = new DataColumn();
                        // AMOUNT, price, line total and row number become string columns in the
                        // copy. The result is the same as the short-circuit form used for items.
                        if (col.ColumnName != "ROW_INDEX" & col.ColumnName != "AMOUNT" & col.ColumnName != "USED_ITEM_PRICE" & col.ColumnName != "TOTAL_MONEY")
                        {
                            newCol.ColumnName = col.ColumnName;
                            newCol.DataType = col.DataType;
                        }
                        else
                        {
                            newCol.ColumnName = col.ColumnName;
                            newCol.DataType = typeof(string);
                        }
                        source.Columns.Add(newCol);
                    }
                    //添加数据
                    foreach (DataRow row in myDataSet.Tables[2].Rows)
                    {
                        DataRow newRow = source.NewRow();
                        newRow.ItemArray = row.ItemArray;
                        source.Rows.Add(newRow);
                    }

                    int iRowCount = myDataSet.Tables[2].Rows.Count;
                    // Padding example: 6 materials add 2 blank rows numbered 7 and 8.
                    for (int i = 0; i < 8 - iRowCount; i++)
                    {
                        DataRow newRow = source.NewRow();
                        newRow["ROW_INDEX"] = (iRowCount + i + 1).ToString();
                        newRow["ACCESSORY_ENTITY_NAME_NO"] = "";
                        newRow["ACCESSORY_NAME"] = "";
                        newRow["ACCESSORY_UNIT_NAME"] = "";
                        newRow["AMOUNT"] = "";
                        newRow["USED_ITEM_PRICE"] = "";
                        newRow["TOTAL_MONEY"] = "";
                        newRow["REPAIR_TYPE_NAME"] = "";
                        newRow["USED_USER_NAME"] = "";
                        source.Rows.Add(newRow);
                    }

                    DetailReport_Used_Accessory.DataSource = source;

                    foreach (DataRow drItem in source.Rows)
                    {
                        // Quantity, price and line total are all cut to two decimals as text.
                        // Example: "2.125" becomes "2.12".
                        if (!string.IsNullOrEmpty(drItem["AMOUNT"].ToString()))
                        {
                            if (drItem["AMOUNT"].ToString().IndexOf('.') > 0 && drItem["AMOUNT"].ToString().Substring(drItem["AMOUNT"].ToString().IndexOf('.') + 1).Length > 2)
                                drItem["AMOUNT"] = drItem["AMOUNT"].ToString().Substring(0, drItem["AMOUNT"].ToString().IndexOf('.') + 3);
                        }
                        if (!string.IsNullOrEmpty(drItem["USED_ITEM_PRICE"].ToString()))
                        {
                            if (drItem["USED_ITEM_PRICE"].ToString().IndexOf('.') > 0 && drItem["USED_ITEM_PRICE"].ToString().Substring(drItem["USED_ITEM_PRICE"].ToString().IndexOf('.') + 1).Length > 2)
                                drItem["USED_ITEM_PRICE"] = drItem["USED_ITEM_PRICE"].ToString().Substring(0, drItem["USED_ITEM_PRICE"].ToString().IndexOf('.') + 3);
                        }
                        if (!string.IsNullOrEmpty(drItem["TOTAL_MONEY"].ToString()))
                        {
                            if (drItem["TOTAL_MONEY"].ToString().IndexOf('.') > 0 && drItem["TOTAL_MONEY"].ToString().Substring(drItem["TOTAL_MONEY"].ToString().IndexOf('.') + 1).Length > 2)
                                drItem["TOTAL_MONEY"] = drItem["TOTAL_MONEY"].ToString().Substring(0, drItem["TOTAL_MONEY"].ToString().IndexOf('.') + 3);
                        }
                    }

                    // The copy is bound through the same relation-prefixed paths. AMOUNT uses f2,
                    // and the money columns use n.
                    RA_INDEX.DataBindings.Add("Text", source, "使用材料.ROW_INDEX", "{0:F0}");
                    ACCESSORY_CODE.DataBindings.Add("Text", source, "使用材料.ACCESSORY_ENTITY_NAME_NO");
                    ACCESSORY_NAME.DataBindings.Add("Text", source, "使用材料.ACCESSORY_NAME");
                    ACCESSORY_UNIT.DataBindings.Add("Text", source, "使用材料.ACCESSORY_UNIT_NAME");
                    AMOUNT.DataBindings.Add("Text", source, "使用材料.AMOUNT", "{0:f2}");
                    PRICE.DataBindings.Add("Text", source, "使用材料.USED_ITEM_PRICE", "{0:n}");
                    XJ_MONEY.DataBindings.Add("Text", source, "使用材料.TOTAL_MONEY", "{0:n}");
                    REPAIR_TYPE_NAME1.DataBindings.Add("Text", source, "使用材料.REPAIR_TYPE_NAME");
                    USER_NAME.DataBindings.Add("Text", source, "使用材料.USED_USER_NAME");
                }
                else
                {
                    // With eight or more materials, the labels bind through the relation directly.
                    RA_INDEX.DataBindings.Add("Text", myDataSet, "使用材料.ROW_INDEX", "{0:F0}");
                    ACCESSORY_CODE.DataBindings.Add("Text", myDataSet, "使用材料.ACCESSORY_ENTITY_NAME_NO");
                    ACCESSORY_NAME.DataBindings.Add("Text", myDataSet, "使用材料.ACCESSORY_NAME");
                    ACCESSORY_UNIT.DataBindings.Add("Text", myDataSet, "使用材料.ACCESSORY_UNIT_NAME");
                    AMOUNT.DataBindings.Add("Text", myDataSet, "使用材料.AMOUNT", "{0:f2}");
                    PRICE.DataBindings.Add("Text", myDataSet, "使用材料.USED_ITEM_PRICE", "{0:n}");
                    XJ_MONEY.DataBindings.Add("Text", myDataSet, "使用材料.TOTAL_MONEY", "{0:n}");
                    REPAIR_TYPE_NAME1.DataBindings.Add("Text", myDataSet, "使用材料.REPAIR_TYPE_NAME");
                    USER_NAME.DataBindings.Add("Text", myDataSet, "使用材料.USED_USER_NAME");
                }
            }

            //总优惠
            string strTotalPreference = "";
            decimal celTotalPreference = 0;
            // the three parsed preferences, for every type id. For example, 12.50 + 10 + 5 = 27.50.
            celTotalPreference += manHourPreference + accessoryPreference + manPreference;
            // The total preference cell shows this sum to two decimals. It does not use the
            // header's TOTAL_PREFERENCE text.
            TOTAL_PREFERENCE.Text = celTotalPreference.ToString("N2");
            #endregion
        }
    }
}
