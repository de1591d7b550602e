/*
 * Builds the print menus for the false settlement bill and turns a menu click into a report
 * preview. It also handles the repair-item and used-accessory grids on this part of the form.
 * cmdPrintMenu fills two drop-down menus from m_dtBillDetail and stores each repair type id in the
 * item's Tag. The two click handlers read that Tag along with the selected repair number, the
 * dates and the receivable total. They may let the user override the header fields, then pick a
 * report class from system configuration and show it in a BaseReport dialog. The grid handlers
 * keep accessory rows filled from lookup tables and validate repair-item rows before they are
 * committed.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using GMIS_Client.Reports;

namespace GMIS_Client.Forms.ixnedor
{
    public partial class frmFalseWxjs : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Rebuilds both print drop-downs from scratch, so call it again whenever m_dtBillDetail
        /// changes. Clearing first keeps repeated calls from stacking duplicate entries. cmdPrint
        /// items go to HandlePrintButtonClick and cmdPrint1 items go to HandlePrintButtonClick2.
        /// </summary>
        private void cmdPrintMenu()
        {
            cmdPrint.DropDownItems.Clear();
            cmdPrint1.DropDownItems.Clear();

            ToolStripItem barItem = null;
            barItem = cmdPrint.DropDownItems.Add("打印全部", Properties.Resources.Add, HandlePrintButtonClick);
            
            barItem = cmdPrint1.DropDownItems.Add("打印全部", Properties.Resources.Add, HandlePrintButtonClick2);
            barItem = cmdPrint1.DropDownItems.Add("公务车结算打印", Properties.Resources.Add, HandlePrintButtonClick2);
            barItem = cmdPrint1.DropDownItems.Add("公务车结算打印-2012", Properties.Resources.Add, HandlePrintButtonClick2);
            // Only the last fixed item added gets an explicit Tag of 0; the other fixed items keep
            // a null Tag. The handlers pass Tag through Convert.ToInt64, which turns null into 0,
            // so every fixed item reaches the report with repair type 0.
            barItem.Tag = 0L;

            // Each non-deleted bill detail row adds one entry to each menu, so two rows with the
            // same REPAIR_TYPE_ID produce two identical entries.
            foreach (DataRow row in m_dtBillDetail.Rows)
            {
                // Fields of a row in Deleted state cannot be read through the current version, so
                // such rows must be skipped before reading REPAIR_TYPE_ID.
                if (row.RowState == DataRowState.Deleted)
                    continue;
                barItem = cmdPrint.DropDownItems.Add(GetRepairTypeName((long)row["REPAIR_TYPE_ID"]) + "打印", Properties.Resources.Add, HandlePrintButtonClick);
                // The boxed REPAIR_TYPE_ID is stored as the Tag; the click handler converts it
                // back with Convert.ToInt64 to choose which repair type the report covers.
                barItem.Tag = row["REPAIR_TYPE_ID"];
                barItem = cmdPrint1.DropDownItems.Add(GetRepairTypeName((long)row["REPAIR_TYPE_ID"]) + "打印", Properties.Resources.Add, HandlePrintButtonClick2);
                barItem.Tag = row["REPAIR_TYPE_ID"];
			}

        }

        /// <summary>
        /// Prints the settlement bill for the currently selected repair number. The report class
        /// comes from the 结算单宽度设置 and 结算单样式 configuration values, and the clicked item's Tag gives
        /// the repair type. The optional edit dialog is offered before the layout is chosen, so any
        /// overrides apply to every layout.
        /// </summary>
        private void HandlePrintButtonClick(object sender, EventArgs e)
        {
            string strRepairNumber = "";
            // Takes the text after the first ASCII ':' of the label, e.g. "单位:ABC" gives "ABC".
            // With no ':' IndexOf returns -1, so the whole label text is used.
            string strCompanyName = lblCompany.Text.Substring(lblCompany.Text.IndexOf(':') + 1);
            string strLinkmanName = "";
            string strVechiclePlateNumber = lblVechiclePlate.Text.Substring(lblVechiclePlate.Text.IndexOf(':') + 1);
            string strVechicleModel = "";
            // Matches by string form because EditValue and REPAIR_ID may be boxed as different
            // numeric types. If no row matches, repair number, model and linkman stay empty
            // strings.
            foreach (DataRow row in m_dtRepairNoList.Rows)
            {
                if (this.lueRepairNoList.EditValue.ToString() == row["REPAIR_ID"].ToString())
                {
                    strRepairNumber = row["REPAIR_NUMBER"].ToString();
                    strVechicleModel = row["VEHICLE_MODEL_NAME"].ToString();
                    strLinkmanName = row["LINKMAN_NAME"].ToString();
                    break;
                }
            }
            // These string forms of the dates are only the defaults shown in the edit dialog; the
            // report itself still receives the date editors' own values in SetParameter.
            string strRepairTime = this.deRepairReportDate.EditValue.ToString();
            string strSettlementTime = this.deJsDate.EditValue.ToString();
            // Becomes true only when the user accepted the edit dialog; it decides whether
            // SetCustomParameters overrides what the report would load on its own.
            bool bBool = false;

            if (MsgBox.Show("是否需要修改结算信息?", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
				Forms.HC.frmWxjsFalseCustom F = new Forms.HC.frmWxjsFalseCustom(0, strRepairNumber,strCompanyName, strLinkmanName, strVechiclePlateNumber, strVechicleModel,strRepairTime, strSettlementTime);
                // Only a No result cancels printing; any other result continues and takes the
                // dialog's properties as the new header values.
                if (F.ShowDialog(this) == DialogResult.No)
                    return;

                strRepairNumber = F.RepairNumber;
                strCompanyName = F.UnitName;
                strLinkmanName = F.LinkmanName;
                strVechiclePlateNumber = F.VehiclePlateNumber;
                strVechicleModel = F.VehicleModel;
                strRepairTime = F.RepairTime;
                strSettlementTime = F.SettlementTime;
                bBool = true;
            }

            // The Tag read below comes from cmdPrintMenu; a sender that is not a ToolStripItem
            // would leave ClickItem null.
            ToolStripItem ClickItem = sender as ToolStripItem;
            string strWidth = GMISConfig.GetSysConfigValue(SystemConfigType.结算单宽度设置).ToString();
            string strTemplate = GMISConfig.GetSysConfigValue(SystemConfigType.结算单样式).ToString();

            Base.BaseReport frmReport = new Base.BaseReport();
            frmReport.Text = "维修结算F单";
            // The B5 width check wins over the template setting, so the 结算单样式 value only matters
            // for other widths.
            if (strWidth == "B5")
            {
                rptWxjsB5 B5rpt = new rptWxjsB5();
                // The third argument is false for every layout in this handler; the last argument
                // 0 is passed as is, and some layouts take no such argument.
                B5rpt.SetParameter(System.Convert.ToInt64(lueRepairNoList.EditValue), System.Convert.ToInt64(ClickItem.Tag), false, this.deRepairReportDate.Text, this.deJsDate.EditValue, txtTotalReceivable.Tag, 0);
                if (bBool)
                    B5rpt.SetCustomParameters(strRepairNumber, strCompanyName, strVechiclePlateNumber, strVechicleModel, strRepairTime, strSettlementTime);
                frmReport.Report = B5rpt;
            }
            else
            {
                // Each template value is tested with its own if. The values are distinct, so at
                // most one block assigns frmReport.Report.
                if (strTemplate == "样式一")
                {
                    rptWxjs rptWxjs = new rptWxjs();
                    rptWxjs.SetParameter(System.Convert.ToInt64(lueRepairNoList.EditValue), System.Convert.ToInt64(ClickItem.Tag), false, this.deRepairReportDate.Text, this.deJsDate.EditValue, txtTotalReceivable.Tag, 0);
                    if (bBool)
                        rptWxjs.SetCustomParameters(strRepairNumber, strCompanyName, strLinkmanName, strVechiclePlateNumber, strVechicleModel, strRepairTime, strSettlementTime);
                    frmReport.Report = rptWxjs;
                }
                if (strTemplate == "样式二")
                {
                    rptWxjsLine rptWxjs = new rptWxjsLine();
                    // This layout takes no trailing 0 argument, and its custom parameters omit the
                    // linkman name.
                    rptWxjs.SetParameter(System.Convert.ToInt64(lueRepairNoList.EditValue), System.Convert.ToInt64(ClickItem.Tag), false, this.deRepairReportDate.Text, this.deJsDate.EditValue, txtTotalReceivable.Tag);
                    if (bBool)
                        rptWxjs.SetCustomParameters(strRepairNumber, strCompanyName, strVechiclePlateNumber, strVechicleModel, strRepairTime, strSettlementTime);
                    frmReport.Report = rptWxjs;

                }
                if (strTemplate == "样式三")
                {
                    rptWxjs3 rptWxjs = new rptWxjs3();
                    rptWxjs.SetParameter(System.Convert.ToInt64(lueRepairNoList.EditValue), System.Convert.ToInt64(ClickItem.Tag), false, this.deRepairReportDate.Text, this.deJsDate.EditValue, txtTotalReceivable.Tag, 0);
                    if (bBool)
                        rptWxjs.SetCustomParameters(strRepairNumber, strCompanyName, strVechiclePlateNumber, strVechicleModel, strRepairTime, strSettlementTime);
                    frmReport.Report = rptWxjs;
                }
                if (strTemplate == "样式四")
                {
                    rptWxjs4 rptWxjs = new rptWxjs4();
                    rptWxjs.SetParameter(System.Convert.ToInt64(lueRepairNoList.EditValue), System.Convert.ToInt64(ClickItem.Tag), false, this.deRepairReportDate.Text, this.deJsDate.EditValue, txtTotalReceivable.Tag, 0);
                    if (bBool)
                        rptWxjs.SetCustomParameters(strRepairNumber, strCompanyName, strVechiclePlateNumber, strVechicleModel, strRepairTime, strSettlementTime);
                    frmReport.Report = rptWxjs;
                }
                if (strTemplate == "样式五")
                {
                    rptWxjsWithTax rptWxjswithTax = new rptWxjsWithTax();
                    // From this layout on, the repair date is passed as the editor's EditValue
                    // rather than its display Text.
                    rptWxjswithTax.SetParameter(System.Convert.ToInt64(lueRepairNoList.EditValue), System.Convert.ToInt64(ClickItem.Tag), false, this.deRepairReportDate.EditValue, this.deJsDate.EditValue, txtTotalReceivable.Tag,0);
                    if (bBool)
                        rptWxjswithTax.SetCustomParameters(strRepairNumber, strCompanyName, strVechiclePlateNumber, strVechicleModel, strRepairTime, strSettlementTime);
                    frmReport.Report = rptWxjswithTax;
                }
                if (strTemplate == "样式六")
                {
                    rptWxjs6 rptWxjs6 = new rptWxjs6();
                    rptWxjs6.SetParameter(System.Convert.ToInt64(lueRepairNoList.EditValue), System.Convert.ToInt64(ClickItem.Tag), false, this.deRepairReportDate.EditValue, this.deJsDate.EditValue, txtTotalReceivable.Tag, 0);
                    if (bBool)
                        rptWxjs6.SetCustomParameters(strRepairNumber, strCompanyName, strVechiclePlateNumber, strVechicleModel, strRepairTime, strSettlementTime);
                    frmReport.Report = rptWxjs6;
                }
                if (strTemplate == "样式七")
                {
                    rptWxjs7 rptWxjs7 = new rptWxjs7();
                    rptWxjs7.SetParameter(System.Convert.ToInt64(lueRepairNoList.EditValue), System.Convert.ToInt64(ClickItem.Tag), false, this.deRepairReportDate.EditValue, this.deJsDate.EditValue, txtTotalReceivable.Tag, 0);
                    if (bBool)
                        rptWxjs7.SetCustomParameters(strRepairNumber, strCompanyName, strLinkmanName, strVechiclePlateNumber, strVechicleModel, strRepairTime, strSettlementTime);
                    frmReport.Report = rptWxjs7;
                }
                if (strTemplate == "样式八")
                {
                    rptWxjs8 rptWxjs8 = new rptWxjs8();
                    rptWxjs8.SetParameter(System.Convert.ToInt64(lueRepairNoList.EditValue), System.Convert.ToInt64(ClickItem.Tag), false, this.deRepairReportDate.EditValue, this.deJsDate.EditValue, txtTotalReceivable.Tag, 0);
                    if (bBool)
                        rptWxjs8.SetCustomParameters(strRepairNumber, strCompanyName, strLinkmanName, strVechiclePlateNumber, strVechicleModel, strRepairTime, strSettlementTime);
                    frmReport.Report = rptWxjs8;
                }
				if (strTemplate == "样式九")
				{
					// Only six custom values are passed here; the settlement time is not among
					// them.
					rptWxjs9 rptWxjs8 = new rptWxjs9();
					rptWxjs8.SetParameter(System.Convert.ToInt64(lueRepairNoList.EditValue), System.Convert.ToInt64(ClickItem.Tag), false, this.deRepairReportDate.EditValue, this.deJsDate.EditValue, txtTotalReceivable.Tag, 0);
					if (bBool)
						rptWxjs8.SetCustomParameters(strRepairNumber, strCompanyName, strLinkmanName, strVechiclePlateNumber, strVechicleModel, strRepairTime);
					frmReport.Report = rptWxjs8;
				}
                if (strTemplate == "快修单样式")
                {
                    rptWxjsQuick quickRpt = new rptWxjsQuick();
                    // Like 样式二, this layout takes no trailing 0 argument and receives the repair
                    // date as display text.
                    quickRpt.SetParameter(System.Convert.ToInt64(lueRepairNoList.EditValue), System.Convert.ToInt64(ClickItem.Tag), false, this.deRepairReportDate.Text, this.deJsDate.EditValue, txtTotalReceivable.Tag);
                    if (bBool)
                        quickRpt.SetCustomParameters(strRepairNumber, strCompanyName, strVechiclePlateNumber, strVechicleModel, strRepairTime, strSettlementTime);
                    frmReport.Report = quickRpt;
                    }
            }
            // Opens the preview modally; the form it comes from stays blocked until the preview
            // closes.
            frmReport.ShowDialog();
        }

        /// <summary>
        /// Prints the business version of the bill from the cmdPrint1 menu. B5 width always offers
        /// the edit dialog and uses rptWxjs2B5. For other widths, the two official-car items open
        /// an extra parameter dialog instead, and every other item offers the edit dialog and uses
        /// rptWxjs2.
        /// </summary>
        private void HandlePrintButtonClick2(object sender, EventArgs e)
        {
            string strRepairNumber = "";
            string strCompanyName = lblCompany.Text.Substring(lblCompany.Text.IndexOf(':') + 1);
            string strLinkmanName = "";
            string strVechiclePlateNumber = lblVechiclePlate.Text.Substring(lblVechiclePlate.Text.IndexOf(':') + 1);
            string strVechicleModel = "";
            foreach (DataRow row in m_dtRepairNoList.Rows)
            {
                if (this.lueRepairNoList.EditValue.ToString() == row["REPAIR_ID"].ToString())
                {
                    strRepairNumber = row["REPAIR_NUMBER"].ToString();
                    strVechicleModel = row["VEHICLE_MODEL_NAME"].ToString();
                    strLinkmanName = row["LINKMAN_NAME"].ToString();
                    break;
                }
            }
            string strRepairTime = this.deRepairReportDate.EditValue.ToString();
            string strSettlementTime = this.deJsDate.EditValue.ToString();
            bool bBool = false;

            ToolStripItem ClickItem = sender as ToolStripItem;
            string strWidth = GMISConfig.GetSysConfigValue(SystemConfigType.结算单宽度设置).ToString();

            Base.BaseReport frmReport = new Base.BaseReport();
            // The window title is set before any branch, so it is the same whichever report ends
            // up shown.
            frmReport.Text = "维修结算商务F单";

            if (strWidth == "B5")
            {
                if (MsgBox.Show("是否需要修改结算信息?", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
					Forms.HC.frmWxjsFalseCustom F = new Forms.HC.frmWxjsFalseCustom(0, strRepairNumber, strCompanyName, strLinkmanName, strVechiclePlateNumber, strVechicleModel, strRepairTime, strSettlementTime);
                    // As in the first handler, only No cancels; the B5 report then takes the
                    // dialog's values through SetCustomParameters.
                    if (F.ShowDialog(this) == DialogResult.No)
                        return;

                    strRepairNumber = F.RepairNumber;
                    strCompanyName = F.UnitName;
                    strLinkmanName = F.LinkmanName;
                    strVechiclePlateNumber = F.VehiclePlateNumber;
                    strVechicleModel = F.VehicleModel;
                    strRepairTime = F.RepairTime;
                    strSettlementTime = F.SettlementTime;
                    bBool = true;
                }
                rptWxjs2B5 B5rpt = new rptWxjs2B5();
                B5rpt.SetParameter(System.Convert.ToInt64(lueRepairNoList.EditValue), System.Convert.ToInt64(ClickItem.Tag), false, this.deRepairReportDate.EditValue, this.deJsDate.EditValue);
                if (bBool)
                    B5rpt.SetCustomParameters(strRepairNumber, strCompanyName, strLinkmanName, strVechiclePlateNumber, strVechicleModel, strRepairTime, strSettlementTime);
                frmReport.Report = B5rpt;
            }
            else
            {
                // The branch is chosen by comparing the menu item's text, so these strings must
                // match the ones added in cmdPrintMenu exactly.
                if (ClickItem.Text == "公务车结算打印")
                {
                    Forms.HC.frmWxjsOffical frmOffical = new Forms.HC.frmWxjsOffical();
                    // The official report is built only when the dialog returns Yes. Its three
                    // values go to the report constructor, and any other result returns without
                    // showing a preview.
                    if (frmOffical.ShowDialog() == DialogResult.Yes)
                    {
                        rptWxjsOfficial rptWxjs = new rptWxjsOfficial(frmOffical.PaiLiang, frmOffical.FuZaXiShu, frmOffical.JinHuoDi);
						rptWxjs.SetParameter(System.Convert.ToInt64(lueRepairNoList.EditValue), System.Convert.ToInt64(ClickItem.Tag), false);
                        frmReport.Report = rptWxjs;
                    }
                    else
                        return;
                }
                else if (ClickItem.Text == "公务车结算打印-2012")
                {
                    // This constructor takes the argument 1, unlike the plain official item, and
                    // the report's SetParameter below gets true as its third argument instead of
                    // false.
                    Forms.HC.frmWxjsOffical frmOffical = new Forms.HC.frmWxjsOffical(1);
                    if (frmOffical.ShowDialog() == DialogResult.Yes)
                    {
                        rptWxjsOfficial2012 rptWxjs = new rptWxjsOfficial2012(frmOffical.PaiLiang, frmOffical.FuZaXiShu, frmOffical.JinHuoDi);
                        // ClickItem.Tag is the 0L set in cmdPrintMenu for this item, so the repair
                        // type passed is 0.
                        rptWxjs.SetParameter(System.Convert.ToInt64(lueRepairNoList.EditValue), System.Convert.ToInt64(ClickItem.Tag), true);
                        frmReport.Report = rptWxjs;
                    }
                    else
                        return;
                }
                else
                {
                    // Every other item, the per-repair-type entries and 打印全部, offers the same
                    // optional override before building rptWxjs2.
                    if (MsgBox.Show("是否需要修改结算信息?", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
						Forms.HC.frmWxjsFalseCustom F = new Forms.HC.frmWxjsFalseCustom(0, strRepairNumber, strCompanyName, strLinkmanName, strVechiclePlateNumber, strVechicleModel, strRepairTime, strSettlementTime);
                        if (F.ShowDialog(this) == DialogResult.No)
                            return;

                        strRepairNumber = F.RepairNumber;
                        strCompanyName = F.UnitName;
                        strLinkmanName = F.LinkmanName;
                        strVechiclePlateNumber = F.VehiclePlateNumber;
                        strVechicleModel = F.VehicleModel;
                        strRepairTime = F.RepairTime;
                        strSettlementTime = F.SettlementTime;
                        bBool = true;
                    }
                    rptWxjs2 rptWxjs = new rptWxjs2();
                    rptWxjs.SetParameter(System.Convert.ToInt64(lueRepairNoList.EditValue), System.Convert.ToInt64(ClickItem.Tag), false, this.deRepairReportDate.EditValue, this.deJsDate.EditValue);
                    if (bBool)
                        rptWxjs.SetCustomParameters(strRepairNumber, strCompanyName, strLinkmanName, strVechiclePlateNumber, strVechicleModel, strRepairTime, strSettlementTime);
                    frmReport.Report = rptWxjs;
                }
            }
            frmReport.ShowDialog();
        }

        /// <summary>
        /// Closes the form.
        /// </summary>
        private void cmdClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Loads the bill only when the lookup holds a boxed long. A null, a cleared value or any
        /// other boxed type is ignored, so cmdModifyBill never sees a bad id.
        /// </summary>
        private void lueRepairNoList_EditValueChanged(object sender, EventArgs e)
        {
            if (lueRepairNoList.EditValue is long)
            {
                long lngRepairID = (long)lueRepairNoList.EditValue;
                cmdModifyBill(lngRepairID);
            }
        }

        /// <summary>
        /// 维修项目名称，单元格变化事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void repositoryItemGridLookUpEdit_weixiuxiangmumingcheng_ProcessNewValue(object sender, ProcessNewValueEventArgs e)
        {
            // The method does nothing until m_dtRepairtItems exists, even though it edits
            // m_dtStandardRepairItems.
            if (m_dtRepairtItems == null) return;
            bool bBool = false;
            // Finds the first row still in Added state, which is the value typed by hand last
            // time. That row is dropped if no non-deleted repair item uses its name as
            // REPORT_REPAIR_ITEM_NAME. Only that first Added row is examined, because of the
            // break.
            foreach (DataRow row in m_dtStandardRepairItems.Rows)
            {
                if (row.RowState == DataRowState.Added)
                {
                    bBool = true;
                    foreach (DataRow rowItem in m_dtRepairtItems.Rows)
                    {
                        // Deleted repair-item rows cannot be read and no longer use the name, so
                        // they do not keep the typed entry alive.
                        if (rowItem.RowState == DataRowState.Deleted)
                            continue;
                        if (row["REPAIR_ITEM_NAME"].Equals(rowItem["REPORT_REPAIR_ITEM_NAME"]))
                        {
                            bBool = false;
                            break;
                        }
                    }
                    if (bBool)
                        row.Delete();
                    break;
                }
            }

            // Commits the delete and turns any remaining Added rows into Unchanged. The row added
            // below is then the only Added row, so the next call examines just that one.
            m_dtStandardRepairItems.AcceptChanges();

            // The typed text becomes a lookup entry with REPAIR_ITEM_ID and WORK_CATEGORY_ID set
            // to 0, which marks it apart from standard items loaded with real ids.
            DataRow newRow = m_dtStandardRepairItems.NewRow();
            newRow["REPAIR_ITEM_NAME"] = e.DisplayValue;
            newRow["REPAIR_ITEM_ID"] = 0;
            newRow["WORK_CATEGORY_ID"] = 0;

            m_dtStandardRepairItems.Rows.Add(newRow);

            // Tells the lookup editor the new value was taken care of, so it accepts the typed
            // text instead of rejecting it.
            e.Handled = true;
        }

        /// <summary>
        /// 维修项目表删除项目按钮
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void BX_delete_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            // Acts on the focused row, not on the row whose button was pressed, so the two must be
            // the same for the right item to be removed.
            DataRow nRow = gvRepairItems.GetDataRow(gvRepairItems.FocusedRowHandle);
            if (nRow != null)
            {
                if (MsgBox.Show("你确定要删除当前选定的维修项目[" + nRow["REPORT_REPAIR_ITEM_NAME"].ToString() + "]吗？", "删除提示！", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    nRow.Delete();
                    // Deletion only marks the row, and jsmx() is called after it so the bill
                    // totals no longer count the item.
                    jsmx();
                }
            }
        }

        /// <summary>
        /// 重新设置验证依据
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gvRepairItems_ValidateRow(object sender, ValidateRowEventArgs e)
        {
            // Checks the required fields in a fixed order: item name, work category, hour charge,
            // then repair type. Only the first missing one is reported per attempt.
            DataRow row = this.gvRepairItems.GetDataRow(e.RowHandle);
            if (row == null) return;

            if (row["REPORT_REPAIR_ITEM_NAME"] == null || row["REPORT_REPAIR_ITEM_NAME"] is System.DBNull || string.IsNullOrEmpty(row["REPORT_REPAIR_ITEM_NAME"].ToString()))
            {
                if (MsgBox.Show("维修项目名称不能为空!\r\n是否继续修改?", "操作提示!", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                {
                    // No discards the edits and restores the row's previous values, so the row
                    // leaves editing without being validated.
                    gvRepairItems.CancelUpdateCurrentRow();
                }
                else
                {
                    // Yes keeps the row in edit mode and moves focus to the column of the missing
                    // field so the user can fill it.
                    e.Valid = false;
                    gvRepairItems.Focus();
                    gvRepairItems.FocusedColumn = gridColumn12;
                }
            }
            else if (row["WORK_CATEGORY_ID"] == null || row["WORK_CATEGORY_ID"] is System.DBNull)
            {
                if (MsgBox.Show("必需指定工种!\r\n是否继续修改?", "操作提示!", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                {
                    gvRepairItems.CancelUpdateCurrentRow();
                }
                else
                {
                    e.Valid = false;
                    gvRepairItems.Focus();
                    gvRepairItems.FocusedColumn = gridColumn26;
                }
            }
            else if (row["REPORT_REPAIR_ITEM_HOUR_CHARGE"] == null || row["REPORT_REPAIR_ITEM_HOUR_CHARGE"] is System.DBNull)
            {
                if (MsgBox.Show("工时费不能为空!\r\n是否继续修改?", "操作提示!", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                {
                    gvRepairItems.CancelUpdateCurrentRow();
                }
                else
                {
                    e.Valid = false;
                    gvRepairItems.Focus();
                    gvRepairItems.FocusedColumn = gridColumn34;
                }
            }
            else if (row["REPAIR_TYPE_ID"] == null || row["REPAIR_TYPE_ID"] is System.DBNull)
            {
                if (MsgBox.Show("必需指定维修类别!\r\n是否继续修改?", "操作提示!", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                {
                    gvRepairItems.CancelUpdateCurrentRow();
                }
                else
                {
                    e.Valid = false;
                    gvRepairItems.Focus();
                    gvRepairItems.FocusedColumn = gridColumn14;
                }
            }
            else
                e.Valid = true;
        }

        #region 处理配件表的事件
        /// <summary>
        /// Left empty.
        /// </summary>
        private void gvUsedAccessory_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
        }

        /// <summary>
        /// Left empty, so every cell of the accessory grid can be edited.
        /// </summary>
        private void gvUsedAccessory_ShowingEditor(object sender, CancelEventArgs e)
        {

        }

        /// <summary>
        /// Returns early for missing rows and the auto-filter row, and changes nothing for any
        /// other cell. e.Handled is never set, so the grid always draws cells its default way.
        /// </summary>
        private void gvUsedAccessory_CustomDrawCell(object sender, DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventArgs e)
        {
            DataRow row = this.gvUsedAccessory.GetDataRow(e.RowHandle);
            if (row == null) return;
            if (e.RowHandle == GridControl.AutoFilterRowHandle) return;
            if (e.Column.Equals(gcDeleteButton))
            {

            }
            else
            {
                if (row["REPAIR_TYPE_ID"] is DBNull) return;
            }
        }

        /// <summary>
        /// Keeps accessory rows consistent after an edit. Picking an item number or an accessory
        /// name fills the row from a lookup table, and changing the quantity or price recomputes
        /// TOTAL_MONEY. The checks are separate ifs, but each compares e.Column with a different
        /// column, so one edit triggers one block.
        /// </summary>
        private void gvUsedAccessory_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            DataRow row = this.gvUsedAccessory.GetDataRow(e.RowHandle);
            if (row == null) return;
            if (e.Column.Equals(gridColumn18))
            {
                // Copies the name, unit and reference sell price from the first entity whose
                // ACCESSORY_ENTITY_NAME_NO equals FALSE_USED_ITEM_NO. If none matches, the row is
                // left as it was.
                foreach (DataRow nrow in m_dtEntityAccessoryNameNOList.Rows)
                {
                    if (nrow["ACCESSORY_ENTITY_NAME_NO"].Equals(row["FALSE_USED_ITEM_NO"]))
                    {
                        row["ACCESSORY_NAME"] = nrow["ACCESSORY_NAME"];
                        row["ACCESSORY_UNIT_NAME"] = nrow["ACCESSORY_UNIT_NAME"];
                        row["USED_ITEM_PRICE"] = nrow["ACCESSORY_REFRENCE_SELL_PRICE"];
                        break;
                    }
                    
                }
            }
            if (e.Column.Equals(gcAccessoryName))
            {
                // Clearing the name empties every dependent field, including the repair type, so
                // no total or price from the old accessory remains.
                if (e.Value == null)
                {
                    row["ACCESSORY_NAME"] = DBNull.Value;
                    row["ACCESSORY_UNIT_NAME"] = DBNull.Value;
                    row["AMOUNT"] = DBNull.Value;
                    row["USED_ITEM_PRICE"] = DBNull.Value;
                    row["TOTAL_MONEY"] = DBNull.Value;
                    row["REPAIR_TYPE_ID"] = DBNull.Value;
                }
                else
                {
                    DataRow rowNew = null;
                    foreach (DataRow rows in this.m_dtEntityAccessoryNameList.Rows)
                    {
                        if (rows["ACCESSORY_NAME"].Equals(e.Value.ToString()))
                        {
                            rowNew = rows;
                            break;
                        }
                    }
                    // A name not in m_dtEntityAccessoryNameList leaves the row untouched.
                    if (rowNew == null) return;
                    row["ACCESSORY_NAME"] = rowNew["ACCESSORY_NAME"];
                    row["ACCESSORY_UNIT_NAME"] = rowNew["ACCESSORY_UNIT_NAME"];
                    // A new name starts from zero quantity, price and total, and the repair type
                    // takes the configured 默认维修类别.
                    row["AMOUNT"] = 0;
                    row["USED_ITEM_PRICE"] = 0;
                    row["TOTAL_MONEY"] = 0;
                    row["REPAIR_TYPE_ID"] = GMIS_Client.GMISConfig.GetSysConfigValue(Beans.SystemConfigType.默认维修类别);
                }
            }
            if (e.Column.Equals(gcAmount) || e.Column.Equals(gcUsedPrice))
            {
                // TOTAL_MONEY is quantity × price, with null or DBNull counted as 0. For example,
                // AMOUNT 2.5 and USED_ITEM_PRICE 40.00 give (decimal)2.5 × 40.00 = 100.00.
                double dAmount = 0;
                decimal dbPrice = new decimal(0);
                try
                {
                    if (row["AMOUNT"] == null || row["AMOUNT"] is DBNull)
                        dAmount = 0;
                    else
                        dAmount = System.Convert.ToDouble(row["AMOUNT"]);
                    if (row["USED_ITEM_PRICE"] == null || row["USED_ITEM_PRICE"] is DBNull)
                        dbPrice = new decimal(0);
                    else
                        dbPrice = (decimal)row["USED_ITEM_PRICE"];

                    row["TOTAL_MONEY"] = (decimal)dAmount * dbPrice;
                }
                catch { }
            }
        }

        private void delButton_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            // As with repair items, the focused accessory row is the one deleted.
            DataRow nRow = gvUsedAccessory.GetDataRow(gvUsedAccessory.FocusedRowHandle);
            if (nRow != null)
            {
                if (MsgBox.Show("你确定要删除当前选定的配件[" + nRow["ACCESSORY_NAME"].ToString() + "]吗？", "删除提示！", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    nRow.Delete();
                    // Recalculates through jsmx() after marking the row deleted, so the bill no
                    // longer includes this accessory.
                    jsmx();
                }
            }
        }
        #endregion
    }
}
