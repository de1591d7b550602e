/*
 * Reconciles a repair settlement's detail table with the form's repair items and used accessories,
 * then prices each detail row and totals the rows. jsmx keeps one live m_dtBillDetail row for each
 * REPAIR_TYPE_ID found among non-member repair items or live accessories. It restores deleted rows
 * before adding new ones, deletes rows whose type no longer appears, and writes the fee,
 * preference and receivable columns of each row. jsje reads those columns back to show the gross
 * amount and the owner's payable, so it depends on jsmx having run first. gvJsDetail_ValidateRow
 * stops a grid row edit when a preference is larger than the amount it discounts.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;

namespace GMIS_Client.Forms.ixnedor
{
    public partial class frmWxjs : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// 结算维修清单
        /// </summary>
        private void jsmx()
        {
            // Only the repair-item table is checked for null here; m_dtBillDetail,
            // m_dtUsedAccessory and m_dtBill are used below without a check.
            if (m_dtRepairtItems == null) return;
            // Collects each repair type that still has billable work; the deletion pass further
            // down keeps only detail rows whose type is in this list.
            List<long> m_lstRepairType = new List<long>();
            bool m_bExist = true;
            bool m_bExist2 = true;
            DataRow m_drNewRow = null;
            foreach (DataRow m_drRepairItem in m_dtRepairtItems.Rows)
            {
                if (m_drRepairItem.RowState == DataRowState.Deleted)
                {
                    continue;
                }
                // Member items neither create nor keep a detail row on their own. Their hour
                // charges are still counted in the pricing pass when a row for their type exists
                // for another reason.
                if (Convert.ToBoolean(m_drRepairItem["IS_MEMBER_ITEM"]))
                {
                    continue;
                }
                m_bExist = false;
                // Equals on a boxed value matches type as well as value, so a hit needs
                // REPAIR_TYPE_ID to hold a long, the same type the cast below requires.
                foreach (long l in m_lstRepairType)
                {
                    if (m_drRepairItem["REPAIR_TYPE_ID"].Equals(l))
                    {
                        m_bExist = true;
                        break;
                    }
                }
                m_bExist2 = false;
                // Looks for a live detail row that already covers this repair type.
                foreach (DataRow m_drBillDetail in m_dtBillDetail.Rows)
                {
                    if (m_drBillDetail.RowState == DataRowState.Deleted)
                    {
                        continue;

                    }

                    if (m_drBillDetail["REPAIR_TYPE_ID"].Equals(m_drRepairItem["REPAIR_TYPE_ID"]))
                    {
                        m_bExist2 = true;
                        break;
                    }
                }
                if (!m_bExist)
                {
                    m_lstRepairType.Add((long)m_drRepairItem["REPAIR_TYPE_ID"]);
                }

                if (!m_bExist2)
                {
                    m_bExist2 = false;
                    // With no live row, deleted rows are searched by their Original version,
                    // because a deleted row's current values can't be read. A match is undeleted
                    // with RejectChanges, which brings back its stored values instead of adding a
                    // duplicate row for the same type.
                    foreach (DataRow m_drBillDetail in m_dtBillDetail.Rows)
                    {
                        if (m_drBillDetail.RowState != DataRowState.Deleted)
                        {
                            continue;

                        }

                        if (m_drBillDetail["REPAIR_TYPE_ID", DataRowVersion.Original].Equals(m_drRepairItem["REPAIR_TYPE_ID"]))
                        {
                            m_bExist2 = true;
                            m_drBillDetail.RejectChanges();
                            break;
                        }
                    }

                    if (!m_bExist2)
                    {
                        // A new row gets only an id of 0 and the type; the pricing pass below
                        // fills its money columns.
                        m_drNewRow = m_dtBillDetail.NewRow();
                        m_drNewRow["RSBDI_ID"] = 0;
                        m_drNewRow["REPAIR_TYPE_ID"] = m_drRepairItem["REPAIR_TYPE_ID"];
                        m_dtBillDetail.Rows.Add(m_drNewRow);
                    }
                }
            }

            // Same reconciliation for accessories, but with no member filter, so any live
            // accessory keeps a row for its type.
            foreach (DataRow m_drUsedAccessory in m_dtUsedAccessory.Rows)
            {
                if (m_drUsedAccessory.RowState == DataRowState.Deleted)
                {
                    continue;
                }
                m_bExist = false;
                foreach (long l in m_lstRepairType)
                {
                    if (m_drUsedAccessory["REPAIR_TYPE_ID"].Equals(l))
                    {
                        m_bExist = true;
                        break;
                    }
                }

                m_bExist2 = false;
                foreach (DataRow m_drBillDetail in m_dtBillDetail.Rows)
                {
                    if (m_drBillDetail.RowState == DataRowState.Deleted)
                    {
                        continue;

                    }

                    if (m_drBillDetail["REPAIR_TYPE_ID"].Equals(m_drUsedAccessory["REPAIR_TYPE_ID"]))
                    {
                        m_bExist2 = true;
                        break;
                    }
                }
                if (!m_bExist)
                {
                    m_lstRepairType.Add((long)m_drUsedAccessory["REPAIR_TYPE_ID"]);
                }

                if (!m_bExist2)
                {
                    m_bExist2 = false;
                    foreach (DataRow m_drBillDetail in m_dtBillDetail.Rows)
                    {
                        if (m_drBillDetail.RowState != DataRowState.Deleted)
                        {
                            continue;

                        }

                        if (m_drBillDetail["REPAIR_TYPE_ID", DataRowVersion.Original].Equals(m_drUsedAccessory["REPAIR_TYPE_ID"]))
                        {
                            m_bExist2 = true;
                            m_drBillDetail.RejectChanges();
                            break;
                        }
                    }

                    if (!m_bExist2)
                    {
                        m_drNewRow = m_dtBillDetail.NewRow();
                        m_drNewRow["RSBDI_ID"] = 0;
                        m_drNewRow["REPAIR_TYPE_ID"] = m_drUsedAccessory["REPAIR_TYPE_ID"];
                        m_dtBillDetail.Rows.Add(m_drNewRow);
                    }
                }
            }

            int m_nCount = m_dtBillDetail.Rows.Count;
            // Runs backwards because Delete on a row in the Added state removes it from Rows at
            // once, which would shift indexes in a forward loop. Rows loaded from storage only
            // turn Deleted, and later passes skip them.
            for (int m_nLoop = m_nCount - 1; m_nLoop >= 0; m_nLoop--)
            {
                m_drNewRow = m_dtBillDetail.Rows[m_nLoop];
                if (m_drNewRow.RowState == DataRowState.Deleted)
                {
                    continue;
                }

                m_bExist = false;
                foreach (long l in m_lstRepairType)
                {
                    if (m_drNewRow["REPAIR_TYPE_ID"].Equals(l))
                    {
                        m_bExist = true;
                        break;
                    }
                }
                if (!m_bExist)
                {
                    m_drNewRow.Delete();
                }
            }

            decimal m_decMaterialFee = 0;
            decimal m_decSalemanFee = 0;
            decimal m_decSalemanScale = 0;
            decimal m_decSalemanPre = 0;
            decimal m_decManHour = 0;
            decimal m_decManHourScale = 0;
            decimal m_decSaleScale = 0;
            decimal m_decManHourPre = 0;
            decimal m_decTotalPre = 0;

            decimal m_decMandayMoney = 0;

            bool m_bCompanyAccessory2 = false;
            // Each live detail row is priced from scratch; all accumulators are reset at the top
            // of the loop, so amounts never carry over between rows.
            foreach (DataRow m_dr in m_dtBillDetail.Rows)
            {
                m_decMaterialFee = 0;
                m_decSalemanFee = 0;
                m_decSalemanScale = 0;
                m_decSalemanPre = 0;
                m_decManHour = 0;
                m_decManHourScale = 0;
                m_decSaleScale = 0;
                m_decManHourPre = 0;
                m_decTotalPre = 0;
                m_decMandayMoney = 0;

                m_decMaterialFee = 0;
                if (m_dr.RowState == DataRowState.Deleted)
                {
                    continue;
                }
                // Every detail row is tied to the single bill row at index 0; an empty m_dtBill
                // would throw here.
                m_dr["RSB_ID"] = m_dtBill.Rows[0]["RSB_ID"];
                if (m_dr["COMPANY_ID"] == null || m_dr["COMPANY_ID"] is System.DBNull)
                {
                    // The company is looked up from the selected repair number and the row's type
                    // only when it is missing, so a company already on the row is kept.
                    m_dr["COMPANY_ID"] = GetJsCompanyId((long)lueRepairNoList.EditValue, (long)m_dr["REPAIR_TYPE_ID"]);
                }
                foreach (DataRow m_drRepair in m_dtRepairtItems.Rows)
                {
                    if (m_drRepair.RowState == DataRowState.Deleted)
                    {
                        continue;
                    }

                    if (m_drRepair["REPAIR_TYPE_ID"].Equals(m_dr["REPAIR_TYPE_ID"]))
                    {
                        // m_decMandayMoney includes member items and feeds both the receivable and
                        // the rate-based hour preference. m_decManHour leaves member items out and
                        // is only stored as RSBDI_MANHOUR_MONEY, the cap used in ValidateRow.
                        m_decMandayMoney += (decimal)m_drRepair["REPORT_REPAIR_ITEM_HOUR_CHARGE"];

                        if (!Convert.ToBoolean(m_drRepair["IS_MEMBER_ITEM"]))
                            m_decManHour += (decimal)m_drRepair["REPORT_REPAIR_ITEM_HOUR_CHARGE"];

                        // When gridColumn20 is shown, the per-item MANHOUR_PREFERENCE values are
                        // summed and used as the row's hour preference in place of the rate
                        // further down.
                        if (gridColumn20.Visible)
                            m_decManHourPre += (decimal)m_drRepair["MANHOUR_PREFERENCE"];
                    }
                }
                foreach (DataRow m_drAccessory in m_dtUsedAccessory.Rows)
                {
                    if (m_drAccessory.RowState == DataRowState.Deleted)
                    {
                        continue;
                    }
                    if (m_drAccessory["REPAIR_TYPE_ID"].Equals(m_dr["REPAIR_TYPE_ID"]))
                    {
                        m_decMaterialFee += Convert.ToDecimal(m_drAccessory["TOTAL_MONEY"]);

                    }
                }

                m_dr["RSBDI_ACCESSORY_MONEY"] = m_decMaterialFee;
                // Zero amounts are stored as DBNull throughout this method, which is why jsje and
                // ValidateRow read null as 0.
                if (m_dr["RSBDI_ACCESSORY_MONEY"].Equals(0m)) m_dr["RSBDI_ACCESSORY_MONEY"] = System.DBNull.Value;

                m_dr["RSBDI_MANHOUR_MONEY"] = m_decManHour;
                if (m_dr["RSBDI_MANHOUR_MONEY"].Equals(0m)) m_dr["RSBDI_MANHOUR_MONEY"] = System.DBNull.Value;

                // The bill header's RSBDI_ACCESSORY2_MONEY goes to at most one detail row of the
                // selected company. The first empty row reached takes the header value and later
                // empty ones stay null. A row that already has a value counts as the holder, so
                // the header amount is not copied to a later row, though an earlier empty row may
                // already have taken it.
                if (m_dr["COMPANY_ID"].Equals(m_selCompanyID))
                {
                    if (m_dr["RSBDI_ACCESSORY2_MONEY"] == null || m_dr["RSBDI_ACCESSORY2_MONEY"] is System.DBNull)
                    {
                        if (!m_bCompanyAccessory2)
                        {
                            m_dr["RSBDI_ACCESSORY2_MONEY"] = m_dtBill.Rows[0]["RSBDI_ACCESSORY2_MONEY"];
                            if (m_dr["RSBDI_ACCESSORY2_MONEY"].Equals(0m)) m_dr["RSBDI_ACCESSORY2_MONEY"] = System.DBNull.Value;
                            m_bCompanyAccessory2 = true;
                        }
                        else
                        {
                            m_dr["RSBDI_ACCESSORY2_MONEY"] = System.DBNull.Value;
                        }
                    }
                    else
                    {
                        m_bCompanyAccessory2 = true;
                    }
                }
                else
                {
                    if (m_dr["RSBDI_ACCESSORY2_MONEY"] == null || m_dr["RSBDI_ACCESSORY2_MONEY"] is System.DBNull) m_dr["RSBDI_ACCESSORY2_MONEY"] = System.DBNull.Value;
                }

                // Management fee is the material fee times the configured rate, computed in double
                // and converted back; for example, 100 at 0.1 gives 10.
                m_decSalemanFee = (decimal)((double)m_decMaterialFee * Convert.ToDouble(GMISConfig.GetSysConfigValue(SystemConfigType.默认配件管理费率)));

                m_dr["RSBDI_A_MAN_MONEY"] = m_decSalemanFee;
                if (m_dr["RSBDI_A_MAN_MONEY"].Equals(0m)) m_dr["RSBDI_A_MAN_MONEY"] = System.DBNull.Value;

                // The material, management and rate-based hour preferences apply only to rows of
                // m_selCompanyID; rows of other companies get 0.
                if (m_dr["COMPANY_ID"].Equals(m_selCompanyID))
                    m_decSaleScale = Convert.ToDecimal(m_selyfjg.m_clyf * Convert.ToDouble(m_decMaterialFee));
                else
                    m_decSaleScale = 0;

                m_dr["RSBDI_A_PREFERENCE"] = m_decSaleScale;
                if (m_dr["RSBDI_A_PREFERENCE"].Equals(0m)) m_dr["RSBDI_A_PREFERENCE"] = System.DBNull.Value;

                if (m_dr["COMPANY_ID"].Equals(m_selCompanyID))
                    m_decSalemanScale = Convert.ToDecimal(m_selyfjg.m_glyf * Convert.ToDouble(m_decSalemanFee));
                else
                    m_decSalemanScale = 0;

                m_dr["RSBDI_A_MAN_PREFERENCE"] = m_decSalemanScale;
                if (m_dr["RSBDI_A_MAN_PREFERENCE"].Equals(0m)) m_dr["RSBDI_A_MAN_PREFERENCE"] = System.DBNull.Value;

                if (gridColumn20.Visible)
                    m_decManHourScale = m_decManHourPre;
                else
                {
                    if (m_dr["COMPANY_ID"].Equals(m_selCompanyID))
                    {

                        m_decManHourScale = Convert.ToDecimal(m_selyfjg.m_gsyf * Convert.ToDouble(m_decMandayMoney));
                    }
                    else m_decManHourScale = 0;
                }

                m_dr["RSBDI_MANHOUR_PREFERENCE"] = m_decManHourScale;
                if (m_dr["RSBDI_MANHOUR_PREFERENCE"].Equals(0m)) m_dr["RSBDI_MANHOUR_PREFERENCE"] = System.DBNull.Value;

                if (m_dr["RSBDI_HELP_MONEY"] == null || m_dr["RSBDI_HELP_MONEY"] is System.DBNull)
                {
                    // An empty help amount stays DBNull and counts as 0, while an amount already
                    // on the row is kept and added to the receivable.
                    m_decSalemanPre = 0;
                    m_dr["RSBDI_HELP_MONEY"] = m_decSalemanPre;
                    if (m_dr["RSBDI_HELP_MONEY"].Equals(0m)) m_dr["RSBDI_HELP_MONEY"] = System.DBNull.Value;
                }
                else
                {

                    m_decSalemanPre = (decimal)m_dr["RSBDI_HELP_MONEY"];
                }

                // Continuing the example with m_clyf 0.05, m_glyf 0.5, m_gsyf 0.1 and hour charges
                // of 200: the material preference is 5, the management preference 5 and the hour
                // preference 20, for a total of 30.
                m_decTotalPre = m_decManHourScale + m_decSaleScale + m_decSalemanScale;

                m_dr["TOTAL_PREFERENCE"] = m_decTotalPre;
                if (m_dr["TOTAL_PREFERENCE"].Equals(0m)) m_dr["TOTAL_PREFERENCE"] = System.DBNull.Value;

                // Gross minus preferences: with help money and accessory2 empty, 100 + 200 + 0 +
                // 10 + 0 − 30 = 280.
                m_dr["TOTAL_RECEIVABLE"] = m_decMaterialFee + m_decMandayMoney + m_decSalemanPre
                    + m_decSalemanFee + Convert.ToDecimal(!(m_dr["RSBDI_ACCESSORY2_MONEY"] != null && !(m_dr["RSBDI_ACCESSORY2_MONEY"] is System.DBNull)) ? 0 : m_dr["RSBDI_ACCESSORY2_MONEY"])
                    - m_decTotalPre;

                if (m_dr["TOTAL_RECEIVABLE"].Equals(0m)) m_dr["TOTAL_RECEIVABLE"] = System.DBNull.Value;
            }


            // After pricing, the menu and grid are refreshed by calling the grid's own handlers
            // directly, with the focused row and m_gsyf formatted as a two-decimal percent.
            cmdPrintMenu();
            gvJsDetail_FocusedRowChanged(gvJsDetail, new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs(0, gvJsDetail.FocusedRowHandle));
            gvJsDetail.FocusedColumn = gridColumn8;
            gvJsDetail_ValidatingEditor(gvJsDetail, new DevExpress.XtraEditors.Controls.BaseContainerValidateEditorEventArgs(m_selyfjg.m_gsyf.ToString("P2")));
        }
        /// <summary>
        /// 结算金额
        /// </summary>
        private void jsje()
        {
            // Totals the live detail rows. A null TOTAL_RECEIVABLE or TOTAL_PREFERENCE counts as
            // 0.
            decimal m_decTotalMoney = 0;
            decimal m_decTotalReceuable = 0;

            foreach (DataRow m_dr in m_dtBillDetail.Rows)
            {
                if (m_dr.RowState == DataRowState.Deleted)
                {
                    continue;
                }
                // The gross amount adds each row's preference back onto its receivable; the row
                // from the example gives 280 + 30 = 310.
                m_decTotalMoney += (m_dr["TOTAL_RECEIVABLE"] == null || m_dr["TOTAL_RECEIVABLE"] is System.DBNull ? 0 : (decimal)m_dr["TOTAL_RECEIVABLE"]) + (m_dr["TOTAL_PREFERENCE"] == null || m_dr["TOTAL_PREFERENCE"] is System.DBNull ? 0 : (decimal)m_dr["TOTAL_PREFERENCE"]);
                // The payable amount sums receivables only for rows of the selected company; other
                // companies' rows are left out.
                if (m_dr["COMPANY_ID"].Equals(m_selCompanyID))
                    m_decTotalReceuable += (m_dr["TOTAL_RECEIVABLE"] == null || m_dr["TOTAL_RECEIVABLE"] is System.DBNull ? 0 : (decimal)m_dr["TOTAL_RECEIVABLE"]);
            }

            txtTotalMoney.Text = "总共修车金额:￥" + string.Format("{0:F2}", m_decTotalMoney);
            txtTotalReceivable.Text = "车主应付金额:￥" + string.Format("{0:F2}", m_decTotalReceuable);

            // Tag keeps the payable amount as a decimal next to the formatted label text.
            txtTotalReceivable.Tag = m_decTotalReceuable;

        }

        private void gvJsDetail_ValidateRow(object sender, DevExpress.XtraGrid.Views.Base.ValidateRowEventArgs e)
        {
            // Checks that each preference is no larger than the amount it discounts, with a null
            // on either side read as 0.
            DataRow m_dr = gvJsDetail.GetDataRow(e.RowHandle);

            if (m_dr == null) return;

            if (Convert.ToDecimal(m_dr["RSBDI_A_PREFERENCE"] != null && !(m_dr["RSBDI_A_PREFERENCE"] is System.DBNull) ? m_dr["RSBDI_A_PREFERENCE"] : 0) > Convert.ToDecimal(m_dr["RSBDI_ACCESSORY_MONEY"] != null && !(m_dr["RSBDI_ACCESSORY_MONEY"] is System.DBNull) ? m_dr["RSBDI_ACCESSORY_MONEY"] : 0))
            {
                // Yes keeps the row in edit mode, with focus on the preference column that failed;
                // No throws away the row's pending edits. Only the first failing check is
                // reported, because each branch returns.
                if (MsgBox.Show("材料优惠金额不能大于材料销售金额!\r\n你是否要继续修改?", "操作提示!", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    e.Valid = false;
                    gvJsDetail.Focus();
                    gvJsDetail.FocusedColumn = gridColumn5;
                }
                else
                {
                    gvJsDetail.CancelUpdateCurrentRow();
                }
                return;
            }

            if (Convert.ToDecimal(m_dr["RSBDI_MANHOUR_PREFERENCE"] != null && !(m_dr["RSBDI_MANHOUR_PREFERENCE"] is System.DBNull) ? m_dr["RSBDI_MANHOUR_PREFERENCE"] : 0) > Convert.ToDecimal(m_dr["RSBDI_MANHOUR_MONEY"] != null && !(m_dr["RSBDI_MANHOUR_MONEY"] is System.DBNull) ? m_dr["RSBDI_MANHOUR_MONEY"] : 0))
            {
                if (MsgBox.Show("工时优惠金额不能大于工时金额!\r\n你是否要继续修改?", "操作提示!", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    e.Valid = false;
                    gvJsDetail.Focus();
                    gvJsDetail.FocusedColumn = gridColumn8;
                }
                else
                {
                    gvJsDetail.CancelUpdateCurrentRow();
                }
                return;
            }


            // The management-fee preference is checked last, so this branch needs no return.
            if (Convert.ToDecimal(m_dr["RSBDI_A_MAN_PREFERENCE"] != null && !(m_dr["RSBDI_A_MAN_PREFERENCE"] is System.DBNull) ? m_dr["RSBDI_A_MAN_PREFERENCE"] : 0) > Convert.ToDecimal(m_dr["RSBDI_A_MAN_MONEY"] != null && !(m_dr["RSBDI_A_MAN_MONEY"] is System.DBNull) ? m_dr["RSBDI_A_MAN_MONEY"] : 0))
            {
                if (MsgBox.Show("材料管理费优惠不能大于材料管理费金额!\r\n你是否要继续修改?", "操作提示!", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    e.Valid = false;
                    gvJsDetail.Focus();
                    gvJsDetail.FocusedColumn = gridColumn6;
                }
                else
                {
                    gvJsDetail.CancelUpdateCurrentRow();
                }
            }
        }
    }
}
