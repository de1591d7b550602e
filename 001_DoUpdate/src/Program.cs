/*
 * Console entry point that runs one complete update: it downloads the files, upgrades the database
 * and then restarts the client. It exits with 0 on success, 1 when the download fails and 2 when
 * the database stage fails. Progress is printed as a whole percentage, so 0.4 shows as 40 percent.
 */
using System;
using System.Diagnostics;
using System.IO;

namespace DoUpdate
{
    static class Program
    {
        /// <summary>
        /// UpdateClient.exe &lt;SqlHostIP&gt; "&lt;client exe&gt;"
        /// </summary>
        [STAThread]
        static int Main(string[] args)
        {
            // Both arguments are optional: the host defaults to the local machine, and an empty
            // client path turns off the restart.
            string strSqlHostIP = args.Length > 0 ? args[0] : "127.0.0.1";
            string strClientExe = args.Length > 1 ? args[1] : "";

            DoUpdateOperation op = new DoUpdateOperation(strSqlHostIP,
                delegate (double dProgress, string strMsg) { Console.WriteLine("[{0:P0}] {1}", dProgress, strMsg); });

            clsUpdateObject updObj = op.GetUpdateFiles();
            if (updObj == null)
            {
                Console.WriteLine("下载升级文件失败!");
                return 1;
            }
            Console.WriteLine("版本 {0}: 数据库文件 {1}, 服务端文件 {2}, 客户端文件 {3}",
                updObj.Version, updObj.DatabaseFiles.Count, updObj.ServerFiles.Count, updObj.ClientFiles.Count);

            bool blRes = false;
            // An exception from the database stage is logged and printed while blRes stays false,
            // so it exits with code 2 just like a reported failure.
            try
            {
                blRes = op.UpdateDatabase();
            }
            catch (Exception ex)
            {
                clsEventLog.WriteLog(ex.Message);
                Console.WriteLine(ex.Message);
            }
            if (!blRes)
            {
                Console.WriteLine("数据库升级失败,详见Log目录下的日志.");
                return 2;
            }

            //升级完成,重新启动客户端
            string strClient = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, strClientExe);
            // The client path is resolved against the updater's own directory unless strClientExe
            // is absolute; when no path was given or the file is missing, the restart is skipped
            // and the exit code is still 0.
            if (strClientExe != "" && File.Exists(strClient))
            {
                Process.Start(strClient);
            }
            return 0;
        }
    }
}
