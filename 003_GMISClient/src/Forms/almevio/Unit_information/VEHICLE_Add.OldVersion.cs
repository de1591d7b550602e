/*
 * Shows a DevExpress form for adding a vehicle record or editing an existing one, and saves it.
 * Lookups are filled from VEHICLE_BLL and from comma-separated app settings, and on save the
 * edited values are written into a DataSet row. Edit mode is chosen when the cache key on the
 * shared ForML object contains "车辆信息". In that case the form id doubles as the record id: the
 * three-argument constructor loads that record, and saving writes back into it instead of a new
 * GUID. Saving checks required fields, rejects a duplicate plate, VIN or engine number, filters
 * the insurance list, and fills default photos. It also attaches operation-log info, then saves
 * either at once or through an AddEquipment dialog, depending on a backup switch. The
 * ProcessNewValue handlers let the user add a missing company, contact, model, maker or insurer,
 * and then reload the shared dictionaries.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.IO;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using System.Runtime.Remoting;
using GMISServer_ClassLib;
using DevExpress.XtraCharts;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraTreeList.Nodes;
using DevExpress.XtraGrid.Columns;
using DevExpress.Utils;
using System.Data;
using DevExpress.XtraGrid.Views.Base;
using GMIS_Client.cs;

namespace GMIS_Client.Forms.almevio.Unit_information
{
    /// <summary>
    /// 车辆信息新增
    /// </summary>
    public partial class VEHICLE_Add : Office2007Form
    {
        /// <summary>
        /// This variant shares an encryptor instead of loading lookup data. When the caller passes
        /// null, a new DESEncrypt is created; because the parameter is ref, it is handed back to
        /// the caller's variable. The same instance is set on the business object and on this
        /// form's DesEncrypt property. Unlike the three-argument constructor, it binds no
        /// dropdowns, loads no edit-mode record and fills no autocomplete lists.
        /// </summary>
        public VEHICLE_Add(string form_id, ForML fff_xxx, string user_id, ref DESEncrypt _desEncrypt)
        {
            InitializeComponent();
            using (CSpecialProcess proce = new CSpecialProcess())
            {
                proce.MoveFormInControl(this);
            }
            name_Cache = fff_xxx.cache;
            remoMess_Form = fff_xxx;
            remoMess_Form.url = form_id;
            _form_id = form_id;
            _user_id = user_id;
            name_Cache = remoMess_Form.cache;

            if (_desEncrypt == null)
            {
                _desEncrypt = new DESEncrypt("DES_KEY_PLACEHOLDER");
            }
            // vEHICLE_BLL comes from a field initializer, so it already exists when a constructor
            // body runs and can take the encryptor here.
            vEHICLE_BLL.DesEncrypt = _desEncrypt;
            this.DesEncrypt = _desEncrypt;
        }

        /// <summary>
        /// 入口参数: form_id窗体ID,user_id当前用户,fff_xxx当前登于用户的全局数据ID
        /// </summary>
        /// <param name="form_id">form_id窗体ID</param>
        /// <param name="user_id">user_id当前用户</param>
        /// <param name="fff_xxx">fff_xxx当前登于用户的全局数据ID</param>
        public VEHICLE_Add(string form_id, ForML fff_xxx, string user_id)
        {
            // This is the main constructor. It sets up shared state, binds every lookup, and in
            // edit mode loads the record. The lookups are bound before the edit block, so the
            // EditValues it assigns are looked up in tables that are already in place.
            InitializeComponent();
            using (CSpecialProcess proce = new CSpecialProcess())
            {
                proce.MoveFormInControl(this);
            }
            name_Cache = fff_xxx.cache;
            remoMess_Form = fff_xxx;
            // The edit-mode block below reads remoMess_Form.url back as the record id, so writing
            // form_id into it here is what makes edit mode find the record.
            remoMess_Form.url = form_id;
            _form_id = form_id;
            _user_id = user_id;
            // name_Cache keeps the cache key as it was at construction. Handlers below overwrite
            // remoMess_Form.cache when they reload dictionaries, but that leaves this field
            // unchanged, so the edit-mode test on save still sees the original key.
            name_Cache = remoMess_Form.cache;
            #region  单位
            DataSet dataSet_GIS_COMPANY = null;
            string PARE_SERIAL_NO;

            // The company table is bound to look_unit with COMPANY_ID as the stored value and
            // COMPANY_NAME as the shown text. A two-line preview under each dropdown row also
            // shows COMPANY_ID.
            dataSet_GIS_COMPANY = vEHICLE_BLL.Load_spec_GIS_COMPANY(out PARE_SERIAL_NO);
            look_unit.Properties.View.DetailHeight = 400;
            look_unit.Properties.View.OptionsView.AutoCalcPreviewLineCount = false;
            look_unit.Properties.ValueMember = "COMPANY_ID";
            look_unit.Properties.DisplayMember = "COMPANY_NAME";
            look_unit.Properties.View.PreviewLineCount = 2;
            look_unit.Properties.View.OptionsView.ShowPreview = true;
            look_unit.Properties.View.OptionsView.ShowPreviewRowLines = false;
            look_unit.Properties.View.PreviewFieldName = "COMPANY_ID";
            look_unit.Properties.DataSource = dataSet_GIS_COMPANY.Tables[0];
            #endregion
            #region 车辆类别
            look_leibie.Properties.DataSource = vEHICLE_BLL.Load_spec_GIS_VEHICLE_TYPE().Tables[0]; //实例化
            #endregion
            #region 车辆车型

            //汽车品牌
            lookUpEdit2.Properties.DataSource = vEHICLE_BLL.Load_spec_GIS_CAR_VEHICLE_MODEL().Tables[0]; //实例化

            look_chexing.Properties.DataSource = vEHICLE_BLL.Load_spec_GIS_VEHICLE_MODEL().Tables[0]; //实例化
            // Columns are generated from the model table so that the VEHICLE_MODEL_ID column can
            // be narrowed. Columns["VEHICLE_MODEL_ID"] is indexed without a check, so the table
            // must contain that column.
            look_chexing.Properties.PopulateColumns();
            look_chexing.Properties.Columns["VEHICLE_MODEL_ID"].Width = 30;
            #endregion
            #region 性质
            //使用性质
            string[] st = (System.Configuration.ConfigurationManager.AppSettings["VEHICLE_xingzhi"]).Split(',');
            // The VEHICLE_xingzhi setting is a comma-separated list. The first entry becomes the
            // default use nature and every entry feeds the autocomplete; for example "A,B,C" shows
            // A and suggests A, B and C. In edit mode the stored VEHICLE_USE_NATURE replaces this
            // default further down.
            textBoxX_xingzhi.Text = st[0];
            for (int i = 0; i < st.Length; i++)
            {
                textBoxX_xingzhi.AutoCompleteCustomSource.Add(st[i].ToString());

            }
            #endregion
            #region 投保险种
            // Loadtoubao fills the insurance combo. Its text is then split on commas and each part
            // is appended with a trailing semicolon, because the save handler reads this text as a
            // semicolon-separated list.
            vEHICLE_BLL.Loadtoubao(comboBox_JOB_TITLE);
            string[] tis = comboBox_JOB_TITLE.Text.Split(',');
            for (int i = 0; i < tis.Length; i++)
            {
                comboBox_JOB_TITLE.Text += tis[i].ToString() + ";";
            }
            #endregion
            #region 诚信度
            // The credibility choices come from the generic dictionary loader, keyed by the name
            // of the DataItem enum value and passed the current user and form ids.
            comboBox_CXD.Properties.DataSource = vEHICLE_BLL.Load_spec_GIS_XXX(DataItem.车辆诚信度.ToString(), _user_id, _form_id).Tables[0];
            #endregion
            #region
            // Edit mode: the record id is remoMess_Form.url, which was set to form_id above, so a
            // caller opens an existing vehicle by passing its id as form_id. Every field below
            // reads Tables[0].Rows[0] of what Load_VEHICLE_ returns.
            if (name_Cache.Contains("车辆信息"))
            {
                _idXX = remoMess_Form.url;
                vEHICLE_DATA_QUERY = vEHICLE_BLL.Load_VEHICLE_(_idXX);
                this.textBox_CarNo.Text = vEHICLE_DATA_QUERY.Tables[0].Rows[0]["VEHICLE_PLATE"].ToString();
                this.look_chexing.EditValue = vEHICLE_DATA_QUERY.Tables[0].Rows[0]["VEHICLE_MODEL_ID"].ToString();
                this.textBoxX1.Text = vEHICLE_DATA_QUERY.Tables[0].Rows[0]["VEHICLE_CONTACT_PHONE"].ToString();
                this.look_unit.EditValue = vEHICLE_DATA_QUERY.Tables[0].Rows[0]["COMPANY_ID"].ToString();
                this.textBox_NAME.EditValue = vEHICLE_DATA_QUERY.Tables[0].Rows[0]["LINKMAN_ID"].ToString();
                this.look_leibie.EditValue = vEHICLE_DATA_QUERY.Tables[0].Rows[0]["VEHICLE_TYPE_ID"].ToString();
                this.textBox_VIN.Text = vEHICLE_DATA_QUERY.Tables[0].Rows[0]["VEHICLE_VIN"].ToString();
                this.textBox_ENGINE_NUM.Text = vEHICLE_DATA_QUERY.Tables[0].Rows[0]["VEHICLE_ENGINE_NUM"].ToString();
                this.textBox_colour.Text = vEHICLE_DATA_QUERY.Tables[0].Rows[0]["VEHICLE_COLOR"].ToString();
                var GIS_Client_Interface_data = vEHICLE_BLL.Load_spec_GIS_PRODUCT();
                // Products are kept when their COMPANY_ID equals the vehicle's
                // VEHICLE_SCS_COMPANY_ID, both compared as integers. The loop leaves the last
                // match selected; with no match, the maker lookup keeps its previous value.
                var GIS_PRODUCT_list = GIS_Client_Interface_data.Tables[0].ToEmuObject<GIS_PRODUCT, Base_EmuAbstract>().Where(i => i.COMPANY_ID.Toint32() == vEHICLE_DATA_QUERY.Tables[0].Rows[0]["VEHICLE_SCS_COMPANY_ID"].ToInt32());
                foreach (GIS_PRODUCT product in GIS_PRODUCT_list)
                {
                    look_shengchanshang.EditValue = product.COMPANY_ID;
                }
                // A date column that is empty in the row falls back to today's short date. This
                // keeps these date editors from being blank in edit mode, so the DateTime.Parse
                // calls on save have text to parse.
                this.dateTime_BUY_DATE.EditValue = string.IsNullOrEmpty(vEHICLE_DATA_QUERY.Tables[0].Rows[0]["VEHICLE_BUY_DATE"].ToString()) ? System.DateTime.Now.ToDateTimeShort() : vEHICLE_DATA_QUERY.Tables[0].Rows[0]["VEHICLE_BUY_DATE"];//购买日期
                this.comboBox_CXD.EditValue = vEHICLE_DATA_QUERY.Tables[0].Rows[0]["VEHICLE_SINCERITY_STR_ID"].ToString(); //诚信度
                this.dateTime_INSURANCE_DUE.EditValue = string.IsNullOrEmpty(vEHICLE_DATA_QUERY.Tables[0].Rows[0]["VEHICLE_INSURANCE_DUE"].ToString()) ? System.DateTime.Now.ToDateTimeShort() : vEHICLE_DATA_QUERY.Tables[0].Rows[0]["VEHICLE_INSURANCE_DUE"];//保险日期
                this.dateTime_REPAIR_DUE.EditValue = string.IsNullOrEmpty(vEHICLE_DATA_QUERY.Tables[0].Rows[0]["VEHICLE_REPAIR_DUE"].ToString()) ? System.DateTime.Now.ToDateTimeShort() : vEHICLE_DATA_QUERY.Tables[0].Rows[0]["VEHICLE_REPAIR_DUE"];//大修时间
                this.dateTime_MAINTAIN_DATE.EditValue = string.IsNullOrEmpty(vEHICLE_DATA_QUERY.Tables[0].Rows[0]["VEHICLE_MAINTAIN_DATE"].ToString()) ? System.DateTime.Now.ToDateTimeShort() : vEHICLE_DATA_QUERY.Tables[0].Rows[0]["VEHICLE_MAINTAIN_DATE"];//保养时间
                this.datetime_OUT_FACTORY.EditValue = string.IsNullOrEmpty(vEHICLE_DATA_QUERY.Tables[0].Rows[0]["VEHICLE_OUT_FACTORY"].ToString()) ? System.DateTime.Now.ToDateTimeShort() : vEHICLE_DATA_QUERY.Tables[0].Rows[0]["VEHICLE_OUT_FACTORY"];//出厂日期
                this.dateTime_ANNUAL_VERYFICATION.EditValue = string.IsNullOrEmpty(vEHICLE_DATA_QUERY.Tables[0].Rows[0]["VEHICLE_ANNUAL_VERYFICATION"].ToString()) ? System.DateTime.Now.ToDateTimeShort() : vEHICLE_DATA_QUERY.Tables[0].Rows[0]["VEHICLE_ANNUAL_VERYFICATION"];
                //年审时间
                this.look_baoxian.EditValue = vEHICLE_DATA_QUERY.Tables[0].Rows[0]["VEHICLE_INSURANCE_COMPANY_ID"].ToString();//保险公司
                this.textBox_colour.Text = vEHICLE_DATA_QUERY.Tables[0].Rows[0]["VEHICLE_COLOR"].ToString();//车辆颜色
                this.spinEdit_peoper_count.EditValue = vEHICLE_DATA_QUERY.Tables[0].Rows[0]["VEHICLE_PERSON_COUNT"].ToString();//载客数
                // The VEHICLE_PASSENGER_COUNT column is shown in textBoxX_MILES and is written
                // back from that box on save.
                this.textBoxX_MILES.EditValue = vEHICLE_DATA_QUERY.Tables[0].Rows[0]["VEHICLE_PASSENGER_COUNT"].ToString();//核定载客
                this.calcEdit_weight.EditValue = vEHICLE_DATA_QUERY.Tables[0].Rows[0]["VEHICLE_WEIGHT_CAPACITY"].ToString(); //载重量
                this.textBoxX_xingzhi.Text = vEHICLE_DATA_QUERY.Tables[0].Rows[0]["VEHICLE_USE_NATURE"].ToString();//使用性质
                this.textBoxX_area.Text = vEHICLE_DATA_QUERY.Tables[0].Rows[0]["VEHICLE_RUN_AREA"].ToString(); //行驶区域
                this.textBoxX_stop.Text = vEHICLE_DATA_QUERY.Tables[0].Rows[0]["VEHICLE_STOP_SPOT"].ToString();//停放点
                this.calcEdit_pailiang.EditValue = vEHICLE_DATA_QUERY.Tables[0].Rows[0]["VEHICLE_VALUE"].ToString();//排量
                this.tb_VEHICLE_GEARBOX.Text = vEHICLE_DATA_QUERY.Tables[0].Rows[0]["VEHICLE_GEARBOX"].ToString();//变速箱
                this.calcEdit_weight.EditValue = vEHICLE_DATA_QUERY.Tables[0].Rows[0]["VEHICLE_WEIGHT_CAPACITY"].ToString();//载重量
                this.tb_VEHICLE_ENGINE_MODEL.Text = vEHICLE_DATA_QUERY.Tables[0].Rows[0]["VEHICLE_ENGINE_MODEL"].ToString();//发动机型号
                this.comboBox_JOB_TITLE.EditValue = vEHICLE_DATA_QUERY.Tables[0].Rows[0]["VEHICLE_INSURANCE"].ToString();
                this.calcEdit_CL.EditValue = vEHICLE_DATA_QUERY.Tables[0].Rows[0]["VEHICLE_BUY_PRICE"].ToString();
                this.textBoxX_anquanpeizhi.Text = vEHICLE_DATA_QUERY.Tables[0].Rows[0]["SAFETY_EQUIPMENT"].ToString();
                this.txtRemark.Text = vEHICLE_DATA_QUERY.Tables[0].Rows[0]["VEHICLE_REMARK"].ToString();
                this.lookUpEdit1.Text = "车辆信息编辑";
                #region 图片

                // Each photo column is cast to byte[] and decoded with Image.FromStream. The
                // MemoryStreams are left open, because GDI+ needs the source stream for as long as
                // an Image made from it is in use. The Photo fields stay null here, so a save
                // without new pictures keeps these stored bytes.
                MemoryStream memoryStream_PHOTO1 = new MemoryStream((byte[])vEHICLE_DATA_QUERY.Tables[0].Rows[0]["PHOTO1"]);
                MemoryStream memoryStream_PHOTO2 = new MemoryStream((byte[])vEHICLE_DATA_QUERY.Tables[0].Rows[0]["PHOTO2"]);
                MemoryStream memoryStream_PHOTO3 = new MemoryStream((byte[])vEHICLE_DATA_QUERY.Tables[0].Rows[0]["PHOTO3"]);
                pictureBox1.Image = Image.FromStream(memoryStream_PHOTO1);
                pictureBox2.Image = Image.FromStream(memoryStream_PHOTO2);
                pictureBox3.Image = Image.FromStream(memoryStream_PHOTO3);

                #endregion
            }
            #endregion
            #region 下拉菜单
            // The run-area and stop-spot defaults come from the VEHICLE_XINGSHIQUYU and
            // VEHICLE_TINGFANGDIAN settings only while the field is empty, that is, for a new
            // record or an empty stored value. When a stored value exists, neither the default nor
            // the autocomplete list is set.
            if (textBoxX_area.Text.IsNullOrEmpty())
            {
                string[] str_banli_jieshao = (System.Configuration.ConfigurationManager.AppSettings["VEHICLE_XINGSHIQUYU"]).Split(',');
                textBoxX_area.Text = str_banli_jieshao[0];
                for (int i = 0; i < str_banli_jieshao.Length; i++)
                {
                    textBoxX_area.AutoCompleteCustomSource.Add(str_banli_jieshao[i].ToString());

                }
            }
            if (textBoxX_stop.Text.IsNullOrEmpty())
            {
                string[] str_banli_shenqing = (System.Configuration.ConfigurationManager.AppSettings["VEHICLE_TINGFANGDIAN"]).Split(',');
                textBoxX_stop.Text = str_banli_shenqing[0];
                for (int i = 0; i < str_banli_shenqing.Length; i++)
                {
                    textBoxX_stop.AutoCompleteCustomSource.Add(str_banli_shenqing[i].ToString());

                }
            }
            #endregion
        }

        #region 窗体属性
        private string user_id;

        public string _user_id
        {
            get { return user_id; }
            set { user_id = value; }
        }
        private string form_id;

        public string _form_id
        {
            get { return form_id; }
            set { form_id = value; }
        }
        /// <summary>
        /// This is the id of the vehicle record the save writes. In edit mode it is taken from
        /// remoMess_Form.url; in add mode each click on save replaces it with a new GUID.
        /// </summary>
        private string idXX;

        public string _idXX
        {
            get { return idXX; }
            set { idXX = value; }
        }
        #endregion

        #region gis服务管理
        /// <summary>
        /// //动态库返回对象
        /// </summary>
        public ForML remoMess_Form;
        /// <summary>
        /// 获取字典表Cache key
        /// </summary>
        public string name_Cache;

        public DataSet data_RemoObj_Form = null;

        private DESEncrypt desEncrypt;

        /// <summary>
        /// 加解密
        /// </summary>
        public DESEncrypt DesEncrypt
        {
            get { return desEncrypt; }
            set { desEncrypt = value; }
        }
        #endregion


        #region 数据集声明
        /*********************************************************
         *************数据实体定义********************************** 
         * ********************************************************
         */
        //实例化车辆表单表
        /// <summary>
        /// 车辆表
        /// </summary>
        public DataSet vEHICLE_DATA_QUERY = null;
        #endregion

        /// <summary>
        /// All lookups, duplicate checks and saves go through this one instance, which exists
        /// before either constructor body runs.
        /// </summary>
        VEHICLE_BLL vEHICLE_BLL = new VEHICLE_BLL();

        /// <summary>
        /// Set when a company is picked: the company's display text followed by at most the first
        /// six characters of its COMPANY_PHONE.
        /// </summary>
        public string Uint_Num { get; set; }


        /// <summary>
        /// 校验CarNo是否唯一的类
        /// </summary>
        private cs.GIS_Service_Manage manage = new cs.GIS_Service_Manage();

        /// <summary>
        /// Double-clicking the first picture does the same as its choose button: it picks a file
        /// and hands it to LoadPic, which sets both pictureBox1 and the Photo bytes.
        /// </summary>
        private void pictureBox1_DoubleClick(object sender, EventArgs e)
        {
            openFileDialog1 = new OpenFileDialog();
            openFileDialog1.Filter = "图片文件|*.jpg;*.bmp;*.gif;*.ico;*.png|所有文件|*.*";
            if (openFileDialog1.ShowDialog() == DialogResult.OK)
            {
                LoadPic(openFileDialog1.FileName);
            }
        }

        /// <summary>
        /// Clearing sets Photo to a one-byte array rather than null. On save, the Photo != null
        /// branch then stores that array in PHOTO1, and the default car.png is not put in its
        /// place.
        /// </summary>
        private void simpleButton2_Click(object sender, EventArgs e)
        {
            pictureBox1.Image = null;
            Photo = new byte[1] { 0 };
        }

        private void VEHICLE_Add_Load(object sender, EventArgs e)
        {
        }
        #region 按钮功能
        /// <summary>
        /// Save handler. The steps run in order and each failure returns early: required fields,
        /// duplicate plate, VIN and engine number, insurance filtering, then writing the row and
        /// saving. The last part runs inside a try whose catch shows the exception message.
        /// </summary>
        private void buttonX1_Click(object sender, EventArgs e)
        {
            char[] separator = new char[] { ';' };
            // The required fields are plate, vehicle type, company, contact and insurer. Each is
            // checked on its displayed text after trimming, so input made only of whitespace
            // counts as empty.
            if (textBox_CarNo.Text.ToString().Trim() == "" || look_leibie.Text.ToString().Trim() == "" || look_unit.Text.ToString().Trim() == ""
                || textBox_NAME.Text.ToString().Trim() == "" || look_baoxian.Text.ToString().Trim() == "")
            {
                LightMessageBox.Show(PublicStaticDefine.TipTitle, "带有红色*的栏目不能为空，请核对后录入");
                return;
            }
            else
            {
                #region
                string[] user_names = manage.Data_processing(@new.错误结果.结果获取用户名.ToString(), this._user_id, this._form_id, "");
                // Load_VEHICLE looks up the plate. It counts as a duplicate only when Sql_data
                // accepts the DataSet and at least one row comes back. The plate check runs on
                // every save that passes the required fields, while the VIN and engine-number
                // checks below are skipped when those boxes are empty.
                DataSet vEhicle = vEHICLE_BLL.Load_VEHICLE(textBox_CarNo.Text.ToString(), form_id);
                if (cs.GIS_Service_Manage.Sql_data(vEhicle) && vEhicle.Tables[0].Rows.Count > 0)
                {
                    MessageBox.Show("该车牌已存在！", "提示");
                    return;
                }
                if (textBox_VIN.Text != "")
                {
                    DataSet vEhicleS = vEHICLE_BLL.TP(textBox_VIN.Text.ToString());
                    if (cs.GIS_Service_Manage.Sql_data(vEhicleS) && vEhicleS.Tables[0].Rows.Count > 0)
                    {
                        MessageBox.Show("该VIN已存在！", "提示");
                        return;
                    }
                }
                if (textBox_ENGINE_NUM.Text != "")
                {
                    DataSet vEhicleS = vEHICLE_BLL.TPS(textBox_ENGINE_NUM.Text.ToString());
                    if (cs.GIS_Service_Manage.Sql_data(vEhicleS) && vEhicleS.Tables[0].Rows.Count > 0)
                    {
                        MessageBox.Show("该发动机号已存在！", "提示");
                        return;
                    }
                }
                // The insurance text is expected to end with ';', so the split gives a trailing
                // empty piece, and the loop stops at Length-1 to skip it; for example "A;B;" gives
                // ["A","B",""] and only A and B are examined. A piece is kept when return_baoxian
                // returns true for it or, failing that, when XXXX_baoxian returns true for
                // car_insurance.xml, "insurance" and the piece. Kept pieces are rejoined with ';'
                // and no trailing separator.
                string[] asd = comboBox_JOB_TITLE.Text.Split(separator);
                string a = "";
                for (int i = 0; i < asd.Length-1; i++)
                {
                    if (ee.return_baoxian(asd[i].ToString()))
                    {
                        if (a == "")
                        {
                            a += asd[i].ToString();
                        }
                        else
                        {
                            a += ";"+asd[i].ToString();
                        }
                        
                    }
                    else
                    {
                        if (ee.XXXX_baoxian(@"car_insurance.xml", @"insurance", asd[i].ToString()) == true)
                        {
                            if (a == "")
                            {
                                a += asd[i].ToString();
                            }
                            else
                            {
                                a += ";" + asd[i].ToString();
                            }
                        }
                    }
                }
                // The filtered list replaces the combo text before the row is written, and
                // VEHICLE_INSURANCE takes its value from that text.
                comboBox_JOB_TITLE.Text = a;
                #endregion
                try
                {
                    #region
                    // A new record gets a fresh GUID. In edit mode the id the form was opened on
                    // is kept, so the save updates that record.
                    if (!name_Cache.Contains("车辆信息"))
                    {
                        _idXX = System.Guid.NewGuid().ToString();
                    }

                    // The brand text must contain at least one '-', because VEHICLE_CAR_MODEL
                    // below is built from car[0] and car[1]. With "X-Y-Z" it stores "X-Y"; with no
                    // '-', car[1] throws and the catch shows the message.
                    string[] car = lookUpEdit2.Text.Split('-');

                    // Load_VEHICLE_LW is given the id, and the code writes into Tables[0].Rows[0]
                    // of what it returns, both for a fresh GUID and for an existing record.
                    vEHICLE_DATA_QUERY = vEHICLE_BLL.Load_VEHICLE_LW(_idXX);

                    vEHICLE_DATA_QUERY.Tables[0].Rows[0]["VEHICLE_PLATE"] = textBox_CarNo.Text.ToString().Trim();
                    vEHICLE_DATA_QUERY.Tables[0].Rows[0]["VEHICLE_MODEL_ID"] = look_chexing.EditValue.ToString();
                    vEHICLE_DATA_QUERY.Tables[0].Rows[0]["VEHICLE_CONTACT_PHONE"] = textBoxX1.Text;
                    vEHICLE_DATA_QUERY.Tables[0].Rows[0]["COMPANY_ID"] = look_unit.EditValue.ToString();
                    vEHICLE_DATA_QUERY.Tables[0].Rows[0]["LINKMAN_ID"] = textBox_NAME.EditValue.ToString();
                    vEHICLE_DATA_QUERY.Tables[0].Rows[0]["VEHICLE_TYPE_ID"] = look_leibie.EditValue.ToString();
                    vEHICLE_DATA_QUERY.Tables[0].Rows[0]["VEHICLE_VIN"] = textBox_VIN.Text;
                    // Dates are parsed from each editor's displayed text with DateTime.Parse under
                    // the current culture. Text that does not parse throws into the catch below.
                    vEHICLE_DATA_QUERY.Tables[0].Rows[0]["VEHICLE_BUY_DATE"] = System.DateTime.Parse(dateTime_BUY_DATE.Text);
                    vEHICLE_DATA_QUERY.Tables[0].Rows[0]["VEHICLE_SINCERITY_STR_ID"] = comboBox_CXD.EditValue.ToString();
                    vEHICLE_DATA_QUERY.Tables[0].Rows[0]["VEHICLE_INSURANCE_DUE"] = System.DateTime.Parse(dateTime_INSURANCE_DUE.Text);
                    vEHICLE_DATA_QUERY.Tables[0].Rows[0]["VEHICLE_REPAIR_DUE"] = System.DateTime.Parse(dateTime_REPAIR_DUE.Text);
                    vEHICLE_DATA_QUERY.Tables[0].Rows[0]["VEHICLE_MAINTAIN_DATE"] = System.DateTime.Parse(dateTime_MAINTAIN_DATE.Text);
                    vEHICLE_DATA_QUERY.Tables[0].Rows[0]["VEHICLE_OUT_FACTORY"] = System.DateTime.Parse(datetime_OUT_FACTORY.Text);
                    vEHICLE_DATA_QUERY.Tables[0].Rows[0]["VEHICLE_ANNUAL_VERYFICATION"] = System.DateTime.Parse(dateTime_ANNUAL_VERYFICATION.Text);
                    vEHICLE_DATA_QUERY.Tables[0].Rows[0]["VEHICLE_INSURANCE_COMPANY_ID"] = look_baoxian.EditValue.ToString();
                    vEHICLE_DATA_QUERY.Tables[0].Rows[0]["VEHICLE_SCS_COMPANY_ID"] = look_shengchanshang.EditValue.ToString();
                    vEHICLE_DATA_QUERY.Tables[0].Rows[0]["VEHICLE_ENGINE_NUM"] = textBox_ENGINE_NUM.Text;
                    vEHICLE_DATA_QUERY.Tables[0].Rows[0]["VEHICLE_COLOR"] = textBox_colour.Text;

                    // Empty passenger counts are written back into the editors as "0" before being
                    // copied, so these two columns never receive an empty string.
                    if (spinEdit_peoper_count.Text.ToString() == "")
                    {
                        spinEdit_peoper_count.Text = "0";
                    }

                    if (textBoxX_MILES.Text.ToString() == "")
                    {
                        textBoxX_MILES.Text = "0";
                    }
                    vEHICLE_DATA_QUERY.Tables[0].Rows[0]["VEHICLE_PERSON_COUNT"] = spinEdit_peoper_count.Text.ToString();
                    vEHICLE_DATA_QUERY.Tables[0].Rows[0]["VEHICLE_PASSENGER_COUNT"] = textBoxX_MILES.Text;
                    vEHICLE_DATA_QUERY.Tables[0].Rows[0]["VEHICLE_WEIGHT_CAPACITY"] = calcEdit_weight.Text.ToString();
                    vEHICLE_DATA_QUERY.Tables[0].Rows[0]["VEHICLE_USE_NATURE"] = textBoxX_xingzhi.Text.ToString();
                    vEHICLE_DATA_QUERY.Tables[0].Rows[0]["VEHICLE_RUN_AREA"] = textBoxX_area.Text.ToString();
                    vEHICLE_DATA_QUERY.Tables[0].Rows[0]["VEHICLE_STOP_SPOT"] = textBoxX_stop.Text.ToString();
                    vEHICLE_DATA_QUERY.Tables[0].Rows[0]["VEHICLE_VALUE"] = calcEdit_pailiang.Text.ToString();//排量

                    vEHICLE_DATA_QUERY.Tables[0].Rows[0]["VEHICLE_INSURANCE"] = comboBox_JOB_TITLE.Text;
                    vEHICLE_DATA_QUERY.Tables[0].Rows[0]["VEHICLE_GEARBOX"] = tb_VEHICLE_GEARBOX.Text;
                    vEHICLE_DATA_QUERY.Tables[0].Rows[0]["VEHICLE_ENGINE_MODEL"] = tb_VEHICLE_ENGINE_MODEL.Text;
                    vEHICLE_DATA_QUERY.Tables[0].Rows[0]["SAFETY_EQUIPMENT"] = textBoxX_anquanpeizhi.Text.ToString();
                    vEHICLE_DATA_QUERY.Tables[0].Rows[0]["VEHICLE_BUY_PRICE"] = calcEdit_CL.Text.ToString();
                    vEHICLE_DATA_QUERY.Tables[0].Rows[0]["VEHICLE_BUSER_COMPANY_ID"] = "";//购车单位
                    vEHICLE_DATA_QUERY.Tables[0].Rows[0]["VEHICLE_CAMERA_TYPE"] = "";//摄像头类型
                    // DEVICE_ID here and EQUIPMENT_ID further down are each stamped from the clock
                    // as yyyyMMddHHmmssffff (18 digits) at separate moments, so they need not be
                    // equal. EQUIPMENT_ID is the one reported as DATA_SERIAL_NO in the operation
                    // log.
                    vEHICLE_DATA_QUERY.Tables[0].Rows[0]["DEVICE_ID"] = System.DateTime.Now.ToString("yyyyMMddHHmmssffff");

                    vEHICLE_DATA_QUERY.Tables[0].Rows[0]["VEHICLE_CAR_MODEL"] = car[0].ToString() + "-" + car[1].ToString();
                    vEHICLE_DATA_QUERY.Tables[0].Rows[0]["VEHICLE_CAR_ID"] = lookUpEdit2.EditValue.ToString();
                    vEHICLE_DATA_QUERY.Tables[0].Rows[0]["VEHICLE_COLOR"] = textBox_colour.Text;
                    vEHICLE_DATA_QUERY.Tables[0].Rows[0]["VEHICLE_REMARK"] = txtRemark.Text.ToString();
                    // Each photo slot follows the same rule. A chosen or cleared image held in the
                    // Photo field comes first. Otherwise a DBNull column gets Resources\car.png
                    // from the startup folder, and those bytes are also kept in the field for
                    // later saves. Otherwise the bytes already in the row are left alone, which is
                    // how an edited record keeps its stored photos.
                    if (Photo != null)
                    {
                        vEHICLE_DATA_QUERY.Tables[0].Rows[0]["PHOTO1"] = Photo;
                    }
                    else if (vEHICLE_DATA_QUERY.Tables[0].Rows[0]["PHOTO1"] is DBNull)
                    {
                        string path = Application.StartupPath + "\\" + "Resources" + "\\car.png";
                        FileStream fs = new FileStream(path, FileMode.Open, FileAccess.Read);
                        StreamReader sr = new StreamReader(fs);
                        // The read length goes through Convert.ToInt32, so a file larger than
                        // int.MaxValue bytes throws OverflowException, which lands in the catch
                        // below.
                        Photo = new byte[sr.BaseStream.Length];
                        sr.BaseStream.Read(Photo, 0, Convert.ToInt32(sr.BaseStream.Length));
                        sr.Close();
                        vEHICLE_DATA_QUERY.Tables[0].Rows[0]["PHOTO1"] = Photo;
                    }
                    if (Photo2 != null)
                    {
                        vEHICLE_DATA_QUERY.Tables[0].Rows[0]["PHOTO2"] = Photo2;
                    }
                    else if (vEHICLE_DATA_QUERY.Tables[0].Rows[0]["PHOTO2"] is DBNull)
                    {
                        string path = Application.StartupPath + "\\" + "Resources" + "\\car.png";
                        FileStream fs = new FileStream(path, FileMode.Open, FileAccess.Read);
                        StreamReader sr = new StreamReader(fs);
                        Photo2 = new byte[sr.BaseStream.Length];
                        sr.BaseStream.Read(Photo2, 0, Convert.ToInt32(sr.BaseStream.Length));
                        sr.Close();
                        vEHICLE_DATA_QUERY.Tables[0].Rows[0]["PHOTO2"] = Photo2;
                    }
                    if (Photo3 != null)
                    {
                        vEHICLE_DATA_QUERY.Tables[0].Rows[0]["PHOTO3"] = Photo3;
                    }
                    else if (vEHICLE_DATA_QUERY.Tables[0].Rows[0]["PHOTO3"] is DBNull)
                    {
                        string path = Application.StartupPath + "\\" + "Resources" + "\\car.png";
                        FileStream fs = new FileStream(path, FileMode.Open, FileAccess.Read);
                        StreamReader sr = new StreamReader(fs);
                        Photo3 = new byte[sr.BaseStream.Length];
                        sr.BaseStream.Read(Photo3, 0, Convert.ToInt32(sr.BaseStream.Length));
                        sr.Close();
                        vEHICLE_DATA_QUERY.Tables[0].Rows[0]["PHOTO3"] = Photo3;
                    }
                    vEHICLE_DATA_QUERY.Tables[0].Rows[0]["EQUIPMENT_ID"] = DateTime.Now.ToString("yyyyMMddHHmmssffff");
                    // MYATTACHMENT is a ';'-joined list of ten items that starts with an empty
                    // one, so the text begins with ';'. The company id, or "" when none is chosen,
                    // sits in the second and fourth places, with ToZhi() values between the slots.
                    // string.Join returns a string, so MYATTACHMENT is set on every save that gets
                    // this far.
                    string str = string.Join(";","", look_unit.EditValue != null ? look_unit.EditValue.ToString() : "", false.ToZhi(), look_unit.EditValue != null ? look_unit.EditValue.ToString() : "", false.ToZhi(), "", false.ToZhi(), "", false.ToZhi(), "");
                    string content = string.Format(@"新增车辆{0},车牌号码{1}", look_chexing.Text.ToString(), textBox_CarNo.Text.ToString().Trim());
                    // DATAOPERATEINFO is a single-quoted, JSON-like text. It names the tables
                    // GIS_EQUPMENT and GIS_VEHICLE, operation type 'I', the content sentence built
                    // above, the login serial from remoMess_Form, and the EQUIPMENT_ID just
                    // stamped.
                    vEHICLE_DATA_QUERY.ExtendedProperties["DATAOPERATEINFO"] = "{'DATA_TABLE':'GIS_EQUPMENT,GIS_VEHICLE','OPERATE_TYPE':'I','DATA_CONTENT':'" + content + "','LOGIN_SERIAL_NO':'" + remoMess_Form.serial_no + "','DATA_SERIAL_NO':'" + vEHICLE_DATA_QUERY.Tables[0].Rows[0]["EQUIPMENT_ID"] + "'}";
                    if (str != null)
                    {
                        vEHICLE_DATA_QUERY.ExtendedProperties["MYATTACHMENT"] = str;
                    }
                    #endregion
                    #region  备案信息.
                    // With the backup switch off, the row is saved at once. With it on,
                    // AddEquipment is shown modally and the save runs in its callback only when
                    // the dialog reports OK. No shows a notice, and any other result saves
                    // nothing.
                    if (!remoMess_Form.backups.Get("备案单位是否开启", "开关").ToBoe())
                    {
                        vEHICLE_BLL.Update_GIS_VEHICLE(this.vEHICLE_DATA_QUERY);
                    }
                    else
                    {
                        AddEquipment addEquipment = new AddEquipment(this.remoMess_Form, "GIS_VEHICLE", new Action<AddEquipment>(callback =>
                        {

                            if (callback.Button == DialogResult.OK)
                            {
                                vEHICLE_BLL.Update_GIS_VEHICLE(this.vEHICLE_DATA_QUERY);
                            }
                            else if (callback.Button == DialogResult.No)
                            {
                                XtraMessageBox.Show("无需添加备案信息", "误报操作");
                            }
                        }), false);
                        addEquipment.ShowDialog();
                    }
                    #endregion
                }
                catch (Exception ex)
                {
                    // Any exception from building or saving the row ends up here and is shown with
                    // its own message. The form stays open, so the user can correct the input and
                    // save again, which reloads the row.
                    XtraMessageBox.Show(string.Format("{0}{1}", ex.Message, "页面传递的数据异常，单击\"取消\"按钮查看导致问题的主要原因和解决方法。"),"误报操作");
                    return;
                }
            }
        }

        /// <summary>
        /// Cancel closes the form in every case, and also disposes it when the form has an owner.
        /// </summary>
        private void buttonX2_Click(object sender, EventArgs e)
        {
            if (this.Owner != null)
            {
                this.Close();
                this.Dispose();
            }
            else
            {
                this.Close();
            }
        }
        #endregion

        #region 字典表绑定事件
        /// <summary>
        /// When the company changes, the contact lookup is rebound to that company's contacts,
        /// Uint_Num is rebuilt, and the company's first contact and that contact's phone are
        /// preselected.
        /// </summary>
        private void look_unit_EditValueChanged_1(object sender, EventArgs e)
        {
            #region
            string PARE_id = look_unit.EditValue != null ? look_unit.EditValue.ToString() : "";
            DataRow[] data_UintRows = vEHICLE_BLL.Load_spec_GIS_LINKMAN().Tables[0].Select("COMPANY_ID='" + PARE_id + "'");
            DataTable GIS_DEVACCOUNT1_1 = vEHICLE_BLL.Load_spec_GIS_LINKMAN().Tables[0];
            textBox_NAME.Properties.DataSource = null;
            textBox_NAME.Properties.PopulateColumns();
            textBox_NAME.Properties.Columns["LINKMAN_ID"].Visible = false;
            textBox_NAME.Properties.Columns["LINKMAN_ID"].Width = 20;
            textBox_NAME.Properties.ValueMember = "LINKMAN_ID";
            textBox_NAME.Properties.DisplayMember = "LINKMAN_NAME";
            // With a company chosen, only its contacts are copied into a new table for the lookup.
            // A company without contacts, or an empty EditValue, leaves the contact lookup with no
            // data source.
            if (PARE_id != "")
            {
                data_UintRows = vEHICLE_BLL.Load_spec_GIS_LINKMAN().Tables[0].Select("COMPANY_ID='" + PARE_id + "'");
                if (data_UintRows.Count() > 0)
                {
                    textBox_NAME.Properties.DataSource = vEHICLE_BLL.Load_spec_GIS_LINKMAN().Tables[0].Select("COMPANY_ID='" + PARE_id + "'").CopyToDataTable(); //实例化
                }
                else
                {
                    textBox_NAME.Properties.DataSource = null;
                }
            }
            

            // The company row is taken from the grid view behind look_unit at the selected
            // ItemIndex. With no selection the row is null and the handler stops, leaving the
            // contact and phone as they were.
            DataRow row = this.gridView_unint.GetDataRow(look_unit.ItemIndex);

            if (row == null)
                return;
            string company_phone = row["COMPANY_PHONE"].ToString();
            // For example, company text "North Depot" with phone "0755123456" gives "North
            // Depot075512". A phone shorter than six characters is used whole.
            this.Uint_Num = this.look_unit.Text + company_phone.Substring(0, Math.Min(6, company_phone.Length));

            // The contact and phone are cleared first, so a company without contacts leaves both
            // empty.
            this.textBox_NAME.EditValue = "";
            this.textBoxX1.Text = "";
            // The loop breaks after one pass, so only the first matching contact is used. A
            // tempVal column holding "name(tel)" is added to the full contact table and set as the
            // display member, and that contact's id and phone fill the form.
            for (int i = 0; i < (data_UintRows.Count()); i++)
            {
                DataRow row_UintRows = data_UintRows[i];
                GIS_DEVACCOUNT1_1.Columns.Add("tempVal", typeof(System.String));
                for (int k = 0; k < GIS_DEVACCOUNT1_1.Rows.Count; k++)
                {
                    GIS_DEVACCOUNT1_1.Rows[k]["tempVal"] = GIS_DEVACCOUNT1_1.Rows[k]["LINKMAN_NAME"].ToString() +
                        "(" + GIS_DEVACCOUNT1_1.Rows[k]["LINKMAN_TEL"].ToString() + ")";
                }

                textBox_NAME.Properties.ValueMember = "LINKMAN_ID";
                textBox_NAME.Properties.DisplayMember = "tempVal";




                this.textBox_NAME.EditValue = row_UintRows["LINKMAN_ID"].ToString();
                this.textBoxX1.Text = row_UintRows["LINKMAN_TEL"].ToString();

                break;
            }
            #endregion
        }
        #endregion

        #region 处理乱输
        /// <summary>
        /// Leaving this textbox moves focus to the company lookup.
        /// </summary>
        private void textBox1_Leave(object sender, EventArgs e)
        {
            look_unit.Focus();
        }
        #endregion

        /// <summary>
        /// Only an empty typed value is marked handled. Any non-empty text returns unhandled,
        /// leaving it to the editor's default treatment of values not in its list.
        /// </summary>
        private void comboBox_JOB_TITLE_ProcessNewValue(object sender, ProcessNewValueEventArgs e)
        {
            if (e.DisplayValue.ToString() != "")
            {
                return;
            }

            e.Handled = true;
        }


        #region 获取图片
        /// <summary>
        /// Photo bytes for the three slots. Null means untouched: the save keeps the stored photo
        /// or puts car.png in its place. A one-byte array means cleared, and anything else is a
        /// newly chosen file.
        /// </summary>
        byte[] Photo;

        byte[] Photo2;

        byte[] Photo3;
        /// <summary>
        /// "随行人员信息表"图片组
        /// </summary>
        byte[] Photo_XP;


        /// <summary>
        /// 选择图片
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void simpleButton1_Click_1(object sender, EventArgs e)
        {
            // A new OpenFileDialog replaces the designer's one on each click. Cancelling leaves
            // both Photo and the picture unchanged.
            openFileDialog1 = new OpenFileDialog();
            openFileDialog1.Filter = "图片文件|*.jpg;*.bmp;*.gif;*.ico;*.png|所有文件|*.*";
            if (openFileDialog1.ShowDialog() == DialogResult.OK)
            {
                LoadPic(openFileDialog1.FileName);
            }
        }

        /// <summary>
        /// 提取图片并将图片写进pictureBox1
        /// </summary>
        /// <param name="url"></param>
        private void LoadPic(string url)
        {

            // A null or empty path does nothing. Otherwise the image is shown and the file's bytes
            // are read separately into Photo, so what gets saved is the file's own content rather
            // than a re-encoding of the displayed Image.
            if (url != null && url != "")
            {
                // 图片 
                pictureBox1.Image = Image.FromFile(url);
                StreamReader streamReader_PHOTO = new StreamReader(url);
                Photo = new byte[streamReader_PHOTO.BaseStream.Length];
                streamReader_PHOTO.BaseStream.Read(Photo, 0, Convert.ToInt32(streamReader_PHOTO.BaseStream.Length));

                streamReader_PHOTO.BaseStream.Flush();
                streamReader_PHOTO.Close();
            }
        }
        #endregion
        #region 大图显示
        private void pictureBox1_MouseClick(object sender, MouseEventArgs e)
        {
        }
        #endregion

        /// <summary>
        /// Runs the same plate lookup as the save handler, but only warns. The save handler repeats
        /// the check and refuses the save.
        /// </summary>
        private void textBox_EMAIL_Leave(object sender, EventArgs e)
        {
            #region
            if (this.textBox_CarNo.Text != null && this.textBox_CarNo.Text != "")
            {
                DataSet vEhicle = vEHICLE_BLL.Load_VEHICLE(textBox_CarNo.Text.ToString(), form_id);
                if (cs.GIS_Service_Manage.Sql_data(vEhicle) && vEhicle.Tables[0].Rows.Count > 0)
                {
                    LightMessageBox.Show(PublicStaticDefine.TipTitle, "该车牌已存在！");
                    return;
                }
            }
            #endregion
        }


        /// <summary>
        /// Clears slot 1 with the one-byte marker, the same as simpleButton2_Click.
        /// </summary>
        private void simpleButton3_Click(object sender, EventArgs e)
        {
            pictureBox1.Image = null;
            Photo = new byte[1] { 0 };
        }

        /// <summary>
        /// Clears slot 2, so PHOTO2 is overwritten with the one-byte marker on the next save.
        /// </summary>
        private void simpleButton2_Click_1(object sender, EventArgs e)
        {
            pictureBox2.Image = null;
            Photo2 = new byte[1] { 0 };
        }

        /// <summary>
        /// Picks a file for slot 2 and passes it to LoadPic2, which fills pictureBox2 and Photo2.
        /// </summary>
        private void simpleButton5_Click(object sender, EventArgs e)
        {
            openFileDialog1 = new OpenFileDialog();
            openFileDialog1.Filter = "图片文件|*.jpg;*.bmp;*.gif;*.ico;*.png|所有文件|*.*";
            if (openFileDialog1.ShowDialog() == DialogResult.OK)
            {
                LoadPic2(openFileDialog1.FileName);
            }
        }
        /// <summary>
        /// 提取图片并将图片写进pictureBox2
        /// </summary>
        /// <param name="url"></param>
        private void LoadPic2(string url)
        {

            if (url != null && url != "")
            {
                // 图片 
                pictureBox2.Image = Image.FromFile(url);
                StreamReader streamReader_PHOTO = new StreamReader(url);
                Photo2 = new byte[streamReader_PHOTO.BaseStream.Length];
                streamReader_PHOTO.BaseStream.Read(Photo2, 0, Convert.ToInt32(streamReader_PHOTO.BaseStream.Length));

                streamReader_PHOTO.BaseStream.Flush();
                streamReader_PHOTO.Close();
            }
        }

        /// <summary>
        /// Picks a file for slot 3 and passes it to LoadPic3, which fills pictureBox3 and Photo3.
        /// </summary>
        private void simpleButton6_Click(object sender, EventArgs e)
        {
            openFileDialog1 = new OpenFileDialog();
            openFileDialog1.Filter = "图片文件|*.jpg;*.bmp;*.gif;*.ico;*.png|所有文件|*.*";
            if (openFileDialog1.ShowDialog() == DialogResult.OK)
            {
                LoadPic3(openFileDialog1.FileName);
            }
        }
        /// <summary>
        /// 提取图片并将图片写进pictureBox3
        /// </summary>
        /// <param name="url"></param>
        private void LoadPic3(string url)
        {

            if (url != null && url != "")
            {
                // 图片 
                pictureBox3.Image = Image.FromFile(url);
                StreamReader streamReader_PHOTO = new StreamReader(url);
                Photo3 = new byte[streamReader_PHOTO.BaseStream.Length];
                streamReader_PHOTO.BaseStream.Read(Photo3, 0, Convert.ToInt32(streamReader_PHOTO.BaseStream.Length));

                streamReader_PHOTO.BaseStream.Flush();
                streamReader_PHOTO.Close();
            }
        }

        /// <summary>
        /// Opens the vehicle model dropdown.
        /// </summary>
        private void simpleButton1_Click(object sender, EventArgs e)
        {
            look_chexing.ShowPopup();
        }

        /// <summary>
        /// Clears slot 3, so PHOTO3 is overwritten with the one-byte marker on the next save.
        /// </summary>
        private void simpleButton4_Click(object sender, EventArgs e)
        {
            pictureBox3.Image = null;
            Photo3 = new byte[1] { 0 };
        }

        /// <summary>
        /// Runs when the typed model is not in the list. Yes shows the report alert for a model
        /// request and marks the value handled. No creates a local model under the chosen brand,
        /// reloads the list and selects the new model; any exception on that path only marks the
        /// value handled.
        /// </summary>
        private void look_chexing_ProcessNewValue(object sender, ProcessNewValueEventArgs e)
        {
            if (MessageBox.Show("对不起没有找到您录入的车型信息!\r\r请录入车型后弹打印报表以便审核人员审核！\r\r点击YES联系车型管理员录入，\r\r点击NO录入本地车型。", " ", MessageBoxButtons.YesNo,
                MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
            {
                @new.ChangeAlert_Local_Type = PublicStaticDefine.提示信息类型_车型;
                Forms.master.Downaxis.Report_Alert report_Alert = new Forms.master.Downaxis.Report_Alert();
                report_Alert.ShowDialog();
                e.Handled = true;
            }
            else
            {
                try
                {
                    look_chexing.Properties.Columns.Clear();
                    look_chexing.Properties.ShowColumns = false;
                    GIS_VEHICLE_MODEL tube = new GIS_VEHICLE_MODEL();
                    tube.VEHICLE_MODEL_NAME = e.DisplayValue.ToString();
                    tube.TRADEMARK_ID = lookUpEdit2.EditValue != null ? lookUpEdit2.EditValue.ToString() : "";
                    // SERIAL_NO is formatted before tube.id() is called, so it embeds whatever
                    // VEHICLE_MODEL_ID holds at that moment. It also carries the brand id, which
                    // is empty when no brand is chosen.
                    tube.SERIAL_NO = string.Format("{0}_所属厂家_{1}", tube.TRADEMARK_ID, tube.VEHICLE_MODEL_ID);
                    tube.id();
                    vEHICLE_BLL.Add_local_VEHICLE_MODEL(tube);
                    look_chexing.Properties.DataSource = vEHICLE_BLL.Load_spec_GIS_VEHICLE_MODEL().Tables[0]; //实例化
                    // The new model is selected only after the data source is reloaded, so its id
                    // exists in the refreshed table. The columns are then regenerated, because
                    // Columns.Clear above removed them, and the id column is hidden.
                    look_chexing.EditValue = tube.VEHICLE_MODEL_ID;
                    look_chexing.Properties.ReadOnly = false;
                    look_chexing.Properties.PopulateColumns();
                    look_chexing.Properties.Columns["VEHICLE_MODEL_ID"].Visible = false;
                    look_chexing.Properties.Columns["VEHICLE_MODEL_ID"].Width = 20;
                    look_chexing.Properties.ValueMember = "VEHICLE_MODEL_ID";
                    look_chexing.Properties.DisplayMember = "VEHICLE_MODEL_NAME";              

                    // remoMess_Form.cache belongs to the shared ForML object and is overwritten
                    // here before the dictionary reload. This form's name_Cache keeps its original
                    // value.
                    remoMess_Form.cache = "车型品牌";
                    vEHICLE_BLL.Load_Data_Dictionaries(new string[,] { { remoMess_Form.cache, "true" } }, "OL");
                }
                catch (Exception)
                {
                    e.Handled = true;
                }
            }
        }

        /// <summary>
        /// Maker not found: Yes opens the company report alert and marks the value handled. No only
        /// reloads the 生产商 dictionary and leaves the typed value unhandled.
        /// </summary>
        private void look_shengchanshang_ProcessNewValue(object sender, ProcessNewValueEventArgs e)
        {
            if (MessageBox.Show("请到设备管理添加厂家生产商！点击是跳转到设备管理界面！", "提示信息", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
            {
                @new.ChangeAlert_Local_Type = PublicStaticDefine.TipMessageType_Company;
                Forms.master.Downaxis.Report_Alert report_Alert = new Forms.master.Downaxis.Report_Alert();
                report_Alert.ShowDialog();
                e.Handled = true;
            }
            else
            {
                remoMess_Form.cache = "生产商";
                vEHICLE_BLL.Load_Data_Dictionaries(new string[,] { { remoMess_Form.cache, "true" } }, "OL");
            }
        }
        /// <summary>
        /// Insurer not found: Yes opens the insurer report alert and marks the value handled. No
        /// only reloads the 保险公司 dictionary and leaves the typed value unhandled.
        /// </summary>
        private void look_baoxian_ProcessNewValue(object sender, ProcessNewValueEventArgs e)
        {
            if (MessageBox.Show("请到设备管理添加保险公司！点击是跳转到设备管理界面！", "提示信息", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
            {
                @new.ChangeAlert_Local_Type = PublicStaticDefine.提示信息类型_保险公司;
                Forms.master.Downaxis.Report_Alert report_Alert = new Forms.master.Downaxis.Report_Alert();
                report_Alert.ShowDialog();
                e.Handled = true;
            }
            else
            {
                remoMess_Form.cache = "保险公司";
                vEHICLE_BLL.Load_Data_Dictionaries(new string[,] { { remoMess_Form.cache, "true" } }, "OL");
            }
        }

        /// <summary>
        /// Fills the phone from the first contact whose LINKMAN_ID equals the new EditValue. With
        /// no match, the phone keeps its previous text.
        /// </summary>
        private void textBox_NAME_EditValueChanged(object sender, EventArgs e)
        {
            DataRow[] data_UintRows = vEHICLE_BLL.Load_spec_GIS_LINKMAN().Tables[0].Select("LINKMAN_ID='" + textBox_NAME.EditValue + "'");
            for (int i = 0; i < (data_UintRows.Count()); i++)
            {
                DataRow row_UintRows = data_UintRows[i];
                this.textBoxX1.Text = row_UintRows["LINKMAN_TEL"].ToString();
                break;
            }
        }

        /// <summary>
        /// QueryState returns false, so the else branch runs every time. When d(...) returns false
        /// for the typed text, the value is marked handled and nothing else happens.
        /// </summary>
        private void textBox_NAME_ProcessNewValue(object sender, ProcessNewValueEventArgs e)
        {
            if (QueryState())
            {
                if (d(e.DisplayValue.ToString()) == false)
                {
                    e.Handled = true;
                    return;
                }
                lookUpEdit2.Focus();
            }
            else
            {

                if (d(e.DisplayValue.ToString()) == false)
                {
                    e.Handled = true;
                    return;
                }
                DialogResult dr = MessageBox.Show
                    ("联系人" + "[" + e.DisplayValue.ToString() + "]" + " 在" + look_unit.Text.ToString() + "中不存在\r点击YES日后可在检索人员中找到以便再次录用,NO新增联系人。\r点击YES跳转到人员检索界面\r点击NO新增联系人", "提示",
                MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);
                // No opens the Contacts dialog for this company with the typed name;
                // look_unit.EditValue must be set, because it is passed through GoUp. On OK,
                // Reorganize_Table runs, the new contact and its phone are selected and focus
                // moves to the VIN box; otherwise the value is marked handled.
                if (dr == DialogResult.No)
                {
                    Contacts ct = new Contacts(remoMess_Form, "搬运工", GoUp(look_unit.EditValue.ToString()), false, false, e.DisplayValue.ToString());
                    ct.ShowDialog();
                    if (ct.DialogResult == DialogResult.OK)
                    {
                        Reorganize_Table();
                        textBox_NAME.EditValue = ct.NEW_LINKMAN_ID;
                        textBoxX1.Text = ct.TeleNumber_tb.Text;
                        textBox_VIN.Focus();
                    }
                    else
                    {
                        e.Handled = true;
                    }

                }
                else
                {
                    @new.ChangeAlert_Local_Type = PublicStaticDefine.提示信息类型_人员添加;
                    Forms.master.Downaxis.Report_Alert report_Alert = new Forms.master.Downaxis.Report_Alert(e.DisplayValue.ToString());
                    report_Alert.ShowDialog();
                    //获取三次的数据联系人
                    remoMess_Form.cache = "驾驶员";
                    // This reload goes through ReadATMData.Instance rather than vEHICLE_BLL, and
                    // then the typed value is marked handled.
                    ReadATMData.Instance.Load_Data_Dictionaries(new string[,] { { remoMess_Form.cache, "true" } }, "OL");
                    e.Handled = true;
                }
            }
        }

        private void textBoxX_MILES_ValueChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// 是否为搜索状态
        /// </summary>
        /// <returns></returns>
        private bool QueryState()
        {
            // Always returns false, so the query-state branches in both ProcessNewValue handlers
            // never run.
            return false;
        }

        private void look_chexing_EditValueChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Company not found, gated by the same d(...) check as the contact handler. No opens
        /// CompanyInformation with the typed name; Yes shows the alert.
        /// </summary>
        private void look_unit_ProcessNewValue(object sender, ProcessNewValueEventArgs e)
        {
            if (QueryState())
            {
                if (d(e.DisplayValue.ToString()) == false)
                {
                    e.Handled = true;
                    return;
                }
            }
            else
            {
                if (d(e.DisplayValue.ToString()) == false)
                {
                    e.Handled = true;
                    return;
                }
                DialogResult dr = MessageBox.Show
                    ("单位名称" + "[" + e.DisplayValue.ToString() + "]" + " 不存在\r点击YES日后可在检索单位中找到以便再次录用,NO新增联系人。\r点击YES跳转到单位检索界面\r点击NO新增单位", "提示",
                    MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);
                if (dr == DialogResult.No)
                {
                    CompanyInformation ct = new CompanyInformation(remoMess_Form, e.DisplayValue.ToString(), PublicStaticDefine.Transit);
                    ct.ShowDialog();
                    if (ct.DialogResult == DialogResult.OK)
                    {
                        // The change handler is detached while the dictionary reloads and the new
                        // COMPANY_ID is assigned. It is then reattached and called once by hand,
                        // so it runs exactly once and only after the refreshed company data is in
                        // place.
                        this.look_unit.EditValueChanged -= this.look_unit_EditValueChanged_1;
                        remoMess_Form.cache = "单位表";
                        ReadATMData.Instance.Load_Data_Dictionaries(new string[,] { { remoMess_Form.cache, "true" } }, "OL");
                        look_unit.EditValue = ct.COMPANY_ID;
                        this.look_unit.EditValueChanged += this.look_unit_EditValueChanged_1;
                        look_unit_EditValueChanged_1(look_unit, new EventArgs());
                        textBox_VIN.Focus();
                   
                    }
                    else
                    {
                        e.Handled = true;
                    }
                }
                else
                {
                    // Yes shows the company alert with the typed name, reloads the 单位表 dictionary
                    // and marks the value handled, without selecting any company.
                    @new.ChangeAlert_Local_Type = PublicStaticDefine.提示信息类型_单位添加;
                    Forms.master.Downaxis.Report_Alert report_Alert = new Forms.master.Downaxis.Report_Alert(e.DisplayValue.ToString());
                    report_Alert.ShowDialog();
                    //获取三次的数据联系人
                    remoMess_Form.cache = "单位表";
                    ReadATMData.Instance.Load_Data_Dictionaries(new string[,] { { remoMess_Form.cache, "true" } }, "OL");
                    e.Handled = true;
                }
            }
        }

    }
}
