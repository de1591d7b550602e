/*
 * Shows a permission-gated summary of vehicle repair settlements: filter controls are filled from
 * lookup queries, a stored procedure returns the matching rows, and the grid plus a footer of
 * money totals displays them. On load the form sets a one-month date range and calls Start_State.
 * Start_State fills every filter with a leading '－全部－' entry while the Tag flag blocks Query, then
 * clears the flag and runs the first query. Query reads every filter, calls sp_VehicleRepairTotal,
 * binds the result through the binding source and sums the money columns into the footer labels.
 * The toolbar refreshes, prints, exports, closes, or opens the repair history of the focused row;
 * the quick-search box, visible only while the advanced panel is collapsed, reruns the query on
 * every text change.
 */
#region Using Directives
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Printing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using GMIS_Client.Classes;
using DevExpress.XtraGrid;
using GMIS_Client.Classes.BL.Alvivik;
using GMIS_Client.Classes.BL.almevio;
using DevExpress.XtraEditors.Repository;
using System.Reflection.Emit;
using GMIS_Client.Classes.BL;
using System.Linq;
#endregion

namespace GMIS_Client.Forms.HC
{
    /// <summary>
    /// 车辆维修汇总
    /// </summary>
    public class frmVehicleRepairTotal : DevComponents.DotNetBar.Office2007Form
    {
   
        private System.Windows.Forms.ToolStrip toolStrip2;
        private System.Windows.Forms.ToolStripButton toolStripButton1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton toolStripButton3;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
        private System.Windows.Forms.ToolStripButton toolStripButton_close;
        private System.Windows.Forms.GroupBox groupBox1;
        private DevExpress.XtraGrid.GridControl gridControl_BX;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView_Car;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn33;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn34;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn47;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn51;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn52;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn53;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn54;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn55;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn48;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn49;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn50;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn59;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn61;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn62;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn63;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn64;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn65;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn66;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn67;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn68;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn69;
        private DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEdit repositoryItemGridLookUpEdit1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView6;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn16;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn17;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn26;
        private DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEdit repositoryItemGridLookUpEdit2;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView7;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn28;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn29;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn30;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn31;
        private DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit repositoryItemCalcEdit2;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit2;
        private DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEdit repositoryItemGridLookUpEdit3;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView5;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn35;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn36;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn37;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn38;
        private DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEdit repositoryItemGridLookUpEdit4;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView8;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn42;
        private DevComponents.DotNetBar.Controls.GroupPanel panFooter;
        private DevComponents.DotNetBar.LabelX lblSum;
        /// <summary>
        /// Last table returned by sp_VehicleRepairTotal. It is replaced on each Query, bound to the
        /// grid through bsVehicleModel_BXD, and is the source of the footer totals.
        /// </summary>
        private System.Data.DataTable BARGAIN_LISHI = null;
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Sits between the grid and BARGAIN_LISHI. Query assigns its DataSource, so the grid
        /// always shows the latest result table, or nothing when the procedure returned null.
        /// </summary>
        private System.Windows.Forms.BindingSource bsVehicleModel_BXD;
        private DevComponents.DotNetBar.PanelEx panelEx2;
        private DevComponents.DotNetBar.PanelEx panelEx4;
        private DevComponents.DotNetBar.LabelX lblTitle;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn19;
        private System.Windows.Forms.ToolStripButton toolStripButton2;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripButton toolStripButton4;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn22;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn56;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevComponents.DotNetBar.LabelX lb_ZongShaoShou;
        private DevComponents.DotNetBar.LabelX lb_ZongCaiLiaoFei;
        private DevComponents.DotNetBar.LabelX lb_ZongGongShiFei;
        private DevComponents.DotNetBar.LabelX lb_ZongYingShou;
        private DevComponents.DotNetBar.LabelX lb_ZongFeiYong;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn5;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn57;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn60;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn70;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn71;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn72;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn73;
        private DevComponents.DotNetBar.LabelX lb_ZongYouHui;
        private DevComponents.DotNetBar.LabelX lb_ZongYiShou;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn74;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn75;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn76;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn77;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn78;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn79;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn80;
        /// <summary>
        /// Advanced filter panel. It starts collapsed, and its Expanded state decides whether Query
        /// sends the quick-search text or an empty string.
        /// </summary>
        private DevComponents.DotNetBar.ExpandablePanel exPanQuery;
        private System.Windows.Forms.GroupBox groupBox3;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cb_PayStyle;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cb_VehicleTrademark;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cb_VehicleType;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cb_RepairProperty;
        private DevComponents.DotNetBar.LabelX labelX3;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cb_RepairType;
        private DevComponents.DotNetBar.LabelX labelX10;
        private DevComponents.DotNetBar.LabelX labelX1;
        private DevComponents.DotNetBar.LabelX labelX9;
        private DevExpress.XtraEditors.LookUpEdit lue_RSB_User;
        private DevComponents.DotNetBar.ButtonX buttonX1;
        private DevExpress.XtraEditors.LookUpEdit lue_VehicleModel;
        private DevComponents.DotNetBar.LabelX labelX5;
        private DevExpress.XtraEditors.LookUpEdit lue_Advise_User;
        private DevComponents.DotNetBar.LabelX labelX15;
        private DevComponents.DotNetBar.LabelX labelX18;
        private DevExpress.XtraEditors.DateEdit de_Begin;
        private DevComponents.DotNetBar.LabelX labelX21;
        private DevExpress.XtraEditors.DateEdit de_End;
        private DevComponents.DotNetBar.LabelX labelX19;
        /// <summary>
        /// Date basis selector with the designer items 报修日期 and 结算日期. Query passes the selected
        /// text itself, not an index, as the second procedure argument.
        /// </summary>
        private System.Windows.Forms.ComboBox cb_Cansu;
        private DevComponents.DotNetBar.Controls.TextBoxX txtQueryBuyPlan;
        private DevComponents.DotNetBar.ButtonX buttonX2;
        private DevComponents.DotNetBar.LabelX lb_ZongWeiShou;
        private DevComponents.DotNetBar.LabelX lb_QiTa;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn6;

        /// <summary>
        /// InitializeComponent runs only when the session holds permission YW_CLWXTJ. On denial the
        /// user gets a warning and Close is called on a form whose controls were never created.
        /// </summary>
        public frmVehicleRepairTotal()
        {
            if (!GLOBAL.s_CurrentUserSession.CheckPermission("YW_CLWXTJ"))
            {
                MsgBox.Show("你无权操作此界面，请与系统管理员联系！", "操作提示！", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                this.Close();
            }
            else
            {
                InitializeComponent();
                gridView_Car.GroupPanelText = "拖动指定列到此进行分组排序";
            }
        }

        /// <summary>
        /// The default range runs from one month before now to now; both editors keep the current
        /// time of day. Start_State must come after these assignments, because it ends by running
        /// the first query.
        /// </summary>
        private void frmVehicleRepairTotal_Load(object sender, EventArgs e)
        {
            de_Begin.DateTime = DateTime.Now.AddMonths(-1);
            de_End.DateTime = DateTime.Now;
            Start_State();
        }

        #region 加载初始状态
        /// <summary>
        /// 加载初始状态
        /// </summary>
        private void Start_State()
        {
            // Tag doubles as a loading flag. Query returns at once while Tag is true, so nothing
            // is queried against half-filled filter lists. The flag is cleared only at the end of
            // this method.
            this.Tag = true;

            DataTable dt_VehicleModelPX = new DataTable();
            DataRow dr_VehicleModelPX;

            #region 绑定车型
            try
            {
                // A '－全部－' row with ID 0 is inserted at index 0 and the table is accepted, so the
                // row is stored as unchanged data. EditValue 0 then selects it, and 0 is what
                // Query sends for 'any model'.
                dt_VehicleModelPX = YW_BX.CX_select();
                if (dt_VehicleModelPX != null)
                {
                    dr_VehicleModelPX = dt_VehicleModelPX.NewRow();
                    dr_VehicleModelPX["VEHICLE_MODEL_NAME"] = "－全部－";
                    dr_VehicleModelPX["VEHICLE_MODEL_ID"] = 0;
                    dt_VehicleModelPX.Rows.InsertAt(dr_VehicleModelPX, 0);
                    dt_VehicleModelPX.AcceptChanges();

                    lue_VehicleModel.Properties.DataSource = dt_VehicleModelPX;
                    lue_VehicleModel.Properties.DisplayMember = "VEHICLE_MODEL_NAME";
                    lue_VehicleModel.Properties.ValueMember = "VEHICLE_MODEL_ID";
                    lue_VehicleModel.EditValue = 0;
                }
            }
            catch (Exception ex)
            {
                MsgBox.Show("错误信息：" + ex.Message);
                // This early return leaves Tag true. Query checks only that flag, so every later
                // Query call on this form returns without doing anything.
                return;
            }
            #endregion

            #region 绑定车辆类别
            // Each ComboBoxEx filter starts with an ItemObject '－全部－' whose value is "0".
            // SelectedIndex is set only when the lookup table is not null. If it is null,
            // SelectedItem stays null, and Query's cast-and-read of ItemValue throws into its
            // catch block.
            cb_VehicleType.Items.Clear();
            ItemObject itemObject = new ItemObject();
            itemObject.ItemName = "－全部－";
            itemObject.ItemValue = "0";
            cb_VehicleType.Items.Add(itemObject);

            DataTable almevio_DT = YW_BX.CLLB_select();
            if (almevio_DT != null)
            {
                for (int i = 0; i < almevio_DT.Rows.Count; i++)
                {
                    itemObject = new ItemObject();
                    itemObject.ItemName = almevio_DT.Rows[i]["VEHICLE_TYPE_NAME"].ToString();
                    itemObject.ItemValue = almevio_DT.Rows[i]["VEHICLE_TYPE_ID"].ToString();
                    cb_VehicleType.Items.Add(itemObject);
                }
                cb_VehicleType.SelectedIndex = 0;
            }
            #endregion

            #region 绑定车辆品牌
            cb_VehicleTrademark.Items.Clear();
            ItemObject iobj = new ItemObject();
            iobj.ItemName = "－全部－";
            iobj.ItemValue = "0";
            cb_VehicleTrademark.Items.Add(iobj);

            // Trademarks come straight from a named stored procedure, without the YW_BX helper.
            // The row values TRADEMARK_NAME and TRADEMARK_ID become the item name and value.
            DataTable t_dt = GLOBAL.s_CurrentDBA.ExecuteQueryTable("VEHICLE_TRADEMARK_GetList");
            if (t_dt != null)
            {
                for (int i = 0; i < t_dt.Rows.Count; i++)
                {
                    iobj = new ItemObject();
                    iobj.ItemName = t_dt.Rows[i]["TRADEMARK_NAME"].ToString();
                    iobj.ItemValue = t_dt.Rows[i]["TRADEMARK_ID"].ToString();
                    cb_VehicleTrademark.Items.Add(iobj);
                }
                cb_VehicleTrademark.SelectedIndex = 0;
            }
            #endregion

            #region 绑定维修性质
            cb_RepairProperty.Items.Clear();
            itemObject = new ItemObject();
            itemObject.ItemName = "－全部－";
            itemObject.ItemValue = "0";
            cb_RepairProperty.Items.Add(itemObject);

            DataTable xz_dt = YW_BX.XZ_select();

            if (xz_dt != null)
            {
                for (int i = 0; i < xz_dt.Rows.Count; i++)
                {
                    itemObject = new ItemObject();
                    itemObject.ItemName = xz_dt.Rows[i]["REPAIR_PROPERTY_NAME"].ToString();
                    itemObject.ItemValue = xz_dt.Rows[i]["REPAIR_PROPERTY_ID"].ToString();
                    cb_RepairProperty.Items.Add(itemObject);
                }
                cb_RepairProperty.SelectedIndex = 0;
            }
            #endregion

            // Selects the first designer item, 报修日期, as the default date basis.
            cb_Cansu.SelectedIndex = 0;

            // Pay styles are fixed in code. 'All' uses "-1" rather than "0" here, because "0"
            // already means cash; values run from 0 to 4 for the five real styles.
            cb_PayStyle.Items.Clear();
            itemObject = new ItemObject();
            itemObject.ItemName = "－全部－";
            itemObject.ItemValue = "-1";
            cb_PayStyle.Items.Add(itemObject);

            itemObject = new ItemObject();
            itemObject.ItemName = "现金";
            itemObject.ItemValue = "0";
            cb_PayStyle.Items.Add(itemObject);

            itemObject = new ItemObject();
            itemObject.ItemName = "支票";
            itemObject.ItemValue = "1";
            cb_PayStyle.Items.Add(itemObject);

            itemObject = new ItemObject();
            itemObject.ItemName = "会员刷卡";
            itemObject.ItemValue = "2";
            cb_PayStyle.Items.Add(itemObject);

            itemObject = new ItemObject();
            itemObject.ItemName = "挂账";
            itemObject.ItemValue = "3";
            cb_PayStyle.Items.Add(itemObject);

            itemObject = new ItemObject();
            itemObject.ItemName = "公司转账";
            itemObject.ItemValue = "4";
            cb_PayStyle.Items.Add(itemObject);

            cb_PayStyle.SelectedIndex = 0;

            #region 顾问
            // Advisers for the current repair station. The same DataRow variable is reused to add
            // an 'all' row with USER_ID 0, which the lookup then selects.
            DataTable dtAdviser = GLOBAL.s_CurrentDBA.ExecuteQueryTable("EMPLOYEE_DATA_GetList",
                                                                    GLOBAL.s_CurrentUserSession.RepairStationID,
                                                                    DBNull.Value,
                                                                    0,
                                                                    true);
            if (dtAdviser != null)
            {
                dr_VehicleModelPX = dtAdviser.NewRow();
                dr_VehicleModelPX["USER_NAME"] = "－全部－";
                dr_VehicleModelPX["USER_ID"] = 0;
                dtAdviser.Rows.InsertAt(dr_VehicleModelPX, 0);
                dtAdviser.AcceptChanges();
                lue_Advise_User.Properties.DataSource = dtAdviser;
                lue_Advise_User.Properties.DisplayMember = "USER_NAME";
                lue_Advise_User.Properties.ValueMember = "USER_ID";
                lue_Advise_User.EditValue = 0; 
            }
            #endregion

            #region 结算员
            // The employee list is fetched a second time rather than shared with the adviser
            // lookup. Each lookup therefore owns its table and gets exactly one inserted '－全部－'
            // row.
            DataTable dtCashier = GLOBAL.s_CurrentDBA.ExecuteQueryTable("EMPLOYEE_DATA_GetList",
                                                                      GLOBAL.s_CurrentUserSession.RepairStationID,
                                                                      DBNull.Value,
                                                                      0,
                                                                      true);
            if (dtCashier != null)
            {
                dr_VehicleModelPX = dtCashier.NewRow();
                dr_VehicleModelPX["USER_NAME"] = "－全部－";
                dr_VehicleModelPX["USER_ID"] = 0;
                dtCashier.Rows.InsertAt(dr_VehicleModelPX, 0);
                dtCashier.AcceptChanges();
                lue_RSB_User.Properties.DataSource = dtCashier;
                lue_RSB_User.Properties.DisplayMember = "USER_NAME";
                lue_RSB_User.Properties.ValueMember = "USER_ID";
                lue_RSB_User.EditValue = 0;
            }
            #endregion

            #region 绑定维修类别
            cb_RepairType.Items.Clear();

            ItemObject itemR = new ItemObject();
            itemR.ItemValue = "0";
            itemR.ItemName = "－全部－";
            cb_RepairType.Items.Add(itemR);

            // Repair types are loaded per station. Unlike the other filters, Query sends this
            // combo's ItemName, so 'all' reaches the procedure as the text '－全部－', not "0".
            DataTable t_benDt = GLOBAL.s_CurrentDBA.ExecuteQueryTable("REPAIR_TYPE_GetList", GLOBAL.s_CurrentUserSession.RepairStationID);
            if (t_benDt != null)
            {
                for (int i = 0; i < t_benDt.Rows.Count; i++)
                {
                    ItemObject item = new ItemObject();
                    item.ItemName = t_benDt.Rows[i]["REPAIR_TYPE_NAME"].ToString();
                    item.ItemValue = t_benDt.Rows[i]["REPAIR_TYPE_ID"].ToString();
                    cb_RepairType.Items.Add(item);
                }
                cb_RepairType.SelectedIndex = 0;
            }
            #endregion

            // Clearing the loading flag must come before Query, or the first query would be
            // skipped.
            this.Tag = false;
            Query();
        }
        #endregion

        /// <summary>
        /// Builds the date bounds, runs the summary procedure with every filter, binds the result
        /// and refreshes the footer totals. Any exception inside is caught, logged and reported as
        /// a failed query.
        /// </summary>
        private void Query()
        {
            if (this.Tag.Equals(true))
            {
                return;
            }
            try
            {
                #region 获取起始时间
                // The start bound is the chosen day at 00:00:00 and the end bound is the chosen
                // day at 23:59:59, so both days are fully included. An empty start becomes
                // 1900-1-1; an empty end becomes the end of today.
                string StartTime = "";
                string EndTime = "";
                if (de_Begin.EditValue == null)
                {
                    StartTime = "1900-1-1 00:00:00";
                }
                else
                {
                    StartTime = de_Begin.DateTime.ToString("yyyy-MM-dd 00:00:00");
                }
                if (de_End.EditValue == null)
                {
                    EndTime = DateTime.Now.ToString("yyyy-MM-dd 23:59:59");
                }
                else
                {
                    EndTime = de_End.DateTime.ToString("yyyy-MM-dd 23:59:59");
                }
                // The check uses the full editor values, time of day included, not the formatted
                // strings. An inverted range shows a message and leaves the grid and labels as
                // they were.
                if (de_Begin.EditValue != null && de_End.EditValue != null)
                {
                    if (Convert.ToDateTime(de_Begin.EditValue) > Convert.ToDateTime(de_End.EditValue))
                    {
                        MsgBox.Show("起始时间不能大于结束时间！");
                        return;
                    }
                }
                #endregion

                #region 查询
                // Arguments are positional and must stay in the procedure's order: station, date
                // basis text, start, end, model ID, trademark value, vehicle type value, repair
                // type name, repair property value, adviser ID, cashier ID, pay style value, and
                // keyword. The keyword text is sent only while the advanced panel is collapsed.
                BARGAIN_LISHI = GLOBAL.s_CurrentDBA.ExecuteQueryTable("sp_VehicleRepairTotal",
                                                                        GLOBAL.s_CurrentUserSession.RepairStationID,
                                                                        cb_Cansu.SelectedItem.ToString(),
                                                                        StartTime,
                                                                        EndTime,
                                                                        lue_VehicleModel.EditValue,
                                                                        ((ItemObject)cb_VehicleTrademark.SelectedItem).ItemValue,
                                                                        ((ItemObject)cb_VehicleType.SelectedItem).ItemValue,
                                                                        ((ItemObject)cb_RepairType.SelectedItem).ItemName,
                                                                        ((ItemObject)cb_RepairProperty.SelectedItem).ItemValue,
                                                                        lue_Advise_User.EditValue,
                                                                        lue_RSB_User.EditValue,
                                                                        ((ItemObject)cb_PayStyle.SelectedItem).ItemValue,
                                                                        exPanQuery.Expanded ? "" : txtQueryBuyPlan.Text);

                // Binding happens before the null check, so a null result empties the grid while
                // the footer labels keep their previous totals.
                bsVehicleModel_BXD.DataSource = BARGAIN_LISHI;
                #endregion

                if (BARGAIN_LISHI != null)
                {
                    #region 统计金额
                    decimal ZongCaiLiaoFei = 0;
                    decimal ZongYouHui = 0;
                    decimal ZongYingShou = 0;
                    decimal ZongGongShiFei = 0;
                    decimal ZongCaiLiaoFei1 = 0;
                    decimal ZongGongShiFei1 = 0;
                    decimal ZongQiTa = 0;
                    decimal ZongQiTa1 = 0;
                    decimal ZongFeiYong = 0;
                    decimal ZongYiShou = 0;
                    decimal ZongShaoShou = 0;
                    decimal ZongWeiShou = 0;
                    // Each money cell is rounded to 2 places before it is added, and DBNull cells
                    // are skipped. Math.Round on decimal rounds halves to even, so cells of 10.005
                    // and 20.004 add up to 10.00 + 20.00 = 30.00. DataRow lookups ignore case
                    // here, so 'Zong_SumMoney' matches the ZONG_SUMMONEY column.
                    foreach (DataRow dr in BARGAIN_LISHI.Rows)
                    {
                        if (dr["Zong_SumMoney"] != DBNull.Value)
                        {
                            ZongFeiYong += Math.Round(decimal.Parse(dr["Zong_SumMoney"].ToString()), 2);
                        }
                        if (dr["Sum_YouHui"] != DBNull.Value)
                        {
                            ZongYouHui += Math.Round(decimal.Parse(dr["Sum_YouHui"].ToString()), 2);
                        }
                        if (dr["SumMoney"] != DBNull.Value)
                        {
                            ZongYingShou += Math.Round(decimal.Parse(dr["SumMoney"].ToString()), 2);
                        }
                        if (dr["RSBDI_MANHOUR_MONEY"] != DBNull.Value)
                        {
                            ZongGongShiFei += Math.Round(decimal.Parse(dr["RSBDI_MANHOUR_MONEY"].ToString()), 2);
                        }
                        if (dr["RSBDI_ACCESSORY_MONEY"] != DBNull.Value)
                        {
                            ZongCaiLiaoFei += Math.Round(decimal.Parse(dr["RSBDI_ACCESSORY_MONEY"].ToString()), 2);
                        }
                        if (dr["RSBDI_A_MAN_MONEY"] != DBNull.Value)
                        {
                            ZongQiTa += Math.Round(decimal.Parse(dr["RSBDI_A_MAN_MONEY"].ToString()), 2);
                        }
                        if (dr["RSBDI_A_MAN_PREFERENCE"] != DBNull.Value)
                        {
                            ZongCaiLiaoFei1 += Math.Round(decimal.Parse(dr["RSBDI_A_MAN_PREFERENCE"].ToString()), 2);
                        }
                        if (dr["RSBDI_ACCESSORY2_MONEY"] != DBNull.Value)
                        {
                            ZongGongShiFei1 += Math.Round(decimal.Parse(dr["RSBDI_ACCESSORY2_MONEY"].ToString()), 2);
                        }
                        if (dr["RSBDI_HELP_MONEY"] != DBNull.Value)
                        {
                            ZongQiTa1 += Math.Round(decimal.Parse(dr["RSBDI_HELP_MONEY"].ToString()), 2);
                        }
                        if (dr["RECEIVED_MONEY"] != DBNull.Value)
                        {
                            ZongYiShou += Math.Round(decimal.Parse(dr["RECEIVED_MONEY"].ToString()), 2);
                        }
                        if (dr["OMIT_MONEY"] != DBNull.Value)
                        {
                            ZongShaoShou += Math.Round(decimal.Parse(dr["OMIT_MONEY"].ToString()), 2);
                        }
                        if (dr["NORECEIVED_MONEY"] != DBNull.Value)
                        {
                            ZongWeiShou += Math.Round(decimal.Parse(dr["NORECEIVED_MONEY"].ToString()), 2);
                        }
                    }
                    // The count is the number of rows the procedure returned, not the rows left
                    // visible by any grid filter.
                    lblSum.Text = "台 次： " + BARGAIN_LISHI.Rows.Count;
                    lb_ZongGongShiFei.Text = "总工时费：" + ZongGongShiFei.ToString("C2");
                    lb_ZongCaiLiaoFei.Text = "总材料费：" + ZongCaiLiaoFei.ToString("C2");
                    // Other fees are the sum of auxiliary material (RSBDI_ACCESSORY2_MONEY),
                    // management (RSBDI_A_MAN_MONEY) and rescue (RSBDI_HELP_MONEY) fees. For
                    // example, 50 + 30 + 20 is shown as 100.00 with the current culture's currency
                    // symbol, since C2 follows that culture.
                    lb_QiTa.Text = "其他费用：" + (ZongGongShiFei1 + ZongQiTa + ZongQiTa1).ToString("C2");
                    lb_ZongFeiYong.Text = "总费用：" + ZongFeiYong.ToString("C2");
                    lb_ZongYouHui.Text = "总优惠：" + ZongYouHui.ToString("C2");
                    lb_ZongYingShou.Text = "总应收：" + ZongYingShou.ToString("C2");
                    lb_ZongYiShou.Text = "总已收：" + ZongYiShou.ToString("C2");
                    lb_ZongShaoShou.Text = "总少收：" + ZongShaoShou.ToString("C2"); 
                    lb_ZongWeiShou.Text = "总未收：" + ZongWeiShou.ToString("C2");
                    #endregion
                }
            }
            catch
            {
                Log.WriteLog("计算出错" + this.Text, LogType.ERROR);
                MsgBox.Show("查询失败！");
            }

        }

        /// <summary>
        /// This handler is wired to both query buttons and to the quick-search box's TextChanged
        /// event, so each keystroke in that box reruns the full query.
        /// </summary>
        private void buttonX1_Click(object sender, EventArgs e)
        {
            Query();
        }

        private void toolStripButton1_Click(object sender, EventArgs e)
        {
            Query();
        }

        private void toolStripButton_close_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Turns Enter into Tab for text boxes, calendars, checked lists, radio buttons and
        /// DateEdits, moving focus to the next control. Returning true marks the key as handled;
        /// every other key goes through the base handling.
        /// </summary>
        protected override bool ProcessDialogKey(Keys aKey)
        {
            if (aKey == Keys.Enter
                && (this.ActiveControl is System.Windows.Forms.TextBox || this.ActiveControl is System.Windows.Forms.MonthCalendar
                || this.ActiveControl is DevExpress.XtraEditors.CheckedListBoxControl
                || this.ActiveControl is System.Windows.Forms.RadioButton
                || this.ActiveControl is DevExpress.XtraEditors.DateEdit))
            {
                this.Focus();
                SendKeys.Send("{TAB}");
                return true;
            }
            return base.ProcessDialogKey(aKey);
        }

        private void toolStripButton3_Click(object sender, EventArgs e)
        {
            // The printed header shows the date range from the raw editor values. An empty editor
            // formats as an empty string, and the action is logged under report statistics with
            // the operator name.
            LogCommon.PrintReportLog("车辆维修统计", this.Text, gridControl_BX, "时间范围:" + string.Format("{0:yyyy年MM月dd日}", de_Begin.EditValue) + "到" + string.Format("{0:yyyy年MM月dd日}", de_End.EditValue), "打印", LogTypeBLL.报表统计分析, "时间：" + DateTime.Now.ToString() + " 操作员:" + GLOBAL.s_CurrentUserSession.UserName + " 打印车辆维修统计清单");
        }

        private void toolStripButton2_Click(object sender, EventArgs e)
        {
            // Exports the grid through the same logging helper, recording the time and operator.
            LogCommon.PrintReportLog("车辆维修统计", gridControl_BX, "导出", LogTypeBLL.报表统计分析, "时间：" + DateTime.Now.ToString() + " 操作员:" + GLOBAL.s_CurrentUserSession.UserName + " 导出车辆维修统计清单");
        }

        /// <summary>
        /// Opens the repair history of the vehicle in the focused grid row; nothing happens when no
        /// row is focused. The history procedure is called here only to check whether any rows
        /// exist. A null table returns silently, an empty one shows a message, and otherwise the
        /// dialog receives just the VEHICLE_ID string.
        /// </summary>
        private void toolStripButton4_Click(object sender, EventArgs e)
        {
            DataRow dr = gridView_Car.GetDataRow(gridView_Car.FocusedRowHandle);
            if (dr != null)
            {
                DataTable dtHistory = GLOBAL.s_CurrentDBA.ExecuteQueryTable("sp_REPAIR_BARGAIN_QueryLS_m_l_one",
                                                                            GLOBAL.s_CurrentUserSession.RepairStationID.ToString(),
                                                                            dr["VEHICLE_ID"]);
                if (dtHistory == null) return;
                if (dtHistory.Rows.Count <= 0)
                {
                    MessageBox.Show("该车辆没有历史维修！");
                    return;
                }

                GMIS_Client.Forms.almevio.Query.Car_History carhist = new GMIS_Client.Forms.almevio.Query.Car_History();
                carhist.Car_No = dr["VEHICLE_ID"].ToString();
                carhist.ShowDialog();
            }
        }

        #region 浮动框体控制
        /// <summary>
        /// The quick-search box and its button are shown only while the advanced panel is
        /// collapsed. This matches Query, which ignores the box's text when the panel is expanded.
        /// </summary>
        private void exPanQuery_ExpandedChanged(object sender, DevComponents.DotNetBar.ExpandedChangeEventArgs e)
        {
            if (exPanQuery.Expanded)
            {
                txtQueryBuyPlan.Visible = false;
                buttonX2.Visible = false;
            }
            else
            {
                txtQueryBuyPlan.Visible = true;
                buttonX2.Visible = true;
            }
        }
        #endregion

        /// <summary>
        /// Double-clicking the grid reuses the history handler with null arguments; that handler
        /// does not read sender or e.
        /// </summary>
        private void gridView_Car_DoubleClick(object sender, EventArgs e)
        {
            toolStripButton4_Click(null, null);
        }
        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// Disposes the designer container, including the binding source registered with it, before
        /// the base form is disposed.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout and wiring. Both query buttons and the quick-search TextChanged event
        /// point to buttonX1_Click. The main grid view is read-only with its group panel hidden,
        /// and its money columns carry C2 formats and Sum summaries. The advanced panel starts
        /// collapsed.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmVehicleRepairTotal));
            this.toolStrip2 = new System.Windows.Forms.ToolStrip();
            this.toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButton4 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButton3 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButton2 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButton_close = new System.Windows.Forms.ToolStripButton();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.buttonX2 = new DevComponents.DotNetBar.ButtonX();
            this.txtQueryBuyPlan = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.gridControl_BX = new DevExpress.XtraGrid.GridControl();
            this.bsVehicleModel_BXD = new System.Windows.Forms.BindingSource(this.components);
            this.gridView_Car = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn33 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn34 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn47 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn51 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn52 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn53 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn48 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn49 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn50 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn59 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn19 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn61 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn62 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn63 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn64 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn65 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn66 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn67 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn68 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn56 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn69 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn54 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn55 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn22 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn57 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn60 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn70 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn71 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn72 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn73 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn74 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn75 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn76 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn77 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn78 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn79 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn80 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemGridLookUpEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEdit();
            this.gridView6 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn16 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn17 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn26 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemGridLookUpEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEdit();
            this.gridView7 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn28 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn29 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn30 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn31 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCalcEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit();
            this.repositoryItemTextEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.repositoryItemGridLookUpEdit3 = new DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEdit();
            this.gridView5 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn35 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn36 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn37 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn38 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemGridLookUpEdit4 = new DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEdit();
            this.gridView8 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn42 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.panFooter = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.lb_ZongYouHui = new DevComponents.DotNetBar.LabelX();
            this.lb_ZongYiShou = new DevComponents.DotNetBar.LabelX();
            this.lb_ZongYingShou = new DevComponents.DotNetBar.LabelX();
            this.lb_ZongFeiYong = new DevComponents.DotNetBar.LabelX();
            this.lb_ZongWeiShou = new DevComponents.DotNetBar.LabelX();
            this.lb_QiTa = new DevComponents.DotNetBar.LabelX();
            this.lb_ZongShaoShou = new DevComponents.DotNetBar.LabelX();
            this.lb_ZongCaiLiaoFei = new DevComponents.DotNetBar.LabelX();
            this.lb_ZongGongShiFei = new DevComponents.DotNetBar.LabelX();
            this.lblSum = new DevComponents.DotNetBar.LabelX();
            this.exPanQuery = new DevComponents.DotNetBar.ExpandablePanel();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.cb_PayStyle = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.cb_VehicleTrademark = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.cb_VehicleType = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.cb_RepairProperty = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.labelX3 = new DevComponents.DotNetBar.LabelX();
            this.cb_RepairType = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.labelX10 = new DevComponents.DotNetBar.LabelX();
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.labelX9 = new DevComponents.DotNetBar.LabelX();
            this.lue_RSB_User = new DevExpress.XtraEditors.LookUpEdit();
            this.buttonX1 = new DevComponents.DotNetBar.ButtonX();
            this.lue_VehicleModel = new DevExpress.XtraEditors.LookUpEdit();
            this.labelX5 = new DevComponents.DotNetBar.LabelX();
            this.lue_Advise_User = new DevExpress.XtraEditors.LookUpEdit();
            this.labelX15 = new DevComponents.DotNetBar.LabelX();
            this.labelX18 = new DevComponents.DotNetBar.LabelX();
            this.de_Begin = new DevExpress.XtraEditors.DateEdit();
            this.labelX21 = new DevComponents.DotNetBar.LabelX();
            this.de_End = new DevExpress.XtraEditors.DateEdit();
            this.labelX19 = new DevComponents.DotNetBar.LabelX();
            this.cb_Cansu = new System.Windows.Forms.ComboBox();
            this.panelEx2 = new DevComponents.DotNetBar.PanelEx();
            this.lblTitle = new DevComponents.DotNetBar.LabelX();
            this.panelEx4 = new DevComponents.DotNetBar.PanelEx();
            this.gridColumn6 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.toolStrip2.SuspendLayout();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl_BX)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsVehicleModel_BXD)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView_Car)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemGridLookUpEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemGridLookUpEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCalcEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemGridLookUpEdit3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemGridLookUpEdit4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView8)).BeginInit();
            this.panFooter.SuspendLayout();
            this.exPanQuery.SuspendLayout();
            this.groupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lue_RSB_User.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lue_VehicleModel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lue_Advise_User.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.de_Begin.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.de_Begin.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.de_End.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.de_End.Properties)).BeginInit();
            this.panelEx2.SuspendLayout();
            this.panelEx4.SuspendLayout();
            this.SuspendLayout();
            // 
            // toolStrip2
            // 
            this.toolStrip2.BackColor = System.Drawing.Color.Transparent;
            this.toolStrip2.CanOverflow = false;
            this.toolStrip2.Font = new System.Drawing.Font("Tahoma", 10F);
            this.toolStrip2.ImageScalingSize = new System.Drawing.Size(32, 32);
            this.toolStrip2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButton1,
            this.toolStripSeparator1,
            this.toolStripButton4,
            this.toolStripSeparator3,
            this.toolStripButton3,
            this.toolStripSeparator5,
            this.toolStripButton2,
            this.toolStripSeparator2,
            this.toolStripButton_close});
            this.toolStrip2.Location = new System.Drawing.Point(0, 0);
            this.toolStrip2.Name = "toolStrip2";
            this.toolStrip2.Size = new System.Drawing.Size(1016, 39);
            this.toolStrip2.TabIndex = 40;
            this.toolStrip2.Text = "修改";
            // 
            // toolStripButton1
            // 
            this.toolStripButton1.Font = new System.Drawing.Font("Tahoma", 10F);
            this.toolStripButton1.Image = global::GMIS_Client.Properties.Resources.shuaxin2;
            this.toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton1.Name = "toolStripButton1";
            this.toolStripButton1.Size = new System.Drawing.Size(72, 36);
            this.toolStripButton1.Text = "刷新";
            this.toolStripButton1.Click += new System.EventHandler(this.toolStripButton1_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 39);
            // 
            // toolStripButton4
            // 
            this.toolStripButton4.Font = new System.Drawing.Font("Tahoma", 10F);
            this.toolStripButton4.Image = global::GMIS_Client.Properties.Resources.时间历史;
            this.toolStripButton4.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton4.Name = "toolStripButton4";
            this.toolStripButton4.Size = new System.Drawing.Size(100, 36);
            this.toolStripButton4.Text = "历史维修";
            this.toolStripButton4.Click += new System.EventHandler(this.toolStripButton4_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(6, 39);
            // 
            // toolStripButton3
            // 
            this.toolStripButton3.Font = new System.Drawing.Font("Tahoma", 10F);
            this.toolStripButton3.Image = global::GMIS_Client.Properties.Resources.打印1;
            this.toolStripButton3.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton3.Name = "toolStripButton3";
            this.toolStripButton3.Size = new System.Drawing.Size(72, 36);
            this.toolStripButton3.Text = "打印";
            this.toolStripButton3.Click += new System.EventHandler(this.toolStripButton3_Click);
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            this.toolStripSeparator5.Size = new System.Drawing.Size(6, 39);
            // 
            // toolStripButton2
            // 
            this.toolStripButton2.Font = new System.Drawing.Font("Tahoma", 10F);
            this.toolStripButton2.Image = global::GMIS_Client.Properties.Resources.导出;
            this.toolStripButton2.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton2.Name = "toolStripButton2";
            this.toolStripButton2.Size = new System.Drawing.Size(72, 36);
            this.toolStripButton2.Text = "导出";
            this.toolStripButton2.Click += new System.EventHandler(this.toolStripButton2_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 39);
            // 
            // toolStripButton_close
            // 
            this.toolStripButton_close.Font = new System.Drawing.Font("Tahoma", 10F);
            this.toolStripButton_close.Image = global::GMIS_Client.Properties.Resources.close;
            this.toolStripButton_close.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton_close.Name = "toolStripButton_close";
            this.toolStripButton_close.Size = new System.Drawing.Size(72, 36);
            this.toolStripButton_close.Text = "关闭";
            this.toolStripButton_close.Click += new System.EventHandler(this.toolStripButton_close_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.BackColor = System.Drawing.Color.Transparent;
            this.groupBox1.Controls.Add(this.buttonX2);
            this.groupBox1.Controls.Add(this.txtQueryBuyPlan);
            this.groupBox1.Controls.Add(this.gridControl_BX);
            this.groupBox1.Controls.Add(this.panFooter);
            this.groupBox1.Controls.Add(this.exPanQuery);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox1.Font = new System.Drawing.Font("宋体", 10F);
            this.groupBox1.Location = new System.Drawing.Point(0, 0);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(1016, 491);
            this.groupBox1.TabIndex = 608;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "维修类别信息";
            // 
            // buttonX2
            // 
            this.buttonX2.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonX2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonX2.Image = ((System.Drawing.Image)(resources.GetObject("buttonX2.Image")));
            this.buttonX2.Location = new System.Drawing.Point(843, 21);
            this.buttonX2.Name = "buttonX2";
            this.buttonX2.Size = new System.Drawing.Size(79, 21);
            this.buttonX2.TabIndex = 688;
            this.buttonX2.Text = "查询(&Q)";
            this.buttonX2.Click += new System.EventHandler(this.buttonX1_Click);
            // 
            // txtQueryBuyPlan
            // 
            this.txtQueryBuyPlan.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            // 
            // 
            // 
            this.txtQueryBuyPlan.Border.Class = "TextBoxBorder";
            this.txtQueryBuyPlan.Font = new System.Drawing.Font("宋体", 10F);
            this.txtQueryBuyPlan.Location = new System.Drawing.Point(4, 21);
            this.txtQueryBuyPlan.Name = "txtQueryBuyPlan";
            this.txtQueryBuyPlan.Size = new System.Drawing.Size(836, 21);
            this.txtQueryBuyPlan.TabIndex = 689;
            this.txtQueryBuyPlan.WatermarkText = "输入单位名称及拼音名|车牌号|报修单号查询信息";
            this.txtQueryBuyPlan.TextChanged += new System.EventHandler(this.buttonX1_Click);
            // 
            // gridControl_BX
            // 
            this.gridControl_BX.DataSource = this.bsVehicleModel_BXD;
            this.gridControl_BX.Dock = System.Windows.Forms.DockStyle.Fill;
            // 
            // 
            // 
            this.gridControl_BX.EmbeddedNavigator.Name = "";
            this.gridControl_BX.Location = new System.Drawing.Point(3, 45);
            this.gridControl_BX.MainView = this.gridView_Car;
            this.gridControl_BX.Name = "gridControl_BX";
            this.gridControl_BX.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemGridLookUpEdit1,
            this.repositoryItemGridLookUpEdit2,
            this.repositoryItemCalcEdit2,
            this.repositoryItemTextEdit2,
            this.repositoryItemGridLookUpEdit3,
            this.repositoryItemGridLookUpEdit4});
            this.gridControl_BX.Size = new System.Drawing.Size(1010, 370);
            this.gridControl_BX.TabIndex = 214;
            this.gridControl_BX.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView_Car});
            // 
            // gridView_Car
            // 
            this.gridView_Car.BestFitMaxRowCount = 1;
            this.gridView_Car.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn33,
            this.gridColumn34,
            this.gridColumn47,
            this.gridColumn51,
            this.gridColumn52,
            this.gridColumn53,
            this.gridColumn48,
            this.gridColumn49,
            this.gridColumn50,
            this.gridColumn59,
            this.gridColumn19,
            this.gridColumn61,
            this.gridColumn62,
            this.gridColumn63,
            this.gridColumn64,
            this.gridColumn65,
            this.gridColumn66,
            this.gridColumn67,
            this.gridColumn68,
            this.gridColumn56,
            this.gridColumn69,
            this.gridColumn54,
            this.gridColumn55,
            this.gridColumn22,
            this.gridColumn2,
            this.gridColumn5,
            this.gridColumn57,
            this.gridColumn60,
            this.gridColumn70,
            this.gridColumn71,
            this.gridColumn72,
            this.gridColumn73,
            this.gridColumn74,
            this.gridColumn75,
            this.gridColumn76,
            this.gridColumn77,
            this.gridColumn78,
            this.gridColumn79,
            this.gridColumn80,
            this.gridColumn1,
            this.gridColumn3,
            this.gridColumn4,
            this.gridColumn6});
            this.gridView_Car.GridControl = this.gridControl_BX;
            this.gridView_Car.IndicatorWidth = 30;
            this.gridView_Car.Name = "gridView_Car";
            this.gridView_Car.OptionsBehavior.Editable = false;
            this.gridView_Car.OptionsNavigation.EnterMoveNextColumn = true;
            this.gridView_Car.OptionsView.ColumnAutoWidth = false;
            this.gridView_Car.OptionsView.ShowGroupPanel = false;
            this.gridView_Car.DoubleClick += new System.EventHandler(this.gridView_Car_DoubleClick);
            // 
            // gridColumn33
            // 
            this.gridColumn33.Caption = "车牌号";
            this.gridColumn33.FieldName = "VEHICLE_NUMBER_PLATE";
            this.gridColumn33.Name = "gridColumn33";
            this.gridColumn33.Visible = true;
            this.gridColumn33.VisibleIndex = 0;
            this.gridColumn33.Width = 130;
            // 
            // gridColumn34
            // 
            this.gridColumn34.Caption = "车型";
            this.gridColumn34.FieldName = "VEHICLE_MODEL_NAME";
            this.gridColumn34.Name = "gridColumn34";
            this.gridColumn34.Tag = "1";
            this.gridColumn34.Visible = true;
            this.gridColumn34.VisibleIndex = 3;
            this.gridColumn34.Width = 76;
            // 
            // gridColumn47
            // 
            this.gridColumn47.Caption = "车型类别";
            this.gridColumn47.FieldName = "VEHICLE_TYPE_NAME";
            this.gridColumn47.Name = "gridColumn47";
            this.gridColumn47.Tag = "1";
            // 
            // gridColumn51
            // 
            this.gridColumn51.Caption = "发动机";
            this.gridColumn51.FieldName = "VEHICLE_ENGINE_NUM";
            this.gridColumn51.Name = "gridColumn51";
            this.gridColumn51.Tag = "1";
            this.gridColumn51.Width = 91;
            // 
            // gridColumn52
            // 
            this.gridColumn52.Caption = "VIN 号";
            this.gridColumn52.FieldName = "VEHICLE_VIN";
            this.gridColumn52.Name = "gridColumn52";
            this.gridColumn52.Tag = "1";
            this.gridColumn52.Width = 96;
            // 
            // gridColumn53
            // 
            this.gridColumn53.Caption = "底盘号";
            this.gridColumn53.FieldName = "VEHICLE_CHASSIS";
            this.gridColumn53.Name = "gridColumn53";
            this.gridColumn53.Tag = "1";
            this.gridColumn53.Width = 91;
            // 
            // gridColumn48
            // 
            this.gridColumn48.Caption = "保险公司";
            this.gridColumn48.FieldName = "INSURANCE_ID";
            this.gridColumn48.Name = "gridColumn48";
            this.gridColumn48.Tag = "1";
            // 
            // gridColumn49
            // 
            this.gridColumn49.Caption = "制造厂";
            this.gridColumn49.FieldName = "MANUFACTURER_ID";
            this.gridColumn49.Name = "gridColumn49";
            this.gridColumn49.Tag = "1";
            // 
            // gridColumn50
            // 
            this.gridColumn50.Caption = "所属单位";
            this.gridColumn50.FieldName = "OWNER_COMPANY_ID";
            this.gridColumn50.Name = "gridColumn50";
            this.gridColumn50.Tag = "1";
            this.gridColumn50.Visible = true;
            this.gridColumn50.VisibleIndex = 1;
            this.gridColumn50.Width = 112;
            // 
            // gridColumn59
            // 
            this.gridColumn59.Caption = "联系人";
            this.gridColumn59.FieldName = "LINKMAN_NAME";
            this.gridColumn59.Name = "gridColumn59";
            this.gridColumn59.Tag = "1";
            this.gridColumn59.Visible = true;
            this.gridColumn59.VisibleIndex = 2;
            this.gridColumn59.Width = 116;
            // 
            // gridColumn19
            // 
            this.gridColumn19.Caption = "联系电话";
            this.gridColumn19.FieldName = "LINKMAN_PHONE";
            this.gridColumn19.Name = "gridColumn19";
            this.gridColumn19.Tag = "0";
            // 
            // gridColumn61
            // 
            this.gridColumn61.Caption = "材料费";
            this.gridColumn61.DisplayFormat.FormatString = "c2";
            this.gridColumn61.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn61.FieldName = "RSBDI_ACCESSORY_MONEY";
            this.gridColumn61.GroupFormat.FormatString = "c2";
            this.gridColumn61.GroupFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn61.Name = "gridColumn61";
            this.gridColumn61.SummaryItem.DisplayFormat = "{0:c2}";
            this.gridColumn61.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.gridColumn61.Tag = "1";
            this.gridColumn61.Visible = true;
            this.gridColumn61.VisibleIndex = 21;
            this.gridColumn61.Width = 83;
            // 
            // gridColumn62
            // 
            this.gridColumn62.Caption = "辅料费";
            this.gridColumn62.DisplayFormat.FormatString = "c2";
            this.gridColumn62.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn62.FieldName = "RSBDI_ACCESSORY2_MONEY";
            this.gridColumn62.GroupFormat.FormatString = "c2";
            this.gridColumn62.GroupFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn62.Name = "gridColumn62";
            this.gridColumn62.SummaryItem.DisplayFormat = "{0:c2}";
            this.gridColumn62.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.gridColumn62.Tag = "1";
            this.gridColumn62.Visible = true;
            this.gridColumn62.VisibleIndex = 22;
            this.gridColumn62.Width = 81;
            // 
            // gridColumn63
            // 
            this.gridColumn63.Caption = "管理费";
            this.gridColumn63.DisplayFormat.FormatString = "c2";
            this.gridColumn63.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn63.FieldName = "RSBDI_A_MAN_MONEY";
            this.gridColumn63.GroupFormat.FormatString = "c2";
            this.gridColumn63.GroupFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn63.Name = "gridColumn63";
            this.gridColumn63.SummaryItem.DisplayFormat = "{0:c2}";
            this.gridColumn63.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.gridColumn63.Tag = "1";
            this.gridColumn63.Visible = true;
            this.gridColumn63.VisibleIndex = 23;
            this.gridColumn63.Width = 82;
            // 
            // gridColumn64
            // 
            this.gridColumn64.Caption = "材料优惠";
            this.gridColumn64.DisplayFormat.FormatString = "c2";
            this.gridColumn64.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn64.FieldName = "RSBDI_A_PREFERENCE";
            this.gridColumn64.GroupFormat.FormatString = "c2";
            this.gridColumn64.GroupFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn64.Name = "gridColumn64";
            this.gridColumn64.SummaryItem.DisplayFormat = "{0:c2}";
            this.gridColumn64.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.gridColumn64.Tag = "1";
            this.gridColumn64.Width = 89;
            // 
            // gridColumn65
            // 
            this.gridColumn65.Caption = "管理优惠";
            this.gridColumn65.DisplayFormat.FormatString = "c2";
            this.gridColumn65.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn65.FieldName = "RSBDI_A_MAN_PREFERENCE";
            this.gridColumn65.GroupFormat.FormatString = "c2";
            this.gridColumn65.GroupFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn65.Name = "gridColumn65";
            this.gridColumn65.SummaryItem.DisplayFormat = "{0:c2}";
            this.gridColumn65.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.gridColumn65.Tag = "1";
            this.gridColumn65.Width = 106;
            // 
            // gridColumn66
            // 
            this.gridColumn66.Caption = "工时费";
            this.gridColumn66.DisplayFormat.FormatString = "c2";
            this.gridColumn66.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn66.FieldName = "RSBDI_MANHOUR_MONEY";
            this.gridColumn66.GroupFormat.FormatString = "c2";
            this.gridColumn66.GroupFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn66.Name = "gridColumn66";
            this.gridColumn66.SummaryItem.DisplayFormat = "{0:c2}";
            this.gridColumn66.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.gridColumn66.Tag = "1";
            this.gridColumn66.Visible = true;
            this.gridColumn66.VisibleIndex = 24;
            this.gridColumn66.Width = 87;
            // 
            // gridColumn67
            // 
            this.gridColumn67.Caption = "工时优惠";
            this.gridColumn67.DisplayFormat.FormatString = "c2";
            this.gridColumn67.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn67.FieldName = "RSBDI_MANHOUR_PREFERENCE";
            this.gridColumn67.GroupFormat.FormatString = "c2";
            this.gridColumn67.GroupFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn67.Name = "gridColumn67";
            this.gridColumn67.SummaryItem.DisplayFormat = "{0:c2}";
            this.gridColumn67.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.gridColumn67.Tag = "1";
            this.gridColumn67.Width = 90;
            // 
            // gridColumn68
            // 
            this.gridColumn68.Caption = "施救费";
            this.gridColumn68.DisplayFormat.FormatString = "c2";
            this.gridColumn68.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn68.FieldName = "RSBDI_HELP_MONEY";
            this.gridColumn68.GroupFormat.FormatString = "c2";
            this.gridColumn68.GroupFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn68.Name = "gridColumn68";
            this.gridColumn68.SummaryItem.DisplayFormat = "{0:c2}";
            this.gridColumn68.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.gridColumn68.Tag = "1";
            this.gridColumn68.Visible = true;
            this.gridColumn68.VisibleIndex = 25;
            this.gridColumn68.Width = 86;
            // 
            // gridColumn56
            // 
            this.gridColumn56.Caption = "总优惠";
            this.gridColumn56.DisplayFormat.FormatString = "c2";
            this.gridColumn56.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn56.FieldName = "SUM_YOUHUI";
            this.gridColumn56.GroupFormat.FormatString = "c2";
            this.gridColumn56.GroupFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn56.Name = "gridColumn56";
            this.gridColumn56.SummaryItem.DisplayFormat = "{0:c2}";
            this.gridColumn56.SummaryItem.FieldName = "Sum_YouHui";
            this.gridColumn56.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.gridColumn56.Tag = "1";
            this.gridColumn56.Visible = true;
            this.gridColumn56.VisibleIndex = 16;
            this.gridColumn56.Width = 79;
            // 
            // gridColumn69
            // 
            this.gridColumn69.Caption = "应收费";
            this.gridColumn69.DisplayFormat.FormatString = "c2";
            this.gridColumn69.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn69.FieldName = "SUMMONEY";
            this.gridColumn69.GroupFormat.FormatString = "c2";
            this.gridColumn69.GroupFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn69.Name = "gridColumn69";
            this.gridColumn69.SummaryItem.DisplayFormat = "{0:c2}";
            this.gridColumn69.SummaryItem.FieldName = "SumMoney";
            this.gridColumn69.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.gridColumn69.Tag = "1";
            this.gridColumn69.Visible = true;
            this.gridColumn69.VisibleIndex = 17;
            this.gridColumn69.Width = 84;
            // 
            // gridColumn54
            // 
            this.gridColumn54.Caption = "车身颜色";
            this.gridColumn54.FieldName = "VEHICLE_BODY_COLOR";
            this.gridColumn54.Name = "gridColumn54";
            this.gridColumn54.Tag = "1";
            // 
            // gridColumn55
            // 
            this.gridColumn55.Caption = "诚信度";
            this.gridColumn55.FieldName = "VEHICLE_HONESTY_DEGREE";
            this.gridColumn55.Name = "gridColumn55";
            this.gridColumn55.Tag = "1";
            // 
            // gridColumn22
            // 
            this.gridColumn22.Caption = "报修工号";
            this.gridColumn22.FieldName = "REPAIR_NUMBER";
            this.gridColumn22.Name = "gridColumn22";
            this.gridColumn22.Tag = "1";
            this.gridColumn22.Visible = true;
            this.gridColumn22.VisibleIndex = 6;
            this.gridColumn22.Width = 124;
            // 
            // gridColumn2
            // 
            this.gridColumn2.Caption = "总费用";
            this.gridColumn2.DisplayFormat.FormatString = "c2";
            this.gridColumn2.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn2.FieldName = "ZONG_SUMMONEY";
            this.gridColumn2.GroupFormat.FormatString = "c2";
            this.gridColumn2.GroupFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.SummaryItem.DisplayFormat = "{0:c2}";
            this.gridColumn2.SummaryItem.FieldName = "Zong_SumMoney";
            this.gridColumn2.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.gridColumn2.Tag = "1";
            this.gridColumn2.Visible = true;
            this.gridColumn2.VisibleIndex = 15;
            this.gridColumn2.Width = 90;
            // 
            // gridColumn5
            // 
            this.gridColumn5.Caption = "维修类别";
            this.gridColumn5.FieldName = "REPAIR_TYPE_NAME";
            this.gridColumn5.Name = "gridColumn5";
            this.gridColumn5.Visible = true;
            this.gridColumn5.VisibleIndex = 10;
            this.gridColumn5.Width = 104;
            // 
            // gridColumn57
            // 
            this.gridColumn57.Caption = "gridColumn57";
            this.gridColumn57.FieldName = "REPAIR_TYPE_NAME1";
            this.gridColumn57.Name = "gridColumn57";
            // 
            // gridColumn60
            // 
            this.gridColumn60.Caption = "单双事故";
            this.gridColumn60.FieldName = "ACCIDENT_TYPE";
            this.gridColumn60.Name = "gridColumn60";
            // 
            // gridColumn70
            // 
            this.gridColumn70.Caption = "定损金额";
            this.gridColumn70.DisplayFormat.FormatString = "c2";
            this.gridColumn70.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn70.FieldName = "ACCIDENT_MONERY";
            this.gridColumn70.GroupFormat.FormatString = "c2";
            this.gridColumn70.GroupFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn70.Name = "gridColumn70";
            this.gridColumn70.Width = 108;
            // 
            // gridColumn71
            // 
            this.gridColumn71.Caption = "投保日期";
            this.gridColumn71.FieldName = "VEHICLE_INSURANCE_START";
            this.gridColumn71.Name = "gridColumn71";
            // 
            // gridColumn72
            // 
            this.gridColumn72.Caption = "投保金额";
            this.gridColumn72.DisplayFormat.FormatString = "c2";
            this.gridColumn72.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn72.FieldName = "VEHICLE_INSURANCE_MONEY";
            this.gridColumn72.GroupFormat.FormatString = "c2";
            this.gridColumn72.GroupFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn72.Name = "gridColumn72";
            // 
            // gridColumn73
            // 
            this.gridColumn73.Caption = "车辆品牌";
            this.gridColumn73.FieldName = "TRADEMARK_NAME";
            this.gridColumn73.Name = "gridColumn73";
            this.gridColumn73.OptionsColumn.AllowEdit = false;
            this.gridColumn73.OptionsColumn.ReadOnly = true;
            this.gridColumn73.Visible = true;
            this.gridColumn73.VisibleIndex = 5;
            this.gridColumn73.Width = 98;
            // 
            // gridColumn74
            // 
            this.gridColumn74.Caption = "车辆类别";
            this.gridColumn74.FieldName = "VEHICLE_TYPE_NAME";
            this.gridColumn74.Name = "gridColumn74";
            this.gridColumn74.Visible = true;
            this.gridColumn74.VisibleIndex = 4;
            this.gridColumn74.Width = 78;
            // 
            // gridColumn75
            // 
            this.gridColumn75.Caption = "报修时间";
            this.gridColumn75.DisplayFormat.FormatString = "yyyy-MM-dd HH:mm";
            this.gridColumn75.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.gridColumn75.FieldName = "REPAIR_TIME";
            this.gridColumn75.Name = "gridColumn75";
            this.gridColumn75.Visible = true;
            this.gridColumn75.VisibleIndex = 7;
            this.gridColumn75.Width = 110;
            // 
            // gridColumn76
            // 
            this.gridColumn76.Caption = "结算时间";
            this.gridColumn76.DisplayFormat.FormatString = "yyyy-MM-dd HH:mm";
            this.gridColumn76.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.gridColumn76.FieldName = "RSB_SETTLEMENT_TIME";
            this.gridColumn76.Name = "gridColumn76";
            this.gridColumn76.Visible = true;
            this.gridColumn76.VisibleIndex = 12;
            this.gridColumn76.Width = 111;
            // 
            // gridColumn77
            // 
            this.gridColumn77.Caption = "服务顾问";
            this.gridColumn77.FieldName = "ADVISER_NAME";
            this.gridColumn77.Name = "gridColumn77";
            this.gridColumn77.Visible = true;
            this.gridColumn77.VisibleIndex = 11;
            // 
            // gridColumn78
            // 
            this.gridColumn78.Caption = "结算员";
            this.gridColumn78.FieldName = "RSB_USER_NAME";
            this.gridColumn78.Name = "gridColumn78";
            this.gridColumn78.Visible = true;
            this.gridColumn78.VisibleIndex = 13;
            this.gridColumn78.Width = 91;
            // 
            // gridColumn79
            // 
            this.gridColumn79.Caption = "支付方式";
            this.gridColumn79.FieldName = "PAY_STYLE_NAME";
            this.gridColumn79.Name = "gridColumn79";
            this.gridColumn79.Visible = true;
            this.gridColumn79.VisibleIndex = 14;
            // 
            // gridColumn80
            // 
            this.gridColumn80.Caption = "维修性质";
            this.gridColumn80.FieldName = "REPAIR_PROPERTY_NAME";
            this.gridColumn80.Name = "gridColumn80";
            this.gridColumn80.Visible = true;
            this.gridColumn80.VisibleIndex = 8;
            this.gridColumn80.Width = 91;
            // 
            // gridColumn1
            // 
            this.gridColumn1.Caption = "已收金额";
            this.gridColumn1.DisplayFormat.FormatString = "C2";
            this.gridColumn1.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn1.FieldName = "RECEIVED_MONEY";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 18;
            this.gridColumn1.Width = 78;
            // 
            // gridColumn3
            // 
            this.gridColumn3.Caption = "少收金额";
            this.gridColumn3.DisplayFormat.FormatString = "C2";
            this.gridColumn3.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn3.FieldName = "OMIT_MONEY";
            this.gridColumn3.Name = "gridColumn3";
            this.gridColumn3.Visible = true;
            this.gridColumn3.VisibleIndex = 19;
            this.gridColumn3.Width = 82;
            // 
            // gridColumn4
            // 
            this.gridColumn4.Caption = "未收金额";
            this.gridColumn4.DisplayFormat.FormatString = "C2";
            this.gridColumn4.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn4.FieldName = "NORECEIVED_MONEY";
            this.gridColumn4.Name = "gridColumn4";
            this.gridColumn4.Visible = true;
            this.gridColumn4.VisibleIndex = 20;
            this.gridColumn4.Width = 80;
            // 
            // repositoryItemGridLookUpEdit1
            // 
            this.repositoryItemGridLookUpEdit1.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.repositoryItemGridLookUpEdit1.AutoHeight = false;
            this.repositoryItemGridLookUpEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemGridLookUpEdit1.DisplayMember = "REPAIR_TYPE_NAME";
            this.repositoryItemGridLookUpEdit1.Name = "repositoryItemGridLookUpEdit1";
            this.repositoryItemGridLookUpEdit1.NullText = "";
            this.repositoryItemGridLookUpEdit1.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.repositoryItemGridLookUpEdit1.ValueMember = "REPAIR_TYPE_ID";
            this.repositoryItemGridLookUpEdit1.View = this.gridView6;
            // 
            // gridView6
            // 
            this.gridView6.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn16,
            this.gridColumn17,
            this.gridColumn26});
            this.gridView6.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridView6.Name = "gridView6";
            this.gridView6.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView6.OptionsView.ShowAutoFilterRow = true;
            this.gridView6.OptionsView.ShowGroupPanel = false;
            // 
            // gridColumn16
            // 
            this.gridColumn16.Caption = "维修类别ID";
            this.gridColumn16.FieldName = "REPAIR_TYPE_ID";
            this.gridColumn16.Name = "gridColumn16";
            // 
            // gridColumn17
            // 
            this.gridColumn17.Caption = "维修类别名称";
            this.gridColumn17.FieldName = "REPAIR_TYPE_NAME";
            this.gridColumn17.Name = "gridColumn17";
            this.gridColumn17.Visible = true;
            this.gridColumn17.VisibleIndex = 0;
            // 
            // gridColumn26
            // 
            this.gridColumn26.Caption = "维修类别说明";
            this.gridColumn26.FieldName = "REPAIR_TYPE_REMARK";
            this.gridColumn26.Name = "gridColumn26";
            this.gridColumn26.Visible = true;
            this.gridColumn26.VisibleIndex = 1;
            // 
            // repositoryItemGridLookUpEdit2
            // 
            this.repositoryItemGridLookUpEdit2.AutoHeight = false;
            this.repositoryItemGridLookUpEdit2.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemGridLookUpEdit2.DisplayMember = "WORK_CATEGORY_NAME";
            this.repositoryItemGridLookUpEdit2.Name = "repositoryItemGridLookUpEdit2";
            this.repositoryItemGridLookUpEdit2.NullText = "";
            this.repositoryItemGridLookUpEdit2.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.repositoryItemGridLookUpEdit2.ValueMember = "WORK_CATEGORY_ID";
            this.repositoryItemGridLookUpEdit2.View = this.gridView7;
            // 
            // gridView7
            // 
            this.gridView7.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn28,
            this.gridColumn29,
            this.gridColumn30,
            this.gridColumn31});
            this.gridView7.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridView7.Name = "gridView7";
            this.gridView7.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView7.OptionsView.ShowAutoFilterRow = true;
            this.gridView7.OptionsView.ShowGroupPanel = false;
            // 
            // gridColumn28
            // 
            this.gridColumn28.Caption = "工种ID";
            this.gridColumn28.FieldName = "WORK_CATEGORY_ID";
            this.gridColumn28.Name = "gridColumn28";
            // 
            // gridColumn29
            // 
            this.gridColumn29.Caption = "工种名称";
            this.gridColumn29.FieldName = "WORK_CATEGORY_NAME";
            this.gridColumn29.Name = "gridColumn29";
            this.gridColumn29.Visible = true;
            this.gridColumn29.VisibleIndex = 0;
            // 
            // gridColumn30
            // 
            this.gridColumn30.Caption = "简要说明";
            this.gridColumn30.FieldName = "WORK_CATEGORY_REMARK";
            this.gridColumn30.Name = "gridColumn30";
            this.gridColumn30.Visible = true;
            this.gridColumn30.VisibleIndex = 1;
            // 
            // gridColumn31
            // 
            this.gridColumn31.Caption = "提成比例";
            this.gridColumn31.FieldName = "WORK_CATEGORY_RATE";
            this.gridColumn31.Name = "gridColumn31";
            this.gridColumn31.Visible = true;
            this.gridColumn31.VisibleIndex = 2;
            // 
            // repositoryItemCalcEdit2
            // 
            this.repositoryItemCalcEdit2.AutoHeight = false;
            this.repositoryItemCalcEdit2.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemCalcEdit2.Name = "repositoryItemCalcEdit2";
            // 
            // repositoryItemTextEdit2
            // 
            this.repositoryItemTextEdit2.AutoHeight = false;
            this.repositoryItemTextEdit2.Name = "repositoryItemTextEdit2";
            // 
            // repositoryItemGridLookUpEdit3
            // 
            this.repositoryItemGridLookUpEdit3.AutoHeight = false;
            this.repositoryItemGridLookUpEdit3.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemGridLookUpEdit3.DisplayMember = "USER_NAME";
            this.repositoryItemGridLookUpEdit3.Name = "repositoryItemGridLookUpEdit3";
            this.repositoryItemGridLookUpEdit3.NullText = "";
            this.repositoryItemGridLookUpEdit3.ValueMember = "USER_ID";
            this.repositoryItemGridLookUpEdit3.View = this.gridView5;
            // 
            // gridView5
            // 
            this.gridView5.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn35,
            this.gridColumn36,
            this.gridColumn37,
            this.gridColumn38});
            this.gridView5.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridView5.Name = "gridView5";
            this.gridView5.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView5.OptionsView.ShowGroupPanel = false;
            // 
            // gridColumn35
            // 
            this.gridColumn35.Caption = "用户ID";
            this.gridColumn35.FieldName = "USER_ID";
            this.gridColumn35.Name = "gridColumn35";
            // 
            // gridColumn36
            // 
            this.gridColumn36.Caption = "编号";
            this.gridColumn36.FieldName = "USER_NUMBER";
            this.gridColumn36.Name = "gridColumn36";
            // 
            // gridColumn37
            // 
            this.gridColumn37.Caption = "性别";
            this.gridColumn37.FieldName = "USER_SEX";
            this.gridColumn37.Name = "gridColumn37";
            // 
            // gridColumn38
            // 
            this.gridColumn38.Caption = "用户名字";
            this.gridColumn38.FieldName = "USER_NAME";
            this.gridColumn38.Name = "gridColumn38";
            this.gridColumn38.Visible = true;
            this.gridColumn38.VisibleIndex = 0;
            // 
            // repositoryItemGridLookUpEdit4
            // 
            this.repositoryItemGridLookUpEdit4.AutoHeight = false;
            this.repositoryItemGridLookUpEdit4.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemGridLookUpEdit4.DisplayMember = "REPORT_REPAIR_ITEM_NAME";
            this.repositoryItemGridLookUpEdit4.Name = "repositoryItemGridLookUpEdit4";
            this.repositoryItemGridLookUpEdit4.NullText = "";
            this.repositoryItemGridLookUpEdit4.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.repositoryItemGridLookUpEdit4.ValueMember = "REPORT_REPAIR_ITEM_NAME";
            this.repositoryItemGridLookUpEdit4.View = this.gridView8;
            // 
            // gridView8
            // 
            this.gridView8.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn42});
            this.gridView8.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridView8.Name = "gridView8";
            this.gridView8.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView8.OptionsView.ShowGroupPanel = false;
            // 
            // gridColumn42
            // 
            this.gridColumn42.Caption = "维修项目名称";
            this.gridColumn42.FieldName = "REPORT_REPAIR_ITEM_NAME";
            this.gridColumn42.Name = "gridColumn42";
            this.gridColumn42.Visible = true;
            this.gridColumn42.VisibleIndex = 0;
            // 
            // panFooter
            // 
            this.panFooter.CanvasColor = System.Drawing.SystemColors.Control;
            this.panFooter.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.panFooter.Controls.Add(this.lb_ZongYouHui);
            this.panFooter.Controls.Add(this.lb_ZongYiShou);
            this.panFooter.Controls.Add(this.lb_ZongYingShou);
            this.panFooter.Controls.Add(this.lb_ZongFeiYong);
            this.panFooter.Controls.Add(this.lb_ZongWeiShou);
            this.panFooter.Controls.Add(this.lb_QiTa);
            this.panFooter.Controls.Add(this.lb_ZongShaoShou);
            this.panFooter.Controls.Add(this.lb_ZongCaiLiaoFei);
            this.panFooter.Controls.Add(this.lb_ZongGongShiFei);
            this.panFooter.Controls.Add(this.lblSum);
            this.panFooter.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panFooter.Location = new System.Drawing.Point(3, 415);
            this.panFooter.Name = "panFooter";
            this.panFooter.Size = new System.Drawing.Size(1010, 73);
            // 
            // 
            // 
            this.panFooter.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panFooter.Style.BackColorGradientAngle = 90;
            this.panFooter.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panFooter.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.panFooter.Style.BorderBottomWidth = 1;
            this.panFooter.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panFooter.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.panFooter.Style.BorderLeftWidth = 1;
            this.panFooter.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.panFooter.Style.BorderRightWidth = 1;
            this.panFooter.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.panFooter.Style.BorderTopWidth = 1;
            this.panFooter.Style.CornerDiameter = 4;
            this.panFooter.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.panFooter.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.panFooter.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panFooter.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.panFooter.TabIndex = 215;
            // 
            // lb_ZongYouHui
            // 
            this.lb_ZongYouHui.AutoSize = true;
            this.lb_ZongYouHui.BackColor = System.Drawing.Color.Transparent;
            this.lb_ZongYouHui.Font = new System.Drawing.Font("宋体", 14F, System.Drawing.FontStyle.Bold);
            this.lb_ZongYouHui.ForeColor = System.Drawing.Color.Black;
            this.lb_ZongYouHui.Location = new System.Drawing.Point(6, 36);
            this.lb_ZongYouHui.Name = "lb_ZongYouHui";
            this.lb_ZongYouHui.Size = new System.Drawing.Size(95, 24);
            this.lb_ZongYouHui.TabIndex = 14;
            this.lb_ZongYouHui.Text = "总优惠：0";
            // 
            // lb_ZongYiShou
            // 
            this.lb_ZongYiShou.AutoSize = true;
            this.lb_ZongYiShou.BackColor = System.Drawing.Color.Transparent;
            this.lb_ZongYiShou.Font = new System.Drawing.Font("宋体", 14F, System.Drawing.FontStyle.Bold);
            this.lb_ZongYiShou.ForeColor = System.Drawing.Color.Black;
            this.lb_ZongYiShou.Location = new System.Drawing.Point(471, 36);
            this.lb_ZongYiShou.Name = "lb_ZongYiShou";
            this.lb_ZongYiShou.Size = new System.Drawing.Size(95, 24);
            this.lb_ZongYiShou.TabIndex = 13;
            this.lb_ZongYiShou.Text = "总已收：0";
            // 
            // lb_ZongYingShou
            // 
            this.lb_ZongYingShou.AutoSize = true;
            this.lb_ZongYingShou.BackColor = System.Drawing.Color.Transparent;
            this.lb_ZongYingShou.Font = new System.Drawing.Font("宋体", 14F, System.Drawing.FontStyle.Bold);
            this.lb_ZongYingShou.ForeColor = System.Drawing.Color.Black;
            this.lb_ZongYingShou.Location = new System.Drawing.Point(233, 36);
            this.lb_ZongYingShou.Name = "lb_ZongYingShou";
            this.lb_ZongYingShou.Size = new System.Drawing.Size(95, 24);
            this.lb_ZongYingShou.TabIndex = 12;
            this.lb_ZongYingShou.Text = "总应收：0";
            // 
            // lb_ZongFeiYong
            // 
            this.lb_ZongFeiYong.AutoSize = true;
            this.lb_ZongFeiYong.BackColor = System.Drawing.Color.Transparent;
            this.lb_ZongFeiYong.Font = new System.Drawing.Font("宋体", 14F, System.Drawing.FontStyle.Bold);
            this.lb_ZongFeiYong.ForeColor = System.Drawing.Color.Black;
            this.lb_ZongFeiYong.Location = new System.Drawing.Point(950, 6);
            this.lb_ZongFeiYong.Name = "lb_ZongFeiYong";
            this.lb_ZongFeiYong.Size = new System.Drawing.Size(95, 24);
            this.lb_ZongFeiYong.TabIndex = 11;
            this.lb_ZongFeiYong.Text = "总费用：0";
            // 
            // lb_ZongWeiShou
            // 
            this.lb_ZongWeiShou.AutoSize = true;
            this.lb_ZongWeiShou.BackColor = System.Drawing.Color.Transparent;
            this.lb_ZongWeiShou.Font = new System.Drawing.Font("宋体", 14F, System.Drawing.FontStyle.Bold);
            this.lb_ZongWeiShou.ForeColor = System.Drawing.Color.Black;
            this.lb_ZongWeiShou.Location = new System.Drawing.Point(950, 36);
            this.lb_ZongWeiShou.Name = "lb_ZongWeiShou";
            this.lb_ZongWeiShou.Size = new System.Drawing.Size(95, 24);
            this.lb_ZongWeiShou.TabIndex = 10;
            this.lb_ZongWeiShou.Text = "总未收：0";
            // 
            // lb_QiTa
            // 
            this.lb_QiTa.AutoSize = true;
            this.lb_QiTa.BackColor = System.Drawing.Color.Transparent;
            this.lb_QiTa.Font = new System.Drawing.Font("宋体", 14F, System.Drawing.FontStyle.Bold);
            this.lb_QiTa.ForeColor = System.Drawing.Color.Black;
            this.lb_QiTa.Location = new System.Drawing.Point(710, 6);
            this.lb_QiTa.Name = "lb_QiTa";
            this.lb_QiTa.Size = new System.Drawing.Size(115, 24);
            this.lb_QiTa.TabIndex = 10;
            this.lb_QiTa.Text = "其他费用：0";
            // 
            // lb_ZongShaoShou
            // 
            this.lb_ZongShaoShou.AutoSize = true;
            this.lb_ZongShaoShou.BackColor = System.Drawing.Color.Transparent;
            this.lb_ZongShaoShou.Font = new System.Drawing.Font("宋体", 14F, System.Drawing.FontStyle.Bold);
            this.lb_ZongShaoShou.ForeColor = System.Drawing.Color.Black;
            this.lb_ZongShaoShou.Location = new System.Drawing.Point(710, 36);
            this.lb_ZongShaoShou.Name = "lb_ZongShaoShou";
            this.lb_ZongShaoShou.Size = new System.Drawing.Size(95, 24);
            this.lb_ZongShaoShou.TabIndex = 10;
            this.lb_ZongShaoShou.Text = "总少收：0";
            // 
            // lb_ZongCaiLiaoFei
            // 
            this.lb_ZongCaiLiaoFei.AutoSize = true;
            this.lb_ZongCaiLiaoFei.BackColor = System.Drawing.Color.Transparent;
            this.lb_ZongCaiLiaoFei.Font = new System.Drawing.Font("宋体", 14F, System.Drawing.FontStyle.Bold);
            this.lb_ZongCaiLiaoFei.ForeColor = System.Drawing.Color.Black;
            this.lb_ZongCaiLiaoFei.Location = new System.Drawing.Point(471, 6);
            this.lb_ZongCaiLiaoFei.Name = "lb_ZongCaiLiaoFei";
            this.lb_ZongCaiLiaoFei.Size = new System.Drawing.Size(115, 24);
            this.lb_ZongCaiLiaoFei.TabIndex = 9;
            this.lb_ZongCaiLiaoFei.Text = "总材料费：0";
            // 
            // lb_ZongGongShiFei
            // 
            this.lb_ZongGongShiFei.AutoSize = true;
            this.lb_ZongGongShiFei.BackColor = System.Drawing.Color.Transparent;
            this.lb_ZongGongShiFei.Font = new System.Drawing.Font("宋体", 14F, System.Drawing.FontStyle.Bold);
            this.lb_ZongGongShiFei.ForeColor = System.Drawing.Color.Black;
            this.lb_ZongGongShiFei.Location = new System.Drawing.Point(233, 6);
            this.lb_ZongGongShiFei.Name = "lb_ZongGongShiFei";
            this.lb_ZongGongShiFei.Size = new System.Drawing.Size(115, 24);
            this.lb_ZongGongShiFei.TabIndex = 8;
            this.lb_ZongGongShiFei.Text = "总工时费：0";
            // 
            // lblSum
            // 
            this.lblSum.AutoSize = true;
            this.lblSum.BackColor = System.Drawing.Color.Transparent;
            this.lblSum.Font = new System.Drawing.Font("宋体", 14F, System.Drawing.FontStyle.Bold);
            this.lblSum.ForeColor = System.Drawing.Color.Black;
            this.lblSum.Location = new System.Drawing.Point(6, 6);
            this.lblSum.Name = "lblSum";
            this.lblSum.Size = new System.Drawing.Size(95, 24);
            this.lblSum.TabIndex = 7;
            this.lblSum.Text = "记录数：0";
            // 
            // exPanQuery
            // 
            this.exPanQuery.CanvasColor = System.Drawing.SystemColors.Control;
            this.exPanQuery.ColorScheme.ItemDesignTimeBorder = System.Drawing.Color.Black;
            this.exPanQuery.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.exPanQuery.Controls.Add(this.groupBox3);
            this.exPanQuery.Dock = System.Windows.Forms.DockStyle.Top;
            this.exPanQuery.Expanded = false;
            this.exPanQuery.ExpandedBounds = new System.Drawing.Rectangle(3, 19, 966, 147);
            this.exPanQuery.ExpandOnTitleClick = true;
            this.exPanQuery.Font = new System.Drawing.Font("宋体", 10F);
            this.exPanQuery.Location = new System.Drawing.Point(3, 19);
            this.exPanQuery.Name = "exPanQuery";
            this.exPanQuery.Size = new System.Drawing.Size(1010, 26);
            // 
            // 
            // 
            this.exPanQuery.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.exPanQuery.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.exPanQuery.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.exPanQuery.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.exPanQuery.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.exPanQuery.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.exPanQuery.Style.GradientAngle = 90;
            this.exPanQuery.TabIndex = 424;
            this.exPanQuery.TitleStyle.Alignment = System.Drawing.StringAlignment.Far;
            this.exPanQuery.TitleStyle.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.exPanQuery.TitleStyle.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.exPanQuery.TitleStyle.Border = DevComponents.DotNetBar.eBorderType.RaisedInner;
            this.exPanQuery.TitleStyle.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.exPanQuery.TitleStyle.ForeColor.Color = System.Drawing.Color.Red;
            this.exPanQuery.TitleStyle.GradientAngle = 90;
            this.exPanQuery.TitleText = "高级查询";
            this.exPanQuery.ExpandedChanged += new DevComponents.DotNetBar.ExpandChangeEventHandler(this.exPanQuery_ExpandedChanged);
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.cb_PayStyle);
            this.groupBox3.Controls.Add(this.cb_VehicleTrademark);
            this.groupBox3.Controls.Add(this.cb_VehicleType);
            this.groupBox3.Controls.Add(this.cb_RepairProperty);
            this.groupBox3.Controls.Add(this.labelX3);
            this.groupBox3.Controls.Add(this.cb_RepairType);
            this.groupBox3.Controls.Add(this.labelX10);
            this.groupBox3.Controls.Add(this.labelX1);
            this.groupBox3.Controls.Add(this.labelX9);
            this.groupBox3.Controls.Add(this.lue_RSB_User);
            this.groupBox3.Controls.Add(this.buttonX1);
            this.groupBox3.Controls.Add(this.lue_VehicleModel);
            this.groupBox3.Controls.Add(this.labelX5);
            this.groupBox3.Controls.Add(this.lue_Advise_User);
            this.groupBox3.Controls.Add(this.labelX15);
            this.groupBox3.Controls.Add(this.labelX18);
            this.groupBox3.Controls.Add(this.de_Begin);
            this.groupBox3.Controls.Add(this.labelX21);
            this.groupBox3.Controls.Add(this.de_End);
            this.groupBox3.Controls.Add(this.labelX19);
            this.groupBox3.Controls.Add(this.cb_Cansu);
            this.groupBox3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox3.Location = new System.Drawing.Point(0, 26);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(966, 0);
            this.groupBox3.TabIndex = 421;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "查询条件";
            // 
            // cb_PayStyle
            // 
            this.cb_PayStyle.DisplayMember = "Text";
            this.cb_PayStyle.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cb_PayStyle.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_PayStyle.FormattingEnabled = true;
            this.cb_PayStyle.ItemHeight = 16;
            this.cb_PayStyle.Location = new System.Drawing.Point(672, 20);
            this.cb_PayStyle.Name = "cb_PayStyle";
            this.cb_PayStyle.Size = new System.Drawing.Size(120, 22);
            this.cb_PayStyle.TabIndex = 3;
            // 
            // cb_VehicleTrademark
            // 
            this.cb_VehicleTrademark.DisplayMember = "Text";
            this.cb_VehicleTrademark.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cb_VehicleTrademark.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_VehicleTrademark.FormattingEnabled = true;
            this.cb_VehicleTrademark.ItemHeight = 16;
            this.cb_VehicleTrademark.Location = new System.Drawing.Point(482, 20);
            this.cb_VehicleTrademark.Name = "cb_VehicleTrademark";
            this.cb_VehicleTrademark.Size = new System.Drawing.Size(120, 22);
            this.cb_VehicleTrademark.TabIndex = 2;
            // 
            // cb_VehicleType
            // 
            this.cb_VehicleType.DisplayMember = "Text";
            this.cb_VehicleType.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cb_VehicleType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_VehicleType.FormattingEnabled = true;
            this.cb_VehicleType.ItemHeight = 16;
            this.cb_VehicleType.Location = new System.Drawing.Point(292, 21);
            this.cb_VehicleType.Name = "cb_VehicleType";
            this.cb_VehicleType.Size = new System.Drawing.Size(120, 22);
            this.cb_VehicleType.TabIndex = 1;
            // 
            // cb_RepairProperty
            // 
            this.cb_RepairProperty.DisplayMember = "Text";
            this.cb_RepairProperty.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cb_RepairProperty.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_RepairProperty.FormattingEnabled = true;
            this.cb_RepairProperty.ItemHeight = 16;
            this.cb_RepairProperty.Location = new System.Drawing.Point(672, 55);
            this.cb_RepairProperty.Name = "cb_RepairProperty";
            this.cb_RepairProperty.Size = new System.Drawing.Size(120, 22);
            this.cb_RepairProperty.TabIndex = 7;
            // 
            // labelX3
            // 
            this.labelX3.BackColor = System.Drawing.Color.Transparent;
            this.labelX3.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelX3.Location = new System.Drawing.Point(6, 22);
            this.labelX3.Name = "labelX3";
            this.labelX3.Size = new System.Drawing.Size(81, 23);
            this.labelX3.TabIndex = 436;
            this.labelX3.Text = "车    型：";
            // 
            // cb_RepairType
            // 
            this.cb_RepairType.DisplayMember = "Text";
            this.cb_RepairType.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cb_RepairType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_RepairType.FormattingEnabled = true;
            this.cb_RepairType.ItemHeight = 16;
            this.cb_RepairType.Location = new System.Drawing.Point(482, 54);
            this.cb_RepairType.Name = "cb_RepairType";
            this.cb_RepairType.Size = new System.Drawing.Size(120, 22);
            this.cb_RepairType.TabIndex = 6;
            // 
            // labelX10
            // 
            this.labelX10.BackColor = System.Drawing.Color.Transparent;
            this.labelX10.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelX10.Location = new System.Drawing.Point(228, 22);
            this.labelX10.Name = "labelX10";
            this.labelX10.Size = new System.Drawing.Size(76, 23);
            this.labelX10.TabIndex = 656;
            this.labelX10.Text = "车辆类别:";
            // 
            // labelX1
            // 
            this.labelX1.BackColor = System.Drawing.Color.Transparent;
            this.labelX1.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelX1.Location = new System.Drawing.Point(418, 55);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new System.Drawing.Size(78, 23);
            this.labelX1.TabIndex = 678;
            this.labelX1.Text = "维修类别：";
            // 
            // labelX9
            // 
            this.labelX9.BackColor = System.Drawing.Color.Transparent;
            this.labelX9.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelX9.Location = new System.Drawing.Point(418, 20);
            this.labelX9.Name = "labelX9";
            this.labelX9.Size = new System.Drawing.Size(76, 23);
            this.labelX9.TabIndex = 438;
            this.labelX9.Text = "车辆品牌:";
            // 
            // lue_RSB_User
            // 
            this.lue_RSB_User.Location = new System.Drawing.Point(292, 56);
            this.lue_RSB_User.Name = "lue_RSB_User";
            this.lue_RSB_User.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.lue_RSB_User.Properties.Appearance.Options.UseBackColor = true;
            this.lue_RSB_User.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(245)))), ((int)(((byte)(241)))));
            this.lue_RSB_User.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.lue_RSB_User.Properties.AppearanceDropDown.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(245)))), ((int)(((byte)(241)))));
            this.lue_RSB_User.Properties.AppearanceDropDown.Options.UseBackColor = true;
            this.lue_RSB_User.Properties.AppearanceDropDownHeader.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(245)))), ((int)(((byte)(241)))));
            this.lue_RSB_User.Properties.AppearanceDropDownHeader.Options.UseBackColor = true;
            this.lue_RSB_User.Properties.AppearanceFocused.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(245)))), ((int)(((byte)(241)))));
            this.lue_RSB_User.Properties.AppearanceFocused.Options.UseBackColor = true;
            this.lue_RSB_User.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(245)))), ((int)(((byte)(241)))));
            this.lue_RSB_User.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.lue_RSB_User.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lue_RSB_User.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("USER_ID", "采购员ID", 20, DevExpress.Utils.FormatType.None, "", false, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("USER_NAME", "采购员姓名", 20, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("USER_NUMBER", "编号", 20, DevExpress.Utils.FormatType.None, "", false, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("USER_PHONE_NUMBER", "联系电话", 20, DevExpress.Utils.FormatType.None, "", false, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None)});
            this.lue_RSB_User.Properties.MultiColumnsLookup = "USER_NAME,USER_PY_NAME";
            this.lue_RSB_User.Properties.NullText = "";
            this.lue_RSB_User.Properties.PopupFormMinSize = new System.Drawing.Size(70, 0);
            this.lue_RSB_User.Properties.PopupWidth = 100;
            this.lue_RSB_User.Properties.ShowFooter = false;
            this.lue_RSB_User.Properties.ShowHeader = false;
            this.lue_RSB_User.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.lue_RSB_User.Size = new System.Drawing.Size(120, 21);
            this.lue_RSB_User.TabIndex = 5;
            // 
            // buttonX1
            // 
            this.buttonX1.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonX1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonX1.Image = ((System.Drawing.Image)(resources.GetObject("buttonX1.Image")));
            this.buttonX1.Location = new System.Drawing.Point(805, 24);
            this.buttonX1.Name = "buttonX1";
            this.buttonX1.Size = new System.Drawing.Size(140, 79);
            this.buttonX1.TabIndex = 11;
            this.buttonX1.Text = "查询(&Q)";
            this.buttonX1.Click += new System.EventHandler(this.buttonX1_Click);
            // 
            // lue_VehicleModel
            // 
            this.lue_VehicleModel.Location = new System.Drawing.Point(96, 22);
            this.lue_VehicleModel.Name = "lue_VehicleModel";
            this.lue_VehicleModel.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.lue_VehicleModel.Properties.Appearance.Options.UseBackColor = true;
            this.lue_VehicleModel.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(245)))), ((int)(((byte)(241)))));
            this.lue_VehicleModel.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.lue_VehicleModel.Properties.AppearanceDropDown.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(245)))), ((int)(((byte)(241)))));
            this.lue_VehicleModel.Properties.AppearanceDropDown.Options.UseBackColor = true;
            this.lue_VehicleModel.Properties.AppearanceDropDownHeader.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(245)))), ((int)(((byte)(241)))));
            this.lue_VehicleModel.Properties.AppearanceDropDownHeader.Options.UseBackColor = true;
            this.lue_VehicleModel.Properties.AppearanceFocused.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(245)))), ((int)(((byte)(241)))));
            this.lue_VehicleModel.Properties.AppearanceFocused.Options.UseBackColor = true;
            this.lue_VehicleModel.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(245)))), ((int)(((byte)(241)))));
            this.lue_VehicleModel.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.lue_VehicleModel.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lue_VehicleModel.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("VEHICLE_MODEL_NAME", "车型", 20, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None)});
            this.lue_VehicleModel.Properties.MultiColumnsLookup = "VEHICLE_MODEL_NAME,VEHICLE_MODEL_PY_NAME";
            this.lue_VehicleModel.Properties.NullText = "";
            this.lue_VehicleModel.Properties.PopupFormMinSize = new System.Drawing.Size(70, 0);
            this.lue_VehicleModel.Properties.PopupWidth = 100;
            this.lue_VehicleModel.Properties.ShowFooter = false;
            this.lue_VehicleModel.Properties.ShowHeader = false;
            this.lue_VehicleModel.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.lue_VehicleModel.Size = new System.Drawing.Size(120, 21);
            this.lue_VehicleModel.TabIndex = 0;
            // 
            // labelX5
            // 
            this.labelX5.BackColor = System.Drawing.Color.Transparent;
            this.labelX5.Location = new System.Drawing.Point(243, 91);
            this.labelX5.Name = "labelX5";
            this.labelX5.Size = new System.Drawing.Size(22, 20);
            this.labelX5.TabIndex = 432;
            this.labelX5.Text = "<<";
            // 
            // lue_Advise_User
            // 
            this.lue_Advise_User.Location = new System.Drawing.Point(96, 55);
            this.lue_Advise_User.Name = "lue_Advise_User";
            this.lue_Advise_User.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.lue_Advise_User.Properties.Appearance.Options.UseBackColor = true;
            this.lue_Advise_User.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(245)))), ((int)(((byte)(241)))));
            this.lue_Advise_User.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.lue_Advise_User.Properties.AppearanceDropDown.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(245)))), ((int)(((byte)(241)))));
            this.lue_Advise_User.Properties.AppearanceDropDown.Options.UseBackColor = true;
            this.lue_Advise_User.Properties.AppearanceDropDownHeader.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(245)))), ((int)(((byte)(241)))));
            this.lue_Advise_User.Properties.AppearanceDropDownHeader.Options.UseBackColor = true;
            this.lue_Advise_User.Properties.AppearanceFocused.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(245)))), ((int)(((byte)(241)))));
            this.lue_Advise_User.Properties.AppearanceFocused.Options.UseBackColor = true;
            this.lue_Advise_User.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(245)))), ((int)(((byte)(241)))));
            this.lue_Advise_User.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.lue_Advise_User.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lue_Advise_User.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("USER_ID", "采购员ID", 20, DevExpress.Utils.FormatType.None, "", false, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("USER_NAME", "采购员姓名", 20, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("USER_NUMBER", "编号", 20, DevExpress.Utils.FormatType.None, "", false, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("USER_PHONE_NUMBER", "联系电话", 20, DevExpress.Utils.FormatType.None, "", false, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None)});
            this.lue_Advise_User.Properties.MultiColumnsLookup = "USER_NAME,USER_PY_NAME";
            this.lue_Advise_User.Properties.NullText = "";
            this.lue_Advise_User.Properties.PopupFormMinSize = new System.Drawing.Size(70, 0);
            this.lue_Advise_User.Properties.PopupWidth = 100;
            this.lue_Advise_User.Properties.ShowFooter = false;
            this.lue_Advise_User.Properties.ShowHeader = false;
            this.lue_Advise_User.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.lue_Advise_User.Size = new System.Drawing.Size(120, 21);
            this.lue_Advise_User.TabIndex = 4;
            // 
            // labelX15
            // 
            this.labelX15.BackColor = System.Drawing.Color.Transparent;
            this.labelX15.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelX15.Location = new System.Drawing.Point(608, 19);
            this.labelX15.Name = "labelX15";
            this.labelX15.Size = new System.Drawing.Size(74, 23);
            this.labelX15.TabIndex = 661;
            this.labelX15.Text = "支付方式：";
            // 
            // labelX18
            // 
            this.labelX18.BackColor = System.Drawing.Color.Transparent;
            this.labelX18.Font = new System.Drawing.Font("宋体", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelX18.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelX18.Location = new System.Drawing.Point(228, 55);
            this.labelX18.Name = "labelX18";
            this.labelX18.Size = new System.Drawing.Size(67, 23);
            this.labelX18.TabIndex = 673;
            this.labelX18.Text = "结 算 员:";
            // 
            // de_Begin
            // 
            this.de_Begin.EditValue = null;
            this.de_Begin.Location = new System.Drawing.Point(96, 88);
            this.de_Begin.Name = "de_Begin";
            this.de_Begin.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.de_Begin.Properties.DisplayFormat.FormatString = "yyyy-MM-dd";
            this.de_Begin.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.de_Begin.Properties.EditFormat.FormatString = "yyyy-MM-dd";
            this.de_Begin.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.de_Begin.Properties.NullText = "起始日期";
            this.de_Begin.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.de_Begin.Size = new System.Drawing.Size(120, 21);
            this.de_Begin.TabIndex = 9;
            // 
            // labelX21
            // 
            this.labelX21.BackColor = System.Drawing.Color.Transparent;
            this.labelX21.Font = new System.Drawing.Font("宋体", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelX21.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelX21.Location = new System.Drawing.Point(6, 55);
            this.labelX21.Name = "labelX21";
            this.labelX21.Size = new System.Drawing.Size(81, 23);
            this.labelX21.TabIndex = 674;
            this.labelX21.Text = "服务顾问:";
            // 
            // de_End
            // 
            this.de_End.EditValue = null;
            this.de_End.Location = new System.Drawing.Point(292, 87);
            this.de_End.Name = "de_End";
            this.de_End.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.de_End.Properties.DisplayFormat.FormatString = "yyyy-MM-dd";
            this.de_End.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.de_End.Properties.EditFormat.FormatString = "yyyy-MM-dd";
            this.de_End.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.de_End.Properties.NullText = "截止日期";
            this.de_End.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.de_End.Size = new System.Drawing.Size(120, 21);
            this.de_End.TabIndex = 10;
            // 
            // labelX19
            // 
            this.labelX19.BackColor = System.Drawing.Color.Transparent;
            this.labelX19.Font = new System.Drawing.Font("宋体", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelX19.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelX19.Location = new System.Drawing.Point(608, 55);
            this.labelX19.Name = "labelX19";
            this.labelX19.Size = new System.Drawing.Size(67, 23);
            this.labelX19.TabIndex = 671;
            this.labelX19.Text = "维修性质";
            // 
            // cb_Cansu
            // 
            this.cb_Cansu.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_Cansu.FormattingEnabled = true;
            this.cb_Cansu.Items.AddRange(new object[] {
            "报修日期",
            "结算日期"});
            this.cb_Cansu.Location = new System.Drawing.Point(6, 87);
            this.cb_Cansu.Name = "cb_Cansu";
            this.cb_Cansu.Size = new System.Drawing.Size(84, 21);
            this.cb_Cansu.TabIndex = 8;
            // 
            // panelEx2
            // 
            this.panelEx2.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx2.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.panelEx2.Controls.Add(this.lblTitle);
            this.panelEx2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelEx2.Location = new System.Drawing.Point(0, 39);
            this.panelEx2.Name = "panelEx2";
            this.panelEx2.Size = new System.Drawing.Size(1016, 36);
            this.panelEx2.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx2.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx2.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelEx2.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx2.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx2.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx2.Style.GradientAngle = 90;
            this.panelEx2.TabIndex = 609;
            // 
            // lblTitle
            // 
            this.lblTitle.BackColor = System.Drawing.Color.Transparent;
            this.lblTitle.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblTitle.Font = new System.Drawing.Font("黑体", 21.75F, System.Drawing.FontStyle.Bold);
            this.lblTitle.ForeColor = System.Drawing.Color.Blue;
            this.lblTitle.Location = new System.Drawing.Point(0, 0);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new System.Drawing.Size(1016, 36);
            this.lblTitle.TabIndex = 74;
            this.lblTitle.Text = "车辆维修汇总";
            this.lblTitle.TextAlignment = System.Drawing.StringAlignment.Center;
            // 
            // panelEx4
            // 
            this.panelEx4.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx4.ColorScheme.ItemDesignTimeBorder = System.Drawing.Color.Black;
            this.panelEx4.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.panelEx4.Controls.Add(this.groupBox1);
            this.panelEx4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelEx4.Location = new System.Drawing.Point(0, 75);
            this.panelEx4.Name = "panelEx4";
            this.panelEx4.Size = new System.Drawing.Size(1016, 491);
            this.panelEx4.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx4.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx4.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelEx4.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx4.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx4.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx4.Style.GradientAngle = 90;
            this.panelEx4.TabIndex = 611;
            // 
            // gridColumn6
            // 
            this.gridColumn6.Caption = "客户来源";
            this.gridColumn6.FieldName = "CUSTOMER_SOURCE";
            this.gridColumn6.Name = "gridColumn6";
            this.gridColumn6.OptionsColumn.AllowEdit = false;
            this.gridColumn6.Visible = true;
            this.gridColumn6.VisibleIndex = 9;
            this.gridColumn6.Width = 90;
            // 
            // frmVehicleRepairTotal
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1016, 566);
            this.Controls.Add(this.panelEx4);
            this.Controls.Add(this.panelEx2);
            this.Controls.Add(this.toolStrip2);
            this.Name = "frmVehicleRepairTotal";
            this.Text = "车辆维修汇总";
            this.Load += new System.EventHandler(this.frmVehicleRepairTotal_Load);
            this.toolStrip2.ResumeLayout(false);
            this.toolStrip2.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl_BX)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsVehicleModel_BXD)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView_Car)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemGridLookUpEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemGridLookUpEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCalcEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemGridLookUpEdit3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemGridLookUpEdit4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView8)).EndInit();
            this.panFooter.ResumeLayout(false);
            this.panFooter.PerformLayout();
            this.exPanQuery.ResumeLayout(false);
            this.groupBox3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.lue_RSB_User.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lue_VehicleModel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lue_Advise_User.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.de_Begin.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.de_Begin.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.de_End.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.de_End.Properties)).EndInit();
            this.panelEx2.ResumeLayout(false);
            this.panelEx4.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
