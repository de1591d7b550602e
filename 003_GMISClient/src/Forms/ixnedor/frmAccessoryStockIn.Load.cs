/*
 * Loads one accessory purchase stock-in bill into the form and keeps the detail grid's per-row
 * helpers current. cmdModifyBill reads the bill header into m_dtBill, adding a default header row
 * when the ID is 0. It then sets which controls can be edited from the payment and check fields,
 * reloads every lookup list, and binds the detail rows with client-side default column values. The
 * Load handler reaches cmdModifyBill through cmdAdd_Click. Focus changes in the detail grid
 * refresh the historical price and storage position dropdowns. MakeAutoAccessoryCode builds a code
 * from the vehicle model and accessory name in the lookup tables that cmdModifyBill loaded.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using GMIS_Client.Classes;
using DevExpress.XtraEditors.Controls;
using GMISServer_ClassLib;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraEditors;
using GMIS_Client.Forms.HC;

namespace GMIS_Client.Forms.ixnedor
{
    public partial class frmAccessoryStockIn : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// 编辑一张配件采购入库单
        /// </summary>
        /// <param name="lBillId">单据ID</param>
        public void cmdModifyBill(long lBillId)
        {

            // Save is enabled first, but the lock check further down can still hide the button, so
            // enabled does not mean usable.
            cmdSave.Enabled = true;


            // A new bill number is written into txtBillNo before the header is read. When lBillId
            // is 0, the default row takes this number. For an existing bill, txtBillNo is later
            // overwritten with the stored STORING_NO.
            DBA.GetNewBillNumber(SystemConfigType.配件采购入库单号, this.txtBillNo);


            // Everything below reads m_dtBill.Rows[0], so the header table must hold a row. For ID
            // 0 the code adds one below.
            m_dtBill = GLOBAL.s_CurrentDBA.ExecuteQueryTable("STORING_ACCESSORY_BILL_GetModel", lBillId);
            if (lBillId == 0)
            {
                // The values are positional, so their order must match the column order of the
                // table returned by STORING_ACCESSORY_BILL_GetModel. This row becomes row 0, the
                // new bill's header, for the rest of the method.
                m_dtBill.Rows.Add(
                    0, 0, DBNull.Value, DBNull.Value,
                    GLOBAL.s_CurrentUserSession.UserID,
                    GLOBAL.s_CurrentUserSession.RepairStationID,
                    txtBillNo.Text,
                    DateTime.Now, DateTime.Now,
                    0, DBNull.Value, DBNull.Value, DBNull.Value, 0, "");
                // An unsaved bill cannot be paid, and its supplier can be chosen freely.
                cmdPayMoney.Enabled = false;
                lueAccessorySupplier.Enabled = true;
            }
            else
            {
                cmdPayMoney.Enabled = true;

                //修改时判断要不要灰色，
                DataTable dtTemp = GLOBAL.s_CurrentDBA.ExecuteQueryTable("sp_GetUsedAccessory_ByStoringID", GLOBAL.s_CurrentUserSession.RepairStationID, lBillId);
                // If the used-accessory query returns any rows for this bill, the supplier lookup
                // is disabled. Otherwise the supplier stays changeable.
                if (dtTemp != null && dtTemp.Rows.Count > 0)
                {
                    lueAccessorySupplier.Enabled = false;
                }
                else
                {
                    lueAccessorySupplier.Enabled = true;
                }
            }

            //如果单据已经结算，不允许修改
            try
            {
                // The bill is locked when PAY_STATUS is not the text "0" or STORING_CHECK holds a
                // value. For example, PAY_STATUS 1 disables the panel and grid and hides delete,
                // save and import. A DBNull PAY_STATUS converts to an empty string, which also
                // locks the bill.
                if (m_dtBill.Rows[0]["PAY_STATUS"].ToString() != "0"
                    ||
                    m_dtBill.Rows[0]["STORING_CHECK"] != null && !(m_dtBill.Rows[0]["STORING_CHECK"] is DBNull)
                    )
                {
                    panBillContent.Enabled = false;
                    gvBuyDetail.OptionsBehavior.Editable = false;
                    cmdDelete.Visible = false;
                    cmdSave.Visible = false;
                    cmdImportDetail.Visible = false;
                }
                else
                {
                    cmdDelete.Visible = true;
                    cmdSave.Visible = true;
                    panBillContent.Enabled = true;
                    gvBuyDetail.OptionsBehavior.Editable = true;
                    cmdImportDetail.Visible = true;
                }

                // Payment is offered only while PAY_STATUS reads "0".
                if (m_dtBill.Rows[0]["PAY_STATUS"].ToString() != "0")
                {
                    cmdPayMoney.Enabled = false;
                }
                else
                {
                    cmdPayMoney.Enabled = true;
                }

            }
            catch
            {
                // If reading the header fields throws, the form falls back to fully editable with
                // all buttons shown. In that case cmdPayMoney keeps whatever the ID branch above
                // set.
                cmdDelete.Visible = true;
                cmdSave.Visible = true;
                panBillContent.Enabled = true;
                gvBuyDetail.OptionsBehavior.Editable = true;
                cmdImportDetail.Visible = true;
            }

            #region 配件明细显示或者隐藏
            // These four detail columns are shown or hidden together by a single flag.
            gcIsOE.Visible = m_blShowAccessoryDetail;
            gcAccessoryProductor.Visible = m_blShowAccessoryDetail;
            gcPicNo.Visible = m_blShowAccessoryDetail;
            gcOrgAccessoryCode.Visible = m_blShowAccessoryDetail;
            #endregion

            lueBuyer.EditValue = m_dtBill.Rows[0]["BUYER"];
            lueBuyer.Tag = m_dtBill.Rows[0]["BUYER"];

            lueAccessorySupplier.EditValue = m_dtBill.Rows[0]["COMPANY_ID"];
            lueAccessorySupplier.Tag = m_dtBill.Rows[0]["COMPANY_ID"];

            txtBillNo.Text = m_dtBill.Rows[0]["STORING_NO"].ToString();
            deBuyDate.EditValue = m_dtBill.Rows[0]["STORING_DATE"];
            txtRemark.Text = m_dtBill.Rows[0]["STORING_REMARK"].ToString();

            //获取单据仓库下拉框列表
            this.m_dtStorageList = GLOBAL.s_CurrentDBA.ExecuteQueryTable("ACCESSORY_STORAGE_GetList", GLOBAL.s_CurrentUserSession.RepairStationID);
            // Every lookup list is queried again on each call, so switching bills also refreshes
            // the dropdown sources.
            bsStorageList.DataSource = m_dtStorageList;

            //获取单据供应商列表
            this.m_dtAccessorySupplier = GLOBAL.s_CurrentDBA.ExecuteQueryTable("COMPANY_GetList",
                GLOBAL.s_CurrentUserSession.RepairStationID,
                CompanyType.配件供应商);
            bsAccessorySupplier.DataSource = m_dtAccessorySupplier;

            //获取标准配件名称列表
            this.m_dtStandardAccessoryList = GLOBAL.s_CurrentDBA.ExecuteQueryTable("ACCESSORY_NAME_GetList", GLOBAL.s_CurrentUserSession.RepairStationID);
            bsStandardAccessoryNameList.DataSource = m_dtStandardAccessoryList;

            //获取配件名称信息列表
            this.m_dtEntityAccessoryNameList = GLOBAL.s_CurrentDBA.ExecuteQueryTable("ACCESSORY_ENTITY_NAME_GetList",
                GLOBAL.s_CurrentUserSession.RepairStationID);
            // New accessory-entity rows start with IS_OE false instead of DBNull, so the check
            // column gets a boolean.
            m_dtEntityAccessoryNameList.Columns["STORED_ACCESSORY_IS_OE"].DefaultValue = false;
            bsEntityAccessoryNameList.DataSource = m_dtEntityAccessoryNameList;

            //获取配件生产商列表
            this.m_dtAccessoryProductor = GLOBAL.s_CurrentDBA.ExecuteQueryTable("COMMON_INPUT_DATA_GetList", CommonInputType.配件生产商.ToString());
            bsAccessoryProductor.DataSource = m_dtAccessoryProductor;

            //获取车型列表
            this.m_dtVehicleModelType = GLOBAL.s_CurrentDBA.ExecuteQueryTable("VEHICLE_MODEL_GetList",
                GLOBAL.s_CurrentUserSession.RepairStationID);
            bsVehicleModelType.DataSource = m_dtVehicleModelType;

            //获取实物单位列表
            this.m_dtUnitList = GLOBAL.s_CurrentDBA.ExecuteQueryTable("COMMON_INPUT_DATA_GetList", CommonInputType.实物单位.ToString());
            bsUnitList.DataSource = m_dtUnitList;

            //获取单据配件明细
            this.m_dtBuyDetail = GLOBAL.s_CurrentDBA.ExecuteQueryTable("STORED_ACCESSORY_GetList",
                GLOBAL.s_CurrentUserSession.RepairStationID,
                lBillId == 0 ? -1 : lBillId);
            // The detail query above passes -1 rather than 0 for a new bill. TEMP_ID exists only
            // in this client table and is not part of the query result.
            m_dtBuyDetail.Columns.Add("TEMP_ID", typeof(Int64));
            m_dtBuyDetail.Columns["STORED_ACCESSORY_IS_OE"].DefaultValue = false;
            m_dtBuyDetail.Columns["STORED_ACCESSORY_TAX_RATE"].DefaultValue = 0d;
            var defResult = GMISConfig.GetSysConfigValue(SystemConfigType.默认配件仓库);
            // New detail rows take the configured default storage. If no default is configured,
            // they take DBNull.
            m_dtBuyDetail.Columns["STORAGE_ID"].DefaultValue = defResult == null ? DBNull.Value : defResult;
            m_dtBuyDetail.Columns["STORED_ACCESSORY_PRICE"].DefaultValue = 0d;
            m_dtBuyDetail.Columns["STORED_ACCESSORY_SELL_PRICE"].DefaultValue = 0d;

            // These two columns are added without a type, so DataTable makes them string columns.
            // They only carry the values computed without tax.
            m_dtBuyDetail.Columns.Add("WithoutTaxPrice");
            m_dtBuyDetail.Columns["WithoutTaxPrice"].DefaultValue = 0d;
            m_dtBuyDetail.Columns.Add("WithoutTaxMoney");
            m_dtBuyDetail.Columns["WithoutTaxMoney"].DefaultValue = 0d;

            //为了解决已选择的配件，通过切换供应商，出现了selectedIndex=-1的错误
            bsBuyDetail.DataSource = null;
            // The source is cleared before rebinding. The original comment gives the reason: it
            // avoids a selectedIndex of -1 after the supplier is switched.
            bsBuyDetail.DataSource = m_dtBuyDetail;

            // The label wording depends on whether the without-tax total is visible. F2 formats a
            // STORING_MONEY of 123.4 as "123.40".
            if (lblSumWithoutTax.Visible)
                lblSum.Text = "含税合计：" + String.Format("{0:F2}", m_dtBill.Rows[0]["STORING_MONEY"]) + "元";
            else
                lblSum.Text = "合计：" + String.Format("{0:F2}", m_dtBill.Rows[0]["STORING_MONEY"]) + "元";

            // Runs only after the detail table is bound, because the tax totals come from these
            // rows.
            SumTax();

            if (lBillId == 0)
            {
                // The history side panel is filled only for a new bill, and it starts collapsed.
                bsAllHistoryBill.DataSource = GLOBAL.s_CurrentDBA.ExecuteQueryTable("STORING_ACCESSORY_BILL_GetList1",
                    GLOBAL.s_CurrentUserSession.RepairStationID, null, null, null, null, null, null, "100");
                bpHistory.CollapseAll();
            }

            // The test matches only a boxed Int64 zero. A zero of another numeric type would fall
            // into the modify branch.
            if (m_dtBill.Rows[0]["STORING_ID"].Equals(0L))
            {
                this.Text = "配件采购入库单(新建)";
                this.cmdDelete.Visible = false;
                this.cmdPrint.Enabled = false;
            }
            else
            {
                // An existing bill repeats the lock condition to decide whether delete is visible.
                // A new bill never shows delete or enables print.
                this.Text = "配件采购入库单(修改)";
                // This overrides the earlier visibility, so delete is shown for a saved bill only
                // when PAY_STATUS is "0" and STORING_CHECK holds no value.
                this.cmdDelete.Visible = m_dtBill.Rows[0]["PAY_STATUS"].ToString() == "0"
                    && (m_dtBill.Rows[0]["STORING_CHECK"] == null || m_dtBill.Rows[0]["STORING_CHECK"] is DBNull);
                this.cmdPrint.Enabled = true;
            }

            // The per-row dropdowns are emptied here. The focused-row handler fills them again.
            cbStoragePosition.Items.Clear();
            cbHistoricalBuyPrice.Items.Clear();
            SELL_PRICE.Items.Clear();

            // caigourukuId keeps the ID that was passed in, which is 0 for a new bill.
            caigourukuId = lBillId;
        }

        #region Event Handlers

        private void frmAccessoryStockIn_Load(object sender, EventArgs e)
        {

            // 创建入库配件数据表，以后备用
            m_DtExceptionStockIn = new DataTable();
            // This empty table with its typed columns is only created here. It is not filled in
            // this code.
            m_DtExceptionStockIn.Columns.Add("ACCESSORY_ENTITY_NAME_ID", typeof(Int64));
            m_DtExceptionStockIn.Columns.Add("COMPANY_ID", typeof(Int64));
            m_DtExceptionStockIn.Columns.Add("AMOUNT", typeof(decimal));
            m_DtExceptionStockIn.Columns.Add("PRICE", typeof(decimal));
            m_DtExceptionStockIn.Columns.Add("USER_ID", typeof(Int64));
            m_DtExceptionStockIn.Columns.Add("REMARK", typeof(String));


            // Loads the bill identified by m_BillID through the same path as the add button.
            this.cmdAdd_Click(sender, e);

            try
            {
                // If the setting cannot be converted to a boolean, the empty catch leaves
                // deBuyDate as the designer set it.
                if (Convert.ToBoolean(GMISConfig.GetSysConfigValue(SystemConfigType.不能修改配件相关时间)))
                {
                    this.deBuyDate.Enabled = false;
                }
                else
                {
                    this.deBuyDate.Enabled = true;
                }
            }
            catch { }

            if (m_blDisplayAvertisement)
            {
                // Each advertisement control gets its tag before SetStart is called.
                uc_AdvisementStatic1.Tag = "11";
                uc_AdvisementStatic2.Tag = "12";
                uc_AdvisementStatic1.SetStart();
                uc_AdvisementStatic2.SetStart();
            }

            // The history filter starts at midnight one month before today and ends at 23:59:59
            // today. The times are built by formatting the date as text and parsing it back.
            de_start.DateTime = Convert.ToDateTime(DateTime.Now.AddMonths(-1).ToString("yyyy-MM-dd 00:00:00"));
            de_end.DateTime = Convert.ToDateTime(DateTime.Now.ToString("yyyy-MM-dd 23:59:59"));
        }

        private void cmdClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void cmdQueryHistory_Click(object sender, EventArgs e)
        {
            // Each click toggles the left panel between auto-hide and pinned.
            barLeft.AutoHide = !barLeft.AutoHide;
        }

        private void cmdAdd_Click(object sender, EventArgs e)
        {
            // The bill is reloaded first, then m_State is reset to 0.
            cmdModifyBill(m_BillID);
            m_State = 0;
        }

        private void gvBuyDetail_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            // Each focus change moves the cursor to the first visible column and decrements
            // m_tmpID, so that counter keeps falling for as long as the form is open.
            gvBuyDetail.FocusedColumn = gvBuyDetail.VisibleColumns[0];
            m_tmpID--;

            // For this handle there is no row to inspect, so the column locks and dropdowns stay
            // as they were.
            if (e.FocusedRowHandle == -999999)
                return;
            DataRow dr = gvBuyDetail.GetDataRow(e.FocusedRowHandle);
            bool blAdd = false;
            // A row counts as a new accessory when it is absent, has no entity ID, or has a
            // negative ID. The cast requires the ID column to be Int64. Only such rows may edit
            // the descriptive columns below.
            if (dr == null || dr["ACCESSORY_ENTITY_NAME_ID"] is DBNull || (Int64)dr["ACCESSORY_ENTITY_NAME_ID"] < 0)
                blAdd = true;

            gcAccessoryName.OptionsColumn.ReadOnly = !blAdd;
            gcAccessoryUnit.OptionsColumn.ReadOnly = !blAdd;
            gcIsOE.OptionsColumn.ReadOnly = !blAdd;
            gcUsedVehicleModel.OptionsColumn.ReadOnly = !blAdd;
            gcOrgAccessoryCode.OptionsColumn.ReadOnly = !blAdd;
            gcPicNo.OptionsColumn.ReadOnly = !blAdd;
            gcAccessoryProductor.OptionsColumn.ReadOnly = !blAdd;

            if (dr != null)
            {
                // Historical buy prices are queried for the focused row's accessory. With no row,
                // the list is emptied.
                m_dtHistoricalBuyPrice = GLOBAL.s_CurrentDBA.ExecuteQueryTable("spGetAllHistoricalBuyPrice",
                    GLOBAL.s_CurrentUserSession.RepairStationID, dr["ACCESSORY_ENTITY_NAME_ID"],
                    true);
            }
            else
                m_dtHistoricalBuyPrice = null;

            // BeginUpdate and EndUpdate wrap the refill, so the dropdown is redrawn once rather
            // than once per added item.
            cbHistoricalBuyPrice.BeginUpdate();
            try
            {
                cbHistoricalBuyPrice.Items.Clear();
            }
            catch { }
            if (m_dtHistoricalBuyPrice != null)
            {
                foreach (DataRow drHistory in m_dtHistoricalBuyPrice.Rows)
                {
                    cbHistoricalBuyPrice.Items.Add(drHistory["HISTORY"]);
                }
            }
            cbHistoricalBuyPrice.EndUpdate();

            //历史售价
            try
            {
                //获取当前行的历史售价
                m_dtHistoricalSellPrice = GLOBAL.s_CurrentDBA.ExecuteQueryTable("spGetAllHistoricalSell_Price",
                    GLOBAL.s_CurrentUserSession.RepairStationID, dr["ACCESSORY_ENTITY_NAME_ID"]);

                //修改历史字段下拉框列表项
                SELL_PRICE.BeginUpdate();
                // This code runs only if the sell-price query succeeded. When dr is null, indexing
                // it throws first, and the catch leaves the previous items in place.
                SELL_PRICE.Items.Clear();
                if (m_dtHistoricalSellPrice != null)
                {
                    foreach (DataRow drHistory in m_dtHistoricalSellPrice.Rows)
                    {
                        SELL_PRICE.Items.Add(drHistory["USED_ITEM_PRICE"]);
                    }
                }
                SELL_PRICE.EndUpdate();
            }
            catch
            { }

            DataTable dtAccessoryStoragePosition = null;
            // Storage positions come from the row's STORAGE_ID, or from 0 when that field is
            // empty.
            if (dr != null)
                dtAccessoryStoragePosition = GLOBAL.s_CurrentDBA.ExecuteQueryTable("ACCESSORY_STORAGE_POSITION_GetList",
                    GLOBAL.s_CurrentUserSession.RepairStationID,
                    dr["STORAGE_ID"] != null && !(dr["STORAGE_ID"] is DBNull) ? dr["STORAGE_ID"] : 0);
            else
                dtAccessoryStoragePosition = null;
            cbStoragePosition.BeginUpdate();
            try
            {
                cbStoragePosition.Items.Clear();
            }
            catch { }
            if (dtAccessoryStoragePosition != null)
            {
                foreach (DataRow drHistory in dtAccessoryStoragePosition.Rows)
                {
                    cbStoragePosition.Items.Add(drHistory["STORED_ACCESSORY_STORAGE_POSITION"]);
                }
            }
            cbStoragePosition.EndUpdate();
        }

        /// <summary>
        /// Runs only when automatic accessory codes are enabled in the configuration. It looks up
        /// the focused row's standard accessory name and vehicle model by ID in the lists loaded by
        /// cmdModifyBill.
        /// </summary>
        private void MakeAutoAccessoryCode()
        {
            if (!Convert.ToBoolean(GMISConfig.GetSysConfigValue(SystemConfigType.自动生成配件编码)))
                return;

            DataRow drRow = gvBuyDetail.GetDataRow(gvBuyDetail.FocusedRowHandle);
            if (drRow == null)
                return;
            string strAccessoryName = "";
            string strVehicleModel = "";
            foreach (DataRow dr in m_dtStandardAccessoryList.Rows)
            {
                if (dr["ACCESSORY_NAME_ID"].Equals(drRow["ACCESSORY_NAME_ID"]))
                {
                    strAccessoryName = dr["ACCESSORY_NAME"].ToString();
                    break;
                }
            }

            foreach (DataRow dr in m_dtVehicleModelType.Rows)
            {
                if (dr["VEHICLE_MODEL_ID"].Equals(drRow["VEHICLE_MODEL_ID"]))
                {
                    strVehicleModel = dr["VEHICLE_MODEL_NAME"].ToString();
                    break;
                }
            }

            string strTemp = "";
            // The code is the upper-cased GetPYString of the model, a hyphen, then that of the
            // name. For example, "ABC" and "XY" give "ABC-XY". If one name is missing, only the
            // other part is used, and the code stays empty when both are missing.
            if (!string.IsNullOrEmpty(strAccessoryName))
            {
                strTemp = Misc.GetPYString(strAccessoryName).ToUpper();
            }
            if (!string.IsNullOrEmpty(strVehicleModel))
            {
                if (!string.IsNullOrEmpty(strTemp))
                {
                    strTemp = Misc.GetPYString(strVehicleModel).ToUpper() + "-" + strTemp;
                }
                else
                {
                    strTemp = Misc.GetPYString(strVehicleModel).ToUpper();
                }
            }

            // With no entity ID yet, a new entity is created through the lookup's new-value
            // handler. The last row of the entity list is taken to be that new entity, but only if
            // its state is Added.
            if (drRow["ACCESSORY_ENTITY_NAME_ID"] == null || drRow["ACCESSORY_ENTITY_NAME_ID"] is DBNull)
            {
                gluAccessoryList_ProcessNewValue(gluAccessoryList, new ProcessNewValueEventArgs(strTemp));
                if (m_dtEntityAccessoryNameList.Rows[m_dtEntityAccessoryNameList.Rows.Count - 1].RowState == DataRowState.Added)
                {
                    drRow["ACCESSORY_ENTITY_NAME_ID"] = m_dtEntityAccessoryNameList.Rows[m_dtEntityAccessoryNameList.Rows.Count - 1]["ACCESSORY_ENTITY_NAME_ID"];
                    m_dtEntityAccessoryNameList.Rows[m_dtEntityAccessoryNameList.Rows.Count - 1]["ACCESSORY_NAME"] = strAccessoryName;
                    m_dtEntityAccessoryNameList.Rows[m_dtEntityAccessoryNameList.Rows.Count - 1]["VEHICLE_MODEL_NAMES"] = strVehicleModel;
                }
            }
            else
            {
                // When the row already has an entity ID, the matching entity's code and names are
                // overwritten only while it is still unsaved (state Added). Entities already
                // stored are left unchanged.
                foreach (DataRow dr in m_dtEntityAccessoryNameList.Rows)
                {
                    if (dr["ACCESSORY_ENTITY_NAME_ID"].Equals(drRow["ACCESSORY_ENTITY_NAME_ID"]))
                    {
                        if (dr.RowState == DataRowState.Added)
                        {
                            dr["ACCESSORY_ENTITY_NAME_NO"] = strTemp;
                            dr["ACCESSORY_NAME"] = strAccessoryName;
                            dr["VEHICLE_MODEL_NAMES"] = strVehicleModel;
                        }
                        break;
                    }
                }
            }
        }
        #endregion
    }
}
