/*
 * Parses an XML update manifest into a version string and three lists of clsUpdateFile for the
 * database, server and client, and supplies a temporary folder for downloaded files. The
 * XmlDocument constructor reads the version from the root element, then walks the single
 * DOWNLOAD_FILES element and sends each FILES entry to the list named by its parent. If the
 * document is unusable, parsing simply stops and leaves Version empty and the lists empty.
 * CreateFrom is a thin wrapper around that constructor.
 */
using System;
using System.Collections.Generic;
using System.Xml;

namespace DoUpdate
{
    /// <summary>
    /// 这个类用于描述需要的更新信息
    /// </summary>
    public class clsUpdateObject
    {
        /// <summary>
        /// 保存升级临时文件的目录
        /// </summary>
        public string TempDir
        {
            // Every read of this getter touches the file system and may create folders; on failure
            // it logs and returns "" instead of throwing, so callers must check for an empty path.
            get
            {
                string strBaseDir = AppDomain.CurrentDomain.BaseDirectory;
                // For example, a base of "C:\App\" becomes "C:\App", and the returned path is
                // "C:\App\GMISUpdate\Temp".
                if (strBaseDir.EndsWith(@"\"))
                {
                    //去掉末尾的"\",不然会造成双分隔符
                    strBaseDir = strBaseDir.Substring(0, strBaseDir.Length - 1);
                }

                //这里检测目录
                if (!System.IO.Directory.Exists(strBaseDir + @"\GMISUpdate"))
                {
                    // A failure here skips the Temp step entirely, because the method returns as
                    // soon as the error is logged.
                    try
                    {
                        System.IO.Directory.CreateDirectory(strBaseDir + @"\GMISUpdate");
                    }
                    catch (System.Exception ex)
                    {
                        clsEventLog.WriteLog("[文件系统错误]创建文件夹(" + strBaseDir + @"\GMISUpdate)失败，具体的错误消息如下：" + "\r\n" + ex.Message);
                        return "";
                    }
                }
                // Checked separately so that when GMISUpdate already exists, only the Temp
                // subfolder is created.
                if (!System.IO.Directory.Exists(strBaseDir + @"\GMISUpdate\Temp"))
                {
                    try
                    {
                        System.IO.Directory.CreateDirectory(strBaseDir + @"\GMISUpdate\Temp");
                    }
                    catch (System.Exception ex)
                    {
                        clsEventLog.WriteLog("[文件系统错误]创建文件夹(" + strBaseDir + @"\GMISUpdate\Temp)失败，具体的错误消息如下：" + "\r\n" + ex.Message);
                        return "";
                    }
                }

                return strBaseDir + @"\GMISUpdate\Temp";
            }
        }

        /// <summary>
        /// Stays "" unless the XML constructor finds a version attribute on the root element.
        /// </summary>
        private string m_strVersion = "";
        public string Version
        {
            get { return m_strVersion; }
            set { m_strVersion = value; }
        }


        private string m_strXMLFile = "";
        public string XMLFile
        {
            get { return m_strXMLFile; }
            set { m_strXMLFile = value; }
        }

        /// <summary>
        /// The lists start non-null so the parser can Add to them and callers can iterate even when
        /// parsing stops early; the setters can replace them with any list.
        /// </summary>
        private List<clsUpdateFile> m_databaseFiles = new List<clsUpdateFile>();
        public List<clsUpdateFile> DatabaseFiles
        {
            get { return m_databaseFiles; }
            set { m_databaseFiles = value; }
        }

        private List<clsUpdateFile> m_serverFiles = new List<clsUpdateFile>();
        public List<clsUpdateFile> ServerFiles
        {
            get { return m_serverFiles; }
            set { m_serverFiles = value; }
        }

        private List<clsUpdateFile> m_clientFiles = new List<clsUpdateFile>();
        public List<clsUpdateFile> ClientFiles
        {
            get { return m_clientFiles; }
            set { m_clientFiles = value; }
        }

        /// <summary>
        /// 构造函数
        /// </summary>
        public clsUpdateObject()
        { }

        /// <summary>
        /// 构造函数,从<see cref="XmlDocument"/>参数的读取配置信息
        /// </summary>
        public clsUpdateObject(XmlDocument xd)
        {
            // A null document yields an object with empty Version and empty lists rather than an
            // exception.
            if (xd == null)
                return;

            // GetElementsByTagName searches at any depth, and exactly one match is required; zero
            // matches or several both leave the object empty.
            XmlNodeList lstFileSets = xd.GetElementsByTagName("DOWNLOAD_FILES");
            //检测文件是否有DOWNLOAD_FILES节点
            if (lstFileSets.Count != 1)
                return;
            
            //获得版本信息
            XmlElement root = xd.DocumentElement;
            // The version comes from the root element, not from DOWNLOAD_FILES; without it no file
            // lists are read, even if FILES entries exist.
            if (root == null || root.Attributes["version"] == null)
                return;

            m_strVersion = root.Attributes["version"].Value;

            //获得要下载的更新文件列表
            XmlNode xns = lstFileSets[0];
            // Reused for every FILES entry; it only holds the split path used to get the file
            // name.
            string[] strSplitText = null;
            // Only direct children of DOWNLOAD_FILES are looked at, and names are compared in
            // upper case, so "Server" and "SERVER" both match; any other child is ignored.
            foreach (XmlNode node in xns.ChildNodes)
            {
                if (node.NodeType == XmlNodeType.Element && node.Name.ToUpper().Equals("DATABASE"))
                {
                    foreach (XmlNode nodeFiles in node.ChildNodes)
                    {
                        // The file name is the last "/" segment of path, e.g. "patch/db/v2.sql"
                        // gives "v2.sql"; a path with no "/" gives the whole path.
                        if (nodeFiles.NodeType == XmlNodeType.Element && nodeFiles.Name.ToUpper().Equals("FILES"))
                        {
                            //检测获得文件名
                            strSplitText = nodeFiles.Attributes["path"].Value.Split("/".ToCharArray());
                            // Each FILES element needs path, type, operation, dest and orgname
                            // attributes; if one is absent the indexer gives null and reading
                            // Value throws out of the constructor.
                            DatabaseFiles.Add(new clsUpdateFile(nodeFiles.Attributes["path"].Value,
                                                               nodeFiles.Attributes["type"].Value, 
                                                               nodeFiles.Attributes["operation"].Value, 
                                                               nodeFiles.Attributes["dest"].Value, 
                                                               strSplitText[strSplitText.Length - 1],
                                                               nodeFiles.Attributes["orgname"].Value));
                        }
                    }
                }

                // Same handling as DATABASE; repeated SERVER elements all append to the one
                // ServerFiles list.
                if (node.NodeType == XmlNodeType.Element && node.Name.ToUpper().Equals("SERVER"))
                {
                    foreach (XmlNode nodeFiles in node.ChildNodes)
                    {
                        if (nodeFiles.NodeType == XmlNodeType.Element && nodeFiles.Name.ToUpper().Equals("FILES"))
                        {
                            //检测获得文件名
                            strSplitText = nodeFiles.Attributes["path"].Value.Split("/".ToCharArray());
                            ServerFiles.Add(new clsUpdateFile(nodeFiles.Attributes["path"].Value,
                                                              nodeFiles.Attributes["type"].Value, 
                                                              nodeFiles.Attributes["operation"].Value, 
                                                              nodeFiles.Attributes["dest"].Value, 
                                                              strSplitText[strSplitText.Length - 1],
                                                              nodeFiles.Attributes["orgname"].Value));
                        }
                    }
                }

                // A child matches at most one of the three names, so each FILES entry lands in
                // exactly one list.
                if (node.NodeType == XmlNodeType.Element && node.Name.ToUpper().Equals("CLIENT"))
                {
                    foreach (XmlNode nodeFiles in node.ChildNodes)
                    {
                        if (nodeFiles.NodeType == XmlNodeType.Element && nodeFiles.Name.ToUpper().Equals("FILES"))
                        {
                            //检测获得文件名
                            strSplitText = nodeFiles.Attributes["path"].Value.Split("/".ToCharArray());
                            ClientFiles.Add(new clsUpdateFile(nodeFiles.Attributes["path"].Value,
                                                              nodeFiles.Attributes["type"].Value, 
                                                              nodeFiles.Attributes["operation"].Value, 
                                                              nodeFiles.Attributes["dest"].Value, 
                                                              strSplitText[strSplitText.Length - 1],
                                                              nodeFiles.Attributes["orgname"].Value));
                        }
                    }
                }
            }
        }


        /// <summary>
        /// 供外部使用的简单的工厂方法
        /// </summary>
        public static clsUpdateObject CreateFrom(XmlDocument xd)
        {
            // Behaves exactly like the constructor, including returning an empty object for a null
            // or unusable document.
            return new clsUpdateObject(xd);
        }


    }
    //end of class
}
//end of namespace
