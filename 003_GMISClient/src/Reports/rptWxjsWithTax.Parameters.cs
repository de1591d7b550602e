/*
 * Fills the tax-inclusive repair settlement report for one repair. It calls one of two stored
 * procedures depending on blJsd, can strip fees not paid by the customer from the result, then
 * binds the header, totals and two detail bands to the returned DataSet. The code indexes a header
 * table whose first row is read directly (Tables[0]), repair items (Tables[1]), used materials
 * (Tables[2]) and a receivable table carrying settlement-company, tax and repair-type columns
 * (Tables[3]). The detail bands reach their rows through DataRelations on REPAIR_ID. The fields
 * m_AllowPrintYfkje and m_NoPrintCode, together with system config values, decide which rows and
 * boxes print and how far later controls shift up.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraReports.UI;

using System.Xml;//xml处理
using System.Data.OleDb;//Excel处理

using DevExpress.XtraPrinting;
using DevExpress.XtraPrinting.BarCode;

using GMISServer_ClassLib;
using System.Runtime.Remoting;
using System.Runtime.Remoting.Channels;
using System.Runtime.Remoting.Channels.Http;

using GMIS_Client;
using GMIS_Client.Forms;
using GMIS_Client.Classes;

namespace GMIS_Client.Reports
{
    /// <summary>
    /// 维修结算单打印
    /// </summary>
    public partial class rptWxjsWithTax : DevExpress.XtraReports.UI.XtraReport
    {
        /// <summary>
        /// Call this once per report instance, because every call adds DataBindings and relations
        /// that would collide on a second call. objRepairDate and objJsDate override the dates
        /// bound from the data when they are neither null nor DBNull. objCzyfje overrides the
        /// receivable total only when lRepair_Type_ID is 0. objYfje is the paid amount shown in the
        /// paid-amount row.
        /// </summary>
        public void SetParameter(long lRepair_ID,long lRepair_Type_ID,
                                 bool blJsd,object objRepairDate,
                                 object objJsDate,object objCzyfje,
                                 decimal objYfje)
        {
            DataSet ds;
            // strTemp holds the numeric part of a preference text such as "工时优惠:50.00" while it is
            // being recalculated.
            string strPreferenceMoney = "", strTemp;
            DataRelation relation;

            //标记是否冲帐
            bool IsChongZhang = false;
            
            /**
             * 根据配置值的不同,构建不同的数据集
             */
            if (blJsd)
            {
                // With type ID 0 the procedure gets null as its second argument. Only this path,
                // and only when the config flag is on, rewrites amounts to drop non-customer fees.
                if (lRepair_Type_ID == 0)
                {
                    // Data comes from the settlement procedure. The null check below makes a
                    // failed query fall through to the error message after the branches.
                    ds = GLOBAL.s_CurrentDBA.ExecuteQueryDataSet("sp_ReportWxjs_With_Tax", 
                                                                lRepair_ID, null);
                    // The config value is converted with Convert.ToBoolean, so it must be text or
                    // a value that converts to true or false. Otherwise this line throws before
                    // any data is bound.
                    if (ds != null && Convert.ToBoolean(GMISConfig.GetSysConfigValue(SystemConfigType.全部打印时不显示非客户支付费用)))
                    {
                        /**
                         * 构建维修结算单时,移除不需要客户支付的费用,包括维修项目和使用材料,总费用中则
                         * 减去维修项目和使用材料当中这个费用对应的数值.总优惠这项中,则无需在工时优惠,
                         * 材料优惠及管理优惠当中减去这项优惠值
                         * */
                        try
                        {
                            // Each receivable row whose settlement company type is not "1" is
                            // taken out of the single header row's totals. Several such rows are
                            // subtracted one after another, so the header totals fall by their
                            // sum.
                            foreach (DataRow drReceivable in ds.Tables[3].Rows)
                            {
                                // The text comparison also treats DBNull and empty values as "not
                                // 1", so those rows get stripped too. TOTAL_MONEY is reduced
                                // before the row's TOTAL_RECEIVABLE is zeroed, so the subtraction
                                // uses the original amount. For example, 1000 − 300 receivable −
                                // 20 − 10 − 5 preferences leaves 665. Accessory money is lowered
                                // by ACCESSORY_MONEY minus ACCESSORY2 plus the material
                                // preference, while ACCESSORY2 is subtracted from its own column
                                // separately.
                                if (drReceivable["SETTLEMENT_COMPANY_TYPE"].ToString() != "1")
                                {
                                    //redress total money
                                    ds.Tables[0].Rows[0]["TOTAL_MONEY"] = 
                                        Convert.ToDecimal(ds.Tables[0].Rows[0]["TOTAL_MONEY"]) -
                                        Convert.ToDecimal(drReceivable["TOTAL_RECEIVABLE"]) -
                                        Convert.ToDecimal(drReceivable["RSBDI_MANHOUR_PREFERENCE"]) -
                                        Convert.ToDecimal(drReceivable["RSBDI_A_PREFERENCE"]) -
                                        Convert.ToDecimal(drReceivable["RSBDI_A_MAN_PREFERENCE"]);

                                    //redress custom repayment
                                    drReceivable["TOTAL_RECEIVABLE"] = 0m;

                                    //redress manhour money
                                    ds.Tables[0].Rows[0]["RSBDI_MANHOUR_MONEY"] = 
                                        Convert.ToDecimal(ds.Tables[0].Rows[0]["RSBDI_MANHOUR_MONEY"]) -
                                        (Convert.ToDecimal(drReceivable["MANHOUR_MONEY"]) + Convert.ToDecimal(drReceivable["RSBDI_MANHOUR_PREFERENCE"]));

                                    //redress accessory money
                                    ds.Tables[0].Rows[0]["RSBDI_ACCESSORY_MONEY"] = 
                                        Convert.ToDecimal(ds.Tables[0].Rows[0]["RSBDI_ACCESSORY_MONEY"]) -
                                        (Convert.ToDecimal(drReceivable["ACCESSORY_MONEY"]) - 
                                        Convert.ToDecimal(drReceivable["RSBDI_ACCESSORY2_MONEY"]) + 
                                        Convert.ToDecimal(drReceivable["RSBDI_A_PREFERENCE"]));

                                    //redress accessory management money
                                    ds.Tables[0].Rows[0]["RSBDI_A_MAN_MONEY"] = 
                                        Convert.ToDecimal(ds.Tables[0].Rows[0]["RSBDI_A_MAN_MONEY"]) -
                                        (Convert.ToDecimal(drReceivable["ACCESSORY_MAN_MONEY"]) +
                                        Convert.ToDecimal(drReceivable["RSBDI_A_MAN_PREFERENCE"]));

                                    //redress positive accessory money
                                    ds.Tables[0].Rows[0]["RSBDI_ACCESSORY2_MONEY"] = 
                                        Convert.ToDecimal(ds.Tables[0].Rows[0]["RSBDI_ACCESSORY2_MONEY"]) -
                                        Convert.ToDecimal(drReceivable["RSBDI_ACCESSORY2_MONEY"]);

                                    //redress assistant money
                                    ds.Tables[0].Rows[0]["RSBDI_HELP_MONEY"] = 
                                        Convert.ToDecimal(ds.Tables[0].Rows[0]["RSBDI_HELP_MONEY"]) -
                                        Convert.ToDecimal(drReceivable["RSBDI_HELP_MONEY"]);
                                    
                                    //redress manhour preferecece
                                    if (ds.Tables[0].Rows[0]["RSBDI_MANHOUR_PREFERENCE"] != DBNull.Value 
                                        && !string.IsNullOrEmpty(ds.Tables[0].Rows[0]["RSBDI_MANHOUR_PREFERENCE"].ToString()))
                                    {
                                        // The header preference may hold a bare number or a
                                        // labelled text. Only the part after the first colon is
                                        // parsed, so "工时优惠:50.00" yields "50.00".
                                        strTemp = ds.Tables[0].Rows[0]["RSBDI_MANHOUR_PREFERENCE"].ToString().Contains(":") ?
                                                  ds.Tables[0].Rows[0]["RSBDI_MANHOUR_PREFERENCE"].ToString().Split(':')[1] :
                                                  ds.Tables[0].Rows[0]["RSBDI_MANHOUR_PREFERENCE"].ToString();
                                        // The result is written back as labelled text with two
                                        // decimals. For example, 50.00 minus a row preference of
                                        // 20 becomes "工时优惠:30.00", which a later receivable row
                                        // can parse again.
                                        ds.Tables[0].Rows[0]["RSBDI_MANHOUR_PREFERENCE"] = string.Format("工时优惠:{0:f2}"
                                                                                                            ,Convert.ToDecimal(strTemp) -
                                                                                                                Convert.ToDecimal(drReceivable["RSBDI_MANHOUR_PREFERENCE"]));
                                    }

                                    // The material preference follows the same parse, subtract and
                                    // relabel pattern. It is skipped when the header value is
                                    // DBNull or empty.
                                    if (ds.Tables[0].Rows[0]["RSBDI_A_PREFERENCE"] != DBNull.Value 
                                        && !string.IsNullOrEmpty(ds.Tables[0].Rows[0]["RSBDI_A_PREFERENCE"].ToString()))
                                    {
                                        // Text after the colon, or the whole value if there is no
                                        // colon, is what Convert.ToDecimal must accept.
                                        strTemp = ds.Tables[0].Rows[0]["RSBDI_A_PREFERENCE"].ToString().Contains(":") ?
                                                  ds.Tables[0].Rows[0]["RSBDI_A_PREFERENCE"].ToString().Split(':')[1] :
                                                  ds.Tables[0].Rows[0]["RSBDI_A_PREFERENCE"].ToString();
                                        // For example, "材料优惠:40" minus 10 is written back as
                                        // "材料优惠:30.00".
                                        ds.Tables[0].Rows[0]["RSBDI_A_PREFERENCE"] = string.Format("材料优惠:{0:f2}"
                                                                                                            , Convert.ToDecimal(strTemp) -
                                                                                                                Convert.ToDecimal(drReceivable["RSBDI_A_PREFERENCE"]));
                                    }

                                    // The management preference is handled the same way, using the
                                    // receivable row's RSBDI_A_MAN_PREFERENCE.
                                    if (ds.Tables[0].Rows[0]["RSBDI_A_MAN_PREFERENCE"] != DBNull.Value 
                                        && !string.IsNullOrEmpty(ds.Tables[0].Rows[0]["RSBDI_A_MAN_PREFERENCE"].ToString()))
                                    {
                                        strTemp = ds.Tables[0].Rows[0]["RSBDI_A_MAN_PREFERENCE"].ToString().Contains(":") ?
                                                  ds.Tables[0].Rows[0]["RSBDI_A_MAN_PREFERENCE"].ToString().Split(':')[1] :
                                                  ds.Tables[0].Rows[0]["RSBDI_A_MAN_PREFERENCE"].ToString();
                                        // For example, "管理优惠:15.00" minus 5 gives "管理优惠:10.00".
                                        ds.Tables[0].Rows[0]["RSBDI_A_MAN_PREFERENCE"] = string.Format("管理优惠:{0:f2}"
                                                                                                            , Convert.ToDecimal(strTemp) -
                                                                                                                Convert.ToDecimal(drReceivable["RSBDI_A_MAN_PREFERENCE"]));

                                    }

                                    // The total preference drops by all three row preferences
                                    // together, matching the amounts taken off TOTAL_MONEY above.
                                    if (ds.Tables[0].Rows[0]["TOTAL_PREFERENCE"] != DBNull.Value 
                                        && !string.IsNullOrEmpty(ds.Tables[0].Rows[0]["TOTAL_PREFERENCE"].ToString()))
                                    {
                                        // The label written below has spaces after the colon.
                                        // Those spaces come back with the split on the next pass
                                        // and are accepted by the decimal parse.
                                        strTemp = ds.Tables[0].Rows[0]["TOTAL_PREFERENCE"].ToString().Contains(":") ?
                                                  ds.Tables[0].Rows[0]["TOTAL_PREFERENCE"].ToString().Split(':')[1] :
                                                  ds.Tables[0].Rows[0]["TOTAL_PREFERENCE"].ToString();
                                        // For example, "总优惠费:  100" minus 20, 10 and 5 is written
                                        // as "总优惠费:  65.00". The TOTAL_PREFERENCE handling further
                                        // down parses this text again.
                                        ds.Tables[0].Rows[0]["TOTAL_PREFERENCE"] = string.Format("总优惠费:  {0:f2}"
                                                                                                      , Convert.ToDecimal(strTemp) -
                                                                                                        Convert.ToDecimal(drReceivable["RSBDI_MANHOUR_PREFERENCE"]) -
                                                                                                        Convert.ToDecimal(drReceivable["RSBDI_A_PREFERENCE"]) -
                                                                                                        Convert.ToDecimal(drReceivable["RSBDI_A_MAN_PREFERENCE"]));
                                    }

                                }
                            }
                        }
                        catch
                        {
                        }

                        /**
                         * 移除了不用客户支付费用的维修项目的工时费额
                         * */
                        foreach (DataRow drRI in ds.Tables[1].Rows)
                        {
                            // This loop is outside the try block. A missing Tables[1] or column
                            // throws here instead of being swallowed, and the same holds for the
                            // materials loop.
                            if (drRI["SETTLEMENT_COMPANY_TYPE"].ToString() != "1")
                            {
                                // Only the displayed hour charge is zeroed. The row stays, so the
                                // item still prints with 0.
                                drRI["REPORT_REPAIR_ITEM_HOUR_CHARGE"] = 0m;
                            }
                        }

                        /**
                         * 移除了不用客户支付费用的使用材料的价格及金额
                         * */
                        foreach (DataRow drRA in ds.Tables[2].Rows)
                        {
                            // Materials use the same "not 1" test as the receivable and item rows.
                            if (drRA["SETTLEMENT_COMPANY_TYPE"].ToString() != "1")
                            {
                                // Both unit price and line total are zeroed, so the material band
                                // shows the item with no amounts.
                                drRA["USED_ITEM_PRICE"] = 0m;
                                drRA["TOTAL_MONEY"] = 0m;
                            }
                        }
                    }
                }
                else
                {
                    // When a type ID is given, it is passed to the procedure and no rows are
                    // stripped, whatever the config says.
                    ds = GLOBAL.s_CurrentDBA.ExecuteQueryDataSet("sp_ReportWxjs_With_Tax",
                                                                 lRepair_ID,
                                                                 lRepair_Type_ID);
                }
            }
            else
            {
                // Clearing this flag here makes the later layout step remove the paid-amount row
                // and shift the lower tables up.
                m_AllowPrintYfkje = false;  //不允许打印《实收金额》后面的内容
                if (lRepair_Type_ID == 0)
                {
                    // The non-settlement procedure returns the same table layout. The type-0
                    // stripping below mirrors the settlement branch step for step.
                    ds =  GLOBAL.s_CurrentDBA.ExecuteQueryDataSet("spReportWxjsFalse", lRepair_ID, null);
                    if (ds != null && Convert.ToBoolean(GMISConfig.GetSysConfigValue(SystemConfigType.全部打印时不显示非客户支付费用)))
                    {
                        /**
                         * 构建维修结算单时,移除不需要客户支付的费用,包括维修项目和使用材料,总费用中则
                         * 减去维修项目和使用材料当中这个费用对应的数值.总优惠这项中,则无需在工时优惠,
                         * 材料优惠及管理优惠当中减去这项优惠值
                         * */
                        try
                        {
                            // This loop and the one in the settlement branch must be changed
                            // together, or the two printouts will total differently.
                            foreach (DataRow drReceivable in ds.Tables[3].Rows)
                            {
                                // As above, rows whose type text is anything but "1" are removed
                                // from the header totals.
                                if (drReceivable["SETTLEMENT_COMPANY_TYPE"].ToString() != "1")
                                {
                                    //redress total money
                                    ds.Tables[0].Rows[0]["TOTAL_MONEY"] = 
                                        Convert.ToDecimal(ds.Tables[0].Rows[0]["TOTAL_MONEY"]) -
                                        Convert.ToDecimal(drReceivable["TOTAL_RECEIVABLE"]) -
                                        Convert.ToDecimal(drReceivable["RSBDI_MANHOUR_PREFERENCE"]) -
                                        Convert.ToDecimal(drReceivable["RSBDI_A_PREFERENCE"]) -
                                        Convert.ToDecimal(drReceivable["RSBDI_A_MAN_PREFERENCE"]);

                                    //redress custom repayment
                                    drReceivable["TOTAL_RECEIVABLE"] = 0m;

                                    //redress manhour money
                                    ds.Tables[0].Rows[0]["RSBDI_MANHOUR_MONEY"] = 
                                        Convert.ToDecimal(ds.Tables[0].Rows[0]["RSBDI_MANHOUR_MONEY"]) -
                                        (Convert.ToDecimal(drReceivable["MANHOUR_MONEY"]) + Convert.ToDecimal(drReceivable["RSBDI_MANHOUR_PREFERENCE"]));

                                    //redress accessory money
                                    ds.Tables[0].Rows[0]["RSBDI_ACCESSORY_MONEY"] = 
                                        Convert.ToDecimal(ds.Tables[0].Rows[0]["RSBDI_ACCESSORY_MONEY"]) -
                                        (Convert.ToDecimal(drReceivable["ACCESSORY_MONEY"]) - 
                                         Convert.ToDecimal(drReceivable["RSBDI_ACCESSORY2_MONEY"]) + 
                                         Convert.ToDecimal(drReceivable["RSBDI_A_PREFERENCE"]));

                                    //redress accessory management money
                                    ds.Tables[0].Rows[0]["RSBDI_A_MAN_MONEY"] = 
                                        Convert.ToDecimal(ds.Tables[0].Rows[0]["RSBDI_A_MAN_MONEY"]) -
                                        (Convert.ToDecimal(drReceivable["ACCESSORY_MAN_MONEY"]) +
                                        Convert.ToDecimal(drReceivable["RSBDI_A_MAN_PREFERENCE"]));

                                    //redress positive accessory money
                                    ds.Tables[0].Rows[0]["RSBDI_ACCESSORY2_MONEY"] =
                                        Convert.ToDecimal(ds.Tables[0].Rows[0]["RSBDI_ACCESSORY2_MONEY"]) -
                                        Convert.ToDecimal(drReceivable["RSBDI_ACCESSORY2_MONEY"]);

                                    //redress assistant money
                                    ds.Tables[0].Rows[0]["RSBDI_HELP_MONEY"] = 
                                        Convert.ToDecimal(ds.Tables[0].Rows[0]["RSBDI_HELP_MONEY"]) -
                                        Convert.ToDecimal(drReceivable["RSBDI_HELP_MONEY"]);
                                    
                                    //redress manhour preferecece
                                    if (ds.Tables[0].Rows[0]["RSBDI_MANHOUR_PREFERENCE"] != DBNull.Value 
                                        && !string.IsNullOrEmpty(ds.Tables[0].Rows[0]["RSBDI_MANHOUR_PREFERENCE"].ToString()))
                                    {
                                        // The same colon split applies, so a header value with
                                        // more than one colon is parsed from its second segment
                                        // only.
                                        strTemp = ds.Tables[0].Rows[0]["RSBDI_MANHOUR_PREFERENCE"].ToString().Contains(":") ?
                                                  ds.Tables[0].Rows[0]["RSBDI_MANHOUR_PREFERENCE"].ToString().Split(':')[1] :
                                                  ds.Tables[0].Rows[0]["RSBDI_MANHOUR_PREFERENCE"].ToString();
                                        // The value is relabelled with two decimals, so later rows
                                        // and the TOTAL_PREFERENCE parse below read a consistent
                                        // format.
                                        ds.Tables[0].Rows[0]["RSBDI_MANHOUR_PREFERENCE"] = string.Format("工时优惠:{0:f2}"
                                                                                                            ,Convert.ToDecimal(strTemp) -
                                                                                                                Convert.ToDecimal(drReceivable["RSBDI_MANHOUR_PREFERENCE"]));
                                    }

                                    // This is the material preference adjustment for the
                                    // non-settlement print.
                                    if (ds.Tables[0].Rows[0]["RSBDI_A_PREFERENCE"] != DBNull.Value 
                                        && !string.IsNullOrEmpty(ds.Tables[0].Rows[0]["RSBDI_A_PREFERENCE"].ToString()))
                                    {
                                        strTemp = ds.Tables[0].Rows[0]["RSBDI_A_PREFERENCE"].ToString().Contains(":") ?
                                                  ds.Tables[0].Rows[0]["RSBDI_A_PREFERENCE"].ToString().Split(':')[1] :
                                                  ds.Tables[0].Rows[0]["RSBDI_A_PREFERENCE"].ToString();
                                        ds.Tables[0].Rows[0]["RSBDI_A_PREFERENCE"] = string.Format("材料优惠:{0:f2}"
                                                                                                            , Convert.ToDecimal(strTemp) -
                                                                                                                Convert.ToDecimal(drReceivable["RSBDI_A_PREFERENCE"]));
                                    }

                                    // This is the management preference adjustment for the
                                    // non-settlement print.
                                    if (ds.Tables[0].Rows[0]["RSBDI_A_MAN_PREFERENCE"] != DBNull.Value 
                                        && !string.IsNullOrEmpty(ds.Tables[0].Rows[0]["RSBDI_A_MAN_PREFERENCE"].ToString()))
                                    {
                                        strTemp = ds.Tables[0].Rows[0]["RSBDI_A_MAN_PREFERENCE"].ToString().Contains(":") ?
                                                  ds.Tables[0].Rows[0]["RSBDI_A_MAN_PREFERENCE"].ToString().Split(':')[1] :
                                                  ds.Tables[0].Rows[0]["RSBDI_A_MAN_PREFERENCE"].ToString();
                                        ds.Tables[0].Rows[0]["RSBDI_A_MAN_PREFERENCE"] = string.Format("管理优惠:{0:f2}"
                                                                                                            , Convert.ToDecimal(strTemp) -
                                                                                                                Convert.ToDecimal(drReceivable["RSBDI_A_MAN_PREFERENCE"]));

                                    }

                                    // This is the total preference adjustment, reduced by the
                                    // three row preferences.
                                    if (ds.Tables[0].Rows[0]["TOTAL_PREFERENCE"] != DBNull.Value 
                                        && !string.IsNullOrEmpty(ds.Tables[0].Rows[0]["TOTAL_PREFERENCE"].ToString()))
                                    {
                                        strTemp = ds.Tables[0].Rows[0]["TOTAL_PREFERENCE"].ToString().Contains(":") ?
                                                  ds.Tables[0].Rows[0]["TOTAL_PREFERENCE"].ToString().Split(':')[1] :
                                                  ds.Tables[0].Rows[0]["TOTAL_PREFERENCE"].ToString();
                                        // The label text must keep its colon, because the parse at
                                        // the end of the method reads the digits after the first
                                        // colon.
                                        ds.Tables[0].Rows[0]["TOTAL_PREFERENCE"] = string.Format("总优惠费:  {0:f2}"
                                                                                                      , Convert.ToDecimal(strTemp) -
                                                                                                        Convert.ToDecimal(drReceivable["RSBDI_MANHOUR_PREFERENCE"]) -
                                                                                                        Convert.ToDecimal(drReceivable["RSBDI_A_PREFERENCE"]) -
                                                                                                        Convert.ToDecimal(drReceivable["RSBDI_A_MAN_PREFERENCE"]));
                                    }

                                }
                            }
                        }
                        catch
                        {
                        }

                        /**
                         * 移除了不用客户支付费用的维修项目的工时费额
                         * */
                        foreach (DataRow drRI in ds.Tables[1].Rows)
                        {
                            // This zeroes hour charges of items not paid by the customer on the
                            // non-settlement print.
                            if (drRI["SETTLEMENT_COMPANY_TYPE"].ToString() != "1")
                            {
                                drRI["REPORT_REPAIR_ITEM_HOUR_CHARGE"] = 0m;
                            }
                        }

                        /**
                         * 移除了不用客户支付费用的使用材料的价格及金额
                         * */
                        foreach (DataRow drRA in ds.Tables[2].Rows)
                        {
                            // This zeroes price and total of materials not paid by the customer on
                            // the non-settlement print.
                            if (drRA["SETTLEMENT_COMPANY_TYPE"].ToString() != "1")
                            {
                                drRA["USED_ITEM_PRICE"] = 0m;
                                drRA["TOTAL_MONEY"] = 0m;
                            }
                        }
                    }
                }
                else
                {
                    // The non-settlement procedure is called with an explicit type and no
                    // stripping is done.
                    ds = GLOBAL.s_CurrentDBA.ExecuteQueryDataSet("spReportWxjsFalse",
                                                                 lRepair_ID, lRepair_Type_ID);
                }
            }

            // A null DataSet ends the method after the message, so the report keeps its
            // design-time texts and no bindings.
            if (ds == null)
            {
                MsgBox.Show("获取打印数据出错!", "错误!!", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // The relation name becomes the detail band's DataMember and the prefix of its binding
            // paths, such as "维修项目.ROW_INDEX". Renaming it means changing every binding path
            // below.
            relation = new DataRelation("维修项目",
                                        ds.Tables[0].Columns["REPAIR_ID"],
                                        ds.Tables[1].Columns["REPAIR_ID"]);
            // Adding the relation throws if a REPAIR_ID column is missing or the column types
            // differ between the tables.
            ds.Relations.Add(relation);
            
            // The used-materials relation uses the same REPAIR_ID key.
            relation = new DataRelation("使用材料",
                                        ds.Tables[0].Columns["REPAIR_ID"],
                                        ds.Tables[2].Columns["REPAIR_ID"]);
            ds.Relations.Add(relation);
            
            // The header table drives the report, and each detail band iterates the child rows
            // reached through its relation.
            DataSource = ds.Tables[0];
            this.DetailReport_RepairItems.DataMember = "维修项目";
            this.DetailReport_Used_Accessory.DataMember = "使用材料";

            // These bindings read the header row through the DataSet.
            COMPANY_NAME.DataBindings.Add("Text", ds, "COMPANY_NAME");
            VEHICLE_NO.DataBindings.Add("Text", ds, "VEHICLE_NUMBER_PLATE");

            // The plate number is bound to two labels.
            xrLblCph.DataBindings.Add("Text", ds, "VEHICLE_NUMBER_PLATE");

            //联系电话为空时显示单位电话
            try
            {
                // DBNull turns into "" through ToString, so the empty check also covers a null
                // phone and switches to the company phone. The try block swallows a missing column
                // or an empty table, which leaves PHONE unbound.
                if (ds.Tables[0].Rows[0]["LINKMAN_PHONE"] == null ||
                    string.IsNullOrEmpty(ds.Tables[0].Rows[0]["LINKMAN_PHONE"].ToString()))
                    PHONE.DataBindings.Add("Text", ds, "COMPANY_PHONE");
                else
                    PHONE.DataBindings.Add("Text", ds, "LINKMAN_PHONE");
            }
            catch
            {
            }

            VIN.DataBindings.Add("Text", ds, "VEHICLE_VIN");
            // The mileage is shown with group separators and no decimals, so 12345.6 prints as
            // "12,346KM".
            RUN_MILEAGE.DataBindings.Add("Text", ds, "REPAIR_MILES", "{0:n0}KM");

            // A passed date wins over the data. Only when the parameter is null or DBNull is
            // REPAIR_TIME bound.
            if (objRepairDate == null || objRepairDate is DBNull)
            {
                // This binding date format drops the time part, as the explicit branch does.
                REPAIR_DATE.DataBindings.Add("Text", ds, "REPAIR_TIME", "{0:yyyy/MM/dd}");
            }
            else
            {
                // The explicit date is formatted once as fixed text and is not bound.
                this.REPAIR_DATE.Text = string.Format("{0:yyyy/MM/dd}", objRepairDate);
            }
            
            ENGINE_NO.DataBindings.Add("Text", ds, "VEHICLE_ENGINE_NUM");
            DESK_CLERK.DataBindings.Add("Text", ds, "USER_NAME");
            // This reads the first header row directly, so an empty header table throws here.
            VEHICLE_MODEL.Text = ds.Tables[0].Rows[0]["VEHICLE_MODEL_NAME"].ToString();

            // The settlement date follows the same rule as the repair date.
            if (objJsDate == null || objJsDate is DBNull)
            {
                SETTLEMENT_DATE.DataBindings.Add("Text", ds, "RSB_SETTLEMENT_TIME", "{0:yyyy/MM/dd}");
            }
            else
            {
                this.SETTLEMENT_DATE.Text = string.Format("{0:yyyy/MM/dd}", objJsDate);
            }
            
            if (blJsd)
            {
                // On a settlement print the number shows as stored.
                xrLabel_NO.Text = ds.Tables[0].Rows[0]["REPAIR_NUMBER"].ToString();
                xrLblWxgh.DataBindings.Add("Text", ds, "REPAIR_NUMBER");
            }
            else
            {
                // On a non-settlement print the number gets a trailing "*", so "R001" prints as
                // "R001*". The bound label uses the format "{0:s}*" for the same result.
                xrLabel_NO.Text = ds.Tables[0].Rows[0]["REPAIR_NUMBER"].ToString() + "*";
                xrLblWxgh.DataBindings.Add("Text", ds, "REPAIR_NUMBER", "{0:s}*");
            }
            
            // The payment-style cells are shown only when the procedure returned PAY_STYLE_NAME.
            // Otherwise they are cleared.
            if (ds.Tables[0].Columns.IndexOf("PAY_STYLE_NAME") != -1)
            {
                // This resets the reversal flag. It is set only when the CHONG_ZHANG column exists
                // and its first-row value equals boxed true, so DBNull counts as false.
                IsChongZhang = false;
                if (ds.Tables[0].Columns.IndexOf("CHONG_ZHANG") != -1)
                {
                    //判断是否为冲账
                    if (ds.Tables[0].Rows[0]["CHONG_ZHANG"].Equals(true))
                    {
                        IsChongZhang = true;
                    }
                }
                //如果为代修并且存在该行数据,则不显示付款方式
                if (lRepair_Type_ID > 0 && ds.Tables[3].Rows.Count  >  0)
                {
                    xrTableCell42.Text = "";
                    lblPayStyleName.Text = "";
                }
                else
                {
                    // A reversal prints "冲帐" in place of the bound payment style.
                    if (IsChongZhang)
                        lblPayStyleName.Text = "冲帐";
                    else
                        lblPayStyleName.DataBindings.Add("Text", ds, "PAY_STYLE_NAME");
                }
            }
            else
            {
                this.xrTableCell42.Text = "";
                this.lblPayStyleName.Text = "";
            }

            // These totals bind to the header columns, which the stripping above may already have
            // reduced.
            MANHOUR_MONEY.DataBindings.Add("Text", ds, "RSBDI_MANHOUR_MONEY", "{0:n}");
            ACCESSORY_MONEY.DataBindings.Add("Text", ds, "RSBDI_ACCESSORY_MONEY", "{0:n}");
            ACCESSORY_MAN_MONEY.DataBindings.Add("Text", ds, "RSBDI_A_MAN_MONEY", "{0:n}");
            ACCESSORY2_MONEY.DataBindings.Add("Text", ds, "RSBDI_ACCESSORY2_MONEY", "{0:n}");
            HELP_MONEY.DataBindings.Add("Text", ds, "RSBDI_HELP_MONEY", "{0:n}");
            // The tax fields bind to the receivable table and show its current row, so only one
            // tax rate and amount print. The format "{0:0%}" turns 0.13 into "13%".
            if (ds.Tables.Count > 3)
            {
                TAX_RATE.DataBindings.Add("Text", ds.Tables[3], "TAX_RATE", "{0:0%}");
                TAX_MONEY.DataBindings.Add("Text", ds.Tables[3], "TAX_MONEY", "{0:F2}");
            }
            else
            {
                // Without a receivable table, both tax cells are hidden.
                xrTableCell45.Visible = xrTableCell51.Visible = false;
            }

            TOTAL_MONEY.DataBindings.Add("Text", ds, "TOTAL_MONEY", "{0:n}");

            // The passed amount replaces the bound receivable only for type ID 0, which matches
            // the condition used for the outstanding-amount cell below.
            if (lRepair_Type_ID == 0 && objCzyfje != null && !(objCzyfje is DBNull))
            {
                TOTAL_RECEIVABLE_MONEY.Text = string.Format("{0:n2}", objCzyfje);
                // The amount is formatted with two decimals and parsed back before it is passed to
                // Misc.GetNumToUpper for the amount-in-words label. For example, 1234.567 becomes
                // "1,234.57" and then 1234.57. The parse relies on the current culture accepting
                // its own group separator.
                lblDXJE.Text = Misc.GetNumToUpper(Convert.ToDecimal(string.Format("{0:n2}", objCzyfje)));
            }
            else
            {
                TOTAL_RECEIVABLE_MONEY.DataBindings.Add("Text", ds, "TOTAL_RECEIVABLE_MONEY", "{0:n2}");
                // The same rounding round-trip is applied to the header's TOTAL_RECEIVABLE_MONEY,
                // so a DBNull value here would fail to parse.
                lblDXJE.Text = Misc.GetNumToUpper(Convert.ToDecimal(string.Format("{0:n2}", ds.Tables[0].Rows[0]["TOTAL_RECEIVABLE_MONEY"])));
            }

            // TOTAL_PREFERENCE is expected as labelled text. Any value without the '优' character
            // is replaced by a zero label.
            strPreferenceMoney = ds.Tables[0].Rows[0]["TOTAL_PREFERENCE"].ToString();
            if (strPreferenceMoney.IndexOf('优') == -1)
                strPreferenceMoney = "总优惠费:   0";
            // The text after the first colon is trimmed, parsed and shown with two decimals. For
            // example, "总优惠费:  65.00" gives "65.00", and the default label gives "0.00".
            TOTAL_PREFERENCE.Text = Convert.ToDecimal(strPreferenceMoney.Substring(strPreferenceMoney.IndexOf(":") + 1).Trim()).ToString("F2");

            // A null, DBNull or empty remark hides the remark table. Later steps test
            // tblRemark.Visible to decide how far to shift the controls below it.
            if (ds.Tables[0].Rows[0]["RSBDI_REMARK"] == null ||
                ds.Tables[0].Rows[0]["RSBDI_REMARK"] is DBNull ||
                ds.Tables[0].Rows[0]["RSBDI_REMARK"].ToString() == "")
            {
                tblRemark.Visible = false;
                // This footer height can still be overwritten with 0 by the later steps for the
                // paid-amount row, the manual box and the report remark. The last assignment that
                // runs wins.
                ReportFooter.Height = tblRemark.Height;
            }
            else
            {
                // This binding is added only when there is remark text.
                celRemarkContent.DataBindings.Add("Text", ds, "RSBDI_REMARK");
            }

            //如果为代修，则加注(代修)
            if (lRepair_Type_ID > 0 && ds.Tables[3].Rows.Count > 0)
            {
                // The caption gets the first receivable row's repair type name in parentheses, and
                // the paid-amount row is then suppressed, even on a settlement print.
                lblCaption.Text = lblCaption.Text + "(" + ds.Tables[3].Rows[0]["REPAIR_TYPE_NAME"].ToString() + ")";
                m_AllowPrintYfkje = false;
            }

            //如果要求不打印配件代码
            if (m_NoPrintCode)
            {
                //移除配件代码
                xrTableRow6.Cells.Remove(xrTableCell26);//表头的配件代码
                // This removes the code cell from both the header row and the detail row so the
                // columns stay aligned. ACCESSORY_CODE is still bound further down, but it is no
                // longer in the row.
                xrTableRow7.Cells.Remove(ACCESSORY_CODE);//配件的代码

                //序号的表格对象宽度调整
                xrTableCell21.Width = 50;     //表格表头
                // The header and detail index cells get the same width, so they line up.
                RA_INDEX.Width = 50;   //表格内容
            }

            //如果允许打印《实收金额》后面内容
            if (m_AllowPrintYfkje)
            {
                // This shows the paid amount passed in by the caller.
                xrTableCell38.Text = string.Format("{0:n2}", objYfje);

                if (lRepair_Type_ID == 0 && objCzyfje != null && !(objCzyfje is DBNull))
                {
                    // Outstanding equals the receivable minus the amount paid. For example, 665 −
                    // 600 prints 65.00, and an overpayment prints a negative value.
                    xrTableCell48.Text = string.Format("{0:n2}", Convert.ToDecimal(objCzyfje) - objYfje);
                }
                else
                {
                    // Without an override, the header's receivable total is used. It must be
                    // convertible to decimal.
                    xrTableCell48.Text = string.Format("{0:n2}", Convert.ToDecimal(ds.Tables[0].Rows[0]["TOTAL_RECEIVABLE_MONEY"]) - objYfje);
                }
            }
            else //如果不允许打印《实收金额》后面内容
            {
                // Removing the row drops it from the table layout, so everything below moves up by
                // the fixed 25-unit step applied next.
                this.xrTable6.Rows.Remove(xrTableRow16);
                this.xrTableRow16.Visible = false;

                //报表整体向上移
                tblRemark.Top -= 25;
                // The manual remark box, xrTable7 and the report remark label all move up by the
                // same 25, keeping their relative spacing.
                tblRemarkManual.Top -= 25;
                xrTable7.Top -= 25;
                lblReportRemark.Top -= 25;
                // The footer is collapsed when the paid-amount row is gone.
                ReportFooter.Height = 0;
            }

            //若无备注信息则向上移
            tblRemarkManual.Top -= (tblRemark.Visible ? 0 : 25);

            //不打印结算备注手写框时，隐藏手写框
            if (!Convert.ToBoolean(GMISConfig.GetSysConfigValue(SystemConfigType.打印结算备注手写框).ToString()))
            {
                // This hides the handwritten remark box. Its height is subtracted from the
                // controls below.
                tblRemarkManual.Visible = false;
                ReportFooter.Height = 0;
            }

            //如果没有备注信息，则继续上移
            xrTable7.Top -= (tblRemark.Visible ? 0 : 25);
            // The shifts add up. With the paid-amount row removed, no remark and a hidden manual
            // box 40 high, xrTable7 rises 25 + 25 + 40 = 90.
            xrTable7.Top -= (tblRemarkManual.Visible ? 0 : tblRemarkManual.Height);
            lblReportRemark.Top -= (tblRemark.Visible ? 0 : 25);
            // The report remark label is shifted by exactly the same amounts as xrTable7, so the
            // two stay aligned.
            lblReportRemark.Top -= (tblRemarkManual.Visible ? 0 : tblRemarkManual.Height);

            // This is the configured settlement remark text. When it is blank or whitespace, the
            // label is hidden and the footer is collapsed.
            string sReport = GMISConfig.GetSysConfigValue(SystemConfigType.结算单备注).ToString();
            if (sReport.Trim() == "")
            {
                lblReportRemark.Visible = false;
                // This sets the footer to zero once more, after any earlier height set from the
                // remark table.
                ReportFooter.Height = 0;
            }
            else
            {
                // The label shows the configured remark text as it is, without trimming.
                lblReportRemark.Text = sReport;
            }

            // An empty item table hides its detail band. Otherwise the bands bind through the
            // relation path, so the band's rows come from Tables[1] children of the header row.
            if (ds.Tables[1].Rows.Count == 0)
                DetailReport_RepairItems.Visible = false;
            else
            {
                DetailReport_RepairItems.Visible = true;
                // The index column is formatted with no decimals, so 3.0 prints as "3".
                RI_INDEX.DataBindings.Add("Text", ds, "维修项目.ROW_INDEX", "{0:F0}");
                REPAIR_ITEM_NAME.DataBindings.Add("Text", ds, "维修项目.REPORT_REPAIR_ITEM_NAME");
                WORK_CATEGORY_NAME.DataBindings.Add("Text", ds, "维修项目.WORK_CATEGORY_NAME");
                // The hour charge shown here may have been zeroed by the stripping above.
                MANHOUR_MONEY1.DataBindings.Add("Text", ds, "维修项目.REPORT_REPAIR_ITEM_HOUR_CHARGE", "{0:n}");
                REPAIR_TYPE_NAME.DataBindings.Add("Text", ds, "维修项目.REPAIR_TYPE_NAME");
            }

            // An empty materials table hides its band. The bindings below are added only when rows
            // exist.
            if (ds.Tables[2].Rows.Count == 0)
                DetailReport_Used_Accessory.Visible = false;
            else
            {
                DetailReport_Used_Accessory.Visible = true;
                RA_INDEX.DataBindings.Add("Text", ds, "使用材料.ROW_INDEX", "{0:F0}");
                // This binding is still added when the code cell was removed for m_NoPrintCode,
                // but the removed cell no longer prints.
                ACCESSORY_CODE.DataBindings.Add("Text", ds, "使用材料.ACCESSORY_ENTITY_NAME_NO");
                ACCESSORY_NAME.DataBindings.Add("Text", ds, "使用材料.ACCESSORY_NAME");
                ACCESSORY_UNIT.DataBindings.Add("Text", ds, "使用材料.ACCESSORY_UNIT_NAME");
                // The quantity is shown with two decimals, so 1.5 prints as "1.50".
                AMOUNT.DataBindings.Add("Text", ds, "使用材料.AMOUNT", "{0:f2}");
                PRICE.DataBindings.Add("Text", ds, "使用材料.USED_ITEM_PRICE", "{0:n}");
                // Price and line total may have been zeroed for rows not paid by the customer.
                XJ_MONEY.DataBindings.Add("Text", ds, "使用材料.TOTAL_MONEY", "{0:n}");
                REPAIR_TYPE_NAME1.DataBindings.Add("Text", ds, "使用材料.REPAIR_TYPE_NAME");
            }
        }
    }
}
