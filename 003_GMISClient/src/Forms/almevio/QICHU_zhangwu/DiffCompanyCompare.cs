/*
 * Shows a company about to be imported next to the database companies that share its name, and
 * records which way the user wants to proceed. The caller fills the two grids through
 * ExcelCompanyInfo and DatabaseCompanyInfo, shows the form, and, when DialogResult is OK, reads
 * HandleWay and CompanyID. The first button yields "NEW" and leaves CompanyID unchanged; the
 * second yields "OLD" plus the COMPANY_ID of the selected database row. Grid columns are built
 * only by the string constructor, and only for the opening-balance import type.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace GMIS_Client.Forms.almevio.QICHU_zhangwu
{
    public partial class DiffCompanyCompare : Form
    {
        /// <summary>
        /// Holds "NEW" or "OLD" after an import button is clicked; stays null (the string default)
        /// until then unless the caller sets HandleWay.
        /// </summary>
        private string strHandleWay;

        /// <summary>
        /// Stays 0 unless btImportDb_Click or the CompanyID setter assigns it.
        /// </summary>
        private  long lCompanyID;

        /// <summary>
        /// Adds no columns, and the designer turns AutoGenerateColumns off, so bound rows will not
        /// appear in either grid.
        /// </summary>
        public DiffCompanyCompare()
        {
            InitializeComponent();
           
        }
        /// <summary>
        /// Calling Equals on type means a null argument throws; any string other than the one
        /// tested leaves both grids without columns.
        /// </summary>
        public DiffCompanyCompare(string type)
        {
            InitializeComponent();
            // string.Equals here is an exact, case-sensitive ordinal comparison.
            if (type.Equals("期初账务导入"))
            {
                // These columns bind by the Chinese field names, so the table given to
                // ExcelCompanyInfo needs columns named exactly like each DataPropertyName for its
                // cells to fill.
                DataGridViewTextBoxColumn dgcCompanyName = new DataGridViewTextBoxColumn();
                DataGridViewTextBoxColumn dgcRegion = new DataGridViewTextBoxColumn();
                DataGridViewTextBoxColumn dgcAddress = new DataGridViewTextBoxColumn();
                DataGridViewTextBoxColumn dgcPostCode = new DataGridViewTextBoxColumn();
                DataGridViewTextBoxColumn dgcPhone = new DataGridViewTextBoxColumn();
                DataGridViewTextBoxColumn dgcFax = new DataGridViewTextBoxColumn();
                DataGridViewTextBoxColumn dgcHourConcessions = new DataGridViewTextBoxColumn();
                DataGridViewTextBoxColumn dgcMaterialConcessions = new DataGridViewTextBoxColumn();
                DataGridViewTextBoxColumn dgcMaterialMan = new DataGridViewTextBoxColumn();
                DataGridViewTextBoxColumn dgcType = new DataGridViewTextBoxColumn();
                DataGridViewTextBoxColumn dgcRemark = new DataGridViewTextBoxColumn();

                dgcCompanyName.HeaderText = "单位名称";
                dgcCompanyName.Name = "单位名称";
                dgcCompanyName.ReadOnly = true;
                dgcCompanyName.DataPropertyName = "单位名称";
                dgcRegion.HeaderText = "所属地区";
                dgcRegion.Name = "所属地区";
                dgcRegion.ReadOnly = true;
                dgcRegion.DataPropertyName = "所属地区";
                dgcAddress.HeaderText = "地址";
                dgcAddress.Name = "地址";
                dgcAddress.ReadOnly = true;
                dgcAddress.DataPropertyName = "地址";
                dgcPostCode.HeaderText = "邮编";
                dgcPostCode.Name = "邮编";
                dgcPostCode.ReadOnly = true;
                dgcPostCode.DataPropertyName = "邮编";
                dgcPhone.HeaderText = "电话";
                dgcPhone.Name = "电话";
                dgcPhone.ReadOnly = true;
                dgcPhone.DataPropertyName = "电话";
                dgcFax.HeaderText = "传真";
                dgcFax.Name = "传真";
                dgcFax.ReadOnly = true;
                dgcFax.DataPropertyName = "传真";
                dgcHourConcessions.HeaderText = "工时优惠率";
                dgcHourConcessions.Name = "工时优惠率";
                dgcHourConcessions.ReadOnly = true;
                dgcHourConcessions.DataPropertyName = "工时优惠率";
                dgcMaterialConcessions.HeaderText = "材料优惠率";
                dgcMaterialConcessions.Name = "材料优惠率";
                dgcMaterialConcessions.ReadOnly = true;
                dgcMaterialConcessions.DataPropertyName = "材料优惠率";
                dgcMaterialMan.HeaderText = "管理费优惠率";
                dgcMaterialMan.Name = "管理费优惠率";
                dgcMaterialMan.ReadOnly = true;
                dgcMaterialMan.DataPropertyName = "管理费优惠率";
                dgcType.HeaderText = "单位类别";
                dgcType.Name = "单位类别";
                dgcType.ReadOnly = true;
                dgcType.Resizable = DataGridViewTriState.True;
                dgcType.DataPropertyName = "单位类别";
                dgcRemark.HeaderText = "备注";
                dgcRemark.Name = "备注";
                dgcRemark.ReadOnly = true;
                dgcRemark.DataPropertyName = "备注";
                // Clearing first makes the grid hold exactly these eleven columns in this order.
                this.dgvExcel.Columns.Clear();
                this.dgvExcel.Columns.AddRange(new DataGridViewColumn[]
                                                   {
                                                       dgcCompanyName,dgcRegion,dgcAddress,dgcPostCode,dgcPhone,dgcFax,
                                                       dgcHourConcessions,dgcMaterialConcessions,dgcMaterialMan,dgcType,dgcRemark					
                                                   }
                                                   
                                               );

                // The database-side columns bind to upper-case field names, and each column's Name
                // equals its DataPropertyName, so cells can be looked up by field name.
                DataGridViewTextBoxColumn colCompany_ID = new DataGridViewTextBoxColumn();
                DataGridViewTextBoxColumn colCompany_Name = new DataGridViewTextBoxColumn();
                DataGridViewTextBoxColumn colRegion = new DataGridViewTextBoxColumn();
                DataGridViewTextBoxColumn colCompanyAdd = new DataGridViewTextBoxColumn();
                DataGridViewTextBoxColumn colPostcode = new DataGridViewTextBoxColumn();
                DataGridViewTextBoxColumn colPhone = new DataGridViewTextBoxColumn();
                DataGridViewTextBoxColumn colFax = new DataGridViewTextBoxColumn();
                DataGridViewTextBoxColumn colWorkhour = new DataGridViewTextBoxColumn();
                DataGridViewTextBoxColumn colMaterial = new DataGridViewTextBoxColumn();
                DataGridViewTextBoxColumn colMaterialMan = new DataGridViewTextBoxColumn();
                DataGridViewTextBoxColumn colCompanyType = new DataGridViewTextBoxColumn();
                DataGridViewTextBoxColumn colCompanyRemark = new DataGridViewTextBoxColumn();

                colCompany_ID.HeaderText = "单位ID";
                colCompany_ID.Name = "COMPANY_ID";
                colCompany_ID.ReadOnly = true;
                // Hidden but required: btImportDb_Click reads the cell through the column Name
                // "COMPANY_ID", so renaming or removing this column breaks that lookup.
                colCompany_ID.Visible = false;
                colCompany_ID.DataPropertyName = "COMPANY_ID";
                colCompany_Name.HeaderText = "单位名称";
                colCompany_Name.Name = "COMPANY_NAME";
                colCompany_Name.ReadOnly = true;
                colCompany_Name.DataPropertyName = "COMPANY_NAME";
                colRegion.HeaderText = "所属地区";
                colRegion.Name = "REGION";
                colRegion.ReadOnly = true;
                colRegion.DataPropertyName = "REGION";
                colCompanyAdd.HeaderText = "地址";
                colCompanyAdd.Name = "COMPANY_ADDRESS";
                colCompanyAdd.ReadOnly = true;
                colCompanyAdd.DataPropertyName = "COMPANY_ADDRESS";
                colPostcode.HeaderText = "邮编";
                colPostcode.Name = "POST_CODE";
                colPostcode.ReadOnly = true;
                colPostcode.DataPropertyName = "POST_CODE";
                colPhone.HeaderText = "电话";
                colPhone.Name = "COMPANY_PHONE";
                colPhone.ReadOnly = true;
                colPhone.DataPropertyName = "COMPANY_PHONE";
                colFax.HeaderText = "传真";
                colFax.Name = "COMPANY_FAX";
                colFax.ReadOnly = true;
                colFax.DataPropertyName = "COMPANY_FAX";
                colWorkhour.HeaderText = "工时优惠率";
                colWorkhour.Name = "MAN_HOUR_CONCESSIONS";
                colWorkhour.ReadOnly = true;
                colWorkhour.DataPropertyName = "MAN_HOUR_CONCESSIONS";
                colMaterial.HeaderText = "材料优惠率";
                colMaterial.Name = "METERIAL_CONCESSIONS";
                colMaterial.ReadOnly = true;
                colMaterial.DataPropertyName = "METERIAL_CONCESSIONS";
                colMaterialMan.HeaderText = "管理费优惠率";
                colMaterialMan.Name = "METERIAL_MAN_CONCESSIONS";
                colMaterialMan.ReadOnly = true;
                colMaterialMan.DataPropertyName = "METERIAL_MAN_CONCESSIONS";
                colCompanyType.HeaderText = "单位类别";
                colCompanyType.Name = "COMPANY_TYPE";
                colCompanyType.ReadOnly = true;
                colCompanyType.DataPropertyName = "COMPANY_TYPE";
                colCompanyRemark.HeaderText = "备注";
                colCompanyRemark.Name = "REMARK";
                colCompanyRemark.ReadOnly = true;
                colCompanyRemark.DataPropertyName = "REMARK";
               
                // Same reset as for the import grid, leaving twelve columns with the ID first.
                this.dgvDB.Columns.Clear();
                this.dgvDB.Columns.AddRange(new DataGridViewColumn[]
                                                   {
                                                       colCompany_ID,colCompany_Name,colRegion,colCompanyAdd,colPostcode,colPhone,colFax,
                                                       colWorkhour,colMaterial,colMaterialMan,colCompanyType,colCompanyRemark					
                                                   }
                                                   
                                               );


            }
        }
        /// <summary>
        /// 初始化excel文件中的数据
        /// </summary>
        /// <param name="dtTemp"></param>
        public void ExcelCompanyInfo(DataTable dtTemp)
        {
            // The designer already binds dgvExcel to bdsExcel, so replacing the source is enough
            // to show the rows.
            this.bdsExcel.DataSource = dtTemp;
        }
        /// <summary>
        /// 初始化数据库中的数据
        /// </summary>
        /// <param name="dtTemp"></param>
        public void DatabaseCompanyInfo(DataTable dtTemp)
        {
            // Several same-named companies may come back; the row the user selects here decides
            // which ID btImportDb_Click returns.
            this.bdsDb.DataSource = dtTemp;
        }
        /// <summary>
        /// 新建公司读取账务信息
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btImportExcel_Click(object sender, EventArgs e)
        {
            // "NEW" asks the caller to create a company, so CompanyID is not touched and keeps its
            // earlier value.
            this.strHandleWay = "NEW";
            // DialogResult is set before Close so a ShowDialog caller receives OK.
            this.DialogResult = DialogResult.OK;
            this.Close();
        }
        /// <summary>
        /// 导入到数据库中的同名公司下
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btImportDb_Click(object sender, EventArgs e)
        {
            this.strHandleWay = "OLD";
            // Takes the hidden COMPANY_ID of the selected row; for example a selected row holding
            // 57 gives CompanyID 57. With no rows CurrentRow is null and this throws, and a DBNull
            // ID makes Convert.ToInt64 throw as well.
            this.lCompanyID = Convert.ToInt64(this.dgvDB.CurrentRow.Cells["COMPANY_ID"].Value);
            this.DialogResult = DialogResult.OK;
            this.Close();
        }
        /// <summary>
        /// Callers should read this only after an OK result; it is "NEW" or "OLD" when set by a
        /// button.
        /// </summary>
        public string HandleWay
        {
            get { return this.strHandleWay; }
            set { this.strHandleWay = value; }
        }
        /// <summary>
        /// Meaningful only when HandleWay is "OLD"; otherwise it is 0 or whatever the caller last
        /// set.
        /// </summary>
        public long CompanyID
        {
            get { return this.lCompanyID; }
            set { this.lCompanyID = value; }
        }
        private void btExit_Click(object sender, EventArgs e)
        {
            // Cancel leaves HandleWay and CompanyID as they were, so callers must check
            // DialogResult before using them; with the control box off in the designer, this
            // button is the form's visible way to back out.
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }
    }
}
