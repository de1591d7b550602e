/*
 * Builds a printable repair settlement sheet from one stored-procedure data set. SetParameter
 * picks between two procedures and either loads all repair types or a single type. For an
 * all-types print, a system setting can take the amounts of summary rows whose
 * SETTLEMENT_COMPANY_TYPE is not "1" out of the header totals and zero them in the detail tables.
 * It then links the header table to the item and material tables by REPAIR_ID, binds the header
 * and money labels, and moves the remark blocks and footer to fill gaps. Item and material lists
 * shorter than eight rows are padded to eight, and the per-type breakdown and preference text are
 * assembled last. The class field m_AllowPrintYfkje is read here and can be cleared along the way,
 * and all data binding happens inside this one call, so it must run before the report is rendered.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraReports.UI;
using DevExpress.XtraPrinting.Drawing;
using DevExpress.XtraPrinting.BarCode;
using GMIS_Client.Classes;

namespace GMIS_Client.Reports
{
    public partial class rptWxjs3 : DevExpress.XtraReports.UI.XtraReport
    {
        /// <summary>
        /// lRepair_Type_ID of 0 asks for every repair type (null is passed to the procedure); any
        /// other value filters to that type. blJsd chooses the procedure and whether the number
        /// gets a trailing "*". The two date objects, when not null or DBNull, replace the bound
        /// dates. objCzyfje, when set on an all-types print, replaces the receivable amount.
        /// objYfje is shown and subtracted from the receivable only while m_AllowPrintYfkje stays
        /// true.
        /// </summary>
        public void SetParameter(long lRepair_ID, long lRepair_Type_ID, bool blJsd, object objRepairDate, object objJsDate, object objCzyfje, decimal objYfje)
        {
            // Stays null if the procedure returns nothing, which is caught by the shared check
            // after both branches.
            DataSet DS = null;
            if (blJsd)
            {
                #region "blJsd"
                // Only the all-types print gets the non-customer stripping below; a single-type
                // print uses the procedure's figures unchanged.
                if (lRepair_Type_ID == 0)
                {
                    DS = GLOBAL.s_CurrentDBA.ExecuteQueryDataSet("spReportWxjs", lRepair_ID, null);
                    // The stripping runs only when a result came back and the system setting
                    // converts to true.
                    if (DS != null && Convert.ToBoolean(GMISConfig.GetSysConfigValue(SystemConfigType.全部打印时不显示非客户支付费用)))
                    {
                        // Any exception in this loop shows the error box and leaves the report
                        // unbound.
                        try
                        {
                            // Table 3 holds one summary row per repair type, while table 0 row 0
                            // holds the header totals that get reduced here. Example: TOTAL_MONEY
                            // 1000, and a row with TOTAL_RECEIVABLE 200 and preferences 10, 5 and
                            // 0 leaves 1000 - 200 - 10 - 5 - 0 = 785.
                            foreach (DataRow DR in DS.Tables[3].Rows)
                            {
                                if (DR["SETTLEMENT_COMPANY_TYPE"].ToString() != "1")
                                {
                                    DS.Tables[0].Rows[0]["TOTAL_MONEY"] = Convert.ToDecimal(DS.Tables[0].Rows[0]["TOTAL_MONEY"])
                                     - Convert.ToDecimal(DR["TOTAL_RECEIVABLE"]) - Convert.ToDecimal(DR["RSBDI_MANHOUR_PREFERENCE"])
                                     - Convert.ToDecimal(DR["RSBDI_A_PREFERENCE"]) - Convert.ToDecimal(DR["RSBDI_A_MAN_PREFERENCE"]);
                                    // Zeroing the row's receivable after subtracting it makes the
                                    // per-type breakdown built at the end print 0.00 for this
                                    // type.
                                    DR["TOTAL_RECEIVABLE"] = 0;
                                    DS.Tables[0].Rows[0]["RSBDI_MANHOUR_MONEY"] = Convert.ToDecimal(DS.Tables[0].Rows[0]["RSBDI_MANHOUR_MONEY"]) -
                                        (Convert.ToDecimal(DR["MANHOUR_MONEY"]) + Convert.ToDecimal(DR["RSBDI_MANHOUR_PREFERENCE"]));
                                    DS.Tables[0].Rows[0]["RSBDI_ACCESSORY_MONEY"] = Convert.ToDecimal(DS.Tables[0].Rows[0]["RSBDI_ACCESSORY_MONEY"]) -
                                        (Convert.ToDecimal(DR["ACCESSORY_MONEY"]) - Convert.ToDecimal(DR["RSBDI_ACCESSORY2_MONEY"]) + Convert.ToDecimal(DR["RSBDI_A_PREFERENCE"]));
                                    DS.Tables[0].Rows[0]["RSBDI_A_MAN_MONEY"] = Convert.ToDecimal(DS.Tables[0].Rows[0]["RSBDI_A_MAN_MONEY"]) -
                                        (Convert.ToDecimal(DR["ACCESSORY_MAN_MONEY"]) + Convert.ToDecimal(DR["RSBDI_A_MAN_PREFERENCE"]));
                                    DS.Tables[0].Rows[0]["RSBDI_ACCESSORY2_MONEY"] = Convert.ToDecimal(DS.Tables[0].Rows[0]["RSBDI_ACCESSORY2_MONEY"]) -
                                        Convert.ToDecimal(DR["RSBDI_ACCESSORY2_MONEY"]);
                                    DS.Tables[0].Rows[0]["RSBDI_HELP_MONEY"] = Convert.ToDecimal(DS.Tables[0].Rows[0]["RSBDI_HELP_MONEY"]) -
                                        Convert.ToDecimal(DR["RSBDI_HELP_MONEY"]);

                                    // The header preference columns can hold plain numbers or
                                    // "label:value" text. After the first non-customer row, this
                                    // code has rewritten them as "label:value". Later rows
                                    // therefore take the part after the colon before subtracting
                                    // again.
                                    if (DS.Tables[0].Rows[0]["RSBDI_MANHOUR_PREFERENCE"] != DBNull.Value && !String.IsNullOrEmpty(DS.Tables[0].Rows[0]["RSBDI_MANHOUR_PREFERENCE"].ToString()))
                                    {
                                        // Example: "…:30.00" with a row preference of 10 becomes
                                        // "…:20.00"; a plain "30" is used as is. Only the text
                                        // after the first colon is read.
                                        string Temp = DS.Tables[0].Rows[0]["RSBDI_MANHOUR_PREFERENCE"].ToString().Contains(":") ? DS.Tables[0].Rows[0]["RSBDI_MANHOUR_PREFERENCE"].ToString().Split(':')[1] : DS.Tables[0].Rows[0]["RSBDI_MANHOUR_PREFERENCE"].ToString();
                                        DS.Tables[0].Rows[0]["RSBDI_MANHOUR_PREFERENCE"] = string.Format("工时优惠:{0:f2}", Convert.ToDecimal(Temp) - Convert.ToDecimal(DR["RSBDI_MANHOUR_PREFERENCE"]));
                                    }

                                    if (DS.Tables[0].Rows[0]["RSBDI_A_PREFERENCE"] != DBNull.Value && !String.IsNullOrEmpty(DS.Tables[0].Rows[0]["RSBDI_A_PREFERENCE"].ToString()))
                                    {
                                        string Temp = DS.Tables[0].Rows[0]["RSBDI_A_PREFERENCE"].ToString().Contains(":") ? DS.Tables[0].Rows[0]["RSBDI_A_PREFERENCE"].ToString().Split(':')[1] : DS.Tables[0].Rows[0]["RSBDI_A_PREFERENCE"].ToString();
                                        DS.Tables[0].Rows[0]["RSBDI_A_PREFERENCE"] = string.Format("材料优惠:{0:f2}", Convert.ToDecimal(Temp) - Convert.ToDecimal(DR["RSBDI_A_PREFERENCE"]));
                                    }

                                    if (DS.Tables[0].Rows[0]["RSBDI_A_MAN_PREFERENCE"] != DBNull.Value && !String.IsNullOrEmpty(DS.Tables[0].Rows[0]["RSBDI_A_MAN_PREFERENCE"].ToString()))
                                    {
                                        string Temp = DS.Tables[0].Rows[0]["RSBDI_A_MAN_PREFERENCE"].ToString().Contains(":") ? DS.Tables[0].Rows[0]["RSBDI_A_MAN_PREFERENCE"].ToString().Split(':')[1] : DS.Tables[0].Rows[0]["RSBDI_A_MAN_PREFERENCE"].ToString();
                                        DS.Tables[0].Rows[0]["RSBDI_A_MAN_PREFERENCE"] = string.Format("管理优惠:{0:f2}", Convert.ToDecimal(Temp) - Convert.ToDecimal(DR["RSBDI_A_MAN_PREFERENCE"]));
                                    }

                                    if (DS.Tables[0].Rows[0]["TOTAL_PREFERENCE"] != DBNull.Value && !String.IsNullOrEmpty(DS.Tables[0].Rows[0]["TOTAL_PREFERENCE"].ToString()))
                                    {
                                        string Temp = DS.Tables[0].Rows[0]["TOTAL_PREFERENCE"].ToString().Contains(":") ? DS.Tables[0].Rows[0]["TOTAL_PREFERENCE"].ToString().Split(':')[1] : DS.Tables[0].Rows[0]["TOTAL_PREFERENCE"].ToString();
                                        // The total preference loses all three of the row's
                                        // preferences. The two spaces after the label survive
                                        // Split(':')[1], and Convert.ToDecimal accepts that
                                        // leading whitespace when this text is parsed again on a
                                        // later row.
                                        DS.Tables[0].Rows[0]["TOTAL_PREFERENCE"] = string.Format("总优惠费:  {0:f2}", Convert.ToDecimal(Temp) - Convert.ToDecimal(DR["RSBDI_MANHOUR_PREFERENCE"])
                                            - Convert.ToDecimal(DR["RSBDI_A_PREFERENCE"]) - Convert.ToDecimal(DR["RSBDI_A_MAN_PREFERENCE"]));
                                    }

                                }
                            }
                        }
                        catch
                        {
                            // On an exception, an error box is shown and the method returns before
                            // any binding, so the report is left with no data source.
                            MsgBox.Show("获取打印数据出错!", "错误!!", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            return;
                        }
                        // Outside the try: item charges in table 1 are zeroed for each row whose
                        // SETTLEMENT_COMPANY_TYPE is not "1", to match the reduced header.
                        foreach (DataRow DR1 in DS.Tables[1].Rows)
                        {
                            if (DR1["SETTLEMENT_COMPANY_TYPE"].ToString() != "1")
                            {
                                DR1["REPORT_REPAIR_ITEM_HOUR_CHARGE"] = 0;
                            }
                        }

                        // Material unit price and line total in table 2 are zeroed on the same
                        // condition.
                        foreach (DataRow DR2 in DS.Tables[2].Rows)
                        {
                            if (DR2["SETTLEMENT_COMPANY_TYPE"].ToString() != "1")
                            {
                                DR2["USED_ITEM_PRICE"] = 0;
                                DR2["TOTAL_MONEY"] = 0;
                            }
                        }
                    }
                }
                else
                {
                    // Single-type print: the type ID goes to the procedure and no stripping is
                    // applied.
                    DS = GLOBAL.s_CurrentDBA.ExecuteQueryDataSet("spReportWxjs", lRepair_ID, lRepair_Type_ID);
                }
                #endregion
            }
            else
            {
                #region "false"
                // Without blJsd, the prepaid and balance row is always removed further down,
                // whatever the procedure returns.
                m_AllowPrintYfkje = false;
                if (lRepair_Type_ID == 0)
                {
                    // Same flow as the blJsd branch, but against the other procedure; its
                    // stripping steps repeat the ones above line for line.
                    DS = GLOBAL.s_CurrentDBA.ExecuteQueryDataSet("spReportWxjsFalse", lRepair_ID, null);
                    // This branch reads DS.Tables[3] without the DS null test used in the blJsd
                    // branch.
                    if (Convert.ToBoolean(GMISConfig.GetSysConfigValue(SystemConfigType.全部打印时不显示非客户支付费用)))
                    {
                        try
                        {
                            foreach (DataRow DR in DS.Tables[3].Rows)
                            {
                                if (DR["SETTLEMENT_COMPANY_TYPE"].ToString() != "1")
                                {
                                    DS.Tables[0].Rows[0]["TOTAL_MONEY"] = Convert.ToDecimal(DS.Tables[0].Rows[0]["TOTAL_MONEY"])
                                     - Convert.ToDecimal(DR["TOTAL_RECEIVABLE"]) - Convert.ToDecimal(DR["RSBDI_MANHOUR_PREFERENCE"])
                                     - Convert.ToDecimal(DR["RSBDI_A_PREFERENCE"]) - Convert.ToDecimal(DR["RSBDI_A_MAN_PREFERENCE"]);
                                    DR["TOTAL_RECEIVABLE"] = 0;
                                    DS.Tables[0].Rows[0]["RSBDI_MANHOUR_MONEY"] = Convert.ToDecimal(DS.Tables[0].Rows[0]["RSBDI_MANHOUR_MONEY"]) -
                                        (Convert.ToDecimal(DR["MANHOUR_MONEY"]) + Convert.ToDecimal(DR["RSBDI_MANHOUR_PREFERENCE"]));
                                    DS.Tables[0].Rows[0]["RSBDI_ACCESSORY_MONEY"] = Convert.ToDecimal(DS.Tables[0].Rows[0]["RSBDI_ACCESSORY_MONEY"]) -
                                        (Convert.ToDecimal(DR["ACCESSORY_MONEY"]) - Convert.ToDecimal(DR["RSBDI_ACCESSORY2_MONEY"]) + Convert.ToDecimal(DR["RSBDI_A_PREFERENCE"]));

                                    DS.Tables[0].Rows[0]["RSBDI_A_MAN_MONEY"] = Convert.ToDecimal(DS.Tables[0].Rows[0]["RSBDI_A_MAN_MONEY"]) -
                                        (Convert.ToDecimal(DR["ACCESSORY_MAN_MONEY"]) + Convert.ToDecimal(DR["RSBDI_A_MAN_PREFERENCE"]));

                                    DS.Tables[0].Rows[0]["RSBDI_ACCESSORY2_MONEY"] = Convert.ToDecimal(DS.Tables[0].Rows[0]["RSBDI_ACCESSORY2_MONEY"]) -
                                        Convert.ToDecimal(DR["RSBDI_ACCESSORY2_MONEY"]);
                                    DS.Tables[0].Rows[0]["RSBDI_HELP_MONEY"] = Convert.ToDecimal(DS.Tables[0].Rows[0]["RSBDI_HELP_MONEY"]) -
                                        Convert.ToDecimal(DR["RSBDI_HELP_MONEY"]);

                                    if (DS.Tables[0].Rows[0]["RSBDI_MANHOUR_PREFERENCE"] != DBNull.Value && !String.IsNullOrEmpty(DS.Tables[0].Rows[0]["RSBDI_MANHOUR_PREFERENCE"].ToString()))
                                    {
                                        string Temp = DS.Tables[0].Rows[0]["RSBDI_MANHOUR_PREFERENCE"].ToString().Contains(":") ? DS.Tables[0].Rows[0]["RSBDI_MANHOUR_PREFERENCE"].ToString().Split(':')[1] : DS.Tables[0].Rows[0]["RSBDI_MANHOUR_PREFERENCE"].ToString();
                                        DS.Tables[0].Rows[0]["RSBDI_MANHOUR_PREFERENCE"] = string.Format("工时优惠:{0:f2}", Convert.ToDecimal(Temp) - Convert.ToDecimal(DR["RSBDI_MANHOUR_PREFERENCE"]));
                                    }

                                    if (DS.Tables[0].Rows[0]["RSBDI_A_PREFERENCE"] != DBNull.Value && !String.IsNullOrEmpty(DS.Tables[0].Rows[0]["RSBDI_A_PREFERENCE"].ToString()))
                                    {
                                        string Temp = DS.Tables[0].Rows[0]["RSBDI_A_PREFERENCE"].ToString().Contains(":") ? DS.Tables[0].Rows[0]["RSBDI_A_PREFERENCE"].ToString().Split(':')[1] : DS.Tables[0].Rows[0]["RSBDI_A_PREFERENCE"].ToString();
                                        DS.Tables[0].Rows[0]["RSBDI_A_PREFERENCE"] = string.Format("材料优惠:{0:f2}", Convert.ToDecimal(Temp) - Convert.ToDecimal(DR["RSBDI_A_PREFERENCE"]));
                                    }

                                    if (DS.Tables[0].Rows[0]["RSBDI_A_MAN_PREFERENCE"] != DBNull.Value && !String.IsNullOrEmpty(DS.Tables[0].Rows[0]["RSBDI_A_MAN_PREFERENCE"].ToString()))
                                    {
                                        string Temp = DS.Tables[0].Rows[0]["RSBDI_A_MAN_PREFERENCE"].ToString().Contains(":") ? DS.Tables[0].Rows[0]["RSBDI_A_MAN_PREFERENCE"].ToString().Split(':')[1] : DS.Tables[0].Rows[0]["RSBDI_A_MAN_PREFERENCE"].ToString();
                                        DS.Tables[0].Rows[0]["RSBDI_A_MAN_PREFERENCE"] = string.Format("管理优惠:{0:f2}", Convert.ToDecimal(Temp) - Convert.ToDecimal(DR["RSBDI_A_MAN_PREFERENCE"]));
                                    }

                                    if (DS.Tables[0].Rows[0]["TOTAL_PREFERENCE"] != DBNull.Value && !String.IsNullOrEmpty(DS.Tables[0].Rows[0]["TOTAL_PREFERENCE"].ToString()))
                                    {
                                        string Temp = DS.Tables[0].Rows[0]["TOTAL_PREFERENCE"].ToString().Contains(":") ? DS.Tables[0].Rows[0]["TOTAL_PREFERENCE"].ToString().Split(':')[1] : DS.Tables[0].Rows[0]["TOTAL_PREFERENCE"].ToString();
                                        DS.Tables[0].Rows[0]["TOTAL_PREFERENCE"] = string.Format("总优惠费:  {0:f2}", Convert.ToDecimal(Temp) - Convert.ToDecimal(DR["RSBDI_MANHOUR_PREFERENCE"])
                                            - Convert.ToDecimal(DR["RSBDI_A_PREFERENCE"]) - Convert.ToDecimal(DR["RSBDI_A_MAN_PREFERENCE"]));
                                    }
                                }
                            }
                        }
                        catch
                        {
                            MsgBox.Show("获取打印数据出错!", "错误!!", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            return;
                        }

                        foreach (DataRow DR1 in DS.Tables[1].Rows)
                        {
                            if (DR1["SETTLEMENT_COMPANY_TYPE"].ToString() != "1")
                            {
                                DR1["REPORT_REPAIR_ITEM_HOUR_CHARGE"] = 0;
                            }
                        }

                        foreach (DataRow DR2 in DS.Tables[2].Rows)
                        {
                            if (DR2["SETTLEMENT_COMPANY_TYPE"].ToString() != "1")
                            {
                                DR2["USED_ITEM_PRICE"] = 0;
                                DR2["TOTAL_MONEY"] = 0;
                            }
                        }
                    }
                }
                else
                {
                    DS = GLOBAL.s_CurrentDBA.ExecuteQueryDataSet("spReportWxjsFalse", lRepair_ID, lRepair_Type_ID);
                }
                #endregion
            }


            // Shared guard for both branches. Everything below indexes Tables[0] to [3] and
            // Rows[0] of table 0 directly.
            if (DS == null)
            {
                MsgBox.Show("获取打印数据出错!", "错误!!", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }


            // The relation names double as the DataMember of the two detail bands and as the
            // prefix of the detail field bindings.
            DataRelation ParentChild_Item = new DataRelation("维修项目", DS.Tables[0].Columns["REPAIR_ID"],
                    DS.Tables[1].Columns["REPAIR_ID"]);

            DataRelation ParentChild_Accessory = new DataRelation("使用材料", DS.Tables[0].Columns["REPAIR_ID"],
                    DS.Tables[2].Columns["REPAIR_ID"]);


            DS.Relations.Add(ParentChild_Item);
            DS.Relations.Add(ParentChild_Accessory);

            // The header table drives the report and the detail bands follow the relations, so
            // table 0 is expected to hold the single row for this repair.
            DataSource = DS.Tables[0];

            DetailReport_RepairItems.DataMember = "维修项目";
            DetailReport_Used_Accessory.DataMember = "使用材料";

            // These labels get literal text from row 0, while the fields below use data bindings
            // on the data set.
            COMPANY_NAME.Text = DS.Tables[0].Rows[0]["COMPANY_NAME"].ToString();
            VEHICLE_NO.Text = DS.Tables[0].Rows[0]["VEHICLE_NUMBER_PLATE"].ToString();
            xrLblCph.DataBindings.Add("Text", DS, "VEHICLE_NUMBER_PLATE");
            try
            {
                // The linkman phone wins when present. DBNull.ToString() is empty, so a DBNull
                // linkman phone also falls back to the company phone. Any exception here is
                // swallowed and the phone stays unbound.
                if (DS.Tables[0].Rows[0]["LINKMAN_PHONE"] == null || String.IsNullOrEmpty(DS.Tables[0].Rows[0]["LINKMAN_PHONE"].ToString()))
                    PHONE.DataBindings.Add("Text", DS, "COMPANY_PHONE");
                else
                    PHONE.DataBindings.Add("Text", DS, "LINKMAN_PHONE");
            }
            catch { }
            VIN.DataBindings.Add("Text", DS, "VEHICLE_VIN");
            RUN_MILEAGE.DataBindings.Add("Text", DS, "REPAIR_MILES", "{0:n0}KM");
            // A repair date supplied by the caller is printed as fixed text, so the REPAIR_TIME
            // column is bound only when none is given.
            if (objRepairDate == null || objRepairDate is DBNull)
                REPAIR_DATE.DataBindings.Add("Text", DS, "REPAIR_TIME", "{0:yyyy/MM/dd}");
            else
                REPAIR_DATE.Text = string.Format("{0:yyyy/MM/dd}", objRepairDate);
            ENGINE_NO.DataBindings.Add("Text", DS, "VEHICLE_ENGINE_NUM");
            DESK_CLERK.DataBindings.Add("Text", DS, "USER_NAME");
            VEHICLE_MODEL.Text = DS.Tables[0].Rows[0]["VEHICLE_MODEL_NAME"].ToString();

            // Same rule for the settlement date against RSB_SETTLEMENT_TIME.
            if (objJsDate == null || objJsDate is DBNull)
                SETTLEMENT_DATE.DataBindings.Add("Text", DS, "RSB_SETTLEMENT_TIME", "{0:yyyy/MM/dd}");
            else
                SETTLEMENT_DATE.Text = string.Format("{0:yyyy/MM/dd}", objJsDate);

            if (blJsd)
            {
                xrLabel_NO.Text = DS.Tables[0].Rows[0]["REPAIR_NUMBER"].ToString();
                xrLblWxgh.DataBindings.Add("Text", DS, "REPAIR_NUMBER");
            }
            else
            {
                // The "*" suffix marks prints made through the non-blJsd procedure, both on the
                // fixed label and through the "{0:s}*" binding format.
                xrLabel_NO.Text = DS.Tables[0].Rows[0]["REPAIR_NUMBER"].ToString() + "*";
                xrLblWxgh.DataBindings.Add("Text", DS, "REPAIR_NUMBER", "{0:s}*");
            }



            // The pay-style cell is filled only when the procedure returns a PAY_STYLE_NAME
            // column; otherwise both the caption cell and the value label are blanked.
            if (DS.Tables[0].Columns.IndexOf("PAY_STYLE_NAME") != -1)
            {
                bool blChongzhang = false;
                if (DS.Tables[0].Columns.IndexOf("CHONG_ZHANG") != -1)
                {
                    // Equals(true) matches only a boolean true, so DBNull or a numeric 1 leave
                    // blChongzhang false.
                    if (DS.Tables[0].Rows[0]["CHONG_ZHANG"].Equals(true))
                    {
                        blChongzhang = true;
                    }
                }
                // A single-type print that has summary rows blanks the pay style even when the
                // column exists.
                if (lRepair_Type_ID > 0 && DS.Tables[3].Rows.Count > 0)
                {
                    xrTableCell42.Text = "";
                    lblPayStyleName.Text = "";
                }
                else
                {
                    // A reversal shows fixed text in place of the bound pay-style name.
                    if (blChongzhang)
                        lblPayStyleName.Text = "冲帐";
                    else
                        lblPayStyleName.DataBindings.Add("Text", DS, "PAY_STYLE_NAME");
                }
            }
            else
            {
                xrTableCell42.Text = "";
                lblPayStyleName.Text = "";
            }

            MANHOUR_MONEY.DataBindings.Add("Text", DS, "RSBDI_MANHOUR_MONEY", "{0:n}");
            ACCESSORY_MONEY.DataBindings.Add("Text", DS, "RSBDI_ACCESSORY_MONEY", "{0:n}");
            ACCESSORY_MAN_MONEY.DataBindings.Add("Text", DS, "RSBDI_A_MAN_MONEY", "{0:n}");
            ACCESSORY_MAN_PREFERENCE_RATE.DataBindings.Add("Text", DS, "RSBDI_ACCESSORY2_MONEY", "{0:n}");
            HELP_MONEY.DataBindings.Add("Text", DS, "RSBDI_HELP_MONEY", "{0:n}");
            // Preference fields are bound without a number format because the stripping above may
            // have turned them into "label:value" strings.
            MANHOUR_PREFERENCE.DataBindings.Add("Text", DS, "RSBDI_MANHOUR_PREFERENCE");
            MANHOUR_PREFERENCE_RATE.DataBindings.Add("Text", DS, "RSBDI_MANHOUR_PREFERENCE_RATE");
            ACCESSORY_PREFERENCE.DataBindings.Add("Text", DS, "RSBDI_A_PREFERENCE");
            ACCESSORY_PREFERENCE_RATE.DataBindings.Add("Text", DS, "RSBDI_A_PREFERENCE_RATE");
            TOTAL_MONEY.DataBindings.Add("Text", DS, "TOTAL_MONEY", "{0:n}");
            // The caller's amount replaces the bound receivable only on all-types prints. The
            // label text and the lblDXJE conversion both use that same two-decimal value.
            if (lRepair_Type_ID == 0 && objCzyfje != null && !(objCzyfje is DBNull))
            {
                TOTAL_RECEIVABLE_MONEY.Text = string.Format("{0:n2}", objCzyfje);
                lblDXJE.Text = Misc.GetNumToUpper(Convert.ToDecimal(string.Format("{0:n2}", objCzyfje)));
            }
            else
            {
                // Otherwise the bound column is shown and lblDXJE is computed from the same column
                // in row 0.
                TOTAL_RECEIVABLE_MONEY.DataBindings.Add("Text", DS, "TOTAL_RECEIVABLE_MONEY", "{0:n2}");
                lblDXJE.Text = Misc.GetNumToUpper(Convert.ToDecimal(string.Format("{0:n2}", DS.Tables[0].Rows[0]["TOTAL_RECEIVABLE_MONEY"])));
            }
            // Read after any stripping, so it holds the adjusted text. It is kept only if it
            // contains the character that the preference labels written above also contain, which
            // drops plain numeric values.
            string strTotalPreference = DS.Tables[0].Rows[0]["TOTAL_PREFERENCE"].ToString();
            if (strTotalPreference.IndexOf('优') == -1)
                strTotalPreference = "";
            // An empty remark hides the remark table and sets the footer height to that table's
            // height. Later steps can still set the footer to 0.
            if ((DS.Tables[0].Rows[0]["RSBDI_REMARK"] == null) || (DS.Tables[0].Rows[0]["RSBDI_REMARK"] is DBNull) || (DS.Tables[0].Rows[0]["RSBDI_REMARK"].ToString() == ""))
            {
                tblRemark.Visible = false;
                this.ReportFooter.Height = tblRemark.Height;
            }
            else
            {
                celRemarkContent.DataBindings.Add("Text", DS, "RSBDI_REMARK");
            }

            // A single-type print with summary rows appends the first row's type name to the
            // caption and disables the prepaid and balance row.
            if (lRepair_Type_ID > 0 && DS.Tables[3].Rows.Count > 0)
            {
                lblCaption.Text = lblCaption.Text + "(" + DS.Tables[3].Rows[0]["REPAIR_TYPE_NAME"].ToString() + ")";
                m_AllowPrintYfkje = false;
            }

            // Example: receivable 500 and objYfje 200 print 200.00 as prepaid and 300.00 as the
            // balance.
            if (m_AllowPrintYfkje)
            {
                xrTableCell38.Text = string.Format("{0:n2}", objYfje);
                if (lRepair_Type_ID == 0 && objCzyfje != null && !(objCzyfje is DBNull))
                {
                    // The balance uses the same source as the receivable label above: the caller's
                    // amount on all-types prints, otherwise the column in row 0.
                    xrTableCell48.Text = string.Format("{0:n2}", Convert.ToDecimal(objCzyfje) - objYfje);
                }
                else
                {
                    xrTableCell48.Text = string.Format("{0:n2}", Convert.ToDecimal(DS.Tables[0].Rows[0]["TOTAL_RECEIVABLE_MONEY"]) - objYfje);
                }
            }
            else
            {
                // Taking out the prepaid row frees one row of height, so the remark blocks and the
                // footer label move up by 25 and the footer height is cleared.
                xrTable6.Rows.Remove(xrTableRow16);
                xrTableRow16.Visible = false;
                tblRemark.Top = tblRemark.Top - 25;
                tblRemarkManual.Top = tblRemarkManual.Top - 25;
                xrTable7.Top = xrTable7.Top - 25;
                lblReportRemark.Top = lblReportRemark.Top - 25;
                ReportFooter.Height = 0;

            }
            // When the remark table is hidden, the manual remark box moves up by another 25. This
            // runs after the prepaid shift, so the two offsets add up.
            tblRemarkManual.Top = tblRemarkManual.Top - (tblRemark.Visible ? 0 : 25);
            #region "打印结算备注手写框"
            // The manual remark box is hidden unless its system setting converts to true.
            if (!Convert.ToBoolean(GMISConfig.GetSysConfigValue(SystemConfigType.打印结算备注手写框).ToString()))
            {
                tblRemarkManual.Visible = false;
                this.ReportFooter.Height = 0;
            }
            // The later blocks move up for each hidden block above them: 25 for the remark table,
            // and the manual box's own height when it is hidden.
            xrTable7.Top = xrTable7.Top - (tblRemark.Visible ? 0 : 25);
            xrTable7.Top = xrTable7.Top - (tblRemarkManual.Visible ? 0 : tblRemarkManual.Height);
            lblReportRemark.Top = lblReportRemark.Top - (tblRemark.Visible ? 0 : 25);
            lblReportRemark.Top = lblReportRemark.Top - (tblRemarkManual.Visible ? 0 : tblRemarkManual.Height);
            #endregion

            // An empty or whitespace-only configured remark hides the label and clears the footer
            // height; otherwise the configured text is shown.
            string strSettlementReportRemark = GMISConfig.GetSysConfigValue(SystemConfigType.结算单备注).ToString();
            if (strSettlementReportRemark.Trim() == "")
            {
                this.lblReportRemark.Visible = false;
                this.ReportFooter.Height = 0;
            }
            else
            {
                this.lblReportRemark.Text = strSettlementReportRemark;
            }

            int nItemRows = DS.Tables[1].Rows.Count;
            if (DS.Tables[1].Rows.Count == 0)
                DetailReport_RepairItems.Visible = false;
            else
            {
                DetailReport_RepairItems.Visible = true;
                // Lists of one to seven rows are copied into a standalone table and padded to
                // eight. Eight or more rows are bound straight through the relation.
                if (DS.Tables[1].Rows.Count > 0 && DS.Tables[1].Rows.Count < 8)
                {
                    DataTable DT = new DataTable();
                    foreach (DataColumn DC in DS.Tables[1].Columns)
                    {
                        DataColumn DC2 = new DataColumn();
                        // ROW_INDEX and the charge column are retyped to string so the padding
                        // rows can hold blank text and the charge can be cut to two decimals as
                        // text. All other columns keep their types.
                        if (DC.ColumnName != "ROW_INDEX" && DC.ColumnName != "REPORT_REPAIR_ITEM_HOUR_CHARGE")
                        {
                            DC2.ColumnName = DC.ColumnName;
                            DC2.DataType = DC.DataType;
                        }
                        else
                        {
                            DC2.ColumnName = DC.ColumnName;
                            DC2.DataType = Type.GetType("System.String");
                        }
                        DT.Columns.Add(DC2);
                    }

                    foreach (DataRow DR in DS.Tables[1].Rows)
                    {
                        DataRow DR2 = DT.NewRow();
                        // ItemArray copies values by position, which works because DT's columns
                        // were added in the same order as the source table's.
                        DR2.ItemArray = DR.ItemArray;
                        DT.Rows.Add(DR2);
                    }

                    int nRow = DS.Tables[1].Rows.Count;
                    // Example: 3 real rows add 5 blank rows numbered "4" through "8".
                    for (int i = 0; i < 8 - nRow; i++)
                    {
                        DataRow DR2 = DT.NewRow();
                        DR2["ROW_INDEX"] = (nRow + i + 1).ToString();
                        DR2["REPORT_REPAIR_ITEM_NAME"] = " ";
                        DR2["WORK_CATEGORY_NAME"] = " ";
                        DR2["REPORT_REPAIR_ITEM_HOUR_CHARGE"] = " ";
                        DR2["REPAIR_TYPE_NAME"] = " ";
                        DR2["USER_NAME"] = "";
                        DT.Rows.Add(DR2);
                    }

                    nItemRows = DT.Rows.Count;
                    DetailReport_RepairItems.DataSource = DT;

                    // 维修项目中的金额精确到小数点后两位
                    foreach (DataRow DR in DT.Rows)
                    {
                        // The charge is cut, not rounded, to two decimals: "12.3456" has its dot
                        // at index 2, four digits follow, so Substring(0, 5) gives "12.34".
                        // Padding rows hold " " with no dot and stay as they are.
                        if (!String.IsNullOrEmpty(DR["REPORT_REPAIR_ITEM_HOUR_CHARGE"].ToString()))
                        {
                            if (DR["REPORT_REPAIR_ITEM_HOUR_CHARGE"].ToString().IndexOf('.') > 0 &&
                                DR["REPORT_REPAIR_ITEM_HOUR_CHARGE"].ToString().Substring(DR["REPORT_REPAIR_ITEM_HOUR_CHARGE"].ToString().IndexOf('.') + 1).Length > 2)
                                DR["REPORT_REPAIR_ITEM_HOUR_CHARGE"] = DR["REPORT_REPAIR_ITEM_HOUR_CHARGE"].ToString().Substring(0, DR["REPORT_REPAIR_ITEM_HOUR_CHARGE"].ToString().IndexOf('.') + 3);
                        }
                    }

                    // The padded table is bound with the same relation-prefixed member paths used
                    // for the data set. ZHUXIUREN is bound only in this padded branch.
                    RI_INDEX.DataBindings.Add("Text", DT, "维修项目.ROW_INDEX", "{0:F0}");
                    REPAIR_ITEM_NAME.DataBindings.Add("Text", DT, "维修项目.REPORT_REPAIR_ITEM_NAME");
                    WORK_CATEGORY_NAME.DataBindings.Add("Text", DT, "维修项目.WORK_CATEGORY_NAME");
                    MANHOUR_MONEY1.DataBindings.Add("Text", DT, "维修项目.REPORT_REPAIR_ITEM_HOUR_CHARGE", "{0:n}");
                    REPAIR_TYPE_NAME.DataBindings.Add("Text", DT, "维修项目.REPAIR_TYPE_NAME");
                    ZHUXIUREN.DataBindings.Add("Text", DT, "维修项目.USER_NAME");


                }
                else
                {
                    RI_INDEX.DataBindings.Add("Text", DS, "维修项目.ROW_INDEX", "{0:F0}");
                    REPAIR_ITEM_NAME.DataBindings.Add("Text", DS, "维修项目.REPORT_REPAIR_ITEM_NAME");
                    WORK_CATEGORY_NAME.DataBindings.Add("Text", DS, "维修项目.WORK_CATEGORY_NAME");
                    MANHOUR_MONEY1.DataBindings.Add("Text", DS, "维修项目.REPORT_REPAIR_ITEM_HOUR_CHARGE", "{0:n}");
                    REPAIR_TYPE_NAME.DataBindings.Add("Text", DS, "维修项目.REPAIR_TYPE_NAME");
                }
            }

            // Materials follow the same pattern as items: hide the band when the table is empty,
            // pad one to seven rows up to eight, and bind longer lists directly.
            if (DS.Tables[2].Rows.Count == 0)
                DetailReport_Used_Accessory.Visible = false;
            else
            {
                DetailReport_Used_Accessory.Visible = true;
                if (DS.Tables[2].Rows.Count > 0 && DS.Tables[2].Rows.Count < 8)
                {
                    DataTable DT = new DataTable();
                    foreach (DataColumn DC in DS.Tables[2].Columns)
                    {
                        DataColumn DC2 = new DataColumn();
                        // Quantity, unit price and line total become string columns along with
                        // ROW_INDEX, so padding rows can carry empty strings and the values can be
                        // cut as text.
                        if (DC.ColumnName != "ROW_INDEX" && DC.ColumnName != "AMOUNT" && DC.ColumnName != "USED_ITEM_PRICE" && DC.ColumnName != "TOTAL_MONEY")
                        {
                            DC2.ColumnName = DC.ColumnName;
                            DC2.DataType = DC.DataType;
                        }
                        else
                        {
                            DC2.ColumnName = DC.ColumnName;
                            DC2.DataType = Type.GetType("System.String");
                        }
                        DT.Columns.Add(DC2);
                    }

                    foreach (DataRow DR in DS.Tables[2].Rows)
                    {
                        DataRow DR2 = DT.NewRow();
                        DR2.ItemArray = DR.ItemArray;
                        DT.Rows.Add(DR2);
                    }

                    int nRow = DS.Tables[2].Rows.Count;

                    for (int i = 0; i < 8 - nRow; i++)
                    {
                        DataRow DR2 = DT.NewRow();
                        DR2["ROW_INDEX"] = (nRow + i + 1).ToString();
                        DR2["ACCESSORY_ENTITY_NAME_NO"] = "";
                        DR2["ACCESSORY_NAME"] = "";
                        DR2["ACCESSORY_UNIT_NAME"] = "";
                        DR2["AMOUNT"] = "";
                        DR2["USED_ITEM_PRICE"] = "";
                        DR2["TOTAL_MONEY"] = "";
                        DR2["REPAIR_TYPE_NAME"] = "";
                        DR2["USED_USER_NAME"] = "";
                        DT.Rows.Add(DR2);
                    }
                    DetailReport_Used_Accessory.DataSource = DT;
                    //使用材料中的金额精确到小数点后两位
                    foreach (DataRow DR in DT.Rows)
                    {
                        // Each of the three amount columns is cut to at most two decimals the same
                        // way as the item charge; empty padding values are skipped.
                        if (!String.IsNullOrEmpty(DR["AMOUNT"].ToString()))
                        {
                            if (DR["AMOUNT"].ToString().IndexOf('.') > 0 &&
                                DR["AMOUNT"].ToString().Substring(DR["AMOUNT"].ToString().IndexOf('.') + 1).Length > 2)
                                DR["AMOUNT"] = DR["AMOUNT"].ToString().Substring(0, DR["AMOUNT"].ToString().IndexOf('.') + 3);
                        }
                        if (!String.IsNullOrEmpty(DR["USED_ITEM_PRICE"].ToString()))
                        {
                            if (DR["USED_ITEM_PRICE"].ToString().IndexOf('.') > 0 &&
                                DR["USED_ITEM_PRICE"].ToString().Substring(DR["USED_ITEM_PRICE"].ToString().IndexOf('.') + 1).Length > 2)
                                DR["USED_ITEM_PRICE"] = DR["USED_ITEM_PRICE"].ToString().Substring(0, DR["USED_ITEM_PRICE"].ToString().IndexOf('.') + 3);
                        }
                        if (!String.IsNullOrEmpty(DR["TOTAL_MONEY"].ToString()))
                        {
                            if (DR["TOTAL_MONEY"].ToString().IndexOf('.') > 0 &&
                                DR["TOTAL_MONEY"].ToString().Substring(DR["TOTAL_MONEY"].ToString().IndexOf('.') + 1).Length > 2)
                                DR["TOTAL_MONEY"] = DR["TOTAL_MONEY"].ToString().Substring(0, DR["TOTAL_MONEY"].ToString().IndexOf('.') + 3);
                        }
                    }
                    // These bindings carry no number formats because the values are already
                    // strings; the direct binding below applies "{0:f2}" and "{0:n}" instead.
                    RA_INDEX.DataBindings.Add("Text", DT, "使用材料.ROW_INDEX");
                    ACCESSORY_CODE.DataBindings.Add("Text", DT, "使用材料.ACCESSORY_ENTITY_NAME_NO");
                    ACCESSORY_NAME.DataBindings.Add("Text", DT, "使用材料.ACCESSORY_NAME");
                    ACCESSORY_UNIT.DataBindings.Add("Text", DT, "使用材料.ACCESSORY_UNIT_NAME");
                    AMOUNT.DataBindings.Add("Text", DT, "使用材料.AMOUNT");
                    PRICE.DataBindings.Add("Text", DT, "使用材料.USED_ITEM_PRICE");
                    XJ_MONEY.DataBindings.Add("Text", DT, "使用材料.TOTAL_MONEY");
                    REPAIR_TYPE_NAME1.DataBindings.Add("Text", DT, "使用材料.REPAIR_TYPE_NAME");
                    USER_NAME.DataBindings.Add("Text", DT, "使用材料.USED_USER_NAME");

                }
                else
                {
                    RA_INDEX.DataBindings.Add("Text", DS, "使用材料.ROW_INDEX", "{0:F0}");
                    ACCESSORY_CODE.DataBindings.Add("Text", DS, "使用材料.ACCESSORY_ENTITY_NAME_NO");
                    ACCESSORY_NAME.DataBindings.Add("Text", DS, "使用材料.ACCESSORY_NAME");
                    ACCESSORY_UNIT.DataBindings.Add("Text", DS, "使用材料.ACCESSORY_UNIT_NAME");
                    AMOUNT.DataBindings.Add("Text", DS, "使用材料.AMOUNT", "{0:f2}");
                    PRICE.DataBindings.Add("Text", DS, "使用材料.USED_ITEM_PRICE", "{0:n}");
                    XJ_MONEY.DataBindings.Add("Text", DS, "使用材料.TOTAL_MONEY", "{0:n}");
                    REPAIR_TYPE_NAME1.DataBindings.Add("Text", DS, "使用材料.REPAIR_TYPE_NAME");
                    USER_NAME.DataBindings.Add("Text", DS, "使用材料.USED_USER_NAME");
                }

            }

            string strTemp = "";

            // Only all-types prints list one line per summary row, showing the type name and its
            // receivable, which is 0.00 for the rows zeroed by the stripping step.
            if (lRepair_Type_ID == 0)
            {
                foreach (DataRow DR in DS.Tables[3].Rows)
                {
                    // Type names are left-padded to four characters with a full-width space so
                    // they line up; a two-character name gets two spaces in front. Each row after
                    // the first starts on a new line.
                    if (string.IsNullOrEmpty(strTemp))
                        strTemp = DR["REPAIR_TYPE_NAME"].ToString().PadLeft(4, '　') + ":" + string.Format("   {0:f2}", DR["TOTAL_RECEIVABLE"]);
                    else
                        strTemp = strTemp + "\r\n" + DR["REPAIR_TYPE_NAME"].ToString().PadLeft(4, '　') + ":" + string.Format("   {0:f2}", DR["TOTAL_RECEIVABLE"]);
                }
            }

            // With no per-type lines the box shows only the preference text. Otherwise that text
            // is appended under a dashed separator, and only when it is not empty.
            if (string.IsNullOrEmpty(strTemp))
                strTemp = strTotalPreference;
            else
            {
                if (!String.IsNullOrEmpty(strTotalPreference))
                    strTemp = strTemp + "\r\n----------------------------------\r\n" + strTotalPreference;
            }
            TOTAL_PREFERENCE.Text = strTemp;

        }
    }
}
