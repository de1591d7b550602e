/*
 * Records user actions as rows through the stored procedure sp_PELVARO_LOG_ADD. The print and
 * export overloads first show a report preview or write an Excel export from a DevExpress grid.
 * Every path sends the same arguments: a new ReturnValue, the log text, the type string, a
 * timestamp, the station name, station ID and user ID from GLOBAL.s_CurrentUserSession, and the
 * LogTypeBLL value as a string. A null or non-positive result, and any exception from the call, is
 * only written to the local file log through Log.WriteLog and never rethrown, so callers cannot
 * tell whether the row was stored.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraGrid;
using GMIS_Client.Forms.Base;
using GMIS_Client.Classes.BL.almevio;
using GMIS_Client.Reports;

namespace GMIS_Client.Classes.BL.Alvivik
{
    public class LogCommon
    {
        /// <summary>
        /// The private constructor means the class cannot be instantiated, since it exposes only
        /// static members.
        /// </summary>
        private LogCommon() { }

        /// <summary>
        /// Uses the caller's logdatetime rather than the current time, so the stored time can
        /// differ from when the row is written.
        /// </summary>
        public static void LogCommonAdd(string logcontent, DateTime logdatetime, string logType, LogTypeBLL logTypeBll)
        {
            try
            {
                ReturnValue rv = new ReturnValue();
                int? result = GLOBAL.s_CurrentDBA.ExecuteNonQuery("sp_PELVARO_LOG_ADD",
                                            rv, logcontent, logType,
                                            logdatetime,GLOBAL.s_CurrentUserSession.RepairStationName,
                                            GLOBAL.s_CurrentUserSession.RepairStationID,
                                            GLOBAL.s_CurrentUserSession.UserID,
                                            logTypeBll.ToString()
                                            );
                // A null, zero or negative result from ExecuteNonQuery all count as a failed
                // insert.
                if (result != null)
                {
                    if (result <= 0)
                        Log.WriteLog("日志添加异常", LogType.ERROR);
                }
                else
                    Log.WriteLog("日志添加异常", LogType.ERROR);
            }
            catch
            {
                Log.WriteLog("日志添加异常", LogType.ERROR);
            }

        }

        /// <summary>
        /// Sends exactly the same procedure arguments as the overload above and handles failure the
        /// same way.
        /// </summary>
        public static void LogCommonAdd(string logcontent, DateTime logdatetime, string logType, LogTypeBLL logTypeBll, object PeijianId)
        {
            try
            {
                ReturnValue rv = new ReturnValue();
                int? result = GLOBAL.s_CurrentDBA.ExecuteNonQuery("sp_PELVARO_LOG_ADD",
                                            rv, logcontent, logType,
                                            logdatetime, GLOBAL.s_CurrentUserSession.RepairStationName,
                                            GLOBAL.s_CurrentUserSession.RepairStationID,
                                            GLOBAL.s_CurrentUserSession.UserID,
                                            logTypeBll.ToString()
                                            );
                if (result != null)
                {
                    if (result <= 0)
                        Log.WriteLog("日志添加异常", LogType.ERROR);
                }
                else
                    Log.WriteLog("日志添加异常", LogType.ERROR);
            }
            catch
            {
                Log.WriteLog("日志添加异常", LogType.ERROR);
            }

        }

        /// <summary>
        /// Builds a common report over gridctrl and shows it in a modal BaseReport window when the
        /// report's PrintState is true. ShowDialog blocks, so the log row is stamped with
        /// DateTime.Now only after the window closes.
        /// </summary>
        public static void PrintReportLog(string reportName, string reortCaption, GridControl gridctrl, string queryCondition, string logType, LogTypeBLL bll, string LogContent)
        { 
            rptCommonReport report = new rptCommonReport();
            report.Name = reportName;
            report.CaptionX = reortCaption;
            report.GridControlX = gridctrl;
            report.QueryCondition = queryCondition;
            if (report.PrintState)
            {
                BaseReport form = new BaseReport();
                form.Text = reportName;
                form.Report = report;
                form.ShowDialog();
            }
            // Logging runs whether or not the preview was shown. Because it sits outside any
            // handler for the report code, an exception while building or showing the report skips
            // the log.
            try
            {
                ReturnValue rv = new ReturnValue();
                int? result = GLOBAL.s_CurrentDBA.ExecuteNonQuery("sp_PELVARO_LOG_ADD",
                                            rv, LogContent, logType,
                                            System.DateTime.Now, GLOBAL.s_CurrentUserSession.RepairStationName,
                                            GLOBAL.s_CurrentUserSession.RepairStationID,
                                            GLOBAL.s_CurrentUserSession.UserID,
                                            bll.ToString()
                                            );
                if (result != null)
                {
                    if (result <= 0)
                        Log.WriteLog("日志添加异常", LogType.ERROR);
                }
                else
                    Log.WriteLog("日志添加异常", LogType.ERROR);
            }
            catch
            {
                Log.WriteLog("日志添加异常", LogType.ERROR);
            }
        }
        /// <summary>
        /// Same flow as the overload above, except that a footer caption is also set on the report
        /// before PrintState is read.
        /// </summary>
        public static void PrintReportLog(string reportName, string reortCaption, string footCaption, GridControl gridctrl, string queryCondition, string logType, LogTypeBLL bll, string LogContent)
        {
            rptCommonReport report = new rptCommonReport();
            report.Name = reportName;
            report.CaptionX = reortCaption;
            report.GridControlX = gridctrl;
            report.QueryCondition = queryCondition;
            report.FootCaptionX = footCaption;
            if (report.PrintState)
            {
                BaseReport form = new BaseReport();
                form.Text = reportName;
                form.Report = report;
                form.ShowDialog();
            }
            try
            {
                ReturnValue rv = new ReturnValue();
                int? result = GLOBAL.s_CurrentDBA.ExecuteNonQuery("sp_PELVARO_LOG_ADD",
                                            rv, LogContent, logType,
                                            System.DateTime.Now, GLOBAL.s_CurrentUserSession.RepairStationName,
                                            GLOBAL.s_CurrentUserSession.RepairStationID,
                                            GLOBAL.s_CurrentUserSession.UserID,
                                            bll.ToString()
                                            );
                if (result != null)
                {
                    if (result <= 0)
                        Log.WriteLog("日志添加异常", LogType.ERROR);
                }
                else
                    Log.WriteLog("日志添加异常", LogType.ERROR);
            }
            catch
            {
                Log.WriteLog("日志添加异常", LogType.ERROR);
            }
        }

        /// <summary>
        /// Exports the grid to Excel and then logs the export. The file is named after reportName
        /// followed by the current time in the pattern yyyy年MM月dd日HHmm.
        /// </summary>
        public static void PrintReportLog(string reportName, GridControl gridctrl, string logType, LogTypeBLL bll, string LogContent)
        {
            try
            {
                // The empty check applies only when the main view is a GridView, so other view
                // kinds go on to export even with zero rows.
                if ((gridctrl.MainView.RowCount == 0) && (gridctrl.MainView is DevExpress.XtraGrid.Views.Grid.GridView))
                {
                    MessageBox.Show("没有数据可供导出！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    // Returning here skips the log call below, so an empty export leaves no log
                    // row.
                    return;
                }
                else
                {
                    Export.ExportExcel(gridctrl, reportName + DateTime.Now.ToString("yyyy年MM月dd日HHmm"), reportName);
                }
            }
            catch (System.IO.FileNotFoundException FileErr)
            {
                // Only a missing file is caught here, so any other exception from the export
                // leaves the method before logging.
                Log.WriteLog("错误信息：" + FileErr.FileName, LogType.ERROR);
                MsgBox.Show("错误信息：" + FileErr.FileName);
            }

            // This is reached after a successful export or after a caught missing-file error, so
            // that error case is still logged as an export.
            try
            {
                ReturnValue rv = new ReturnValue();
                int? result = GLOBAL.s_CurrentDBA.ExecuteNonQuery("sp_PELVARO_LOG_ADD",
                                            rv, LogContent, logType,
                                            System.DateTime.Now, GLOBAL.s_CurrentUserSession.RepairStationName,
                                            GLOBAL.s_CurrentUserSession.RepairStationID,
                                            GLOBAL.s_CurrentUserSession.UserID,
                                            bll.ToString()
                                            );
                if (result != null)
                {
                    if (result <= 0)
                        Log.WriteLog("日志添加异常", LogType.ERROR);
                }
                else
                    Log.WriteLog("日志添加异常", LogType.ERROR);
            }
            catch
            {
                Log.WriteLog("日志添加异常", LogType.ERROR);
            }
        }
    }
}
