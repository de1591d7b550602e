/*
 * Fills the system settings form when it loads, first binding lookup lists and then copying each
 * stored setting into its editor. The settings come from GMISConfig, and lists keyed by the
 * current station's RepairStationID come from GLOBAL.s_CurrentDBA. Percent-type settings are
 * stored as fractions and shown multiplied by 100, and several compound settings are stored as
 * '|'- or ','-separated strings that are split here. From the plate prefix onward, many reads
 * return from the handler when their value is null, so every editor after that point keeps its
 * designer default. The method ends by filling the station profile, the global company fields and
 * edition-based hiding of menu groups.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevExpress.XtraEditors;
using System.Data;
using System.Drawing.Printing;
using DevExpress.XtraReports.Native;
using GMIS_Client;

namespace GMIS_Client.Forms.ixnedor
{
    /// <summary>
    /// 系统设置
    /// </summary>
    public partial class frmSystemCfg : DevExpress.XtraEditors.XtraForm
    {
        #region 窗口Load

        //窗口Load
        private void frmSystemCfg_Load(object sender, EventArgs e)
        {
            // The province table is kept in m_DtProvice. Its name column serves as both display
            // and value member, so the lookup's EditValue is the province name itself. This is
            // what lets REPAIR_STATION_AREA be assigned to it later on.
            m_DtProvice = GMISConfig.GetProviceList();
            if (null != m_DtProvice)
            {
                this.lue_Provice.Properties.DataSource = m_DtProvice;
                this.lue_Provice.Properties.DisplayMember = "PROVICE_NAME";
                this.lue_Provice.Properties.ValueMember = "PROVICE_NAME";
            }
            
            // The '|' separator is reused below for the adaptive-height print setting and the
            // data-hiding setting.
            char[] charSplit = { '|' };
            ComboBoxItem itemBillNumStyle;
            string[] strInfo;
            int iSelIndex = 0;
            // Each entry of m_billNumStyleList must have the form "display text|tag"; an entry
            // without a '|' makes strInfo[1] throw.
            foreach (string itemInfo in m_billNumStyleList)
            {
                // The counter is incremented before use, so item names run BillNumStyleItem1,
                // BillNumStyleItem2 and so on.
                iSelIndex++;
                strInfo = itemInfo.Split(charSplit);
                itemBillNumStyle = new ComboBoxItem("BillNumStyleItem" + iSelIndex.ToString(), strInfo[0]);
                itemBillNumStyle.Tag = strInfo[1];
                this.cbBillNumStyleList.Items.Add(itemBillNumStyle);
            }
            // The stored default bill-number style is matched against each item's Tag. The
            // selection is set from the matched item and the loop stops at the first match. With
            // no match, the combo keeps its current selection.
            foreach (ComboBoxItem item in this.cbBillNumStyleList.Items)
            {
                if (item.Tag.ToString() == GMISConfig.GetSysConfigDefault(SystemConfigType.报修单号))
                {
                    this.cbBillNumStyleList.SelectedIndex = item.SelectedIndex;
                    break;
                }
            }

            // Every button in every group of the left explorer bar has its Tag cleared and gets
            // cmdEditBillNumButton_Click attached. This happens once for each time this handler
            // runs.
            foreach (ExplorerBarGroupItem groupItem in this.ebLeft.Groups)
            {
                foreach (ButtonItem buttonItem in groupItem.SubItems)
                {
                    buttonItem.Tag = null;
                    buttonItem.Click += new EventHandler(this.cmdEditBillNumButton_Click);
                }
            }
            // From here on, a null value returned at any of the guarded reads ends the whole load.
            // Every later setting, list, station field and edition rule is then skipped.
            object objValue = GMISConfig.GetSysConfigValue(SystemConfigType.默认车牌前缀);
            if (objValue == null) return;
            this.txtVehiclePlatePrefix.Text = objValue.ToString();
            objValue = GMISConfig.GetSysConfigValue(SystemConfigType.默认工时单价);
            if (objValue == null) return;
            this.ceDefaultManhourMoney.Text = objValue.ToString();
            // Repair types are loaded into m_dtAllRepairTypeList for the current station and bound
            // through bsRepairTypeList before the default repair type value is assigned.
            this.m_dtAllRepairTypeList = GLOBAL.s_CurrentDBA.ExecuteQueryTable("REPAIR_TYPE_GetList", new
                object[] { GLOBAL.s_CurrentUserSession.RepairStationID });
            this.bsRepairTypeList.DataSource = this.m_dtAllRepairTypeList;
            this.lueDefaultRepairType.EditValue = GMISConfig.GetSysConfigValue(SystemConfigType.默认维修类别);
            this.lueDefaultRepairProperty.Properties.DataSource = GLOBAL.s_CurrentDBA.ExecuteQueryTable("REPAIR_PROPERTY_GetList",
                new object[] { GLOBAL.s_CurrentUserSession.RepairStationID });
            this.lueDefaultRepairProperty.EditValue = GMISConfig.GetSysConfigValue(SystemConfigType.默认维修性质);
            this.lueDefaultVehicleType.Properties.DataSource = GLOBAL.s_CurrentDBA.ExecuteQueryTable("VEHICLE_TYPE_GetList",
                new object[] { GLOBAL.s_CurrentUserSession.RepairStationID });
            // No null guard applies here; a null default vehicle type just leaves the lookup
            // empty.
            objValue = GMISConfig.GetSysConfigValue(SystemConfigType.默认车辆类别);
            this.lueDefaultVehicleType.EditValue = objValue;
            // Customer source and importance lists share one query and are told apart by the
            // CommonInputType member name passed as its parameter.
            this.lueDefaultCustomerSource.Properties.DataSource = GLOBAL.s_CurrentDBA.ExecuteQueryTable("COMMON_INPUT_DATA_GetList",
                new object[] { CommonInputType.客户来源.ToString() });
            objValue = GMISConfig.GetSysConfigValue(SystemConfigType.默认客户来源);
            if (objValue == null) return;
            this.lueDefaultCustomerSource.EditValue = objValue.ToString();
            this.lueDefaultCustomerImportant.Properties.DataSource = GLOBAL.s_CurrentDBA.ExecuteQueryTable("COMMON_INPUT_DATA_GetList",
                new object[] { CommonInputType.重要程度.ToString() });
            objValue = GMISConfig.GetSysConfigValue(SystemConfigType.默认重要程度);
            if (objValue == null) return;
            this.lueDefaultCustomerImportant.EditValue = objValue.ToString();
            objValue = GMISConfig.GetSysConfigValue(SystemConfigType.业务报修时不必输入工时数量);
            if (objValue == null) return;
            // Boolean settings are converted with Convert.ToBoolean, so stored values such as
            // "True" or "False" map straight onto the check boxes.
            this.chkHideInputManhourColumn.Checked = Convert.ToBoolean(objValue);
            objValue = GMISConfig.GetSysConfigValue(SystemConfigType.业务报修时不必输入维修里程);
            if (objValue == null) return;
            this.chkNotNeedImputMiles.Checked = Convert.ToBoolean(objValue);
            objValue = GMISConfig.GetSysConfigValue(SystemConfigType.业务报修时不显示油量);
            if (objValue == null) return;
            this.chk_NotDisplayRepairOil.Checked = Convert.ToBoolean(objValue);
            objValue = GMISConfig.GetSysConfigValue(SystemConfigType.打印派工单时显示工时);
            if (objValue == null) return;
            this.ck_AllowDisplayManhour.Checked = Convert.ToBoolean(objValue);
            objValue = GMISConfig.GetSysConfigValue(SystemConfigType.打印派工单时显示工时费);
            if (objValue == null) return;
            this.ck_AllowDisplayManhourMoney.Checked = Convert.ToBoolean(objValue);
            objValue = GMISConfig.GetSysConfigValue(SystemConfigType.报修时不必输入联系电话);
            if (objValue == null) return;
            this.chk_NoTelPhone.Checked = Convert.ToBoolean(objValue);
            objValue = GMISConfig.GetSysConfigValue(SystemConfigType.报修时不必输入发动机号);
            if (objValue == null) return;
            this.chk_EngineNum.Checked = Convert.ToBoolean(objValue);
            objValue = GMISConfig.GetSysConfigValue(SystemConfigType.报修时不必输入VIN底盘号);
            if (objValue == null) return;
            this.chk_Vin.Checked = Convert.ToBoolean(objValue);
            objValue = GMISConfig.GetSysConfigValue(SystemConfigType.是否洗车);
            if (objValue == null) return;
            this.chkShowWashCarEditor.Checked = Convert.ToBoolean(objValue);
            objValue = GMISConfig.GetSysConfigValue(SystemConfigType.默认配件加价率);
            if (objValue == null) return;
            // The markup rate is stored as a fraction and shown as a percentage: a stored 0.15
            // displays as 15.
            this.seDefaultAccessoryPlusPriceRate.EditValue = Convert.ToDouble(objValue) * 100;
            var profitRatio = GMISConfig.GetSysConfigValue(SystemConfigType.配件利润比);
            if (profitRatio == null) return;
            char[] chr = { ',' };
            // SystemConfigType.配件利润比 holds two comma-separated fractions, and both parts must be
            // present. For example "0.2,0.3" puts 20 into spinEdit1 and 30 into spinEdit2.
            var ratioArray = profitRatio.ToString().Split(chr);
            this.spinEdit1.EditValue = Convert.ToDouble(ratioArray[0].ToString()) * 100;
            this.spinEdit2.EditValue = Convert.ToDouble(ratioArray[1].ToString()) * 100;

            // Storages for the current station are bound through bsStorageList before the default
            // storage value is assigned.
            this.m_dtAllStorageList = GLOBAL.s_CurrentDBA.ExecuteQueryTable("ACCESSORY_STORAGE_GetList",
                new object[] { GLOBAL.s_CurrentUserSession.RepairStationID });
            this.bsStorageList.DataSource = this.m_dtAllStorageList;
            this.lueDefaultStorage.EditValue = GMISConfig.GetSysConfigValue(SystemConfigType.默认配件仓库);
            objValue = GMISConfig.GetSysConfigValue(SystemConfigType.默认配件管理费率);
            if (objValue == null) return;
            this.seDefaultAccessoryManRate.EditValue = Convert.ToDouble(objValue) * 100;
            objValue = GMISConfig.GetSysConfigValue(SystemConfigType.售价反推进价率);
            if (objValue == null) return;
            // The stored fraction is shown as a percentage in the same way as the markup rate.
            this.seFtjjl.EditValue = (Convert.ToDouble(objValue) * 100);
            objValue = GMISConfig.GetSysConfigValue(SystemConfigType.进价异常提示);
            if (objValue == null) return;
            this.checkEdit1.Checked = Convert.ToBoolean(objValue);
            objValue = GMISConfig.GetSysConfigValue(SystemConfigType.重复领料提示);
            if (objValue == null) return;
            this.checkEdit2.Checked = Convert.ToBoolean(objValue);
            objValue = GMISConfig.GetSysConfigValue(SystemConfigType.售价异常提示);
            if (objValue == null) return;
            this.checkEdit3.Checked = Convert.ToBoolean(objValue);
            objValue = GMISConfig.GetSysConfigValue(SystemConfigType.入库编辑车型详细信息);
            if (objValue == null) return;
            this.chkAllowShowVehicleModel.Checked = Convert.ToBoolean(objValue);
            objValue = GMISConfig.GetSysConfigValue(SystemConfigType.出库时不显示进价);
            if (objValue == null) return;
            this.chkStockOutNoPrice.Checked = Convert.ToBoolean(objValue);
            objValue = GMISConfig.GetSysConfigValue(SystemConfigType.自动生成配件编码);
            if (objValue == null) return;
            this.checkEdit4.Checked = Convert.ToBoolean(objValue);
            objValue = GMISConfig.GetSysConfigValue(SystemConfigType.允许使用公务车售价);
            if (objValue == null) return;
            this.ck_OfficialSellPrice.Checked = Convert.ToBoolean(objValue);
            objValue = GMISConfig.GetSysConfigValue(SystemConfigType.显示配件售价来源);
            if (objValue == null) return;
            // The stored integer is used directly as the combo index, so it must lie within the
            // combo's item range.
            this.cbPjsjly.SelectedIndex = Convert.ToInt32(objValue);
            objValue = GMISConfig.GetSysConfigValue(SystemConfigType.是否优先显示真实进价);
            if (objValue == null) return;
            this.chkTruePriceFirst.Checked = Convert.ToBoolean(objValue);
            objValue = GMISConfig.GetSysConfigValue(SystemConfigType.是否显示配件附加信息);
            if (objValue == null) return;
            this.checkEdit5.Checked = Convert.ToBoolean(objValue);
            objValue = GMISConfig.GetSysConfigValue(SystemConfigType.是否显示配件税收信息);
            if (objValue == null) return;
            this.chkTaxFirst.Checked = Convert.ToBoolean(objValue);
            objValue = GMISConfig.GetSysConfigValue(SystemConfigType.不能修改配件相关时间);
            if (objValue == null) return;

            // The settings below have no null guard. Convert.ToBoolean(object) returns false for
            // null, so a missing value simply leaves the box unchecked.
            this.checkEdit6.Checked = Convert.ToBoolean(objValue);
            this.chkAllowImmediateJs.Checked = Convert.ToBoolean(GMISConfig.GetSysConfigValue(SystemConfigType.不材料结算可维修结算));
            this.chkAllowJsSK.Checked = Convert.ToBoolean(GMISConfig.GetSysConfigValue(SystemConfigType.允许结算时自动收款));
            this.chkAllowPrintReceiveOrNo.Checked = Convert.ToBoolean(GMISConfig.GetSysConfigValue(SystemConfigType.打印已收或未收金额));
            this.chkAllowAdjustHighPrice.Checked = Convert.ToBoolean(GMISConfig.GetSysConfigValue(SystemConfigType.结算配件进价只能调高));
            this.chkAllowChongZhang.Checked = Convert.ToBoolean(GMISConfig.GetSysConfigValue(SystemConfigType.允许冲账));
            this.chkNotPrintAccessoryCode.Checked = Convert.ToBoolean(GMISConfig.GetSysConfigValue(SystemConfigType.结算不打印配件编码));

            this.chkAllowShowInvoiceDialog.Checked = Convert.ToBoolean(GMISConfig.GetSysConfigValue(SystemConfigType.结算开票提示));
            this.chkAllowShowInvoiceDialog2.Checked = Convert.ToBoolean(GMISConfig.GetSysConfigValue(SystemConfigType.收付款开票提示));
            this.chkAllowShowPrintTime.Checked = Convert.ToBoolean(GMISConfig.GetSysConfigValue(SystemConfigType.结算显示打印时间));

            this.ck_AllAutoCheckForSellReturn.Checked = Convert.ToBoolean(GMISConfig.GetSysConfigValue(SystemConfigType.允许销售退库时自动审核));
            this.ck_AllAutoCheckForStoringInReturn.Checked = Convert.ToBoolean(GMISConfig.GetSysConfigValue(SystemConfigType.允许采购退货时自动审核));
            this.ck_AllowDisplayTime.Checked = Convert.ToBoolean(GMISConfig.GetSysConfigValue(SystemConfigType.报修相关数据允许显示具体时间));
            this.ck_DisplayAccessoryRateInfo.Checked = Convert.ToBoolean(GMISConfig.GetSysConfigValue(SystemConfigType.打印领用单时不显示配件税收信息));
            this.chkNotDisplayOtherMoney.Checked = Convert.ToBoolean(GMISConfig.GetSysConfigValue(SystemConfigType.全部打印时不显示非客户支付费用));
            this.chkAllowEditPrintReport.Checked = Convert.ToBoolean(GMISConfig.GetSysConfigValue(SystemConfigType.允许编辑报表));
            this.chk_ReportDefaultSet.Checked = Convert.ToBoolean(GMISConfig.GetSysConfigValue(SystemConfigType.报表默认设置));

            objValue = GMISConfig.GetSysConfigValue(SystemConfigType.自适应高度打印);
            // SystemConfigType.自适应高度打印 is stored as "enabled|maxHeight[|minHeight]" and must be
            // present here. Each height is divided by m_dblOneMMPixel and rounded to two decimals;
            // if m_dblOneMMPixel were 4, a stored 1200 would show as 300.
            string[] strValue = objValue.ToString().Split(charSplit);
            this.chkAllowAutoHeightPrint.Checked = Convert.ToBoolean(strValue[0]);
            this.seMaxPaperHeight.EditValue = Math.Round(Convert.ToDouble(strValue[1]) / m_dblOneMMPixel, 2);
            // The minimum height part is optional; with only two parts, seMinPageHeight keeps its
            // existing value.
            if (strValue.Length > 2)
                this.seMinPageHeight.EditValue = Math.Round(Convert.ToDouble(strValue[2]) / m_dblOneMMPixel, 2);
            // Enum.Parse accepts either the member name or its numeric text. The parsed member's
            // integer value becomes the combo index, which relies on the enum values following the
            // combo's item order.
            this.cbPageWidthKind.SelectedIndex = (int)Enum.Parse(typeof(PageWidthKind), GMISConfig.GetSysConfigValue(
                SystemConfigType.结算单宽度设置).ToString());
            this.jsdStyle.SelectedIndex = (int)Enum.Parse(typeof(JsdStyleKind), GMISConfig.GetSysConfigValue(
                SystemConfigType.结算单样式).ToString());
            this.chkPrintRemarkManualBox.Checked = Convert.ToBoolean(GMISConfig.GetSysConfigValue(SystemConfigType.打印结算备注手写框).ToString()); 
            this.chkAllowChooseCompanyName.Checked = Convert.ToBoolean(GMISConfig.GetSysConfigValue(SystemConfigType.允许在结算打印处选择结算单抬头).ToString());
            this.cb_StockCountDate.SelectedIndex = (int)Enum.Parse(typeof(StockCountDate), GMISConfig.GetSysConfigValue(SystemConfigType.每月盘点日期).ToString());
            // Unlike its neighbours, this print choice is only applied when present; a null value
            // leaves cb_JSDY and the load continues.
            objValue = GMISConfig.GetSysConfigValue(SystemConfigType.结算选择打印);
            
            if (null != objValue) this.cb_JSDY.SelectedIndex =  (int)Enum.Parse(typeof(JSDY), objValue.ToString());
            objValue = GMISConfig.GetSysConfigValue(SystemConfigType.公务车打印抬头);
            if (null != objValue) this.tb_OfficialText.Text= objValue.ToString();
            // The remarks for repair and settlement bills are assigned as raw objects, so a null
            // value just clears the memo.
            this.memRepairDescription.EditValue = GMISConfig.GetSysConfigValue(SystemConfigType.报修单备注);
            this.memSettlementDescription.EditValue = GMISConfig.GetSysConfigValue(SystemConfigType.结算单备注);


            // SystemConfigType.数据隐藏 is a seven-part '|' string and must be present. Its parts are:
            // enabled, hide-by-time, start date, end date, hide-by-money, amount and hide-no-bill.
            // Any other part count leaves every data-hiding control unchanged.
            objValue = GMISConfig.GetSysConfigValue(SystemConfigType.数据隐藏);
            strValue = objValue.ToString().Split(charSplit);
            if (strValue.Length == 7)
            {
                this.chkAllowHideData.Checked = Convert.ToBoolean(strValue[0]);
                this.chkHideNoBillData.Checked = Convert.ToBoolean(strValue[6]);
                // The visibility of each dependent panel or editor follows its check box, so it
                // matches the loaded state before the user changes anything.
                this.gmisPanel1.Visible = this.chkAllowHideData.Checked;
                this.chkHideDataByTime.Checked = Convert.ToBoolean(strValue[1]);
                this.labelX18.Visible = this.chkHideDataByTime.Checked;
                this.dtHideDataStartDate.Visible = this.chkHideDataByTime.Checked;
                this.dtHideDataEndDate.Visible = this.chkHideDataByTime.Checked;
                this.chkHideDataByMoney.Checked = Convert.ToBoolean(strValue[4]);
                this.speJsMoney.Visible = this.chkHideDataByMoney.Checked;
                // If either date fails to convert, both date editors are cleared rather than left
                // half-filled.
                try
                {
                    if (this.chkHideDataByTime.Checked)
                    {
                        this.dtHideDataStartDate.EditValue = Convert.ToDateTime(strValue[2]);
                        this.dtHideDataEndDate.EditValue = Convert.ToDateTime(strValue[3]);
                    }
                    else
                    {
                        this.dtHideDataStartDate.EditValue = null;
                        this.dtHideDataEndDate.EditValue = null;
                    }
                }
                catch
                {
                    this.dtHideDataStartDate.EditValue = null;
                    this.dtHideDataEndDate.EditValue = null;
                }
                // The amount is only read when hiding by money is on. It is converted outside the
                // try block, so an unparsable amount here throws.
                if (this.chkHideDataByMoney.Checked)
                    this.speJsMoney.EditValue = Convert.ToDecimal(strValue[5]);
                else
                    this.speJsMoney.EditValue = null;
            }

            // The membership term is assigned as the raw stored object.
            this.spinEdit3.EditValue = GMISConfig.GetSysConfigValue(SystemConfigType.会员使用期限);
            // The station profile is only filled when the query returns exactly one row for the
            // current station; zero or several rows leave all station fields as they are.
            DataTable dtStation = GLOBAL.s_CurrentDBA.ExecuteQueryTable("REPAIR_STATIONS_GetModel",
                new object[] { GLOBAL.s_CurrentUserSession.RepairStationID });
            if (dtStation != null && dtStation.Rows.Count == 1)
            {
                DataRow dr = dtStation.Rows[0];
                this.txtRepairStationNo.EditValue = dr["REPAIR_STATION_NO"];
                this.txtRepairStationName.EditValue = dr["REPAIR_STATION_NAME"];
                this.txtRepairStationAddr.EditValue = dr["REPAIR_STATION_ADDR"];
                this.txtRepairStationBank.EditValue = dr["REPAIR_STATION_BANK"];
                this.txtRepairStationAccount.EditValue = dr["REPAIR_STATION_ACCOUNT"];
                this.txtPostcode.EditValue = dr["REPAIR_STATION_POSTCODE"];
                this.txtFax.EditValue = dr["REPAIR_STATION_FAX"];
                this.txtRPhone.EditValue = dr["REPAIR_STATION_RELATION_PHONE"];
                this.txtHotLine.EditValue = dr["REPAIR_STATION_REPAIR_HOT_LINE"];
                this.txtStockPhone.EditValue = dr["REPAIR_STATION_STOCK_PHONE"];
                this.txtFinancePhone.EditValue = dr["REPAIR_STATION_FINANCE_PHONE"];
                this.txtEMail.EditValue = dr["REPAIR_STATION_EMAIL"];
                // The station status is kept in the e-mail editor's Tag, where it is not shown to
                // the user.
                this.txtEMail.Tag = dr["REPAIR_STATION_STATUS"];
                this.textEdit1.EditValue = dr["laoban"];
                this.textEdit2.EditValue = dr["chejian"];
                this.txtTaxNum.EditValue = dr["REPAIR_STATION_TAX_NUM"];
                this.txtClaimPhone.EditValue = dr["REPAIR_STATION_CLAIM_PHONE"];
                // This matches against the province names bound earlier, since the province name
                // is the lookup's value member.
                this.lue_Provice.EditValue = dr["REPAIR_STATION_AREA"];
                try
                {
                    // A null or DBNull logo sets picData to null and leaves the picture box
                    // untouched.
                    if (dr["REPAIR_STATION_LOGO"] == null || dr["REPAIR_STATION_LOGO"] is System.DBNull)
                        this.picData = null;
                    else
                    {
                        this.picData = (byte[])dr["REPAIR_STATION_LOGO"];
                        if (picData.Length > 0)
                        {
                            // The stream wraps the logo bytes, writes the same bytes over itself
                            // from the start, and is rewound to position 0 so Image.FromStream
                            // decodes from the first byte.
                            System.IO.MemoryStream stream = new System.IO.MemoryStream(this.picData, true);
                            stream.Write(this.picData, 0, this.picData.Length);
                            stream.Position = 0;
                            System.Drawing.Image img = System.Drawing.Image.FromStream(stream);
                            if (img != null)
                            {
                                // An image wider or taller than the picture box is zoomed to fit.
                                // A smaller one is centred at its own size. For example, a 400×100
                                // logo in a 300×200 box is zoomed.
                                if ((img.Width > this.pictureBox1.Width) ||
                                (img.Height > this.pictureBox1.Height))
                                    this.pictureBox1.SizeMode = PictureBoxSizeMode.Zoom;
                                else
                                    this.pictureBox1.SizeMode = PictureBoxSizeMode.CenterImage;

                                this.pictureBox1.Image = img;
                            }
                        }
                    }
                }
                catch{} 
            }
            // Company fields come from the global configuration rather than the station row, and
            // each value is converted with ToString.
            this.txtCompanyName.Text = GMISConfig.GetGlobalConfigValue(GlobalConfigType.公司名称).ToString();
            this.txtCompanyAddr.Text = GMISConfig.GetGlobalConfigValue(GlobalConfigType.公司地址).ToString();
            this.txtCompanyPostcode.Text = GMISConfig.GetGlobalConfigValue(GlobalConfigType.邮政编码).ToString();
            this.txtCompanyTax.Text = GMISConfig.GetGlobalConfigValue(GlobalConfigType.公司传真).ToString();
            this.txtCompanyBank.Text = GMISConfig.GetGlobalConfigValue(GlobalConfigType.开户行).ToString();
            this.txtCompanyAccount.Text = GMISConfig.GetGlobalConfigValue(GlobalConfigType.银行帐号).ToString();
            this.txtCompanyPhone.Text = GMISConfig.GetGlobalConfigValue(GlobalConfigType.公司联系电话).ToString();
            // BANBEN_SATE selects the edition. "1" hides the most groups, tabs and panels, "2"
            // hides a smaller set, and "3" hides only explorerBarGroupItem6. Any other value keeps
            // every group visible.
            if (GLOBAL.s_CurrentUserSession.BANBEN_SATE == "1")
            {
                this.explorerBarGroupItem2.Visible = false;
                this.explorerBarGroupItem3.Visible = false;
                this.explorerBarGroupItem4.Visible = false;
                this.explorerBarGroupItem5.Visible = false;
                this.explorerBarGroupItem6.Visible = false;
                this.explorerBarGroupItem9.Visible = false;
                this.rbAccessory.Visible = false;
                this.groupPanel14.Visible = false;
                this.buttonItem12.Visible = false;
                this.ribbonTabItem4.Visible = false;
                this.ribbonTabItem3.Visible = false;
            }
            if (GLOBAL.s_CurrentUserSession.BANBEN_SATE == "2")
            {
                this.explorerBarGroupItem3.Visible = false;
                this.explorerBarGroupItem6.Visible = false;
                this.buttonItem12.Visible = false;
                this.groupPanel14.Visible = false;
            }
            if (GLOBAL.s_CurrentUserSession.BANBEN_SATE == "3")
            {
                this.explorerBarGroupItem6.Visible = false;
            }
        }

        #endregion
    }
}
