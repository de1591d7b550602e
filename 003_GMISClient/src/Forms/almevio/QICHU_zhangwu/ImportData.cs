/*
 * Imports opening balances from an Excel sheet into the database. The user picks an .xls file, and
 * for each row the form finds or creates a company and then writes one receivable/payable bill for
 * it. btImport_Click opens a transaction on a new TDBA and passes it to ExportFinancialtoDB. That
 * method reads the whole sheet into a DataTable over OLE DB, checks required cells row by row, and
 * calls CompanyExists, ImportCompanyInfoAdd and ImportFinancialBill with the same transaction, so
 * a failing row undoes the rows written before it. When a name already exists, a
 * DiffCompanyCompare dialog lets the user reuse the stored company, create a new one, or cancel.
 * Progress and errors build up in strReturn, which is mirrored into the moeDetails memo; btDetails
 * shows or hides that memo by resizing the form.
 */
using System;
using System.Collections.Generic;
using System.Data.OleDb;
using System.Windows.Forms;
using System.Data;
using GMISServer_ClassLib;

namespace GMIS_Client.Forms.almevio.QICHU_zhangwu
{
    public partial class ImportData : Form
    {
        /// <summary>
        /// Holds "financial", "basedata" or stays empty. btImport_Click imports only when it is
        /// "financial", so the parameterless and "basedata" constructors leave the import button
        /// without effect.
        /// </summary>
        private string strImportType = "";
        /// <summary>
        /// Running import log. The helper methods append to it without touching the memo, so
        /// callers copy it into moeDetails.Text after each call to show the newest lines.
        /// </summary>
        private string strReturn = "";
        public ImportData()
        {
            InitializeComponent();
            // Height 158 ends the form just above the memo, which starts at y 161 in the designer,
            // so the log stays hidden until btDetails enlarges the form.
            this.ClientSize = new System.Drawing.Size(465, 158);
        }
        public ImportData(string type)
        {
            InitializeComponent();
            this.ClientSize = new System.Drawing.Size(465, 158);
            // Stays No unless ExportFinancialtoDB gets through every row and sets OK.
            this.DialogResult = DialogResult.No;
            // Exact, case-sensitive match; type must not be null because Equals is called on it.
            // Any other value leaves strImportType empty and keeps the designer's title.
            if (type.Equals("financial"))
            {
                this.Text = "选择准备好EXCEL表格导入期初财务信息";
                strImportType = "financial";
                strReturn = "用户进入期初账务导入！";
                // The log starts with the entry message, so later lines are appended below it.
                this.moeDetails.Text = strReturn;
            }
            if (type.Equals("basedata"))
            {
                this.Text = "选择准备好EXCEL表格导入基础数据";
                strImportType = "basedata";
            }
        }
        private void btView_Click(object sender, EventArgs e)
        {
            // Only .xls files are offered, which is the format the Jet 4.0 provider with Excel 8.0
            // reads in ExportFinancialtoDB.
            this.ofdFinancialExcel.DefaultExt = "Excel文档|*.xls";
            // Seeding FileName from the text box makes the dialog reopen on the previous choice.
            this.ofdFinancialExcel.FileName = this.txtFileAddress.Text;
            this.ofdFinancialExcel.Filter = "Excel文档|*.xls";

            DialogResult result;
            result = this.ofdFinancialExcel.ShowDialog(this);
            // The path is taken only on OK; a cancelled dialog keeps the old text.
            if (result == DialogResult.OK)
            {
                this.txtFileAddress.Text = this.ofdFinancialExcel.FileName;
            }
        }
        private void btImport_Click(object sender, EventArgs e)
        {
            if (strImportType.Equals("financial"))
            {
                strReturn += "\r\n用户开始了期初账务导入！";
                this.moeDetails.Text = strReturn;
                // A new transaction-capable accessor. Every write below goes through this one
                // object, so the rollbacks inside the helpers undo all rows together.
                TDBA tdba = GLOBAL.s_CurrentDBA.GetNewTransactionDBA();
                // Every company and bill row from the sheet is written inside this one
                // transaction. ExportFinancialtoDB rolls back on its own failure paths, and
                // CommitTransaction runs only when it reports success.
                tdba.BeginTransaction();
                if (ExportFinancialtoDB(tdba))
                    tdba.CommitTransaction();
            }
        }

        private void btExit_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        private bool ExportFinancialtoDB(TDBA tdba)
        {
            OleDbConnection conn = null;
            string strConn;
            try
            {
                // The chosen path becomes the Data Source of a Jet 4.0 connection; Excel 8.0 in
                // Extended Properties lets each worksheet be queried as a table.
                strConn = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source= "
                          + this.txtFileAddress.Text
                          + ";Extended Properties=Excel 8.0;";


                // An empty path stops here, before any connection is opened, and moves focus to
                // the browse button.
                if (this.txtFileAddress.Text == null || this.txtFileAddress.Text == "")
                {
                    MsgBox.Show("请先选择要导入的Excel表格！", "错误！", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    this.btView.Focus();
                    return false;
                }

                conn = new OleDbConnection(strConn);
                conn.Open();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                return false;
            }

            ReturnValue retValue = new ReturnValue();

            // Reads every column of the worksheet named 期初账务表; the $ suffix is how Jet addresses a
            // sheet. Cells are then looked up by header text such as 单位名称 or 应收款, so a sheet
            // missing one of those headers throws inside the row loop and is rolled back.
            string strExcel = "select * from [期初账务表$]";

            OleDbCommand myCommandt = new OleDbCommand(strExcel, conn);
            OleDbDataAdapter myoledbAdapter = new OleDbDataAdapter(myCommandt);
            DataTable dbSource = new DataTable();
            DataTable copyTable = new DataTable();
            try
            {
                // The whole sheet is loaded into memory. The finally below closes the Excel file
                // before any database work, so the loop works only on dbSource.
                myoledbAdapter.Fill(dbSource);
            }
            catch (System.Exception ex)
            {
                MessageBox.Show(ex.Message);
                return false;
            }
            finally
            {
                conn.Close();
            }
            int i = 0;
            DataRow dr = null;
            try
            {
                bool AddNewCompanyInfo = true;
                long lCompanyID = -1;
                // Rows are handled in sheet order and processing stops at the first failing row.
                // An empty sheet skips the loop, still reports success, and the caller commits an
                // empty transaction.
                for (i = 0; i < dbSource.Rows.Count; i++)
                {
                    // Overwrites the window title with the 1-based row number as a progress mark,
                    // for example "3" while the third data row is handled.
                    this.Text = (i + 1).ToString();
                    dr = dbSource.Rows[i];

                    // Six cells are required: name, address, phone, category, receivable and
                    // payable. Each missing cell reports the 1-based row, logs it and rolls back
                    // the whole transaction, which also drops rows already written.
                    if (dr["单位名称"] == null || dr["单位名称"] is DBNull)
                    {
                        MsgBox.Show("单位名称不能为空！请检查第" + (i + 1) + "行！", "原始数据错误！", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        this.strReturn += "\r\n单位名称不能为空！请检查第" + (i + 1) + "行！";
                        this.moeDetails.Text = strReturn;
                        tdba.RollbackTransaction();
                        return false;
                    }
                    if (dr["地址"] == null || dr["地址"] is DBNull)
                    {
                        MsgBox.Show("单位地址不能为空！请检查第" + (i + 1) + "行！", "原始数据错误！", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        this.strReturn += "\r\n单位地址不能为空！请检查第" + (i + 1) + "行！";
                        this.moeDetails.Text = strReturn;
                        tdba.RollbackTransaction();
                        return false;
                    }
                    if (dr["电话"] == null || dr["电话"] is DBNull)
                    {
                        MsgBox.Show("单位电话不能为空！请检查第" + (i + 1) + "行！", "原始数据错误！", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        this.strReturn += "\r\n单位电话不能为空！请检查第" + (i + 1) + "行！";
                        this.moeDetails.Text = strReturn;
                        tdba.RollbackTransaction();
                        return false;
                    }
                    if (dr["单位类别"] == null || dr["单位类别"] is DBNull)
                    {
                        MsgBox.Show("单位类别不能为空！请检查第" + (i + 1) + "行！", "原始数据错误！", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        this.strReturn += "\r\n单位类别不能为空！请检查第" + (i + 1) + "行！";
                        this.moeDetails.Text = strReturn;
                        tdba.RollbackTransaction();
                        return false;
                    }
                    if (dr["应收款"] == null || dr["应收款"] is DBNull)
                    {
                        MsgBox.Show("应收款不能为空！请检查第" + (i + 1) + "行！", "原始数据错误！", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        this.strReturn += "\r\n应收款不能为空！请检查第" + (i + 1) + "行！";
                        this.moeDetails.Text = strReturn;
                        tdba.RollbackTransaction();
                        return false;
                    }
                    if (dr["应付款"] == null || dr["应付款"] is DBNull)
                    {
                        MsgBox.Show("应付款不能为空！请检查第" + (i + 1) + "行！", "原始数据错误！", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        this.strReturn += "\r\n应付款不能为空！请检查第" + (i + 1) + "行！";
                        this.moeDetails.Text = strReturn;
                        tdba.RollbackTransaction();
                        return false;
                    }

                    // Reset for each row so that one row's choice of an existing company never
                    // carries into the next row.
                    AddNewCompanyInfo = true;
                    lCompanyID = -1;

                    //判断指定单位是否存在,单位名称相同
                    if (CompanyExists(tdba, dr["单位名称"].ToString()))
                    {

                        // Name clash: the dialog receives the Excel row and every stored company
                        // with that name, and its result decides between reuse, new creation and
                        // cancel.
                        DiffCompanyCompare dlg = new DiffCompanyCompare("期初账务导入");
                        DataTable dtExcelCompany = new DataTable();
                        dtExcelCompany.Columns.AddRange(new DataColumn[] { new DataColumn("单位名称"),
                            new DataColumn("所属地区"), new DataColumn("地址"),
                            new DataColumn("邮编"), new DataColumn("电话") , 
                            new DataColumn("传真") , new DataColumn("工时优惠率"), 
                            new DataColumn("材料优惠率"), new DataColumn("管理费优惠率"),
                            new DataColumn("单位类别"),new DataColumn("备注")});
                        // Copies the Excel values into a one-row table with the dialog's column
                        // layout; 备注 is replaced by a fixed note instead of the sheet's own
                        // remark.
                        DataRow drExcelCompany = dtExcelCompany.NewRow();
                        drExcelCompany["单位名称"] = dr["单位名称"];
                        drExcelCompany["所属地区"] = dr["所属地区"];
                        drExcelCompany["地址"] = dr["地址"];
                        drExcelCompany["邮编"] = dr["邮编"];
                        drExcelCompany["电话"] = dr["电话"];
                        drExcelCompany["传真"] = dr["传真"];
                        drExcelCompany["工时优惠率"] = dr["工时优惠率"];
                        drExcelCompany["材料优惠率"] = dr["材料优惠率"];
                        drExcelCompany["管理费优惠率"] = dr["管理费优惠率"];
                        drExcelCompany["单位类别"] = dr["单位类别"];
                        drExcelCompany["备注"] = "期初账务导入新建单位";
                        dtExcelCompany.Rows.Add(drExcelCompany);
                        dlg.ExcelCompanyInfo(dtExcelCompany);
                        // Returns two tables for this repair station and name: the company rows
                        // and their category rows, linked by COMPANY_ID.
                        DataSet dsCompanyInfo = tdba.ExecuteQueryDataSet("COMPANY_GetModel_Info", GLOBAL.s_CurrentUserSession.RepairStationID, dr["单位名称"]);
                        DataTable dtDbCompany = dsCompanyInfo.Tables[0];
                        DataTable dtDbCompanyType = dsCompanyInfo.Tables[1];
                        dtDbCompany.Columns.Add("COMPANY_TYPE");
                        int typeCode = 0;
                        // Builds a readable category label for each stored company from all of its
                        // category codes, in the order of the type rows. For example, type rows
                        // with codes 1 then 4 give "修车客户 保险公司 ". Codes 1 to 5 are the same codes
                        // ImportCompanyInfoAdd stores; any other code adds nothing.
                        for (int j = 0; j < dtDbCompany.Rows.Count; j++)
                        {
                            string type = "";
                            foreach (DataRow c in dtDbCompanyType.Rows)
                            {
                                if (dtDbCompany.Rows[j]["COMPANY_ID"].ToString().Equals(c["COMPANY_ID"].ToString()))
                                {
                                    typeCode = Convert.ToInt32(c["COMPANY_TYPE"]);
                                    if (typeCode == 5) { type += "车辆生产厂 "; }
                                    if (typeCode == 4) { type += "保险公司 "; }
                                    if (typeCode == 3) { type += "材料购买单位 "; }
                                    if (typeCode == 2) { type += "配件供应商 "; }
                                    if (typeCode == 1) { type += "修车客户 "; }
                                }
                            }
                            dtDbCompany.Rows[j]["COMPANY_TYPE"] = type;
                        }
                        dlg.DatabaseCompanyInfo(dtDbCompany);
                        // Cancel undoes every row written so far in this import, not only the
                        // current one.
                        if (dlg.ShowDialog() == DialogResult.Cancel)
                        {
                            this.strReturn += "\r\n用户取消导入！";
                            this.moeDetails.Text = strReturn;
                            tdba.RollbackTransaction();
                            return false;
                        }
                        //若用户选择"新建单位"
                        else if (dlg.HandleWay.Equals("NEW"))
                        {
                            // Creation goes ahead even though a company with that name exists, so
                            // two companies can end up sharing the name.
                            AddNewCompanyInfo = true;
                            this.strReturn += "\r\n用户选择新建单位<" + dr["单位名称"].ToString() + ">！";
                            this.moeDetails.Text = strReturn;
                        }
                        //使用已存在的单位
                        else
                        {
                            AddNewCompanyInfo = false;
                            // The ID picked in the dialog. It is checked below, and a non-positive
                            // value ends the import with a rollback.
                            lCompanyID = dlg.CompanyID;
                            this.strReturn += "\r\n用户选择使用数据库中单位！";
                            this.moeDetails.Text = strReturn;
                        }
                    }

                    //创建新单位
                    if (AddNewCompanyInfo)
                    {
                        if (dr["工时优惠率"] == null || dr["工时优惠率"] is DBNull) dr["工时优惠率"] = "0";
                        if (dr["材料优惠率"] == null || dr["材料优惠率"] is DBNull) dr["材料优惠率"] = "0";
                        if (dr["管理费优惠率"] == null || dr["管理费优惠率"] is DBNull) dr["管理费优惠率"] = "0";

                        // ImportCompanyInfoAdd returns the new company ID, or -1 after it has
                        // already rolled back. DBNull text cells such as 邮编 or 备注 become empty
                        // strings through ToString.
                        lCompanyID = Convert.ToInt64(ImportCompanyInfoAdd(tdba,dr["单位名称"].ToString(),
                                dr["所属地区"].ToString(),dr["地址"].ToString(),
                                dr["邮编"].ToString(),dr["电话"].ToString(),
                                dr["传真"].ToString(),
                                Convert.ToDouble(dr["工时优惠率"]),
                                Convert.ToDouble(dr["材料优惠率"]),
                                Convert.ToDouble(dr["管理费优惠率"]),
                                dr["备注"].ToString(),
                                dr["单位类别"].ToString()));
                        this.moeDetails.Text = strReturn;
                    }
                    // lCompanyID stays -1 when creating the company failed. ImportCompanyInfoAdd
                    // has already rolled back in that case, so this branch only rolls back when an
                    // existing company was chosen.
                    if (lCompanyID > 0)
                    {
                        // Order matters: 应付款 goes in as Payable and 应收款 as Receivable. A false
                        // result rolls back everything imported so far.
                        if (!ImportFinancialBill(tdba, lCompanyID ,dr["单位名称"].ToString(),
                                Convert.ToDouble(dr["应付款"]), Convert.ToDouble(dr["应收款"])))
                        {
                            this.moeDetails.Text = strReturn;
                            tdba.RollbackTransaction();
                            return false;
                        }
                        this.moeDetails.Text = strReturn;
                    }
                    else
                    {
                        if (!AddNewCompanyInfo)
                        {
                            MsgBox.Show("<" + dr["单位名称"].ToString() + ">不存在,创建账单失败！");
                            this.strReturn += "\r\n<" + dr["单位名称"].ToString() + ">不存在,创建账单失败！";
                            tdba.RollbackTransaction();
                        }
                        this.moeDetails.Text = strReturn;
                        return false;
                    }
                }//end of for line
            }
            catch (System.Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message);
                tdba.RollbackTransaction();
                return false;
            }
            // Reached only after every row has produced a bill.
            MsgBox.Show("导入期初账务信息成功！", "导入成功！", MessageBoxButtons.OK, MessageBoxIcon.Information);
            // Reports success to the caller; on a form shown with ShowDialog this assignment also
            // closes it.
            this.DialogResult = DialogResult.OK;
            return true;
        }

        private bool CompanyExists(TDBA tdba, string CompanyName)
        {
            Object obj = null;
            bool exists = false;

            // Searches only within the current repair station, so a name used at another station
            // does not open the comparison dialog. Any non-null scalar counts as a match.
            obj = tdba.ExecuteScalar("COMPANY_NAME_Exists",
                                             GLOBAL.s_CurrentUserSession.RepairStationID,
                                             CompanyName);
            if (obj != null)
            {
                exists = true;
            }

            return exists;
        }
        private long ImportCompanyInfoAdd(TDBA tdba, string CompanyName,
                                          string Region, string CompanyAddress,
                                          string PostCode, string TelNo,
                                          string FaxNo, double WorkHourPrivilegeRate,
                                          double MaterialPrivilegeRate,
                                          double ManagementPrivilegeRate,
                                          string CompanyRemark, string CompanyType)
        {
            ReturnValue retValue = new ReturnValue();
            int iret = 0;
            try
            {
                // COMPANY_ADD fills retValue with the new company's ID, which is read at the type
                // inserts and at the return below. The returned number is treated as a success
                // count, and zero or less means failure.
                iret = Convert.ToInt32(tdba.ExecuteNonQuery(
                "COMPANY_ADD",
                retValue,
                GLOBAL.s_CurrentUserSession.RepairStationID,
                DBNull.Value,
                Region,
                CompanyName,
                CompanyAddress,
                PostCode,
                TelNo,
                FaxNo,
                DBNull.Value,
                DBNull.Value,
                DBNull.Value,
                0,
                0,
                WorkHourPrivilegeRate,
                MaterialPrivilegeRate,
                ManagementPrivilegeRate,
                0,
                DBNull.Value,
                DBNull.Value,
                DBNull.Value,
                CompanyRemark));
            }
            catch (Exception e)
            {
                // The error is only shown here. iret stays 0, so the branch below rolls back and
                // returns -1.
                MessageBox.Show(e.Message);
            }

            //单位是否插入成功
            if (iret <= 0)
            {
                MsgBox.Show("创建单位<" + CompanyName + ">失败！", "提示信息");
                // Rolls back the shared transaction itself, which is why ExportFinancialtoDB does
                // not roll back again when it sees -1.
                tdba.RollbackTransaction();
                this.strReturn += "\r\n创建单位<" + CompanyName + ">失败！";
                return -1;
            }
            //单位信息插入成功
            else
            {
                this.strReturn += "\r\n创建单位<" + CompanyName + ">成功！";

                //计算各单位类别的十进制表示值
                int lType = 0;
                // Categories are matched by substring, so the cell may name several categories in
                // any order and with any separator. Each match adds its own bit: 1, 2, 4, 8 or 16.
                if (CompanyType.Contains("修车客户"))
                {
                    lType += 1;
                }
                if (CompanyType.Contains("配件供应商"))
                {
                    lType += 2;
                }
                if (CompanyType.Contains("材料购买单位"))
                {
                    lType += 4;
                }
                if (CompanyType.Contains("保险公司"))
                {
                    lType += 8;
                }
                if (CompanyType.Contains("车辆生产厂"))
                {
                    lType += 16;
                }
                //将各单位类别的十进制表示值分解为0,1的组合
                int retValue1 = 0;
                // Walks the bits from high to low and inserts one COMPANY_TYPE_LIST_ADD row per
                // set bit, with code i for bit 2^(i-1). Example: "修车客户 保险公司" gives lType 9. At i 4
                // the 8 bit is set, code 4 is inserted and lType drops to 1; at i 1 code 1 is
                // inserted, lType reaches 0 and the loop ends. A cell matching no name inserts no
                // type rows.
                for (int i = 5; i > 0 && lType > 0; i--)
                {
                    if (lType >= Math.Pow(2, i - 1))
                    {
                        retValue1 = Convert.ToInt32(tdba.ExecuteNonQuery("COMPANY_TYPE_LIST_ADD",
                                                                          retValue.LongValue, i));
                        if (!(retValue1 > 0))
                        {
                            MsgBox.Show("为<" + CompanyName + ">添加单位类别失败！", "提示信息");
                            // A failure here undoes the company just created along with all
                            // earlier rows.
                            tdba.RollbackTransaction();
                            this.strReturn += "\r\n为<" + CompanyName + ">添加单位类别失败！";
                            return -1;
                        }
                        //显示在导入日志里
                        else
                        {
                            this.strReturn += "\r\n将<"+CompanyName + ">添加为--"
                                + Convert.ToString((CustomerType)((byte)i)) + "！";
                            lType -= Convert.ToInt32(Math.Pow(2, i - 1));
                        }
                    }
                }//end for(int i=5;.....)

                // The ID that COMPANY_ADD assigned, which the caller uses for the bill.
                return Convert.ToInt64(retValue.LongValue);
            }
        }//end for "private long ImportCompanyInfoAdd"函数

        private bool ImportFinancialBill(TDBA tdba, long CompanyID,
                                string CompanyName, double Payable, double Receivable)
        {
            // Rejects a non-positive ID. Unlike the company helper it does not roll back; the
            // caller does that.
            if (!(CompanyID > 0))
            {
                MsgBox.Show("<" + CompanyName + ">不存在,创建账单失败！");
                this.strReturn += "\r\n<" + CompanyName + ">不存在,创建账单失败！";
                return false;
            }
            else
            {
                Object OutMoney=DBNull.Value;
                Object NotOutMoney=DBNull.Value;
                // The cast truncates toward zero, so a payable between -1 and 1, such as 0.5,
                // counts as none and both payable arguments are sent as DBNull. Any other payable
                // is sent with 0 in the companion argument.
                if ((int)Payable == 0)
                {
                    OutMoney = DBNull.Value;
                    NotOutMoney = DBNull.Value;
                }
                else
                {
                    OutMoney = Payable;
                    NotOutMoney = 0;
                }
                ReturnValue retValue = new ReturnValue();
                // Receivable is passed unchanged, even when it is 0. The bill date is DateTime.Now
                // formatted by the current culture's ToString, and "期初账务导入" records where the bill
                // came from.
                int iret = Convert.ToInt32(tdba.ExecuteNonQuery("RECEIVABLES_AND_PAYABLE_BILL_ADD", 
                                       retValue,       CompanyID,
                                       GLOBAL.s_CurrentUserSession.UserID,
                                       GLOBAL.s_CurrentUserSession.UserID,
                                       GLOBAL.s_CurrentUserSession.RepairStationID,
                                       OutMoney , Receivable , 0,
                                       NotOutMoney , 0 , 
                                       DateTime.Now.ToString(), "期初账务导入",
                                       DBNull.Value, 
                                       7));
                            // Zero or less means failure, and the caller then rolls back.
                            if (!(iret > 0))
                            {
                                MsgBox.Show("为<" + CompanyName + ">创建账单失败！");
                                this.strReturn += "\r\n为<" + CompanyName + ">创建账单失败！";
                                return false;
                            }
                            else
                            {
                                this.strReturn += "\r\n为<" + CompanyName + ">创建账单成功！";
                                return true;
                            }
            }
        }

        private void btDetails_Click(object sender, EventArgs e)
        {
            // Switches between the short height that hides the memo and the full 320 from the
            // designer.
            if (this.ClientSize.Height < 320)
                this.ClientSize = new System.Drawing.Size(465, 320);
            else
                this.ClientSize = new System.Drawing.Size(465, 158);
        }
    }
}
