/*
 * A three-part second-level maintenance certificate form: a stub, a copy for the vehicle owner and
 * a quality warranty card, which can either create a new certificate or edit a stored one. On
 * Load, StartSTATE fills the customer, vehicle model and number plate lookups, binds the repair
 * history grid, and then loads the record named by CorpNO when Sate is "2" or asks for a new
 * certificate number otherwise. As the user edits the stub, change handlers copy each value into
 * the read-only copy panel, and copy the certificate number into both other panels. Saving checks
 * the required fields and then runs stored procedures on one transaction DBA. It writes the
 * certificate header first and then its repair rows, commits and closes on success, and rolls back
 * at the first failed call.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraGrid;


namespace GMIS_Client.Forms.ixnedor
{
    /// <summary>
    /// 二级合格证
    /// </summary>
    public class Certification : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Backing field for ItemName; the load and save paths work from CorpNO and Sate rather
        /// than this value.
        /// </summary>
        string BX_ID;

        /// <summary>
        /// 二级合格证单号
        /// </summary>
        public string ItemName
        {
            get { return BX_ID; }
            set { BX_ID = value; }
        }

        /// <summary>
        /// Key of the stored certificate. In edit mode it is the query argument for loading, the
        /// first argument of PETS_CERTIFICATION_UPDATE and the parent key of any repair rows added
        /// during the edit.
        /// </summary>
        string _corpNO;
        public string CorpNO
        {
            get { return _corpNO; }
            set { _corpNO = value; }
        }

        /// <summary>
        /// Mode switch read by both StartSTATE and the save handler: "2" selects the edit path, and
        /// any other value, including null, selects the add path.
        /// </summary>
        string _sate;
        public string Sate
        {
            get { return _sate; }
            set { _sate = value; }
        }

        System.ComponentModel.IContainer components = null;
        DataTable dt_unit = null;
        /// <summary>
        /// Kept as a field, not just bound, because look_NUMBER_PLATE_EditValueChanged scans it for
        /// the chosen vehicle's model, engine and chassis values.
        /// </summary>
        DataTable dt_chepai = null;
        DataTable dt_chexing = null;

        /// <summary>
        /// Put in front of "NO " when the save handler replaces a certificate number that already
        /// exists.
        /// </summary>
        string CarNo = "";

        /// <summary>
        /// 返修情况
        /// </summary>
        DataTable DT2 = null;

        public Certification()
        {
            // Only builds the controls; data loading waits for the Load event, so CorpNO and Sate
            // can be set between construction and showing the form.
            InitializeComponent();
        }

        private void Certification_Load(object sender, System.EventArgs e)
        {
            // Runs once per Load event, after the caller has had a chance to set CorpNO and Sate.
            StartSTATE();
        }

        /// <summary>
        /// Steps run in order. A failure in any of the three lookup queries shows its message and
        /// returns, so later lookups, the record load and the new number are all skipped. A failure
        /// loading the repair list is ignored and loading goes on.
        /// </summary>
        private void StartSTATE()
        {
            try
            {
                //托修方
                dt_unit = GMIS_Client.Classes.BL.almevio.YW_BX.UNIT_select(GLOBAL.s_CurrentUserSession.RepairStationID.ToString(), "1");
                // With a null table the lookup keeps no data source and its dropdown stays empty.
                if (dt_unit != null)
                {
                    look_unit.Properties.DataSource = dt_unit;
                    look_unit.Properties.DisplayMember = "COMPANY_NAME";
                    look_unit.Properties.ValueMember = "COMPANY_ID";
                }
            }
            catch (Exception ex)
            {
                MsgBox.Show("错误信息：" + ex.Message);
                return;
            }

            try
            {
                //车型查询
                dt_chexing = GMIS_Client.Classes.BL.almevio.YW_BX.CX_select();
                if (dt_chexing != null)
                {
                    look_chexing.Properties.DataSource = dt_chexing;
                    look_chexing.Properties.DisplayMember = "VEHICLE_MODEL_NAME";
                    look_chexing.Properties.ValueMember = "VEHICLE_MODEL_ID";
                }
            }
            catch (Exception ex)
            {
                MsgBox.Show("错误信息：" + ex.Message);
                return;
            }

            try
            {
                //车牌查询
                dt_chepai = GMIS_Client.Classes.BL.almevio.YW_BX.CPH_select(GLOBAL.s_CurrentUserSession.RepairStationID.ToString());
                if (dt_chepai != null)
                {
                    look_NUMBER_PLATE.Properties.DataSource = dt_chepai;
                    look_NUMBER_PLATE.Properties.DisplayMember = "VEHICLE_NUMBER_PLATE";
                    look_NUMBER_PLATE.Properties.ValueMember = "VEHICLE_ID";
                }
            }
            catch (Exception ex)
            {
                MsgBox.Show("错误信息：" + ex.Message);
                return;
            }

            #region 返修情况

            try
            {
                // Gives the grid its columns before any record is loaded. In edit mode the
                // record's own repair rows replace this table only if there are any.
                DT2 = GLOBAL.s_CurrentDBA.ExecuteQueryTable("REPAIR_PROJECT_List", "0");
                if (DT2 != null)
                {
                    this.gridControlWeiXiuXiangMu.DataSource = DT2;
                }
            }
            catch { }

            #endregion

            if (_sate == "2")
            {
                //修改
                DataSet DS = GLOBAL.s_CurrentDBA.ExecuteQueryDataSet("Sp_PETS_CERTIFICATION_QUERY", _corpNO);

                if (DS != null)
                {
                    // Table 0 holds the header row. Setting EditValue on the lookups raises their
                    // EditValueChanged handlers, so choosing the plate here also fills model,
                    // engine and chassis from dt_chepai. The text assignments raise the mirror
                    // handlers that fill the copy panel.
                    if (DS.Tables[0].Rows.Count > 0)
                    {
                        labelX45.Text = DS.Tables[0].Rows[0]["PETS_NO"].ToString();
                        look_unit.EditValue = DS.Tables[0].Rows[0]["COMPANY_ID"];
                        look_NUMBER_PLATE.EditValue = DS.Tables[0].Rows[0]["VEHICLE_ID"];
                        textBoxX7.Text = DS.Tables[0].Rows[0]["REPAIR_TYPE_NAME"].ToString();
                        textBoxX6.Text = DS.Tables[0].Rows[0]["CONTRACT_NO"].ToString();
                        textBoxX5.Text = DS.Tables[0].Rows[0]["REPAIR_MILES"].ToString();
                        textBoxX1.Text = DS.Tables[0].Rows[0]["TAX_BILL_NUMBER"].ToString();
                        textBoxX16.Text = DS.Tables[0].Rows[0]["RUN_MILES"].ToString();
                        textBoxX17.Text = DS.Tables[0].Rows[0]["RUN_DAY"].ToString();
                    }

                    #region 返修情况

                    // Table 1 holds the stored repair rows. If it is empty, the list loaded
                    // earlier stays bound, so a record with no repairs still shows a grid the user
                    // can add to.
                    if (DS.Tables[1].Rows.Count > 0)
                    {
                        DT2 = DS.Tables[1];
                        this.gridControlWeiXiuXiangMu.DataSource = DT2;
                    }

                    #endregion

                }
            }
            else
            {
                //增加，自动生成单号
                try
                {
                    // textBoxX2 is a hidden text box passed to the number generator. Any exception
                    // is swallowed, and the label then keeps the text it already had.
                    labelX45.Text = DBA.GetNewBillNumber(SystemConfigType.二级合格证单号, textBoxX2);
                }
                catch { }
            }
        }

        private void toolStripButton_close_Click(object sender, System.EventArgs e)
        {
            this.Close();
        }

        private void buttonX1_Click(object sender, System.EventArgs e)
        {

        }

        private void look_unit_EditValueChanged(object sender, System.EventArgs e)
        {
            // The read-only customer field on the copy panel shows the lookup's display text
            // (COMPANY_NAME), not its COMPANY_ID value.
            this.textBoxX15.Text = look_unit.Text; //单位
        }

        private void look_NUMBER_PLATE_EditValueChanged(object sender, System.EventArgs e)
        {
            // Matching compares values as strings, so a lookup value of 15 and a row VEHICLE_ID of
            // 15 both become "15" and match even if their numeric types differ. If EditValue is
            // null, ToString throws and the catch skips everything, including the plate mirror.
            try
            {
                if (dt_chepai != null)
                {
                    // Every row is checked, with no early exit. If two rows shared a VEHICLE_ID,
                    // the last one would win.
                    for (int i = 0; i < dt_chepai.Rows.Count; i++)
                    {
                        if (look_NUMBER_PLATE.EditValue.ToString() == dt_chepai.Rows[i]["VEHICLE_ID"].ToString())
                        {
                            if (dt_chepai.Rows[i]["VEHICLE_MODEL_ID"] != null)
                            {
                                // Setting the model lookup raises look_chexing_EditValueChanged,
                                // which copies the model name to the copy panel.
                                look_chexing.EditValue = dt_chepai.Rows[i]["VEHICLE_MODEL_ID"];
                            }

                            if (dt_chepai.Rows[i]["VEHICLE_ENGINE_NUM"] != null)
                            {
                                // textBoxX3 and textBoxX4 are read-only, so this handler is their
                                // only source. Their TextChanged handlers pass the values on to
                                // the copy panel.
                                textBoxX3.Text = dt_chepai.Rows[i]["VEHICLE_ENGINE_NUM"].ToString();
                            }

                            if (dt_chepai.Rows[i]["VEHICLE_CHASSIS"] != null)
                            {
                                textBoxX4.Text = dt_chepai.Rows[i]["VEHICLE_CHASSIS"].ToString();
                            }
                        }
                    }

                    // Runs after the scan whether or not a row matched, so the copy panel always
                    // shows the typed plate text.
                    textBoxX14.Text = look_NUMBER_PLATE.Text;//车牌号码
                }
            }
            catch { }
        }

        private void look_chexing_EditValueChanged(object sender, EventArgs e)
        {
            // Copies the display text (VEHICLE_MODEL_NAME), not the model id.
            textBoxX13.Text = look_chexing.Text;   //车型
        }

        private void textBoxX3_TextChanged(object sender, EventArgs e)
        {
            // This group of handlers keeps the copy panel in step with the stub one field at a
            // time: engine, chassis, vehicle category, contract number and exit mileage.
            textBoxX12.Text = textBoxX3.Text; //发动机
        }

        private void textBoxX4_TextChanged(object sender, EventArgs e)
        {
            textBoxX11.Text = textBoxX4.Text; //底盘
        }

        private void textBoxX7_TextChanged(object sender, EventArgs e)
        {
            textBoxX10.Text = textBoxX7.Text; //车辆类别
        }

        private void textBoxX6_TextChanged(object sender, EventArgs e)
        {
            textBoxX9.Text = textBoxX6.Text; //维修编号
        }

        private void textBoxX5_TextChanged(object sender, EventArgs e)
        {
            textBoxX8.Text = textBoxX5.Text; //出厂里程值
        }

        private void labelX45_TextChanged(object sender, EventArgs e)
        {
            // The stub, the copy and the warranty card each show the number, so every change,
            // whether loaded, generated or regenerated on save, reaches all three.
            labelX19.Text = labelX45.Text;
            labelX47.Text = labelX45.Text;
        }

        #region 二级维护

        /// <summary>
        /// 保存
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void toolStripButton_add_Click(object sender, EventArgs e)
        {
            // If no transaction DBA is returned, the whole handler does nothing and the form stays
            // open. ReturnV receives the id of a newly added certificate; ReturnV2 is passed to
            // each repair insert.
            TDBA tDBA = GLOBAL.s_CurrentDBA.GetNewTransactionDBA();
            ReturnValue ReturnV = new ReturnValue();//二维质量合格证
            ReturnValue ReturnV2 = new ReturnValue(); //返修情况

            // Pushes any cell still being edited, and the row holding it, into DT2. Without this
            // the last typed value, or a new row in the bottom new-item row, would not be in DT2
            // when the rows are read below.
            this.gridView1.CloseEditor();
            this.gridView1.UpdateCurrentRow();

            if (tDBA != null)
            {
                tDBA.BeginTransaction();

                try
                {
                    // Required fields are checked in form order. The first empty one gets a
                    // message and the focus, and the handler returns before any procedure runs.
                    // Text fields are trimmed first, so spaces alone count as empty.
                    if (string.IsNullOrEmpty(look_unit.Text))
                    {
                        MsgBox.Show("托修方不能为空！");
                        this.look_unit.Focus();
                        return;
                    }

                    if (string.IsNullOrEmpty(look_NUMBER_PLATE.Text))
                    {
                        MsgBox.Show("车牌号不能为空！");
                        this.look_NUMBER_PLATE.Focus();
                        return;
                    }

                    if (string.IsNullOrEmpty(textBoxX7.Text.Trim().ToString()))
                    {
                        MsgBox.Show("车辆类别不能为空！");
                        this.textBoxX7.Focus();
                        return;
                    }

                    if (string.IsNullOrEmpty(textBoxX6.Text.Trim().ToString()))
                    {
                        MsgBox.Show("维修编号不能为空！");
                        this.textBoxX6.Focus();
                        return;
                    }

                    if (string.IsNullOrEmpty(textBoxX5.Text.Trim().ToString()))
                    {
                        MsgBox.Show("出厂里程值不能为空！");
                        this.textBoxX5.Focus();
                        return;
                    }

                    if (string.IsNullOrEmpty(textBoxX1.Text.Trim().ToString()))
                    {
                        MsgBox.Show("维修发票号不能为空！");
                        this.textBoxX1.Focus();
                        return;
                    }

                    // Blank days and mileage are written back as "0", so the procedures get "0"
                    // and the user sees it too.
                    if (string.IsNullOrEmpty(textBoxX16.Text.Trim().ToString()))
                    {
                        textBoxX16.Text = "0";
                    }

                    if (string.IsNullOrEmpty(textBoxX17.Text.Trim().ToString()))
                    {
                        textBoxX17.Text = "0";
                    }

                    if (_sate == "2")
                    {
                        //操作!
                        if (tDBA.ExecuteNonQuery("PETS_CERTIFICATION_UPDATE",
                             _corpNO,
                             labelX45.Text,
                             GLOBAL.s_CurrentUserSession.RepairStationID,
                             look_unit.EditValue,
                              look_NUMBER_PLATE.EditValue,
                               textBoxX7.Text,
                               textBoxX6.Text,
                               textBoxX1.Text,
                               textBoxX5.Text,
                               textBoxX16.Text,
                               textBoxX17.Text,
                               GLOBAL.s_CurrentUserSession.UserID) == null)
                        {
                            MsgBox.Show("基本信息更改失败！");
                            tDBA.RollbackTransaction();
                            return;
                        }

                        #region 返修情况

                        if (DT2 != null && DT2.Rows.Count > 0)
                        {
                            // Only rows marked Added or Modified are sent; any other state is
                            // skipped. For example, if a user types one new row and changes one
                            // loaded row, that makes one REPAIR_PROJECT_ADD and one
                            // REPAIR_PROJECT_UPDATE call.
                            foreach (DataRow dataRows in DT2.Rows)
                            {
                                if (dataRows.RowState == DataRowState.Added)
                                {
                                    //返修登记
                                    if (tDBA.ExecuteNonQuery("REPAIR_PROJECT_ADD",
                                        ReturnV2,
                                         _corpNO,
                                        dataRows["REPAIR_COUNT"],
                                        dataRows["REPAIR_PROJECT"],
                                        dataRows["REPAIR_DATE"],
                                        dataRows["END_DATE"],
                                        dataRows["LINKMAN_NAME"],
                                        dataRows["USER_NAME"]) == null)
                                    {
                                        MsgBox.Show("返修情况登记失败！");
                                        tDBA.RollbackTransaction();
                                        return;
                                    }

                                }
                                else if (dataRows.RowState == DataRowState.Modified)
                                {
                                    //REPAIR_PROJECT_UPDATE
                                    if (tDBA.ExecuteNonQuery("REPAIR_PROJECT_UPDATE",
                                      dataRows["REPAIR_ID"],
                                         _corpNO,
                                        dataRows["REPAIR_COUNT"],
                                        dataRows["REPAIR_PROJECT"],
                                        dataRows["REPAIR_DATE"],
                                        dataRows["END_DATE"],
                                        dataRows["LINKMAN_NAME"],
                                        dataRows["USER_NAME"]) == null)
                                    {
                                        MsgBox.Show("返修情况修改失败！");
                                        tDBA.RollbackTransaction();
                                        return;
                                    }
                                }
                            }
                        }
                        #endregion
                    }
                    else
                    {
                        //检查这个单号是否已经存在
                        int Cont = Convert.ToInt32(tDBA.ExecuteScalar("PETS_CERTIFICATION_EXIT", labelX45.Text));
                        if (Cont > 0)
                        {
                            // The new number is taken and the save goes on with it, without a
                            // second existence check. The user is told the number changed.
                            labelX45.Text = CarNo + "NO " + DBA.GetNewBillNumber(SystemConfigType.二级合格证单号, textBoxX2);
                            MsgBox.Show("此二级合格证单号已经存在，系统已重新给你分配二级合格证单号！", "提示信息！");
                        }

                        //添加 //返回刚添加的质量合格证ID
                        if (tDBA.ExecuteNonQuery("PETS_CERTIFICATION_ADD", ReturnV,
                           labelX45.Text,
                           GLOBAL.s_CurrentUserSession.RepairStationID,
                           look_unit.EditValue,
                              look_NUMBER_PLATE.EditValue,
                               textBoxX7.Text,
                               textBoxX6.Text,
                               textBoxX1.Text,
                               textBoxX5.Text,
                               textBoxX16.Text,
                               textBoxX17.Text,
                               GLOBAL.s_CurrentUserSession.UserID) == null)
                        {
                            MsgBox.Show("基本信息登记失败！");
                            tDBA.RollbackTransaction();
                            return;
                        }

                        #region 返修情况

                        if (DT2 != null && DT2.Rows.Count > 0)
                        {
                            // On the add path every row in DT2 is inserted whatever its RowState,
                            // because none of them are stored yet.
                            foreach (DataRow dataRows in DT2.Rows)
                            {
                                //返修登记
                                if (tDBA.ExecuteNonQuery("REPAIR_PROJECT_ADD",
                                    ReturnV2,
                                    ReturnV.LongValue,
                                    dataRows["REPAIR_COUNT"],
                                    dataRows["REPAIR_PROJECT"],
                                    dataRows["REPAIR_DATE"],
                                    dataRows["END_DATE"],
                                    dataRows["LINKMAN_NAME"],
                                    dataRows["USER_NAME"]) == null)
                                {
                                    MsgBox.Show("返修情况登记失败！");
                                    tDBA.RollbackTransaction();
                                    return;
                                }
                            }
                        }
                        #endregion
                    }

                }
                catch (Exception ex)
                {
                    // Any exception from validation or the procedures ends here. The transaction
                    // is rolled back and the form stays open so the user can try again.
                    MsgBox.Show("登记出错，错误信息：" + ex.Message);
                    tDBA.RollbackTransaction();
                    return;
                }

                // Reached only when no branch returned early, so the header and all repair rows
                // are committed together.
                tDBA.CommitTransaction();

                MsgBox.Show("登记成功！");
                this.Close();
            }
        }

        #endregion

        #region IDisposable 成员

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                // Frees the components container if there is one; the base call then disposes the
                // form and its controls.
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion

        #region 窗体设计器生成的代码

        /// <summary>
        /// Lays out the title bar and three 528-pixel-high panels side by side. The left stub holds
        /// the editable inputs, the middle panel has read-only mirrors of them, and the right card
        /// holds the repair grid, invoice number and RUN_MILES and RUN_DAY boxes. It also wires the
        /// Load, Save, Close, lookup and TextChanged handlers that the code above depends on.
        /// </summary>
        private void InitializeComponent()
        {
            this.toolStrip2 = new System.Windows.Forms.ToolStrip();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButton_add = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButton_close = new System.Windows.Forms.ToolStripButton();
            this.panelEx1 = new DevComponents.DotNetBar.PanelEx();
            this.lblTitle = new DevComponents.DotNetBar.LabelX();
            this.panelEx2 = new DevComponents.DotNetBar.PanelEx();
            this.textBoxX2 = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.look_chexing = new DevExpress.XtraEditors.GridLookUpEdit();
            this.gridLookUpEdit_CheXing = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn61 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn62 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn63 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn64 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.look_NUMBER_PLATE = new DevExpress.XtraEditors.GridLookUpEdit();
            this.gridView_chepai = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn65 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn66 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn67 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.look_unit = new DevExpress.XtraEditors.GridLookUpEdit();
            this.gridView_unint = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn68 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn69 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn70 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.labelX3 = new DevComponents.DotNetBar.LabelX();
            this.labelX45 = new DevComponents.DotNetBar.LabelX();
            this.labelX18 = new DevComponents.DotNetBar.LabelX();
            this.labelX15 = new DevComponents.DotNetBar.LabelX();
            this.labelX2 = new DevComponents.DotNetBar.LabelX();
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.labelX17 = new DevComponents.DotNetBar.LabelX();
            this.labelX16 = new DevComponents.DotNetBar.LabelX();
            this.labelX14 = new DevComponents.DotNetBar.LabelX();
            this.textBoxX5 = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX11 = new DevComponents.DotNetBar.LabelX();
            this.textBoxX6 = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX12 = new DevComponents.DotNetBar.LabelX();
            this.textBoxX7 = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX13 = new DevComponents.DotNetBar.LabelX();
            this.textBoxX4 = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX10 = new DevComponents.DotNetBar.LabelX();
            this.textBoxX3 = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX9 = new DevComponents.DotNetBar.LabelX();
            this.labelX8 = new DevComponents.DotNetBar.LabelX();
            this.labelX7 = new DevComponents.DotNetBar.LabelX();
            this.labelX6 = new DevComponents.DotNetBar.LabelX();
            this.panelEx4 = new DevComponents.DotNetBar.PanelEx();
            this.textBoxX1 = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX5 = new DevComponents.DotNetBar.LabelX();
            this.labelX47 = new DevComponents.DotNetBar.LabelX();
            this.gridControlWeiXiuXiangMu = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn6 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.labelX44 = new DevComponents.DotNetBar.LabelX();
            this.labelX35 = new DevComponents.DotNetBar.LabelX();
            this.labelX43 = new DevComponents.DotNetBar.LabelX();
            this.labelX42 = new DevComponents.DotNetBar.LabelX();
            this.labelX41 = new DevComponents.DotNetBar.LabelX();
            this.textBoxX17 = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.textBoxX16 = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX40 = new DevComponents.DotNetBar.LabelX();
            this.labelX39 = new DevComponents.DotNetBar.LabelX();
            this.labelX38 = new DevComponents.DotNetBar.LabelX();
            this.labelX37 = new DevComponents.DotNetBar.LabelX();
            this.labelX36 = new DevComponents.DotNetBar.LabelX();
            this.labelX34 = new DevComponents.DotNetBar.LabelX();
            this.panelEx3 = new DevComponents.DotNetBar.PanelEx();
            this.labelX4 = new DevComponents.DotNetBar.LabelX();
            this.labelX19 = new DevComponents.DotNetBar.LabelX();
            this.labelX20 = new DevComponents.DotNetBar.LabelX();
            this.labelX21 = new DevComponents.DotNetBar.LabelX();
            this.labelX22 = new DevComponents.DotNetBar.LabelX();
            this.labelX23 = new DevComponents.DotNetBar.LabelX();
            this.labelX24 = new DevComponents.DotNetBar.LabelX();
            this.labelX25 = new DevComponents.DotNetBar.LabelX();
            this.labelX26 = new DevComponents.DotNetBar.LabelX();
            this.textBoxX8 = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX27 = new DevComponents.DotNetBar.LabelX();
            this.textBoxX9 = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX28 = new DevComponents.DotNetBar.LabelX();
            this.textBoxX10 = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX29 = new DevComponents.DotNetBar.LabelX();
            this.textBoxX11 = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX30 = new DevComponents.DotNetBar.LabelX();
            this.textBoxX12 = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX31 = new DevComponents.DotNetBar.LabelX();
            this.textBoxX13 = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX32 = new DevComponents.DotNetBar.LabelX();
            this.textBoxX14 = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX33 = new DevComponents.DotNetBar.LabelX();
            this.textBoxX15 = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX46 = new DevComponents.DotNetBar.LabelX();
            this.toolStrip2.SuspendLayout();
            this.panelEx1.SuspendLayout();
            this.panelEx2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.look_chexing.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridLookUpEdit_CheXing)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.look_NUMBER_PLATE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView_chepai)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.look_unit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView_unint)).BeginInit();
            this.panelEx4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlWeiXiuXiangMu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            this.panelEx3.SuspendLayout();
            this.SuspendLayout();
            // 
            // toolStrip2
            // 
            this.toolStrip2.BackColor = System.Drawing.Color.Transparent;
            this.toolStrip2.CanOverflow = false;
            this.toolStrip2.Font = new System.Drawing.Font("Tahoma", 10F);
            this.toolStrip2.ImageScalingSize = new System.Drawing.Size(32, 32);
            this.toolStrip2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripSeparator1,
            this.toolStripButton_add,
            this.toolStripSeparator5,
            this.toolStripButton_close});
            this.toolStrip2.Location = new System.Drawing.Point(0, 0);
            this.toolStrip2.Name = "toolStrip2";
            this.toolStrip2.Size = new System.Drawing.Size(870, 39);
            this.toolStrip2.TabIndex = 446;
            this.toolStrip2.Text = "修改";
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 39);
            // 
            // toolStripButton_add
            // 
            this.toolStripButton_add.Image = global::GMIS_Client.Properties.Resources.保存32;
            this.toolStripButton_add.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton_add.Name = "toolStripButton_add";
            this.toolStripButton_add.Size = new System.Drawing.Size(72, 36);
            this.toolStripButton_add.Text = "保存";
            this.toolStripButton_add.Click += new System.EventHandler(this.toolStripButton_add_Click);
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            this.toolStripSeparator5.Size = new System.Drawing.Size(6, 39);
            // 
            // toolStripButton_close
            // 
            this.toolStripButton_close.Image = global::GMIS_Client.Properties.Resources.close;
            this.toolStripButton_close.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton_close.Name = "toolStripButton_close";
            this.toolStripButton_close.Size = new System.Drawing.Size(72, 36);
            this.toolStripButton_close.Text = "关闭";
            this.toolStripButton_close.Click += new System.EventHandler(this.toolStripButton_close_Click);
            // 
            // panelEx1
            // 
            this.panelEx1.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx1.ColorScheme.ItemDesignTimeBorder = System.Drawing.Color.Black;
            this.panelEx1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.panelEx1.Controls.Add(this.lblTitle);
            this.panelEx1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelEx1.Location = new System.Drawing.Point(0, 39);
            this.panelEx1.Name = "panelEx1";
            this.panelEx1.Size = new System.Drawing.Size(870, 36);
            this.panelEx1.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx1.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx1.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelEx1.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx1.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx1.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx1.Style.GradientAngle = 90;
            this.panelEx1.TabIndex = 448;
            // 
            // lblTitle
            // 
            this.lblTitle.BackColor = System.Drawing.Color.Transparent;
            this.lblTitle.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblTitle.Font = new System.Drawing.Font("黑体", 21.75F, System.Drawing.FontStyle.Bold);
            this.lblTitle.ForeColor = System.Drawing.Color.Blue;
            this.lblTitle.Location = new System.Drawing.Point(0, 0);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new System.Drawing.Size(870, 36);
            this.lblTitle.TabIndex = 74;
            this.lblTitle.Text = "二级维护合格证";
            this.lblTitle.TextAlignment = System.Drawing.StringAlignment.Center;
            // 
            // panelEx2
            // 
            this.panelEx2.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx2.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.panelEx2.Controls.Add(this.textBoxX2);
            this.panelEx2.Controls.Add(this.look_chexing);
            this.panelEx2.Controls.Add(this.look_NUMBER_PLATE);
            this.panelEx2.Controls.Add(this.look_unit);
            this.panelEx2.Controls.Add(this.labelX3);
            this.panelEx2.Controls.Add(this.labelX45);
            this.panelEx2.Controls.Add(this.labelX18);
            this.panelEx2.Controls.Add(this.labelX15);
            this.panelEx2.Controls.Add(this.labelX2);
            this.panelEx2.Controls.Add(this.labelX1);
            this.panelEx2.Controls.Add(this.labelX17);
            this.panelEx2.Controls.Add(this.labelX16);
            this.panelEx2.Controls.Add(this.labelX14);
            this.panelEx2.Controls.Add(this.textBoxX5);
            this.panelEx2.Controls.Add(this.labelX11);
            this.panelEx2.Controls.Add(this.textBoxX6);
            this.panelEx2.Controls.Add(this.labelX12);
            this.panelEx2.Controls.Add(this.textBoxX7);
            this.panelEx2.Controls.Add(this.labelX13);
            this.panelEx2.Controls.Add(this.textBoxX4);
            this.panelEx2.Controls.Add(this.labelX10);
            this.panelEx2.Controls.Add(this.textBoxX3);
            this.panelEx2.Controls.Add(this.labelX9);
            this.panelEx2.Controls.Add(this.labelX8);
            this.panelEx2.Controls.Add(this.labelX7);
            this.panelEx2.Controls.Add(this.labelX6);
            this.panelEx2.Location = new System.Drawing.Point(0, 74);
            this.panelEx2.Name = "panelEx2";
            this.panelEx2.Size = new System.Drawing.Size(319, 528);
            this.panelEx2.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx2.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx2.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelEx2.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx2.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx2.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx2.Style.GradientAngle = 90;
            this.panelEx2.TabIndex = 449;
            // 
            // textBoxX2
            // 
            this.textBoxX2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxX2.Border.Class = "TextBoxBorder";
            this.textBoxX2.Location = new System.Drawing.Point(12, 7);
            this.textBoxX2.Name = "textBoxX2";
            this.textBoxX2.Size = new System.Drawing.Size(18, 21);
            this.textBoxX2.TabIndex = 486;
            this.textBoxX2.Visible = false;
            // 
            // look_chexing
            // 
            this.look_chexing.EditValue = "";
            this.look_chexing.Location = new System.Drawing.Point(87, 123);
            this.look_chexing.Name = "look_chexing";
            this.look_chexing.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.look_chexing.Properties.MultiColumnsLookup = "VEHICLE_MODEL_NAME,VEHICLE_MODEL_PY_NAME";
            this.look_chexing.Properties.NullText = "";
            this.look_chexing.Properties.PopupFormMinSize = new System.Drawing.Size(200, 0);
            this.look_chexing.Properties.ShowFooter = false;
            this.look_chexing.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.look_chexing.Properties.View = this.gridLookUpEdit_CheXing;
            this.look_chexing.Size = new System.Drawing.Size(212, 21);
            this.look_chexing.TabIndex = 477;
            this.look_chexing.EditValueChanged += new System.EventHandler(this.look_chexing_EditValueChanged);
            // 
            // gridLookUpEdit_CheXing
            // 
            this.gridLookUpEdit_CheXing.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn61,
            this.gridColumn62,
            this.gridColumn63,
            this.gridColumn64});
            this.gridLookUpEdit_CheXing.DetailHeight = 200;
            this.gridLookUpEdit_CheXing.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridLookUpEdit_CheXing.GroupRowHeight = 10;
            this.gridLookUpEdit_CheXing.Name = "gridLookUpEdit_CheXing";
            this.gridLookUpEdit_CheXing.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridLookUpEdit_CheXing.OptionsView.ShowGroupPanel = false;
            // 
            // gridColumn61
            // 
            this.gridColumn61.Caption = "车型";
            this.gridColumn61.FieldName = "VEHICLE_MODEL_NAME";
            this.gridColumn61.Name = "gridColumn61";
            this.gridColumn61.Visible = true;
            this.gridColumn61.VisibleIndex = 0;
            // 
            // gridColumn62
            // 
            this.gridColumn62.Caption = "车型等级";
            this.gridColumn62.FieldName = "VEHICLE_GRADE";
            this.gridColumn62.Name = "gridColumn62";
            // 
            // gridColumn63
            // 
            this.gridColumn63.Caption = "车型等级";
            this.gridColumn63.FieldName = "VEHICLE_GRADE1";
            this.gridColumn63.Name = "gridColumn63";
            this.gridColumn63.Visible = true;
            this.gridColumn63.VisibleIndex = 1;
            // 
            // gridColumn64
            // 
            this.gridColumn64.Caption = "车型id";
            this.gridColumn64.FieldName = "VEHICLE_MODEL_ID";
            this.gridColumn64.Name = "gridColumn64";
            // 
            // look_NUMBER_PLATE
            // 
            this.look_NUMBER_PLATE.EditValue = "";
            this.look_NUMBER_PLATE.Location = new System.Drawing.Point(87, 93);
            this.look_NUMBER_PLATE.Name = "look_NUMBER_PLATE";
            this.look_NUMBER_PLATE.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton("fff", DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.look_NUMBER_PLATE.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.look_NUMBER_PLATE.Properties.MultiColumnsLookup = "VEHICLE_NUMBER_PLATE,VEHICLE_MODEL_PY_NAME";
            this.look_NUMBER_PLATE.Properties.NullText = "";
            this.look_NUMBER_PLATE.Properties.PopupFormMinSize = new System.Drawing.Size(200, 0);
            this.look_NUMBER_PLATE.Properties.ShowFooter = false;
            this.look_NUMBER_PLATE.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.look_NUMBER_PLATE.Properties.View = this.gridView_chepai;
            this.look_NUMBER_PLATE.Size = new System.Drawing.Size(212, 21);
            this.look_NUMBER_PLATE.TabIndex = 476;
            this.look_NUMBER_PLATE.EditValueChanged += new System.EventHandler(this.look_NUMBER_PLATE_EditValueChanged);
            // 
            // gridView_chepai
            // 
            this.gridView_chepai.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn65,
            this.gridColumn66,
            this.gridColumn67});
            this.gridView_chepai.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridView_chepai.Name = "gridView_chepai";
            this.gridView_chepai.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView_chepai.OptionsView.ShowGroupPanel = false;
            // 
            // gridColumn65
            // 
            this.gridColumn65.Caption = "车牌号";
            this.gridColumn65.FieldName = "VEHICLE_NUMBER_PLATE";
            this.gridColumn65.Name = "gridColumn65";
            this.gridColumn65.Visible = true;
            this.gridColumn65.VisibleIndex = 0;
            // 
            // gridColumn66
            // 
            this.gridColumn66.Caption = "车辆id";
            this.gridColumn66.FieldName = "VEHICLE_ID";
            this.gridColumn66.Name = "gridColumn66";
            // 
            // gridColumn67
            // 
            this.gridColumn67.Caption = "车型";
            this.gridColumn67.FieldName = "VEHICLE_MODEL_NAME";
            this.gridColumn67.Name = "gridColumn67";
            this.gridColumn67.Visible = true;
            this.gridColumn67.VisibleIndex = 1;
            // 
            // look_unit
            // 
            this.look_unit.EditValue = "";
            this.look_unit.Location = new System.Drawing.Point(87, 65);
            this.look_unit.Name = "look_unit";
            this.look_unit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.look_unit.Properties.MultiColumnsLookup = "COMPANY_NAME,COMPANY_PY_NAME,LINKMAN_PHONE";
            this.look_unit.Properties.NullText = "";
            this.look_unit.Properties.PopupFormMinSize = new System.Drawing.Size(200, 0);
            this.look_unit.Properties.ShowFooter = false;
            this.look_unit.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.look_unit.Properties.View = this.gridView_unint;
            this.look_unit.Size = new System.Drawing.Size(212, 21);
            this.look_unit.TabIndex = 475;
            this.look_unit.EditValueChanged += new System.EventHandler(this.look_unit_EditValueChanged);
            // 
            // gridView_unint
            // 
            this.gridView_unint.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn68,
            this.gridColumn69,
            this.gridColumn70});
            this.gridView_unint.DetailHeight = 200;
            this.gridView_unint.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridView_unint.GroupRowHeight = 10;
            this.gridView_unint.Name = "gridView_unint";
            this.gridView_unint.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView_unint.OptionsView.ShowGroupPanel = false;
            // 
            // gridColumn68
            // 
            this.gridColumn68.Caption = "单位id";
            this.gridColumn68.FieldName = "COMPANY_ID";
            this.gridColumn68.Name = "gridColumn68";
            // 
            // gridColumn69
            // 
            this.gridColumn69.Caption = "公司名称";
            this.gridColumn69.FieldName = "COMPANY_NAME";
            this.gridColumn69.Name = "gridColumn69";
            this.gridColumn69.Visible = true;
            this.gridColumn69.VisibleIndex = 0;
            // 
            // gridColumn70
            // 
            this.gridColumn70.Caption = "联系电话";
            this.gridColumn70.FieldName = "LINKMAN_PHONE";
            this.gridColumn70.Name = "gridColumn70";
            this.gridColumn70.Visible = true;
            this.gridColumn70.VisibleIndex = 1;
            // 
            // labelX3
            // 
            this.labelX3.BackColor = System.Drawing.Color.Transparent;
            this.labelX3.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelX3.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelX3.Location = new System.Drawing.Point(118, 27);
            this.labelX3.Name = "labelX3";
            this.labelX3.Size = new System.Drawing.Size(83, 22);
            this.labelX3.TabIndex = 449;
            this.labelX3.Text = "  存          根  ";
            // 
            // labelX45
            // 
            this.labelX45.AutoSize = true;
            this.labelX45.BackColor = System.Drawing.Color.Transparent;
            this.labelX45.Font = new System.Drawing.Font("宋体", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelX45.ForeColor = System.Drawing.Color.Red;
            this.labelX45.Location = new System.Drawing.Point(97, 5);
            this.labelX45.Name = "labelX45";
            this.labelX45.Size = new System.Drawing.Size(123, 19);
            this.labelX45.TabIndex = 474;
            this.labelX45.Text = "川M NO 00220201";
            this.labelX45.TextChanged += new System.EventHandler(this.labelX45_TextChanged);
            // 
            // labelX18
            // 
            this.labelX18.AutoSize = true;
            this.labelX18.BackColor = System.Drawing.Color.Transparent;
            this.labelX18.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelX18.Location = new System.Drawing.Point(3, 507);
            this.labelX18.Name = "labelX18";
            this.labelX18.Size = new System.Drawing.Size(74, 16);
            this.labelX18.TabIndex = 473;
            this.labelX18.Text = "接车日期：";
            // 
            // labelX15
            // 
            this.labelX15.AutoSize = true;
            this.labelX15.BackColor = System.Drawing.Color.Transparent;
            this.labelX15.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelX15.Location = new System.Drawing.Point(3, 476);
            this.labelX15.Name = "labelX15";
            this.labelX15.Size = new System.Drawing.Size(208, 16);
            this.labelX15.TabIndex = 472;
            this.labelX15.Text = "托修方接车人：                  (签字)";
            // 
            // labelX2
            // 
            this.labelX2.AutoSize = true;
            this.labelX2.BackColor = System.Drawing.Color.Transparent;
            this.labelX2.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelX2.Location = new System.Drawing.Point(156, 438);
            this.labelX2.Name = "labelX2";
            this.labelX2.Size = new System.Drawing.Size(74, 16);
            this.labelX2.TabIndex = 471;
            this.labelX2.Text = "出厂日期：";
            // 
            // labelX1
            // 
            this.labelX1.AutoSize = true;
            this.labelX1.BackColor = System.Drawing.Color.Transparent;
            this.labelX1.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelX1.Location = new System.Drawing.Point(3, 438);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new System.Drawing.Size(74, 16);
            this.labelX1.TabIndex = 470;
            this.labelX1.Text = "进厂日期：";
            // 
            // labelX17
            // 
            this.labelX17.BackColor = System.Drawing.Color.Transparent;
            this.labelX17.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelX17.Location = new System.Drawing.Point(181, 386);
            this.labelX17.Name = "labelX17";
            this.labelX17.Size = new System.Drawing.Size(130, 20);
            this.labelX17.TabIndex = 469;
            this.labelX17.Text = "承 修 单 位：(盖章)";
            // 
            // labelX16
            // 
            this.labelX16.BackColor = System.Drawing.Color.Transparent;
            this.labelX16.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelX16.Location = new System.Drawing.Point(181, 343);
            this.labelX16.Name = "labelX16";
            this.labelX16.Size = new System.Drawing.Size(125, 16);
            this.labelX16.TabIndex = 468;
            this.labelX16.Text = "质量检验员：(盖章)";
            // 
            // labelX14
            // 
            this.labelX14.BackColor = System.Drawing.Color.Transparent;
            this.labelX14.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelX14.Location = new System.Drawing.Point(12, 301);
            this.labelX14.Name = "labelX14";
            this.labelX14.Size = new System.Drawing.Size(304, 20);
            this.labelX14.TabIndex = 466;
            this.labelX14.Text = "      该车按维修合同维修，经检验合格,准予出厂。";
            // 
            // textBoxX5
            // 
            this.textBoxX5.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxX5.Border.Class = "TextBoxBorder";
            this.textBoxX5.Location = new System.Drawing.Point(87, 262);
            this.textBoxX5.Name = "textBoxX5";
            this.textBoxX5.Size = new System.Drawing.Size(212, 21);
            this.textBoxX5.TabIndex = 465;
            this.textBoxX5.TextChanged += new System.EventHandler(this.textBoxX5_TextChanged);
            // 
            // labelX11
            // 
            this.labelX11.BackColor = System.Drawing.Color.Transparent;
            this.labelX11.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelX11.Location = new System.Drawing.Point(8, 261);
            this.labelX11.Name = "labelX11";
            this.labelX11.Size = new System.Drawing.Size(82, 22);
            this.labelX11.TabIndex = 464;
            this.labelX11.Text = "出厂里程值";
            // 
            // textBoxX6
            // 
            this.textBoxX6.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxX6.Border.Class = "TextBoxBorder";
            this.textBoxX6.Location = new System.Drawing.Point(87, 234);
            this.textBoxX6.Name = "textBoxX6";
            this.textBoxX6.Size = new System.Drawing.Size(212, 21);
            this.textBoxX6.TabIndex = 463;
            this.textBoxX6.TextChanged += new System.EventHandler(this.textBoxX6_TextChanged);
            // 
            // labelX12
            // 
            this.labelX12.BackColor = System.Drawing.Color.Transparent;
            this.labelX12.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelX12.Location = new System.Drawing.Point(8, 233);
            this.labelX12.Name = "labelX12";
            this.labelX12.Size = new System.Drawing.Size(92, 22);
            this.labelX12.TabIndex = 462;
            this.labelX12.Text = "维修合同编号";
            // 
            // textBoxX7
            // 
            this.textBoxX7.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxX7.Border.Class = "TextBoxBorder";
            this.textBoxX7.Location = new System.Drawing.Point(87, 206);
            this.textBoxX7.Name = "textBoxX7";
            this.textBoxX7.Size = new System.Drawing.Size(212, 21);
            this.textBoxX7.TabIndex = 461;
            this.textBoxX7.TextChanged += new System.EventHandler(this.textBoxX7_TextChanged);
            // 
            // labelX13
            // 
            this.labelX13.BackColor = System.Drawing.Color.Transparent;
            this.labelX13.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelX13.Location = new System.Drawing.Point(8, 205);
            this.labelX13.Name = "labelX13";
            this.labelX13.Size = new System.Drawing.Size(82, 22);
            this.labelX13.TabIndex = 460;
            this.labelX13.Text = "车 辆 类 别";
            // 
            // textBoxX4
            // 
            this.textBoxX4.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxX4.Border.Class = "TextBoxBorder";
            this.textBoxX4.Location = new System.Drawing.Point(87, 178);
            this.textBoxX4.Name = "textBoxX4";
            this.textBoxX4.ReadOnly = true;
            this.textBoxX4.Size = new System.Drawing.Size(212, 21);
            this.textBoxX4.TabIndex = 459;
            this.textBoxX4.TextChanged += new System.EventHandler(this.textBoxX4_TextChanged);
            // 
            // labelX10
            // 
            this.labelX10.BackColor = System.Drawing.Color.Transparent;
            this.labelX10.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelX10.Location = new System.Drawing.Point(8, 177);
            this.labelX10.Name = "labelX10";
            this.labelX10.Size = new System.Drawing.Size(82, 22);
            this.labelX10.TabIndex = 458;
            this.labelX10.Text = "底盘(车身)号";
            // 
            // textBoxX3
            // 
            this.textBoxX3.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxX3.Border.Class = "TextBoxBorder";
            this.textBoxX3.Location = new System.Drawing.Point(87, 150);
            this.textBoxX3.Name = "textBoxX3";
            this.textBoxX3.ReadOnly = true;
            this.textBoxX3.Size = new System.Drawing.Size(212, 21);
            this.textBoxX3.TabIndex = 457;
            this.textBoxX3.TextChanged += new System.EventHandler(this.textBoxX3_TextChanged);
            // 
            // labelX9
            // 
            this.labelX9.BackColor = System.Drawing.Color.Transparent;
            this.labelX9.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelX9.Location = new System.Drawing.Point(8, 149);
            this.labelX9.Name = "labelX9";
            this.labelX9.Size = new System.Drawing.Size(82, 22);
            this.labelX9.TabIndex = 456;
            this.labelX9.Text = "发动机型号";
            // 
            // labelX8
            // 
            this.labelX8.BackColor = System.Drawing.Color.Transparent;
            this.labelX8.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelX8.Location = new System.Drawing.Point(8, 121);
            this.labelX8.Name = "labelX8";
            this.labelX8.Size = new System.Drawing.Size(82, 22);
            this.labelX8.TabIndex = 454;
            this.labelX8.Text = "车          型";
            // 
            // labelX7
            // 
            this.labelX7.BackColor = System.Drawing.Color.Transparent;
            this.labelX7.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelX7.Location = new System.Drawing.Point(8, 93);
            this.labelX7.Name = "labelX7";
            this.labelX7.Size = new System.Drawing.Size(82, 22);
            this.labelX7.TabIndex = 452;
            this.labelX7.Text = "车 牌 号 码";
            // 
            // labelX6
            // 
            this.labelX6.BackColor = System.Drawing.Color.Transparent;
            this.labelX6.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelX6.Location = new System.Drawing.Point(8, 65);
            this.labelX6.Name = "labelX6";
            this.labelX6.Size = new System.Drawing.Size(78, 16);
            this.labelX6.TabIndex = 450;
            this.labelX6.Text = "拖    修    方";
            // 
            // panelEx4
            // 
            this.panelEx4.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx4.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.panelEx4.Controls.Add(this.textBoxX1);
            this.panelEx4.Controls.Add(this.labelX5);
            this.panelEx4.Controls.Add(this.labelX47);
            this.panelEx4.Controls.Add(this.gridControlWeiXiuXiangMu);
            this.panelEx4.Controls.Add(this.labelX44);
            this.panelEx4.Controls.Add(this.labelX35);
            this.panelEx4.Controls.Add(this.labelX43);
            this.panelEx4.Controls.Add(this.labelX42);
            this.panelEx4.Controls.Add(this.labelX41);
            this.panelEx4.Controls.Add(this.textBoxX17);
            this.panelEx4.Controls.Add(this.textBoxX16);
            this.panelEx4.Controls.Add(this.labelX40);
            this.panelEx4.Controls.Add(this.labelX39);
            this.panelEx4.Controls.Add(this.labelX38);
            this.panelEx4.Controls.Add(this.labelX37);
            this.panelEx4.Controls.Add(this.labelX36);
            this.panelEx4.Controls.Add(this.labelX34);
            this.panelEx4.Location = new System.Drawing.Point(636, 74);
            this.panelEx4.Name = "panelEx4";
            this.panelEx4.Size = new System.Drawing.Size(234, 528);
            this.panelEx4.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx4.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx4.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelEx4.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx4.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx4.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx4.Style.GradientAngle = 90;
            this.panelEx4.TabIndex = 451;
            // 
            // textBoxX1
            // 
            this.textBoxX1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxX1.Border.Class = "TextBoxBorder";
            this.textBoxX1.Location = new System.Drawing.Point(77, 498);
            this.textBoxX1.Name = "textBoxX1";
            this.textBoxX1.Size = new System.Drawing.Size(154, 21);
            this.textBoxX1.TabIndex = 485;
            // 
            // labelX5
            // 
            this.labelX5.BackColor = System.Drawing.Color.Transparent;
            this.labelX5.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelX5.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelX5.Location = new System.Drawing.Point(77, 27);
            this.labelX5.Name = "labelX5";
            this.labelX5.Size = new System.Drawing.Size(80, 22);
            this.labelX5.TabIndex = 483;
            this.labelX5.Text = "质量保证卡";
            // 
            // labelX47
            // 
            this.labelX47.AutoSize = true;
            this.labelX47.BackColor = System.Drawing.Color.Transparent;
            this.labelX47.Font = new System.Drawing.Font("宋体", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelX47.ForeColor = System.Drawing.Color.Red;
            this.labelX47.Location = new System.Drawing.Point(55, 5);
            this.labelX47.Name = "labelX47";
            this.labelX47.Size = new System.Drawing.Size(123, 19);
            this.labelX47.TabIndex = 484;
            this.labelX47.Text = "川M NO 00220201";
            // 
            // gridControlWeiXiuXiangMu
            // 
            this.gridControlWeiXiuXiangMu.EmbeddedNavigator.Name = "";
            this.gridControlWeiXiuXiangMu.Font = new System.Drawing.Font("宋体", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.gridControlWeiXiuXiangMu.Location = new System.Drawing.Point(0, 321);
            this.gridControlWeiXiuXiangMu.MainView = this.gridView1;
            this.gridControlWeiXiuXiangMu.Name = "gridControlWeiXiuXiangMu";
            this.gridControlWeiXiuXiangMu.Size = new System.Drawing.Size(235, 170);
            this.gridControlWeiXiuXiangMu.TabIndex = 482;
            this.gridControlWeiXiuXiangMu.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // gridView1
            // 
            this.gridView1.BestFitMaxRowCount = 0;
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn1,
            this.gridColumn2,
            this.gridColumn3,
            this.gridColumn4,
            this.gridColumn5,
            this.gridColumn6});
            this.gridView1.GridControl = this.gridControlWeiXiuXiangMu;
            this.gridView1.IndicatorWidth = 30;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsNavigation.EnterMoveNextColumn = true;
            this.gridView1.OptionsView.AutoCalcPreviewLineCount = true;
            this.gridView1.OptionsView.ColumnAutoWidth = false;
            this.gridView1.OptionsView.NewItemRowPosition = DevExpress.XtraGrid.Views.Grid.NewItemRowPosition.Bottom;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            // 
            // gridColumn1
            // 
            this.gridColumn1.Caption = "次数";
            this.gridColumn1.FieldName = "REPAIR_COUNT";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 0;
            // 
            // gridColumn2
            // 
            this.gridColumn2.Caption = "返修项目";
            this.gridColumn2.FieldName = "REPAIR_PROJECT";
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.Visible = true;
            this.gridColumn2.VisibleIndex = 1;
            // 
            // gridColumn3
            // 
            this.gridColumn3.Caption = "返修日期";
            this.gridColumn3.FieldName = "REPAIR_DATE";
            this.gridColumn3.Name = "gridColumn3";
            this.gridColumn3.Visible = true;
            this.gridColumn3.VisibleIndex = 2;
            // 
            // gridColumn4
            // 
            this.gridColumn4.Caption = "修竣日期";
            this.gridColumn4.FieldName = "END_DATE";
            this.gridColumn4.Name = "gridColumn4";
            this.gridColumn4.Visible = true;
            this.gridColumn4.VisibleIndex = 3;
            // 
            // gridColumn5
            // 
            this.gridColumn5.Caption = "送修人";
            this.gridColumn5.FieldName = "LINKMAN_NAME";
            this.gridColumn5.Name = "gridColumn5";
            this.gridColumn5.Visible = true;
            this.gridColumn5.VisibleIndex = 4;
            // 
            // gridColumn6
            // 
            this.gridColumn6.Caption = "质检员";
            this.gridColumn6.FieldName = "USER_NAME";
            this.gridColumn6.Name = "gridColumn6";
            this.gridColumn6.Visible = true;
            this.gridColumn6.VisibleIndex = 5;
            // 
            // labelX44
            // 
            this.labelX44.BackColor = System.Drawing.Color.Transparent;
            this.labelX44.Font = new System.Drawing.Font("Tahoma", 9F);
            this.labelX44.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelX44.Location = new System.Drawing.Point(1, 497);
            this.labelX44.Name = "labelX44";
            this.labelX44.Size = new System.Drawing.Size(90, 24);
            this.labelX44.TabIndex = 481;
            this.labelX44.Text = "维修发票号：";
            // 
            // labelX35
            // 
            this.labelX35.BackColor = System.Drawing.Color.Transparent;
            this.labelX35.Font = new System.Drawing.Font("Tahoma", 9F);
            this.labelX35.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelX35.Location = new System.Drawing.Point(0, 300);
            this.labelX35.Name = "labelX35";
            this.labelX35.Size = new System.Drawing.Size(234, 15);
            this.labelX35.TabIndex = 480;
            this.labelX35.Text = "返修情况记录：";
            this.labelX35.TextLineAlignment = System.Drawing.StringAlignment.Near;
            this.labelX35.WordWrap = true;
            // 
            // labelX43
            // 
            this.labelX43.BackColor = System.Drawing.Color.Transparent;
            this.labelX43.Font = new System.Drawing.Font("Tahoma", 9F);
            this.labelX43.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelX43.Location = new System.Drawing.Point(0, 241);
            this.labelX43.Name = "labelX43";
            this.labelX43.Size = new System.Drawing.Size(234, 15);
            this.labelX43.TabIndex = 479;
            this.labelX43.Text = "限内修竣交托修方。";
            this.labelX43.TextLineAlignment = System.Drawing.StringAlignment.Near;
            this.labelX43.WordWrap = true;
            // 
            // labelX42
            // 
            this.labelX42.BackColor = System.Drawing.Color.Transparent;
            this.labelX42.Font = new System.Drawing.Font("Tahoma", 9F);
            this.labelX42.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelX42.Location = new System.Drawing.Point(0, 220);
            this.labelX42.Name = "labelX42";
            this.labelX42.Size = new System.Drawing.Size(234, 15);
            this.labelX42.TabIndex = 478;
            this.labelX42.Text = "修工料费和工时费，在原维修类别期";
            this.labelX42.TextLineAlignment = System.Drawing.StringAlignment.Near;
            this.labelX42.WordWrap = true;
            // 
            // labelX41
            // 
            this.labelX41.BackColor = System.Drawing.Color.Transparent;
            this.labelX41.Font = new System.Drawing.Font("Tahoma", 9F);
            this.labelX41.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelX41.Location = new System.Drawing.Point(0, 199);
            this.labelX41.Name = "labelX41";
            this.labelX41.Size = new System.Drawing.Size(234, 15);
            this.labelX41.TabIndex = 477;
            this.labelX41.Text = "出厂合格证，由本厂负责包修，免返";
            this.labelX41.TextLineAlignment = System.Drawing.StringAlignment.Near;
            this.labelX41.WordWrap = true;
            // 
            // textBoxX17
            // 
            this.textBoxX17.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxX17.Border.Class = "TextBoxBorder";
            this.textBoxX17.Location = new System.Drawing.Point(3, 129);
            this.textBoxX17.Name = "textBoxX17";
            this.textBoxX17.Size = new System.Drawing.Size(35, 21);
            this.textBoxX17.TabIndex = 476;
            this.textBoxX17.Text = "0";
            // 
            // textBoxX16
            // 
            this.textBoxX16.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxX16.Border.Class = "TextBoxBorder";
            this.textBoxX16.Location = new System.Drawing.Point(86, 107);
            this.textBoxX16.Name = "textBoxX16";
            this.textBoxX16.Size = new System.Drawing.Size(65, 21);
            this.textBoxX16.TabIndex = 475;
            this.textBoxX16.Text = "30";
            // 
            // labelX40
            // 
            this.labelX40.BackColor = System.Drawing.Color.Transparent;
            this.labelX40.Font = new System.Drawing.Font("Tahoma", 9F);
            this.labelX40.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelX40.Location = new System.Drawing.Point(1, 177);
            this.labelX40.Name = "labelX40";
            this.labelX40.Size = new System.Drawing.Size(234, 15);
            this.labelX40.TabIndex = 474;
            this.labelX40.Text = "出现的维修质量问题，凭此卡随竣工";
            this.labelX40.TextLineAlignment = System.Drawing.StringAlignment.Near;
            this.labelX40.WordWrap = true;
            // 
            // labelX39
            // 
            this.labelX39.BackColor = System.Drawing.Color.Transparent;
            this.labelX39.Font = new System.Drawing.Font("Tahoma", 9F);
            this.labelX39.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelX39.Location = new System.Drawing.Point(0, 155);
            this.labelX39.Name = "labelX39";
            this.labelX39.Size = new System.Drawing.Size(234, 15);
            this.labelX39.TabIndex = 473;
            this.labelX39.Text = "规定、合理使用、正常维修的情况下,";
            this.labelX39.TextLineAlignment = System.Drawing.StringAlignment.Near;
            this.labelX39.WordWrap = true;
            // 
            // labelX38
            // 
            this.labelX38.BackColor = System.Drawing.Color.Transparent;
            this.labelX38.Font = new System.Drawing.Font("Tahoma", 9F);
            this.labelX38.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelX38.Location = new System.Drawing.Point(0, 133);
            this.labelX38.Name = "labelX38";
            this.labelX38.Size = new System.Drawing.Size(234, 15);
            this.labelX38.TabIndex = 472;
            this.labelX38.Text = "         日。在托修单位严格执行走合期";
            this.labelX38.TextLineAlignment = System.Drawing.StringAlignment.Near;
            this.labelX38.WordWrap = true;
            // 
            // labelX37
            // 
            this.labelX37.BackColor = System.Drawing.Color.Transparent;
            this.labelX37.Font = new System.Drawing.Font("Tahoma", 9F);
            this.labelX37.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelX37.Location = new System.Drawing.Point(1, 111);
            this.labelX37.Name = "labelX37";
            this.labelX37.Size = new System.Drawing.Size(234, 15);
            this.labelX37.TabIndex = 471;
            this.labelX37.Text = "期为车辆行驶                  万公里或则";
            this.labelX37.TextLineAlignment = System.Drawing.StringAlignment.Near;
            this.labelX37.WordWrap = true;
            // 
            // labelX36
            // 
            this.labelX36.BackColor = System.Drawing.Color.Transparent;
            this.labelX36.Font = new System.Drawing.Font("Tahoma", 9F);
            this.labelX36.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelX36.Location = new System.Drawing.Point(0, 88);
            this.labelX36.Name = "labelX36";
            this.labelX36.Size = new System.Drawing.Size(234, 15);
            this.labelX36.TabIndex = 470;
            this.labelX36.Text = "竣工的车辆实行质量保证，质量保证";
            this.labelX36.TextLineAlignment = System.Drawing.StringAlignment.Near;
            this.labelX36.WordWrap = true;
            // 
            // labelX34
            // 
            this.labelX34.BackColor = System.Drawing.Color.Transparent;
            this.labelX34.Font = new System.Drawing.Font("Tahoma", 9F);
            this.labelX34.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelX34.Location = new System.Drawing.Point(0, 65);
            this.labelX34.Name = "labelX34";
            this.labelX34.Size = new System.Drawing.Size(234, 15);
            this.labelX34.TabIndex = 467;
            this.labelX34.Text = "      该车按维修合同维修，本厂对维修";
            this.labelX34.TextLineAlignment = System.Drawing.StringAlignment.Near;
            this.labelX34.WordWrap = true;
            // 
            // panelEx3
            // 
            this.panelEx3.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx3.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.panelEx3.Controls.Add(this.labelX4);
            this.panelEx3.Controls.Add(this.labelX19);
            this.panelEx3.Controls.Add(this.labelX20);
            this.panelEx3.Controls.Add(this.labelX21);
            this.panelEx3.Controls.Add(this.labelX22);
            this.panelEx3.Controls.Add(this.labelX23);
            this.panelEx3.Controls.Add(this.labelX24);
            this.panelEx3.Controls.Add(this.labelX25);
            this.panelEx3.Controls.Add(this.labelX26);
            this.panelEx3.Controls.Add(this.textBoxX8);
            this.panelEx3.Controls.Add(this.labelX27);
            this.panelEx3.Controls.Add(this.textBoxX9);
            this.panelEx3.Controls.Add(this.labelX28);
            this.panelEx3.Controls.Add(this.textBoxX10);
            this.panelEx3.Controls.Add(this.labelX29);
            this.panelEx3.Controls.Add(this.textBoxX11);
            this.panelEx3.Controls.Add(this.labelX30);
            this.panelEx3.Controls.Add(this.textBoxX12);
            this.panelEx3.Controls.Add(this.labelX31);
            this.panelEx3.Controls.Add(this.textBoxX13);
            this.panelEx3.Controls.Add(this.labelX32);
            this.panelEx3.Controls.Add(this.textBoxX14);
            this.panelEx3.Controls.Add(this.labelX33);
            this.panelEx3.Controls.Add(this.textBoxX15);
            this.panelEx3.Controls.Add(this.labelX46);
            this.panelEx3.Location = new System.Drawing.Point(318, 74);
            this.panelEx3.Name = "panelEx3";
            this.panelEx3.Size = new System.Drawing.Size(319, 528);
            this.panelEx3.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx3.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx3.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelEx3.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx3.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx3.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx3.Style.GradientAngle = 90;
            this.panelEx3.TabIndex = 452;
            // 
            // labelX4
            // 
            this.labelX4.BackColor = System.Drawing.Color.Transparent;
            this.labelX4.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelX4.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelX4.Location = new System.Drawing.Point(113, 27);
            this.labelX4.Name = "labelX4";
            this.labelX4.Size = new System.Drawing.Size(93, 22);
            this.labelX4.TabIndex = 449;
            this.labelX4.Text = "车属单位保管";
            // 
            // labelX19
            // 
            this.labelX19.AutoSize = true;
            this.labelX19.BackColor = System.Drawing.Color.Transparent;
            this.labelX19.Font = new System.Drawing.Font("宋体", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelX19.ForeColor = System.Drawing.Color.Red;
            this.labelX19.Location = new System.Drawing.Point(97, 5);
            this.labelX19.Name = "labelX19";
            this.labelX19.Size = new System.Drawing.Size(123, 19);
            this.labelX19.TabIndex = 474;
            this.labelX19.Text = "川M NO 00220201";
            // 
            // labelX20
            // 
            this.labelX20.AutoSize = true;
            this.labelX20.BackColor = System.Drawing.Color.Transparent;
            this.labelX20.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelX20.Location = new System.Drawing.Point(3, 507);
            this.labelX20.Name = "labelX20";
            this.labelX20.Size = new System.Drawing.Size(74, 16);
            this.labelX20.TabIndex = 473;
            this.labelX20.Text = "接车日期：";
            // 
            // labelX21
            // 
            this.labelX21.AutoSize = true;
            this.labelX21.BackColor = System.Drawing.Color.Transparent;
            this.labelX21.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelX21.Location = new System.Drawing.Point(3, 476);
            this.labelX21.Name = "labelX21";
            this.labelX21.Size = new System.Drawing.Size(208, 16);
            this.labelX21.TabIndex = 472;
            this.labelX21.Text = "托修方接车人：                  (签字)";
            // 
            // labelX22
            // 
            this.labelX22.AutoSize = true;
            this.labelX22.BackColor = System.Drawing.Color.Transparent;
            this.labelX22.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelX22.Location = new System.Drawing.Point(156, 438);
            this.labelX22.Name = "labelX22";
            this.labelX22.Size = new System.Drawing.Size(74, 16);
            this.labelX22.TabIndex = 471;
            this.labelX22.Text = "出厂日期：";
            // 
            // labelX23
            // 
            this.labelX23.AutoSize = true;
            this.labelX23.BackColor = System.Drawing.Color.Transparent;
            this.labelX23.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelX23.Location = new System.Drawing.Point(3, 438);
            this.labelX23.Name = "labelX23";
            this.labelX23.Size = new System.Drawing.Size(74, 16);
            this.labelX23.TabIndex = 470;
            this.labelX23.Text = "进厂日期：";
            // 
            // labelX24
            // 
            this.labelX24.BackColor = System.Drawing.Color.Transparent;
            this.labelX24.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelX24.Location = new System.Drawing.Point(181, 386);
            this.labelX24.Name = "labelX24";
            this.labelX24.Size = new System.Drawing.Size(130, 20);
            this.labelX24.TabIndex = 469;
            this.labelX24.Text = "承 修 单 位：(盖章)";
            // 
            // labelX25
            // 
            this.labelX25.BackColor = System.Drawing.Color.Transparent;
            this.labelX25.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelX25.Location = new System.Drawing.Point(181, 343);
            this.labelX25.Name = "labelX25";
            this.labelX25.Size = new System.Drawing.Size(125, 16);
            this.labelX25.TabIndex = 468;
            this.labelX25.Text = "质量检验员：(盖章)";
            // 
            // labelX26
            // 
            this.labelX26.BackColor = System.Drawing.Color.Transparent;
            this.labelX26.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelX26.Location = new System.Drawing.Point(12, 301);
            this.labelX26.Name = "labelX26";
            this.labelX26.Size = new System.Drawing.Size(304, 20);
            this.labelX26.TabIndex = 466;
            this.labelX26.Text = "      该车按维修合同维修，经检验合格,准予出厂。";
            // 
            // textBoxX8
            // 
            this.textBoxX8.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxX8.Border.Class = "TextBoxBorder";
            this.textBoxX8.Location = new System.Drawing.Point(87, 262);
            this.textBoxX8.Name = "textBoxX8";
            this.textBoxX8.ReadOnly = true;
            this.textBoxX8.Size = new System.Drawing.Size(212, 21);
            this.textBoxX8.TabIndex = 465;
            // 
            // labelX27
            // 
            this.labelX27.BackColor = System.Drawing.Color.Transparent;
            this.labelX27.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelX27.Location = new System.Drawing.Point(8, 261);
            this.labelX27.Name = "labelX27";
            this.labelX27.Size = new System.Drawing.Size(82, 22);
            this.labelX27.TabIndex = 464;
            this.labelX27.Text = "出厂里程值";
            // 
            // textBoxX9
            // 
            this.textBoxX9.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxX9.Border.Class = "TextBoxBorder";
            this.textBoxX9.Location = new System.Drawing.Point(87, 234);
            this.textBoxX9.Name = "textBoxX9";
            this.textBoxX9.ReadOnly = true;
            this.textBoxX9.Size = new System.Drawing.Size(212, 21);
            this.textBoxX9.TabIndex = 463;
            // 
            // labelX28
            // 
            this.labelX28.BackColor = System.Drawing.Color.Transparent;
            this.labelX28.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelX28.Location = new System.Drawing.Point(8, 233);
            this.labelX28.Name = "labelX28";
            this.labelX28.Size = new System.Drawing.Size(92, 22);
            this.labelX28.TabIndex = 462;
            this.labelX28.Text = "维修合同编号";
            // 
            // textBoxX10
            // 
            this.textBoxX10.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxX10.Border.Class = "TextBoxBorder";
            this.textBoxX10.Location = new System.Drawing.Point(87, 206);
            this.textBoxX10.Name = "textBoxX10";
            this.textBoxX10.ReadOnly = true;
            this.textBoxX10.Size = new System.Drawing.Size(212, 21);
            this.textBoxX10.TabIndex = 461;
            // 
            // labelX29
            // 
            this.labelX29.BackColor = System.Drawing.Color.Transparent;
            this.labelX29.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelX29.Location = new System.Drawing.Point(8, 205);
            this.labelX29.Name = "labelX29";
            this.labelX29.Size = new System.Drawing.Size(82, 22);
            this.labelX29.TabIndex = 460;
            this.labelX29.Text = "车 辆 类 别";
            // 
            // textBoxX11
            // 
            this.textBoxX11.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxX11.Border.Class = "TextBoxBorder";
            this.textBoxX11.Location = new System.Drawing.Point(87, 178);
            this.textBoxX11.Name = "textBoxX11";
            this.textBoxX11.ReadOnly = true;
            this.textBoxX11.Size = new System.Drawing.Size(212, 21);
            this.textBoxX11.TabIndex = 459;
            // 
            // labelX30
            // 
            this.labelX30.BackColor = System.Drawing.Color.Transparent;
            this.labelX30.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelX30.Location = new System.Drawing.Point(8, 177);
            this.labelX30.Name = "labelX30";
            this.labelX30.Size = new System.Drawing.Size(82, 22);
            this.labelX30.TabIndex = 458;
            this.labelX30.Text = "地盘(车身)号";
            // 
            // textBoxX12
            // 
            this.textBoxX12.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxX12.Border.Class = "TextBoxBorder";
            this.textBoxX12.Location = new System.Drawing.Point(87, 150);
            this.textBoxX12.Name = "textBoxX12";
            this.textBoxX12.ReadOnly = true;
            this.textBoxX12.Size = new System.Drawing.Size(212, 21);
            this.textBoxX12.TabIndex = 457;
            // 
            // labelX31
            // 
            this.labelX31.BackColor = System.Drawing.Color.Transparent;
            this.labelX31.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelX31.Location = new System.Drawing.Point(8, 149);
            this.labelX31.Name = "labelX31";
            this.labelX31.Size = new System.Drawing.Size(82, 22);
            this.labelX31.TabIndex = 456;
            this.labelX31.Text = "发动机型号";
            // 
            // textBoxX13
            // 
            this.textBoxX13.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxX13.Border.Class = "TextBoxBorder";
            this.textBoxX13.Location = new System.Drawing.Point(87, 122);
            this.textBoxX13.Name = "textBoxX13";
            this.textBoxX13.ReadOnly = true;
            this.textBoxX13.Size = new System.Drawing.Size(212, 21);
            this.textBoxX13.TabIndex = 455;
            // 
            // labelX32
            // 
            this.labelX32.BackColor = System.Drawing.Color.Transparent;
            this.labelX32.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelX32.Location = new System.Drawing.Point(8, 121);
            this.labelX32.Name = "labelX32";
            this.labelX32.Size = new System.Drawing.Size(82, 22);
            this.labelX32.TabIndex = 454;
            this.labelX32.Text = "车          型";
            // 
            // textBoxX14
            // 
            this.textBoxX14.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxX14.Border.Class = "TextBoxBorder";
            this.textBoxX14.Location = new System.Drawing.Point(87, 94);
            this.textBoxX14.Name = "textBoxX14";
            this.textBoxX14.ReadOnly = true;
            this.textBoxX14.Size = new System.Drawing.Size(212, 21);
            this.textBoxX14.TabIndex = 453;
            // 
            // labelX33
            // 
            this.labelX33.BackColor = System.Drawing.Color.Transparent;
            this.labelX33.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelX33.Location = new System.Drawing.Point(8, 93);
            this.labelX33.Name = "labelX33";
            this.labelX33.Size = new System.Drawing.Size(82, 22);
            this.labelX33.TabIndex = 452;
            this.labelX33.Text = "车 牌 号 码";
            // 
            // textBoxX15
            // 
            this.textBoxX15.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxX15.Border.Class = "TextBoxBorder";
            this.textBoxX15.Location = new System.Drawing.Point(87, 66);
            this.textBoxX15.Name = "textBoxX15";
            this.textBoxX15.ReadOnly = true;
            this.textBoxX15.Size = new System.Drawing.Size(212, 21);
            this.textBoxX15.TabIndex = 451;
            // 
            // labelX46
            // 
            this.labelX46.BackColor = System.Drawing.Color.Transparent;
            this.labelX46.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelX46.Location = new System.Drawing.Point(8, 65);
            this.labelX46.Name = "labelX46";
            this.labelX46.Size = new System.Drawing.Size(78, 16);
            this.labelX46.TabIndex = 450;
            this.labelX46.Text = "拖    修    方";
            // 
            // Certification
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(870, 596);
            this.Controls.Add(this.panelEx3);
            this.Controls.Add(this.panelEx4);
            this.Controls.Add(this.panelEx2);
            this.Controls.Add(this.panelEx1);
            this.Controls.Add(this.toolStrip2);
            this.LookAndFeel.SkinName = "Blue";
            this.LookAndFeel.UseDefaultLookAndFeel = false;
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(878, 630);
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(878, 630);
            this.Name = "Certification";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "二级维护合格证";
            this.Load += new System.EventHandler(this.Certification_Load);
            this.toolStrip2.ResumeLayout(false);
            this.toolStrip2.PerformLayout();
            this.panelEx1.ResumeLayout(false);
            this.panelEx2.ResumeLayout(false);
            this.panelEx2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.look_chexing.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridLookUpEdit_CheXing)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.look_NUMBER_PLATE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView_chepai)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.look_unit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView_unint)).EndInit();
            this.panelEx4.ResumeLayout(false);
            this.panelEx4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlWeiXiuXiangMu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            this.panelEx3.ResumeLayout(false);
            this.panelEx3.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        #region 声明
        private System.Windows.Forms.ToolStrip toolStrip2;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
        private System.Windows.Forms.ToolStripButton toolStripButton_close;
        private DevComponents.DotNetBar.PanelEx panelEx1;
        private DevComponents.DotNetBar.LabelX lblTitle;
        private DevComponents.DotNetBar.PanelEx panelEx2;
        private DevComponents.DotNetBar.PanelEx panelEx4;
        private DevComponents.DotNetBar.PanelEx panelEx3;
        private DevComponents.DotNetBar.LabelX labelX4;
        private DevComponents.DotNetBar.LabelX labelX3;
        private DevComponents.DotNetBar.LabelX labelX45;
        private DevComponents.DotNetBar.LabelX labelX18;
        private DevComponents.DotNetBar.LabelX labelX15;
        private DevComponents.DotNetBar.LabelX labelX2;
        private DevComponents.DotNetBar.LabelX labelX1;
        private DevComponents.DotNetBar.LabelX labelX17;
        private DevComponents.DotNetBar.LabelX labelX16;
        private DevComponents.DotNetBar.LabelX labelX14;
        private DevComponents.DotNetBar.Controls.TextBoxX textBoxX5;
        private DevComponents.DotNetBar.LabelX labelX11;
        private DevComponents.DotNetBar.Controls.TextBoxX textBoxX6;
        private DevComponents.DotNetBar.LabelX labelX12;
        private DevComponents.DotNetBar.Controls.TextBoxX textBoxX7;
        private DevComponents.DotNetBar.LabelX labelX13;
        private DevComponents.DotNetBar.Controls.TextBoxX textBoxX4;
        private DevComponents.DotNetBar.LabelX labelX10;
        private DevComponents.DotNetBar.Controls.TextBoxX textBoxX3;
        private DevComponents.DotNetBar.LabelX labelX9;
        private DevComponents.DotNetBar.LabelX labelX8;
        private DevComponents.DotNetBar.LabelX labelX7;
        private DevComponents.DotNetBar.LabelX labelX6;
        private DevComponents.DotNetBar.LabelX labelX19;
        private DevComponents.DotNetBar.LabelX labelX20;
        private DevComponents.DotNetBar.LabelX labelX21;
        private DevComponents.DotNetBar.LabelX labelX22;
        private DevComponents.DotNetBar.LabelX labelX23;
        private DevComponents.DotNetBar.LabelX labelX24;
        private DevComponents.DotNetBar.LabelX labelX25;
        private DevComponents.DotNetBar.LabelX labelX26;
        private DevComponents.DotNetBar.Controls.TextBoxX textBoxX8;
        private DevComponents.DotNetBar.LabelX labelX27;
        private DevComponents.DotNetBar.Controls.TextBoxX textBoxX9;
        private DevComponents.DotNetBar.LabelX labelX28;
        private DevComponents.DotNetBar.Controls.TextBoxX textBoxX10;
        private DevComponents.DotNetBar.LabelX labelX29;
        private DevComponents.DotNetBar.Controls.TextBoxX textBoxX11;
        private DevComponents.DotNetBar.LabelX labelX30;
        private DevComponents.DotNetBar.Controls.TextBoxX textBoxX12;
        private DevComponents.DotNetBar.LabelX labelX31;
        private DevComponents.DotNetBar.Controls.TextBoxX textBoxX13;
        private DevComponents.DotNetBar.LabelX labelX32;
        private DevComponents.DotNetBar.Controls.TextBoxX textBoxX14;
        private DevComponents.DotNetBar.LabelX labelX33;
        private DevComponents.DotNetBar.Controls.TextBoxX textBoxX15;
        private DevComponents.DotNetBar.LabelX labelX46;
        private DevComponents.DotNetBar.LabelX labelX5;
        private DevComponents.DotNetBar.LabelX labelX47;
        /// <summary>
        /// The three grid lookups bind by id (COMPANY_ID, VEHICLE_ID, VEHICLE_MODEL_ID) and show
        /// names, and the save procedures receive their EditValue ids.
        /// </summary>
        private DevExpress.XtraEditors.GridLookUpEdit look_unit;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView_unint;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn68;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn69;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn70;
        private DevExpress.XtraEditors.GridLookUpEdit look_NUMBER_PLATE;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView_chepai;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn65;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn66;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn67;
        private DevExpress.XtraEditors.GridLookUpEdit look_chexing;
        private DevExpress.XtraGrid.Views.Grid.GridView gridLookUpEdit_CheXing;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn61;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn62;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn63;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn64;
        private DevComponents.DotNetBar.Controls.TextBoxX textBoxX1;
        /// <summary>
        /// Kept hidden and used only as an argument to DBA.GetNewBillNumber.
        /// </summary>
        private DevComponents.DotNetBar.Controls.TextBoxX textBoxX2;
        /// <summary>
        /// Its single view, gridView1, places a new-item row at the bottom, which is how users add
        /// repair rows that reach DT2 as Added.
        /// </summary>
        private DevExpress.XtraGrid.GridControl gridControlWeiXiuXiangMu;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn5;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn6;
        private DevComponents.DotNetBar.LabelX labelX34;
        /// <summary>
        /// Sent as RUN_DAY and RUN_MILES. The designer presets them to "0" and "30", and the save
        /// handler sets them to "0" if left blank.
        /// </summary>
        private DevComponents.DotNetBar.Controls.TextBoxX textBoxX17;
        private DevComponents.DotNetBar.Controls.TextBoxX textBoxX16;
        private DevComponents.DotNetBar.LabelX labelX40;
        private DevComponents.DotNetBar.LabelX labelX39;
        private DevComponents.DotNetBar.LabelX labelX38;
        private DevComponents.DotNetBar.LabelX labelX37;
        private DevComponents.DotNetBar.LabelX labelX36;
        private DevComponents.DotNetBar.LabelX labelX44;
        private DevComponents.DotNetBar.LabelX labelX35;
        private DevComponents.DotNetBar.LabelX labelX43;
        private DevComponents.DotNetBar.LabelX labelX42;
        private DevComponents.DotNetBar.LabelX labelX41;
        /// <summary>
        /// Wired to toolStripButton_add_Click, which validates and saves both header and repair
        /// rows.
        /// </summary>
        private System.Windows.Forms.ToolStripButton toolStripButton_add;

        #endregion

    }
}
