/*
 * Gets the update package ready before an upgrade is installed. GetNowVersion builds a
 * clsUpdateObject from a gmisupdate.xml in an update folder under the application base directory;
 * it uses the local copy, or downloads a fresh one when it is asked to, when none exists, or when
 * files are missing. DownloadAllFile saves every listed file into Database, Server and Client
 * subfolders through DownloadFile, reporting progress through the ShowDownStatus callback. A
 * successful download rewrites each file's strUrl to its local path, so the object that is
 * returned always points at local files.
 */
using System;
using System.IO;
using System.Net;
using GMISServer_ClassLib;
using System.Xml;
using System.Windows.Forms;

namespace DoUpdate
{
    /// <summary>
    /// 升级前准备,如文件下载
    /// </summary>
    public static class Pretreatment
    {
        /// <summary>
        /// iTotalFiles is the file count of the whole package, fPercent is a fraction from 0 to 1,
        /// and strMsg is the subfolder-relative name about to be fetched, or "√" when the work is
        /// done.
        /// </summary>
        public delegate void ShowDownStatus(int iTotalFiles, float fPercent,string strMsg);

        /// <summary>
        /// 下载全部文件(在指定的目录下,自动创建Database,Client,Server子目录)
        /// </summary>
        /// <param name="strDir">指定的目录</param>
        /// <param name="updObj">升级对象</param>
        /// <returns>成功:目录文件夹路径;失败:空字符串</returns>
        public static string DownloadAllFile(string strDir, clsUpdateObject updObj,ShowDownStatus delShowStatusFunc)
        {
            // The total is fixed before any download and drives every progress fraction; an empty
            // package skips all loops, so the division below never runs with a zero total.
            int iTotalFiles=updObj.DatabaseFiles.Count+updObj.ClientFiles.Count+updObj.ServerFiles.Count;
            int iDownFiles = 0;



            // Only one trailing backslash is removed, for example "C:\Upd\" becomes "C:\Upd", so
            // that the "\\Database" style suffixes give a single separator.
            if (strDir.EndsWith("\\"))
            {
                strDir = strDir.Substring(0, strDir.Length - 1);
            }
            try
            {
                if (!Directory.Exists(strDir))
                {
                    Directory.CreateDirectory(strDir);
                }
                if (!Directory.Exists(strDir + "\\Database"))
                {
                    Directory.CreateDirectory(strDir + "\\Database");
                }
                if (!Directory.Exists(strDir + "\\Client"))
                {
                    Directory.CreateDirectory(strDir + "\\Client");
                }
                if (!Directory.Exists(strDir + "\\Server"))
                {
                    Directory.CreateDirectory(strDir + "\\Server");
                }
                // Files are fetched in a fixed order: Database, then Server, then Client.
                string strDestFile = "";

                //数据库
                foreach (clsUpdateFile csuFile in updObj.DatabaseFiles)
                {
                    // The local name is the last '/' segment of the URL, for example
                    // ".../client/a.dll" gives "a.dll"; a URL without '/' is used whole.
                    string[] strDest = csuFile.strUrl.Split('/');

                    // The callback fires before each download, so the fraction is the count
                    // already finished: with 3 database, 2 server and 5 client files, the first
                    // server file reports 3/10 = 0.3, and the last call here reports 0.9.
                    if (delShowStatusFunc != null)
                        delShowStatusFunc(iTotalFiles, (float)iDownFiles / (float)iTotalFiles, "Database\\" + strDest[strDest.Length - 1]);

                    strDestFile = strDir + "\\Database\\" + strDest[strDest.Length - 1];
                    // The first failed file aborts the whole run with an empty string; files
                    // already fetched keep their rewritten local strUrl.
                    if (!Pretreatment.DownloadFile(csuFile.strUrl, strDestFile))
                    {
                        return "";
                    }
                    else
                    {
                        // strUrl now holds the local path, so later steps read the downloaded copy
                        // instead of the network address.
                        csuFile.strUrl = strDestFile;
                        iDownFiles++;
                    }
                }

                //服务端
                foreach (clsUpdateFile csuFile in updObj.ServerFiles)
                {
                    string[] strDest = csuFile.strUrl.Split('/');

                    if (delShowStatusFunc != null)
                        delShowStatusFunc(iTotalFiles, (float)iDownFiles / (float)iTotalFiles, "Server\\" + strDest[strDest.Length - 1]);

                    strDestFile = strDir + "\\Server\\" + strDest[strDest.Length - 1];
                    if (!Pretreatment.DownloadFile(csuFile.strUrl, strDestFile))
                    {
                        return "";
                    }
                    else
                    {
                        csuFile.strUrl = strDestFile;
                        iDownFiles++;
                    }
                }

                //客户端
                foreach (clsUpdateFile csuFile in updObj.ClientFiles)
                {
                    string[] strDest = csuFile.strUrl.Split('/');

                    if (delShowStatusFunc != null)
                        delShowStatusFunc(iTotalFiles, (float)iDownFiles / (float)iTotalFiles, "Client\\" + strDest[strDest.Length - 1]);

                    strDestFile = strDir + "\\Client\\" + strDest[strDest.Length - 1];
                    if (!Pretreatment.DownloadFile(csuFile.strUrl, strDestFile))
                    {
                        return "";
                    }
                    else
                    {
                        csuFile.strUrl = strDestFile;
                        iDownFiles++;
                    }
                }
                // Success returns the directory without its trailing backslash.
                return strDir;
            }
            catch (Exception ex)
            {
                // Any exception, including one from DownloadFile opening its local file, is
                // logged, and the method returns the same empty string as a failed download.
                clsEventLog.WriteLog(ex.Message);
                return "";
            }
        }

        /// <summary>
        /// 下载文件
        /// </summary>
        /// <param name="strUrl">文件的网络路径</param>
        /// <param name="strLocalFile">目标的本地路径</param>
        /// <returns>是否下载成功</returns>
        public static bool DownloadFile(string strUrl, string strLocalFile)
        {
            //本地文件存在,则删除
            try
            {
                // An old copy is removed first; if it cannot be deleted the download is not
                // attempted.
                if (File.Exists(strLocalFile))
                {
                    File.Delete(strLocalFile);
                }
            }
            catch (Exception ex)
            {
                clsEventLog.WriteLog(ex.Message);
                return false;
            }

            // Creating the stream sits outside the try, so a failure here propagates to the caller
            // instead of returning false.
            FileStream mFS = new FileStream(strLocalFile, FileMode.Create);
            try
            {
                HttpWebRequest httpReq = (HttpWebRequest)WebRequest.Create(strUrl);
                Stream reqStream = httpReq.GetResponse().GetResponseStream();
                // The response is copied in 1 MB chunks until Read returns 0, which marks the end
                // of the stream.
                byte[] tmpBuffer = new byte[1024 * 1024];
                int ReadLen = 0;
                ReadLen = reqStream.Read(tmpBuffer, 0, 1024 * 1024);
                while (ReadLen > 0)
                {
                    mFS.Write(tmpBuffer, 0, ReadLen);
                    ReadLen = reqStream.Read(tmpBuffer, 0, 1024 * 1024);
                }
                mFS.Close();
                reqStream.Close();

                return true;
            }
            catch (Exception ex)
            {
                // The stream is closed before deletion, because the open handle would block
                // File.Delete on the partial file.
                mFS.Close();

                clsEventLog.WriteLog(ex.Message+"file:"+strUrl);
                //如果下载时出现异常,则删除已经下载的文件
                File.Delete(strLocalFile);

                return false;
            }
        }

        /// <summary>
        /// 获取当前版本的升级对象
        /// </summary>
        /// <returns></returns>
        public static clsUpdateObject GetNowVersion(bool blFromNetwork)
        {
            // Calls the full overload without a callback, with full download and checking, never
            // stopping at the version alone.
            return GetNowVersion(blFromNetwork, false, null);
        }

        /// <summary>
        /// 获得当前的版本号
        /// </summary>
        /// <param name="blFromNetwork">是否从网上获取升级XML文件</param>
        /// <returns></returns>
        public static clsUpdateObject GetNowVersion(bool blFromNetwork, bool blOnlyVersion, ShowDownStatus delShowStatusFunction)
        {
            // Every path below hangs off the application's base directory, normalised to have no
            // trailing backslash.
            string strAppPath = AppDomain.CurrentDomain.BaseDirectory;

            if (strAppPath.EndsWith("\\"))
            {
                strAppPath = strAppPath.Substring(0, strAppPath.Length - 1);
            }

            //如果更新的文件夹不存在,则创建
            if (!Directory.Exists(strAppPath + "\\GMISUpdate"))
            {
                try
                {
                    Directory.CreateDirectory(strAppPath + "\\GMISUpdate");
                }
                catch (Exception ex)
                {
                    clsEventLog.WriteLog("[文件系统错误]创建文件夹(" + strAppPath + "\\GMISUpdate)失败，具体的错误消息如下：\r\n" + ex.Message);
                    return null;
                }
            }

            //本地的更新XML文档
            clsUpdateObject updObj = null;
            // Passing true skips the local XML, leaves updObj null, and so always forces a fresh
            // download in the loop below.
            if (!blFromNetwork)
            {
                //从本地GMISUpdate\*.xml取XML文档来判断版本
                DirectoryInfo di = new DirectoryInfo(strAppPath + "\\GMISUpdate");
                FileInfo[] files = di.GetFiles("*.xml");
                foreach (FileInfo fi in files)
                {
                    // Only gmisupdate.xml, matched without regard to case, is used; if it is
                    // absent, updObj stays null and the loop downloads it.
                    if (fi.Name.ToLower().Equals("gmisupdate.xml"))
                    {
                        XmlDocument xmlDoc = new XmlDocument();
                        xmlDoc.Load(fi.FullName);
                        updObj = new clsUpdateObject(xmlDoc);
                        updObj.XMLFile = fi.FullName;

                        #region 替换文件路径

                        //修改文件路径为本地路径
                        for (int i = 0; i < updObj.DatabaseFiles.Count; i++)
                        {
                            // The local XML still holds network URLs, so each one is mapped to the
                            // file assumed to be already stored in the matching subfolder, using
                            // the same last-segment naming as DownloadAllFile.
                            string[] s = updObj.DatabaseFiles[i].strUrl.Split('/');
                            updObj.DatabaseFiles[i].strUrl = strAppPath + "\\GMISUpdate\\" + "Database\\" + s[s.Length - 1];
                        }

                        for (int i = 0; i < updObj.ServerFiles.Count; i++)
                        {
                            string[] s = updObj.ServerFiles[i].strUrl.Split('/');
                            updObj.ServerFiles[i].strUrl = strAppPath + "\\GMISUpdate\\" + "Server\\" + s[s.Length - 1];
                        }

                        for (int i = 0; i < updObj.ClientFiles.Count; i++)
                        {
                            string[] s = updObj.ClientFiles[i].strUrl.Split('/');
                            updObj.ClientFiles[i].strUrl = strAppPath + "\\GMISUpdate\\" + "Client\\" + s[s.Length - 1];
                        }
                        #endregion

                        break;
                    }
                }
            }
            // Stays 0 when the local XML passes the checks, so the final callback then reports 0
            // files.
            int iTotalFiles = 0;

            #region 自动升级,本地的版本与网络的版本不符时,执行下载和文件检查

            //当本地可能不存在升级XML文件或升级文件不完整时
            while (true)
            {
                if (updObj == null)
                {
                    // The XML is fetched from a fixed server address and overwrites any local
                    // copy; if that download fails, the method returns null.
                    if (!Pretreatment.DownloadFile("http://software.example:82/software/release/gmisupdate.xml", strAppPath + "\\GMISUpdate\\gmisupdate.xml"))
                    {
                        return null;
                    }
                    XmlDocument xmlDoc = new XmlDocument();
                    xmlDoc.Load(strAppPath + "\\GMISUpdate\\gmisupdate.xml");
                    updObj = new clsUpdateObject(xmlDoc);
                    updObj.XMLFile = strAppPath + "\\GMISUpdate\\gmisupdate.xml";

                    // The version-only mode returns right after parsing, without downloading or
                    // checking files and without the final callback.
                    if (blOnlyVersion)
                        return updObj;

                    iTotalFiles = updObj.DatabaseFiles.Count + updObj.ClientFiles.Count + updObj.ServerFiles.Count;

                    // DownloadAllFile rewrites each strUrl to its local path, giving the object
                    // the same form as one loaded from the local XML.
                    if (Pretreatment.DownloadAllFile(strAppPath + "\\GMISUpdate", updObj, delShowStatusFunction) == "")
                    {
                        return null;
                    }
                }

                //Client
                bool blFindFile = false;
                // A missing folder is created so that GetFiles does not throw; an empty folder
                // then fails the check for any listed file and forces a re-download.
                if (!Directory.Exists(strAppPath + "\\GMISUpdate\\Client"))
                    try
                    {
                        Directory.CreateDirectory(strAppPath + "\\GMISUpdate\\Client");
                    }
                    catch (Exception ex)
                    {
                        clsEventLog.WriteLog(ex.Message, LogType.ERROR);
                        return null;
                    }
                DirectoryInfo dirClient = new DirectoryInfo(strAppPath + "\\GMISUpdate\\Client");
                FileInfo[] fileinfosClient = dirClient.GetFiles();
                foreach (clsUpdateFile csuFile in updObj.ClientFiles)
                {
                    blFindFile = false;
                    foreach (FileInfo fileinfo in fileinfosClient)
                    {
                        // A listed file passes only if its strFileName matches a file in the
                        // folder, ignoring case; downloads are saved under the URL's last segment,
                        // so the two names must agree.
                        if (csuFile.strFileName.ToLower().Equals(fileinfo.Name.ToLower()))
                        {
                            blFindFile = true;
                            break;
                        }
                    }
                    if (!blFindFile)
                    {
                        // On a missing file the user is told, updObj is cleared, and the continue
                        // below restarts the loop, which downloads the XML and every file again.
                        MessageBox.Show("客户端的升级文件不完整,缺少文件\"" + csuFile.strFileName + "\",需要重新下载最新版本!", "提示!");
                        updObj = null;
                        break;
                    }
                }
                if (updObj == null)
                    continue;

                //Server
                blFindFile = false;
                // The server files get the same presence check as the client files, after the
                // client files have passed.
                if (!Directory.Exists(strAppPath + "\\GMISUpdate\\Server"))
                    try
                    {
                        Directory.CreateDirectory(strAppPath + "\\GMISUpdate\\Server");
                    }
                    catch (Exception ex)
                    {
                        clsEventLog.WriteLog(ex.Message, LogType.ERROR);
                        return null;
                    }
                DirectoryInfo dirServer = new DirectoryInfo(strAppPath + "\\GMISUpdate\\Server");
                FileInfo[] fileinfosServer = dirServer.GetFiles();
                foreach (clsUpdateFile csuFile in updObj.ServerFiles)
                {
                    blFindFile = false;
                    foreach (FileInfo fileinfo in fileinfosServer)
                    {
                        if (csuFile.strFileName.ToLower().Equals(fileinfo.Name.ToLower()))
                        {
                            blFindFile = true;
                            break;
                        }
                    }
                    if (!blFindFile)
                    {
                        MessageBox.Show("服务端的升级文件不完整,缺少文件\"" + csuFile.strFileName + "\",需要重新下载最新版本!", "提示!");
                        updObj = null;
                        break;
                    }
                }
                if (updObj == null)
                    continue;


                //Database
                blFindFile = false;
                // The database files are checked last, in the same way.
                if (!Directory.Exists(strAppPath + "\\GMISUpdate\\Database"))
                    try
                    {
                        Directory.CreateDirectory(strAppPath + "\\GMISUpdate\\Database");
                    }
                    catch (Exception ex)
                    {
                        clsEventLog.WriteLog(ex.Message, LogType.ERROR);
                        return null;
                    }
                DirectoryInfo dirDatabase = new DirectoryInfo(strAppPath + "\\GMISUpdate\\Database");
                FileInfo[] fileinfosDatabase = dirDatabase.GetFiles();
                foreach (clsUpdateFile csuFile in updObj.DatabaseFiles)
                {
                    blFindFile = false;
                    foreach (FileInfo fileinfo in fileinfosDatabase)
                    {
                        if (csuFile.strFileName.ToLower().Equals(fileinfo.Name.ToLower()))
                        {
                            blFindFile = true;
                            break;
                        }
                    }
                    if (!blFindFile)
                    {
                        MessageBox.Show("数据库的升级文件不完整,缺少文件\"" + csuFile.strFileName + "\",需要重新下载最新版本!", "提示!");
                        updObj = null;
                        break;
                    }
                }
                if (updObj == null)
                    continue;

                // Reached only when all three folders contain every listed file.
                break;
            }
            #endregion

            // Reports completion as fraction 1 with the check mark as its message.
            if (delShowStatusFunction != null)
                delShowStatusFunction(iTotalFiles, 1, "√");

            return updObj;
        }
    }
}
