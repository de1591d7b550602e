/*
 * Appends timestamped messages to a per-day text file in a Log folder under the application base
 * directory. When the folder or file cannot be created or written, it reports to the Windows event
 * log instead. Every such failure is reported through SystemLogWirter and swallowed, so WriteLog
 * does not throw to its caller because of file problems.
 */
using System;
using System.Text;
using System.IO;
using System.Data;

namespace GMIS_Client
{
    public static class Log
    {
        public static void WriteLog(string strMsg, LogType lt)
        {
            string strDirectory = System.AppDomain.CurrentDomain.BaseDirectory;

            // If creating the folder fails, the call ends after reporting to the event log and the
            // message itself is lost.
            if (!Directory.Exists(strDirectory + "\\" + "Log"))//检查文件夹
            {
                try
                {
                    Directory.CreateDirectory(strDirectory + "\\" + "Log");
                }
                catch (IOException e)
                {
                    SystemLogWirter.WriteLog("[文件系统错误]创建系统日志文件夹(" + strDirectory + "\\Log)失败，具体的错误消息如下：\r\n" + e.Message, System.Diagnostics.EventLogEntryType.Error);
                    return;
                }
                catch (Exception e)
                {
                    SystemLogWirter.WriteLog("[未知错误]创建系统日志文件夹(" + strDirectory + "\\Log)失败，具体的错误消息如下：\r\n" + e.Message, System.Diagnostics.EventLogEntryType.Error);
                    return;
                }
            }

            // Uses one file per local day, named by the pattern yyyyMMdd.log, so all calls on the
            // same day append to the same file.
            string strFileName = string.Format("{0:yyyy}{0:MM}{0:dd}.log", System.DateTime.Now);
            FileStream fs;

            try
            {
                // File.Create is used only when the file is missing. Otherwise FileMode.Append
                // positions the stream at the end of the existing content.
                if (!File.Exists(strDirectory + "\\" + "Log" + "\\" + strFileName))
                    fs = File.Create(strDirectory + "\\" + "Log" + "\\" + strFileName);
                else
                    fs = File.Open(strDirectory + "\\" + "Log" + "\\" + strFileName, FileMode.Append);
            }
            catch (IOException e)
            {
                SystemLogWirter.WriteLog("[文件系统错误]创建系统日志文件(" + strDirectory + "\\Log\\" + strFileName + ")失败，具体的错误消息如下：\r\n" + e.Message, System.Diagnostics.EventLogEntryType.Error);
                return;
            }
            catch (Exception e)
            {
                SystemLogWirter.WriteLog("[未知错误]创建系统日志文件(" + strDirectory + "\\Log\\" + strFileName + ")失败，具体的错误消息如下：\r\n" + e.Message, System.Diagnostics.EventLogEntryType.Error);
                return;
            };


            #region 需要写入文件的信息

            strMsg = "[" + System.DateTime.Now.ToString() + "]" + "[" + lt.ToString() + "]" + strMsg + "\r\n";
            // Encoding.Default is the system's active code page on .NET Framework, so non-ASCII
            // text in messages is stored in that encoding.
            byte[] bytes = System.Text.Encoding.Default.GetBytes(strMsg);

            #endregion

            #region 写入信息

            try
            {
                fs.Write(bytes, 0, bytes.Length);
            }
            catch (IOException e)
            {
                SystemLogWirter.WriteLog("[文件系统错误]写入系统日志文件(" + strDirectory + "\\Log\\" + strFileName + ")失败，具体的错误消息如下：\r\n" + e.Message, System.Diagnostics.EventLogEntryType.Error);
            }
            catch (Exception e)
            {
                SystemLogWirter.WriteLog("[未知错误]写入系统日志文件(" + strDirectory + "\\Log\\" + strFileName + ")失败，具体的错误消息如下：\r\n" + e.Message, System.Diagnostics.EventLogEntryType.Error);
            }

            #endregion

            // This is reached even after a failed write, since both write handlers fall through,
            // so the handle is released on that path too.
            fs.Close();
        }
    }

    public static class SystemLogWirter
    {
        /// <summary>
        /// 记入系统日志信息
        /// </summary>
        public static void WriteLog(string strMsg, System.Diagnostics.EventLogEntryType elet)
        {
            // The app domain's friendly name is used as the event source.
            System.Diagnostics.EventLog.WriteEntry(System.AppDomain.CurrentDomain.FriendlyName, strMsg, elet);
        }
    }
}
