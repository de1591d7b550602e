using System;
using System.Windows.Forms;
using DevComponents.DotNetBar;

namespace GMIS_Client.Forms.ixnedor
{
    /// <summary>
    /// 保存系统设置 (cmdSaveChange_Click, called by frmSystemCfg.Buttons.cs and the ribbon's save buttons; missing in
    /// the first commit). It writes back, in the stored formats frmSystemCfg_Load reads, every setting the form
    /// shows: the per-station parameters (SYSTEM_PARAMETERS), the company's global parameters and the station's
    /// own record.
    /// </summary>
    public partial class frmSystemCfg
    {
        private void cmdSaveChange_Click(object sender, EventArgs e)
        {
            // Bill numbers and reminders: each explorer-bar button carries its setting in Tag, keyed by its caption.
            // A button never opened keeps a null Tag and its stored value stays as it is.
            foreach (ExplorerBarGroupItem group in ebLeft.Groups)
                foreach (ButtonItem btn in group.SubItems)
                    SaveSysConfig(btn.Text, btn.Tag);
            // The second bar is handled the same way. Keys are the button captions, so renaming a
            // caption stores its value under a new name.
            foreach (ExplorerBarGroupItem group in explorerBar1.Groups)
                foreach (ButtonItem btn in group.SubItems)
                    SaveSysConfig(btn.Text, btn.Tag);

            // The enum overload uses the member's name as the parameter key.
            SaveSysConfig(SystemConfigType.默认车牌前缀, txtVehiclePlatePrefix.Text);
            // An editor with no value gives a null EditValue, which SaveSysConfig skips.
            SaveSysConfig(SystemConfigType.默认工时单价, ceDefaultManhourMoney.EditValue);
            SaveSysConfig(SystemConfigType.默认维修类别, lueDefaultRepairType.EditValue);
            SaveSysConfig(SystemConfigType.默认维修性质, lueDefaultRepairProperty.EditValue);
            SaveSysConfig(SystemConfigType.默认车辆类别, lueDefaultVehicleType.EditValue);
            SaveSysConfig(SystemConfigType.默认客户来源, lueDefaultCustomerSource.EditValue);
            SaveSysConfig(SystemConfigType.默认重要程度, lueDefaultCustomerImportant.EditValue);
            SaveSysConfig(SystemConfigType.默认配件仓库, lueDefaultStorage.EditValue);
            // Booleans are stored through ToString, as "True" or "False".
            SaveSysConfig(SystemConfigType.业务报修时不必输入工时数量, chkHideInputManhourColumn.Checked);
            SaveSysConfig(SystemConfigType.业务报修时不必输入维修里程, chkNotNeedImputMiles.Checked);
            SaveSysConfig(SystemConfigType.业务报修时不显示油量, chk_NotDisplayRepairOil.Checked);
            SaveSysConfig(SystemConfigType.打印派工单时显示工时, ck_AllowDisplayManhour.Checked);
            SaveSysConfig(SystemConfigType.打印派工单时显示工时费, ck_AllowDisplayManhourMoney.Checked);
            SaveSysConfig(SystemConfigType.报修时不必输入联系电话, chk_NoTelPhone.Checked);
            SaveSysConfig(SystemConfigType.报修时不必输入发动机号, chk_EngineNum.Checked);
            SaveSysConfig(SystemConfigType.报修时不必输入VIN底盘号, chk_Vin.Checked);
            SaveSysConfig(SystemConfigType.是否洗车, chkShowWashCarEditor.Checked);

            // Rates are shown as percentages and stored as fractions (15 is stored as 0.15).
            SaveSysConfig(SystemConfigType.默认配件加价率, Percent(seDefaultAccessoryPlusPriceRate.EditValue));
            // Both spinners are joined with a comma, so 20 and 30 store "0.2,0.3". Percent never
            // returns null, so this key is written even when both are empty, as "0,0".
            SaveSysConfig(SystemConfigType.配件利润比, Percent(spinEdit1.EditValue) + "," + Percent(spinEdit2.EditValue));
            SaveSysConfig(SystemConfigType.默认配件管理费率, Percent(seDefaultAccessoryManRate.EditValue));
            SaveSysConfig(SystemConfigType.售价反推进价率, Percent(seFtjjl.EditValue));
            SaveSysConfig(SystemConfigType.进价异常提示, checkEdit1.Checked);
            SaveSysConfig(SystemConfigType.重复领料提示, checkEdit2.Checked);
            SaveSysConfig(SystemConfigType.售价异常提示, checkEdit3.Checked);
            SaveSysConfig(SystemConfigType.入库编辑车型详细信息, chkAllowShowVehicleModel.Checked);
            SaveSysConfig(SystemConfigType.出库时不显示进价, chkStockOutNoPrice.Checked);
            SaveSysConfig(SystemConfigType.自动生成配件编码, checkEdit4.Checked);
            SaveSysConfig(SystemConfigType.允许使用公务车售价, ck_OfficialSellPrice.Checked);
            // With nothing selected the index is stored as 0, the first entry, instead of being
            // skipped.
            SaveSysConfig(SystemConfigType.显示配件售价来源, cbPjsjly.SelectedIndex < 0 ? 0 : cbPjsjly.SelectedIndex);
            SaveSysConfig(SystemConfigType.是否优先显示真实进价, chkTruePriceFirst.Checked);
            SaveSysConfig(SystemConfigType.是否显示配件附加信息, checkEdit5.Checked);
            SaveSysConfig(SystemConfigType.是否显示配件税收信息, chkTaxFirst.Checked);
            SaveSysConfig(SystemConfigType.不能修改配件相关时间, checkEdit6.Checked);
            SaveSysConfig(SystemConfigType.不材料结算可维修结算, chkAllowImmediateJs.Checked);
            SaveSysConfig(SystemConfigType.允许结算时自动收款, chkAllowJsSK.Checked);
            SaveSysConfig(SystemConfigType.打印已收或未收金额, chkAllowPrintReceiveOrNo.Checked);
            SaveSysConfig(SystemConfigType.结算配件进价只能调高, chkAllowAdjustHighPrice.Checked);
            SaveSysConfig(SystemConfigType.允许冲账, chkAllowChongZhang.Checked);
            SaveSysConfig(SystemConfigType.结算不打印配件编码, chkNotPrintAccessoryCode.Checked);
            SaveSysConfig(SystemConfigType.结算开票提示, chkAllowShowInvoiceDialog.Checked);
            SaveSysConfig(SystemConfigType.收付款开票提示, chkAllowShowInvoiceDialog2.Checked);
            SaveSysConfig(SystemConfigType.结算显示打印时间, chkAllowShowPrintTime.Checked);
            SaveSysConfig(SystemConfigType.允许销售退库时自动审核, ck_AllAutoCheckForSellReturn.Checked);
            SaveSysConfig(SystemConfigType.允许采购退货时自动审核, ck_AllAutoCheckForStoringInReturn.Checked);
            SaveSysConfig(SystemConfigType.报修相关数据允许显示具体时间, ck_AllowDisplayTime.Checked);
            SaveSysConfig(SystemConfigType.打印领用单时不显示配件税收信息, ck_DisplayAccessoryRateInfo.Checked);
            SaveSysConfig(SystemConfigType.全部打印时不显示非客户支付费用, chkNotDisplayOtherMoney.Checked);
            SaveSysConfig(SystemConfigType.允许编辑报表, chkAllowEditPrintReport.Checked);
            SaveSysConfig(SystemConfigType.报表默认设置, chk_ReportDefaultSet.Checked);

            // "flag|maxHeight|minHeight", the heights in pixels (the form shows millimetres).
            SaveSysConfig(SystemConfigType.自适应高度打印, chkAllowAutoHeightPrint.Checked + "|"
                + Math.Round(ToDouble(seMaxPaperHeight.EditValue) * m_dblOneMMPixel) + "|"
                + Math.Round(ToDouble(seMinPageHeight.EditValue) * m_dblOneMMPixel));
            // The combos list the enums' members in order, so the index is the member's value.
            if (cbPageWidthKind.SelectedIndex >= 0)
                SaveSysConfig(SystemConfigType.结算单宽度设置, ((PageWidthKind)cbPageWidthKind.SelectedIndex).ToString());
            // With no selection nothing is written and the stored style is unchanged. Otherwise
            // the enum member's name is stored, not its number.
            if (jsdStyle.SelectedIndex >= 0)
                SaveSysConfig(SystemConfigType.结算单样式, ((JsdStyleKind)jsdStyle.SelectedIndex).ToString());
            // Here the raw index itself is stored.
            if (cb_StockCountDate.SelectedIndex >= 0)
                SaveSysConfig(SystemConfigType.每月盘点日期, cb_StockCountDate.SelectedIndex);
            if (cb_JSDY.SelectedIndex >= 0)
                SaveSysConfig(SystemConfigType.结算选择打印, cb_JSDY.SelectedIndex);
            SaveSysConfig(SystemConfigType.打印结算备注手写框, chkPrintRemarkManualBox.Checked);
            SaveSysConfig(SystemConfigType.允许在结算打印处选择结算单抬头, chkAllowChooseCompanyName.Checked);
            SaveSysConfig(SystemConfigType.公务车打印抬头, tb_OfficialText.Text);
            SaveSysConfig(SystemConfigType.报修单备注, memRepairDescription.EditValue);
            SaveSysConfig(SystemConfigType.结算单备注, memSettlementDescription.EditValue);
            SaveSysConfig(SystemConfigType.会员使用期限, spinEdit3.EditValue);

            // "enable|byTime|start|end|byMoney|money|hideUnbilled", the seven fields the load splits.
            SaveSysConfig(SystemConfigType.数据隐藏, chkAllowHideData.Checked + "|" + chkHideDataByTime.Checked + "|"
                + DateText(dtHideDataStartDate.EditValue) + "|" + DateText(dtHideDataEndDate.EditValue) + "|"
                + chkHideDataByMoney.Checked + "|" + Convert.ToString(speJsMoney.EditValue) + "|" + chkHideNoBillData.Checked);

            // Arguments are positional and must follow the procedure's parameter order. With no
            // picture, DBNull is sent in place of picData.
            GLOBAL.s_CurrentDBA.ExecuteNonQuery("REPAIR_STATIONS_Update", GLOBAL.s_CurrentUserSession.RepairStationID,
                txtRepairStationNo.Text, txtRepairStationName.Text, txtRepairStationAddr.Text, txtRepairStationBank.Text,
                txtRepairStationAccount.Text, txtPostcode.Text, txtFax.Text, txtRPhone.Text, txtHotLine.Text,
                txtStockPhone.Text, txtFinancePhone.Text, txtEMail.Text, textEdit1.Text, textEdit2.Text, txtTaxNum.Text,
                txtClaimPhone.Text, Convert.ToString(lue_Provice.EditValue), (object)picData ?? DBNull.Value);

            // There is no empty-value skip here: a cleared box stores an empty string.
            SaveGlobalConfig(GlobalConfigType.公司名称, txtCompanyName.Text);
            SaveGlobalConfig(GlobalConfigType.公司地址, txtCompanyAddr.Text);
            SaveGlobalConfig(GlobalConfigType.邮政编码, txtCompanyPostcode.Text);
            SaveGlobalConfig(GlobalConfigType.公司传真, txtCompanyTax.Text);
            SaveGlobalConfig(GlobalConfigType.开户行, txtCompanyBank.Text);
            SaveGlobalConfig(GlobalConfigType.银行帐号, txtCompanyAccount.Text);
            SaveGlobalConfig(GlobalConfigType.公司联系电话, txtCompanyPhone.Text);
        }

        private static void SaveSysConfig(SystemConfigType sct, object value)
        {
            SaveSysConfig(sct.ToString(), value);
        }

        /// <summary>
        /// Every value reaches storage as value.ToString(), under this station's id; null, DBNull
        /// or an empty name makes it a no-op.
        /// </summary>
        private static void SaveSysConfig(string strName, object value)
        {
            if (value == null || value is DBNull || String.IsNullOrEmpty(strName))
                return;
            GLOBAL.s_CurrentDBA.ExecuteNonQuery("SYSTEM_PARAMETERS_ADD", strName,
                GLOBAL.s_CurrentUserSession.RepairStationID, value.ToString());
        }

        /// <summary>
        /// The value is sent unchanged, including empty text.
        /// </summary>
        private static void SaveGlobalConfig(GlobalConfigType gct, string value)
        {
            GLOBAL.s_CurrentDBA.ExecuteNonQuery("GLOBAL_PARAMETERS_Update", gct.ToString(), value);
        }

        private static double ToDouble(object value)
        {
            // Null or DBNull gives 0, so arithmetic on empty editors never throws.
            return value == null || value is DBNull ? 0 : Convert.ToDouble(value);
        }

        private static string Percent(object value)
        {
            // Divides the displayed percentage by 100, so 15 gives "0.15" and an empty editor
            // gives "0".
            return (ToDouble(value) / 100).ToString();
        }

        private static string DateText(object value)
        {
            // Anything that is not a DateTime, such as an empty date editor, gives "". The field
            // stays in the pipe-separated string, so the seven positions still line up.
            return value is DateTime ? ((DateTime)value).ToString("yyyy-MM-dd") : "";
        }
    }
}
