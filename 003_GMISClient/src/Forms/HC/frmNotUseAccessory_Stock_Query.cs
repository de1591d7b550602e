/*
 * Shows stock rows from one of two stored procedures and totals them in the footer labels. Which
 * procedure runs depends on whether the advanced panel is expanded. Query_Stock refills
 * bsVehicleModel_PJ_Stock and then calls EnablePrint, which sums the rows into the labels and
 * enables printing. The blShowTrue flag is shared by the constructor, the F6 handler and
 * EnablePrint: it decides both which field names the price columns bind to and which fields get
 * summed. Load runs the first query and then wires the filter controls so that each later edit
 * queries again.
 */
using System;
using System.Data;
using System.Windows.Forms;
using GMISServer_ClassLib;
using System.Data.SqlClient;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using GMIS_Client.Classes.BL.Alvivik;


namespace GMIS_Client.Forms.HC
{
    /// <summary>
    /// 配件库存查询
    /// </summary>
    public partial class frmNotUseAccessory_Stock_Query : DevExpress.XtraEditors.XtraForm
    {
        #region 变量

        int k = 0;  //是否调整高级查询
        /// <summary>
        /// When true, the grid and totals use the true stored-price fields (STORED_ACCESSORY_PRICE,
        /// zonge1, STORED_ACCESSORY_NO_TAX_*); when false they use jinjia, zonge and the *_FALSE
        /// fields. It starts from system config and F6 flips it.
        /// </summary>
        bool blShowTrue = false; //是否显示真实进价栏位

        #endregion

        #region 构造函数

        public frmNotUseAccessory_Stock_Query()
        {
            // On denial the constructor returns before InitializeComponent, so none of the setup
            // below runs.
            if (!GLOBAL.s_CurrentUserSession.CheckPermission("KF_SHCX")) //配件库存查询-7-8-1
            {
                MsgBox.Show("你无权操作此界面，请与系统管理员联系！", "操作提示！", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                Close();
                return;
            }

            InitializeComponent();
            // Printing stays disabled until EnablePrint finds at least one row.
            toolStripButton2.Enabled = false;
            // Fills the storage combo; index -1 then leaves no storage chosen, so its Text starts
            // empty.
            GMIS_Client.Classes.BL.Alvivik.AlvivikCommon.GetACCESSORY_STORAGE(comboBoxEx2);
            comboBoxEx2.SelectedIndex = -1;
            // Index 1 is "大于零", so the advanced search defaults to rows with STOCK_AMOUNT > 0.
            comboBoxEx1.SelectedIndex = 1;

            //仓位调整
            toolStripButton4.Visible = GLOBAL.s_CurrentUserSession.CheckPermission("KF_CWTZ");  //配件822-配件出入库-仓位调整-2-2-KF-CWTZ-1代表显示或则隐藏

            //是否优先显示真实进价
            blShowTrue = Convert.ToBoolean(GMISConfig.GetSysConfigValue(SystemConfigType.是否优先显示真实进价));
            // These field names must stay in step with the F6 handler and with the fields
            // EnablePrint reads, or the grid and footer would show different figures.
            if (blShowTrue)
            {
                gridColumn1.Caption = "入库单价";
                gridColumn1.FieldName = "STORED_ACCESSORY_PRICE";
                gridColumn3.FieldName = "zonge1";
                gridColumn15.FieldName = "STORED_ACCESSORY_NO_TAX_PRICE";
                gridColumn16.FieldName = "STORED_ACCESSORY_NO_TAX_MONEY";
            }
            else
            {
                gridColumn1.Caption = "进价";
                gridColumn1.FieldName = "jinjia";
                gridColumn3.FieldName = "zonge";
                gridColumn15.FieldName = "STORED_ACCESSORY_NO_TAX_PRICE_FALSE";
                gridColumn16.FieldName = "STORED_ACCESSORY_NO_TAX_MONEY_FALSE";
            }
            // The sales and profit labels are only shown in true-price mode.
            labelX12.Visible = labelX13.Visible = labelX9.Visible = blShowTrue;
        }

        #endregion

        #region 方法

        /// <summary>
        /// Replaces the binding source's table on every call and then recomputes the footer. An
        /// exception is only logged, so the grid keeps its previous data.
        /// </summary>
        private void Query_Stock()
        {
            try
            {
                //是否编辑详细信息
                bool IsEdit62 = Convert.ToBoolean(GMISConfig.GetSysConfigValue(SystemConfigType.入库编辑车型详细信息));
                // This setting is re-read on every query, so the four vehicle-detail columns
                // follow a config change without reopening the form.
                if (IsEdit62)
                {
                    //显示详细信息
                    gridColumn8.Visible = true;
                    gridColumn9.Visible = true;
                    gridColumn10.Visible = true;
                    gridColumn11.Visible = true;
                }
                else
                {
                    //隐藏详细信息
                    gridColumn8.Visible = false;
                    gridColumn9.Visible = false;
                    gridColumn10.Visible = false;
                    gridColumn11.Visible = false;
                }


                // txtQueryBuyPlan is visible exactly when the advanced panel is collapsed. In that
                // case the free-text keyword and the days value go to the simple procedure.
                if (txtQueryBuyPlan.Visible)
                {
                    //如果是通用查询文本框
                    this.bsVehicleModel_PJ_Stock.DataSource = GLOBAL.s_CurrentDBA.ExecuteQueryTable("sp_Select_NotUse_ACCESSORY_STOCK", new object[] { txtQueryBuyPlan.Text.Trim(), this.nud_Days.Value });
                }
                else if (!txtQueryBuyPlan.Visible)
                {
                    //如果是高级查询文本框

                    //库存数量编辑框
                    string stockAmountFilter = "";

                    // The filter is SQL condition text passed as a parameter. For example, "全部"
                    // yields " a.STOCK_AMOUNT >= 0". Any other combo text leaves the filter as an
                    // empty string.
                    if (comboBoxEx1.Text == "等于零")
                    {
                        stockAmountFilter = " a.STOCK_AMOUNT = 0";
                    }
                    else if (comboBoxEx1.Text == "大于零")
                    {
                        stockAmountFilter = " (a.STOCK_AMOUNT > 0)";
                    }
                    else if (comboBoxEx1.Text == "全部")
                    {
                        stockAmountFilter = " a.STOCK_AMOUNT >= 0";
                    }

                    // A null combo Text is replaced with "" before being passed.
                    string storageName = (comboBoxEx2.Text == null ? "" : comboBoxEx2.Text);

                    // Arguments are positional, so their order must match the parameter order of
                    // sp_Select_NotUse_ACCESSORY_STOCK2.
                    this.bsVehicleModel_PJ_Stock.DataSource = GLOBAL.s_CurrentDBA.ExecuteQueryTable("sp_Select_NotUse_ACCESSORY_STOCK2", new object[]{
                        storageName,                                    //库存仓库
                        textBoxX1.Text,                                //库存仓位                        
                        textBoxX2.Text,                                 //配件编码
                        text2.Text,                                     //配件名称
                        text1.Text,                                     //车型
                        stockAmountFilter,                               //库存数量过滤条件
                        this.nud_Days.Value
                    });
                }

                // Totals and the print button are refreshed only after a successful query.
                EnablePrint();

            }
            catch (Exception ex)
            {
                Log.WriteLog("计算出错" + this.Text, LogType.ERROR);
            }
        }

        /// <summary>
        /// Does nothing if no table has been bound. Example with two rows in false-price mode:
        /// STOCK_AMOUNT 3 and 0, zonge 30 and 0, shoujiajine 45 and 0. That gives 库存数量 3.00, 库存进价金额
        /// 30.00, 预计销售金额 45.00 and 预计含税利润 15.00.
        /// </summary>
        private void EnablePrint()
        {
            if (bsVehicleModel_PJ_Stock.DataSource != null)
            {
                DataTable dt = bsVehicleModel_PJ_Stock.DataSource as DataTable;
                double zonge = 0, StockAmount = 0, zs = 0,yuji=0;
                double StockAmount1 = 0;
                foreach (DataRow dr in dt.Rows)
                {
                    // Only positive quantities add to the quantity total, but the money fields of
                    // every row are summed.
                    if (Convert.ToDouble(dr["STOCK_AMOUNT"]) > 0)
                    {
                        StockAmount += Convert.ToDouble(dr["STOCK_AMOUNT"]);
                    }
                    // This branch picks the same fields the grid columns are bound to, so the
                    // footer matches the grid after F6.
                    if (blShowTrue)
                    {
                        zs += Convert.ToDouble(dr["zonge1"]);
                        StockAmount1 += Convert.ToDouble(dr["STORED_ACCESSORY_NO_TAX_MONEY"]);
                    }
                    else
                    {
                        zs += Convert.ToDouble(dr["zonge"]);
                        StockAmount1 += Convert.ToDouble(dr["STORED_ACCESSORY_NO_TAX_MONEY_FALSE"]);
                    }
                    yuji += Convert.ToDouble(dr["shoujiajine"]);
                }
                this.labelX5.Text = "库存数量:" + StockAmount.ToString("f2");
                this.labelX3.Text = "库存进价金额:" + zs.ToString("f2") + "元";
                this.labelX8.Text = "库存去税金额:" + StockAmount1.ToString("f2") + "元";
                this.labelX12.Text = "预计销售金额:" + yuji.ToString("f2") + "元";
                // Profit is estimated sales minus the summed cost; the no-tax profit uses the
                // no-tax total instead.
                this.labelX13.Text = "预计含税利润:" + (yuji - zs).ToString("f2") + "元";
                this.labelX9.Text = "预计去税利润:" + (yuji - StockAmount1).ToString("f2") + "元";
                this.lblSum.Text = "记录数:" + dt.Rows.Count.ToString() + "条";

                //是否优先显示真实进价
                labelX12.Visible = labelX13.Visible = labelX9.Visible = blShowTrue;
                // An empty result disables printing again.
                if (dt.Rows.Count > 0)
                {
                    this.toolStripButton2.Enabled = true;
                }
                else
                {
                    this.toolStripButton2.Enabled = false;
                }
            }
        }

        #endregion

        #region 控件事件处理

        private void toolStripButton_close_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void cmdQuery_Click(object sender, EventArgs e)
        {
            this.Query_Stock();
        }

        private void toolStripButton1_Click(object sender, EventArgs e)
        {
            this.Query_Stock();
        }

        //打印
        private void toolStripButton2_Click(object sender, EventArgs e)
        {
            // Passes the grid, the action name and a log line with the current time and user name
            // to LogCommon.PrintReportLog.
            LogCommon.PrintReportLog("死货查询统计", this.Text, this.grdBuyDetail, "", "打印", LogTypeBLL.报表统计分析, "时间：" + DateTime.Now.ToString() +
           " 操作员:" + GLOBAL.s_CurrentUserSession.UserName + " 打印配件库存查询统计清单");
        }

        private void toolStripButton3_Click(object sender, EventArgs e)
        {
            // Export uses the same helper through an overload without the form title.
            LogCommon.PrintReportLog("死货查询统计", grdBuyDetail, "导出", LogTypeBLL.报表统计分析, "时间：" + DateTime.Now.ToString() +
                 " 操作员:" + GLOBAL.s_CurrentUserSession.UserName + " 导出配件库存查询统计清单");
        }

        /// <summary>
        /// KeyPreview is set on the form, so F6 reaches this handler whichever control has focus.
        /// </summary>
        private void frmAccessory_Stock_Query_KeyUp(object sender, KeyEventArgs e)
        {
            //切换显示真实进价
            if (e.KeyData == Keys.F6)
            {
                // Rebinds the columns and recomputes totals without querying again, so the current
                // table must already contain both sets of fields.
                blShowTrue = !blShowTrue;
                if (blShowTrue)
                {
                    gridColumn1.FieldName = "STORED_ACCESSORY_PRICE";
                    gridColumn3.FieldName = "zonge1";
                    gridColumn1.Caption = "入库单价";
                    gridColumn15.FieldName = "STORED_ACCESSORY_NO_TAX_PRICE";
                    gridColumn16.FieldName = "STORED_ACCESSORY_NO_TAX_MONEY";
                }
                else
                {
                    gridColumn1.FieldName = "jinjia";
                    gridColumn3.FieldName = "zonge";
                    gridColumn1.Caption = "进价";
                    gridColumn15.FieldName = "STORED_ACCESSORY_NO_TAX_PRICE_FALSE";
                    gridColumn16.FieldName = "STORED_ACCESSORY_NO_TAX_MONEY_FALSE";
                }
                EnablePrint();
            }
        }

        /// <summary>
        /// Expanding the panel hides the keyword box and its button. Query_Stock checks that
        /// visibility to choose the advanced procedure.
        /// </summary>
        private void exPanQuery_ExpandedChanged_1(object sender, DevComponents.DotNetBar.ExpandedChangeEventArgs e)
        {
            k = 1;
            txtQueryBuyPlan.Visible = !exPanQuery.Expanded;
            cmdQuery.Visible = !exPanQuery.Expanded;
        }


        //回车控制
        protected override bool ProcessDialogKey(Keys aKey)
        {
            // Enter in these editor types is turned into Tab so that it moves to the next field.
            if ((aKey == Keys.Enter) && ((this.ActiveControl is System.Windows.Forms.TextBox) ||
               (this.ActiveControl is DevComponents.DotNetBar.Controls.TextBoxX) ||
               (this.ActiveControl is System.Windows.Forms.MonthCalendar) ||
               (this.ActiveControl is DevExpress.XtraEditors.LookUpEdit) ||
               (this.ActiveControl is DevExpress.XtraEditors.CalcEdit) ||
               (this.ActiveControl is DevExpress.XtraEditors.SpinEdit) ||
               (this.ActiveControl is DevComponents.DotNetBar.Controls.ComboBoxEx) ||
               (this.ActiveControl is System.Windows.Forms.RadioButton) ||
               (this.ActiveControl is DevExpress.XtraEditors.DateEdit)))
            {
                // Returning true consumes the Enter key, so the base class never processes it.
                this.Focus();
                SendKeys.Send("{TAB}");
                return true;
            }
            else
            {
                return base.ProcessDialogKey(aKey);
            }
        }

        private void C_RIzHI_ButtonClick(Object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // Uses the focused grid row, which is the row whose 日志 button was clicked.
            DataRow dr = gvBuyDetail.GetDataRow(gvBuyDetail.FocusedRowHandle);
            try
            {

                if (dr["ACCESSORY_ENTITY_NAME_ID"] == null)
                {
                    MsgBox.Show("请选择行！");
                    return;
                }
                // The dialog receives the row's accessory id, code, name, unit and vehicle model
                // as strings. It is modal, so this form waits until it closes.
                Form wee = new GMIS_Client.Forms.almevio.Query.High_Gain_Balance { sesson_No = dr["ACCESSORY_ENTITY_NAME_ID"].ToString(), Bianma = dr["ACCESSORY_ENTITY_NAME_NO"].ToString(), Peijianmingcheng = dr["ACCESSORY_NAME"].ToString(), Danwei = dr["ACCESSORY_UNIT_NAME"].ToString(), Chexing = dr["VEHICLE_MODEL_NAME"].ToString() };
                wee.ShowDialog();
            }
            catch
            {

                // An error while reading the row or opening the dialog is only logged.
                Log.WriteLog("打开出错" + this.Text, LogType.ERROR);
            }

        }

        #endregion

        private void buttonX1_Click(object sender, EventArgs e)
        {
            Query_Stock();
        }

        /// <summary>
        /// The first query runs before the handlers are attached. After that, each keystroke in the
        /// four advanced text boxes, a buttonX1 click or a change to the days value runs a full
        /// query.
        /// </summary>
        private void frmAccessory_Stock_Query_Load(object sender, EventArgs e)
        {
            Query_Stock();
            text2.TextChanged += new EventHandler(buttonX1_Click);
            text1.TextChanged += new EventHandler(buttonX1_Click);
            textBoxX1.TextChanged += new EventHandler(buttonX1_Click);
            textBoxX2.TextChanged += new EventHandler(buttonX1_Click);//库存筛选
            buttonX1.Click += new EventHandler(buttonX1_Click);//库存筛选
            this.nud_Days.ValueChanged += new EventHandler(buttonX1_Click);
        }

        /// <summary>
        /// 调整仓位
        /// </summary>
        private void toolStripButton4_Click(object sender, EventArgs e)
        {
            // Does nothing if no row is focused. After the position dialog returns OK, the data is
            // reloaded so the new position is shown.
            DataRow dr = gvBuyDetail.GetDataRow(gvBuyDetail.FocusedRowHandle);
            if (dr == null) return;
            Forms.ixnedor.frmChangeAccessoryPosition fb = new GMIS_Client.Forms.ixnedor.frmChangeAccessoryPosition();
            fb.StockInfo = dr;
            if (fb.ShowDialog() == DialogResult.OK)
            {
                Query_Stock();
            }
        }
    }
}
