/*
 * Fills the vehicle add/edit dialog when it loads. Each lookup editor (trademark, model, category,
 * insurer, manufacturer, owner unit, honesty degree, vehicle type) is bound from its own query
 * inside its own try, so one failing query leaves the others bound. The backing field of Sate then
 * picks the mode: "1" preselects the owner unit from CorpNO for a new record, and "2" fetches the
 * record keyed by CorpNO, copies its columns into the editors and decodes up to three stored
 * photos. Changing the owner unit reloads its link-man list and picks a default link man from the
 * cached unit table. CorpNO and Sate must be set before the form is shown, because Load reads them
 * only once.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.IO;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using GMIS_Client.Classes;

namespace GMIS_Client.Forms.almevio.Unit_information
{
    public partial class VEHICLE_Add : Office2007Form
    {
        /// <summary>
        /// Read once by Load. In add mode a non-empty value is converted to Int64 and preselects
        /// the owner unit. In edit mode it is passed as the argument to VEHICLE_INFO_GetModel to
        /// fetch the record shown.
        /// </summary>
        public string CorpNO
        {
            get { return this._corpNO; }
            set { this._corpNO = value; }
        }
        /// <summary>
        /// Mode switch read by Load: "1" runs the add path and "2" loads an existing record. Any
        /// other value leaves the form with only its lookups bound and the default title.
        /// </summary>
        public string Sate
        {
            get { return this._sate; }
            set { this._sate = value; }
        }
        public string N_Sate
        {
            get { return this.N_sate; }
            set { this.N_sate = value; }
        }

        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Link men of the currently selected owner unit. It is replaced each time the unit
        /// changes, and in edit mode it is also loaded directly before the stored link man is
        /// selected.
        /// </summary>
        private DataTable dt_LinkMan = null;
        private DataTable VEHICLE_TYPE = null;
        /// <summary>
        /// Owner-unit list kept so the unit-change handler can look up the default LINKMAN_ID of
        /// the chosen COMPANY_ID without another query.
        /// </summary>
        private DataTable dt_unit = null;
        private DataTable dt_chexing = null;
        private DataTable dt_shengchanshang = null;
        private DataTable dt_baoxian = null;
        private string CarNo = "川A";
        private int danwei_id = 0;
        /// <summary>
        /// Raw bytes of the front, left and right photos read from the record. Each stays null when
        /// its column is DBNull.
        /// </summary>
        private byte[] picData1 = null;
        private byte[] picData2 = null;
        private byte[] picData3 = null;

        public VEHICLE_Add()
        {
            InitializeComponent();
        }

        private void buttonX2_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void VEHICLE_Add_Load(object sender, EventArgs e)
        {
            try
            {
                // Any exception from these queries is swallowed by the empty catch, so the lookup
                // simply stays unbound.
                DataTable dt_brand = GLOBAL.s_CurrentDBA.ExecuteQueryTable("VEHICLE_TRADEMARK_GetList");//商标
                if (dt_brand != null)
                {
                    lookUpEdit2.Properties.DataSource = dt_brand;
                    lookUpEdit2.Properties.DisplayMember = "TRADEMARK_NAME";
                    lookUpEdit2.Properties.ValueMember = "TRADEMARK_ID";
                }
            }
            catch
            { }
            // Today's date is the default purchase date for a new vehicle. Edit mode clears it
            // again before applying the stored value.
            dateTime_BUY_DATE.Text = DateTime.Now.ToShortDateString();
            //车型
            try
            {
                dt_chexing = BL.almevio.YW_BX.CX_select();
                if (dt_chexing != null)
                {
                    look_chexing.Properties.DataSource = dt_chexing;
                    look_chexing.Properties.DisplayMember = "VEHICLE_MODEL_NAME";
                    look_chexing.Properties.ValueMember = "VEHICLE_MODEL_ID";
                }
                // Focus must come before SendKeys, because the End key goes to whichever control
                // has focus at that moment.
                textBox_CarNo.Focus();
                SendKeys.Send("{End}");  //使光标移动到末尾，解决BUG
            }
            catch
            { }
            //类别
            try
            {
                DataTable dt_cllb = BL.almevio.YW_BX.CLLB_select();
                if (dt_cllb != null)
                {
                    look_leibie.Properties.DataSource = dt_cllb;
                    look_leibie.Properties.DisplayMember = "VEHICLE_TYPE_NAME";
                    look_leibie.Properties.ValueMember = "VEHICLE_TYPE_ID";
                    // Every row flagged IS_DEFAULT moves the selection, so the last flagged row
                    // wins. For example, with flags on rows 1 and 3 the category ends at index 3,
                    // and with no flag the selection is left unset.
                    for (int i = 0; i < dt_cllb.Rows.Count; i++)
                    {
                        if (dt_cllb.Rows[i]["IS_DEFAULT"].ToString() == "True")
                        {
                            this.look_leibie.ItemIndex = i;
                        }
                    }
                }
            }
            catch
            { }
           

            //保险
            try
            {
                // Insurers and manufacturers come from the same query for the current repair
                // station and are told apart only by the second argument.
                dt_baoxian = BL.almevio.YW_BX.UNIT_select(GLOBAL.s_CurrentUserSession.RepairStationID.ToString(), "4");
                if (dt_baoxian != null)
                {
                    look_baoxian.Properties.DataSource = dt_baoxian;
                    look_baoxian.Properties.DisplayMember = "COMPANY_NAME";
                    look_baoxian.Properties.ValueMember = "COMPANY_ID";
                }
            }
            catch
            { }
           
            //生产商
            try
            {
                dt_shengchanshang = BL.almevio.YW_BX.UNIT_select(GLOBAL.s_CurrentUserSession.RepairStationID.ToString(), "5");
                if (dt_shengchanshang != null)
                {
                    look_shengchanshang.Properties.DataSource = dt_shengchanshang;
                    look_shengchanshang.Properties.DisplayMember = "COMPANY_NAME";
                    look_shengchanshang.Properties.ValueMember = "COMPANY_ID";
                }
            }
            catch
            { }
            //车辆所属单位
            try
            {
                // The result is kept in dt_unit as well as bound, since the unit-change handler
                // searches it later.
                dt_unit = GLOBAL.s_CurrentDBA.ExecuteQueryTable("COMPANY_GetList",GLOBAL.s_CurrentUserSession.RepairStationID.ToString(),"1");
                if (dt_unit != null)
                {
                    look_unit.Properties.DataSource = dt_unit;
                    look_unit.Properties.DisplayMember = "COMPANY_NAME";
                    look_unit.Properties.ValueMember = "COMPANY_ID";
                }
            }
            catch
            { }
            //车辆诚信度
            try
            {
                DataTable dt_chengxindu = BL.almevio.YW_BX.KH_select("诚信度");
                if (dt_chengxindu != null)
                {
                    comboBox_CXD.Properties.DataSource = dt_chengxindu;
                    // Preselects the list entry for an unknown honesty degree, so a new vehicle
                    // always has a value there.
                    comboBox_CXD.EditValue = "未知";
                }
            }
            catch
            { }

            try
            {
                // The vehicle type editor uses the VEHICLE_TYPE text as both display and value, so
                // edit mode can restore it from the stored string.
                VEHICLE_TYPE = GLOBAL.s_CurrentDBA.ExecuteQueryTable("sp_VEHICLE_TYPE");
                if (VEHICLE_TYPE != null)
                {
                    this.comboBox_JOB_TITLE.Properties.DataSource = VEHICLE_TYPE;
                    this.comboBox_JOB_TITLE.Properties.DisplayMember = "VEHICLE_TYPE";
                    this.comboBox_JOB_TITLE.Properties.ValueMember = "VEHICLE_TYPE";
                }
            }
            catch
            {
            }
            //出厂日期绑定
            Foctory_bd();
            //安全配置
            Safety_bd();
            //车辆信息编辑
            if (_sate == "1")
            {//新增
                // A null or empty CorpNO skips the preselection. Setting EditValue here can fire
                // the unit-change handler, which loads that unit's link men.
                if (_corpNO != "")
                    this.look_unit.EditValue = Convert.ToInt64(_corpNO);
                this.Text = "车辆信息新增";
                this.lookUpEdit1.Text = this.Text;
                Car_NO();
            }
            else if (_sate == "2")
            {//修改 
                this.Text = "车辆信息修改";
                this.lookUpEdit1.Text = this.Text;
                // Only a null table is guarded against. All following reads take row 0 of the
                // result.
                DataTable dt = GLOBAL.s_CurrentDBA.ExecuteQueryTable("VEHICLE_INFO_GetModel",_corpNO);
                if (dt != null)
                {
                    // Clears the default of today's date, so a record with no stored purchase date
                    // shows an empty field.
                    this.dateTime_BUY_DATE.EditValue = null;
                    this.lookUpEdit2.EditValue = dt.Rows[0]["TRADEMARK_ID"];
                    this.textBox_CarNo.Text = dt.Rows[0]["VEHICLE_NUMBER_PLATE"].ToString();
                    // The owner unit is set before the link-man list is loaded and before
                    // LINKMAN_ID is applied. This lets the vehicle's own link man override any
                    // default chosen while the unit changes.
                    look_unit.EditValue = Convert.ToInt64(dt.Rows[0]["OWNER_COMPANY_ID"]);
                    try
                    {
                        // The list is loaded here explicitly, so the stored link man has a data
                        // source to match even if no change event ran.
                        dt_LinkMan = BL.almevio.YW_BX.linkNAME_bd_select(GLOBAL.s_CurrentUserSession.RepairStationID.ToString(), this.look_unit.EditValue.ToString());
                        if (dt_LinkMan != null)
                        {
                            this.textBox_NAME.Properties.DataSource = dt_LinkMan;
                        }
                    }
                    catch { }
                    this.textBox_NAME.EditValue = Convert.ToInt64(dt.Rows[0]["LINKMAN_ID"]);
                    this.look_leibie.EditValue = Convert.ToInt64(dt.Rows[0]["VEHICLE_TYPE_ID"]);
                    this.look_chexing.EditValue = Convert.ToInt64(dt.Rows[0]["VEHICLE_MODEL_ID"]);
                    this.textBox_ENGINE_NUM.Text = dt.Rows[0]["VEHICLE_ENGINE_NUM"].ToString();
                    this.textBox_VIN.Text = dt.Rows[0]["VEHICLE_VIN"].ToString();
                    this.comboBox_CXD.EditValue = dt.Rows[0]["VEHICLE_HONESTY_DEGREE"].ToString();
                    this.textBox_colour.Text = dt.Rows[0]["VEHICLE_BODY_COLOR"].ToString();
                    this.look_baoxian.EditValue = Convert.ToInt64(dt.Rows[0]["INSURANCE_ID"]);
                    this.look_shengchanshang.EditValue = Convert.ToInt64(dt.Rows[0]["MANUFACTURER_ID"]);
                    // If these two columns are absent from the result, the exception is swallowed
                    // and the remaining fields still load.
                    try
                    {
                        this.tb_VEHICLE_ENGINE_MODEL.Text = dt.Rows[0]["VEHICLE_ENGINE_MODEL"].ToString();
                        this.tb_VEHICLE_GEARBOX.Text = dt.Rows[0]["VEHICLE_GEARBOX"].ToString();
                    }
                    catch { }
                    if (dt.Rows[0]["VEHICLE_BUY_DATE"].ToString() != "")
                    {
                        this.dateTime_BUY_DATE.DateTime = Convert.ToDateTime(dt.Rows[0]["VEHICLE_BUY_DATE"]);
                    }
                    // The date is compared as text, so both an empty value and one whose text
                    // reads "1900-1-1 0:00:00" count as unset and leave the editor unchanged.
                    if (dt.Rows[0]["VEHICLE_INSURANCE_DUE"].ToString() != "" && dt.Rows[0]["VEHICLE_INSURANCE_DUE"].ToString() != "1900-1-1 0:00:00")
                    {
                        this.dateTime_INSURANCE_DUE.DateTime = Convert.ToDateTime(dt.Rows[0]["VEHICLE_INSURANCE_DUE"]);
                    }
                    if (dt.Rows[0]["VEHICLE_HEAVY_REPAIR_DUE"].ToString() != "" && dt.Rows[0]["VEHICLE_HEAVY_REPAIR_DUE"].ToString() != "1900-1-1 0:00:00")
                    {
                        this.dateTime_REPAIR_DUE.DateTime = Convert.ToDateTime(dt.Rows[0]["VEHICLE_HEAVY_REPAIR_DUE"]);
                    }
                    if (dt.Rows[0]["VEHICLE_NEXT_MAINTAIN_DATE"].ToString() != "" && dt.Rows[0]["VEHICLE_NEXT_MAINTAIN_DATE"].ToString()!= "1900-1-1 0:00:00")
                    {
                        this.dateTime_MAINTAIN_DATE.DateTime = Convert.ToDateTime(dt.Rows[0]["VEHICLE_NEXT_MAINTAIN_DATE"]);
                    }
                    if (dt.Rows[0]["VEHICLE_OUT_FACTORY"].ToString() != "" && dt.Rows[0]["VEHICLE_OUT_FACTORY"].ToString() != "1900-1-1 0:00:00")
                    {
                        this.datetime_OUT_FACTORY.DateTime = Convert.ToDateTime(dt.Rows[0]["VEHICLE_OUT_FACTORY"]);
                    }
                    if (dt.Rows[0]["VEHICLE_PREVIOUS_ANNUAL_VERYFICATION"].ToString() != "" && dt.Rows[0]["VEHICLE_PREVIOUS_ANNUAL_VERYFICATION"].ToString() != "1900-1-1 0:00:00")
                    {
                        this.dateTime_ANNUAL_VERYFICATION.DateTime = Convert.ToDateTime(dt.Rows[0]["VEHICLE_PREVIOUS_ANNUAL_VERYFICATION"]);
                    }
                    // The price is assigned as the raw column value, not as a string.
                    this.calcEdit_CL.EditValue = dt.Rows[0]["VEHICLE_BUY_PRICE"];
                    this.txtRemark.Text = dt.Rows[0]["VEHICLE_REMARK"].ToString();
                    this.comboBox_JOB_TITLE.EditValue = dt.Rows[0]["VEHICLE_TYPE"].ToString();
                    textBoxX_MILES.Text = dt.Rows[0]["VEHICLE_CARRY_PERSON"].ToString();
                    calcEdit_weight.Text = dt.Rows[0]["VEHICLE_LOAD"].ToString();
                    spinEdit_peoper_count.Text = dt.Rows[0]["VEHICLE_PERSON_NUM"].ToString();
                    calcEdit_pailiang.Text = dt.Rows[0]["VEHICLE_CC"].ToString();
                    textBoxX_xingzhi.Text = dt.Rows[0]["VEHICLE_USAGE"].ToString();
                    textBoxX_area.Text = dt.Rows[0]["VEHICLE_RUN_REGION"].ToString();
                    textBoxX_stop.Text = dt.Rows[0]["VEHICLE_PARKING_POSITION"].ToString();
                    textBoxX_anquanpeizhi.Text = dt.Rows[0]["VEHICLE_SAFETY"].ToString();
                    // All three photos share one try, so an exception while decoding any photo
                    // skips the photos after it, but not the fields already filled.
                    try
                    {
                        //正面
                        if (dt.Rows[0]["VEHICLE_PHOTO_FRONT"] == null || dt.Rows[0]["VEHICLE_PHOTO_FRONT"] is System.DBNull)
                            picData1 = null;
                        else
                        {
                            // The cast assumes the column holds a byte array. A zero-length array
                            // leaves picData1 set but shows no picture.
                            picData1 = (byte[])dt.Rows[0]["VEHICLE_PHOTO_FRONT"];
                            if (picData1.Length > 0)
                            {
                                // The photo bytes are wrapped in a writable stream from which GDI+
                                // decodes the image.
                                MemoryStream mem = new MemoryStream(picData1, true);
                                mem.Write(picData1, 0, picData1.Length);

                                System.Drawing.Image img = System.Drawing.Image.FromStream(mem);
                                if (img != null)
                                {
                                    // Images larger than the box in either dimension are zoomed to
                                    // fit, and smaller ones are centred at full size. For example,
                                    // an 800×600 photo in a 200×150 box is zoomed, while a 100×80
                                    // photo is centred.
                                    if (img.Width > pictureBox1.Width || img.Height > pictureBox1.Height)
                                        pictureBox1.SizeMode = PictureBoxSizeMode.Zoom;
                                    else
                                        pictureBox1.SizeMode = PictureBoxSizeMode.CenterImage;

                                    pictureBox1.Image = img;
                                }
                            }
                        }
                        //侧面
                        if (dt.Rows[0]["VEHICLE_PHOTO_LEFT"] == null || dt.Rows[0]["VEHICLE_PHOTO_LEFT"] is System.DBNull)
                            picData2 = null;
                        else
                        {
                            // Same handling as the front photo, applied to the left-side photo and
                            // pictureBox2.
                            picData2 = (byte[])dt.Rows[0]["VEHICLE_PHOTO_LEFT"];
                            if (picData2.Length > 0)
                            {
                                MemoryStream mem = new MemoryStream(picData2, true);
                                mem.Write(picData2, 0, picData2.Length);

                                System.Drawing.Image img = System.Drawing.Image.FromStream(mem);
                                if (img != null)
                                {
                                    if (img.Width > pictureBox2.Width || img.Height > pictureBox2.Height)
                                        pictureBox2.SizeMode = PictureBoxSizeMode.Zoom;
                                    else
                                        pictureBox2.SizeMode = PictureBoxSizeMode.CenterImage;

                                    pictureBox2.Image = img;
                                }
                            }
                        }
                        //反面
                        if (dt.Rows[0]["VEHICLE_PHOTO_RIGHT"] == null || dt.Rows[0]["VEHICLE_PHOTO_RIGHT"] is System.DBNull)
                            picData3 = null;
                        else
                        {
                            // Same handling as the front photo, applied to the right-side photo
                            // and pictureBox3.
                            picData3 = (byte[])dt.Rows[0]["VEHICLE_PHOTO_RIGHT"];
                            if (picData3.Length > 0)
                            {
                                MemoryStream mem = new MemoryStream(picData3, true);
                                mem.Write(picData3, 0, picData3.Length);

                                System.Drawing.Image img = System.Drawing.Image.FromStream(mem);
                                if (img != null)
                                {
                                    if (img.Width > pictureBox3.Width || img.Height > pictureBox3.Height)
                                        pictureBox3.SizeMode = PictureBoxSizeMode.Zoom;
                                    else
                                        pictureBox3.SizeMode = PictureBoxSizeMode.CenterImage;

                                    pictureBox3.Image = img;
                                }
                            }
                        }
                    }
                    catch
                    { }
                }
            }
        }

        /// <summary>
        /// Runs whenever the owner unit changes, including when Load sets it. If EditValue is null,
        /// ToString throws and the empty catch swallows it, so the link-man list keeps its previous
        /// source.
        /// </summary>
        private void look_unit_EditValueChanged_1(object sender, EventArgs e)
        {
            try
            {
                dt_LinkMan = BL.almevio.YW_BX.linkNAME_bd_select(GLOBAL.s_CurrentUserSession.RepairStationID.ToString(), look_unit.EditValue.ToString());
                if (dt_LinkMan != null)
                {
                    this.textBox_NAME.Properties.DataSource = dt_LinkMan;
                    int k = dt_LinkMan.Rows.Count;
                }
                // When danwei_id is 1, the name editor gets the unit's display text and textBoxX1
                // is cleared instead of a link man being selected.
                if (danwei_id == 1)//如果车主单位被选中表示自己个人
                {
                    this.textBox_NAME.Text = this.look_unit.Text;
                    this.textBoxX1.Text = "";
                }
                else
                {
                    // Searches the cached unit table for the selected COMPANY_ID by comparing both
                    // sides as strings. The matching row's LINKMAN_ID becomes the selected link
                    // man, and if no row matches, the name editor keeps its current value.
                    for (int i = 0; i < dt_unit.Rows.Count; i++)
                    {
                        if (look_unit.EditValue.ToString() == dt_unit.Rows[i]["COMPANY_ID"].ToString())
                        {
                            // A DBNull LINKMAN_ID is not null, so it passes this check and is
                            // assigned as the edit value.
                            if (dt_unit.Rows[i]["LINKMAN_ID"] != null)
                            {
                                this.textBox_NAME.EditValue = dt_unit.Rows[i]["LINKMAN_ID"];
                            }
                        }
                    }
                }
            }
            catch
            {
            }

        }


    }
}
