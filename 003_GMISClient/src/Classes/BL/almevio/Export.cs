/*
 * Exports the rows behind a DevExpress grid into a new Excel workbook through COM automation, then
 * leaves Excel open and visible for the user. ExportExcel collects the grid's visible bound
 * columns, orders them by on-screen position with CompGridColumn, and lets the user pick columns
 * in frmPrintColumnSelector. It then resolves the underlying DataTable and re-sorts a copy by the
 * grid's sort column. Row 1 gets the merged title, row 2 the captions, and rows 3 onward the data.
 * Any exception quits the Excel instance and reports the message.
 */
using System;
using System.Collections.Generic;
using DevExpress.XtraGrid;
using System.Windows.Forms;
using DevExpress.XtraGrid.Columns;
using GMIS_Client.Forms;
using DevExpress.XtraGrid.Views.Grid;
using System.Data;


namespace GMIS_Client.Classes.BL.almevio
{
    public class Export
    {
        /// <summary>
        /// The private constructor keeps instances from being created, so callers use the static
        /// ExportExcel directly.
        /// </summary>
        private Export()
        {
        }
        /// <summary>
        /// 导出Excel
        /// </summary>
        /// <param name="gctrl">表格控件</param>
        /// <param name="strExcelFileName">保存的Excel文件名</param>
        /// <param name="BT_name">Excel 标题</param>
        public static void ExportExcel(GridControl gctrl, string strExcelFileName, string BT_name)
        {
            // This is declared outside the try so the catch block can close an Excel instance that
            // was started before a later step threw.
            Excel.Application objApp = null;
            try
            {
                objApp = new Excel.ApplicationClass();
                if (objApp == null)
                {
                    MessageBox.Show("无法创建Excel对象,你的电脑未安装office excel或office组件不完整");
                    return;
                }
                Excel.Workbook ExcelWorkBook = objApp.Workbooks.Add(true);

                Excel.Worksheet ExcelWorkSheet = (Excel.Worksheet)ExcelWorkBook.ActiveSheet;
                ExcelWorkSheet.Visible = Excel.XlSheetVisibility.xlSheetVisible;


                // The row counter starts at 2, the caption row, and is incremented before each
                // data row, so the first data row lands in row 3.
                int iRow = 2;
                int iCol = 0;
                int iTotalCol = 0;
                string sort = "";

                // If MainView is not a GridView, this cast throws and the outer catch shows the
                // failure message.
                GridView gv = (GridView)gctrl.MainView;
                List<GridColumn> lstGridColumn = new List<GridColumn>();
                
                foreach (GridColumn gc in gv.VisibleColumns)
                {
                    // Unbound columns with an empty FieldName are skipped because their values are
                    // later read from the DataTable by FieldName. When several columns are sorted,
                    // the last one in VisibleColumns sets the sort.
                    if (gc.Visible && gc.VisibleIndex >= 0 && !string.IsNullOrEmpty(gc.FieldName))
                    {
                        lstGridColumn.Add(gc);
                        //获取表格控件的排序列，用作导出表格时也采用相同的排序列
                        if (gc.SortOrder != DevExpress.Data.ColumnSortOrder.None)
                            sort = " " + gc.FieldName + (gc.SortOrder == DevExpress.Data.ColumnSortOrder.Ascending ? " asc" : " desc");
                    }
                }
                //对表格控件的显示列先按照列顺序排序
                lstGridColumn.Sort(CompGridColumn);

                //显示列选择对话框,选择需要导出的列
                DialogResult dr = new frmPrintColumnSelector() { Columns = lstGridColumn }.ShowDialog();

                if (dr == DialogResult.Cancel)
                {
                    return;
                }

                DataTable dataTable = null;

                object dataSource = null;
                // A BindingSource is unwrapped to its DataSource; for a DataSet, only the first
                // table is exported.
                if (gctrl.DataSource is BindingSource)
                {
                    dataSource = ((BindingSource)gctrl.DataSource).DataSource;
                    if (dataSource is DataTable)
                        dataTable = dataSource as DataTable;
                    else if (dataSource is DataSet)
                    {
                        DataSet ds = dataSource as DataSet;
                        if (ds.Tables.Count > 0)
                            dataTable = ds.Tables[0]; ;
                    }
                }
                else if (gctrl.DataSource is DataSet)
                {
                    DataSet ds = gctrl.DataSource as DataSet;
                    if (ds.Tables.Count > 0)
                        dataTable = ds.Tables[0]; ;
                }
                else if (gctrl.DataSource is DataTable)
                    dataTable = gctrl.DataSource as DataTable;


                // Any other kind of data source ends the export silently, leaving the empty Excel
                // instance already created.
                if (dataTable == null)
                    return;

                //应用表格控件的排序方式到数据表的默认视图上去
                DataView dv = dataTable.DefaultView;
                // DataView.Sort takes text such as " Name desc"; an empty string leaves the table
                // in its stored order.
                dv.Sort = sort;
                // ToTable copies the rows in view order, so dt matches the grid's sorting.
                DataTable dt = dv.ToTable();

                foreach (GridColumn gc in lstGridColumn)
                {
                    iCol++;
                    iTotalCol++;
                    // iTotalCol ends up equal to the number of chosen columns and sets the width
                    // of every range below.
                    objApp.Cells[2, iCol] = gc.Caption;
                }

                // 表头BT_name
                Excel.Range rangeHead = ExcelWorkSheet.get_Range(ExcelWorkSheet.Cells[1, 1], ExcelWorkSheet.Cells[1, 1]);
                rangeHead.Value2 = BT_name;
                rangeHead.HorizontalAlignment = Excel.XlHAlign.xlHAlignLeft;
                rangeHead.VerticalAlignment = Excel.XlHAlign.xlHAlignCenter;
                rangeHead.WrapText = true;
                rangeHead.RowHeight = 15;
                rangeHead.Font.Size = 11;

                //设置表格边框
                rangeHead = ExcelWorkSheet.get_Range(ExcelWorkSheet.Cells[1, 1], ExcelWorkSheet.Cells[dt.Rows.Count + 2, iTotalCol]);
                // The bordered block runs from A1 across both header rows and all data rows; for 3
                // columns and 10 rows it is A1:C12.
                rangeHead.Borders.LineStyle = 1;
                rangeHead.BorderAround(Excel.XlLineStyle.xlContinuous, Excel.XlBorderWeight.xlThin, Excel.XlColorIndex.xlColorIndexAutomatic, null);
                rangeHead.Borders[Excel.XlBordersIndex.xlInsideHorizontal].ColorIndex = Excel.XlColorIndex.xlColorIndexAutomatic;
                rangeHead.Borders[Excel.XlBordersIndex.xlInsideHorizontal].LineStyle = Excel.XlLineStyle.xlContinuous;
                rangeHead.Borders[Excel.XlBordersIndex.xlInsideHorizontal].Weight = Excel.XlBorderWeight.xlThin;
                // Text format "@" keeps Excel from reinterpreting string values, such as leading
                // zeros or date-like text.
                rangeHead.NumberFormatLocal = "@";



                rangeHead = ExcelWorkSheet.get_Range(ExcelWorkSheet.Cells[1, 1], ExcelWorkSheet.Cells[1, iTotalCol]);
                rangeHead.MergeCells = true;
                rangeHead.Font.Name = "黑体";
                rangeHead.Font.Bold = true;
                rangeHead.Font.Size = 18;
                rangeHead.RowHeight = 40;
                rangeHead.HorizontalAlignment = Excel.XlHAlign.xlHAlignCenter;

                // 设置列名显示样式
                rangeHead = ExcelWorkSheet.get_Range(ExcelWorkSheet.Cells[2, 1], ExcelWorkSheet.Cells[2, iTotalCol]);
                rangeHead.Font.Name = "黑体";
                rangeHead.Font.Bold = true;
                rangeHead.HorizontalAlignment = Excel.XlHAlign.xlHAlignCenter;

                // One buffer is reused for every row, and each row writes all of its slots before
                // the buffer is assigned to the sheet.
                object[] strArray = new object[iTotalCol];

                // 从第三行开始将数据添加到表格
                foreach (DataRow dataRow in dt.Rows)
                {
                    iRow++;
                    iCol = 0;
                    try
                    {
                        foreach (GridColumn gc in lstGridColumn)
                        {
                            // Numbers are rounded to two decimals through their text form, so
                            // 3.14159 becomes "3.14" and then 3.14; an empty text becomes 0.
                            if (dataRow[gc.FieldName] is decimal || dataRow[gc.FieldName] is double || dataRow[gc.FieldName] is int || dataRow[gc.FieldName] is float || dataRow[gc.FieldName] is float)
                            {
                                strArray[iCol] = string.IsNullOrEmpty(dataRow[gc.FieldName].ToString()) ? 0d : Convert.ToDouble(string.Format("{0:f2}", dataRow[gc.FieldName]));
                            }
                            else if (dataRow[gc.FieldName] is bool)
                            {
                                // Boolean values are written as the Chinese words for yes and no.
                                strArray[iCol] = string.Format("{0}", (bool)dataRow[gc.FieldName] ? "是" : "否");
                            }
                            else
                            {
                                strArray[iCol] = dataRow[gc.FieldName].ToString();
                            }
                            iCol++;
                        }
                        // A whole row is written in one Value2 assignment, which needs far fewer
                        // COM calls than writing cell by cell. A row whose conversion throws stays
                        // blank, and the loop moves on.
                        rangeHead = ExcelWorkSheet.get_Range(ExcelWorkSheet.Cells[iRow, 1], ExcelWorkSheet.Cells[iRow, iTotalCol]);
                        rangeHead.Value2 = strArray;

                    }
                    catch
                    {

                    }
                }
              
                //设置表格列宽度为自适应
                rangeHead = ExcelWorkSheet.get_Range(ExcelWorkSheet.Cells[3, 1], ExcelWorkSheet.Cells[dt.Rows.Count + 2, iTotalCol]);
                // The fixed width is set first, and then AutoFit resizes the whole columns to fit
                // their contents, including the caption row.
                rangeHead.ColumnWidth = 20;
                rangeHead.EntireColumn.AutoFit();
                // Excel is only shown to the user and is not saved or closed here, so the user
                // decides whether to save the workbook.
                objApp.Visible = true;
                objApp = null;
                GC.Collect();
            }
            catch (Exception ex)
            {
                // DisplayAlerts is turned off so that Quit closes the partly built workbook
                // without a save prompt.
                if (objApp != null)
                {
                    objApp.DisplayAlerts = false;
                    objApp.Quit();
                    objApp = null;
                    GC.Collect();
                }
                MessageBox.Show("导出Excel失败:" + ex.Message);
            }
        }

        /// <summary>
        /// The comparison orders columns by ascending VisibleIndex; a null on either side is
        /// treated as equal.
        /// </summary>
        private static int CompGridColumn(GridColumn gc1, GridColumn gc2)
        {
            if (gc1 == null || gc2 == null)
                return 0;
            else if (gc1.VisibleIndex > gc2.VisibleIndex)
                return 1;
            else if (gc1.VisibleIndex == gc2.VisibleIndex)
                return 0;
            else
                return -1;
        }

    }
}
